/*
 * Sets up the server side of a web panel captioned "Etiquetas": it names every control, fills the
 * option lists of the radio groups and combos, assigns default enable flags and captions, and
 * registers styles and scripts. initialize must run first because it creates Form and both message
 * lists, which initialize_properties and getresponse use. initialize_properties calls
 * init_default_properties before anything else, so each control's client id is in place before
 * properties are pushed under those ids. getresponse runs the stages PA5I2, WS5I2 and WE5I2 in
 * that order, inside wrapped mode and with a private message list, then calls cleanup and restores
 * the caller's state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebPanels;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
namespace GeneXus.Programs {
   public partial class talvinor032 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the context's message list in BackMsgLst and installs LclMsgLst, so messages raised
      /// by the three stages land in the local list. The original list is put back only after
      /// cleanup and after wrapped mode is switched off. Page output goes through the context, and
      /// the method itself always returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         // Runs before the stages so that internal names, the theme and the enable flags are
         // already set when the stages read them.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Both flags are set to 1 before the stage calls, so all three stages see them set.
         nGotPars = 1;
         nGXWrapped = 1;
         // Paired with SetWrapped(false) further down. Every call between the two runs in wrapped
         // mode.
         context.SetWrapped(true);
         PA5I2( ) ;
         WS5I2( ) ;
         WE5I2( ) ;
         // Flushes output and may close connections. It runs while the local message list is still
         // installed.
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Has an empty body, so a call to it does nothing.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet, then the current theme's stylesheet, then every script
      /// listed in Form.Jscriptsrc. The loop is 1-based and inclusive: with Count 2 it registers
      /// items 1 and 2, and with Count 0 it registers none.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         // The file name is built from the theme name. If the default theme "MultiAcervo" set in
         // initialize_properties is active, this gives "MultiAcervo.css" with the
         // cache-invalidation token as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Trailing spaces are trimmed from each entry before it is registered. These scripts
            // get a fixed query suffix rather than the cache-invalidation token.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20244171322419", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// The Portuguese message script takes the cache-invalidation token, while the panel's own
      /// script takes a fixed suffix.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("talvinor032.js", "?20244171322421", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Fills the option lists and normalizes the bound variables. For each combo, the current
      /// variable value is passed through getValidValue and then published with AssignAttri, so
      /// server and client agree. The radio groups only get their items here. The two check boxes
      /// force their variable to "S" or "N".
      /// </summary>
      protected void init_web_controls( )
      {
         radavScrtipentidadefaixa.Name = "vSCRTIPENTIDADEFAIXA";
         radavScrtipentidadefaixa.WebTags = "";
         radavScrtipentidadefaixa.addItem("TOMBO", "Tombos", 0);
         radavScrtipentidadefaixa.addItem("DOCTO-UNMOV", "Documentos (Unidade movimentação)", 0);
         radavScrtipentidadefaixa.addItem("DOCTO-UNOPE", "Documentos (Unidades do operador)", 0);
         cmbavIndnovoreg.Name = "vINDNOVOREG";
         cmbavIndnovoreg.WebTags = "";
         cmbavIndnovoreg.addItem("S", "Somente novos", 0);
         cmbavIndnovoreg.addItem("N", "Todos (Inclui já emitidas)", 0);
         // The guard always holds at this point, because two items were just added.
         if ( cmbavIndnovoreg.ItemCount > 0 )
         {
            // Aligns AV27IndNovoReg with the combo's items before it is sent to the client, so a
            // stale or empty value is not published unchecked.
            AV27IndNovoReg = cmbavIndnovoreg.getValidValue(AV27IndNovoReg);
            AssignAttri("", false, "AV27IndNovoReg", AV27IndNovoReg);
         }
         cmbavBaixados.Name = "vBAIXADOS";
         cmbavBaixados.WebTags = "";
         cmbavBaixados.addItem("N", "Não", 0);
         cmbavBaixados.addItem("S", "Sim", 0);
         cmbavBaixados.addItem("A", "Ambos", 0);
         if ( cmbavBaixados.ItemCount > 0 )
         {
            AV5Baixados = cmbavBaixados.getValidValue(AV5Baixados);
            AssignAttri("", false, "AV5Baixados", AV5Baixados);
         }
         cmbavIndordemsaida.Name = "vINDORDEMSAIDA";
         cmbavIndordemsaida.WebTags = "";
         cmbavIndordemsaida.addItem("DATAR", "Data recebimento + documento", 0);
         cmbavIndordemsaida.addItem("DOCTO", "Documento + exemplar", 0);
         cmbavIndordemsaida.addItem("TOMBO", "Tombo / Faixa", 0);
         cmbavIndordemsaida.addItem("CLASS", "Classificação + autor", 0);
         if ( cmbavIndordemsaida.ItemCount > 0 )
         {
            AV28IndOrdemSaida = cmbavIndordemsaida.getValidValue(AV28IndOrdemSaida);
            AssignAttri("", false, "AV28IndOrdemSaida", AV28IndOrdemSaida);
         }
         radavIndtametiqueta.Name = "vINDTAMETIQUETA";
         radavIndtametiqueta.WebTags = "";
         // The three codes are each ten characters long, padded with '#', so any comparison
         // against AV30IndTamEtiqueta must use the exact padded strings, such as "AGRUPADAS#".
         radavIndtametiqueta.addItem("INDIVIDUAL", "Etiq.individual", 0);
         radavIndtametiqueta.addItem("AGRUPADAS#", "Etiq.agrupada", 0);
         radavIndtametiqueta.addItem("ARQUIVOS##", "Etiq.arquivos", 0);
         chkavIndlombadaindiv.Name = "vINDLOMBADAINDIV";
         chkavIndlombadaindiv.WebTags = "";
         chkavIndlombadaindiv.Caption = "Lombada";
         // Pushes the caption "Lombada" to the client. initialize_properties sets a different
         // caption on the same control, and whichever of the two runs last decides the server-side
         // value.
         AssignProp("", false, chkavIndlombadaindiv_Internalname, "TitleCaption", chkavIndlombadaindiv.Caption, true);
         chkavIndlombadaindiv.CheckedValue = "N";
         // Any value other than "S", once trailing spaces are trimmed, becomes "N". For example,
         // "S  " gives "S", while "" or "X" gives "N".
         AV26IndLombadaIndiv = StringUtil.StrCmp(StringUtil.RTrim( AV26IndLombadaIndiv), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV26IndLombadaIndiv", AV26IndLombadaIndiv);
         chkavIndidentindiv.Name = "vINDIDENTINDIV";
         chkavIndidentindiv.WebTags = "";
         chkavIndidentindiv.Caption = "Identificação";
         AssignProp("", false, chkavIndidentindiv_Internalname, "TitleCaption", chkavIndidentindiv.Caption, true);
         chkavIndidentindiv.CheckedValue = "N";
         // Same normalization as the Lombada flag: only a trimmed "S" survives as "S".
         AV23IndIdentIndiv = StringUtil.StrCmp(StringUtil.RTrim( AV23IndIdentIndiv), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV23IndIdentIndiv", AV23IndIdentIndiv);
         cmbavIndbolsoindiv.Name = "vINDBOLSOINDIV";
         cmbavIndbolsoindiv.WebTags = "";
         cmbavIndbolsoindiv.addItem("S", "Incluir bolso", 0);
         cmbavIndbolsoindiv.addItem("N", "Ignorar bolso", 0);
         if ( cmbavIndbolsoindiv.ItemCount > 0 )
         {
            AV20IndBolsoIndiv = cmbavIndbolsoindiv.getValidValue(AV20IndBolsoIndiv);
            AssignAttri("", false, "AV20IndBolsoIndiv", AV20IndBolsoIndiv);
         }
         cmbavIndaquisicaoindividual.Name = "vINDAQUISICAOINDIVIDUAL";
         cmbavIndaquisicaoindividual.WebTags = "";
         cmbavIndaquisicaoindividual.addItem("S", "Incluir aquisição", 0);
         cmbavIndaquisicaoindividual.addItem("N", "Ignorar aquisição", 0);
         if ( cmbavIndaquisicaoindividual.ItemCount > 0 )
         {
            AV19IndAquisicaoIndividual = cmbavIndaquisicaoindividual.getValidValue(AV19IndAquisicaoIndividual);
            AssignAttri("", false, "AV19IndAquisicaoIndividual", AV19IndAquisicaoIndividual);
         }
         radavTiplayoutagrupada.Name = "vTIPLAYOUTAGRUPADA";
         radavTiplayoutagrupada.WebTags = "";
         radavTiplayoutagrupada.addItem("LI1", "Lombada esquerda", 0);
         radavTiplayoutagrupada.addItem("IL1", "Lombada direita fonte padrão", 0);
         radavTiplayoutagrupada.addItem("IL2", "Lombada direita fonte menor", 0);
         radavIndetiquetaarquivo.Name = "vINDETIQUETAARQUIVO";
         radavIndetiquetaarquivo.WebTags = "";
         // This radio group has a single option, "A".
         radavIndetiquetaarquivo.addItem("A", "Arquivos", 0);
         radavScrtipformulario.Name = "vSCRTIPFORMULARIO";
         radavScrtipformulario.WebTags = "";
         radavScrtipformulario.addItem("FOLHA", "Folha", 0);
         radavScrtipformulario.addItem("BOBINA", "Bobina", 0);
      }

      /// <summary>
      /// Maps each control field to its client id. Variable-bound controls use "v" plus the
      /// variable name in capitals, for example vROLTOMBOS, which must match the Name given in
      /// init_web_controls. Renaming only one side breaks that pairing.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton4_Internalname = "BUTTON4";
         bttButton5_Internalname = "BUTTON5";
         bttButton1_Internalname = "BUTTON1";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavRoltombos_Internalname = "vROLTOMBOS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         radavScrtipentidadefaixa_Internalname = "vSCRTIPENTIDADEFAIXA";
         tblTable10_Internalname = "TABLE10";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         edtavDatcadastramentoinicial_Internalname = "vDATCADASTRAMENTOINICIAL";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavDatcadastramentofinal_Internalname = "vDATCADASTRAMENTOFINAL";
         tblTable3_Internalname = "TABLE3";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavDataquisini_Internalname = "vDATAQUISINI";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         edtavDataquisfim_Internalname = "vDATAQUISFIM";
         tblTable14_Internalname = "TABLE14";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavDocnroini_Internalname = "vDOCNROINI";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavDocnrofim_Internalname = "vDOCNROFIM";
         tblTable13_Internalname = "TABLE13";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavNrotomini_Internalname = "vNROTOMINI";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtavNrotomfim_Internalname = "vNROTOMFIM";
         tblTable12_Internalname = "TABLE12";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavNrochamadainicial_Internalname = "vNROCHAMADAINICIAL";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtavNrochamadafinal_Internalname = "vNROCHAMADAFINAL";
         tblTable11_Internalname = "TABLE11";
         cmbavIndnovoreg_Internalname = "vINDNOVOREG";
         edtavTidcod_Internalname = "vTIDCOD";
         edtavUndcod_Internalname = "vUNDCOD";
         cmbavBaixados_Internalname = "vBAIXADOS";
         divTable1_Internalname = "TABLE1";
         grpAsc_Internalname = "ASC";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtavQtdetqsalt_Internalname = "vQTDETQSALT";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtavNrocolini_Internalname = "vNROCOLINI";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtavQtdcopiasident_Internalname = "vQTDCOPIASIDENT";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         cmbavIndordemsaida_Internalname = "vINDORDEMSAIDA";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtavQtdcopiasbolso_Internalname = "vQTDCOPIASBOLSO";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         tblTable5_Internalname = "TABLE5";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         radavIndtametiqueta_Internalname = "vINDTAMETIQUETA";
         chkavIndlombadaindiv_Internalname = "vINDLOMBADAINDIV";
         chkavIndidentindiv_Internalname = "vINDIDENTINDIV";
         cmbavIndbolsoindiv_Internalname = "vINDBOLSOINDIV";
         cmbavIndaquisicaoindividual_Internalname = "vINDAQUISICAOINDIVIDUAL";
         divTableetiqindividual_Internalname = "TABLEETIQINDIVIDUAL";
         radavTiplayoutagrupada_Internalname = "vTIPLAYOUTAGRUPADA";
         divTableetiqagrupada_Internalname = "TABLEETIQAGRUPADA";
         radavIndetiquetaarquivo_Internalname = "vINDETIQUETAARQUIVO";
         divTableetiqarquivos_Internalname = "TABLEETIQARQUIVOS";
         tblTable7_Internalname = "TABLE7";
         radavScrtipformulario_Internalname = "vSCRTIPFORMULARIO";
         tblTable6_Internalname = "TABLE6";
         tblTable8_Internalname = "TABLE8";
         divTable4_Internalname = "TABLE4";
         grpAsc2_Internalname = "ASC2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavQtdlinhasajuste_Internalname = "vQTDLINHASAJUSTE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavQtdlinhaajusteporetiqueta_Internalname = "vQTDLINHAAJUSTEPORETIQUETA";
         bttButton2_Internalname = "BUTTON2";
         tblTable9_Internalname = "TABLE9";
         divGroup1table_Internalname = "GROUP1TABLE";
         grpGroup1_Internalname = "GROUP1";
         divTable2_Internalname = "TABLE2";
         divMaintable_Internalname = "MAINTABLE";
         // Form must already exist here, which is why initialize, where Form is constructed, has
         // to run before initialize_properties.
         Form.Internalname = "FORM";
         // These ids belong to the prompt images whose javascript links are built at the end of
         // initialize.
         imgprompt_Tidcod_Internalname = "PROMPT_TIDCOD";
         imgprompt_Undcod_Internalname = "PROMPT_UNDCOD";
      }

      /// <summary>
      /// Applies defaults for every request. It sets the default theme, calls
      /// init_default_properties for the ids, sets form colors and caption, and sets most edit
      /// fields and combos to Enabled = 1 with empty Jsonclick handlers.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         // 16777215 is 0xFFFFFF, the largest 24-bit value.
         Form.Backcolor = (int)(16777215);
         Form.Caption = "Etiquetas";
         context.GX_msglist.DisplayMode = 1;
         // These captions differ from the ones init_web_controls assigns and pushes to the client.
         chkavIndidentindiv.Caption = "Ind Ident Indiv";
         chkavIndlombadaindiv.Caption = "Ind Lombada Indiv";
         radavScrtipentidadefaixa_Jsonclick = "";
         edtavRoltombos_Jsonclick = "";
         edtavRoltombos_Enabled = 1;
         edtavDatcadastramentofinal_Jsonclick = "";
         edtavDatcadastramentofinal_Enabled = 1;
         edtavDatcadastramentoinicial_Jsonclick = "";
         edtavDatcadastramentoinicial_Enabled = 1;
         edtavDataquisfim_Jsonclick = "";
         edtavDataquisfim_Enabled = 1;
         edtavDataquisini_Jsonclick = "";
         edtavDataquisini_Enabled = 1;
         edtavDocnrofim_Jsonclick = "";
         edtavDocnrofim_Enabled = 1;
         edtavDocnroini_Jsonclick = "";
         edtavDocnroini_Enabled = 1;
         edtavNrotomfim_Jsonclick = "";
         edtavNrotomfim_Enabled = 1;
         edtavNrotomini_Jsonclick = "";
         edtavNrotomini_Enabled = 1;
         edtavNrochamadafinal_Jsonclick = "";
         edtavNrochamadafinal_Enabled = 1;
         edtavNrochamadainicial_Jsonclick = "";
         edtavNrochamadainicial_Enabled = 1;
         edtavQtdcopiasbolso_Jsonclick = "";
         edtavQtdcopiasbolso_Enabled = 1;
         cmbavIndordemsaida_Jsonclick = "";
         cmbavIndordemsaida.Enabled = 1;
         edtavQtdcopiasident_Jsonclick = "";
         edtavQtdcopiasident_Enabled = 1;
         edtavNrocolini_Jsonclick = "";
         edtavNrocolini_Enabled = 1;
         edtavQtdetqsalt_Jsonclick = "";
         edtavQtdetqsalt_Enabled = 1;
         radavIndetiquetaarquivo_Jsonclick = "";
         // Both the archive and grouped label sections start visible; the individual-label
         // section's visibility is not set here.
         divTableetiqarquivos_Visible = 1;
         radavTiplayoutagrupada_Jsonclick = "";
         divTableetiqagrupada_Visible = 1;
         cmbavIndaquisicaoindividual_Jsonclick = "";
         cmbavIndaquisicaoindividual.Enabled = 1;
         cmbavIndbolsoindiv_Jsonclick = "";
         cmbavIndbolsoindiv.Enabled = 1;
         chkavIndidentindiv.Enabled = 1;
         chkavIndlombadaindiv.Enabled = 1;
         radavScrtipformulario_Jsonclick = "";
         edtavQtdlinhaajusteporetiqueta_Jsonclick = "";
         edtavQtdlinhaajusteporetiqueta_Enabled = 1;
         edtavQtdlinhasajuste_Jsonclick = "";
         edtavQtdlinhasajuste_Enabled = 1;
         radavIndtametiqueta_Jsonclick = "";
         cmbavBaixados_Jsonclick = "";
         cmbavBaixados.Enabled = 1;
         // Clears the prompt link, replacing the javascript URL that initialize assigned to it.
         imgprompt_Undcod_Link = "";
         edtavUndcod_Jsonclick = "";
         edtavUndcod_Enabled = 1;
         imgprompt_Tidcod_Link = "";
         edtavTidcod_Jsonclick = "";
         edtavTidcod_Enabled = 1;
         cmbavIndnovoreg_Jsonclick = "";
         cmbavIndnovoreg.Enabled = 1;
      }

      /// <summary>
      /// Returning false opts this panel out of single-page-application handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes buffered output before anything is closed. Connections are closed only when IsMain
      /// is true, so a panel called from another program leaves them open for its caller.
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

      /// <summary>
      /// Has an empty body, so the cleanup step that calls it closes no cursors here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every string field to empty and every date to DateTime.MinValue, creates Form and
      /// both message lists, and then applies a few defaults. getresponse depends on LclMsgLst and
      /// BackMsgLst being constructed here.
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
         bttButton4_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock30_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         AV27IndNovoReg = "";
         AV49TidCod = "";
         sImgUrl = "";
         AV5Baixados = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV67ScrTipEntidadeFaixa = "";
         AV28IndOrdemSaida = "";
         AV30IndTamEtiqueta = "";
         AV26IndLombadaIndiv = "";
         AV23IndIdentIndiv = "";
         AV20IndBolsoIndiv = "";
         AV19IndAquisicaoIndividual = "";
         AV52TipLayoutAgrupada = "";
         AV22IndEtiquetaArquivo = "";
         AV62ScrTipFormulario = "";
         Gx_date = DateTime.MinValue;
         AV46RolTombos = "";
         AV12DatCadastramentoInicial = DateTime.MinValue;
         AV11DatCadastramentoFinal = DateTime.MinValue;
         AV10DatAquisIni = DateTime.MinValue;
         AV9DatAquisFim = DateTime.MinValue;
         AV33NroChamadaInicial = "";
         AV32NroChamadaFinal = "";
         AV56UsuCodCorr = "";
         AV54TipSaida = "";
         AV37OrigemTipoDoc = "";
         AV65IndEstiloPadrao = "";
         AV66TipFormulario = "";
         AV48TemErro = "";
         // Allocates 9999 zeroed ints, indexed 0 through 9998.
         AV59Vt1Nro = new int[9999];
         AV29IndRetornouNumeroPositivo = "";
         Gx_msg = "";
         AV57ValAlfanumericoAuxiliar = "";
         AV50TidDes = "";
         AV18IndAcessoPermitido = "";
         AV31MsgErroPermissao = "";
         AV64TidTipAcervo = "";
         AV21IndEstilo = "";
         sStyleString = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         lblTextblock29_Jsonclick = "";
         lblTextblock28_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock31_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         // Replaced in getresponse by the context's current list before it is ever read back.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         /* GeneXus formulas. */
         /* Output variables */
         Gx_date = DateTimeUtil.Today( context);
         // "TOMBO" matches the first option value added to the radio group in init_web_controls.
         AV67ScrTipEntidadeFaixa = "TOMBO";
         // Gx_date starts as DateTime.MinValue above and ends up as the current date taken from
         // the context.
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code before the panel runs.
         context.Gx_err = 0;
         // Opens the document-type prompt popup; its IOType 'out' means the picked value is
         // written back into vTIDCOD.
         imgprompt_Tidcod_Link = "javascript:gx.popup.openPrompt('hltipodocumentounico.aspx',[{Ctrl:gx.dom.el('vTIDCOD'), id:'vTIDCOD',IOType:'out'}],null,'', false,false);";
         // Same pattern for the unit prompt, which writes its result into vUNDCOD.
         imgprompt_Undcod_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUNDCOD'), id:'vUNDCOD',IOType:'out'}],null,'', false,false);";
      }

   }

}
