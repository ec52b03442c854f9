/*
 * Resets every field of the tabt018 handler to a known empty state and then builds the data-store
 * provider that is handed the per-statement result buffers. Strings start as empty strings and
 * dates as DateTime.MinValue, so once this runs, none of the A-prefixed, Z-prefixed or Jsonclick
 * fields hold null. Each T000Kn_ buffer is a one-element array. These arrays are grouped into one
 * Object[] per statement and passed, in a fixed order, to a DataStoreProvider built over the
 * current context and a new tabt018__default instance, which is stored in pr_default. The buffers
 * must therefore be allocated before the provider is constructed, and the final copy into
 * A960UsbTurma must come after A884TiuDes has been reset.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tabt018 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Takes no input and returns nothing; its whole effect is on instance fields, assigned top
      /// to bottom. Every field read when pr_default is built, or in the last statement, must
      /// already be set above that point. Calling it again makes new arrays, a new form, a new
      /// collection and a new provider. It does not clear the old objects in place, so anything
      /// still holding an old reference keeps the old contents.
      /// </summary>
      public override void initialize( )
      {
         // Empty strings rather than null let string operations on these fields run without a null
         // check. A string field that is never assigned starts as null in C#.
         sPrefix = "";
         scmdbuf = "" ;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // These three A-prefixed values are cleared before the form is created. Their Z-prefixed
         // counterparts, Z883TiuCod, Z943UsbIndSexo and Z942UsbIndAtiv, get the same empty value
         // further down.
         A883TiuCod = "" ;
         A943UsbIndSexo = "" ;
         A942UsbIndAtiv = "" ;
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on each call, so form state from an earlier instance is not
         // reused through this field.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // Style and class strings start empty, so a later concatenation onto them begins from
         // nothing rather than from text left by a previous pass.
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "" ;
         // The Jsonclick strings are reset in step with the A-prefixed value fields they are
         // interleaved with. For example, lblTextblockusbcod_Jsonclick is cleared just before
         // A787UsbCod. Keeping new entries in this pairing makes the list easy to check against
         // the other declarations.
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         lblTextblockusbcod_Jsonclick = "" ;
         A787UsbCod = "" ;
         lblTextblockusbnom_Jsonclick = "" ;
         A786UsbNom = "" ;
         lblTextblockusbnomsemacento_Jsonclick = "" ;
         A948UsbNomSemA = "" ;
         lblTextblockusbdatnascimento_Jsonclick = "" ;
         // DateTime is a value type and cannot be null, so DateTime.MinValue stands in for an
         // empty date. The same value is used for every DateTime field, Z-prefixed copy and array
         // buffer in this method.
         A930UsbDatNasc = DateTime.MinValue;
         lblTextblockusbindsexo_Jsonclick = "" ;
         lblTextblockusbdatcadastramento_Jsonclick = "" ;
         A929UsbDatCada = DateTime.MinValue;
         lblTextblockusbdesendereco_Jsonclick = "" ;
         A935UsbDesEnde = "" ;
         lblTextblockusbnombairro_Jsonclick = "" ;
         A944UsbNomBair = "" ;
         lblTextblockusbnomcidade_Jsonclick = "" ;
         A945UsbNomCida = "" ;
         lblTextblockusbnrocep_Jsonclick = "" ;
         A950UsbNroCep = "" ;
         lblTextblockusbdesuf_Jsonclick = "" ;
         A939UsbDesUF = "" ;
         lblTextblockusbnrofone_Jsonclick = "" ;
         A953UsbNroFone = "" ;
         lblTextblockusbdeslocaltrabalho_Jsonclick = "" ;
         A936UsbDesLoca = "" ;
         lblTextblockusbnrofontrab_Jsonclick = "" ;
         A954UsbNroFonT = "" ;
         lblTextblockusbnroramaltrab_Jsonclick = "" ;
         A957UsbNroRama = "" ;
         lblTextblockusbindativo_Jsonclick = "" ;
         lblTextblockusbdatvalidade_Jsonclick = "" ;
         A934UsbDatVali = DateTime.MinValue;
         lblTextblockusbdesobservacoes_Jsonclick = "" ;
         A937UsbDesObse = "" ;
         lblTextblocktiucod_Jsonclick = "" ;
         lblTextblocktiudes_Jsonclick = "" ;
         A884TiuDes = "" ;
         lblTextblockusbvercarterinha_Jsonclick = "" ;
         lblTextblockusbnrodigverificador_Jsonclick = "" ;
         lblTextblockusbturma_Jsonclick = "" ;
         A960UsbTurma = "" ;
         lblTextblockusbdatultimportcao_Jsonclick = "" ;
         A933UsbDatUltI = DateTime.MinValue;
         lblTextblockusbnomfoto_Jsonclick = "" ;
         A946UsbNomFoto = "" ;
         lblTextblockusbendeletronico_Jsonclick = "" ;
         A941UsbEndElet = "" ;
         lblTextblockusbdessenha_Jsonclick = "" ;
         A938UsbDesSenh = "" ;
         lblTextblockusbdatsuspensao_Jsonclick = "" ;
         A932UsbDatSusp = DateTime.MinValue;
         lblTextblockusbdatatualizacao_Jsonclick = "" ;
         A928UsbDatAtua = DateTime.MinValue;
         lblTextblockusbdatrenovacao_Jsonclick = "" ;
         A931UsbDatReno = DateTime.MinValue;
         // GXt_char1 is reset here among the display fields. GXt_char2 and GXt_char3 are reset
         // further down, next to FormProcess, so all three scratch strings start empty.
         GXt_char1 = "" ;
         lblTextblockusbnompais_Jsonclick = "" ;
         A947UsbNomPais = "" ;
         lblTextblockusbnrocelular_Jsonclick = "" ;
         A949UsbNroCelu = "" ;
         lblTextblockusbcampo1livre_Jsonclick = "" ;
         A927UsbCampo1L = "" ;
         lblTextblocksetcod_Jsonclick = "" ;
         // Eight image buttons each have a plain Jsonclick string and a separator Jsonclick
         // string, giving sixteen entries: first, previous, next, last, select, enter2, cancel2
         // and delete2. Adding a button means adding both strings.
         imgBtn_first_Jsonclick = "" ;
         imgBtn_first_separator_Jsonclick = "" ;
         imgBtn_previous_Jsonclick = "" ;
         imgBtn_previous_separator_Jsonclick = "" ;
         imgBtn_next_Jsonclick = "" ;
         imgBtn_next_separator_Jsonclick = "" ;
         imgBtn_last_Jsonclick = "" ;
         imgBtn_last_separator_Jsonclick = "" ;
         imgBtn_select_Jsonclick = "" ;
         imgBtn_select_separator_Jsonclick = "" ;
         imgBtn_enter2_Jsonclick = "" ;
         imgBtn_enter2_separator_Jsonclick = "" ;
         imgBtn_cancel2_Jsonclick = "" ;
         imgBtn_cancel2_separator_Jsonclick = "" ;
         imgBtn_delete2_Jsonclick = "" ;
         imgBtn_delete2_separator_Jsonclick = "" ;
         // Each Z-prefixed field gets the same empty value as its A-prefixed namesake. Directly
         // after this method, every Z field equals its A field; for example, Z930UsbDatNasc and
         // A930UsbDatNasc are both DateTime.MinValue, and Z787UsbCod and A787UsbCod are both empty
         // strings.
         Z787UsbCod = "" ;
         Z786UsbNom = "" ;
         Z948UsbNomSemA = "" ;
         Z930UsbDatNasc = DateTime.MinValue;
         Z943UsbIndSexo = "" ;
         Z929UsbDatCada = DateTime.MinValue;
         Z935UsbDesEnde = "" ;
         Z944UsbNomBair = "" ;
         Z945UsbNomCida = "" ;
         Z950UsbNroCep = "" ;
         Z939UsbDesUF = "" ;
         Z953UsbNroFone = "" ;
         Z936UsbDesLoca = "" ;
         Z954UsbNroFonT = "" ;
         Z957UsbNroRama = "" ;
         Z942UsbIndAtiv = "" ;
         Z934UsbDatVali = DateTime.MinValue;
         Z937UsbDesObse = "" ;
         Z960UsbTurma = "" ;
         Z933UsbDatUltI = DateTime.MinValue;
         Z946UsbNomFoto = "" ;
         Z941UsbEndElet = "" ;
         Z938UsbDesSenh = "" ;
         Z932UsbDatSusp = DateTime.MinValue;
         Z928UsbDatAtua = DateTime.MinValue;
         Z931UsbDatReno = DateTime.MinValue;
         Z947UsbNomPais = "" ;
         Z949UsbNroCelu = "" ;
         Z927UsbCampo1L = "" ;
         Z883TiuCod = "" ;
         // Gx_mode starts empty, so no mode value survives into a fresh initialisation.
         Gx_mode = "" ;
         // The event name, grid id, row id and event type strings all start empty together.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         Z884TiuDes = "" ;
         // Each T000Kn_ buffer is an array of exactly one element, set to an empty string,
         // DateTime.MinValue, zero or false. Numeric arrays such as new short[1] or new int[1] get
         // their zero from the language default rather than from an initializer.
         T000K6_A787UsbCod = new string[] {""} ;
         T000K6_A786UsbNom = new string[] {""} ;
         T000K6_A948UsbNomSemA = new string[] {""} ;
         T000K6_A930UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         T000K6_A943UsbIndSexo = new string[] {""} ;
         T000K6_A929UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         T000K6_A935UsbDesEnde = new string[] {""} ;
         T000K6_A944UsbNomBair = new string[] {""} ;
         T000K6_A945UsbNomCida = new string[] {""} ;
         T000K6_A950UsbNroCep = new string[] {""} ;
         T000K6_A939UsbDesUF = new string[] {""} ;
         T000K6_A953UsbNroFone = new string[] {""} ;
         T000K6_A936UsbDesLoca = new string[] {""} ;
         T000K6_A954UsbNroFonT = new string[] {""} ;
         T000K6_A957UsbNroRama = new string[] {""} ;
         T000K6_A942UsbIndAtiv = new string[] {""} ;
         T000K6_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000K6_A937UsbDesObse = new string[] {""} ;
         // T000K6 is the only buffer group with 35 members. It adds T000K6_A884TiuDes between
         // A937UsbDesObse and A962UsbVerCart. The K2, K3 and K12 groups have 34 members in the
         // same order without that entry.
         T000K6_A884TiuDes = new string[] {""} ;
         T000K6_A962UsbVerCart = new short[1] ;
         T000K6_A952UsbNroDigV = new short[1] ;
         T000K6_A960UsbTurma = new string[] {""} ;
         T000K6_A933UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
         T000K6_A946UsbNomFoto = new string[] {""} ;
         T000K6_A941UsbEndElet = new string[] {""} ;
         T000K6_A938UsbDesSenh = new string[] {""} ;
         T000K6_A932UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         T000K6_A928UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         T000K6_A931UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         T000K6_A947UsbNomPais = new string[] {""} ;
         T000K6_A949UsbNroCelu = new string[] {""} ;
         T000K6_A927UsbCampo1L = new string[] {""} ;
         T000K6_A883TiuCod = new string[] {""} ;
         // The A779SetCod buffer is paired with an n779SetCod boolean array that starts at false.
         // In the K2, K3, K6 and K12 groups, the pair is listed together as the last two members.
         T000K6_A779SetCod = new int[1] ;
         T000K6_n779SetCod = new bool[] {false} ;
         // T000K4 and T000K7 each hold a single A884TiuDes string. T000K5 and T000K8 each hold a
         // single A779SetCod integer. In the provider these four groups list only that one array.
         T000K4_A884TiuDes = new string[] {""} ;
         T000K5_A779SetCod = new int[1] ;
         T000K5_n779SetCod = new bool[] {false} ;
         T000K7_A884TiuDes = new string[] {""} ;
         T000K8_A779SetCod = new int[1] ;
         T000K8_n779SetCod = new bool[] {false} ;
         // T000K9, T000K10 and T000K11 each carry only an A787UsbCod string, and each is passed as
         // a one-member group.
         T000K9_A787UsbCod = new string[] {""} ;
         // The T000K2 group is the first in the provider's outer array and lists its 34 buffers in
         // the order declared here.
         T000K2_A787UsbCod = new string[] {""} ;
         T000K2_A786UsbNom = new string[] {""} ;
         T000K2_A948UsbNomSemA = new string[] {""} ;
         T000K2_A930UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         T000K2_A943UsbIndSexo = new string[] {""} ;
         T000K2_A929UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         T000K2_A935UsbDesEnde = new string[] {""} ;
         T000K2_A944UsbNomBair = new string[] {""} ;
         T000K2_A945UsbNomCida = new string[] {""} ;
         T000K2_A950UsbNroCep = new string[] {""} ;
         T000K2_A939UsbDesUF = new string[] {""} ;
         T000K2_A953UsbNroFone = new string[] {""} ;
         T000K2_A936UsbDesLoca = new string[] {""} ;
         T000K2_A954UsbNroFonT = new string[] {""} ;
         T000K2_A957UsbNroRama = new string[] {""} ;
         T000K2_A942UsbIndAtiv = new string[] {""} ;
         T000K2_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000K2_A937UsbDesObse = new string[] {""} ;
         T000K2_A962UsbVerCart = new short[1] ;
         T000K2_A952UsbNroDigV = new short[1] ;
         T000K2_A960UsbTurma = new string[] {""} ;
         T000K2_A933UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
         T000K2_A946UsbNomFoto = new string[] {""} ;
         T000K2_A941UsbEndElet = new string[] {""} ;
         T000K2_A938UsbDesSenh = new string[] {""} ;
         T000K2_A932UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         T000K2_A928UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         T000K2_A931UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         T000K2_A947UsbNomPais = new string[] {""} ;
         T000K2_A949UsbNroCelu = new string[] {""} ;
         T000K2_A927UsbCampo1L = new string[] {""} ;
         T000K2_A883TiuCod = new string[] {""} ;
         T000K2_A779SetCod = new int[1] ;
         T000K2_n779SetCod = new bool[] {false} ;
         // T000K3 repeats the T000K2 layout member for member, with its own separate arrays, so
         // the two groups do not share storage.
         T000K3_A787UsbCod = new string[] {""} ;
         T000K3_A786UsbNom = new string[] {""} ;
         T000K3_A948UsbNomSemA = new string[] {""} ;
         T000K3_A930UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         T000K3_A943UsbIndSexo = new string[] {""} ;
         T000K3_A929UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         T000K3_A935UsbDesEnde = new string[] {""} ;
         T000K3_A944UsbNomBair = new string[] {""} ;
         T000K3_A945UsbNomCida = new string[] {""} ;
         T000K3_A950UsbNroCep = new string[] {""} ;
         T000K3_A939UsbDesUF = new string[] {""} ;
         T000K3_A953UsbNroFone = new string[] {""} ;
         T000K3_A936UsbDesLoca = new string[] {""} ;
         T000K3_A954UsbNroFonT = new string[] {""} ;
         T000K3_A957UsbNroRama = new string[] {""} ;
         T000K3_A942UsbIndAtiv = new string[] {""} ;
         T000K3_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000K3_A937UsbDesObse = new string[] {""} ;
         T000K3_A962UsbVerCart = new short[1] ;
         T000K3_A952UsbNroDigV = new short[1] ;
         T000K3_A960UsbTurma = new string[] {""} ;
         T000K3_A933UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
         T000K3_A946UsbNomFoto = new string[] {""} ;
         T000K3_A941UsbEndElet = new string[] {""} ;
         T000K3_A938UsbDesSenh = new string[] {""} ;
         T000K3_A932UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         T000K3_A928UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         T000K3_A931UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         T000K3_A947UsbNomPais = new string[] {""} ;
         T000K3_A949UsbNroCelu = new string[] {""} ;
         T000K3_A927UsbCampo1L = new string[] {""} ;
         T000K3_A883TiuCod = new string[] {""} ;
         T000K3_A779SetCod = new int[1] ;
         T000K3_n779SetCod = new bool[] {false} ;
         // sMode13 starts empty, next to the buffers it is declared among, so no earlier mode text
         // is kept.
         sMode13 = "";
         // T000K12 follows the same 34-member layout as T000K2 and T000K3, preceded by the
         // single-column T000K10 and T000K11 buffers.
         T000K10_A787UsbCod = new string[] {""} ;
         T000K11_A787UsbCod = new string[] {""} ;
         T000K12_A787UsbCod = new string[] {""} ;
         T000K12_A786UsbNom = new string[] {""} ;
         T000K12_A948UsbNomSemA = new string[] {""} ;
         T000K12_A930UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         T000K12_A943UsbIndSexo = new string[] {""} ;
         T000K12_A929UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         T000K12_A935UsbDesEnde = new string[] {""} ;
         T000K12_A944UsbNomBair = new string[] {""} ;
         T000K12_A945UsbNomCida = new string[] {""} ;
         T000K12_A950UsbNroCep = new string[] {""} ;
         T000K12_A939UsbDesUF = new string[] {""} ;
         T000K12_A953UsbNroFone = new string[] {""} ;
         T000K12_A936UsbDesLoca = new string[] {""} ;
         T000K12_A954UsbNroFonT = new string[] {""} ;
         T000K12_A957UsbNroRama = new string[] {""} ;
         T000K12_A942UsbIndAtiv = new string[] {""} ;
         T000K12_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000K12_A937UsbDesObse = new string[] {""} ;
         T000K12_A962UsbVerCart = new short[1] ;
         T000K12_A952UsbNroDigV = new short[1] ;
         T000K12_A960UsbTurma = new string[] {""} ;
         T000K12_A933UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
         T000K12_A946UsbNomFoto = new string[] {""} ;
         T000K12_A941UsbEndElet = new string[] {""} ;
         T000K12_A938UsbDesSenh = new string[] {""} ;
         T000K12_A932UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         T000K12_A928UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         T000K12_A931UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         T000K12_A947UsbNomPais = new string[] {""} ;
         T000K12_A949UsbNroCelu = new string[] {""} ;
         T000K12_A927UsbCampo1L = new string[] {""} ;
         T000K12_A883TiuCod = new string[] {""} ;
         T000K12_A779SetCod = new int[1] ;
         T000K12_n779SetCod = new bool[] {false} ;
         // T000K16 carries one A884TiuDes string, like T000K4 and T000K7, and is the first group
         // after the three empty ones in the provider.
         T000K16_A884TiuDes = new string[] {""} ;
         // T000K17 to T000K29 use different element types per column. T000K19_A538MgvNroSequ and
         // T000K22_A364EptNroSequ are long arrays, and T000K23 mixes int, short and string arrays.
         // Each array starts at its type's empty or zero value.
         T000K17_A1038RdoNroSequ = new int[1] ;
         T000K18_A57AssNro = new int[1] ;
         T000K18_A717RciCodLayo = new string[] {""} ;
         T000K18_A718RciNroSequ = new short[1] ;
         T000K19_A538MgvNroSequ = new long[1] ;
         T000K20_A157CrcNroSeq = new int[1] ;
         T000K21_A258DocNro = new int[1] ;
         T000K21_A727ResNroSeq = new int[1] ;
         T000K22_A364EptNroSequ = new long[1] ;
         T000K23_A1130EqtNroSequ = new int[1] ;
         T000K23_A1138EqpNroSequ = new short[1] ;
         T000K23_A1144EqvNroSequ = new short[1] ;
         T000K23_A787UsbCod = new string[] {""} ;
         // T000K23 to T000K29 each include an A787UsbCod string buffer, alongside zero to two
         // other columns. T000K29 has A787UsbCod alone.
         T000K24_A787UsbCod = new string[] {""} ;
         T000K24_A740RllTip = new string[] {""} ;
         T000K24_A739RllNroSequ = new short[1] ;
         T000K25_A665PexCod = new short[1] ;
         T000K25_A787UsbCod = new string[] {""} ;
         T000K26_A787UsbCod = new string[] {""} ;
         T000K26_A964UsnNroSeq = new short[1] ;
         T000K27_A787UsbCod = new string[] {""} ;
         T000K27_A291DseNroSequ = new short[1] ;
         T000K28_A787UsbCod = new string[] {""} ;
         T000K28_A918UcpCodCamp = new string[] {""} ;
         T000K29_A787UsbCod = new string[] {""} ;
         // sDynURL, FormProcess and the GXt_char scratch strings start empty.
         sDynURL = "";
         FormProcess = "";
         GXt_char3 = "";
         GXt_char2 = "";
         // A new empty GxUnknownObjectCollection replaces any earlier isValidOutput collection.
         isValidOutput = new GxUnknownObjectCollection();
         // T000K30 allocates an A779SetCod buffer and an n779SetCod flag. Only the A779SetCod
         // array appears in the provider's last group.
         T000K30_A779SetCod = new int[1] ;
         T000K30_n779SetCod = new bool[] {false} ;
         // The outer array holds 29 groups, and their positions follow the buffer numbers with an
         // offset of two. T000K2 is at index 0 and T000K12 at index 10. Three empty groups take
         // indexes 11 to 13, so T000K16 lands at index 14 and T000K30 at index 28. Removing an
         // empty group or reordering entries shifts every later index.
         pr_default = new DataStoreProvider(context, new tabt018__default(),
            new Object[][] {
                new Object[] {
               T000K2_A787UsbCod, T000K2_A786UsbNom, T000K2_A948UsbNomSemA, T000K2_A930UsbDatNasc, T000K2_A943UsbIndSexo, T000K2_A929UsbDatCada, T000K2_A935UsbDesEnde, T000K2_A944UsbNomBair, T000K2_A945UsbNomCida, T000K2_A950UsbNroCep,
               T000K2_A939UsbDesUF, T000K2_A953UsbNroFone, T000K2_A936UsbDesLoca, T000K2_A954UsbNroFonT, T000K2_A957UsbNroRama, T000K2_A942UsbIndAtiv, T000K2_A934UsbDatVali, T000K2_A937UsbDesObse, T000K2_A962UsbVerCart, T000K2_A952UsbNroDigV,
               T000K2_A960UsbTurma, T000K2_A933UsbDatUltI, T000K2_A946UsbNomFoto, T000K2_A941UsbEndElet, T000K2_A938UsbDesSenh, T000K2_A932UsbDatSusp, T000K2_A928UsbDatAtua, T000K2_A931UsbDatReno, T000K2_A947UsbNomPais, T000K2_A949UsbNroCelu,
               T000K2_A927UsbCampo1L, T000K2_A883TiuCod, T000K2_A779SetCod, T000K2_n779SetCod
               }
               , new Object[] {
               T000K3_A787UsbCod, T000K3_A786UsbNom, T000K3_A948UsbNomSemA, T000K3_A930UsbDatNasc, T000K3_A943UsbIndSexo, T000K3_A929UsbDatCada, T000K3_A935UsbDesEnde, T000K3_A944UsbNomBair, T000K3_A945UsbNomCida, T000K3_A950UsbNroCep,
               T000K3_A939UsbDesUF, T000K3_A953UsbNroFone, T000K3_A936UsbDesLoca, T000K3_A954UsbNroFonT, T000K3_A957UsbNroRama, T000K3_A942UsbIndAtiv, T000K3_A934UsbDatVali, T000K3_A937UsbDesObse, T000K3_A962UsbVerCart, T000K3_A952UsbNroDigV,
               T000K3_A960UsbTurma, T000K3_A933UsbDatUltI, T000K3_A946UsbNomFoto, T000K3_A941UsbEndElet, T000K3_A938UsbDesSenh, T000K3_A932UsbDatSusp, T000K3_A928UsbDatAtua, T000K3_A931UsbDatReno, T000K3_A947UsbNomPais, T000K3_A949UsbNroCelu,
               T000K3_A927UsbCampo1L, T000K3_A883TiuCod, T000K3_A779SetCod, T000K3_n779SetCod
               }
               , new Object[] {
               T000K4_A884TiuDes
               }
               , new Object[] {
               T000K5_A779SetCod
               }
               , new Object[] {
               T000K6_A787UsbCod, T000K6_A786UsbNom, T000K6_A948UsbNomSemA, T000K6_A930UsbDatNasc, T000K6_A943UsbIndSexo, T000K6_A929UsbDatCada, T000K6_A935UsbDesEnde, T000K6_A944UsbNomBair, T000K6_A945UsbNomCida, T000K6_A950UsbNroCep,
               T000K6_A939UsbDesUF, T000K6_A953UsbNroFone, T000K6_A936UsbDesLoca, T000K6_A954UsbNroFonT, T000K6_A957UsbNroRama, T000K6_A942UsbIndAtiv, T000K6_A934UsbDatVali, T000K6_A937UsbDesObse, T000K6_A884TiuDes, T000K6_A962UsbVerCart,
               T000K6_A952UsbNroDigV, T000K6_A960UsbTurma, T000K6_A933UsbDatUltI, T000K6_A946UsbNomFoto, T000K6_A941UsbEndElet, T000K6_A938UsbDesSenh, T000K6_A932UsbDatSusp, T000K6_A928UsbDatAtua, T000K6_A931UsbDatReno, T000K6_A947UsbNomPais,
               T000K6_A949UsbNroCelu, T000K6_A927UsbCampo1L, T000K6_A883TiuCod, T000K6_A779SetCod, T000K6_n779SetCod
               }
               , new Object[] {
               T000K7_A884TiuDes
               }
               , new Object[] {
               T000K8_A779SetCod
               }
               , new Object[] {
               T000K9_A787UsbCod
               }
               , new Object[] {
               T000K10_A787UsbCod
               }
               , new Object[] {
               T000K11_A787UsbCod
               }
               , new Object[] {
               T000K12_A787UsbCod, T000K12_A786UsbNom, T000K12_A948UsbNomSemA, T000K12_A930UsbDatNasc, T000K12_A943UsbIndSexo, T000K12_A929UsbDatCada, T000K12_A935UsbDesEnde, T000K12_A944UsbNomBair, T000K12_A945UsbNomCida, T000K12_A950UsbNroCep,
               T000K12_A939UsbDesUF, T000K12_A953UsbNroFone, T000K12_A936UsbDesLoca, T000K12_A954UsbNroFonT, T000K12_A957UsbNroRama, T000K12_A942UsbIndAtiv, T000K12_A934UsbDatVali, T000K12_A937UsbDesObse, T000K12_A962UsbVerCart, T000K12_A952UsbNroDigV,
               T000K12_A960UsbTurma, T000K12_A933UsbDatUltI, T000K12_A946UsbNomFoto, T000K12_A941UsbEndElet, T000K12_A938UsbDesSenh, T000K12_A932UsbDatSusp, T000K12_A928UsbDatAtua, T000K12_A931UsbDatReno, T000K12_A947UsbNomPais, T000K12_A949UsbNroCelu,
               T000K12_A927UsbCampo1L, T000K12_A883TiuCod, T000K12_A779SetCod, T000K12_n779SetCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000K16_A884TiuDes
               }
               , new Object[] {
               T000K17_A1038RdoNroSequ
               }
               , new Object[] {
               T000K18_A57AssNro, T000K18_A717RciCodLayo, T000K18_A718RciNroSequ
               }
               , new Object[] {
               T000K19_A538MgvNroSequ
               }
               , new Object[] {
               T000K20_A157CrcNroSeq
               }
               , new Object[] {
               T000K21_A258DocNro, T000K21_A727ResNroSeq
               }
               , new Object[] {
               T000K22_A364EptNroSequ
               }
               , new Object[] {
               T000K23_A1130EqtNroSequ, T000K23_A1138EqpNroSequ, T000K23_A1144EqvNroSequ, T000K23_A787UsbCod
               }
               , new Object[] {
               T000K24_A787UsbCod, T000K24_A740RllTip, T000K24_A739RllNroSequ
               }
               , new Object[] {
               T000K25_A665PexCod, T000K25_A787UsbCod
               }
               , new Object[] {
               T000K26_A787UsbCod, T000K26_A964UsnNroSeq
               }
               , new Object[] {
               T000K27_A787UsbCod, T000K27_A291DseNroSequ
               }
               , new Object[] {
               T000K28_A787UsbCod, T000K28_A918UcpCodCamp
               }
               , new Object[] {
               T000K29_A787UsbCod
               }
               , new Object[] {
               T000K30_A779SetCod
               }
            }
         );
         // Copies the value A884TiuDes holds at this point into A960UsbTurma. It must run after
         // the earlier reset of A884TiuDes so that it does not copy a value left over from a
         // previous call.
         A960UsbTurma = A884TiuDes;
      }
   }
}
