/*
 * Prepares the page state of belrovio, a GXDataArea. initialize gives every field its starting
 * value. It also builds the web form, the grid objects, fixed-size tables and a DataStoreProvider
 * whose buffer groups take the cursor results, and it leaves twelve controls disabled.
 * initialize_properties names each control through init_default_properties and sets its default
 * visibility, enabled flag, caption and the grid's look. init_web_controls names the combos and
 * fills the fixed option lists of the two per-row ones, InitializeDynEvents registers client
 * metadata for the validation handlers, and cleanup flushes output and releases connections.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Rest;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class belrovio : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Names the three combo controls and loads the fixed option lists of two of them. The two
      /// per-row combos get a name built from the current grid row suffix sGXsfl_26_idx, so that
      /// suffix has to be set for the row being drawn before this runs. The top combo keeps a fixed
      /// name. Each bound variable goes through getValidValue only when its combo has at least one
      /// item.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavScrtidcod.Name = "vSCRTIDCOD";
         cmbavScrtidcod.WebTags = "";
         // cmbavScrtidcod gets no items in this method, so this guard only passes if items were
         // added to it before the call. When it passes, the result is also handed to AssignAttri,
         // which the two row combos below never are.
         if ( cmbavScrtidcod.ItemCount > 0 )
         {
            AV145ScrTidCod = cmbavScrtidcod.getValidValue(AV145ScrTidCod);
            AssignAttri("", false, "AV145ScrTidCod", AV145ScrTidCod);
         }
         // Row-specific name: with sGXsfl_26_idx set to, for example, "0003", the control is named
         // "vTIDTIPACERVO_0003", so each grid row has its own control name. GXCCtl is a shared
         // scratch field and is overwritten for the next combo.
         GXCCtl = "vTIDTIPACERVO_" + sGXsfl_26_idx;
         cmbavTidtipacervo.Name = GXCCtl;
         cmbavTidtipacervo.WebTags = "";
         // Four fixed options. The first argument is the stored code and the second the text shown
         // to the user.
         cmbavTidtipacervo.addItem("B", "Bibliográfico", 0);
         cmbavTidtipacervo.addItem("A", "Arquivos", 0);
         cmbavTidtipacervo.addItem("M", "Museu", 0);
         cmbavTidtipacervo.addItem("T", "Técnico", 0);
         if ( cmbavTidtipacervo.ItemCount > 0 )
         {
            AV172TidTipAcervo = cmbavTidtipacervo.getValidValue(AV172TidTipAcervo);
         }
         GXCCtl = "vTIDINDMODOPUBLICACAO_" + sGXsfl_26_idx;
         cmbavTidindmodopublicacao.Name = GXCCtl;
         cmbavTidindmodopublicacao.WebTags = "";
         // Two options, S and N. As with the combo above, only AV171TidIndModoPublicacao is run
         // through getValidValue, and no AssignAttri call follows.
         cmbavTidindmodopublicacao.addItem("S", "Seriada", 0);
         cmbavTidindmodopublicacao.addItem("N", "Não seriada", 0);
         if ( cmbavTidindmodopublicacao.ItemCount > 0 )
         {
            AV171TidIndModoPublicacao = cmbavTidindmodopublicacao.getValidValue(AV171TidIndModoPublicacao);
         }
      }

      /// <summary>
      /// Maps each control field to the id string it uses in the page. All values are fixed
      /// literals, so every call yields the same names. The row combos get the bare names
      /// "vTIDTIPACERVO" and "vTIDINDMODOPUBLICACAO" here, while init_web_controls gives their Name
      /// a row suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         cmbavScrtidcod_Internalname = "vSCRTIDCOD";
         edtavExpressaonovabusca_Internalname = "vEXPRESSAONOVABUSCA";
         imgExecutar_consulta_Internalname = "EXECUTAR_CONSULTA";
         divTable12_Internalname = "TABLE12";
         lblTextosobreresultado_Internalname = "TEXTOSOBRERESULTADO";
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
         bttBtnreservar_Internalname = "BTNRESERVAR";
         divTable1_Internalname = "TABLE1";
         edtavDocnro_Internalname = "vDOCNRO";
         edtavDvonrovolume_Internalname = "vDVONROVOLUME";
         cmbavTidtipacervo_Internalname = "vTIDTIPACERVO";
         cmbavTidindmodopublicacao_Internalname = "vTIDINDMODOPUBLICACAO";
         edtavVnccodorigem_Internalname = "vVNCCODORIGEM";
         edtavNroartigo_Internalname = "vNROARTIGO";
         edtavVnccodorigemartigo_Internalname = "vVNCCODORIGEMARTIGO";
         edtavTipodocumento_Internalname = "vTIPODOCUMENTO";
         divTableinvisivel_Internalname = "TABLEINVISIVEL";
         divTable5_Internalname = "TABLE5";
         divTable13_Internalname = "TABLE13";
         divMaintable_Internalname = "MAINTABLE";
         // Form must already exist at this point. It is created in initialize, and a null Form
         // would throw NullReferenceException here.
         Form.Internalname = "FORM";
         subGridresultado_Internalname = "GRIDRESULTADO";
      }

      /// <summary>
      /// Puts every control into its default state: theme, internal names, then visibility, enabled
      /// flags, empty Jsonclick strings, captions, grid look and finally the form itself.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         // Runs before the property assignments below and writes to Form, so initialize has to
         // have run before this method.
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
         // The two row combos are objects, so their Visible and Enabled flags are set on the
         // object itself. The other edit controls keep these flags in separate int fields such as
         // edtavDocnro_Visible.
         cmbavTidindmodopublicacao.Visible = 1;
         cmbavTidtipacervo_Jsonclick = "";
         cmbavTidtipacervo.Visible = 1;
         edtavDvonrovolume_Jsonclick = "";
         edtavDvonrovolume_Visible = 1;
         edtavDocnro_Jsonclick = "";
         edtavDocnro_Visible = 1;
         divTableinvisivel_Visible = 1;
         bttBtnreservar_Visible = 1;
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
         // The result grid gets the "FreeStyleGrid" class and Allowcollapsing 0.
         subGridresultado_Class = "FreeStyleGrid";
         tblResultado_Tooltiptext = "";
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
         // Grid defaults are width 100, border width 0 and back-color style 3. They are plain
         // numbers handed on to the grid.
         subGridresultado_Width = 100;
         subGridresultado_Borderwidth = 0;
         subGridresultado_Backcolorstyle = 3;
         lblTextosobreresultado_Caption = "Informações sobre o resultado da consulta";
         edtavExpressaonovabusca_Jsonclick = "";
         edtavExpressaonovabusca_Enabled = 1;
         cmbavScrtidcod_Jsonclick = "";
         cmbavScrtidcod.Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is 16777215, the RGB value for white, cast to int for the form background.
         // Textcolor 0 is black in the same encoding.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Dispositivo móvel resultado da consulta";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Returns false in every case, so the base class is told this page does not support SPA
      /// mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers client metadata for four validation handlers. Each event name is registered
      /// twice. The first fragment opens the object with the handler name and an empty iparms list,
      /// and the second closes it with an empty oparms list. For the first pair the two together
      /// read {handler:'Validv_Docnro',iparms:[],oparms:[]}. Within a pair the opening fragment
      /// must come first, or the text for that event would not form a complete object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_DOCNRO","{handler:'Validv_Docnro',iparms:[]");
         setEventMetadata("VALIDV_DOCNRO",",oparms:[]}");
         setEventMetadata("VALIDV_DVONROVOLUME","{handler:'Validv_Dvonrovolume',iparms:[]");
         setEventMetadata("VALIDV_DVONROVOLUME",",oparms:[]}");
         setEventMetadata("VALIDV_VNCCODORIGEM","{handler:'Validv_Vnccodorigem',iparms:[]");
         setEventMetadata("VALIDV_VNCCODORIGEM",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Tipodocumento',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Releases request resources in a fixed order: buffered output is flushed first, then
      /// cursors are closed. The context's connections are closed only when IsMain is true, so an
      /// instance with IsMain false leaves them open.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the starting value of every field. Strings become empty, dates become
      /// DateTime.MinValue, and collections, grid objects, the web form, fixed-size arrays and the
      /// data-store provider with its cursor buffers are all created. The method ends by clearing
      /// the Enabled flag of twelve controls.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV166TidCod = "";
         wcpOAV75IdiCod = "";
         wcpOAV176TipCons1 = "";
         wcpOAV65Expressao1 = "";
         wcpOAV177TipCons2 = "";
         wcpOAV66Expressao2 = "";
         wcpOAV123ParmTipOrdenacao = "";
         wcpOAV9booleana = "";
         wcpOAV179TipPesquisa = "";
         wcpOAV81IncluiPeriodico = "";
         wcpOAV175TipAcervo = "";
         wcpOAV85IndDeveTerExemplar = "";
         wcpOAV86IndDeveTerVinculo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A500DocDesL1Ti = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV95IndPrimeiraCarga = "";
         AV181TiuCod = "";
         AV161TemErro = "";
         Gx_msg = "";
         AV22CodIdiomaLeitor = "";
         AV108NomSessaoTotal = "";
         // Created empty with its item type name and "Multiacervo" as arguments, the same pattern
         // used for the other GXBaseCollection fields below.
         AV142RolLinhasRecuperadas = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "Multiacervo");
         AV112NroEdicao = "";
         AV162TextoAux = "";
         AV17ChamadaCodAssunto = "";
         AV18ChamadaCodAutor = "";
         AV19ChamadaDscComplemento = "";
         AV20ChamadaOutrasIndicacoes = "";
         AV34DscChamada = "";
         A506DocInd1 = "";
         A1TidCod = "";
         AV170TidIndExibirUrl = "";
         AV167TidCod1CampoAExibir = "";
         AV168TidCod2CampoAExibir = "";
         AV173TidTipColunaChamada = "";
         A942TidDes = "";
         A1100TidTipAcer = "";
         A945TidIndModo = "";
         AV23CodProprietarioAux = "";
         AV183TpaCodAux = "";
         AV61DscSituacaoPeriodico = "";
         A15DocIndRote = "";
         AV32DoeCodProprietario = "";
         AV182TpaCod = "";
         // Date fields start at DateTime.MinValue because DateTime is a value type and cannot be
         // null. The matching cursor buffer H00P86_A105DitDatPubl starts the same way.
         A105DitDatPubl = DateTime.MinValue;
         A487DitNroVolu = "";
         A486DitNroTomo = "";
         A489DitValExte = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         AV76IdItem = "";
         AV193UsbCod = "";
         A37DviTipArqu = "";
         A38DviNomArqu = "";
         A539DviDesVinc = "";
         AV107NomSessaoPagina = "";
         // A second collection of the same item type as AV142RolLinhasRecuperadas, created as a
         // separate object.
         AV141RolLinhasPagina = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "Multiacervo");
         AV25CodTipDoc = "";
         A195VncCodOrig = "";
         A1042VncIndRese = "";
         A1041VncCodExte = "";
         A1044VncValCont = "";
         AV109NomWebSession = "";
         AV35DscChamadaGeral = "";
         AV163TextoAux2000 = "";
         AV164TextoCheio = "";
         AV11CampoParaExibir = "";
         AV210IndProximoDestino = "";
         GX_FocusControl = "";
         // Form is created here. init_default_properties and initialize_properties both write to
         // it, so neither may run before this line.
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         AV145ScrTidCod = "";
         AV67ExpressaoNovaBusca = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgExecutar_consulta_Jsonclick = "";
         lblTextosobreresultado_Jsonclick = "";
         GridresultadoContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridresultado_Header = "";
         GridresultadoColumn = new GXWebColumn();
         AV79ImagemVinculos = "";
         AV180TituloSubtitulo = "";
         AV178TipoMaterial = "";
         AV151StatusAssinatura = "";
         AV99Linha = "";
         AV59DscQuadroExemplares = "";
         AV172TidTipAcervo = "";
         AV171TidIndModoPublicacao = "";
         AV199VncCodOrigem = "";
         AV200VncCodOrigemArtigo = "";
         AV205TipoDocumento = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         l500DocDesL1Ti = "";
         // Each H00P8x buffer is created with a single element per column. Its slot in the buffer
         // groups passed to DataStoreProvider below decides which cursor column it receives.
         H00P82_A500DocDesL1Ti = new string[] {""} ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV71GrupoAnterior = "";
         AV72GrupoAnterior2 = "";
         AV132ProximoGrupo = "";
         AV133ProximoGrupo2 = "";
         AV92IndModeloApresentacao = "";
         AV94IndOrigem = "";
         AV5Achoudoc = "";
         AV194UsbNom = "";
         AV184TxtAux250a = "";
         AV185TxtAux250b = "";
         H00P83_A947TidIndRecu = new string[] {""} ;
         H00P83_A1TidCod = new string[] {""} ;
         H00P83_A942TidDes = new string[] {""} ;
         A947TidIndRecu = "";
         GXt_char1 = "";
         AV213TipoFiltroRI = "";
         AV212RolColecoes = new GxSimpleCollection<int>();
         // Fixed arrays of 9999 slots, with valid indexes 0 to 9998, allocated at full size here.
         // An index of 9999 or more throws IndexOutOfRangeException.
         AV195VetDocNro = new int[9999];
         AV197VetNroFasciculo = new int[9999];
         AV196VetNroArtigo = new short[9999];
         AV60DscResultadoExibido = "";
         AV31DocNroChr = "";
         AV26CvdValConteudo = "";
         AV29DisTipEntidadeExterna = "";
         AV144ScdCodEntidade = "";
         AV62DscTitulo = "";
         AV27DesSubTitulo = "";
         H00P84_A5DocNro = new int[1] ;
         H00P84_A506DocInd1 = new string[] {""} ;
         H00P84_A1TidCod = new string[] {""} ;
         H00P84_A942TidDes = new string[] {""} ;
         H00P84_A1100TidTipAcer = new string[] {""} ;
         H00P84_n1100TidTipAcer = new bool[] {false} ;
         H00P84_A945TidIndModo = new string[] {""} ;
         AV16Chamada = "";
         AV169TidDes = "";
         AV105NomAutor = "";
         AV93IndNegrito = "";
         AV96IndSaida = "";
         AV89IndImpExeAux = "";
         // AV152TabAgrup and AV157TabRepCamp are numeric arrays whose slots already start at zero.
         // Only the string tables need an explicit fill loop.
         AV152TabAgrup = new short[1000] ;
         AV154TabCodigo = new string [1000] ;
         // GX_I runs from 1 to 1000 and writes index GX_I-1, so GX_I=1 fills slot 0 and GX_I=1000
         // fills slot 999. All 1000 slots become empty strings instead of null, and the same
         // pattern repeats for the five tables below.
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I++ )
         {
            AV154TabCodigo[GX_I-1] = "";
         }
         AV153TabCodEntidade = new string [1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I++ )
         {
            AV153TabCodEntidade[GX_I-1] = "";
         }
         AV159TabTipEntidade = new string [1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I++ )
         {
            AV159TabTipEntidade[GX_I-1] = "";
         }
         AV155TabConteud = new string [1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I++ )
         {
            AV155TabConteud[GX_I-1] = "";
         }
         AV156TabMostrou = new string [1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I++ )
         {
            AV156TabMostrou[GX_I-1] = "";
         }
         AV158TabRotulo = new string [1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I++ )
         {
            AV158TabRotulo[GX_I-1] = "";
         }
         AV157TabRepCamp = new short[1000] ;
         AV150SdtRolQuadroExemplares = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV129PerDesAbrevTitulo = "";
         H00P85_A5DocNro = new int[1] ;
         H00P85_A15DocIndRote = new string[] {""} ;
         H00P85_A1TidCod = new string[] {""} ;
         H00P85_A942TidDes = new string[] {""} ;
         H00P85_A945TidIndModo = new string[] {""} ;
         AV130PerDesLongoTitulo = "";
         AV88IndImpExe = "";
         H00P86_A22DvoNroVolu = new int[1] ;
         H00P86_A5DocNro = new int[1] ;
         H00P86_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         H00P86_A487DitNroVolu = new string[] {""} ;
         H00P86_A486DitNroTomo = new string[] {""} ;
         H00P86_A489DitValExte = new string[] {""} ;
         H00P86_A483DitAnoEdic = new string[] {""} ;
         H00P86_A485DitNroEdic = new string[] {""} ;
         AV90IndImprimeNroItem = "";
         AV91IndImprimePeriodo = "";
         AV36DscEdicaoAnoPublicacao = "";
         AV165TextoTooltiptextDetalhes = "";
         AV83IndAchouVinculo = "";
         AV204ValUrlBibliotecaDigital = "";
         H00P87_A37DviTipArqu = new string[] {""} ;
         H00P87_A35DviNroItem = new int[1] ;
         H00P87_A5DocNro = new int[1] ;
         H00P87_A38DviNomArqu = new string[] {""} ;
         H00P87_A539DviDesVinc = new string[] {""} ;
         H00P87_A36DviNroVinc = new short[1] ;
         AV192UrlVinculo856 = "";
         AV203Window = new GeneXus.Application.GXWindow();
         AV58DscQtdVinculos = "";
         AV98IndTemVinculoParaResultadoConsulta = "";
         AV10CaminhoImagemCapaDocumento = "";
         AV191UrlImagemCapaDocumento = "";
         // The file object is built on context.GetPhysicalPath(), so it starts from the
         // application's physical path.
         AV69File = new GxFile(context.GetPhysicalPath());
         AV223Imagemvinculos_GXI = "";
         H00P88_A194VncNro = new int[1] ;
         H00P88_A1041VncCodExte = new string[] {""} ;
         H00P88_A1042VncIndRese = new string[] {""} ;
         H00P88_A195VncCodOrig = new string[] {""} ;
         H00P88_A1043VncNomArqu = new string[] {""} ;
         H00P88_A1044VncValCont = new string[] {""} ;
         A1044VncValCont_Filetype = "";
         A1043VncNomArqu = "";
         A1044VncValCont_Filename = "";
         AV64EditorImagens = new SdtIgImageEditor(context);
         AV128PathArquivoTemporario = "";
         AV190UrlArquivoTemporario = "";
         AV104NomArquivo = "";
         AV127PathArquivoMiniatura = "";
         AV189UrlArquivoMiniatura = "";
         // A single SdtSdtItemDeDocumento item, the same type that the two row collections above
         // hold.
         AV100LinhaRecuperada = new SdtSdtItemDeDocumento(context);
         AV198VezNrUm = "";
         AV12Caracter = "";
         AV21CodCampo = "";
         AV24CodSubcampo = "";
         AV148SdtRolCamposDocumento = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "Multiacervo");
         AV131PrimeiraOcorrencia = "";
         AV146SdtItemCamposDocumento = new SdtSdtCamposMarc(context);
         AV97IndSituacaoPeriodico = "";
         AV201VncValConteudo = "";
         H00P89_A194VncNro = new int[1] ;
         H00P89_A1042VncIndRese = new string[] {""} ;
         H00P89_A195VncCodOrig = new string[] {""} ;
         H00P89_A1043VncNomArqu = new string[] {""} ;
         H00P89_A1041VncCodExte = new string[] {""} ;
         H00P89_A1044VncValCont = new string[] {""} ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GridresultadoRow = new GXWebRow();
         subGridresultado_Linesclass = "";
         ROClassString = "";
         imgImagemvinculosclips_Jsonclick = "";
         lblTxtchamada_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTxtexemplares_Jsonclick = "";
         bttBtnreservar_Jsonclick = "";
         GXCCtl = "";
         // The order of the buffer groups here must match the order of the cursor definitions in
         // belrovio__default: group 0 feeds the first cursor, group 1 the second, and so on. Within
         // each group, the arrays must follow that cursor's column order. Reordering either side
         // fills fields with the wrong columns.
         pr_default = new DataStoreProvider(context, new belrovio__default(),
            new Object[][] {
                new Object[] {
               H00P82_A500DocDesL1Ti
               }
               , new Object[] {
               H00P83_A947TidIndRecu, H00P83_A1TidCod, H00P83_A942TidDes
               }
               , new Object[] {
               H00P84_A5DocNro, H00P84_A506DocInd1, H00P84_A1TidCod, H00P84_A942TidDes, H00P84_A1100TidTipAcer, H00P84_n1100TidTipAcer, H00P84_A945TidIndModo
               }
               , new Object[] {
               H00P85_A5DocNro, H00P85_A15DocIndRote, H00P85_A1TidCod, H00P85_A942TidDes, H00P85_A945TidIndModo
               }
               , new Object[] {
               H00P86_A22DvoNroVolu, H00P86_A5DocNro, H00P86_A105DitDatPubl, H00P86_A487DitNroVolu, H00P86_A486DitNroTomo, H00P86_A489DitValExte, H00P86_A483DitAnoEdic, H00P86_A485DitNroEdic
               }
               , new Object[] {
               H00P87_A37DviTipArqu, H00P87_A35DviNroItem, H00P87_A5DocNro, H00P87_A38DviNomArqu, H00P87_A539DviDesVinc, H00P87_A36DviNroVinc
               }
               , new Object[] {
               H00P88_A194VncNro, H00P88_A1041VncCodExte, H00P88_A1042VncIndRese, H00P88_A195VncCodOrig, H00P88_A1043VncNomArqu, H00P88_A1044VncValCont
               }
               , new Object[] {
               H00P89_A194VncNro, H00P89_A1042VncIndRese, H00P89_A195VncCodOrig, H00P89_A1043VncNomArqu, H00P89_A1041VncCodExte, H00P89_A1044VncValCont
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // These twelve Enabled flags are cleared after the provider is built.
         // initialize_properties sets the same flags to 1, so the value that holds depends on
         // which of the two methods runs last. Changing either list alone changes which controls
         // the page leaves editable.
         edtavNrolinhaexibida_Enabled = 0;
         edtavTitulosubtitulo_Enabled = 0;
         edtavTipomaterial_Enabled = 0;
         edtavStatusassinatura_Enabled = 0;
         edtavLinha_Enabled = 0;
         edtavDscquadroexemplares_Enabled = 0;
         edtavDocnro_Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         cmbavTidtipacervo.Enabled = 0;
         cmbavTidindmodopublicacao.Enabled = 0;
         edtavVnccodorigemartigo_Enabled = 0;
         edtavTipodocumento_Enabled = 0;
      }

   }

}
