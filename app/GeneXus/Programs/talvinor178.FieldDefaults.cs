/*
 * Puts the page's working state into a known starting condition before a request is handled.
 * Strings become empty, dates become DateTime.MinValue, and fixed-size arrays are allocated, with
 * their string slots filled with "". One-slot result buffers are created for each query cursor and
 * then handed to the data store provider that talvinor178__default drives. After that the method
 * sets today's date, makes the display-only edit fields and grid columns read-only, and builds the
 * JavaScript for the lookup prompts. The buffers have to be allocated before the provider is
 * built, because the provider receives these exact array objects.
 */
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Permissions;
namespace GeneXus.Programs {
   public partial class talvinor178 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one method so that every field the event handlers and the rendering code read
      /// later already holds a value. Strings get "" instead of null, so concatenation and
      /// comparisons work on a fresh request.
      /// </summary>
      public override void initialize( )
      {
         // Both copies of the first request parameter start empty, so a request with no parameters
         // leaves them as "" rather than null.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Creates a new property collection on each call, so entries from an earlier
         // initialization are not carried over.
         forbiddenHiddens = new GXProperties();
         AV89UsrDscFuncao = "";
         AV17DscTituloAbreviado = "";
         AV71RolProprietario = "";
         AV72RolTipAquisicao = "";
         AV70RolCategoriaEmprestimo = "";
         // The start and end of the acquisition date range both start at DateTime.MinValue, the
         // same default used for every date field here.
         AV12DatAquisIni = DateTime.MinValue;
         AV11DatAquisFim = DateTime.MinValue;
         A527DoeDesMoed = "";
         A1063TpaDsc = "";
         A522DoeCodProp = "";
         A487DitNroVolu = "";
         A486DitNroTomo = "";
         A489DitValExte = "";
         A30DvoDatCada = DateTime.MinValue;
         A28DvoDatEfet = DateTime.MinValue;
         A190CaeNom = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A193LocNom = "";
         A1133SteDscSitu = "";
         A1341SupNom = "";
         AV97UsuCodCorr = "";
         AV62IndVincLocal = "";
         Gx_msg = "";
         AV77TidIndNroTombo = "";
         AV75TemErro = "";
         GX_FocusControl = "";
         // The form, and below it the grid container, are created here because later rendering
         // code uses them directly as objects.
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton4_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttButton7_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         AV53IndAssumeTomboLivre = "";
         // The grid container is built with the current context, so it works against the same
         // request as the rest of the page.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV49ImgEditar = "";
         AV50ImgExcluir = "";
         AV51ImgReplicar = "";
         AV42GrdNroVolume = "";
         AV41GrdNroTomo = "";
         AV28GrdDscExtensao = "";
         AV125GrdNomTipoSuporte = "";
         AV37GrdNomLocalizacao = "";
         AV25GrdDatCadastramento = DateTime.MinValue;
         AV23GrdDatAquisicao = DateTime.MinValue;
         AV43GrdTipAquisicao = "";
         AV27GrdDscCategoriaEmprestimo = "";
         AV30GrdDscSituacao = "";
         AV24GrdDatBaixa = DateTime.MinValue;
         AV29GrdDscMotivoBaixa = "";
         AV31GrdDscSituacaoTombo = "";
         AV34GrdImgLinkExemplar = "";
         AV32GrdImgLinkAcademico = "";
         AV33GrdImgLinkCentroCusto = "";
         AV35GrdIndPodeAcessar = "";
         Gx_date = DateTime.MinValue;
         hsh = "";
         AV94UsrNroVolume = "";
         AV93UsrNroTomo = "";
         AV96UsrValExtensao = "";
         AV88UsrDatAquisicao = DateTime.MinValue;
         AV86UsrCodTipAquisicao = "";
         AV99UsuTipAcesso = "";
         AV8CfgValConteudo = "";
         // The document item structure is created with the context, so it starts each request as a
         // new, empty instance.
         AV73SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         AV122IndPermiteCadastrarExemplares = "";
         AV117DvoIndApresentarNotas = "";
         AV46HstTipEntidade = "";
         AV44HstCodEntidade = "";
         AV47HstTipOcorrencia = "";
         AV63IpStation = "";
         AV45HstCodEstacao = "";
         // Array of 9 strings. The loop below counts GX_I from 1 to 9 and writes slot GX_I-1, so
         // slots 0 through 8 are all set to "". When GX_I reaches 10 the test fails and the loop
         // stops.
         AV102VetDesAtualizacao = new string[9] ;
         // GX_I is one shared counter for every fill loop in this method, so it is set back to 1
         // before each loop.
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV102VetDesAtualizacao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV52IndAcessoPermitido = "";
         AV66MsgErroLocal = "";
         AV61IndTomboEmprestado = "";
         AV111IndPodeBaixar = "";
         AV80TpaDsc = "";
         AV127NroTomboEditado = "";
         AV85UsrCodProprietario = "";
         AV59IndMudouTombo = "";
         scmdbuf = "";
         // Each buffer has a single element. A cursor delivers one row at a time into index 0, so
         // these arrays never hold more than the current row.
         H001G2_A23DvoNroTomo = new short[1] ;
         H001G2_A22DvoNroVolu = new int[1] ;
         H001G2_A17DoeNroSequ = new short[1] ;
         H001G2_A16UndCod = new short[1] ;
         H001G2_A5DocNro = new int[1] ;
         H001G2_A27DvoNroTomb = new int[1] ;
         H001G3_A22DvoNroVolu = new int[1] ;
         H001G3_A23DvoNroTomo = new short[1] ;
         H001G3_A17DoeNroSequ = new short[1] ;
         H001G3_A16UndCod = new short[1] ;
         H001G3_A5DocNro = new int[1] ;
         H001G3_A27DvoNroTomb = new int[1] ;
         // String buffers are created as {""} rather than new string[1]. That way their only slot
         // holds "" instead of null before the first fetch.
         H001G3_A19TpaCod = new string[] {""} ;
         A19TpaCod = "";
         AV121DatSituacao = DateTime.MinValue;
         AV115DvoNroDocumentoFiscal = "";
         AV114DoeDesMoeda = "";
         AV100ValDadosParaSugestoes = "";
         // Stores the session object from the context, so later code can reach it through this
         // field.
         AV74Sessao = context.GetSession();
         AV116HstDscLog = "";
         AV126DscExemplar = "";
         AV16DscChamada = "";
         AV76TidIndModoPublicacao = "";
         AV79TipFiltroData = "";
         // Parallel arrays of 9999 entries each. The short and int arrays already hold zeros by
         // language default, but the string arrays below need explicit loops so that all 9999
         // slots read "". A fill loop runs GX_I from 1 to 9999 and writes slots 0 through 9998.
         AV109VetUndCod = new short[9999] ;
         AV105VetNroExemplar = new short[9999] ;
         AV106VetNroItem = new int[9999] ;
         AV107VetNroTombo = new int[9999] ;
         AV103VetIdItem = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV103VetIdItem[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV101VetCaeNom = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV101VetCaeNom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV104VetLocNom = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV104VetLocNom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV108VetTemDescricao = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV108VetTemDescricao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // These buffers belong to the third cursor in the provider list below. Their order there
         // must follow the order of that cursor's columns, not the order of the statements here.
         H001G4_A19TpaCod = new string[] {""} ;
         H001G4_A17DoeNroSequ = new short[1] ;
         H001G4_A16UndCod = new short[1] ;
         H001G4_A5DocNro = new int[1] ;
         H001G4_A527DoeDesMoed = new string[] {""} ;
         H001G4_A1063TpaDsc = new string[] {""} ;
         // The bool buffers start as false. In the provider list each one sits right after the
         // value buffer it accompanies; for example, H001G4_n1063TpaDsc follows
         // H001G4_A1063TpaDsc.
         H001G4_n1063TpaDsc = new bool[] {false} ;
         H001G4_A522DoeCodProp = new string[] {""} ;
         AV21GrdCodProprietario = "";
         H001G5_A5DocNro = new int[1] ;
         H001G5_A22DvoNroVolu = new int[1] ;
         H001G5_A487DitNroVolu = new string[] {""} ;
         H001G5_A486DitNroTomo = new string[] {""} ;
         H001G5_A489DitValExte = new string[] {""} ;
         // The fifth cursor has the widest row, 23 buffers, and three bool buffers sit beside the
         // situation sequence, support sequence, unit value and situation description columns. The
         // date buffers start at DateTime.MinValue, like the page's other date fields.
         H001G6_A24CaeCod = new short[1] ;
         H001G6_A26SteNroSequ = new short[1] ;
         H001G6_n26SteNroSequ = new bool[] {false} ;
         H001G6_A1340SupNroSequ = new short[1] ;
         H001G6_n1340SupNroSequ = new bool[] {false} ;
         H001G6_A5DocNro = new int[1] ;
         H001G6_A16UndCod = new short[1] ;
         H001G6_A17DoeNroSequ = new short[1] ;
         H001G6_A23DvoNroTomo = new short[1] ;
         H001G6_A22DvoNroVolu = new int[1] ;
         H001G6_A27DvoNroTomb = new int[1] ;
         H001G6_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         H001G6_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         H001G6_A190CaeNom = new string[] {""} ;
         H001G6_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         H001G6_A543DvoDesMoti = new string[] {""} ;
         H001G6_A193LocNom = new string[] {""} ;
         H001G6_A25LocCod = new short[1] ;
         H001G6_A1143DvoValUnit = new decimal[1] ;
         H001G6_n1143DvoValUnit = new bool[] {false} ;
         H001G6_A1133SteDscSitu = new string[] {""} ;
         H001G6_n1133SteDscSitu = new bool[] {false} ;
         H001G6_A1341SupNom = new string[] {""} ;
         AV55IndEncontrouEmprestimo = "";
         AV9CodLeitorEmprestado = "";
         AV13DatDevolucaoPrevista = DateTime.MinValue;
         AV143Imgeditar_GXI = "";
         AV144Imgexcluir_GXI = "";
         AV145Imgreplicar_GXI = "";
         AV146Grdimglinkexemplar_GXI = "";
         AV147Grdimglinkcentrocusto_GXI = "";
         AV148Grdimglinkacademico_GXI = "";
         // Array of 100 text slots, filled with "" by the same 1-based loop pattern, so that slots
         // 0 through 99 are set.
         AV110Vt2Textos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV110Vt2Textos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Scratch date used as a temporary holder; it starts at the same MinValue default.
         GXt_date2 = DateTime.MinValue;
         H001G7_A16UndCod = new short[1] ;
         H001G7_A691LocNroFone = new string[] {""} ;
         H001G7_A25LocCod = new short[1] ;
         A691LocNroFone = "";
         // These buffers belong to the seventh and last cursor. Their count, 16, and their order
         // must match the inner list for that cursor in the provider construction.
         H001G8_A23DvoNroTomo = new short[1] ;
         H001G8_A22DvoNroVolu = new int[1] ;
         H001G8_A17DoeNroSequ = new short[1] ;
         H001G8_A16UndCod = new short[1] ;
         H001G8_A5DocNro = new int[1] ;
         H001G8_A487DitNroVolu = new string[] {""} ;
         H001G8_A486DitNroTomo = new string[] {""} ;
         H001G8_A489DitValExte = new string[] {""} ;
         H001G8_A27DvoNroTomb = new int[1] ;
         H001G8_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         H001G8_A24CaeCod = new short[1] ;
         H001G8_A25LocCod = new short[1] ;
         H001G8_A19TpaCod = new string[] {""} ;
         H001G8_A522DoeCodProp = new string[] {""} ;
         H001G8_A1237DvoIndApre = new string[] {""} ;
         H001G8_A1233DvoNroDocu = new string[] {""} ;
         A1237DvoIndApre = "";
         A1233DvoNroDocu = "";
         GXt_char1 = "";
         AV132IndVerificaLocal = "";
         AV134DatAquisicao = DateTime.MinValue;
         subGrid1_Linesclass = "";
         // The column, the message lists and the row object are created here. The code that
         // renders the grid and collects messages can then add to them without first checking for
         // null.
         Grid1Column = new GXWebColumn();
         lblQtditens_Jsonclick = "";
         lblDocumento_Jsonclick = "";
         lblChamada_Jsonclick = "";
         lblQtdexemplar_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         sImgUrl = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         ROClassString = "";
         // Each inner array binds by position to one cursor of talvinor178__default, and its buffers
         // are filled by position with that cursor's columns. Reordering the outer list or any
         // inner list puts values into the wrong buffers, and a type mismatch fails at run time.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.talvinor178__default(),
            new Object[][] {
                new Object[] {
               H001G2_A23DvoNroTomo, H001G2_A22DvoNroVolu, H001G2_A17DoeNroSequ, H001G2_A16UndCod, H001G2_A5DocNro, H001G2_A27DvoNroTomb
               }
               , new Object[] {
               H001G3_A22DvoNroVolu, H001G3_A23DvoNroTomo, H001G3_A17DoeNroSequ, H001G3_A16UndCod, H001G3_A5DocNro, H001G3_A27DvoNroTomb, H001G3_A19TpaCod
               }
               , new Object[] {
               H001G4_A19TpaCod, H001G4_A17DoeNroSequ, H001G4_A16UndCod, H001G4_A5DocNro, H001G4_A527DoeDesMoed, H001G4_A1063TpaDsc, H001G4_n1063TpaDsc, H001G4_A522DoeCodProp
               }
               , new Object[] {
               H001G5_A5DocNro, H001G5_A22DvoNroVolu, H001G5_A487DitNroVolu, H001G5_A486DitNroTomo, H001G5_A489DitValExte
               }
               , new Object[] {
               H001G6_A24CaeCod, H001G6_A26SteNroSequ, H001G6_n26SteNroSequ, H001G6_A1340SupNroSequ, H001G6_n1340SupNroSequ, H001G6_A5DocNro, H001G6_A16UndCod, H001G6_A17DoeNroSequ, H001G6_A23DvoNroTomo, H001G6_A22DvoNroVolu,
               H001G6_A27DvoNroTomb, H001G6_A30DvoDatCada, H001G6_A28DvoDatEfet, H001G6_A190CaeNom, H001G6_A542DvoDatbaix, H001G6_A543DvoDesMoti, H001G6_A193LocNom, H001G6_A25LocCod, H001G6_A1143DvoValUnit, H001G6_n1143DvoValUnit,
               H001G6_A1133SteDscSitu, H001G6_n1133SteDscSitu, H001G6_A1341SupNom
               }
               , new Object[] {
               H001G7_A16UndCod, H001G7_A691LocNroFone, H001G7_A25LocCod
               }
               , new Object[] {
               H001G8_A23DvoNroTomo, H001G8_A22DvoNroVolu, H001G8_A17DoeNroSequ, H001G8_A16UndCod, H001G8_A5DocNro, H001G8_A487DitNroVolu, H001G8_A486DitNroTomo, H001G8_A489DitValExte, H001G8_A27DvoNroTomb, H001G8_A28DvoDatEfet,
               H001G8_A24CaeCod, H001G8_A25LocCod, H001G8_A19TpaCod, H001G8_A522DoeCodProp, H001G8_A1237DvoIndApre, H001G8_A1233DvoNroDocu
               }
            }
         );
         // Replaces the MinValue placed in Gx_date earlier with the current date taken from the
         // context. Any date logic later in the request therefore starts from today.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code after the provider is built, so later data access starts
         // with no error carried over.
         context.Gx_err = 0;
         // An Enabled value of 0 turns each of these variable fields and grid columns into
         // display-only output. These include the function description, the item number and every
         // grid field from depositary unit to access flag, so the user cannot edit the values
         // shown.
         edtavUsrdscfuncao_Enabled = 0;
         edtavUsrnroitem_Enabled = 0;
         edtavGrdcodunidadedepositaria_Enabled = 0;
         edtavGrdnroexemplar_Enabled = 0;
         edtavGrdnrovolume_Enabled = 0;
         edtavGrdnrotomo_Enabled = 0;
         edtavGrddscextensao_Enabled = 0;
         edtavGrdnomtiposuporte_Enabled = 0;
         edtavGrdnomlocalizacao_Enabled = 0;
         edtavGrdnroitem_Enabled = 0;
         edtavGrdnrotombo_Enabled = 0;
         edtavGrddatcadastramento_Enabled = 0;
         edtavGrddataquisicao_Enabled = 0;
         edtavGrdtipaquisicao_Enabled = 0;
         edtavGrddsccategoriaemprestimo_Enabled = 0;
         edtavGrdvalunitario_Enabled = 0;
         edtavGrddscsituacao_Enabled = 0;
         edtavGrddatbaixa_Enabled = 0;
         edtavGrddscmotivobaixa_Enabled = 0;
         edtavGrddscsituacaotombo_Enabled = 0;
         edtavGrdindpodeacessar_Enabled = 0;
         // Each prompt link holds a JavaScript call that opens a lookup page in a popup. The
         // control named with IOType 'out' receives the value the user selects.
         imgprompt_Usrcodunidadedepositaria_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUSRCODUNIDADEDEPOSITARIA'), id:'vUSRCODUNIDADEDEPOSITARIA',IOType:'out'}],null,'', false,false);";
         imgprompt_Usrcodtipaquisicao_Link = "javascript:gx.popup.openPrompt('hztpaqui.aspx',[{Ctrl:gx.dom.el('vUSRCODTIPAQUISICAO'), id:'vUSRCODTIPAQUISICAO',IOType:'out'}],null,'', false,false);";
         // The location prompt passes the depositary unit control as 'in' and the location control
         // as 'out'. The unit already chosen on the page is sent to the lookup, and only the
         // location is written back.
         imgprompt_Usrcodlocalizacao_Link = "javascript:gx.popup.openPrompt('hzlocal.aspx',[{Ctrl:gx.dom.el('vUSRCODUNIDADEDEPOSITARIA'), id:'vUSRCODUNIDADEDEPOSITARIA',IOType:'in'},{Ctrl:gx.dom.el('vUSRCODLOCALIZACAO'), id:'vUSRCODLOCALIZACAO',IOType:'out'}],null,'', false,false);";
         imgprompt_Usrcodcategoriaemprestimo_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vUSRCODCATEGORIAEMPRESTIMO'), id:'vUSRCODCATEGORIAEMPRESTIMO',IOType:'out'}],null,'', false,false);";
      }

   }

}
