/*
 * Sets up the page that lists movements between libraries: the filter fields, the result grid, the
 * database fetch buffers and a per-row security hash. initialize gives every field a non-null
 * starting value and wires four cursors' result buffers into pr_default. initialize_properties
 * sets the theme, calls init_default_properties for the control names, then sets each control's
 * enabled and visible flags, the grid's 16-row page and the form caption. init_web_controls fills
 * the sort-order, filter movement-type and per-row movement-type combos. sendsecurityrow_1082
 * hashes one grid row's values into a hidden field, and cleanup flushes output and releases
 * cursors and connections.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class valsarix73 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void sendsecurityrow_1082( )
		{
			// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key, so
			// each session hashes with its own key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// A fresh collection is built on every call, so a row's hash never carries values left
			// over from the row written before it.
			forbiddenHiddens = new GXProperties();
			// The salt joins the grid id 108, the current row index and the program name, so two
			// rows with equal values still hash differently; for example, row index "0003" gives
			// "hsh_108_0003ValsaRix73".
			forbiddenHiddens.Add("hshsalt", "hsh"+"_108_"+sGXsfl_108_idx+"ValsaRix73");
			// Numbers are formatted with the same pictures the grid shows, so the hashed text
			// matches the rendered text; with "ZZZZZZZ9", Z blanks leading zeros and the final 9
			// always prints a digit, so 42 becomes six blanks then "42".
			forbiddenHiddens.Add("GrdNroSequencia", context.localUtil.Format( (decimal)(AV19GrdNroSequencia), "ZZZZZZZ9"));
			// Text values are right-trimmed before hashing, so trailing padding does not change
			// the hash.
			forbiddenHiddens.Add("GrdCodOperador", StringUtil.RTrim( context.localUtil.Format( AV40GrdCodOperador, "")));
			forbiddenHiddens.Add("GrdCodOrigemUnidadeDepositaria", context.localUtil.Format( (decimal)(AV41GrdCodOrigemUnidadeDepositaria), "ZZ9"));
			forbiddenHiddens.Add("GrdCodDestinoUnidadeDepositaria", context.localUtil.Format( (decimal)(AV39GrdCodDestinoUnidadeDepositaria), "ZZ9"));
			forbiddenHiddens.Add("GrdCodUnidade", context.localUtil.Format( (decimal)(AV10GrdCodUnidade), "ZZ9"));
			forbiddenHiddens.Add("GrdDscTitulo", StringUtil.RTrim( context.localUtil.Format( AV14GrdDscTitulo, "")));
			forbiddenHiddens.Add("GrdNomAutor", StringUtil.RTrim( context.localUtil.Format( AV16GrdNomAutor, "")));
			forbiddenHiddens.Add("GrdDscChamada", StringUtil.RTrim( context.localUtil.Format( AV13GrdDscChamada, "")));
			forbiddenHiddens.Add("GrdNroEdicao", StringUtil.RTrim( context.localUtil.Format( AV18GrdNroEdicao, "")));
			forbiddenHiddens.Add("GrdAnoEdicao", context.localUtil.Format( (decimal)(AV8GrdAnoEdicao), "ZZZ9"));
			forbiddenHiddens.Add("GrdNroDocumento", context.localUtil.Format( (decimal)(AV17GrdNroDocumento), "ZZZZZ9"));
			// The hidden field's name carries no program suffix, just "hsh_108_" plus the row
			// index, so each grid row gets its own hash field.
			GxWebStd.gx_hidden_field( context, "hsh"+"_108_"+sGXsfl_108_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The logged JSON holds the same name/value pairs that were hashed.
			GXUtil.WriteLogInfo("valsarix73:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void init_web_controls( )
		{
			// The control name set here must match the internal name given in
			// init_default_properties, since both refer to the same sort-order field.
			cmbavScrtipclassificacao.Name = "vSCRTIPCLASSIFICACAO";
			cmbavScrtipclassificacao.WebTags = "";
			// The item codes A to D are what AV34ScrTipClassificacao stores; the text after each
			// code is the label the user sees.
			cmbavScrtipclassificacao.addItem("A", "Nro. sequência (crescente)", 0);
			cmbavScrtipclassificacao.addItem("B", "Nro. sequência (decrescente)", 0);
			cmbavScrtipclassificacao.addItem("C", "Operador", 0);
			cmbavScrtipclassificacao.addItem("D", "Documento", 0);
			if ( cmbavScrtipclassificacao.ItemCount > 0 )
			{
				// The current variable value is passed through the combo's getValidValue against
				// the codes just added, and AssignAttri then publishes the result as a page
				// attribute.
				AV34ScrTipClassificacao = cmbavScrtipclassificacao.getValidValue(AV34ScrTipClassificacao);
				AssignAttri("", false, "AV34ScrTipClassificacao", AV34ScrTipClassificacao);
			}
			cmbavScrtipmovimento.Name = "vSCRTIPMOVIMENTO";
			cmbavScrtipmovimento.WebTags = "";
			// Only this filter combo has the "T" entry; the per-row combo below lists just "E" and
			// "R", because a row holds one concrete movement type.
			cmbavScrtipmovimento.addItem("T", "Todos", 0);
			cmbavScrtipmovimento.addItem("E", "Envio", 0);
			cmbavScrtipmovimento.addItem("R", "Recebimento", 0);
			if ( cmbavScrtipmovimento.ItemCount > 0 )
			{
				AV28ScrTipMovimento = cmbavScrtipmovimento.getValidValue(AV28ScrTipMovimento);
				AssignAttri("", false, "AV28ScrTipMovimento", AV28ScrTipMovimento);
			}
			// The row combo's name gets the current row index appended, so each grid row renders
			// its own control, for example "vGRDTIPMOVIMENTO_" plus "0003".
			GXCCtl = "vGRDTIPMOVIMENTO_" + sGXsfl_108_idx;
			cmbavGrdtipmovimento.Name = GXCCtl;
			cmbavGrdtipmovimento.WebTags = "";
			cmbavGrdtipmovimento.addItem("E", "Envio", 0);
			cmbavGrdtipmovimento.addItem("R", "Recebimento", 0);
			if ( cmbavGrdtipmovimento.ItemCount > 0 )
			{
				// Unlike the two filter combos, the row value is not sent through AssignAttri; it
				// only refreshes the row variable.
				AV43GrdTipMovimento = cmbavGrdtipmovimento.getValidValue(AV43GrdTipMovimento);
			}
		}

		protected void init_default_properties( )
		{
			// Each internal name is the id the page renders for that control, so a changed string
			// breaks any code or script that looks up the old id.
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton5_Internalname = "BUTTON5";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavScrcodoperador_Internalname = "vSCRCODOPERADOR";
			tblTable5_Internalname = "TABLE5";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavScrdthperiodoinicial_Internalname = "vSCRDTHPERIODOINICIAL";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavScrdthperiodofinal_Internalname = "vSCRDTHPERIODOFINAL";
			tblTable7_Internalname = "TABLE7";
			tblTable4_Internalname = "TABLE4";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavScrcodunidadedepositariade_Internalname = "vSCRCODUNIDADEDEPOSITARIADE";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavScrcodunidadedepositariapara_Internalname = "vSCRCODUNIDADEDEPOSITARIAPARA";
			tblTable8_Internalname = "TABLE8";
			tblTable6_Internalname = "TABLE6";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtavScrqtdlinhas_Internalname = "vSCRQTDLINHAS";
			tblTable12_Internalname = "TABLE12";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavScrnrotombo_Internalname = "vSCRNROTOMBO";
			tblTable9_Internalname = "TABLE9";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavScrtipclassificacao_Internalname = "vSCRTIPCLASSIFICACAO";
			tblTable11_Internalname = "TABLE11";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavScrtipmovimento_Internalname = "vSCRTIPMOVIMENTO";
			tblTable10_Internalname = "TABLE10";
			tblTable3_Internalname = "TABLE3";
			edtavGrdimgcomprovante_Internalname = "vGRDIMGCOMPROVANTE";
			edtavGrddthmovimento_Internalname = "vGRDDTHMOVIMENTO";
			edtavGrdnrosequencia_Internalname = "vGRDNROSEQUENCIA";
			cmbavGrdtipmovimento_Internalname = "vGRDTIPMOVIMENTO";
			edtavGrdcodoperador_Internalname = "vGRDCODOPERADOR";
			edtavGrdcodorigemunidadedepositaria_Internalname = "vGRDCODORIGEMUNIDADEDEPOSITARIA";
			edtavGrdcoddestinounidadedepositaria_Internalname = "vGRDCODDESTINOUNIDADEDEPOSITARIA";
			edtavGrdcodunidade_Internalname = "vGRDCODUNIDADE";
			edtavGrdnrotombo_Internalname = "vGRDNROTOMBO";
			edtavGrddsctitulo_Internalname = "vGRDDSCTITULO";
			edtavGrdnomautor_Internalname = "vGRDNOMAUTOR";
			edtavGrddscchamada_Internalname = "vGRDDSCCHAMADA";
			edtavGrdnroedicao_Internalname = "vGRDNROEDICAO";
			edtavGrdanoedicao_Internalname = "vGRDANOEDICAO";
			edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO";
			tblTable1_Internalname = "TABLE1";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_Scrcodoperador_Internalname = "PROMPT_SCRCODOPERADOR";
			imgprompt_Scrcodunidadedepositariade_Internalname = "PROMPT_SCRCODUNIDADEDEPOSITARIADE";
			imgprompt_Scrcodunidadedepositariapara_Internalname = "PROMPT_SCRCODUNIDADEDEPOSITARIAPARA";
			// GRID1 is the grid whose id 108 appears in the row-index field names and hidden hash
			// names.
			subGrid1_Internalname = "GRID1";
		}

		public override void initialize_properties( )
		{
			// The theme is set before any control flags, and the grid class set below takes its
			// styling from this theme.
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( );
			// Every grid column starts with an empty click script and the same visibility flag
			// value.
			edtavGrdnrodocumento_Jsonclick = "";
			edtavGrdnrodocumento_Visible = -1;
			edtavGrdanoedicao_Jsonclick = "";
			edtavGrdanoedicao_Visible = -1;
			edtavGrdnroedicao_Jsonclick = "";
			edtavGrdnroedicao_Visible = -1;
			edtavGrddscchamada_Jsonclick = "";
			edtavGrddscchamada_Visible = -1;
			edtavGrdnomautor_Jsonclick = "";
			edtavGrdnomautor_Visible = -1;
			edtavGrddsctitulo_Jsonclick = "";
			edtavGrddsctitulo_Visible = -1;
			edtavGrdnrotombo_Jsonclick = "";
			edtavGrdnrotombo_Visible = -1;
			edtavGrdcodunidade_Jsonclick = "";
			edtavGrdcodunidade_Visible = -1;
			edtavGrdcoddestinounidadedepositaria_Jsonclick = "";
			edtavGrdcoddestinounidadedepositaria_Visible = -1;
			edtavGrdcodorigemunidadedepositaria_Jsonclick = "";
			edtavGrdcodorigemunidadedepositaria_Visible = -1;
			edtavGrdcodoperador_Jsonclick = "";
			edtavGrdcodoperador_Visible = -1;
			cmbavGrdtipmovimento_Jsonclick = "";
			cmbavGrdtipmovimento.Visible = -1;
			edtavGrdnrosequencia_Jsonclick = "";
			edtavGrdnrosequencia_Visible = -1;
			edtavGrddthmovimento_Jsonclick = "";
			edtavGrddthmovimento_Visible = -1;
			edtavGrdimgcomprovante_Jsonclick = "";
			edtavGrdimgcomprovante_Visible = -1;
			// Only the receipt image column keeps its enabled flag here; the other grid columns
			// get theirs in the block further down.
			edtavGrdimgcomprovante_Enabled = 1;
			imgprompt_Scrcodoperador_Link = "";
			edtavScrcodoperador_Jsonclick = "";
			edtavScrcodoperador_Enabled = 1;
			edtavScrdthperiodofinal_Jsonclick = "";
			edtavScrdthperiodofinal_Enabled = 1;
			edtavScrdthperiodoinicial_Jsonclick = "";
			edtavScrdthperiodoinicial_Enabled = 1;
			imgprompt_Scrcodunidadedepositariapara_Link = "";
			edtavScrcodunidadedepositariapara_Jsonclick = "";
			edtavScrcodunidadedepositariapara_Enabled = 1;
			imgprompt_Scrcodunidadedepositariade_Link = "";
			edtavScrcodunidadedepositariade_Jsonclick = "";
			edtavScrcodunidadedepositariade_Enabled = 1;
			edtavScrqtdlinhas_Jsonclick = "";
			edtavScrqtdlinhas_Enabled = 1;
			edtavScrnrotombo_Jsonclick = "";
			edtavScrnrotombo_Enabled = 1;
			cmbavScrtipclassificacao_Jsonclick = "";
			cmbavScrtipclassificacao.Enabled = 1;
			cmbavScrtipmovimento_Jsonclick = "";
			cmbavScrtipmovimento.Enabled = 1;
			// Row collapsing and selection are both switched off, so the grid is a plain list.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "";
			edtavGrdnrodocumento_Enabled = 1;
			edtavGrdanoedicao_Enabled = 1;
			edtavGrdnroedicao_Enabled = 1;
			edtavGrddscchamada_Enabled = 1;
			edtavGrdnomautor_Enabled = 1;
			edtavGrddsctitulo_Enabled = 1;
			edtavGrdnrotombo_Enabled = 1;
			edtavGrdcodunidade_Enabled = 1;
			edtavGrdcoddestinounidadedepositaria_Enabled = 1;
			edtavGrdcodorigemunidadedepositaria_Enabled = 1;
			edtavGrdcodoperador_Enabled = 1;
			cmbavGrdtipmovimento.Enabled = 1;
			edtavGrdnrosequencia_Enabled = 1;
			edtavGrddthmovimento_Enabled = 1;
			subGrid1_Class = "MultiAcervo_GridListagem";
			subGrid1_Backcolorstyle = 0;
			// The grid shows 16 rows per page.
			subGrid1_Rows = 16;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is white, so the form background is white.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Listagem dos movimentos entre bibliotecas";
			context.GX_msglist.DisplayMode = 1;
		}

		protected override bool IsSpaSupported( )
		{
			// Returning false opts this page out of single-page-application handling.
			return false ;
		}

		public override void InitializeDynEvents( )
		{
			// The two metadata calls form one entry together: the first opens the object with the
			// handler name and an empty input list, and the second closes it with an empty output
			// list, so they must stay in this order.
			setEventMetadata("NULL","{handler:'Validv_Grdnrodocumento',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Buffered output is flushed first, before cursors and connections are released.
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this object is the main program, otherwise they are
			// left open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Every string starts empty and every date at DateTime.MinValue, so no field is null
			// when the page first reads it.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			A305MbiDthMovi = DateTime.MinValue;
			A304MbiCodOper = "";
			A1147MbiTipMovi = "";
			// The collection is created empty here and filled later with items of the same type as
			// AV33SdtItemMovimentos.
			AV36SdtRolMovimentos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton5_Jsonclick = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV44GrdImgComprovante = "";
			AV42GrdDthMovimento = DateTime.MinValue;
			AV43GrdTipMovimento = "";
			AV40GrdCodOperador = "";
			AV14GrdDscTitulo = "";
			AV16GrdNomAutor = "";
			AV13GrdDscChamada = "";
			AV18GrdNroEdicao = "";
			AV34ScrTipClassificacao = "";
			AV28ScrTipMovimento = "";
			Gx_date = DateTime.MinValue;
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV23ScrCodOperador = "";
			AV27ScrDthPeriodoInicial = DateTime.MinValue;
			AV26ScrDthPeriodoFinal = DateTime.MinValue;
			AV31UsuCodCorr = "";
			scmdbuf = "";
			// Each fetch buffer is a one-element array that receives one column per fetched row;
			// each n-prefixed bool array sits next to the value buffer with the same column name.
			H00992_A303MbiNroTomb = new int[1] ;
			H00992_n303MbiNroTomb = new bool[] {false} ;
			H00992_A1147MbiTipMovi = new string[] {""} ;
			H00992_n1147MbiTipMovi = new bool[] {false} ;
			H00992_A1146MbiCodDest = new short[1] ;
			H00992_n1146MbiCodDest = new bool[] {false} ;
			H00992_A1145MbiCodOrig = new short[1] ;
			H00992_n1145MbiCodOrig = new bool[] {false} ;
			H00992_A305MbiDthMovi = new DateTime[] {DateTime.MinValue} ;
			H00992_n305MbiDthMovi = new bool[] {false} ;
			H00992_A304MbiCodOper = new string[] {""} ;
			H00992_n304MbiCodOper = new bool[] {false} ;
			H00992_A302MbiNroSequ = new int[1] ;
			// This cursor's buffers have no n-prefixed partners, unlike the first and third
			// cursors.
			H00993_A16UndCod = new short[1] ;
			H00993_A17DoeNroSequ = new short[1] ;
			H00993_A22DvoNroVolu = new int[1] ;
			H00993_A23DvoNroTomo = new short[1] ;
			H00993_A27DvoNroTomb = new int[1] ;
			H00993_A5DocNro = new int[1] ;
			// The single item object is created once here.
			AV33SdtItemMovimentos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			H00994_A303MbiNroTomb = new int[1] ;
			H00994_n303MbiNroTomb = new bool[] {false} ;
			H00994_A302MbiNroSequ = new int[1] ;
			H00994_A1146MbiCodDest = new short[1] ;
			H00994_n1146MbiCodDest = new bool[] {false} ;
			H00994_A304MbiCodOper = new string[] {""} ;
			H00994_n304MbiCodOper = new bool[] {false} ;
			H00994_A1145MbiCodOrig = new short[1] ;
			H00994_n1145MbiCodOrig = new bool[] {false} ;
			H00994_A305MbiDthMovi = new DateTime[] {DateTime.MinValue} ;
			H00994_n305MbiDthMovi = new bool[] {false} ;
			H00994_A1147MbiTipMovi = new string[] {""} ;
			H00994_n1147MbiTipMovi = new bool[] {false} ;
			AV52Grdimgcomprovante_GXI = "";
			// The fourth cursor's buffers match the second's but add the edition year.
			H00995_A17DoeNroSequ = new short[1] ;
			H00995_A22DvoNroVolu = new int[1] ;
			H00995_A23DvoNroTomo = new short[1] ;
			H00995_A27DvoNroTomb = new int[1] ;
			H00995_A5DocNro = new int[1] ;
			H00995_A493DocAnoEdic = new short[1] ;
			H00995_A16UndCod = new short[1] ;
			AV5CvdValConteudo = "";
			AV6DisTipEntidadeExterna = "";
			AV22ScdCodEntidade = "";
			subGrid1_Linesclass = "";
			// The grid column and row objects are created empty here.
			Grid1Column = new GXWebColumn();
			lblTextblock6_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			sImgUrl = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			// Two separate message lists are created, BackMsgLst and LclMsgLst.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid1Row = new GXWebRow();
			ROClassString = "";
			GXCCtl = "";
			// The buffer order in each inner array must match the column order of the matching
			// cursor in valsarix73__default; a swapped entry puts values in the wrong field.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.valsarix73__default(),
				new Object[][] {
					new Object[] {
						H00992_A303MbiNroTomb, H00992_n303MbiNroTomb, H00992_A1147MbiTipMovi, H00992_n1147MbiTipMovi, H00992_A1146MbiCodDest, H00992_n1146MbiCodDest, H00992_A1145MbiCodOrig, H00992_n1145MbiCodOrig, H00992_A305MbiDthMovi, H00992_n305MbiDthMovi,
						H00992_A304MbiCodOper, H00992_n304MbiCodOper, H00992_A302MbiNroSequ
					}
					, new Object[] {
						H00993_A16UndCod, H00993_A17DoeNroSequ, H00993_A22DvoNroVolu, H00993_A23DvoNroTomo, H00993_A27DvoNroTomb, H00993_A5DocNro
					}
					, new Object[] {
						H00994_A303MbiNroTomb, H00994_n303MbiNroTomb, H00994_A302MbiNroSequ, H00994_A1146MbiCodDest, H00994_n1146MbiCodDest, H00994_A304MbiCodOper, H00994_n304MbiCodOper, H00994_A1145MbiCodOrig, H00994_n1145MbiCodOrig, H00994_A305MbiDthMovi,
						H00994_n305MbiDthMovi, H00994_A1147MbiTipMovi, H00994_n1147MbiTipMovi
					}
					, new Object[] {
						H00995_A17DoeNroSequ, H00995_A22DvoNroVolu, H00995_A23DvoNroTomo, H00995_A27DvoNroTomb, H00995_A5DocNro, H00995_A493DocAnoEdic, H00995_A16UndCod
					}
				}
			);
			// Gx_date is set to today's date using the request context.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			// The error code is cleared before the page starts work.
			context.Gx_err = 0;
			// Every result-grid column except the receipt image is disabled, so the grid shows
			// movement data read-only; these are the values sendsecurityrow_1082 hashes.
			edtavGrddthmovimento_Enabled = 0;
			edtavGrdnrosequencia_Enabled = 0;
			cmbavGrdtipmovimento.Enabled = 0;
			edtavGrdcodoperador_Enabled = 0;
			edtavGrdcodorigemunidadedepositaria_Enabled = 0;
			edtavGrdcoddestinounidadedepositaria_Enabled = 0;
			edtavGrdcodunidade_Enabled = 0;
			edtavGrdnrotombo_Enabled = 0;
			edtavGrddsctitulo_Enabled = 0;
			edtavGrdnomautor_Enabled = 0;
			edtavGrddscchamada_Enabled = 0;
			edtavGrdnroedicao_Enabled = 0;
			edtavGrdanoedicao_Enabled = 0;
			edtavGrdnrodocumento_Enabled = 0;
			// The operator prompt opens hzoper.aspx as a popup, and its out parameter writes the
			// chosen value back into the vSCRCODOPERADOR filter field.
			imgprompt_Scrcodoperador_Link = "javascript:gx.popup.openPrompt('"+"hzoper.aspx"+"',[{Ctrl:gx.dom.el('"+"vSCRCODOPERADOR"+"'), id:'"+"vSCRCODOPERADOR"+"',IOType:'out'}],null,'', false,false);";
			// Both unit filters open the same prompt page, hzundep.aspx; only the target control
			// passed to it differs, so each prompt fills its own field.
			imgprompt_Scrcodunidadedepositariade_Link = "javascript:gx.popup.openPrompt('"+"hzundep.aspx"+"',[{Ctrl:gx.dom.el('"+"vSCRCODUNIDADEDEPOSITARIADE"+"'), id:'"+"vSCRCODUNIDADEDEPOSITARIADE"+"',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrcodunidadedepositariapara_Link = "javascript:gx.popup.openPrompt('"+"hzundep.aspx"+"',[{Ctrl:gx.dom.el('"+"vSCRCODUNIDADEDEPOSITARIAPARA"+"'), id:'"+"vSCRCODUNIDADEDEPOSITARIAPARA"+"',IOType:'out'}],null,'', false,false);";
		}

	}

}
