/*
 * Handles one web request for a data area page keyed by the integer A449SlcNro. webExecute creates
 * the status combo box, runs INITENV and then INITTRN, which reads the first request parameter and
 * picks either one of several ajax handlers or the normal page setup. Ajax handlers set
 * gxajaxcallmode to 1, and webExecute then skips the master page; otherwise the page is placed in
 * the galtetix master page through setDataArea. Draw either leaves the page by closing the window
 * or redirecting, or writes the form as a chain of tables whose end methods open and close
 * paragraph tags in turn. execute lets another program run the page with its two values passed by
 * reference.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System;
using System.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Data;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class tmit001 : GXDataArea
	{
		/// <summary>
		/// Runs before INITTRN in webExecute and returns at once when GxWebError is non-zero. Past
		/// that check the method has no further steps.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads request parameters in a fixed order through successive GetNextPar calls. The first
		/// parameter selects the branch, so every caller must send its values in the order each
		/// branch reads them. Every ajax branch sets gxajaxcallmode to 1 before calling its
		/// handler, and webExecute reads that flag to skip rendering the master page. The final
		/// else treats the first parameter as the request number and sets up the normal page.
		/// </summary>
		protected void INITTRN( )
		{
			// initpars comes first so the parameter list is ready before GetNextPar is called.
			initpars( ) ;
			// Starts at 0 (normal page) so a request that matches no ajax name renders the full
			// page.
			gxajaxcallmode = 0 ;
			gxfirstwebparm = GetNextPar( ) ;
			// RTrim is applied before comparing, so trailing blanks in the parameter still match
			// the action name.
			if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxJX_Action14") == 0 )
			{
				// The request number arrives as text and is converted with NumberUtil.Val and then
				// cast to int before it is passed to the handler.
				A449SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "")) ;
				gxajaxcallmode = 1;
				XC_14_4E68( A449SlcNro) ;
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxJX_Action20") == 0 )
			{
				AV38UsbCod = GetNextPar( ) ;
				gxajaxcallmode = 1;
				XC_20_4E68( AV38UsbCod) ;
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxJX_Action22") == 0 )
			{
				// Actions 22 and 23 read the same three parameters in the same order: HstTip, then
				// the request number, then HstCod. Changing the order here breaks every caller
				// that posts them.
				AV25HstTip = GetNextPar( ) ;
				A449SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "")) ;
				AV24HstCod = GetNextPar( ) ;
				gxajaxcallmode = 1;
				XC_22_4E68( AV25HstTip, A449SlcNro, AV24HstCod) ;
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxJX_Action23") == 0 )
			{
				AV25HstTip = GetNextPar( ) ;
				A449SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "")) ;
				AV24HstCod = GetNextPar( ) ;
				gxajaxcallmode = 1;
				XC_23_4E68( AV25HstTip, A449SlcNro, AV24HstCod) ;
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxajaxAggSel2_"+"SLCNOMSOLI") == 0 )
			{
				AV38UsbCod = GetNextPar( ) ;
				gxajaxcallmode = 1;
				GX2ASASLCNOMSOLI4E68( AV38UsbCod) ;
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxajaxAggSel3_"+"SLCCODUNID") == 0 )
			{
				AV38UsbCod = GetNextPar( ) ;
				gxajaxcallmode = 1;
				GX3ASASLCCODUNID4E68( AV38UsbCod) ;
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxajaxExecAct_"+"gxLoad_26") == 0 )
			{
				A265EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "")) ;
				// Clears the null flag paired with A265EdiNro, so the value just read counts as
				// present when gxLoad_26 runs.
				n265EdiNro = false;
				gxajaxcallmode = 1;
				gxLoad_26( A265EdiNro) ;
			}
			else
			{
				// In the normal branch the first parameter, already read as gxfirstwebparm, is
				// reused as the request number rather than read again. The next parameter is the
				// origin indicator.
				A449SlcNro = (int)(NumberUtil.Val( gxfirstwebparm, "")) ;
				AV37IndOri = GetNextPar( ) ;
				lblTextblock10_Name = "Textblock10" ;
				lblMensagem_Name = "Mensagem" ;
				lblTextblock1_Name = "Textblock1" ;
				lblTextblock2_Name = "Textblock2" ;
				lblTextblock3_Name = "Textblock3" ;
				lblTextblock4_Name = "Textblock4" ;
				lblTextblock5_Name = "Textblock5" ;
				lblTextblock6_Name = "Textblock6" ;
				lblTextblock7_Name = "Textblock7" ;
				lblTextblock8_Name = "Textblock8" ;
				// The combo box must already exist here, which is why webExecute calls
				// createObjects before INITTRN.
				cmbSlcIndSitu.Name = "SLCINDSITU" ;
				cmbSlcIndSitu.Height = 1 ;
				cmbSlcIndSitu.WebTags = "" ;
				// Each item pairs a one-letter stored code with its display text, giving five
				// codes: A, E, C, S and N.
				cmbSlcIndSitu.addItem("A", "Em aberto", 0);
				cmbSlcIndSitu.addItem("E", "Encerrada", 0);
				cmbSlcIndSitu.addItem("C", "Cancelada", 0);
				cmbSlcIndSitu.addItem("S", "Sugestão de compra", 0);
				cmbSlcIndSitu.addItem("N", "Sugestão não aprovada", 0);
				lblTextblock9_Name = "Textblock9" ;
				Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
				Form.Meta.addItem("Version", "9_0_6-875", 0) ;
				Form.Meta.addItem("Description", "Solicitação de compras", 0) ;
				// Clears the redirect target and the return and handled flags. Draw checks wjLoc
				// and nUserReturn to decide whether to render the page or leave it.
				context.wjLoc = "" ;
				context.nUserReturn = 0 ;
				context.wbHandled = 0 ;
				// On a POST the caller URL is read back from the posted sCallerURL field, so it
				// survives round trips. On the first GET it comes from the Referer header. Draw
				// redirects to this URL when nUserReturn is 1.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					context.sCallerURL = cgiGet( "sCallerURL") ;
				}
				else
				{
					context.sCallerURL = context.GetReferer() ;
				}
				// Gives initial focus to the control named by edtSlcDesL1Ti_Internalname.
				GX_FocusControl = edtSlcDesL1Ti_Internalname ;
				wbErr = false ;
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and takes "Default".
		/// IsMain true marks this object as the top-level page.
		/// </summary>
		public tmit001( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry: shares the caller's context instead of creating one, so both run against
		/// the same data stores. IsMain is false.
		/// </summary>
		public tmit001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies both ref arguments into fields, runs the page, then copies the fields back. Any
		/// change made while the page runs reaches the caller; for example, a request number of 5
		/// passed in stays 5 unless the page assigns A449SlcNro.
		/// </summary>
		public void execute( ref int aP0_SlcNro ,
                             ref string aP1_IndOrigem )
		{
			this.A449SlcNro = aP0_SlcNro;
			this.AV37IndOri = aP1_IndOrigem;
			executePrivate();
			aP0_SlcNro=this.A449SlcNro;
			aP1_IndOrigem=this.AV37IndOri;
		}

		private void executePrivate( )
		{
			// Clears isStatic before webExecute runs.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects()
		{
			cmbSlcIndSitu = new GXCombobox();
		}

		/// <summary>
		/// The order of calls is required: objects are created, then initialized, then INITENV and
		/// INITTRN read the request. The master page is built only for normal, error-free requests.
		/// cleanup runs on both the ajax and the page paths.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page gets a fresh GxContext built from this context's handle, data
				// stores and HttpContext, so both objects work on the same request and
				// connections.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[]{ new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
				// Gives the master page this object as its data area before it executes.
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Chooses among three outcomes. When nUserReturn is 1, it either writes a small HTML page
		/// whose script closes the window (blank caller URL) or redirects to the caller. When wjLoc
		/// is set, it redirects there and clears it. Otherwise it writes the form.
		/// </summary>
		protected void Draw( )
		{
			if ( context.nUserReturn == 1 )
			{
				// RTrim makes a caller URL of only blanks count as empty, so the window is closed
				// instead of being redirected to a blank address.
				if ( StringUtil.RTrim( context.sCallerURL) == "" )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
					WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
					WriteHtmlText( "self.close();") ;
					WriteHtmlText( "</script>") ;
					WriteHtmlText( "</body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL) ;
				}
			}
			else
			{
				if ( StringUtil.RTrim( context.wjLoc) == "" )
				{
					// Sets control states and the caption, then writes the message list, all
					// before any table HTML. The paragraph opened next is closed in
					// wb_table1_3_4E68e.
					disable_std_buttons( ) ;
					enableDisable( ) ;
					set_caption( ) ;
					gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
					WriteHtmlText( "<P align=left>") ;
					wb_table1_3_4E68( true) ;
				}
				else
				{
					context.Redirect( context.wjLoc) ;
					// Clears wjLoc after redirecting, so a later Draw in the same context does not
					// redirect again.
					context.wjLoc = "" ;
				}
			}
		}

		/// <summary>
		/// Called with true, it closes the paragraph that Draw opened before table 1, opens a new
		/// one and writes table 2. Each end method closes the paragraph opened just before its
		/// table, which keeps the tags balanced. With false it writes nothing.
		/// </summary>
		protected void wb_table1_3_4E68e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P align=left>") ;
				wb_table2_9_4E68( true) ;
			}
		}

		/// <summary>
		/// Closes the paragraph around table 2 and opens the one that holds table 3.
		/// </summary>
		protected void wb_table2_9_4E68e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P align=left>") ;
				wb_table3_13_4E68( true) ;
			}
		}

		/// <summary>
		/// Last link in the chain: closes the paragraph around table 3 without opening another.
		/// </summary>
		protected void wb_table3_13_4E68e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
			}
		}

		/// <summary>
		/// 0 for a normal page request and 1 once INITTRN has matched an ajax action name.
		/// webExecute renders the master page only when this is 0.
		/// </summary>
		private short gxajaxcallmode ;
		private int trnEnded ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short Z445SlcCod ;
		private short Z433SlcQtd ;
		private short Z435SlcAno ;
		private short Z103AcoNro ;
		private short Z104SacNro ;
		private short Z403DcpNro ;
		private short A445SlcCod ;
		private short A433SlcQtd ;
		private short A435SlcAno ;
		private short A103AcoNro ;
		private short A104SacNro ;
		private short A403DcpNro ;
		/// <summary>
		/// Request number. It is set from the first parameter, from an ajax parameter, or from
		/// execute, and execute returns it to the caller.
		/// </summary>
		private int A449SlcNro ;
		private int A265EdiNro ;
		private int edtSlcNro_Enabled ;
		private int edtavUsbcodsugestao_Enabled ;
		private int edtSlcNomSoli_Enabled ;
		private int Z449SlcNro ;
		private int Z439SlcQua ;
		private int Z441SlcNro ;
		private int Z442SlcNro ;
		private int Z220ForCod ;
		private int Z265EdiNro ;
		private int Z119LpuCod ;
		private int Z177SetCod ;
		private int Z402CurCod ;
		private int A439SlcQua ;
		private int A441SlcNro ;
		private int A442SlcNro ;
		private int A220ForCod ;
		private int A119LpuCod ;
		private int A177SetCod ;
		private int A402CurCod ;
		private int GX_JID ;
		private int idxLst ;
		private string sPrefix ;
		private string scmdbuf ;
		/// <summary>
		/// First request parameter as read by INITTRN. It is compared after RTrim against action
		/// names, and in the normal branch it is parsed as the request number.
		/// </summary>
		private string gxfirstwebparm ;
		private string AV38UsbCod ;
		private string AV25HstTip ;
		private string AV24HstCod ;
		/// <summary>
		/// Origin indicator: the second parameter in the normal branch, and the second ref argument
		/// of execute.
		/// </summary>
		private string AV37IndOri ;
		private string lblTextblock10_Name ;
		private string lblMensagem_Name ;
		private string lblTextblock1_Name ;
		private string lblTextblock2_Name ;
		private string lblTextblock3_Name ;
		private string lblTextblock4_Name ;
		private string lblTextblock5_Name ;
		private string lblTextblock6_Name ;
		private string lblTextblock7_Name ;
		private string lblTextblock8_Name ;
		private string lblTextblock9_Name ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtSlcDesL1Ti_Internalname ;
		private string tbltbl13_Internalname ;
		private string sStyleString ;
		private string ClassString ;
		private string StyleString ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string TempTags ;
		private string edtSlcNro_Internalname ;
		private string edtSlcNro_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string smlStyle ;
		private string A429SlcDes ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtSlcNomL1Au_Internalname ;
		private string A430SlcNom ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtSlcCodAssu_Internalname ;
		private string A431SlcCod ;
		private string edtSlcCodAssu_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtSlcCodAuto_Internalname ;
		private string A432SlcCod ;
		private string edtSlcCodAuto_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtEdiNro_Internalname ;
		private string edtEdiNro_Jsonclick ;
		private string imgprompt_265_Internalname ;
		private string imgprompt_265_Link ;
		private string edtEdiNomAbre_Internalname ;
		private string A450EdiNom ;
		private string edtEdiNomAbre_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtSlcValUnit_Internalname ;
		private string edtSlcValUnit_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string A446SlcInd ;
		private string cmbSlcIndSitu_Internalname ;
		private string cmbSlcIndSitu_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string tbltbl33_Internalname ;
		private string edtavUsbcodsugestao_Internalname ;
		private string edtavUsbcodsugestao_Jsonclick ;
		private string imgprompt_Usbcodsugestao_Internalname ;
		private string imgprompt_Usbcodsugestao_Link ;
		private string edtSlcNomSoli_Internalname ;
		private string A444SlcNom ;
		private string edtSlcNomSoli_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblMensagem_Internalname ;
		private string lblMensagem_Jsonclick ;
		private string tblTable1_Internalname ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttVoltar_Internalname ;
		private string bttVoltar_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string Z444SlcNom ;
		private string Z429SlcDes ;
		private string Z430SlcNom ;
		private string Z431SlcCod ;
		private string Z432SlcCod ;
		private string Z434SlcMes ;
		private string Z436SlcEdi ;
		private string Z437SlcDes ;
		private string Z446SlcInd ;
		private string Z447SlcInd ;
		private string Z448SlcCam ;
		private string Z27IdiCod ;
		private string Z20TidCod ;
		private string Z421CctCod ;
		private string A434SlcMes ;
		private string A436SlcEdi ;
		private string A437SlcDes ;
		private string A447SlcInd ;
		private string A448SlcCam ;
		private string A27IdiCod ;
		private string A20TidCod ;
		private string A421CctCod ;
		private string Gx_mode ;
		private string AV28UsbCod ;
		private string AV40TemErr ;
		private string Gx_msg ;
		private string A206ForNom ;
		private string A24IdiDes ;
		private string A2TidDes ;
		private string A123LpuNom ;
		private string A451SetDes ;
		private string AV39Origem ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV29UsbNom ;
		private string AV35NomeJa ;
		private string AV31CfgVal ;
		private string AV36IpStat ;
		private string sMode68 ;
		private string sDynURL ;
		private string FormProcess ;
		private string i437SlcDes ;
		private string i447SlcInd ;
		private string i446SlcInd ;
		private string GXt_char9 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string GXt_char12 ;
		private string GXt_char13 ;
		private string GXt_char16 ;
		private string GXt_char15 ;
		private string GXt_char14 ;
		private string GXt_char17 ;
		private DateTime Z427SlcDat ;
		private DateTime Z428SlcDat ;
		private DateTime Z443SlcDat ;
		private DateTime A427SlcDat ;
		private DateTime A428SlcDat ;
		private DateTime A443SlcDat ;
		private DateTime Gx_date ;
		private DateTime i427SlcDat ;
		/// <summary>
		/// Null flag paired with A265EdiNro. The other n-prefixed booleans follow the same pattern
		/// for the value fields that carry the same number.
		/// </summary>
		private bool n265EdiNro ;
		private bool wbErr ;
		private bool n445SlcCod ;
		private bool n427SlcDat ;
		private bool n428SlcDat ;
		private bool n433SlcQtd ;
		private bool n434SlcMes ;
		private bool n435SlcAno ;
		private bool n436SlcEdi ;
		private bool n437SlcDes ;
		private bool n439SlcQua ;
		private bool n441SlcNro ;
		private bool n442SlcNro ;
		private bool n443SlcDat ;
		private bool n447SlcInd ;
		private bool n448SlcCam ;
		private bool n220ForCod ;
		private bool n27IdiCod ;
		private bool n20TidCod ;
		private bool n119LpuCod ;
		private bool n421CctCod ;
		private bool n177SetCod ;
		private bool n103AcoNro ;
		private bool n104SacNro ;
		private bool n402CurCod ;
		private bool n403DcpNro ;
		private bool n206ForNom ;
		private bool n24IdiDes ;
		private bool n2TidDes ;
		private bool n123LpuNom ;
		private bool n451SetDes ;
		private bool n429SlcDes ;
		private bool n430SlcNom ;
		private bool n431SlcCod ;
		private bool n432SlcCod ;
		private bool n450EdiNom ;
		private bool n438SlcVal ;
		private bool n446SlcInd ;
		private bool n444SlcNom ;
		private bool Gx_longc ;
		private decimal A438SlcVal ;
		private decimal Z438SlcVal ;
		private decimal A440SlcVal ;
		private bool addContentType ;
		/// <summary>
		/// Status combo box. createObjects creates it and the normal branch of INITTRN fills it
		/// with five coded items.
		/// </summary>
		private GXCombobox cmbSlcIndSitu ;
		private GxStringCollection Formheaderjscriptsrc ;
		/// <summary>
		/// Master page created in webExecute for normal requests; this object is handed to it as
		/// the data area.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		private IDataReader T004E2 ;
		private IDataReader T004E3 ;
		private IDataReader T004E4 ;
		private IDataReader T004E5 ;
		private IDataReader T004E6 ;
		private IDataReader T004E7 ;
		private IDataReader T004E8 ;
		private IDataReader T004E9 ;
		private IDataReader T004E10 ;
		private IDataReader T004E11 ;
		private IDataReader T004E12 ;
		/// <summary>
		/// "Default" data store, taken from whichever context the constructor used.
		/// </summary>
		private IGxDataStore dsDefault ;
		private int aP0_SlcNro ;
		private string aP1_IndOrigem ;
      private IDataStoreProvider pr_default;
		/// <summary>
		/// Each T004E result array of values has a bool array of the same name with an n prefix,
		/// one slot per row, holding that column's null flag.
		/// </summary>
		private string[] T004E4_A206ForNom ;
		private bool[] T004E4_n206ForNom ;
		private string[] T004E6_A24IdiDes ;
		private bool[] T004E6_n24IdiDes ;
		private string[] T004E7_A2TidDes ;
		private bool[] T004E7_n2TidDes ;
		private string[] T004E8_A123LpuNom ;
		private bool[] T004E8_n123LpuNom ;
		private string[] T004E9_A421CctCod ;
		private bool[] T004E9_n421CctCod ;
		private string[] T004E10_A451SetDes ;
		private bool[] T004E10_n451SetDes ;
		private short[] T004E11_A103AcoNro ;
		private bool[] T004E11_n103AcoNro ;
		private int[] T004E12_A402CurCod ;
		private bool[] T004E12_n402CurCod ;
		/// <summary>
		/// T004E13, T004E3 and T004E2 declare parallel arrays for the same set of request columns,
		/// each paired with its null-flag array.
		/// </summary>
		private IDataReader T004E13 ;
		private int[] T004E13_A449SlcNro ;
		private string[] T004E13_A444SlcNom ;
		private bool[] T004E13_n444SlcNom ;
		private short[] T004E13_A445SlcCod ;
		private bool[] T004E13_n445SlcCod ;
		private string[] T004E13_A206ForNom ;
		private bool[] T004E13_n206ForNom ;
		private DateTime[] T004E13_A427SlcDat ;
		private bool[] T004E13_n427SlcDat ;
		private DateTime[] T004E13_A428SlcDat ;
		private bool[] T004E13_n428SlcDat ;
		private string[] T004E13_A429SlcDes ;
		private bool[] T004E13_n429SlcDes ;
		private string[] T004E13_A430SlcNom ;
		private bool[] T004E13_n430SlcNom ;
		private string[] T004E13_A431SlcCod ;
		private bool[] T004E13_n431SlcCod ;
		private string[] T004E13_A432SlcCod ;
		private bool[] T004E13_n432SlcCod ;
		private string[] T004E13_A450EdiNom ;
		private bool[] T004E13_n450EdiNom ;
		private string[] T004E13_A24IdiDes ;
		private bool[] T004E13_n24IdiDes ;
		private string[] T004E13_A2TidDes ;
		private bool[] T004E13_n2TidDes ;
		private short[] T004E13_A433SlcQtd ;
		private bool[] T004E13_n433SlcQtd ;
		private string[] T004E13_A434SlcMes ;
		private bool[] T004E13_n434SlcMes ;
		private short[] T004E13_A435SlcAno ;
		private bool[] T004E13_n435SlcAno ;
		private string[] T004E13_A436SlcEdi ;
		private bool[] T004E13_n436SlcEdi ;
		private string[] T004E13_A123LpuNom ;
		private bool[] T004E13_n123LpuNom ;
		private string[] T004E13_A437SlcDes ;
		private bool[] T004E13_n437SlcDes ;
		private decimal[] T004E13_A438SlcVal ;
		private bool[] T004E13_n438SlcVal ;
		private int[] T004E13_A439SlcQua ;
		private bool[] T004E13_n439SlcQua ;
		private int[] T004E13_A441SlcNro ;
		private bool[] T004E13_n441SlcNro ;
		private int[] T004E13_A442SlcNro ;
		private bool[] T004E13_n442SlcNro ;
		private DateTime[] T004E13_A443SlcDat ;
		private bool[] T004E13_n443SlcDat ;
		private string[] T004E13_A446SlcInd ;
		private bool[] T004E13_n446SlcInd ;
		private string[] T004E13_A447SlcInd ;
		private bool[] T004E13_n447SlcInd ;
		private string[] T004E13_A451SetDes ;
		private bool[] T004E13_n451SetDes ;
		private string[] T004E13_A448SlcCam ;
		private bool[] T004E13_n448SlcCam ;
		private int[] T004E13_A220ForCod ;
		private bool[] T004E13_n220ForCod ;
		private int[] T004E13_A265EdiNro ;
		private bool[] T004E13_n265EdiNro ;
		private string[] T004E13_A27IdiCod ;
		private bool[] T004E13_n27IdiCod ;
		private string[] T004E13_A20TidCod ;
		private bool[] T004E13_n20TidCod ;
		private int[] T004E13_A119LpuCod ;
		private bool[] T004E13_n119LpuCod ;
		private string[] T004E13_A421CctCod ;
		private bool[] T004E13_n421CctCod ;
		private int[] T004E13_A177SetCod ;
		private bool[] T004E13_n177SetCod ;
		private short[] T004E13_A103AcoNro ;
		private bool[] T004E13_n103AcoNro ;
		private short[] T004E13_A104SacNro ;
		private bool[] T004E13_n104SacNro ;
		private int[] T004E13_A402CurCod ;
		private bool[] T004E13_n402CurCod ;
		private short[] T004E13_A403DcpNro ;
		private bool[] T004E13_n403DcpNro ;
		private string[] T004E5_A450EdiNom ;
		private bool[] T004E5_n450EdiNom ;
		private IDataReader T004E14 ;
		private string[] T004E14_A450EdiNom ;
		private bool[] T004E14_n450EdiNom ;
		private IDataReader T004E15 ;
		private int[] T004E15_A449SlcNro ;
		private int[] T004E3_A449SlcNro ;
		private string[] T004E3_A444SlcNom ;
		private bool[] T004E3_n444SlcNom ;
		private short[] T004E3_A445SlcCod ;
		private bool[] T004E3_n445SlcCod ;
		private DateTime[] T004E3_A427SlcDat ;
		private bool[] T004E3_n427SlcDat ;
		private DateTime[] T004E3_A428SlcDat ;
		private bool[] T004E3_n428SlcDat ;
		private string[] T004E3_A429SlcDes ;
		private bool[] T004E3_n429SlcDes ;
		private string[] T004E3_A430SlcNom ;
		private bool[] T004E3_n430SlcNom ;
		private string[] T004E3_A431SlcCod ;
		private bool[] T004E3_n431SlcCod ;
		private string[] T004E3_A432SlcCod ;
		private bool[] T004E3_n432SlcCod ;
		private short[] T004E3_A433SlcQtd ;
		private bool[] T004E3_n433SlcQtd ;
		private string[] T004E3_A434SlcMes ;
		private bool[] T004E3_n434SlcMes ;
		private short[] T004E3_A435SlcAno ;
		private bool[] T004E3_n435SlcAno ;
		private string[] T004E3_A436SlcEdi ;
		private bool[] T004E3_n436SlcEdi ;
		private string[] T004E3_A437SlcDes ;
		private bool[] T004E3_n437SlcDes ;
		private decimal[] T004E3_A438SlcVal ;
		private bool[] T004E3_n438SlcVal ;
		private int[] T004E3_A439SlcQua ;
		private bool[] T004E3_n439SlcQua ;
		private int[] T004E3_A441SlcNro ;
		private bool[] T004E3_n441SlcNro ;
		private int[] T004E3_A442SlcNro ;
		private bool[] T004E3_n442SlcNro ;
		private DateTime[] T004E3_A443SlcDat ;
		private bool[] T004E3_n443SlcDat ;
		private string[] T004E3_A446SlcInd ;
		private bool[] T004E3_n446SlcInd ;
		private string[] T004E3_A447SlcInd ;
		private bool[] T004E3_n447SlcInd ;
		private string[] T004E3_A448SlcCam ;
		private bool[] T004E3_n448SlcCam ;
		private int[] T004E3_A220ForCod ;
		private bool[] T004E3_n220ForCod ;
		private int[] T004E3_A265EdiNro ;
		private bool[] T004E3_n265EdiNro ;
		private string[] T004E3_A27IdiCod ;
		private bool[] T004E3_n27IdiCod ;
		private string[] T004E3_A20TidCod ;
		private bool[] T004E3_n20TidCod ;
		private int[] T004E3_A119LpuCod ;
		private bool[] T004E3_n119LpuCod ;
		private string[] T004E3_A421CctCod ;
		private bool[] T004E3_n421CctCod ;
		private int[] T004E3_A177SetCod ;
		private bool[] T004E3_n177SetCod ;
		private short[] T004E3_A103AcoNro ;
		private bool[] T004E3_n103AcoNro ;
		private short[] T004E3_A104SacNro ;
		private bool[] T004E3_n104SacNro ;
		private int[] T004E3_A402CurCod ;
		private bool[] T004E3_n402CurCod ;
		private short[] T004E3_A403DcpNro ;
		private bool[] T004E3_n403DcpNro ;
		private IDataReader T004E16 ;
		private int[] T004E16_A449SlcNro ;
		private IDataReader T004E17 ;
		private int[] T004E17_A449SlcNro ;
		private int[] T004E2_A449SlcNro ;
		private string[] T004E2_A444SlcNom ;
		private bool[] T004E2_n444SlcNom ;
		private short[] T004E2_A445SlcCod ;
		private bool[] T004E2_n445SlcCod ;
		private DateTime[] T004E2_A427SlcDat ;
		private bool[] T004E2_n427SlcDat ;
		private DateTime[] T004E2_A428SlcDat ;
		private bool[] T004E2_n428SlcDat ;
		private string[] T004E2_A429SlcDes ;
		private bool[] T004E2_n429SlcDes ;
		private string[] T004E2_A430SlcNom ;
		private bool[] T004E2_n430SlcNom ;
		private string[] T004E2_A431SlcCod ;
		private bool[] T004E2_n431SlcCod ;
		private string[] T004E2_A432SlcCod ;
		private bool[] T004E2_n432SlcCod ;
		private short[] T004E2_A433SlcQtd ;
		private bool[] T004E2_n433SlcQtd ;
		private string[] T004E2_A434SlcMes ;
		private bool[] T004E2_n434SlcMes ;
		private short[] T004E2_A435SlcAno ;
		private bool[] T004E2_n435SlcAno ;
		private string[] T004E2_A436SlcEdi ;
		private bool[] T004E2_n436SlcEdi ;
		private string[] T004E2_A437SlcDes ;
		private bool[] T004E2_n437SlcDes ;
		private decimal[] T004E2_A438SlcVal ;
		private bool[] T004E2_n438SlcVal ;
		private int[] T004E2_A439SlcQua ;
		private bool[] T004E2_n439SlcQua ;
		private int[] T004E2_A441SlcNro ;
		private bool[] T004E2_n441SlcNro ;
		private int[] T004E2_A442SlcNro ;
		private bool[] T004E2_n442SlcNro ;
		private DateTime[] T004E2_A443SlcDat ;
		private bool[] T004E2_n443SlcDat ;
		private string[] T004E2_A446SlcInd ;
		private bool[] T004E2_n446SlcInd ;
		private string[] T004E2_A447SlcInd ;
		private bool[] T004E2_n447SlcInd ;
		private string[] T004E2_A448SlcCam ;
		private bool[] T004E2_n448SlcCam ;
		private int[] T004E2_A220ForCod ;
		private bool[] T004E2_n220ForCod ;
		private int[] T004E2_A265EdiNro ;
		private bool[] T004E2_n265EdiNro ;
		private string[] T004E2_A27IdiCod ;
		private bool[] T004E2_n27IdiCod ;
		private string[] T004E2_A20TidCod ;
		private bool[] T004E2_n20TidCod ;
		private int[] T004E2_A119LpuCod ;
		private bool[] T004E2_n119LpuCod ;
		private string[] T004E2_A421CctCod ;
		private bool[] T004E2_n421CctCod ;
		private int[] T004E2_A177SetCod ;
		private bool[] T004E2_n177SetCod ;
		private short[] T004E2_A103AcoNro ;
		private bool[] T004E2_n103AcoNro ;
		private short[] T004E2_A104SacNro ;
		private bool[] T004E2_n104SacNro ;
		private int[] T004E2_A402CurCod ;
		private bool[] T004E2_n402CurCod ;
		private short[] T004E2_A403DcpNro ;
		private bool[] T004E2_n403DcpNro ;
		private IDataReader T004E21 ;
		private string[] T004E21_A450EdiNom ;
		private bool[] T004E21_n450EdiNom ;
		private IDataReader T004E22 ;
		private int[] T004E22_A449SlcNro ;
		private GXCombobox cmbCObjCtrl ;
		private GXWebForm Form ;
		/// <summary>
		/// Non-zero stops INITENV early and prevents webExecute from rendering the master page.
		/// </summary>
		private short GxWebError ;
		private short Gx_BScreen ;
		private short RcdFound68 ;
		private short wbTemp ;
		private short i433SlcQtd ;
		private short GXt_int6 ;
		private int i439SlcQua ;
		private int i220ForCod ;
	}

}
