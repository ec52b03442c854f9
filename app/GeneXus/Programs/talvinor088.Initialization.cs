/*
 * Sets up the "Listagem de solicitações" web panel: its control names, the option lists, property
 * defaults, client event metadata, the per-row integrity hash for grid 119 and the per-request
 * state. initialize creates the buffers and data-store provider and puts every variable in its
 * empty state. initialize_properties then applies the theme, internal names and default enabled or
 * visible flags. For each rendered grid row, init_web_controls and sendsecurityrow_1192 use the
 * current row suffix sGXsfl_119_idx. cleanup flushes output and releases connections at the end of
 * the request.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using System;
using GeneXus.WebControls;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class talvinor088 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes a hidden field "hsh_119_&lt;row&gt;" holding an encrypted hash of the row's
		/// SlcNroDocu and SlcIndSitu values. The key comes from decrypting the GX_SESSION_ID cookie
		/// with the server key. The salt joins the row suffix and the program name, so rows and
		/// sessions each get a different hash. sGXsfl_119_idx, A221SlcNroDocu and A222SlcIndSitu
		/// must already hold the current row's values.
		/// </summary>
		protected void sendsecurityrow_1192( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh_119_" + sGXsfl_119_idx+"TalviNor088");
			// Picture "ZZZZZZ9" blanks out leading zeros. Any change to this picture changes the
			// hashed text and therefore the hash.
			forbiddenHiddens.Add("SlcNroDocu", context.localUtil.Format( (decimal)(A221SlcNroDocu), "ZZZZZZ9"));
			// "@!" upper-cases the value and RTrim removes trailing blanks. A value of "a " is
			// hashed as "A".
			forbiddenHiddens.Add("SlcIndSitu", StringUtil.RTrim( context.localUtil.Format( A222SlcIndSitu, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh_119_" + sGXsfl_119_idx, GetEncryptedHash(forbiddenHiddens.ToString(),GXKey));
			// Logs the plain field values that went into the hash, not the hash itself.
			GXUtil.WriteLogInfo("talvinor088:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
		/// <summary>
		/// Fills the option lists for the filter radios and combo, the action radio and the row
		/// controls. Row controls are named with the current sGXsfl_119_idx suffix, so this must
		/// run again for each row after the suffix is set.
		/// </summary>
		protected void init_web_controls( )
		{
			radavScrtipo.Name = "vSCRTIPO";
			radavScrtipo.WebTags = "";
			radavScrtipo.addItem("E", "Entrada", 0);
			radavScrtipo.addItem("P", "Em processo", 0);
			radavScrtipo.addItem("A", "Arquivado", 0);
			cmbavIndsituacao.Name = "vINDSITUACAO";
			cmbavIndsituacao.WebTags = "";
			cmbavIndsituacao.addItem("A", "Em aberto", 0);
			cmbavIndsituacao.addItem("D", "Encomendada", 0);
			cmbavIndsituacao.addItem("E", "Encerrada", 0);
			cmbavIndsituacao.addItem("C", "Cancelada", 0);
			cmbavIndsituacao.addItem("S", "Sugestão de compra", 0);
			cmbavIndsituacao.addItem("N", "Sugestão não aprovada", 0);
			cmbavIndsituacao.addItem("T", "Todas", 0);
			// getValidValue replaces a value that is not in the list with a listed one.
			// AssignAttri then sends the corrected filter value to the client.
			if ( cmbavIndsituacao.ItemCount > 0 )
			{
				AV15IndSituacao = cmbavIndsituacao.getValidValue(AV15IndSituacao);
				AssignAttri("", false, "AV15IndSituacao", AV15IndSituacao);
			}
			radavTipacao.Name = "vTIPACAO";
			radavTipacao.WebTags = "";
			radavTipacao.addItem("LISTAR", "Listar", 0);
			radavTipacao.addItem("APROVAR", "Aprovar", 0);
			radavTipacao.addItem("REPROVAR", "Reprovar", 0);
			radavTipacao.addItem("COTAR_COM", "Cotar com", 0);
			radavTipacao.addItem("PEDIR_COTACAO", "Pedir cotação", 0);
			radavTipacao.addItem("SELECIONAR", "Selecionar", 0);
			// GXCCtl carries the row-specific name, for example "vINDSELECAO_0001" when the suffix
			// is "0001". Each row control reuses it for its own name.
			GXCCtl = "vINDSELECAO_" + sGXsfl_119_idx;
			chkavIndselecao.Name = GXCCtl;
			chkavIndselecao.WebTags = "";
			chkavIndselecao.Caption = "";
			chkavIndselecao.CheckedValue = "N";
			// Reduces the selection flag to exactly "S" or "N" after trimming trailing blanks. "S
			// " stays "S", while "", "s" and "X" all become "N".
			AV14IndSelecao = ((StringUtil.StrCmp(StringUtil.RTrim( AV14IndSelecao), "S")==0) ? "S" : "N");
			GXCCtl = "SLCINDTEMC_" + sGXsfl_119_idx;
			cmbSlcIndTemC.Name = GXCCtl;
			cmbSlcIndTemC.WebTags = "";
			cmbSlcIndTemC.addItem("S", "Sim", 0);
			cmbSlcIndTemC.addItem("N", "Não", 0);
			// Unlike the filter combo, the coerced row values A906SlcIndTemC and A222SlcIndSitu
			// are not pushed to the client here.
			if ( cmbSlcIndTemC.ItemCount > 0 )
			{
				A906SlcIndTemC = cmbSlcIndTemC.getValidValue(A906SlcIndTemC);
			}
			GXCCtl = "SLCINDSITU_" + sGXsfl_119_idx;
			cmbSlcIndSitu.Name = GXCCtl;
			cmbSlcIndSitu.WebTags = "";
			// The same codes as the vINDSITUACAO filter except "T" ("Todas"). A row situation can
			// therefore never be coerced to "T".
			cmbSlcIndSitu.addItem("A", "Em aberto", 0);
			cmbSlcIndSitu.addItem("D", "Encomendada", 0);
			cmbSlcIndSitu.addItem("E", "Encerrada", 0);
			cmbSlcIndSitu.addItem("C", "Cancelada", 0);
			cmbSlcIndSitu.addItem("S", "Sugestão de compra", 0);
			cmbSlcIndSitu.addItem("N", "Sugestão não aprovada", 0);
			if ( cmbSlcIndSitu.ItemCount > 0 )
			{
				A222SlcIndSitu = cmbSlcIndSitu.getValidValue(A222SlcIndSitu);
			}
		}

		/// <summary>
		/// Sets the base internal names that the generated HTML ids and posted field names use.
		/// Grid columns such as SLCNRODOCU get the row suffix appended elsewhere through GXCCtl.
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton9_Internalname = "BUTTON9";
			bttButton10_Internalname = "BUTTON10";
			bttButton11_Internalname = "BUTTON11";
			bttButton12_Internalname = "BUTTON12";
			bttButton1_Internalname = "BUTTON1";
			edtavSlcnronavegar_Internalname = "vSLCNRONAVEGAR";
			bttButton3_Internalname = "BUTTON3";
			tblTable5_Internalname = "TABLE5";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			radavScrtipo_Internalname = "vSCRTIPO";
			cmbavIndsituacao_Internalname = "vINDSITUACAO";
			tblTable3_Internalname = "TABLE3";
			divTable7_Internalname = "TABLE7";
			radavTipacao_Internalname = "vTIPACAO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavDatini_Internalname = "vDATINI";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtavDatfim_Internalname = "vDATFIM";
			tblTable1_Internalname = "TABLE1";
			edtavUndcod_Internalname = "vUNDCOD";
			edtavScrcodleitor_Internalname = "vSCRCODLEITOR";
			edtavPednro_Internalname = "vPEDNRO";
			edtavTituloscr_Internalname = "vTITULOSCR";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavDatrecebimentoprevistoinicial_Internalname = "vDATRECEBIMENTOPREVISTOINICIAL";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtavDatrecebimentoprevistofinal_Internalname = "vDATRECEBIMENTOPREVISTOFINAL";
			tblTable6_Internalname = "TABLE6";
			lblSugestaoleitor_Internalname = "SUGESTAOLEITOR";
			divTable4_Internalname = "TABLE4";
			chkavIndselecao_Internalname = "vINDSELECAO";
			edtavImgeditar_Internalname = "vIMGEDITAR";
			edtSlcDatSoli_Internalname = "SLCDATSOLI";
			edtSlcNro_Internalname = "SLCNRO";
			edtavDsctitulo_Internalname = "vDSCTITULO";
			edtSlcNroDocu_Internalname = "SLCNRODOCU";
			edtSlcNomSoli_Internalname = "SLCNOMSOLI";
			cmbSlcIndTemC_Internalname = "SLCINDTEMC";
			cmbSlcIndSitu_Internalname = "SLCINDSITU";
			edtSlcCodUnid_Internalname = "SLCCODUNID";
			edtSlcDatPreR_Internalname = "SLCDATPRER";
			edtSlcQuantid_Internalname = "SLCQUANTID";
			edtSlcValUnit_Internalname = "SLCVALUNIT";
			edtSlcNroPedi_Internalname = "SLCNROPEDI";
			edtavGrdlink_Internalname = "vGRDLINK";
			divTable2_Internalname = "TABLE2";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_Undcod_Internalname = "PROMPT_UNDCOD";
			imgprompt_Scrcodleitor_Internalname = "PROMPT_SCRCODLEITOR";
			subGrid2_Internalname = "GRID2";
		}

		/// <summary>
		/// Sets the "MultiAcervo" theme first, then the internal names, then the defaults for every
		/// control. Visible -1 and Enabled 1 mark controls as shown and editable until event code
		/// changes them.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties();
			edtavGrdlink_Jsonclick = "";
			edtavGrdlink_Visible = -1;
			edtSlcNroPedi_Jsonclick = "";
			edtSlcValUnit_Jsonclick = "";
			edtSlcQuantid_Jsonclick = "";
			edtSlcDatPreR_Jsonclick = "";
			edtSlcCodUnid_Jsonclick = "";
			cmbSlcIndSitu_Jsonclick = "";
			cmbSlcIndTemC_Jsonclick = "";
			edtSlcNomSoli_Jsonclick = "";
			edtSlcNroDocu_Jsonclick = "";
			edtavDsctitulo_Jsonclick = "";
			edtavDsctitulo_Visible = -1;
			edtSlcNro_Jsonclick = "";
			edtSlcDatSoli_Jsonclick = "";
			chkavIndselecao.Visible = -1;
			chkavIndselecao.Enabled = 1;
			edtavSlcnronavegar_Jsonclick = "";
			edtavSlcnronavegar_Enabled = 1;
			cmbavIndsituacao_Jsonclick = "";
			cmbavIndsituacao.Enabled = 1;
			radavScrtipo_Jsonclick = "";
			edtavDatfim_Jsonclick = "";
			edtavDatfim_Enabled = 1;
			edtavDatini_Jsonclick = "";
			edtavDatini_Enabled = 1;
			edtavDatrecebimentoprevistofinal_Jsonclick = "";
			edtavDatrecebimentoprevistofinal_Enabled = 1;
			edtavDatrecebimentoprevistoinicial_Jsonclick = "";
			edtavDatrecebimentoprevistoinicial_Enabled = 1;
			// Grid rows can be neither collapsed nor selected by default.
			subGrid2_Allowcollapsing = 0;
			subGrid2_Allowselection = 0;
			edtavImgeditar_Link = "";
			subGrid2_Header = "";
			edtavGrdlink_Enabled = 1;
			edtavDsctitulo_Enabled = 1;
			subGrid2_Class = "MultiAcervo_GridListagem";
			subGrid2_Backcolorstyle = 0;
			edtavTituloscr_Jsonclick = "";
			edtavTituloscr_Enabled = 1;
			edtavPednro_Jsonclick = "";
			edtavPednro_Enabled = 1;
			imgprompt_Scrcodleitor_Link = "";
			edtavScrcodleitor_Jsonclick = "";
			edtavScrcodleitor_Enabled = 1;
			imgprompt_Undcod_Link = "";
			edtavUndcod_Jsonclick = "";
			edtavUndcod_Enabled = 1;
			radavTipacao_Jsonclick = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is the RGB value for white.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Listagem de solicitações";
			// Display mode 1 selects how the GX_msglist messages are shown on the page.
			context.GX_msglist.DisplayMode = 1;
			/* End function initialize_properties */
		}

		/// <summary>
		/// Returning false means the page always does full postbacks rather than single-page
		/// navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event's metadata is given in two calls. The first opens the JSON with the handler
		/// and iparms, and the second appends ",oparms" and the closing brace. The pair has to stay
		/// together and in this order to form one object.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Validating SLCNRODOCU sends the current vSCRTIPO and vTIPACAO values to the server
			// and takes them back as outputs.
			setEventMetadata("VALID_SLCNRODOCU","{handler:'Valid_Slcnrodocu',iparms:[{av:'radavScrtipo'},{av:'AV43ScrTipo',fld:'vSCRTIPO',pic:''},{av:'radavTipacao'},{av:'AV28TipAcao',fld:'vTIPACAO',pic:''}]");
			setEventMetadata("VALID_SLCNRODOCU",",oparms:[{av:'radavScrtipo'},{av:'AV43ScrTipo',fld:'vSCRTIPO',pic:''},{av:'radavTipacao'},{av:'AV28TipAcao',fld:'vTIPACAO',pic:''}]}");
			// The grid link validation is registered under the "NULL" event name with the same
			// inputs and outputs as above.
			setEventMetadata("NULL","{handler:'Validv_Grdlink',iparms:[{av:'radavScrtipo'},{av:'AV43ScrTipo',fld:'vSCRTIPO',pic:''},{av:'radavTipacao'},{av:'AV28TipAcao',fld:'vTIPACAO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'radavScrtipo'},{av:'AV43ScrTipo',fld:'vSCRTIPO',pic:''},{av:'radavTipacao'},{av:'AV28TipAcao',fld:'vTIPACAO',pic:''}]}");
		}

		/// <summary>
		/// Writes out any buffered response first, then closes cursors. Connections are closed only
		/// when this object is the main program of the request, so a nested call leaves the
		/// caller's connection open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Has no cursors to close, so it does nothing. cleanup still calls it as a step in its
		/// sequence.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every variable for a new request: strings to "", dates to DateTime.MinValue, and
		/// collections and controls to new instances. It then builds the data-store provider and
		/// computes the values that depend on the current date.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV43ScrTipo = "";
			AV15IndSituacao = "";
			AV7DatIni = DateTime.MinValue;
			AV36DatFim = DateTime.MinValue;
			AV40ScrCodLeitor = "";
			AV31TituloScr = "";
			AV38DatRecebimentoPrevistoInicial = DateTime.MinValue;
			AV39DatRecebimentoPrevistoFinal = DateTime.MinValue;
			AV28TipAcao = "";
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			A902SlcDesL1Ti = "";
			A904SlcDscTitu = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton9_Jsonclick = "";
			bttButton10_Jsonclick = "";
			bttButton11_Jsonclick = "";
			bttButton12_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			sImgUrl = "";
			lblTextblock1_Jsonclick = "";
			lblSugestaoleitor_Jsonclick = "";
			Grid2Container = new GXWebGrid( context);
			sStyleString = "";
			subGrid2_Linesclass = "";
			Grid2Column = new GXWebColumn();
			AV14IndSelecao = "";
			AV10ImgEditar = "";
			A220SlcDatSoli = DateTime.MinValue;
			AV8DscTitulo = "";
			A909SlcNomSoli = "";
			A906SlcIndTemC = "";
			A222SlcIndSitu = "";
			A900SlcDatPreR = DateTime.MinValue;
			AV44GrdLink = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Gx_date = DateTime.MinValue;
			scmdbuf = "";
			lV30TituloCond = "";
			lV42FiltroSolicitante = "";
			AV30TituloCond = "";
			AV42FiltroSolicitante = "";
			// Each one-element array is the fetch buffer for one column of cursor H00312. The
			// n-prefixed bool arrays hold the null indicator of the column just before them.
			H00312_A5DocNro = new int[1] ;
			H00312_A52UsbCod = new String[] {""} ;
			H00312_A1045SlcCodLeit = new string[] {""} ;
			H00312_n1045SlcCodLeit = new bool[] {false} ;
			H00312_A1207SlcTipSitu = new string[] {""} ;
			H00312_A902SlcDesL1Ti = new string[] {""} ;
			H00312_A910SlcNroPedi = new int[1] ;
			H00312_A914SlcValUnit = new decimal[1] ;
			H00312_A912SlcQuantid = new int[1] ;
			H00312_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			H00312_A899SlcCodUnid = new short[1] ;
			H00312_A906SlcIndTemC = new string[] {""} ;
			H00312_A909SlcNomSoli = new string[] {""} ;
			H00312_A221SlcNroDocu = new int[1] ;
			H00312_A147SlcNro = new int[1] ;
			H00312_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			H00312_A1046SlcNomLeit = new string[] {""} ;
			H00312_n1046SlcNomLeit = new bool[] {false} ;
			H00312_A222SlcIndSitu = new string[] {""} ;
			H00312_A904SlcDscTitu = new string[] {""} ;
			H00312_n904SlcDscTitu = new bool[] {false} ;
			A1045SlcCodLeit = "";
			A1207SlcTipSitu = "";
			A1046SlcNomLeit = "";
			// H00313 has the same twenty-one buffers as H00312, column for column.
			H00313_A5DocNro = new int[1] ;
			H00313_A52UsbCod = new String[] {""} ;
			H00313_A1045SlcCodLeit = new string[] {""} ;
			H00313_n1045SlcCodLeit = new bool[] {false} ;
			H00313_A1207SlcTipSitu = new string[] {""} ;
			H00313_A902SlcDesL1Ti = new string[] {""} ;
			H00313_A910SlcNroPedi = new int[1] ;
			H00313_A914SlcValUnit = new decimal[1] ;
			H00313_A912SlcQuantid = new int[1] ;
			H00313_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			H00313_A899SlcCodUnid = new short[1] ;
			H00313_A906SlcIndTemC = new string[] {""} ;
			H00313_A909SlcNomSoli = new string[] {""} ;
			H00313_A221SlcNroDocu = new int[1] ;
			H00313_A147SlcNro = new int[1] ;
			H00313_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			H00313_A1046SlcNomLeit = new string[] {""} ;
			H00313_n1046SlcNomLeit = new bool[] {false} ;
			H00313_A222SlcIndSitu = new string[] {""} ;
			H00313_A904SlcDscTitu = new string[] {""} ;
			H00313_n904SlcDscTitu = new bool[] {false} ;
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV33UsuCodCorr = "";
			AV41OrigemLista = "";
			AV50Imgeditar_GXI = "";
			AV27TemErro = "";
			AV11IndHouveSelecao = "";
			// Collects the integer identifiers of the selected solicitations. It starts empty on
			// every request.
			AV18RolScSelecionadas = new GxSimpleCollection<int>();
			Gx_msg = "";
			// Gets the web session object for this request so that state can be stored across
			// requests.
			AV19Sessao = context.GetSession();
			AV34TipSelecaoRegistros = "";
			AV21SlcDatIni = DateTime.MinValue;
			AV20SlcDatFim = DateTime.MinValue;
			AV12IndInformaWeb = "";
			AV6DatAnalise = DateTime.MinValue;
			// A typed collection of SdtSdtTrabalhoComEntidadesSimples items. AV45SdtItemSC is
			// created alongside it as a single item of the same type.
			AV46SdtRolSC = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
			AV45SdtItemSC = new SdtSdtTrabalhoComEntidadesSimples(context);
			lblTextblock13_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			bttButton3_Jsonclick = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			Grid2Row = new GXWebRow();
			GXCCtl = "";
			ROClassString = "";
			// The order of the buffer arrays must match the column order each cursor in
			// talvinor088__default returns; a mismatch puts values into the wrong fields.
			pr_default = new DataStoreProvider(context, new talvinor088__default(),
				new Object[][]
				{
					new Object[] {
					H00312_A5DocNro, H00312_A52UsbCod, H00312_A1045SlcCodLeit, H00312_n1045SlcCodLeit, H00312_A1207SlcTipSitu, H00312_A902SlcDesL1Ti, H00312_A910SlcNroPedi, H00312_A914SlcValUnit, H00312_A912SlcQuantid, H00312_A900SlcDatPreR,
					H00312_A899SlcCodUnid, H00312_A906SlcIndTemC, H00312_A909SlcNomSoli, H00312_A221SlcNroDocu, H00312_A147SlcNro, H00312_A220SlcDatSoli, H00312_A1046SlcNomLeit, H00312_n1046SlcNomLeit, H00312_A222SlcIndSitu, H00312_A904SlcDscTitu,
					H00312_n904SlcDscTitu
					}
					, new Object[] {
					H00313_A5DocNro, H00313_A52UsbCod, H00313_A1045SlcCodLeit, H00313_n1045SlcCodLeit, H00313_A1207SlcTipSitu, H00313_A902SlcDesL1Ti, H00313_A910SlcNroPedi, H00313_A914SlcValUnit, H00313_A912SlcQuantid, H00313_A900SlcDatPreR,
					H00313_A899SlcCodUnid, H00313_A906SlcIndTemC, H00313_A909SlcNomSoli, H00313_A221SlcNroDocu, H00313_A147SlcNro, H00313_A220SlcDatSoli, H00313_A1046SlcNomLeit, H00313_n1046SlcNomLeit, H00313_A222SlcIndSitu, H00313_A904SlcDscTitu,
					H00313_n904SlcDscTitu
					}
				}
			);
			// Sets the current date from the request context. The "formulas" section that follows
			// sets it to the same value a second time.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Clears the error code before the first data access.
			context.Gx_err = 0;
			// The title and link columns are turned into read-only outputs here, which replaces
			// the Enabled value of 1 they would otherwise have.
			edtavDsctitulo_Enabled = 0;
			edtavGrdlink_Enabled = 0;
			// The prompt image opens the hzundep.aspx popup. IOType 'out' means the chosen value
			// is written back into the vUNDCOD field.
			imgprompt_Undcod_Link = "javascript:gx.popup.openPrompt('"+"hzundep.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vUNDCOD"+"'), id:'"+"vUNDCOD"+"'"+",IOType:'out'}],null,'', false,false);";
			// Same pattern as the previous line: hzusb.aspx fills vSCRCODLEITOR.
			imgprompt_Scrcodleitor_Link = "javascript:gx.popup.openPrompt('"+"hzusb.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vSCRCODLEITOR"+"'), id:'"+"vSCRCODLEITOR"+"'"+",IOType:'out'}],null,'', false,false);";
		}
	}

}
