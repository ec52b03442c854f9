/*
 * Gives every field of the belroto web page a defined starting value before the rest of the class
 * reads them. The single initialize override sets strings to empty, builds empty typed collections
 * and SDT items bound to the current context, and creates the form, grid, row, column and
 * message-list objects. It also allocates one-element output buffers for ten cursors and hands
 * them, group by group, to a DataStoreProvider over belroto__default, so query results land in
 * fields of this class. It ends by setting the page's starting flags and today's date, clearing
 * the context error code and disabling a fixed set of editable variables, so those values hold
 * whenever initialize has run.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class belroto : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Statements here depend on their order: the provider can only be built after every H001E
      /// buffer it receives has been allocated, and the flag and date assignments near the end
      /// overwrite the blank or minimum values given to the same fields above.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty rather than null, so later comparisons, concatenations and
         // length checks on these fields work without a null test; this covers parameter copies,
         // form state, key and style strings alike.
         wcpOAV92ParmTipCampo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // A-prefixed fields are the working copies of cursor columns, which receive values from
         // the matching H001E buffers; they start blank so a read before any fetch yields an empty
         // string instead of null.
         AV29DscRegistroCompleto = "";
         A417CedVal1Ind = "";
         // Created with no items; the arguments are the context, the item type name and the
         // "Multiacervo" string, and the same constructor shape is used for every collection field
         // in this method.
         AV105SdtRolCamposAtivos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         AV26DocTipMaterial = "";
         A418CedVal2Ind = "";
         A248ScdTipEnti = "";
         AV107SdtRolSubcamposAtivos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         A249ScdCodEnti = "";
         A398CatVal1Ind = "";
         A399CatVal2Ind = "";
         A873SatCampo1L = "";
         A874SatValSubc = "";
         AV10CvdValConteudo = "";
         // Unlike the active-item collections above, these two hold the catalog item types
         // SdtSdtCamposParaCatalogacaoDocumentos and SdtSdtSubcamposParaCatalogacaoDocumentos, one
         // collection per type, both empty at this point.
         AV104SdtRolCampos = new GXBaseCollection<SdtSdtCamposParaCatalogacaoDocumentos>( context, "SdtCamposParaCatalogacaoDocumentos", "Multiacervo");
         AV106SdtRolSubcampos = new GXBaseCollection<SdtSdtSubcamposParaCatalogacaoDocumentos>( context, "SdtSubcamposParaCatalogacaoDocumentos", "Multiacervo");
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         A467DicIndAtiv = "";
         A475DisIndAtiv = "";
         A203DisCodSubc = "";
         AV117TipEvento = "";
         A479DisNomSubc = "";
         A478DisIndSubc = "";
         A204DisTipEnti = "";
         A1230DisDscAjud = "";
         AV14DicNroEtiqueta = "";
         A469DicNomCamp = "";
         A468DicIndCamp = "";
         AV114TipEntidadeC003 = "";
         GX_FocusControl = "";
         // The page form object is created fresh on each initialize, so any title, attributes or
         // script state it holds begin empty for the request that uses this instance.
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Jsonclick strings for the page buttons start blank; each button's client-side click
         // handler text is kept in its own field.
         bttButton4_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttBotao_exemplares_Jsonclick = "";
         bttBotao_nova_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttBotao_campo008_Jsonclick = "";
         bttBotao_revisar_Jsonclick = "";
         bttBotao_log_Jsonclick = "";
         bttBotao_conteudo_Jsonclick = "";
         bttBotao_transfere_Jsonclick = "";
         bttBotao_metadados_Jsonclick = "";
         bttAutoridade_lote_Jsonclick = "";
         bttBotao_vinculos_Jsonclick = "";
         bttBotaodicionario_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttBotao_padrao_Jsonclick = "";
         bttBotao_apaga_Jsonclick = "";
         bttButton2_Jsonclick = "";
         // This blank value is not the final start state: ScrIndPrimeiraVez is set to "S" at the
         // end of this method, after all the defaults.
         AV98ScrIndPrimeiraVez = "";
         // Grid containers take the context in their constructor, while the column and row objects
         // created alongside them do not.
         GridcamposContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridcampos_Header = "";
         GridcamposColumn = new GXWebColumn();
         AV33Gr1NroEtiqueta = "";
         AV31Gr1IndRepeticao = "";
         AV32Gr1NomCampo = "";
         AV36Gr1ValIndicador1 = "";
         AV37Gr1ValIndicador2 = "";
         AV153Gr1ValAnteriorIndicadores = "";
         GridsubcamposContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV46Gr2LinkRepeticao = "";
         AV45Gr2IndRepeticao = "";
         AV47Gr2NomSubcampo = "";
         AV49Gr2NroEtiqueta = "";
         AV41Gr2CodSubcampo = "";
         AV56Gr2TipEntidade = "";
         AV42Gr2ImgAjuda = "";
         AV44Gr2IndFormaEntrada = "";
         AV57Gr2ValEntrada = "";
         AV131Gr2ImgPromptAT = "";
         AV132Gr2ImgPromptED = "";
         AV133Gr2ImgPromptFU = "";
         AV134Gr2ImgPromptLP = "";
         AV135Gr2ImgPromptID = "";
         AV136Gr2ImgPromptAR = "";
         AV137Gr2ImgPromptDC = "";
         AV139Gr2ImgPromptNU1 = "";
         AV140Gr2ImgPromptNU2 = "";
         AV141Gr2ImgPromptNU3 = "";
         AV142Gr2ImgPromptNU4 = "";
         AV143Gr2ImgPromptNU5 = "";
         AV144Gr2ImgPromptNU6 = "";
         AV145Gr2ImgPromptNU7 = "";
         AV152Gr2ImgPromptTC = "";
         AV59Gr2ValSubcampo = "";
         AV40Gr2CodEntidadeAnterior = "";
         AV60Gr2ValSubcampoAnterior = "";
         AV20DisDscAjuda = "";
         AV97ScrIndConfirmacao = "";
         // Placeholder only; Gx_date is given today's date at the end of this method, so after
         // initialize it never holds DateTime.MinValue.
         Gx_date = DateTime.MinValue;
         // forbiddenHiddens starts as an empty property set and hsh as an empty string, so no
         // hidden-field entries exist until the page adds them.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         GXCCtl = "";
         AV99ScrNroCampo = "";
         AV96ScrCodSubcampo = "";
         AV120UsuCod = "";
         scmdbuf = "";
         // Each buffer is a one-element array so the provider can write a column's current value
         // into slot 0 of the same array object that this class keeps a reference to; numeric
         // buffers start at 0 by default and string buffers at an empty string.
         H001E2_A5DocNro = new int[1] ;
         H001E2_A15DocIndRote = new string[] {""} ;
         H001E2_A939TidCodDici = new string[] {""} ;
         H001E2_A938TidCodArti = new string[] {""} ;
         H001E2_A1TidCod = new string[] {""} ;
         H001E2_A942TidDes = new string[] {""} ;
         H001E2_A945TidIndModo = new string[] {""} ;
         A15DocIndRote = "";
         A939TidCodDici = "";
         A938TidCodArti = "";
         A1TidCod = "";
         A942TidDes = "";
         A945TidIndModo = "";
         AV111TidCod = "";
         AV112TidDes = "";
         AV113TidIndModoPublicacao = "";
         Gx_msg = "";
         AV156IndJaExisteAutoridade = "";
         AV75IpStation = "";
         AV62HstCodEstacao = "";
         AV63HstTipEntidade = "";
         AV125VncCodOrigem = "";
         AV11DesItemLog = "";
         AV86OrigemEditora = "";
         AV9CodLeitorSemUso = "";
         AV68IndGravarChamadaAdicional = "";
         // The CedNro* buffers use short while the item and document numbers use int, and each
         // buffer's type matches the field it feeds, e.g. H001E3_A241CedNroItem and
         // H001E3_A5DocNro are int arrays.
         H001E3_A244CedNroRepC = new short[1] ;
         H001E3_A243CedNroSeqC = new short[1] ;
         H001E3_A242CedNroArti = new short[1] ;
         H001E3_A241CedNroItem = new int[1] ;
         H001E3_A5DocNro = new int[1] ;
         H001E3_A417CedVal1Ind = new string[] {""} ;
         H001E3_A418CedVal2Ind = new string[] {""} ;
         // The only bool buffer in all ten groups; it sits directly after the CedVal2Ind string
         // buffer in the same cursor group and starts as false.
         H001E3_n418CedVal2Ind = new bool[] {false} ;
         AV65IndExisteCampo = "";
         // Single SDT items, unlike the collections above; each is constructed with the context
         // and is ready to have its properties set.
         AV101SdtItemCamposAtivos = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV13DicNomCampo = "";
         AV12DicIndCampoRepetitivo = "";
         AV100SdtItemCampos = new SdtSdtCamposParaCatalogacaoDocumentos(context);
         AV76Linha = "";
         H001E4_A5DocNro = new int[1] ;
         H001E4_A241CedNroItem = new int[1] ;
         H001E4_A242CedNroArti = new short[1] ;
         H001E4_A243CedNroSeqC = new short[1] ;
         H001E4_A244CedNroRepC = new short[1] ;
         H001E4_A248ScdTipEnti = new string[] {""} ;
         H001E4_A249ScdCodEnti = new string[] {""} ;
         H001E4_A247ScdNroRepS = new short[1] ;
         H001E4_A246ScdNroSeqS = new short[1] ;
         H001E4_A245ScdNroAgru = new short[1] ;
         AV103SdtItemSubcamposAtivos = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV19DisCodSubcampo = "";
         AV22DisNomSubcampo = "";
         AV21DisIndSubcampoRepetitivo = "";
         AV102SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
         H001E5_A260CatNroRepC = new short[1] ;
         H001E5_A259CatNroSeqC = new short[1] ;
         H001E5_A255AtdNro = new int[1] ;
         H001E5_A398CatVal1Ind = new string[] {""} ;
         H001E5_A399CatVal2Ind = new string[] {""} ;
         H001E6_A874SatValSubc = new string[] {""} ;
         H001E6_A255AtdNro = new int[1] ;
         H001E6_A259CatNroSeqC = new short[1] ;
         H001E6_A260CatNroRepC = new short[1] ;
         H001E6_A873SatCampo1L = new string[] {""} ;
         H001E6_A262SatNroRepS = new short[1] ;
         H001E6_A261SatNroSeqS = new short[1] ;
         AV74IndRecupera = "";
         AV118TipoEntidade = "";
         AV108TemErro = "";
         AV122ValidacaoCampo1xx = "";
         AV109TemErroNaLinha = "";
         AV94ScdCodEntidade = "";
         AV121ValConteudoParaConferir = "";
         AV77MsgDebug = "";
         AV64IndEntidadeExiste = "";
         AV155DscMensagemErroRelacionamento = "";
         AV146IndExisteAutoridade = "";
         AV147MsgAutoridadeRepetida = "";
         AV149IndRelacionamentoPossuiErro = "";
         AV71IndMudouDocumento = "";
         AV123ValIndicador = "";
         AV72IndMudouSubcampo = "";
         AV127HstDscLog = "";
         AV27DscAcaoLog = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char3 = "";
         AV95ScdTipEntidade = "";
         AV115TipEntidadeSalvar = "";
         AV25DisTipEntrada = "";
         AV116TipEntradaSubcampo = "";
         // Captures whatever context.GetSession returns when initialize runs, so later code can
         // reach the session through AV126WebSession without asking the context again.
         AV126WebSession = context.GetSession();
         AV78MsgErro = "";
         GXt_char4 = "";
         AV6AtdValCampo008 = "";
         // The H001E7 group has just two buffers, a document number and a field value, and
         // A381AtdValCamp, its working copy, starts blank right after.
         H001E7_A255AtdNro = new int[1] ;
         H001E7_A381AtdValCamp = new string[] {""} ;
         A381AtdValCamp = "";
         H001E8_A199DicNroSequ = new short[1] ;
         H001E8_A467DicIndAtiv = new string[] {""} ;
         H001E8_A198DicTipMate = new string[] {""} ;
         H001E8_A201DicNroEtiq = new string[] {""} ;
         H001E9_A475DisIndAtiv = new string[] {""} ;
         H001E9_A199DicNroSequ = new short[1] ;
         H001E9_A198DicTipMate = new string[] {""} ;
         H001E9_A202DisNroSequ = new short[1] ;
         H001E10_A199DicNroSequ = new short[1] ;
         H001E10_A198DicTipMate = new string[] {""} ;
         H001E10_A201DicNroEtiq = new string[] {""} ;
         H001E10_A469DicNomCamp = new string[] {""} ;
         H001E10_A468DicIndCamp = new string[] {""} ;
         AV66IndExisteCampoRepetido = "";
         H001E11_A202DisNroSequ = new short[1] ;
         H001E11_A199DicNroSequ = new short[1] ;
         H001E11_A198DicTipMate = new string[] {""} ;
         H001E11_A203DisCodSubc = new string[] {""} ;
         H001E11_A479DisNomSubc = new string[] {""} ;
         H001E11_A478DisIndSubc = new string[] {""} ;
         H001E11_A204DisTipEnti = new string[] {""} ;
         H001E11_A1230DisDscAjud = new string[] {""} ;
         H001E11_A480DisNroOrde = new short[1] ;
         AV39Gr2CodEntidade = "";
         AV58Gr2ValOrdenacao = "";
         // The _GXI strings pair with the Gr2 image fields of the same name set blank above, one
         // per prompt image plus the repetition link, and all of them start empty.
         AV175Gr2imgpromptat_GXI = "";
         AV176Gr2imgprompted_GXI = "";
         AV177Gr2imgpromptfu_GXI = "";
         AV178Gr2imgpromptlp_GXI = "";
         AV179Gr2imgpromptid_GXI = "";
         AV180Gr2imgpromptar_GXI = "";
         AV181Gr2imgpromptdc_GXI = "";
         AV182Gr2imgpromptnu1_GXI = "";
         AV183Gr2imgpromptnu2_GXI = "";
         AV184Gr2imgpromptnu3_GXI = "";
         AV185Gr2imgpromptnu4_GXI = "";
         AV186Gr2imgpromptnu5_GXI = "";
         AV187Gr2imgpromptnu6_GXI = "";
         AV188Gr2imgpromptnu7_GXI = "";
         AV189Gr2imgprompttc_GXI = "";
         AV190Gr2linkrepeticao_GXI = "";
         lblTextblock2_Jsonclick = "";
         sImgUrl = "";
         bttButton6_Jsonclick = "";
         lblRotuloentidade_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two separate, empty message lists, so messages added to
         // one do not show up in the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridsubcamposRow = new GXWebRow();
         subGridsubcampos_Linesclass = "";
         ROClassString = "";
         GridcamposRow = new GXWebRow();
         subGridcampos_Linesclass = "";
         imgImagemadicionarcampo_Jsonclick = "";
         // GridsubcamposColumn is the last control object created before the data store provider,
         // completing the set of grid, row and column objects for both grids.
         GridsubcamposColumn = new GXWebColumn();
         // The inner arrays are positional: the Nth group is the set of output buffers for the Nth
         // cursor defined in belroto__default, and within a group the order must match the column
         // order of that cursor's select. Reordering either side silently puts values into the
         // wrong buffers.
         pr_default = new DataStoreProvider(context, new belroto__default(),
            new Object[][] {
                new Object[] {
               H001E2_A5DocNro, H001E2_A15DocIndRote, H001E2_A939TidCodDici, H001E2_A938TidCodArti, H001E2_A1TidCod, H001E2_A942TidDes, H001E2_A945TidIndModo
               }
               , new Object[] {
               H001E3_A244CedNroRepC, H001E3_A243CedNroSeqC, H001E3_A242CedNroArti, H001E3_A241CedNroItem, H001E3_A5DocNro, H001E3_A417CedVal1Ind, H001E3_A418CedVal2Ind, H001E3_n418CedVal2Ind
               }
               , new Object[] {
               H001E4_A5DocNro, H001E4_A241CedNroItem, H001E4_A242CedNroArti, H001E4_A243CedNroSeqC, H001E4_A244CedNroRepC, H001E4_A248ScdTipEnti, H001E4_A249ScdCodEnti, H001E4_A247ScdNroRepS, H001E4_A246ScdNroSeqS, H001E4_A245ScdNroAgru
               }
               , new Object[] {
               H001E5_A260CatNroRepC, H001E5_A259CatNroSeqC, H001E5_A255AtdNro, H001E5_A398CatVal1Ind, H001E5_A399CatVal2Ind
               }
               , new Object[] {
               H001E6_A874SatValSubc, H001E6_A255AtdNro, H001E6_A259CatNroSeqC, H001E6_A260CatNroRepC, H001E6_A873SatCampo1L, H001E6_A262SatNroRepS, H001E6_A261SatNroSeqS
               }
               , new Object[] {
               H001E7_A255AtdNro, H001E7_A381AtdValCamp
               }
               , new Object[] {
               H001E8_A199DicNroSequ, H001E8_A467DicIndAtiv, H001E8_A198DicTipMate, H001E8_A201DicNroEtiq
               }
               , new Object[] {
               H001E9_A475DisIndAtiv, H001E9_A199DicNroSequ, H001E9_A198DicTipMate, H001E9_A202DisNroSequ
               }
               , new Object[] {
               H001E10_A199DicNroSequ, H001E10_A198DicTipMate, H001E10_A201DicNroEtiq, H001E10_A469DicNomCamp, H001E10_A468DicIndCamp
               }
               , new Object[] {
               H001E11_A202DisNroSequ, H001E11_A199DicNroSequ, H001E11_A198DicTipMate, H001E11_A203DisCodSubc, H001E11_A479DisNomSubc, H001E11_A478DisIndSubc, H001E11_A204DisTipEnti, H001E11_A1230DisDscAjud, H001E11_A480DisNroOrde
               }
            }
         );
         // Today's date from DateTimeUtil.Today, taken through the context, replaces the MinValue
         // placeholder; the same assignment is made again two statements later.
         Gx_date = DateTimeUtil.Today( context);
         // Starting flags: ScrIndConfirmacao begins as "N" and ScrIndPrimeiraVez as "S", so right
         // after initialize a check of ScrIndPrimeiraVez == "S" is true and ScrIndConfirmacao ==
         // "S" is false.
         AV97ScrIndConfirmacao = "N";
         AV98ScrIndPrimeiraVez = "S";
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code so no error left from earlier work is seen as current
         // after initialize.
         context.Gx_err = 0;
         // An Enabled value of 0 marks each listed variable's editor as not editable; the list
         // covers the page's parameter and first-time fields, the Gr1 and Gr2 grid columns and
         // DisDscAjuda, and none of them is enabled again within this method.
         edtavScrindprimeiravez_Enabled = 0;
         edtavParmnrodocumento_Enabled = 0;
         edtavParmnroitem_Enabled = 0;
         edtavParmnroartigo_Enabled = 0;
         edtavGr1nroetiqueta_Enabled = 0;
         edtavGr1indrepeticao_Enabled = 0;
         edtavGr1nomcampo_Enabled = 0;
         edtavGr1valanteriorindicadores_Enabled = 0;
         edtavGr1nroseqcampo_Enabled = 0;
         edtavGr1nrorepcampo_Enabled = 0;
         edtavGr2indrepeticao_Enabled = 0;
         edtavGr2nomsubcampo_Enabled = 0;
         edtavGr2nroetiqueta_Enabled = 0;
         edtavGr2codsubcampo_Enabled = 0;
         edtavGr2tipentidade_Enabled = 0;
         edtavGr2imgajuda_Enabled = 0;
         edtavGr2indformaentrada_Enabled = 0;
         edtavGr2valsubcampo_Enabled = 0;
         edtavGr2nroagrupamento_Enabled = 0;
         edtavGr2nroseqsubcampo_Enabled = 0;
         edtavGr2nrorepsubcampo_Enabled = 0;
         edtavGr2codentidadeanterior_Enabled = 0;
         edtavGr2valsubcampoanterior_Enabled = 0;
         edtavGr2nroseqcampo_Enabled = 0;
         edtavDisdscajuda_Enabled = 0;
         edtavGr2nrorepcampo_Enabled = 0;
      }

   }

}
