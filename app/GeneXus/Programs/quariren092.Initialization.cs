/*
 * Gives every field of the quariren092 web component a defined starting value before the component
 * runs. Strings become empty and dates become DateTime.MinValue. Grids, columns, rows, the form,
 * the message lists and a file helper are created bound to the current context. Fixed-size tables
 * are allocated and filled with empty strings. Query buffers are created and then handed to one
 * DataStoreProvider, so the buffers must exist before pr_default is built at the end.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Mime.Http.Client;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class quariren092 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// C# leaves string and array fields null until assigned, so giving each one an empty string
      /// or a fresh array here means a read before any later assignment yields "" or an element
      /// rather than a null reference.
      /// </summary>
      public override void initialize( )
      {
         // These three fields start empty like the rest; any later comparison against them sees ""
         // until a real value is stored.
         wcpOAV196TidIndModoPublicacao = "";
         wcpOAV83IndModeloApresentacao = "";
         wcpOAV141ParmTipOperador = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV211UsbCod = "";
         AV236CodIdiomaLeitor = "";
         AV235IndExibeComentarios = "";
         AV78IndFolksonomiaLiberada = "";
         A947TidIndRecu = "";
         A13DocCodAssu = "";
         A1TidCod = "";
         A943TidIndAnot = "";
         A939TidCodDici = "";
         A945TidIndModo = "";
         A942TidDes = "";
         A500DocDesL1Ti = "";
         A487DitNroVolu = "";
         A486DitNroTomo = "";
         A489DitValExte = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         AV67IdItem = "";
         A488DitTipFasc = "";
         AV57DscTipoFasciculo = "";
         AV24CodProprietarioAux = "";
         AV203TpaCodAux = "";
         A417CedVal1Ind = "";
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         A470DicNomRotu = "";
         AV198TipConsulta = "";
         AV249TipOrdenacao = "";
         A37DviTipArqu = "";
         A38DviNomArqu = "";
         A539DviDesVinc = "";
         AV111LinkAnexo = "";
         A1117DviDscURL = "";
         AV9Caracter = "";
         AV189TextoAux = "";
         AV190TextoCheio = "";
         AV38DicNroEtiqueta = "";
         AV255IndProximoDestino = "";
         GX_FocusControl = "";
         lblTexttitle_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButtonreservar_Jsonclick = "";
         lblTextofolksonomia_Jsonclick = "";
         // Each grid container is built with the component's context; its rows and columns are
         // created separately further down.
         GridcamposContainer = new GeneXus.WebControls.GXWebGrid( context);
         sStyleString = "";
         GridvinculosContainer = new GeneXus.WebControls.GXWebGrid( context);
         GridcomentariosContainer = new GeneXus.WebControls.GXWebGrid( context);
         Form = new GeneXus.Http.GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV169RotuloCampo = "";
         AV109Linha = "";
         // Date fields take DateTime.MinValue, the same value a default DateTime has, so a date
         // that was never set reads as that minimum.
         AV19CmtDthRegistro = DateTime.MinValue;
         AV20CmtNomLeitor = "";
         AV18CmtDscComentario = "";
         AV124NomArquivo = "";
         AV230VncValConteudo = "";
         GXCCtl = "";
         GXCCtlgxBlob = "";
         // Starts as an empty property set; nothing is added to it in this method.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV52DscNovoComentario = "";
         AV54DscQtdComentarios = "";
         AV212UsbNom = "";
         AV201TipMailBiblioteca = "";
         AV93IndPedeSenhaLeitor = "";
         AV95IndRenovacaoLiberada = "";
         AV75IndDsiLiberado = "";
         AV99IndVerConexao = "";
         AV94IndPodeMudarEmail = "";
         AV72IndBibliogLiberada = "";
         AV85IndMostraLegislacao = "";
         AV86IndMostraThesaurus = "";
         AV84IndMostraAPP = "";
         AV234IndExibeCamposMarc = "";
         AV238IndExibeRegistroContato = "";
         AV239IdiomaPadrao = "";
         AV244IndMostraConsultaCategoria = "";
         AV245IndExibeConsultaPorArquivo = "";
         AV247IndExibeCarteiraLeitor = "";
         AV257IndLoginLeitorLiberadoViaEmail = "";
         AV228VncCodOrigem = "";
         AV250VncCodOrigemArtigo = "";
         AV77IndExisteVinculo = "";
         AV32DatAquisIni = DateTime.MinValue;
         AV31DatAquisFim = DateTime.MinValue;
         AV202TpaCod = "";
         AV47DoeCodProp = "";
         // Created empty; nothing here sets its properties.
         ucTwittercontrol1 = new GeneXus.WebControls.GXUserControl();
         // Nine ints, each zero by C# default, so no fill loop is needed.
         AV231Vt1NroSeqComentarios = new int [9] ;
         AV56DscTextoFolksonomia = "";
         AV71IndAchouDoc = "";
         scmdbuf = "";
         // Each H006L2_ array holds one element, the slot a single fetched column value is written
         // to; this set becomes the first group handed to pr_default below.
         H006L2_A947TidIndRecu = new string[] {""} ;
         H006L2_A5DocNro = new int[1] ;
         H006L2_A13DocCodAssu = new string[] {""} ;
         H006L2_A1TidCod = new string[] {""} ;
         H006L2_A943TidIndAnot = new string[] {""} ;
         H006L2_A939TidCodDici = new string[] {""} ;
         H006L2_A945TidIndModo = new string[] {""} ;
         H006L2_A942TidDes = new string[] {""} ;
         H006L2_A500DocDesL1Ti = new string[] {""} ;
         AV254TidCod = "";
         AV195TidIndAnotacaoRemotaLiberada = "";
         AV194TidCodDicionarioMarc = "";
         AV50DscChamada = "";
         H006L3_A22DvoNroVolu = new int[1] ;
         H006L3_A5DocNro = new int[1] ;
         H006L3_A487DitNroVolu = new string[] {""} ;
         H006L3_A486DitNroTomo = new string[] {""} ;
         H006L3_A489DitValExte = new string[] {""} ;
         H006L3_A483DitAnoEdic = new string[] {""} ;
         H006L3_A485DitNroEdic = new string[] {""} ;
         H006L3_A488DitTipFasc = new string[] {""} ;
         AV81IndImprimeNroItem = "";
         AV82IndImprimePeriodo = "";
         AV90IndNegrito = "";
         AV97IndSaida = "";
         AV80IndImpExeAux = "";
         // Short arrays start with every element at zero, so only the string tables that follow
         // need an explicit fill loop.
         AV174TabAgrup = new short [1000] ;
         AV176TabCodigo = new string [1000] ;
         // GX_I counts from 1, and each pass writes index GX_I-1. With 1000 elements, GX_I runs
         // 1..1000 and fills indexes 0..999, then stops when it reaches 1001, which keeps the
         // write inside the array.
         GX_I = (int)(1) ;
         while ( GX_I <= 1000 )
         {
            AV176TabCodigo[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         // Same 1..1000 fill as above; each of these parallel tables has 1000 slots, so one
         // position addresses the matching entry in all of them.
         AV175TabCodEntidade = new string [1000] ;
         GX_I = (int)(1) ;
         while ( GX_I <= 1000 )
         {
            AV175TabCodEntidade[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         AV182TabTipEntidade = new string [1000] ;
         GX_I = (int)(1) ;
         while ( GX_I <= 1000 )
         {
            AV182TabTipEntidade[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         AV177TabConteud = new string [1000] ;
         GX_I = (int)(1) ;
         while ( GX_I <= 1000 )
         {
            AV177TabConteud[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         AV179TabMostrou = new string [1000] ;
         GX_I = (int)(1) ;
         while ( GX_I <= 1000 )
         {
            AV179TabMostrou[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         AV181TabRotulo = new string [1000] ;
         GX_I = (int)(1) ;
         while ( GX_I <= 1000 )
         {
            AV181TabRotulo[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         // Short array, already zero-filled, so no loop follows.
         AV180TabRepCamp = new short [1000] ;
         // The collection receives its item type plus two name strings, and starts empty;
         // AV172SdtItemCampos is a separate single item of the same type.
         AV173SdtRolCampos = new GXBaseCollection<SdtSdtCamposDoDocumento>( context, "SdtCamposDoDocumento", "Multiacervo");
         AV172SdtItemCampos = new SdtSdtCamposDoDocumento(context);
         H006L4_A5DocNro = new int[1] ;
         H006L4_A243CedNroSeqC = new short[1] ;
         H006L4_A244CedNroRepC = new short[1] ;
         H006L4_A242CedNroArti = new short[1] ;
         H006L4_A241CedNroItem = new int[1] ;
         H006L4_A417CedVal1Ind = new string[] {""} ;
         H006L5_A199DicNroSequ = new short[1] ;
         H006L5_A198DicTipMate = new string[] {""} ;
         H006L5_A201DicNroEtiq = new string[] {""} ;
         H006L5_A470DicNomRotu = new string[] {""} ;
         AV62ExpressaoConsulta = "";
         // This table has 999 slots, not 1000, so its loop stops at GX_I = 999 and writes indexes
         // 0..998.
         AV232Vt2TxtRetorno = new string [999] ;
         GX_I = (int)(1) ;
         while ( GX_I <= 999 )
         {
            AV232Vt2TxtRetorno[GX_I-1] = "";
            GX_I = (int)(GX_I+1) ;
         }
         // Empty collection of subcamp items, with one standalone item created next.
         AV252SdtRolSubcampos = new GXBaseCollection<SdtSDTSubcamposParaExibicao>( context, "SDTSubcamposParaExibicao", "Multiacervo");
         AV251SdtItemSubcampos = new SdtSDTSubcamposParaExibicao(context);
         AV197TipCod = "";
         AV102LglDatAssinatura = DateTime.MinValue;
         AV104LglDatEdicao = DateTime.MinValue;
         AV105LglDatPublicacao = DateTime.MinValue;
         AV103LglDatAtualizacao = DateTime.MinValue;
         AV106LglIndSituacao = "";
         AV199TipDes = "";
         AV151PrimeiroArquivo = "";
         H006L8_A36DviNroVinc = new short[1] ;
         H006L8_A5DocNro = new int[1] ;
         H006L8_A37DviTipArqu = new string[] {""} ;
         H006L8_A35DviNroItem = new int[1] ;
         H006L8_A38DviNomArqu = new string[] {""} ;
         H006L8_A539DviDesVinc = new string[] {""} ;
         H006L8_A1117DviDscURL = new string[] {""} ;
         // The only bool buffer in the groups; it sits last in the sixth-cursor set, after the URL
         // string buffer.
         H006L8_n1117DviDscURL = new bool[] {false} ;
         AV110Link = "";
         AV36DesRotulo = "";
         AV224VezNrUm = "";
         H006L9_A1042VncIndRese = new string[] {""} ;
         H006L9_A195VncCodOrig = new string[] {""} ;
         H006L9_A1043VncNomArqu = new string[] {""} ;
         H006L9_A1041VncCodExte = new string[] {""} ;
         H006L9_A1226VncNomVinc = new string[] {""} ;
         H006L9_A194VncNro = new int[1] ;
         H006L9_A1044VncValCont = new string[] {""} ;
         A1042VncIndRese = "";
         A195VncCodOrig = "";
         A1043VncNomArqu = "";
         // The _Filename and _Filetype strings start empty beside A1044VncValCont, which is itself
         // emptied a few lines later.
         A1044VncValCont_Filename = "";
         A1041VncCodExte = "";
         A1044VncValCont_Filetype = "";
         A1226VncNomVinc = "";
         A1044VncValCont = "";
         H006L10_A234CmtNroSequ = new int[1] ;
         H006L10_A5DocNro = new int[1] ;
         // The date buffer starts at DateTime.MinValue, in step with the scalar date fields.
         H006L10_A235CmtDthRegi = new DateTime[] {DateTime.MinValue} ;
         H006L10_A428CmtCodLeit = new string[] {""} ;
         H006L10_A429CmtDscCome = new string[] {""} ;
         A235CmtDthRegi = DateTime.MinValue;
         A428CmtCodLeit = "";
         A429CmtDscCome = "";
         GXt_char1 = "";
         subGridcomentarios_Linesclass = "";
         // Columns and rows for the three grids are created empty here and filled elsewhere.
         GridcomentariosColumn = new GeneXus.WebControls.GXWebColumn();
         lblTextlogincomentario_Jsonclick = "";
         sImgUrl = "";
         imgComentar_Jsonclick = "";
         subGridcampos_Linesclass = "";
         GridcamposColumn = new GeneXus.WebControls.GXWebColumn();
         subGridvinculos_Linesclass = "";
         GridvinculosColumn = new GeneXus.WebControls.GXWebColumn();
         // Two separate message lists are created, so messages added to one do not appear in the
         // other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlAV44DocNro = "";
         sCtrlAV196TidIndModoPublicacao = "";
         sCtrlAV210UndCodSele = "";
         sCtrlAV83IndModeloApresentacao = "";
         sCtrlAV58DvoNroVolume = "";
         sCtrlAV131NroArtigo = "";
         sCtrlAV141ParmTipOperador = "";
         GridcamposRow = new GeneXus.WebControls.GXWebRow();
         ROClassString = "";
         GridvinculosRow = new GeneXus.WebControls.GXWebRow();
         // The file helper is rooted at the application's physical path from the context.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         GridcomentariosRow = new GeneXus.WebControls.GXWebRow();
         // The provider receives seven groups of buffers, one per position: L2, L3, L4, L5, L8, L9
         // and L10, in that order. The groups pass the same array objects created above, so those
         // fields must not be reassigned afterwards. A new array would leave the provider writing
         // into the old instance.
         pr_default = new DataStoreProvider(context, new quariren092__default(),
            new Object[][] {
                new Object[] {
               H006L2_A947TidIndRecu, H006L2_A5DocNro, H006L2_A13DocCodAssu, H006L2_A1TidCod, H006L2_A943TidIndAnot, H006L2_A939TidCodDici, H006L2_A945TidIndModo, H006L2_A942TidDes, H006L2_A500DocDesL1Ti
               }
               , new Object[] {
               H006L3_A22DvoNroVolu, H006L3_A5DocNro, H006L3_A487DitNroVolu, H006L3_A486DitNroTomo, H006L3_A489DitValExte, H006L3_A483DitAnoEdic, H006L3_A485DitNroEdic, H006L3_A488DitTipFasc
               }
               , new Object[] {
               H006L4_A5DocNro, H006L4_A243CedNroSeqC, H006L4_A244CedNroRepC, H006L4_A242CedNroArti, H006L4_A241CedNroItem, H006L4_A417CedVal1Ind
               }
               , new Object[] {
               H006L5_A199DicNroSequ, H006L5_A198DicTipMate, H006L5_A201DicNroEtiq, H006L5_A470DicNomRotu
               }
               , new Object[] {
               H006L8_A36DviNroVinc, H006L8_A5DocNro, H006L8_A37DviTipArqu, H006L8_A35DviNroItem, H006L8_A38DviNomArqu, H006L8_A539DviDesVinc, H006L8_A1117DviDscURL, H006L8_n1117DviDscURL
               }
               , new Object[] {
               H006L9_A1042VncIndRese, H006L9_A195VncCodOrig, H006L9_A1043VncNomArqu, H006L9_A1041VncCodExte, H006L9_A1226VncNomVinc, H006L9_A194VncNro, H006L9_A1044VncValCont
               }
               , new Object[] {
               H006L10_A234CmtNroSequ, H006L10_A5DocNro, H006L10_A235CmtDthRegi, H006L10_A428CmtCodLeit, H006L10_A429CmtDscCome
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Zero turns the edit control for the comment count off, so the count is shown but not
         // edited.
         edtavDscqtdcomentarios_Enabled = 0;
      }

   }
}
