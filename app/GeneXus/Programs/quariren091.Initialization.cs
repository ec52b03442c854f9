/*
 * Sets up the controls of a web page that shows query results in a free-style grid, with a
 * page-link bar above it and a second one below it. init_default_properties assigns each control
 * field the internal name string it is known by. initialize_properties sets the default theme,
 * runs that name mapping, and then gives the controls their starting visibility, enablement,
 * captions and tooltips. init_web_controls names and fills the three combo boxes, two of them per
 * grid row, and brings their bound variables into line with the item lists. InitializeDynEvents
 * registers handler metadata for four events, and cleanup flushes output before releasing database
 * connections.
 */
using System.Web;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   public partial class quariren091 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Each combo's current variable is reconciled with its item list only when that list has
      /// entries. For an empty list the ItemCount guard skips getValidValue, and the variable keeps
      /// whatever value it had.
      /// </summary>
      protected void init_web_controls()
      {
         // This combo gets a fixed name, with no row suffix, and no items are added to it here.
         // Its getValidValue step therefore runs only if its list already holds entries when this
         // method is called.
         cmbavScrtidcod.Name = "vSCRTIDCOD";
         cmbavScrtidcod.WebTags = "";
         if ( cmbavScrtidcod.ItemCount > 0 )
         {
            AV119ScrTidCod = cmbavScrtidcod.getValidValue(AV119ScrTidCod);
            // The reconciled value is passed back through AssignAttri under the variable's name.
            // The two per-row combos below update only the field and make no AssignAttri call.
            AssignAttri("", false, "AV119ScrTidCod", AV119ScrTidCod);
         }
         // The row combo's name is the base name plus the current row index string sGXsfl_98_idx,
         // so each grid row gets its own control name. For example, an index of "0003" yields
         // "vTIDTIPACERVO_0003". GXCCtl is reused as scratch for the next combo's name too.
         GXCCtl = "vTIDTIPACERVO_" + sGXsfl_98_idx;
         cmbavTidtipacervo.Name = GXCCtl;
         cmbavTidtipacervo.WebTags = "";
         // Four one-letter codes are added, each with its display label. Display follows insertion
         // order: B, A, M, T.
         cmbavTidtipacervo.addItem("B", "Bibliográfico", 0);
         cmbavTidtipacervo.addItem("A", "Arquivos", 0);
         cmbavTidtipacervo.addItem("M", "Museu", 0);
         cmbavTidtipacervo.addItem("T", "Técnico", 0);
         if ( cmbavTidtipacervo.ItemCount > 0 )
         {
            // The variable is passed through getValidValue so that it ends up consistent with the
            // four codes just added. There is no AssignAttri here, unlike the single combo above.
            AV144TidTipAcervo = cmbavTidtipacervo.getValidValue(AV144TidTipAcervo);
         }
         GXCCtl = "vTIDINDMODOPUBLICACAO_" + sGXsfl_98_idx;
         cmbavTidindmodopublicacao.Name = GXCCtl;
         cmbavTidindmodopublicacao.WebTags = "";
         // This publication-mode combo holds two codes, S and N, added in that order. It is built
         // the same way as the combo above, and its name also uses the row index suffix.
         cmbavTidindmodopublicacao.addItem("S", "Seriada", 0);
         cmbavTidindmodopublicacao.addItem("N", "Não seriada", 0);
         if ( cmbavTidindmodopublicacao.ItemCount > 0 )
         {
            AV143TidIndModoPublicacao = cmbavTidindmodopublicacao.getValidValue(AV143TidIndModoPublicacao);
         }
      }

      /// <summary>
      /// Binds every control field to the fixed internal-name string that identifies it.
      /// initialize_properties calls this before setting any other defaults. The page-link bar
      /// appears twice: the top set uses plain names and the bottom set uses names ending in 1 or
      /// 2.
      /// </summary>
      protected void init_default_properties()
      {
         cmbavScrtidcod_Internalname = "vSCRTIDCOD";
         edtavExpressaonovabusca_Internalname = "vEXPRESSAONOVABUSCA";
         imgExecutar_consulta_Internalname = "EXECUTAR_CONSULTA";
         imgExportar_selecao_Internalname = "EXPORTAR_SELECAO";
         imgExportar_pagina_Internalname = "EXPORTAR_PAGINA";
         imgExportar_tudo_Internalname = "EXPORTAR_TUDO";
         imgReferencia_Internalname = "REFERENCIA";
         tblTable6_Internalname = "TABLE6";
         tblTable2_Internalname = "TABLE2";
         lblTextopaginacao_Internalname = "TEXTOPAGINACAO";
         edtavGrupoanterior_Internalname = "vGRUPOANTERIOR";
         edtavDscpaginaumdoggrupo_Internalname = "vDSCPAGINAUMDOGGRUPO";
         edtavDscpaginadoisdogrupo_Internalname = "vDSCPAGINADOISDOGRUPO";
         edtavDscpaginatresdogrupo_Internalname = "vDSCPAGINATRESDOGRUPO";
         edtavDscpaginaquatrodogrupo_Internalname = "vDSCPAGINAQUATRODOGRUPO";
         edtavDscpaginacincodogrupo_Internalname = "vDSCPAGINACINCODOGRUPO";
         edtavDscpaginaseisdogrupo_Internalname = "vDSCPAGINASEISDOGRUPO";
         edtavDscpaginasetedogrupo_Internalname = "vDSCPAGINASETEDOGRUPO";
         edtavDscpaginaoitodogrupo_Internalname = "vDSCPAGINAOITODOGRUPO";
         edtavDscpaginanovedogrupo_Internalname = "vDSCPAGINANOVEDOGRUPO";
         edtavDscpaginadezdogrupo_Internalname = "vDSCPAGINADEZDOGRUPO";
         edtavProximogrupo_Internalname = "vPROXIMOGRUPO";
         divTable9_Internalname = "TABLE9";
         edtavNropaginainiciogrupo_Internalname = "vNROPAGINAINICIOGRUPO";
         edtavNropaginaatual_Internalname = "vNROPAGINAATUAL";
         edtavQtdpaginas_Internalname = "vQTDPAGINAS";
         edtavIndprimeiracarga_Internalname = "vINDPRIMEIRACARGA";
         divTable7_Internalname = "TABLE7";
         divTable3_Internalname = "TABLE3";
         divTable12_Internalname = "TABLE12";
         edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA";
         edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS";
         cellCellvinculos_Internalname = "CELLVINCULOS";
         imgImagemvinculosclips_Internalname = "IMAGEMVINCULOSCLIPS";
         imgImagemparalinks_Internalname = "IMAGEMPARALINKS";
         tblTable16_Internalname = "TABLE16";
         tblTable15_Internalname = "TABLE15";
         edtavTitulosubtitulo_Internalname = "vTITULOSUBTITULO";
         edtavTipomaterial_Internalname = "vTIPOMATERIAL";
         edtavStatusassinatura_Internalname = "vSTATUSASSINATURA";
         tblResultado_Internalname = "RESULTADO";
         edtavLinha_Internalname = "vLINHA";
         lblTxtchamada_Internalname = "TXTCHAMADA";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         tblTable4_Internalname = "TABLE4";
         lblTxtexemplares_Internalname = "TXTEXEMPLARES";
         edtavDscquadroexemplares_Internalname = "vDSCQUADROEXEMPLARES";
         tblTable14_Internalname = "TABLE14";
         divTableresultado_Internalname = "TABLERESULTADO";
         imgCestinha_Internalname = "CESTINHA";
         bttBtnreservar_Internalname = "BTNRESERVAR";
         divTable1_Internalname = "TABLE1";
         edtavDocnro_Internalname = "vDOCNRO";
         edtavDvonrovolume_Internalname = "vDVONROVOLUME";
         // The combo internal names here carry no row suffix. The per-row Name values built in
         // init_web_controls add the row index to these same base strings.
         cmbavTidtipacervo_Internalname = "vTIDTIPACERVO";
         cmbavTidindmodopublicacao_Internalname = "vTIDINDMODOPUBLICACAO";
         edtavVnccodorigem_Internalname = "vVNCCODORIGEM";
         edtavNroartigo_Internalname = "vNROARTIGO";
         edtavVnccodorigemartigo_Internalname = "vVNCCODORIGEMARTIGO";
         edtavTipodocumento_Internalname = "vTIPODOCUMENTO";
         divTableinvisivel_Internalname = "TABLEINVISIVEL";
         divTable5_Internalname = "TABLE5";
         divTable13_Internalname = "TABLE13";
         // This block is the lower copy of the page-link bar. Its members mirror the upper set at
         // TEXTOPAGINACAO through PROXIMOGRUPO, and their names end in 1 or 2 so the two bars stay
         // distinct.
         lblTextopaginacao2_Internalname = "TEXTOPAGINACAO2";
         edtavGrupoanterior2_Internalname = "vGRUPOANTERIOR2";
         edtavDscpaginaumdoggrupo1_Internalname = "vDSCPAGINAUMDOGGRUPO1";
         edtavDscpaginadoisdogrupo1_Internalname = "vDSCPAGINADOISDOGRUPO1";
         edtavDscpaginatresdogrupo1_Internalname = "vDSCPAGINATRESDOGRUPO1";
         edtavDscpaginaquatrodogrupo1_Internalname = "vDSCPAGINAQUATRODOGRUPO1";
         edtavDscpaginacincodogrupo1_Internalname = "vDSCPAGINACINCODOGRUPO1";
         edtavDscpaginaseisdogrupo1_Internalname = "vDSCPAGINASEISDOGRUPO1";
         edtavDscpaginasetedogrupo1_Internalname = "vDSCPAGINASETEDOGRUPO1";
         edtavDscpaginaoitodogrupo1_Internalname = "vDSCPAGINAOITODOGRUPO1";
         edtavDscpaginanovedogrupo1_Internalname = "vDSCPAGINANOVEDOGRUPO1";
         edtavDscpaginadezdogrupo1_Internalname = "vDSCPAGINADEZDOGRUPO1";
         edtavProximogrupo2_Internalname = "vPROXIMOGRUPO2";
         divTable11_Internalname = "TABLE11";
         tblTablepaginacaodown_Internalname = "TABLEPAGINACAODOWN";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         // The results grid's internal name is set last, together with the form's. The grid's
         // display defaults are filled in by initialize_properties.
         subGridresultado_Internalname = "GRIDRESULTADO";
      }

      /// <summary>
      /// Sets the starting state of every control before the page is rendered. Most fields are set
      /// to visible and enabled (value 1), and Jsonclick strings are set empty. Some values are
      /// assigned twice with the same content, for example the Exemplares caption and the first
      /// text block caption, so either assignment can be changed without effect unless both are.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is set before any control property, followed by the internal-name
         // mapping. As a result, every later assignment in this method applies to controls that
         // already have their names.
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties();
         edtavTipodocumento_Jsonclick = "";
         edtavTipodocumento_Visible = 1;
         edtavVnccodorigemartigo_Jsonclick = "";
         edtavVnccodorigemartigo_Visible = 1;
         edtavNroartigo_Jsonclick = "";
         edtavNroartigo_Visible = 1;
         edtavNroartigo_Enabled = 1;
         edtavVnccodorigem_Jsonclick = "";
         edtavVnccodorigem_Visible = 1;
         edtavVnccodorigem_Enabled = 1;
         cmbavTidindmodopublicacao_Jsonclick = "";
         cmbavTidindmodopublicacao.Visible = 1;
         cmbavTidtipacervo_Jsonclick = "";
         cmbavTidtipacervo.Visible = 1;
         edtavDvonrovolume_Jsonclick = "";
         edtavDvonrovolume_Visible = 1;
         edtavDocnro_Jsonclick = "";
         edtavDocnro_Visible = 1;
         divTableinvisivel_Visible = 1;
         bttBtnreservar_Visible = 1;
         imgCestinha_Tooltiptext = "";
         lblTxtexemplares_Caption = "Exemplares:";
         lblTxtexemplares_Visible = 1;
         lblTextblock5_Caption = "Text Block";
         lblTextblock5_Visible = 1;
         lblTextblock4_Caption = "Text Block";
         lblTextblock4_Visible = 1;
         lblTextblock3_Caption = "Text Block";
         lblTextblock3_Visible = 1;
         lblTextblock2_Caption = "Text Block";
         lblTextblock2_Visible = 1;
         lblTextblock1_Caption = "Text Block";
         lblTextblock1_Visible = 1;
         lblTxtchamada_Caption = "Chamada:";
         edtavLinha_Visible = 1;
         edtavStatusassinatura_Jsonclick = "";
         edtavTipomaterial_Jsonclick = "";
         edtavTipomaterial_Visible = 1;
         edtavTitulosubtitulo_Visible = 1;
         imgImagemparalinks_Visible = 1;
         imgImagemparalinks_Linktarget = "";
         imgImagemparalinks_Link = "";
         imgImagemparalinks_Tooltiptext = "";
         imgImagemvinculosclips_Tooltiptext = "";
         imgImagemvinculosclips_Enabled = 1;
         imgImagemvinculosclips_Visible = 1;
         edtavImagemvinculos_Jsonclick = "";
         edtavImagemvinculos_Enabled = 1;
         edtavNrolinhaexibida_Jsonclick = "";
         edtavNrolinhaexibida_Visible = 1;
         // The grid's CSS class is set here, while its width, border and back-colour style are set
         // further down. All grid settings should be kept together when the grid look is changed.
         subGridresultado_Class = "FreeStyleGrid";
         edtavExpressaonovabusca_Jsonclick = "";
         edtavExpressaonovabusca_Enabled = 1;
         cmbavScrtidcod_Jsonclick = "";
         cmbavScrtidcod.Enabled = 1;
         edtavProximogrupo2_Jsonclick = "";
         edtavProximogrupo2_Enabled = 1;
         edtavDscpaginadezdogrupo1_Jsonclick = "";
         edtavDscpaginadezdogrupo1_Enabled = 1;
         edtavDscpaginanovedogrupo1_Jsonclick = "";
         edtavDscpaginanovedogrupo1_Enabled = 1;
         edtavDscpaginaoitodogrupo1_Jsonclick = "";
         edtavDscpaginaoitodogrupo1_Enabled = 1;
         edtavDscpaginasetedogrupo1_Jsonclick = "";
         edtavDscpaginasetedogrupo1_Enabled = 1;
         edtavDscpaginaseisdogrupo1_Jsonclick = "";
         edtavDscpaginaseisdogrupo1_Enabled = 1;
         edtavDscpaginacincodogrupo1_Jsonclick = "";
         edtavDscpaginacincodogrupo1_Enabled = 1;
         edtavDscpaginaquatrodogrupo1_Jsonclick = "";
         edtavDscpaginaquatrodogrupo1_Enabled = 1;
         edtavDscpaginatresdogrupo1_Jsonclick = "";
         edtavDscpaginatresdogrupo1_Enabled = 1;
         edtavDscpaginadoisdogrupo1_Jsonclick = "";
         edtavDscpaginadoisdogrupo1_Enabled = 1;
         edtavDscpaginaumdoggrupo1_Jsonclick = "";
         edtavDscpaginaumdoggrupo1_Enabled = 1;
         edtavGrupoanterior2_Jsonclick = "";
         edtavGrupoanterior2_Enabled = 1;
         // Each of the ten page links of the lower bar gets an ordinal tooltip, from first to
         // tenth page of the group. The previous and next group links get an empty tooltip.
         edtavDscpaginadezdogrupo1_Tooltiptext = "Décima página do grupo";
         edtavDscpaginanovedogrupo1_Tooltiptext = "Nona página do grupo";
         edtavDscpaginaoitodogrupo1_Tooltiptext = "Oitava página do grupo";
         edtavDscpaginasetedogrupo1_Tooltiptext = "Sétima página do grupo";
         edtavDscpaginaseisdogrupo1_Tooltiptext = "Sexta página do grupo";
         edtavDscpaginacincodogrupo1_Tooltiptext = "Quinta página do grupo";
         edtavDscpaginaquatrodogrupo1_Tooltiptext = "Quarta página do grupo";
         edtavDscpaginatresdogrupo1_Tooltiptext = "Terceira página do grupo";
         edtavDscpaginadoisdogrupo1_Tooltiptext = "Segunda página do grupo";
         edtavDscpaginaumdoggrupo1_Tooltiptext = "Primeira página do grupo";
         edtavProximogrupo2_Tooltiptext = "";
         edtavGrupoanterior2_Tooltiptext = "";
         // The reserve button and the export and reference images receive their captions and
         // tooltips here. The "Expressão" invite message is set on the new-search expression
         // field.
         bttBtnreservar_Caption = "Reservar";
         bttBtnreservar_Tooltiptext = "Clique aqui para abrir a tela de reservas";
         imgReferencia_Tooltiptext = "Exportar referência bibliográfica";
         imgExportar_tudo_Tooltiptext = "Exportar todo o resultado recuperado";
         imgExportar_pagina_Tooltiptext = "Exportar resultado exibido na página corrente";
         imgExportar_selecao_Tooltiptext = "Exportar linhas selecionadas para a cestinha";
         edtavExpressaonovabusca_Invitemessage = "Expressão";
         imgExecutar_consulta_Tooltiptext = "Executar nova consulta";
         tblResultado_Tooltiptext = "";
         edtavProximogrupo2_Visible = 1;
         edtavGrupoanterior2_Visible = 1;
         edtavDscpaginadezdogrupo1_Visible = 1;
         edtavDscpaginanovedogrupo1_Visible = 1;
         edtavDscpaginaoitodogrupo1_Visible = 1;
         edtavDscpaginasetedogrupo1_Visible = 1;
         edtavDscpaginaseisdogrupo1_Visible = 1;
         edtavDscpaginacincodogrupo1_Visible = 1;
         edtavDscpaginaquatrodogrupo1_Visible = 1;
         edtavDscpaginatresdogrupo1_Visible = 1;
         edtavDscpaginadoisdogrupo1_Visible = 1;
         edtavDscpaginaumdoggrupo1_Visible = 1;
         tblTablepaginacaodown_Visible = 1;
         lblTextopaginacao2_Caption = "TextoPaginacao";
         // Collapsing of the results grid is switched off with 0.
         subGridresultado_Allowcollapsing = 0;
         edtavTipodocumento_Enabled = 1;
         edtavVnccodorigemartigo_Enabled = 1;
         cmbavTidindmodopublicacao.Enabled = 1;
         cmbavTidtipacervo.Enabled = 1;
         edtavDvonrovolume_Enabled = 1;
         edtavDocnro_Enabled = 1;
         edtavDscquadroexemplares_Visible = 1;
         edtavDscquadroexemplares_Enabled = 1;
         lblTxtexemplares_Caption = "Exemplares:";
         lblTextblock1_Caption = "Text Block";
         lblTxtchamada_Caption = "Chamada:";
         edtavLinha_Enabled = 1;
         edtavStatusassinatura_Visible = 1;
         edtavStatusassinatura_Enabled = 1;
         edtavTipomaterial_Enabled = 1;
         edtavTitulosubtitulo_Enabled = 1;
         edtavImagemvinculos_Visible = 1;
         edtavNrolinhaexibida_Enabled = 1;
         // The grid is given width 100, border width 0 and back-colour style 3, and these values
         // are passed to the grid as they stand.
         subGridresultado_Width = 100;
         subGridresultado_Borderwidth = 0;
         subGridresultado_Backcolorstyle = 3;
         edtavIndprimeiracarga_Jsonclick = "";
         edtavIndprimeiracarga_Enabled = 1;
         edtavIndprimeiracarga_Visible = 1;
         edtavQtdpaginas_Jsonclick = "";
         edtavQtdpaginas_Enabled = 1;
         edtavQtdpaginas_Visible = 1;
         edtavNropaginaatual_Jsonclick = "";
         edtavNropaginaatual_Enabled = 1;
         edtavNropaginaatual_Visible = 1;
         edtavNropaginainiciogrupo_Jsonclick = "";
         edtavNropaginainiciogrupo_Enabled = 1;
         edtavNropaginainiciogrupo_Visible = 1;
         edtavProximogrupo_Jsonclick = "";
         // The upper bar repeats the lower bar's settings in a different order. Next group, the
         // ten page links, then previous group each get an empty Jsonclick, a tooltip, and enabled
         // and visible flags. Changing one bar without the other makes them differ.
         edtavProximogrupo_Tooltiptext = "";
         edtavProximogrupo_Enabled = 1;
         edtavProximogrupo_Visible = 1;
         edtavDscpaginadezdogrupo_Jsonclick = "";
         edtavDscpaginadezdogrupo_Tooltiptext = "Décima página do grupo";
         edtavDscpaginadezdogrupo_Enabled = 1;
         edtavDscpaginadezdogrupo_Visible = 1;
         edtavDscpaginanovedogrupo_Jsonclick = "";
         edtavDscpaginanovedogrupo_Tooltiptext = "Nona página do grupo";
         edtavDscpaginanovedogrupo_Enabled = 1;
         edtavDscpaginanovedogrupo_Visible = 1;
         edtavDscpaginaoitodogrupo_Jsonclick = "";
         edtavDscpaginaoitodogrupo_Tooltiptext = "Oitava página do grupo";
         edtavDscpaginaoitodogrupo_Enabled = 1;
         edtavDscpaginaoitodogrupo_Visible = 1;
         edtavDscpaginasetedogrupo_Jsonclick = "";
         edtavDscpaginasetedogrupo_Tooltiptext = "Sétima página do grupo";
         edtavDscpaginasetedogrupo_Enabled = 1;
         edtavDscpaginasetedogrupo_Visible = 1;
         edtavDscpaginaseisdogrupo_Jsonclick = "";
         edtavDscpaginaseisdogrupo_Tooltiptext = "Sexta página do grupo";
         edtavDscpaginaseisdogrupo_Enabled = 1;
         edtavDscpaginaseisdogrupo_Visible = 1;
         edtavDscpaginacincodogrupo_Jsonclick = "";
         edtavDscpaginacincodogrupo_Tooltiptext = "Quinta página do grupo";
         edtavDscpaginacincodogrupo_Enabled = 1;
         edtavDscpaginacincodogrupo_Visible = 1;
         edtavDscpaginaquatrodogrupo_Jsonclick = "";
         edtavDscpaginaquatrodogrupo_Tooltiptext = "Quarta página do grupo";
         edtavDscpaginaquatrodogrupo_Enabled = 1;
         edtavDscpaginaquatrodogrupo_Visible = 1;
         edtavDscpaginatresdogrupo_Jsonclick = "";
         edtavDscpaginatresdogrupo_Tooltiptext = "Terceira página do grupo";
         edtavDscpaginatresdogrupo_Enabled = 1;
         edtavDscpaginatresdogrupo_Visible = 1;
         edtavDscpaginadoisdogrupo_Jsonclick = "";
         edtavDscpaginadoisdogrupo_Tooltiptext = "Segunda página do grupo";
         edtavDscpaginadoisdogrupo_Enabled = 1;
         edtavDscpaginadoisdogrupo_Visible = 1;
         edtavDscpaginaumdoggrupo_Jsonclick = "";
         edtavDscpaginaumdoggrupo_Tooltiptext = "Primeira página do grupo";
         edtavDscpaginaumdoggrupo_Enabled = 1;
         edtavDscpaginaumdoggrupo_Visible = 1;
         edtavGrupoanterior_Jsonclick = "";
         edtavGrupoanterior_Tooltiptext = "";
         edtavGrupoanterior_Enabled = 1;
         edtavGrupoanterior_Visible = 1;
         lblTextopaginacao_Caption = "TextoPaginacao";
         // The link image and the title/subtitle field share the same tooltip, which invites
         // opening the document's details.
         edtavImagemvinculos_Tooltiptext = "Clique aqui para abrir os detalhes deste documento";
         edtavTitulosubtitulo_Tooltiptext = "Clique aqui para abrir os detalhes deste documento";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF read as an RGB value is white, and it is cast to int because Backcolor is
         // assigned an int.
         Form.Backcolor = (int)(0xFFFFFF);
         // The form caption "Resultado da consulta" is set here. The message list display mode is
         // set to 1 right after it.
         Form.Caption = "Resultado da consulta";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Returns false unconditionally, so the base GXDataArea is told this page does not support
      /// single-page-application handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each event's metadata is registered in two calls under the same key. The first call
      /// supplies the handler name and an empty iparms list, and the second closes the fragment
      /// with an empty oparms list. Together they read
      /// "{handler:'Validv_Docnro',iparms:[],oparms:[]}", so the two halves must stay paired and in
      /// this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_DOCNRO","{handler:'Validv_Docnro',iparms:[]");
         setEventMetadata("VALIDV_DOCNRO",",oparms:[]}");
         setEventMetadata("VALIDV_DVONROVOLUME","{handler:'Validv_Dvonrovolume',iparms:[]");
         setEventMetadata("VALIDV_DVONROVOLUME",",oparms:[]}");
         setEventMetadata("VALIDV_VNCCODORIGEM","{handler:'Validv_Vnccodorigem',iparms:[]");
         setEventMetadata("VALIDV_VNCCODORIGEM",",oparms:[]}");
         // The Validv_Tipodocumento handler is registered under the key "NULL" rather than under a
         // VALIDV_ name like the three entries above it.
         setEventMetadata("NULL","{handler:'Validv_Tipodocumento',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Releases resources at the end of the request in a fixed order. Buffered output is flushed
      /// first, then cursors are closed, and then connections are closed. Connections are closed
      /// only when IsMain is true, so a non-main instance leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         // The flush comes before any connection is closed, so output that is still buffered is
         // written while the context is fully usable.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup currently has no effect on any cursor.
      /// </summary>
      protected void CloseOpenCursors()
      {
      }
   }
}
