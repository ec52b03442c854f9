/*
 * Initializes the hteste3 web handler and releases its resources at the end.
 * init_default_properties binds each control field to a fixed identifier string, and
 * initialize_properties calls it before applying the theme-independent defaults (empty Jsonclick,
 * Visible -1, Enabled 1) to the controls and the two grids. initialize resets the working strings,
 * creates the collections, grids, form, user control and message lists, reads the session, and
 * sets the starting screen values. InitializeDynEvents registers metadata for two validation
 * handlers, and cleanup flushes output and closes connections only for the main handler.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Reorg;
using GeneXus.Configuration;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class hteste3 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Assigns only string constants to the `_Internalname` fields, so it has no side effects
		/// beyond those fields and Form. It is safe to run more than once.
		/// </summary>
		protected void init_default_properties( )
		{
			bttButton1_Internalname = "BUTTON1" ;
			bttButton3_Internalname = "BUTTON3" ;
			bttButton6_Internalname = "BUTTON6" ;
			bttButton2_Internalname = "BUTTON2" ;
			bttButton4_Internalname = "BUTTON4" ;
			bttButton5_Internalname = "BUTTON5" ;
			tblTable2_Internalname = "TABLE2" ;
			lblTextblock10_Internalname = "TEXTBLOCK10" ;
			edtavScrvaltexto_Internalname = "vSCRVALTEXTO" ;
			lblTextblock11_Internalname = "TEXTBLOCK11" ;
			edtavScrdsccomplementar_Internalname = "vSCRDSCCOMPLEMENTAR" ;
			lblTextblock1_Internalname = "TEXTBLOCK1" ;
			edtavScrnrounidadedepositaria_Internalname = "vSCRNROUNIDADEDEPOSITARIA" ;
			lblTextblock6_Internalname = "TEXTBLOCK6" ;
			edtavScrtipleitor_Internalname = "vSCRTIPLEITOR" ;
			lblTextblock8_Internalname = "TEXTBLOCK8" ;
			edtavScrcodcategoriaemprestimo_Internalname = "vSCRCODCATEGORIAEMPRESTIMO" ;
			lblTextblock9_Internalname = "TEXTBLOCK9" ;
			edtavScrdatdevolucaoefetiva_Internalname = "vSCRDATDEVOLUCAOEFETIVA" ;
			lblTextblock2_Internalname = "TEXTBLOCK2" ;
			edtavScrdatdevolucaoprevista_Internalname = "vSCRDATDEVOLUCAOPREVISTA" ;
			lblTextblock3_Internalname = "TEXTBLOCK3" ;
			edtavScrnroinicialdocumento_Internalname = "vSCRNROINICIALDOCUMENTO" ;
			lblTextblock4_Internalname = "TEXTBLOCK4" ;
			edtavScrnrofinaldocumento_Internalname = "vSCRNROFINALDOCUMENTO" ;
			tblTable3_Internalname = "TABLE3" ;
			edtavCtlnumero_Internalname = "CTLNUMERO" ;
			edtavCtlnome_Internalname = "CTLNOME" ;
			cmbavCtltipo_Internalname = "CTLTIPO" ;
			edtavCtldescricaogeral_Internalname = "CTLDESCRICAOGERAL" ;
			edtavCtlnumeropai_Internalname = "CTLNUMEROPAI" ;
			edtavCtlqtddocumentos_Internalname = "CTLQTDDOCUMENTOS" ;
			edtavCtldsctipelemento_Internalname = "CTLDSCTIPELEMENTO" ;
			edtavCtlnumeronivel_Internalname = "CTLNUMERONIVEL" ;
			lblTextblock7_Internalname = "TEXTBLOCK7" ;
			Valtextolongo_Internalname = "VALTEXTOLONGO" ;
			tblTable1_Internalname = "TABLE1" ;
			lblTextblock5_Internalname = "TEXTBLOCK5" ;
			edtavScrqtdlinhas_Internalname = "vSCRQTDLINHAS" ;
			bttObter_Internalname = "OBTER" ;
			tblTable4_Internalname = "TABLE4" ;
			edtavCtldocnro_Internalname = "CTLDOCNRO" ;
			edtavCtltidcod_Internalname = "CTLTIDCOD" ;
			edtavCtldoccodassunto_Internalname = "CTLDOCCODASSUNTO" ;
			edtavCtldoenrosequencia_Internalname = "CTLDOENROSEQUENCIA" ;
			edtavCtldocdsctitulosubtitulo_Internalname = "CTLDOCDSCTITULOSUBTITULO" ;
			edtavCtldocdscautor_Internalname = "CTLDOCDSCAUTOR" ;
			edtavCtldocdscedicao_Internalname = "CTLDOCDSCEDICAO" ;
			edtavCtldocdscanoedicao_Internalname = "CTLDOCDSCANOEDICAO" ;
			edtavCtldvonrotombo_Internalname = "CTLDVONROTOMBO" ;
			edtavCtllocnom_Internalname = "CTLLOCNOM" ;
			// Form is a reference created in initialize, so this line throws a
			// NullReferenceException if it runs before initialize has assigned Form.
			Form.Internalname = "FORM" ;
			imgprompt_Scrnrounidadedepositaria_Internalname = "PROMPT_SCRNROUNIDADEDEPOSITARIA" ;
			subGrid2_Internalname = "GRID2" ;
			subGrid1_Internalname = "GRID1" ;
		}

		/// <summary>
		/// The theme is set first and the identifiers are assigned next. Every grid cell control
		/// then gets the same triple: an empty Jsonclick, Visible = -1 and Enabled = 1.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("GeneXusX");
			init_default_properties();
			edtavCtllocnom_Jsonclick = "" ;
			edtavCtllocnom_Visible = -1 ;
			edtavCtllocnom_Enabled = 1 ;
			edtavCtldvonrotombo_Jsonclick = "" ;
			edtavCtldvonrotombo_Visible = -1 ;
			edtavCtldvonrotombo_Enabled = 1 ;
			edtavCtldocdscanoedicao_Jsonclick = "" ;
			edtavCtldocdscanoedicao_Visible = -1 ;
			edtavCtldocdscanoedicao_Enabled = 1 ;
			edtavCtldocdscedicao_Jsonclick = "" ;
			edtavCtldocdscedicao_Visible = -1 ;
			edtavCtldocdscedicao_Enabled = 1 ;
			edtavCtldocdscautor_Jsonclick = "" ;
			edtavCtldocdscautor_Visible = -1 ;
			edtavCtldocdscautor_Enabled = 1 ;
			edtavCtldocdsctitulosubtitulo_Jsonclick = "" ;
			edtavCtldocdsctitulosubtitulo_Visible = -1 ;
			edtavCtldocdsctitulosubtitulo_Enabled = 1 ;
			edtavCtldoenrosequencia_Jsonclick = "" ;
			edtavCtldoenrosequencia_Visible = -1 ;
			edtavCtldoenrosequencia_Enabled = 1 ;
			edtavCtldoccodassunto_Jsonclick = "" ;
			edtavCtldoccodassunto_Visible = -1 ;
			edtavCtldoccodassunto_Enabled = 1 ;
			edtavCtltidcod_Jsonclick = "" ;
			edtavCtltidcod_Visible = -1 ;
			edtavCtltidcod_Enabled = 1 ;
			edtavCtldocnro_Jsonclick = "" ;
			edtavCtldocnro_Visible = -1 ;
			edtavCtldocnro_Enabled = 1 ;
			edtavCtlnumeronivel_Jsonclick = "" ;
			edtavCtlnumeronivel_Visible = -1 ;
			edtavCtlnumeronivel_Enabled = 1 ;
			edtavCtldsctipelemento_Jsonclick = "" ;
			edtavCtldsctipelemento_Visible = -1 ;
			edtavCtldsctipelemento_Enabled = 1 ;
			edtavCtlqtddocumentos_Jsonclick = "" ;
			edtavCtlqtddocumentos_Visible = -1 ;
			edtavCtlqtddocumentos_Enabled = 1 ;
			edtavCtlnumeropai_Jsonclick = "" ;
			edtavCtlnumeropai_Visible = -1 ;
			edtavCtlnumeropai_Enabled = 1 ;
			edtavCtldescricaogeral_Jsonclick = "" ;
			edtavCtldescricaogeral_Visible = -1 ;
			edtavCtldescricaogeral_Enabled = 1 ;
			cmbavCtltipo_Jsonclick = "" ;
			// Unlike its neighbours, the combo box has its visibility and enablement set on the
			// object itself rather than through separate fields. cmbavCtltipo must therefore
			// already reference an object when this method runs.
			cmbavCtltipo.Visible = -1 ;
			cmbavCtltipo.Enabled = 1 ;
			edtavCtlnome_Jsonclick = "" ;
			edtavCtlnome_Visible = -1 ;
			edtavCtlnome_Enabled = 1 ;
			edtavCtlnumero_Jsonclick = "" ;
			edtavCtlnumero_Visible = -1 ;
			edtavCtlnumero_Enabled = 1 ;
			edtavScrnrofinaldocumento_Jsonclick = "" ;
			edtavScrnroinicialdocumento_Jsonclick = "" ;
			// Convert.ToBoolean(1) evaluates to true, so the long-text user control starts
			// enabled.
			Valtextolongo_Enabled = Convert.ToBoolean( 1);
			// Grid2 and Grid1 receive identical defaults: collapsing and selection set to 0, an
			// empty header, the CSS class "Grid" and back-colour style 0. A change made to one
			// grid leaves the other untouched.
			subGrid2_Allowcollapsing = 0;
			subGrid2_Allowselection = 0;
			subGrid2_Header = "" ;
			subGrid2_Class = "Grid" ;
			edtavScrdatdevolucaoprevista_Jsonclick = "" ;
			edtavScrdatdevolucaoefetiva_Jsonclick = "" ;
			edtavScrcodcategoriaemprestimo_Jsonclick = "" ;
			edtavScrtipleitor_Jsonclick = "" ;
			imgprompt_Scrnrounidadedepositaria_Link = "" ;
			edtavScrnrounidadedepositaria_Jsonclick = "" ;
			edtavScrdsccomplementar_Jsonclick = "" ;
			edtavScrvaltexto_Jsonclick = "" ;
			edtavScrqtdlinhas_Jsonclick = "" ;
			subGrid2_Backcolorstyle = 0;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "" ;
			subGrid1_Class = "Grid" ;
			subGrid1_Backcolorstyle = 0;
		}

		/// <summary>
		/// Returns false unconditionally, overriding the base handler's answer for this page.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}

		/// <summary>
		/// Each handler's metadata is split across two calls. The first string opens the object
		/// with the handler name and an empty iparms list, and the second closes it with an empty
		/// oparms list. The fragments only form a brace-balanced object when the calls stay paired
		/// and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("NULL","{handler:'Validv_Gxv9',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Gxv20',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Buffered output is flushed before cursors are closed. Connections are closed only when
		/// IsMain is true, so a handler that is not the main one leaves the shared connections
		/// open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup currently has no effect.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Every string field is reset to "" so that later code never sees null. The collections,
		/// grid containers and rows, form, user control and message lists are all freshly allocated
		/// here.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			Gx_time = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// Both collections start empty. Each one is built with its item type name and the
			// "Multiacervo" argument, a pattern that repeats for the other collections below.
			AV34SDTRolSessaoAcervo = new GXBaseCollection<SdtSDTListagemBasicaAcervo>( context, "SDTListagemBasicaAcervo", "Multiacervo");
			AV85SdtElementosInferioresRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Multiacervo");
			AV48ValTextoLongo = "";
			GX_FocusControl = "";
			sPrefix = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			Grid2Container = new GXWebGrid( context);
			Form = new GXWebForm();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV82ScrValTexto = "";
			AV83ScrDscComplementar = "";
			AV79ScrTipLeitor = "";
			// DateTime.MinValue serves as the initial value for both date fields until the screen
			// supplies real dates.
			AV77ScrDatDevolucaoEfetiva = DateTime.MinValue;
			AV78ScrDatDevolucaoPrevista = DateTime.MinValue;
			Gx_msg = "";
			AV29ScrValPalavraParaAvaliar = "";
			AV28ScrValPalavraBase = "";
			// AV35Sessao and, further down, AV9WebSession are each assigned from separate calls to
			// context.GetSession().
			AV35Sessao = context.GetSession();
			AV30SDTItemConteudoLinha = new SdtSDTConteudoLinha(context);
			AV32SDTRolConteudoLinha = new GXBaseCollection<SdtSDTConteudoLinha>( context, "SDTConteudoLinha", "Multiacervo");
			AV31SDTItemEspecificacaoDocumento = new SdtSDTEspecificacaoDocumento(context);
			AV33SDTRolEspecificacaoDocumento = new GXBaseCollection<SdtSDTEspecificacaoDocumento>( context, "SDTEspecificacaoDocumento", "Multiacervo");
			AV9WebSession = context.GetSession();
			lblTextblock5_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttObter_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			sImgUrl = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			subGrid2_Linesclass = "";
			Grid2Column = new GXWebColumn();
			lblTextblock7_Jsonclick = "";
			ucValtextolongo = new GXUserControl();
			lblTextblock4_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttButton3_Jsonclick = "";
			bttButton6_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton4_Jsonclick = "";
			bttButton5_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid2Row = new GXWebRow();
			ROClassString = "";
			GXCCtl = "";
			Grid1Row = new GXWebRow();
			// Gx_time first receives "" and is then set to the current time from
			// context.localUtil.Time(). The later identical assignment replaces that value with a
			// fresh reading.
			Gx_time = context.localUtil.Time( );
			// These screen defaults are applied after the blank resets above. AV79ScrTipLeitor
			// therefore ends as "ALU" rather than the empty string it was given earlier in this
			// method.
			AV75ScrCodCategoriaEmprestimo = 3;
			AV25ScrNroUnidadeDepositaria = 1;
			AV79ScrTipLeitor = "ALU";
			Gx_time = context.localUtil.Time( );
			// The context error code is cleared last, so any value left in Gx_err by earlier
			// processing does not carry into the new request.
			context.Gx_err = 0;
		}

	}
}
