/*
 * Puts an elneria page object into a known starting state. initialize gives each string field it
 * lists an empty value and each listed date field DateTime.MinValue. It creates the web form,
 * three grids with their row and column objects, and two message lists. It allocates the
 * fixed-size work arrays and the one-element fetch buffers, then wires those buffers into
 * pr_default, whose positional layout must match the query definitions in elneria__default. Last,
 * it clears the context error code and disables seven edit controls.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.Common;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class elneria : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Override of the GXDataArea initialize hook. Strings get "" rather than null, and dates get
      /// DateTime.MinValue as their empty value, so a later read of any field listed here finds a
      /// value instead of null. Numeric fields keep the C# default of zero unless set below.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV136ParTipForm = "";
         wcpOAV88IndOrigem = "";
         wcpOAV191TidIndModoPublicacao = "";
         wcpOAV79IndModeloApresentacao = "";
         // gxfirstwebparm and its _bkp copy both start empty, so comparing one with the other
         // gives equality until something assigns a new value.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV223VncCodOrigem = "";
         GX_FocusControl = "";
         // The form and the three grid containers are allocated here, and the grids are bound to
         // the current context, so code that runs after initialize finds them ready without a null
         // check.
         Form = new GXWebForm();
         sPrefix = "";
         Grid2Container = new GXWebGrid( context);
         sStyleString = "";
         Grid1Container = new GXWebGrid( context);
         Grid4Container = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1044VncValCont = "";
         GXCCtl = "";
         GXCCtlgxBlob = "";
         // DateTime.MinValue serves as the empty date for this field and for every other DateTime
         // field below. That includes the single element of the H008G16 and H008G17 date buffers.
         AV19CmtDthRegistro = (DateTime)(DateTime.MinValue);
         AV20CmtNomLeitor = "";
         AV18CmtDscComentario = "";
         AV164RotuloCampo = "";
         AV105Linha = "";
         scmdbuf = "";
         // Buffers named H008G plus a number each hold the columns of one query. Every buffer is a
         // one-element array. String buffers get "" in that element up front, while int, short and
         // long buffers start at zero from the array default and bool buffers are written out as
         // false.
         H008G2_A1042VncIndRese = new string[] {""} ;
         H008G2_A1043VncNomArqu = new string[] {""} ;
         H008G2_A1041VncCodExte = new string[] {""} ;
         H008G2_A194VncNro = new int[1] ;
         H008G2_A195VncCodOrig = new string[] {""} ;
         H008G2_A1044VncValCont = new string[] {""} ;
         A1042VncIndRese = "";
         A1043VncNomArqu = "";
         edtVncValCont_Filename = "";
         A1041VncCodExte = "";
         A195VncCodOrig = "";
         AV56DscTextoFolksonomia = "";
         AV49DscAvaliacoes = "";
         AV52DscNovoComentario = "";
         AV54DscQtdComentarios = "";
         AV120NomArquivo = "";
         AV206UsbCod = "";
         AV17CfgValCont = "";
         AV15CfgLinguagemWeb = "";
         AV207UsbNom = "";
         AV196TipMailBiblioteca = "";
         AV89IndPedeSenhaLeitor = "";
         AV91IndRenovacaoLiberada = "";
         AV73IndDsiLiberado = "";
         AV95IndVerConexao = "";
         AV90IndPodeMudarEmail = "";
         AV70IndBibliogLiberada = "";
         AV75IndFolksonomiaLiberada = "";
         AV81IndMostraLegislacao = "";
         AV82IndMostraThesaurus = "";
         AV80IndMostraAPP = "";
         AV229IndExibeCamposMarc = "";
         AV230IndExibeComentarios = "";
         AV231IndExibeRegistroContato = "";
         AV232IdiomaPadrao = "";
         AV233IndMostraConsultaCategoria = "";
         AV234IndExibeConsultaPorArquivo = "";
         AV236IndExibeCarteiraLeitor = "";
         AV240IndLoginLeitorLiberadoViaEmail = "";
         // Nine int slots, indices 0 to 8. Since int elements start at zero, this array needs no
         // fill loop, unlike the string tables further down.
         AV226Vt1NroSeqComentarios = new int[9] ;
         AV107LinkAnexo = "";
         H008G3_A3ParCod = new short[1] ;
         H008G3_A715ParCampo1L = new string[] {""} ;
         A715ParCampo1L = "";
         AV74IndEstatAtivada = "";
         AV32DatAquisIni = (DateTime)(DateTime.MinValue);
         AV31DatAquisFim = (DateTime)(DateTime.MinValue);
         AV197TpaCod = "";
         AV47DoeCodProp = "";
         AV139PrgChamador = "";
         AV184TextoAux = "";
         AV185TextoCheio = "";
         AV219VezNrUm = "";
         AV9Caracter = "";
         AV58EtiqAnt = "";
         AV84IndMostrou6xx = "";
         AV83IndMostrou5xx = "";
         AV209ValQuebraLinha = "";
         AV87IndNomeCod = "";
         AV69IndAchouDoc = "";
         H008G4_A1TidCod = new string[] {""} ;
         H008G4_A2IdiCod = new string[] {""} ;
         // H008G4_n2IdiCod sits directly after H008G4_A2IdiCod in this query's buffer list. The
         // same pairing appears for H008G14_n1117DviDscURL with H008G14_A1117DviDscURL, and
         // pr_default keeps both pairs adjacent.
         H008G4_n2IdiCod = new bool[] {false} ;
         H008G4_A5DocNro = new int[1] ;
         H008G4_A947TidIndRecu = new string[] {""} ;
         H008G4_A13DocCodAssu = new string[] {""} ;
         H008G4_A943TidIndAnot = new string[] {""} ;
         H008G4_A939TidCodDici = new string[] {""} ;
         H008G4_A942TidDes = new string[] {""} ;
         H008G4_A505DocDesSecT = new string[] {""} ;
         H008G4_A498DocDesEqui = new string[] {""} ;
         H008G4_A668IdiDes = new string[] {""} ;
         H008G4_A502DocDesNotG = new string[] {""} ;
         H008G4_A495DocDesBibl = new string[] {""} ;
         H008G4_A945TidIndModo = new string[] {""} ;
         A1TidCod = "";
         A2IdiCod = "";
         A947TidIndRecu = "";
         A13DocCodAssu = "";
         A943TidIndAnot = "";
         A939TidCodDici = "";
         A942TidDes = "";
         A505DocDesSecT = "";
         A498DocDesEqui = "";
         A668IdiDes = "";
         A502DocDesNotG = "";
         A495DocDesBibl = "";
         A945TidIndModo = "";
         AV190TidIndAnotacaoRemotaLiberada = "";
         AV189TidCodDicionarioMarc = "";
         AV50DscChamada = "";
         AV24CodProprietarioAux = "";
         AV198TpaCodAux = "";
         AV93IndSaida = "";
         H008G5_A5DocNro = new int[1] ;
         H008G5_A46DntNroSequ = new short[1] ;
         H008G5_A491DntDesFisi = new string[] {""} ;
         H008G5_A492DntDesTitu = new string[] {""} ;
         A491DntDesFisi = "";
         A492DntDesTitu = "";
         AV142PrimAutor = "";
         H008G6_A47DtaNroSequ = new short[1] ;
         H008G6_A41AutNro = new int[1] ;
         H008G6_A5DocNro = new int[1] ;
         H008G6_A46DntNroSequ = new short[1] ;
         H008G6_A536DtaTipResp = new string[] {""} ;
         H008G6_A386AutNom = new string[] {""} ;
         A536DtaTipResp = "";
         A386AutNom = "";
         H008G7_A45PchNro = new int[1] ;
         H008G7_A5DocNro = new int[1] ;
         H008G7_A465PchDes = new string[] {""} ;
         H008G7_A44DpcNroSeq = new short[1] ;
         A465PchDes = "";
         H008G8_A5DocNro = new int[1] ;
         H008G8_A534DonDesLinh = new string[] {""} ;
         H008G8_A39DonNroSeq = new short[1] ;
         A534DonDesLinh = "";
         AV86IndNegrito = "";
         AV77IndImpExeAux = "";
         // The Tab arrays are parallel tables of 1000 entries each. The short arrays AV169TabAgrup
         // and AV175TabRepCamp rely on the default of zero. The six string arrays need the loops
         // below, because a new string[] holds null in every slot.
         AV169TabAgrup = new short[1000] ;
         AV171TabCodigo = new string[1000] ;
         // GX_I counts from 1 while C# arrays start at 0, hence the GX_I-1 index. GX_I = 1 writes
         // slot 0 and GX_I = 1000 writes slot 999, so each loop covers exactly the 1000 slots with
         // no out-of-range write. GX_I is a field, so it is left at 1001 after the loop.
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
         {
            AV171TabCodigo[GX_I-1] = "";
         }
         AV170TabCodEntidade = new string[1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
         {
            AV170TabCodEntidade[GX_I-1] = "";
         }
         AV177TabTipEntidade = new string[1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
         {
            AV177TabTipEntidade[GX_I-1] = "";
         }
         AV172TabConteud = new string[1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
         {
            AV172TabConteud[GX_I-1] = "";
         }
         AV174TabMostrou = new string[1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
         {
            AV174TabMostrou[GX_I-1] = "";
         }
         AV176TabRotulo = new string[1000] ;
         for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
         {
            AV176TabRotulo[GX_I-1] = "";
         }
         // AV175TabRepCamp is sized to the same 1000 as the other Tab arrays, so an index that is
         // valid for one Tab array is valid for all of them.
         AV175TabRepCamp = new short[1000] ;
         AV59EtiqAtual = "";
         AV186TextoLongo = "";
         AV85IndMostrou8xx = "";
         AV187TextoLongoAux = "";
         H008G9_A453CvdValCont = new string[] {""} ;
         H008G9_A251CvdNro = new int[1] ;
         A453CvdValCont = "";
         AV124NomPrograma = "";
         AV199TxtAux250a = "";
         AV200TxtAux250b = "";
         AV53DscParametros = "";
         // This builds an empty collection of SdtSdtCamposDoDocumento items using the context.
         // AV167SdtItemCampos is a separate single item of the same type, and creating it here
         // adds nothing to the collection.
         AV168SdtRolCampos = new GXBaseCollection<SdtSdtCamposDoDocumento>( context, "SdtCamposDoDocumento", "Multiacervo");
         AV167SdtItemCampos = new SdtSdtCamposDoDocumento(context);
         H008G10_A5DocNro = new int[1] ;
         H008G10_A243CedNroSeqC = new short[1] ;
         H008G10_A244CedNroRepC = new short[1] ;
         H008G10_A242CedNroArti = new short[1] ;
         H008G10_A241CedNroItem = new int[1] ;
         H008G10_A417CedVal1Ind = new string[] {""} ;
         A417CedVal1Ind = "";
         H008G11_A199DicNroSequ = new short[1] ;
         H008G11_A198DicTipMate = new string[] {""} ;
         H008G11_A201DicNroEtiq = new string[] {""} ;
         H008G11_A470DicNomRotu = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         A470DicNomRotu = "";
         AV38DicNroEtiqueta = "";
         AV193TipConsulta = "";
         AV60ExpressaoConsulta = "";
         // AV227Vt2TxtRetorno has 999 slots, one fewer than the Tab arrays. It is filled the same
         // way: GX_I runs from 1 to 999 and writes slots 0 to 998.
         AV227Vt2TxtRetorno = new string[999] ;
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
         {
            AV227Vt2TxtRetorno[GX_I-1] = "";
         }
         AV238TipOrdenacao = "";
         AV192TipCod = "";
         AV98LglDatAssinatura = (DateTime)(DateTime.MinValue);
         AV100LglDatEdicao = (DateTime)(DateTime.MinValue);
         AV101LglDatPublicacao = (DateTime)(DateTime.MinValue);
         AV99LglDatAtualizacao = (DateTime)(DateTime.MinValue);
         AV102LglIndSituacao = "";
         AV194TipDes = "";
         AV145PrimeiroArquivo = "";
         H008G14_A36DviNroVinc = new short[1] ;
         H008G14_A5DocNro = new int[1] ;
         H008G14_A35DviNroItem = new int[1] ;
         H008G14_A37DviTipArqu = new string[] {""} ;
         H008G14_A38DviNomArqu = new string[] {""} ;
         H008G14_A539DviDesVinc = new string[] {""} ;
         H008G14_A1117DviDscURL = new string[] {""} ;
         H008G14_n1117DviDscURL = new bool[] {false} ;
         A37DviTipArqu = "";
         A38DviNomArqu = "";
         A539DviDesVinc = "";
         A1117DviDscURL = "";
         AV106Link = "";
         AV72IndContarTodasReservas = "";
         AV55DscSituacaoReservas = "";
         AV195TipFiltroData = "";
         AV112LocNomAnt = "";
         AV162RolProprietario = "";
         AV163RolTipAquisicao = "";
         AV160RolCategoriaEmprestimo = "";
         // There are eight parallel Vet arrays of 9999 entries each. The four numeric ones stay
         // zero-filled. Each of the four string ones gets its own 9999-pass loop, so this block
         // alone performs 4 × 9999 = 39996 string assignments every time initialize runs.
         AV217VetUndCod = new short[9999] ;
         AV213VetNroExemplar = new short[9999] ;
         AV214VetNroItem = new int[9999] ;
         AV215VetNroTombo = new int[9999] ;
         AV211VetIdItem = new string[9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
         {
            AV211VetIdItem[GX_I-1] = "";
         }
         AV210VetCaeNom = new string[9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
         {
            AV210VetCaeNom[GX_I-1] = "";
         }
         AV212VetLocNom = new string[9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
         {
            AV212VetLocNom[GX_I-1] = "";
         }
         AV216VetTemDescricao = new string[9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
         {
            AV216VetTemDescricao[GX_I-1] = "";
         }
         H008G15_A16UndCod = new short[1] ;
         H008G15_A987UndNomComp = new string[] {""} ;
         A987UndNomComp = "";
         AV36DesRotulo = "";
         AV65IdItem = "";
         AV132NroTomboChr = "";
         AV111LocNom = "";
         AV182TemErro = "";
         Gx_msg = "";
         AV181TemEmprest = "";
         // The H008G16 buffers mix long, int, short, string and DateTime element types. Their
         // order in the pr_default list below follows this declaration order exactly, from
         // A61EptNroSequ to A579EpiDatDevP.
         H008G16_A61EptNroSequ = new long[1] ;
         H008G16_A5DocNro = new int[1] ;
         H008G16_A63EpiNroTomb = new int[1] ;
         H008G16_A66EpiIndDevo = new string[] {""} ;
         H008G16_A23DvoNroTomo = new short[1] ;
         H008G16_A22DvoNroVolu = new int[1] ;
         H008G16_A17DoeNroSequ = new short[1] ;
         H008G16_A16UndCod = new short[1] ;
         H008G16_A52UsbCod = new string[] {""} ;
         H008G16_A888UsbNom = new string[] {""} ;
         H008G16_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         A66EpiIndDevo = "";
         A52UsbCod = "";
         A888UsbNom = "";
         A579EpiDatDevP = (DateTime)(DateTime.MinValue);
         AV66IdUsuario = "";
         AV37DesVolume = "";
         AV183Texto100 = "";
         AV43DocDatHoraRegistro = (DateTime)(DateTime.MinValue);
         AV239TiuCod = "";
         H008G17_A234CmtNroSequ = new int[1] ;
         H008G17_A5DocNro = new int[1] ;
         H008G17_A235CmtDthRegi = new DateTime[] {DateTime.MinValue} ;
         H008G17_A428CmtCodLeit = new string[] {""} ;
         H008G17_A429CmtDscCome = new string[] {""} ;
         A235CmtDthRegi = (DateTime)(DateTime.MinValue);
         A428CmtCodLeit = "";
         A429CmtDscCome = "";
         GXt_char1 = "";
         TempTags = "";
         subGrid2_Linesclass = "";
         // Each grid gets one reusable GXWebColumn here and one GXWebRow further down, and its
         // lines-class string starts empty.
         Grid2Column = new GXWebColumn();
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         // The click-script strings for the labels, images and buttons all start empty, so a
         // control whose script is never assigned carries "".
         lblTextblock2_Jsonclick = "";
         subGrid4_Linesclass = "";
         Grid4Column = new GXWebColumn();
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgComentar_Jsonclick = "";
         imgGostei_Jsonclick = "";
         imgNaogostei_Jsonclick = "";
         bttButton4_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttButton7_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttButton10_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two distinct msglist instances, so a message added to one
         // does not appear in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid2Row = new GXWebRow();
         ROClassString = "";
         // The auxiliary blob file object is created from the physical path that the context
         // reports, which ties it to the running application's location on disk.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         Grid1Row = new GXWebRow();
         Grid4Row = new GXWebRow();
         // Each inner array lists the fetch buffers of one query, in the order elneria__default
         // declares its cursors, and within a query in column order. Buffers are matched by
         // position, so adding, removing or reordering an entry here without the same change to
         // the cursor definition puts fetched values into the wrong variables.
         pr_default = new DataStoreProvider(context, new elneria__default(),
            new Object[][] {
                new Object[] {
               H008G2_A1042VncIndRese, H008G2_A1043VncNomArqu, H008G2_A1041VncCodExte, H008G2_A194VncNro, H008G2_A195VncCodOrig, H008G2_A1044VncValCont
               }
               , new Object[] {
               H008G3_A3ParCod, H008G3_A715ParCampo1L
               }
               , new Object[] {
               H008G4_A1TidCod, H008G4_A2IdiCod, H008G4_n2IdiCod, H008G4_A5DocNro, H008G4_A947TidIndRecu, H008G4_A13DocCodAssu, H008G4_A943TidIndAnot, H008G4_A939TidCodDici, H008G4_A942TidDes, H008G4_A505DocDesSecT,
               H008G4_A498DocDesEqui, H008G4_A668IdiDes, H008G4_A502DocDesNotG, H008G4_A495DocDesBibl, H008G4_A945TidIndModo
               }
               , new Object[] {
               H008G5_A5DocNro, H008G5_A46DntNroSequ, H008G5_A491DntDesFisi, H008G5_A492DntDesTitu
               }
               , new Object[] {
               H008G6_A47DtaNroSequ, H008G6_A41AutNro, H008G6_A5DocNro, H008G6_A46DntNroSequ, H008G6_A536DtaTipResp, H008G6_A386AutNom
               }
               , new Object[] {
               H008G7_A45PchNro, H008G7_A5DocNro, H008G7_A465PchDes, H008G7_A44DpcNroSeq
               }
               , new Object[] {
               H008G8_A5DocNro, H008G8_A534DonDesLinh, H008G8_A39DonNroSeq
               }
               , new Object[] {
               H008G9_A453CvdValCont, H008G9_A251CvdNro
               }
               , new Object[] {
               H008G10_A5DocNro, H008G10_A243CedNroSeqC, H008G10_A244CedNroRepC, H008G10_A242CedNroArti, H008G10_A241CedNroItem, H008G10_A417CedVal1Ind
               }
               , new Object[] {
               H008G11_A199DicNroSequ, H008G11_A198DicTipMate, H008G11_A201DicNroEtiq, H008G11_A470DicNomRotu
               }
               , new Object[] {
               H008G14_A36DviNroVinc, H008G14_A5DocNro, H008G14_A35DviNroItem, H008G14_A37DviTipArqu, H008G14_A38DviNomArqu, H008G14_A539DviDesVinc, H008G14_A1117DviDscURL, H008G14_n1117DviDscURL
               }
               , new Object[] {
               H008G15_A16UndCod, H008G15_A987UndNomComp
               }
               , new Object[] {
               H008G16_A61EptNroSequ, H008G16_A5DocNro, H008G16_A63EpiNroTomb, H008G16_A66EpiIndDevo, H008G16_A23DvoNroTomo, H008G16_A22DvoNroVolu, H008G16_A17DoeNroSequ, H008G16_A16UndCod, H008G16_A52UsbCod, H008G16_A888UsbNom,
               H008G16_A579EpiDatDevP
               }
               , new Object[] {
               H008G17_A234CmtNroSequ, H008G17_A5DocNro, H008G17_A235CmtDthRegi, H008G17_A428CmtCodLeit, H008G17_A429CmtDscCome
               }
            }
         );
         // Resets the context error code to 0 after the store provider has been built. A later
         // check of Gx_err therefore starts from no error.
         context.Gx_err = 0;
         // Seven edit controls start with Enabled set to 0, and each matches an AV field
         // initialized above, such as edtavDscavaliacoes_Enabled with AV49DscAvaliacoes and
         // edtavCmtnomleitor_Enabled with AV20CmtNomLeitor. Those fields therefore start disabled
         // for input until other code sets the flag to a different value.
         edtavDsctextofolksonomia_Enabled = 0;
         edtavRotulocampo_Enabled = 0;
         edtavDscavaliacoes_Enabled = 0;
         edtavCmtdthregistro_Enabled = 0;
         edtavCmtnomleitor_Enabled = 0;
         edtavCmtdsccomentario_Enabled = 0;
         edtavDscqtdcomentarios_Enabled = 0;
      }

   }
}
