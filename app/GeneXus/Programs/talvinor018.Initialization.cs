/*
 * Sets up the "Listagem do acervo" page, where the user chooses filters and display options for an
 * acquisitions listing. initialize gives every field a non-null starting value: empty strings,
 * DateTime.MinValue dates, fixed-size arrays, today's date and the popup scripts behind the prompt
 * images. initialize_properties sets the theme and calls init_default_properties, which ties each
 * control field to its DOM id. It then sets default captions, enabled flags and form colours.
 * init_web_controls fills the option lists and normalizes the current option values, and it relies
 * on those ids already being set. cleanup flushes output and closes connections only for the main
 * request.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Db;
using System.Web;
namespace GeneXus.Programs {
	public partial class talvinor018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the item lists of the radio buttons and combos and configures the checkboxes.
		/// Checkbox values are forced to "S" or "N". Each combo's current value is passed through
		/// getValidValue so it is checked against the items just added. Radio buttons get no such
		/// step, so their values stay as they were.
		/// </summary>
		protected void init_web_controls( )
		{
			radavIndtodosaquis.Name = "vINDTODOSAQUIS";
			radavIndtodosaquis.WebTags = "";
			radavIndtodosaquis.addItem("S", "Todos", 0);
			radavIndtodosaquis.addItem("N", "Itens adquiridos entre", 0);
			radavIndtodosaquis.addItem("D", "Itens cadastrados entre", 0);
			chkavIndignoracurso.Name = "vINDIGNORACURSO";
			chkavIndignoracurso.WebTags = "";
			chkavIndignoracurso.Caption = "Ignorar";
			// Sends the caption to the client as the "TitleCaption" property of the control named
			// by chkavIndignoracurso_Internalname. That id comes from init_default_properties, so
			// it must already be set or the property targets an empty name.
			AssignProp("", false, chkavIndignoracurso_Internalname, "TitleCaption", chkavIndignoracurso.Caption, true);
			chkavIndignoracurso.CheckedValue = "N";
			// Anything other than "S" after trailing blanks are trimmed becomes "N". For example,
			// "S  " stays "S", while "" or "X" becomes "N", so later code only ever sees the two
			// codes.
			AV37IndIgnoraCurso = (StringUtil.StrCmp(StringUtil.RTrim( AV37IndIgnoraCurso), "S")==0 ? "S" : "N");
			// Publishes the normalized value so the client copy of the variable matches the server
			// copy.
			AssignAttri("", false, "AV37IndIgnoraCurso", AV37IndIgnoraCurso);
			cmbavIndordemleitura.Name = "vINDORDEMLEITURA";
			cmbavIndordemleitura.WebTags = "";
			// Codes are padded with '#' to a fixed width of ten characters, e.g. "CURSO#####" and
			// "DOCUMENTO#" are both as long as "AUTOMATICO". Any code compared against these must
			// keep the padding.
			cmbavIndordemleitura.addItem("AUTOMATICO", "Automático pelo sistema", 0);
			cmbavIndordemleitura.addItem("AREA-CONHE", "Área de conhecimento", 0);
			cmbavIndordemleitura.addItem("CATEG-EMPR", "Categoria para empréstimo", 0);
			cmbavIndordemleitura.addItem("CLASSIFICA", "Classificação", 0);
			cmbavIndordemleitura.addItem("CURSO#####", "Curso", 0);
			cmbavIndordemleitura.addItem("DATA-AQUIS", "Data de aquisição dos exemplares", 0);
			cmbavIndordemleitura.addItem("LOCALIZACA", "Localização", 0);
			cmbavIndordemleitura.addItem("TIPO-AQUIS", "Tipo de aquisição", 0);
			cmbavIndordemleitura.addItem("TIPO-DOCTO", "Tipo de documento", 0);
			cmbavIndordemleitura.addItem("DOCUMENTO#", "Número do documento", 0);
			cmbavIndordemleitura.addItem("DATAINSDOC", "Data inserção documento", 0);
			cmbavIndordemleitura.addItem("FORNECEDOR", "Fornecedor", 0);
			cmbavIndordemleitura.addItem("SUB-CAMPOS", "Sub-campo", 0);
			// Thirteen items were added just above, so the value is always checked here.
			// getValidValue receives the current AV40IndOrdemLeitura and its result replaces it.
			if ( cmbavIndordemleitura.ItemCount > 0 )
			{
				AV40IndOrdemLeitura = cmbavIndordemleitura.getValidValue(AV40IndOrdemLeitura);
				AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
			}
			cmbavIndordemexibicao.Name = "vINDORDEMEXIBICAO";
			cmbavIndordemexibicao.WebTags = "";
			// These codes are nine characters wide, e.g. "TITULO###" and "AUTOR####", unlike the
			// ten-character reading-order codes above.
			cmbavIndordemexibicao.addItem("TIPDOCTIT", "Tipo de documento e título", 0);
			cmbavIndordemexibicao.addItem("TIPDOCAUT", "Tipo de documento e autor", 0);
			cmbavIndordemexibicao.addItem("CLASSIFIC", "Chamada (Classificação + Código autor)", 0);
			cmbavIndordemexibicao.addItem("TITULO###", "Título e editora", 0);
			cmbavIndordemexibicao.addItem("AUTOR####", "Autor", 0);
			cmbavIndordemexibicao.addItem("AREA-CONH", "Área de conhecimento", 0);
			cmbavIndordemexibicao.addItem("FORNECTIT", "Fornecedor e título", 0);
			cmbavIndordemexibicao.addItem("DOCUMENTO", "Número do documento", 0);
			if ( cmbavIndordemexibicao.ItemCount > 0 )
			{
				AV39IndOrdemExibicao = cmbavIndordemexibicao.getValidValue(AV39IndOrdemExibicao);
				AssignAttri("", false, "AV39IndOrdemExibicao", AV39IndOrdemExibicao);
			}
			// The display-form radio gets items but no getValidValue call, so AV36IndFormaExibicao
			// keeps whatever value it already had.
			radavIndformaexibicao.Name = "vINDFORMAEXIBICAO";
			radavIndformaexibicao.WebTags = "";
			radavIndformaexibicao.addItem("H", "Listagem html", 0);
			radavIndformaexibicao.addItem("R", "Relatório", 0);
			radavIndformaexibicao.addItem("G", "Grid", 0);
			radavIndformaexibicao.addItem("Q", "Query", 0);
			chkavIndexibechamada.Name = "vINDEXIBECHAMADA";
			chkavIndexibechamada.WebTags = "";
			chkavIndexibechamada.Caption = "Chamada";
			AssignProp("", false, chkavIndexibechamada_Internalname, "TitleCaption", chkavIndexibechamada.Caption, true);
			chkavIndexibechamada.CheckedValue = "N";
			// Same "S"/"N" normalization as for the course checkbox, repeated for each of the four
			// display checkboxes below.
			AV31IndExibeChamada = (StringUtil.StrCmp(StringUtil.RTrim( AV31IndExibeChamada), "S")==0 ? "S" : "N");
			AssignAttri("", false, "AV31IndExibeChamada", AV31IndExibeChamada);
			chkavIndexiberegistro.Name = "vINDEXIBEREGISTRO";
			chkavIndexiberegistro.WebTags = "";
			chkavIndexiberegistro.Caption = "Registro bibliográfico";
			AssignProp("", false, chkavIndexiberegistro_Internalname, "TitleCaption", chkavIndexiberegistro.Caption, true);
			chkavIndexiberegistro.CheckedValue = "N";
			AV34IndExibeRegistro = (StringUtil.StrCmp(StringUtil.RTrim( AV34IndExibeRegistro), "S")==0 ? "S" : "N");
			AssignAttri("", false, "AV34IndExibeRegistro", AV34IndExibeRegistro);
			chkavIndexibevinculo.Name = "vINDEXIBEVINCULO";
			chkavIndexibevinculo.WebTags = "";
			chkavIndexibevinculo.Caption = "Vínculos";
			AssignProp("", false, chkavIndexibevinculo_Internalname, "TitleCaption", chkavIndexibevinculo.Caption, true);
			chkavIndexibevinculo.CheckedValue = "N";
			AV35IndExibeVinculo = (StringUtil.StrCmp(StringUtil.RTrim( AV35IndExibeVinculo), "S")==0 ? "S" : "N");
			AssignAttri("", false, "AV35IndExibeVinculo", AV35IndExibeVinculo);
			chkavIndexibefornecedor.Name = "vINDEXIBEFORNECEDOR";
			chkavIndexibefornecedor.WebTags = "";
			chkavIndexibefornecedor.Caption = "Fornecedor";
			AssignProp("", false, chkavIndexibefornecedor_Internalname, "TitleCaption", chkavIndexibefornecedor.Caption, true);
			chkavIndexibefornecedor.CheckedValue = "N";
			AV33IndExibeFornecedor = (StringUtil.StrCmp(StringUtil.RTrim( AV33IndExibeFornecedor), "S")==0 ? "S" : "N");
			AssignAttri("", false, "AV33IndExibeFornecedor", AV33IndExibeFornecedor);
			radavIndexibeexemplar.Name = "vINDEXIBEEXEMPLAR";
			radavIndexibeexemplar.WebTags = "";
			radavIndexibeexemplar.addItem("N", "Não exibir", 0);
			radavIndexibeexemplar.addItem("D", "Detalhar", 0);
			radavIndexibeexemplar.addItem("R", "Resumir", 0);
			// Three-way filter on links: "T" keeps all documents, "C" keeps only documents with
			// links and "S" keeps only those without. It is normalized like the other combos.
			cmbavScrindselecionarsomentecomvinculos.Name = "vSCRINDSELECIONARSOMENTECOMVINCULOS";
			cmbavScrindselecionarsomentecomvinculos.WebTags = "";
			cmbavScrindselecionarsomentecomvinculos.addItem("T", "Selecionar todos", 0);
			cmbavScrindselecionarsomentecomvinculos.addItem("C", "Selecionar somente documentos com vínculos", 0);
			cmbavScrindselecionarsomentecomvinculos.addItem("S", "Selecionar somente documentos sem vínculos", 0);
			if ( cmbavScrindselecionarsomentecomvinculos.ItemCount > 0 )
			{
				AV109ScrIndSelecionarSomenteComVinculos = cmbavScrindselecionarsomentecomvinculos.getValidValue(AV109ScrIndSelecionarSomenteComVinculos);
				AssignAttri("", false, "AV109ScrIndSelecionarSomenteComVinculos", AV109ScrIndSelecionarSomenteComVinculos);
			}
		}

		/// <summary>
		/// Assigns the DOM id each control field refers to. Variable-bound inputs use "v" plus the
		/// upper-cased variable name, e.g. "vROLCURSO", and prompt images use "PROMPT_" plus the
		/// name. The variable ids must match the ids written into the popup scripts in initialize
		/// and the Name values set in init_web_controls.
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton2_Internalname = "BUTTON2";
			lblTbdataquisicao_Internalname = "TBDATAQUISICAO";
			radavIndtodosaquis_Internalname = "vINDTODOSAQUIS";
			edtavDataquisini_Internalname = "vDATAQUISINI";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavDataquisfim_Internalname = "vDATAQUISFIM";
			tblTable5_Internalname = "TABLE5";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtavScrdocinicial_Internalname = "vSCRDOCINICIAL";
			lblTextblock25_Internalname = "TEXTBLOCK25";
			edtavScrdocfinal_Internalname = "vSCRDOCFINAL";
			tblTable13_Internalname = "TABLE13";
			edtavRoltipaquisicao_Internalname = "vROLTIPAQUISICAO";
			edtavRoltipdocumento_Internalname = "vROLTIPDOCUMENTO";
			edtavRolclassificacao_Internalname = "vROLCLASSIFICACAO";
			edtavRolcategoriaemprestimo_Internalname = "vROLCATEGORIAEMPRESTIMO";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavRolareaconhecimento_Internalname = "vROLAREACONHECIMENTO";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtavRolsubareaconhecimento_Internalname = "vROLSUBAREACONHECIMENTO";
			tblTable3_Internalname = "TABLE3";
			edtavRolidioma_Internalname = "vROLIDIOMA";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavUndcodsele_Internalname = "vUNDCODSELE";
			lblTblocalizacao_Internalname = "TBLOCALIZACAO";
			edtavLoccodsele_Internalname = "vLOCCODSELE";
			tblTable10_Internalname = "TABLE10";
			edtavRolfornecedor_Internalname = "vROLFORNECEDOR";
			edtavRolproprietario_Internalname = "vROLPROPRIETARIO";
			lblTbcurso_Internalname = "TBCURSO";
			edtavRolcurso_Internalname = "vROLCURSO";
			// Same id as chkavIndignoracurso.Name, which AssignProp in init_web_controls depends
			// on.
			chkavIndignoracurso_Internalname = "vINDIGNORACURSO";
			tblTable6_Internalname = "TABLE6";
			edtavRolconteudosubcampo_Internalname = "vROLCONTEUDOSUBCAMPO";
			divGroup1table_Internalname = "GROUP1TABLE";
			grpGroup1_Internalname = "GROUP1";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavIndordemleitura_Internalname = "vINDORDEMLEITURA";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavIndordemexibicao_Internalname = "vINDORDEMEXIBICAO";
			tblTable9_Internalname = "TABLE9";
			radavIndformaexibicao_Internalname = "vINDFORMAEXIBICAO";
			divTable12_Internalname = "TABLE12";
			divGroup2table_Internalname = "GROUP2TABLE";
			grpGroup2_Internalname = "GROUP2";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			chkavIndexibechamada_Internalname = "vINDEXIBECHAMADA";
			chkavIndexiberegistro_Internalname = "vINDEXIBEREGISTRO";
			chkavIndexibevinculo_Internalname = "vINDEXIBEVINCULO";
			chkavIndexibefornecedor_Internalname = "vINDEXIBEFORNECEDOR";
			tblTable7_Internalname = "TABLE7";
			edtavQtddocumentosporpagina_Internalname = "vQTDDOCUMENTOSPORPAGINA";
			radavIndexibeexemplar_Internalname = "vINDEXIBEEXEMPLAR";
			divTable14_Internalname = "TABLE14";
			divGroup3table_Internalname = "GROUP3TABLE";
			grpGroup3_Internalname = "GROUP3";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtavScrdatiniciovinculos_Internalname = "vSCRDATINICIOVINCULOS";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtavScrdatfimvinculos_Internalname = "vSCRDATFIMVINCULOS";
			cmbavScrindselecionarsomentecomvinculos_Internalname = "vSCRINDSELECIONARSOMENTECOMVINCULOS";
			tblTable11_Internalname = "TABLE11";
			divTable15_Internalname = "TABLE15";
			divGroup4table_Internalname = "GROUP4TABLE";
			grpGroup4_Internalname = "GROUP4";
			divTable2_Internalname = "TABLE2";
			divMaintable_Internalname = "MAINTABLE";
			// The form itself is addressed as "FORM".
			Form.Internalname = "FORM";
			imgprompt_Roltipaquisicao_Internalname = "PROMPT_ROLTIPAQUISICAO";
			imgprompt_Roltipdocumento_Internalname = "PROMPT_ROLTIPDOCUMENTO";
			imgprompt_Rolcategoriaemprestimo_Internalname = "PROMPT_ROLCATEGORIAEMPRESTIMO";
			imgprompt_Rolareaconhecimento_Internalname = "PROMPT_ROLAREACONHECIMENTO";
			imgprompt_Rolidioma_Internalname = "PROMPT_ROLIDIOMA";
			imgprompt_Undcodsele_Internalname = "PROMPT_UNDCODSELE";
			imgprompt_Loccodsele_Internalname = "PROMPT_LOCCODSELE";
			imgprompt_Rolfornecedor_Internalname = "PROMPT_ROLFORNECEDOR";
			imgprompt_Rolcurso_Internalname = "PROMPT_ROLCURSO";
		}

		/// <summary>
		/// Prepares page-level defaults. It selects the "MultiAcervo" theme, sets the control ids
		/// and then sets captions, enabled flags and empty click handlers for every input.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties();
			// These captions differ from the ones init_web_controls assigns, e.g. "Chamada".
			// Whichever of the two methods runs later decides the caption shown.
			chkavIndexibefornecedor.Caption = "Ind Exibe Fornecedor";
			chkavIndexibevinculo.Caption = "Ind Exibe Vinculo";
			chkavIndexiberegistro.Caption = "Ind Exibe Registro";
			chkavIndexibechamada.Caption = "Ind Exibe Chamada";
			chkavIndignoracurso.Caption = "Ind Ignora Curso";
			// Each input starts with no extra client click script and with Enabled = 1, so every
			// filter is editable when the page opens.
			edtavDataquisfim_Jsonclick = "";
			edtavDataquisfim_Enabled = 1;
			edtavDataquisini_Jsonclick = "";
			edtavDataquisini_Enabled = 1;
			radavIndtodosaquis_Jsonclick = "";
			edtavScrdocfinal_Jsonclick = "";
			edtavScrdocfinal_Enabled = 1;
			edtavScrdocinicial_Jsonclick = "";
			edtavScrdocinicial_Enabled = 1;
			edtavRolsubareaconhecimento_Jsonclick = "";
			edtavRolsubareaconhecimento_Enabled = 1;
			// The prompt link is emptied here. initialize assigns the popup script that actually
			// opens the lookup.
			imgprompt_Rolareaconhecimento_Link = "";
			edtavRolareaconhecimento_Jsonclick = "";
			edtavRolareaconhecimento_Enabled = 1;
			imgprompt_Loccodsele_Link = "";
			edtavLoccodsele_Jsonclick = "";
			edtavLoccodsele_Enabled = 1;
			imgprompt_Undcodsele_Link = "";
			edtavUndcodsele_Jsonclick = "";
			edtavUndcodsele_Enabled = 1;
			chkavIndignoracurso.Enabled = 1;
			imgprompt_Rolcurso_Link = "";
			edtavRolcurso_Jsonclick = "";
			edtavRolcurso_Enabled = 1;
			cmbavIndordemexibicao_Jsonclick = "";
			cmbavIndordemexibicao.Enabled = 1;
			cmbavIndordemleitura_Jsonclick = "";
			cmbavIndordemleitura.Enabled = 1;
			chkavIndexibefornecedor.Enabled = 1;
			chkavIndexibevinculo.Enabled = 1;
			chkavIndexiberegistro.Enabled = 1;
			chkavIndexibechamada.Enabled = 1;
			cmbavScrindselecionarsomentecomvinculos_Jsonclick = "";
			cmbavScrindselecionarsomentecomvinculos.Enabled = 1;
			edtavScrdatfimvinculos_Jsonclick = "";
			edtavScrdatfimvinculos_Enabled = 1;
			edtavScrdatiniciovinculos_Jsonclick = "";
			edtavScrdatiniciovinculos_Enabled = 1;
			radavIndexibeexemplar_Jsonclick = "";
			edtavQtddocumentosporpagina_Jsonclick = "";
			edtavQtddocumentosporpagina_Enabled = 1;
			radavIndformaexibicao_Jsonclick = "";
			edtavRolconteudosubcampo_Jsonclick = "";
			edtavRolconteudosubcampo_Enabled = 1;
			edtavRolproprietario_Jsonclick = "";
			edtavRolproprietario_Enabled = 1;
			imgprompt_Rolfornecedor_Link = "";
			edtavRolfornecedor_Jsonclick = "";
			edtavRolfornecedor_Enabled = 1;
			imgprompt_Rolidioma_Link = "";
			edtavRolidioma_Jsonclick = "";
			edtavRolidioma_Enabled = 1;
			imgprompt_Rolcategoriaemprestimo_Link = "";
			edtavRolcategoriaemprestimo_Jsonclick = "";
			edtavRolcategoriaemprestimo_Enabled = 1;
			edtavRolclassificacao_Jsonclick = "";
			edtavRolclassificacao_Enabled = 1;
			imgprompt_Roltipdocumento_Link = "";
			edtavRoltipdocumento_Jsonclick = "";
			edtavRoltipdocumento_Enabled = 1;
			imgprompt_Roltipaquisicao_Link = "";
			edtavRoltipaquisicao_Jsonclick = "";
			edtavRoltipaquisicao_Enabled = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			// Text colour 0 is black, and 0xFFFFFF is white in RGB.
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// Caption of the page form, "Listagem do acervo".
			Form.Caption = "Listagem do acervo";
			context.GX_msglist.DisplayMode = 1;
		}
		protected override bool IsSpaSupported( )
		{
			// Returning false declares that this page does not support single-page-application
			// navigation.
			return false;
		}

		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Releases per-request resources. Buffered output is written first, then cursors are
		/// closed; CloseOpenCursors is empty here. Connections are closed only when IsMain is true,
		/// which leaves them open for a calling page when this object runs nested.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field a defined value before use. Strings become "", dates become
		/// DateTime.MinValue and collections are created empty, so later code never meets null in
		/// these fields.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton2_Jsonclick = "";
			lblTbdataquisicao_Jsonclick = "";
			lblTextblock23_Jsonclick = "";
			AV81RolTipAquisicao = "";
			sImgUrl = "";
			AV82RolTipDocumento = "";
			AV74RolClassificacao = "";
			AV73RolCategoriaEmprestimo = "";
			lblTextblock7_Jsonclick = "";
			AV78RolIdioma = "";
			lblTextblock6_Jsonclick = "";
			AV77RolFornecedor = "";
			AV79RolProprietario = "";
			lblTbcurso_Jsonclick = "";
			AV75RolConteudoSubcampo = "";
			lblTextblock3_Jsonclick = "";
			AV36IndFormaExibicao = "";
			lblTextblock17_Jsonclick = "";
			AV32IndExibeExemplar = "";
			lblTextblock20_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV50IndTodosAquis = "";
			AV37IndIgnoraCurso = "";
			AV40IndOrdemLeitura = "";
			AV39IndOrdemExibicao = "";
			AV31IndExibeChamada = "";
			AV34IndExibeRegistro = "";
			AV35IndExibeVinculo = "";
			AV33IndExibeFornecedor = "";
			AV109ScrIndSelecionarSomenteComVinculos = "";
			Gx_date = DateTime.MinValue;
			AV16DatAquisIni = DateTime.MinValue;
			AV15DatAquisFim = DateTime.MinValue;
			AV72RolAreaConhecimento = "";
			AV80RolSubAreaConhecimento = "";
			AV76RolCurso = "";
			AV88ScrDatInicioVinculos = DateTime.MinValue;
			AV87ScrDatFimVinculos = DateTime.MinValue;
			AV98UsuCodCorr = "";
			AV65Origem = "";
			AV66OrigemTipDoc = "";
			AV89TemErro = "";
			Gx_msg = "";
			AV60IndTodosTipoAquis = "";
			AV61IndTodosTipoDoc = "";
			AV52IndTodosClassificacao = "";
			AV56IndTodosIdiomas = "";
			AV49IndTodasCategorias = "";
			AV55IndTodosFornecedor = "";
			AV58IndTodosProprietario = "";
			AV62IndTodosUnidades = "";
			AV57IndTodosLocalizacao = "";
			AV51IndTodosAreaConhecimento = "";
			AV59IndTodosSubAreaConhecimento = "";
			AV54IndTodosCurso = "";
			AV53IndTodosConteudos = "";
			// Fixed-size text vector of 100 slots. The loop counts GX_I from 1 to 100 and writes
			// slot GX_I-1, so GX_I = 1 fills index 0 and GX_I = 100 fills index 99.
			AV103VetTextos = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV103VetTextos[GX_I-1] = "";
				GX_I++;
			}
			AV41IndRolComErro = "";
			AV94TpaCodAux = "";
			AV95TpaDscAux = "";
			AV90TemErroParcial = "";
			AV64MsgParcial = "";
			// Starts as an empty collection rather than null, so code that adds to or reads it
			// needs no null check.
			AV113ParmRolTiposDocumentoCodigos = new GxSimpleCollection<string>();
			AV7CaracterSeparadorClassificacao = "";
			AV26IdiCodAux = "";
			AV27IdiDesAux = "";
			AV114CurNom = "";
			// Short arrays already hold zeros in C#, so AV102VetAcoNro (7 slots) and the two
			// 99-slot sequence arrays below need no filling loop.
			AV102VetAcoNro = new short[7] ;
			AV115IndExiste = "";
			AV116AcoDes = "";
			AV29IndAchou = "";
			AV83SacNom = "";
			AV104Vt3NroSeqCampo = new short[99] ;
			AV105Vt3NroSeqSubcampo = new short[99] ;
			// String arrays start as nulls, so both 99-slot string vectors are filled with "" in
			// the same 1-based way: GX_I = 99 writes index 98.
			AV106Vt3TipEntidade = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV106Vt3TipEntidade[GX_I-1] = "";
				GX_I++;
			}
			AV107Vt3ValConteudo = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV107Vt3ValConteudo[GX_I-1] = "";
				GX_I++;
			}
			AV30IndChamador = "";
			sStyleString = "";
			lblTextblock21_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTblocalizacao_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock25_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			// Two separate message lists, BackMsgLst and LclMsgLst, are created so each starts
			// empty.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// Replaces the MinValue placeholder given to Gx_date above with today's date from the
			// context. The next assignment repeats it with the same result.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Clears the error code on the context so a later check starts from zero.
			context.Gx_err = 0;
			// Each prompt image opens a lookup page in a popup. The control listed with IOType
			// 'out' is the one the chosen value is written back into, here vROLTIPAQUISICAO.
			imgprompt_Roltipaquisicao_Link = "javascript:gx.popup.openPrompt('hztpaqui.aspx',[{Ctrl:gx.dom.el('vROLTIPAQUISICAO'), id:'vROLTIPAQUISICAO',IOType:'out'}],null,'', false,false);";
			imgprompt_Roltipdocumento_Link = "javascript:gx.popup.openPrompt('hltipodocumentounico.aspx',[{Ctrl:gx.dom.el('vROLTIPDOCUMENTO'), id:'vROLTIPDOCUMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Rolcategoriaemprestimo_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vROLCATEGORIAEMPRESTIMO'), id:'vROLCATEGORIAEMPRESTIMO',IOType:'out'}],null,'', false,false);";
			imgprompt_Rolareaconhecimento_Link = "javascript:gx.popup.openPrompt('valsarix66.aspx',[{Ctrl:gx.dom.el('vROLAREACONHECIMENTO'), id:'vROLAREACONHECIMENTO',IOType:'out'}],null,'', false,false);";
			imgprompt_Rolidioma_Link = "javascript:gx.popup.openPrompt('hzidioma.aspx',[{Ctrl:gx.dom.el('vROLIDIOMA'), id:'vROLIDIOMA',IOType:'out'}],null,'', false,false);";
			imgprompt_Undcodsele_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUNDCODSELE'), id:'vUNDCODSELE',IOType:'out'}],null,'', false,false);";
			// The location prompt is the only one with two parameters. The current vUNDCODSELE
			// value goes in as an input, and the chosen location comes back into vLOCCODSELE.
			imgprompt_Loccodsele_Link = "javascript:gx.popup.openPrompt('hzlocal.aspx',[{Ctrl:gx.dom.el('vUNDCODSELE'), id:'vUNDCODSELE',IOType:'in'},{Ctrl:gx.dom.el('vLOCCODSELE'), id:'vLOCCODSELE',IOType:'out'}],null,'', false,false);";
			imgprompt_Rolfornecedor_Link = "javascript:gx.popup.openPrompt('hzforne2.aspx',[{Ctrl:gx.dom.el('vROLFORNECEDOR'), id:'vROLFORNECEDOR',IOType:'out'}],null,'', false,false);";
			// The course prompt writes its selection back into vROLCURSO, the id set for
			// edtavRolcurso in init_default_properties.
			imgprompt_Rolcurso_Link = "javascript:gx.popup.openPrompt('hlcursos.aspx',[{Ctrl:gx.dom.el('vROLCURSO'), id:'vROLCURSO',IOType:'out'}],null,'', false,false);";
		}
	}

}
