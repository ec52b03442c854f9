/*
 * Puts every field of the timt034 form into a known starting state. It runs in a fixed order. Text
 * fields get empty strings and dates get DateTime.MinValue. One-element arrays are then allocated
 * as receive buffers and grouped per T003Y number. Those groups are handed in a fixed order to a
 * DataStoreProvider built over timt034__default, which becomes pr_default. Only after that are
 * record defaults written into the matching Z, A and i fields, and Gx_date is set to today's date
 * from context. Because some fields are assigned more than once, the later assignment is the value
 * left when the method returns.
 */
using System;
using GeneXus.Mime;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.WebEnterpriseSearch.Common.Facade;
using GeneXus.WebEnterpriseSearch;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public partial class timt034 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The body is a straight sequence of assignments with no branches: blanks, then buffers,
      /// then the provider, then defaults, then today's date. Apart from the session object and
      /// today's date, both taken from context, it uses no input. Moving a block changes the final
      /// state wherever a field is written twice, for example A1130SlcTipBibl, which is first set
      /// to an empty string and later to "N".
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as empty strings rather than null, so calling string members on them
         // right after initialize does not throw a null reference exception.
         sPrefix = "";
         // Dates start at DateTime.MinValue, the earliest DateTime value, which serves as the
         // blank date here. Z220SlcDatSoli and Z900SlcDatPreR are written again with the same
         // value near the end of the method.
         Z220SlcDatSoli = (DateTime)(DateTime.MinValue);
         Z900SlcDatPreR = (DateTime)(DateTime.MinValue);
         Z902SlcDesL1Ti = "";
         Z908SlcNomL1Au = "";
         Z897SlcCodAssu = "";
         Z898SlcCodAuto = "";
         Z903SlcDesLocP = "";
         Z901SlcDatRece = (DateTime)(DateTime.MinValue);
         Z909SlcNomSoli = "";
         Z222SlcIndSitu = "";
         Z906SlcIndTemC = "";
         Z896SlcCampo1L = "";
         Z1045SlcCodLeit = "";
         Z1130SlcTipBibl = "";
         Z2IdiCod = "";
         Z1TidCod = "";
         Z110CctCod = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         AV11HstTipEntidade = "";
         AV36UsuCodCorr = "";
         A110CctCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a new GXWebForm each time initialize runs, replacing any instance assigned
         // before.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A222SlcIndSitu = "";
         AV32SlcIndTipoBibliografia = "";
         A906SlcIndTemC = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Every field ending in _Jsonclick is set to an empty string here and receives no other
         // value in this method.
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         bttButton10_Jsonclick = "";
         bttButton17_Jsonclick = "";
         bttButton18_Jsonclick = "";
         bttButton19_Jsonclick = "";
         bttButton20_Jsonclick = "";
         bttButton21_Jsonclick = "";
         bttButton22_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblQtdrecebida_Jsonclick = "";
         A220SlcDatSoli = (DateTime)(DateTime.MinValue);
         lblTextblock5_Jsonclick = "";
         A900SlcDatPreR = (DateTime)(DateTime.MinValue);
         A901SlcDatRece = (DateTime)(DateTime.MinValue);
         lblTextblock26_Jsonclick = "";
         sImgUrl = "";
         A904SlcDscTitu = "";
         A909SlcNomSoli = "";
         lblTextblock22_Jsonclick = "";
         A192AcoDes = "";
         lblTextblock23_Jsonclick = "";
         A127SacNom = "";
         lblTextblock24_Jsonclick = "";
         A125CurNom = "";
         lblTextblock25_Jsonclick = "";
         A126DcpNom = "";
         lblTextblock6_Jsonclick = "";
         A902SlcDesL1Ti = "";
         A908SlcNomL1Au = "";
         A897SlcCodAssu = "";
         lblTextblock16_Jsonclick = "";
         A898SlcCodAuto = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         A558EdiNomAbre = "";
         A1045SlcCodLeit = "";
         bttButtoncancelar_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton4_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttButton7_Jsonclick = "";
         bttButton8_Jsonclick = "";
         A1130SlcTipBibl = "";
         A2IdiCod = "";
         A1TidCod = "";
         A903SlcDesLocP = "";
         A896SlcCampo1L = "";
         Gx_mode = "";
         A1207SlcTipSitu = "";
         AV17OrigemCurso = "";
         // Gx_date starts at MinValue but does not keep it: the final statement of the method
         // replaces it with today's date.
         Gx_date = DateTime.MinValue;
         A68ForNomComp = "";
         A668IdiDes = "";
         A942TidDes = "";
         A694LpuNom = "";
         A157SetDes = "";
         A1046SlcNomLeit = "";
         AV13IndOrigem = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV15Origem = "";
         AV16Origem_Local = "";
         AV19OrigemLeitor = "";
         AV18OrigemEdi = "";
         AV35TemErro = "";
         Gx_msg = "";
         // Starts as an empty collection of int values, and nothing is added to it here.
         AV24RolScSelecionadas = new GxSimpleCollection<int>();
         // Keeps the session object returned by context.GetSession. This is one of only two values
         // initialize takes from outside the object; the other is today's date at the end.
         AV29Sessao = context.GetSession();
         AV14IndStatus = "";
         Z1046SlcNomLeit = "";
         Z68ForNomComp = "";
         Z558EdiNomAbre = "";
         Z668IdiDes = "";
         Z942TidDes = "";
         Z694LpuNom = "";
         Z157SetDes = "";
         Z904SlcDscTitu = "";
         Z192AcoDes = "";
         Z127SacNom = "";
         Z125CurNom = "";
         Z126DcpNom = "";
         // Each receive buffer is a one-element array. String buffers hold an empty string, bool
         // buffers hold false, and numeric arrays created with new T[1] hold 0. Each buffer
         // therefore has exactly one slot. A buffer with the n prefix is listed directly after its
         // same-named value buffer when the groups are built below, as with
         // T003Y15_A1046SlcNomLeit and T003Y15_n1046SlcNomLeit.
         T003Y15_A1046SlcNomLeit = new string[] {""} ;
         T003Y15_n1046SlcNomLeit = new bool[] {false} ;
         T003Y4_A68ForNomComp = new string[] {""} ;
         T003Y5_A558EdiNomAbre = new string[] {""} ;
         T003Y6_A668IdiDes = new string[] {""} ;
         T003Y7_A942TidDes = new string[] {""} ;
         T003Y8_A694LpuNom = new string[] {""} ;
         T003Y10_A157SetDes = new string[] {""} ;
         // T003Y17 is the widest group, with 61 buffers. It carries the columns of T003Y2 and
         // T003Y3 together with the name and description columns that T003Y4 to T003Y16 carry one
         // at a time. It also starts with A5DocNro and A52UsbCod, which no other group has.
         T003Y17_A5DocNro = new int[1] ;
         T003Y17_A52UsbCod = new string[] {""} ;
         T003Y17_A147SlcNro = new int[1] ;
         T003Y17_A68ForNomComp = new string[] {""} ;
         T003Y17_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         T003Y17_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         T003Y17_A902SlcDesL1Ti = new string[] {""} ;
         T003Y17_A908SlcNomL1Au = new string[] {""} ;
         T003Y17_A897SlcCodAssu = new string[] {""} ;
         T003Y17_A898SlcCodAuto = new string[] {""} ;
         T003Y17_A558EdiNomAbre = new string[] {""} ;
         T003Y17_A668IdiDes = new string[] {""} ;
         T003Y17_A942TidDes = new string[] {""} ;
         T003Y17_A911SlcQtdVolu = new short[1] ;
         T003Y17_A694LpuNom = new string[] {""} ;
         T003Y17_A903SlcDesLocP = new string[] {""} ;
         T003Y17_A914SlcValUnit = new decimal[1] ;
         T003Y17_A912SlcQuantid = new int[1] ;
         T003Y17_A910SlcNroPedi = new int[1] ;
         T003Y17_A221SlcNroDocu = new int[1] ;
         T003Y17_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
         T003Y17_A909SlcNomSoli = new string[] {""} ;
         T003Y17_A899SlcCodUnid = new short[1] ;
         T003Y17_A222SlcIndSitu = new string[] {""} ;
         T003Y17_A906SlcIndTemC = new string[] {""} ;
         T003Y17_A157SetDes = new string[] {""} ;
         T003Y17_A896SlcCampo1L = new string[] {""} ;
         T003Y17_A192AcoDes = new string[] {""} ;
         T003Y17_A127SacNom = new string[] {""} ;
         T003Y17_A125CurNom = new string[] {""} ;
         T003Y17_A126DcpNom = new string[] {""} ;
         T003Y17_A1045SlcCodLeit = new string[] {""} ;
         T003Y17_n1045SlcCodLeit = new bool[] {false} ;
         T003Y17_A1130SlcTipBibl = new string[] {""} ;
         T003Y17_n1130SlcTipBibl = new bool[] {false} ;
         T003Y17_A18ForCod = new int[1] ;
         T003Y17_n18ForCod = new bool[] {false} ;
         T003Y17_A43EdiNro = new int[1] ;
         T003Y17_n43EdiNro = new bool[] {false} ;
         T003Y17_A2IdiCod = new string[] {""} ;
         T003Y17_n2IdiCod = new bool[] {false} ;
         T003Y17_A1TidCod = new string[] {""} ;
         T003Y17_n1TidCod = new bool[] {false} ;
         T003Y17_A6LpuCod = new int[1] ;
         T003Y17_n6LpuCod = new bool[] {false} ;
         T003Y17_A110CctCod = new string[] {""} ;
         T003Y17_n110CctCod = new bool[] {false} ;
         T003Y17_A53SetCod = new int[1] ;
         T003Y17_n53SetCod = new bool[] {false} ;
         T003Y17_A7AcoNro = new short[1] ;
         T003Y17_n7AcoNro = new bool[] {false} ;
         T003Y17_A8SacNro = new short[1] ;
         T003Y17_n8SacNro = new bool[] {false} ;
         T003Y17_A108CurCod = new int[1] ;
         T003Y17_n108CurCod = new bool[] {false} ;
         T003Y17_A109DcpNro = new short[1] ;
         T003Y17_n109DcpNro = new bool[] {false} ;
         T003Y17_A1046SlcNomLeit = new string[] {""} ;
         T003Y17_n1046SlcNomLeit = new bool[] {false} ;
         T003Y17_A904SlcDscTitu = new string[] {""} ;
         T003Y17_n904SlcDscTitu = new bool[] {false} ;
         T003Y16_A904SlcDscTitu = new string[] {""} ;
         T003Y16_n904SlcDscTitu = new bool[] {false} ;
         T003Y9_A110CctCod = new string[] {""} ;
         T003Y9_n110CctCod = new bool[] {false} ;
         T003Y11_A192AcoDes = new string[] {""} ;
         T003Y12_A127SacNom = new string[] {""} ;
         T003Y13_A125CurNom = new string[] {""} ;
         T003Y14_A126DcpNom = new string[] {""} ;
         T003Y18_A904SlcDscTitu = new string[] {""} ;
         T003Y18_n904SlcDscTitu = new bool[] {false} ;
         T003Y19_A110CctCod = new string[] {""} ;
         T003Y19_n110CctCod = new bool[] {false} ;
         T003Y20_A192AcoDes = new string[] {""} ;
         T003Y21_A127SacNom = new string[] {""} ;
         T003Y22_A125CurNom = new string[] {""} ;
         T003Y23_A126DcpNom = new string[] {""} ;
         T003Y24_A147SlcNro = new int[1] ;
         // T003Y3 and T003Y2 declare the same 45 buffers in the same order. The two groups built
         // from them therefore have identical shapes and differ only in which arrays they point
         // to.
         T003Y3_A147SlcNro = new int[1] ;
         T003Y3_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         T003Y3_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         T003Y3_A902SlcDesL1Ti = new string[] {""} ;
         T003Y3_A908SlcNomL1Au = new string[] {""} ;
         T003Y3_A897SlcCodAssu = new string[] {""} ;
         T003Y3_A898SlcCodAuto = new string[] {""} ;
         T003Y3_A911SlcQtdVolu = new short[1] ;
         T003Y3_A903SlcDesLocP = new string[] {""} ;
         T003Y3_A914SlcValUnit = new decimal[1] ;
         T003Y3_A912SlcQuantid = new int[1] ;
         T003Y3_A910SlcNroPedi = new int[1] ;
         T003Y3_A221SlcNroDocu = new int[1] ;
         T003Y3_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
         T003Y3_A909SlcNomSoli = new string[] {""} ;
         T003Y3_A899SlcCodUnid = new short[1] ;
         T003Y3_A222SlcIndSitu = new string[] {""} ;
         T003Y3_A906SlcIndTemC = new string[] {""} ;
         T003Y3_A896SlcCampo1L = new string[] {""} ;
         T003Y3_A1045SlcCodLeit = new string[] {""} ;
         T003Y3_n1045SlcCodLeit = new bool[] {false} ;
         T003Y3_A1130SlcTipBibl = new string[] {""} ;
         T003Y3_n1130SlcTipBibl = new bool[] {false} ;
         T003Y3_A18ForCod = new int[1] ;
         T003Y3_n18ForCod = new bool[] {false} ;
         T003Y3_A43EdiNro = new int[1] ;
         T003Y3_n43EdiNro = new bool[] {false} ;
         T003Y3_A2IdiCod = new string[] {""} ;
         T003Y3_n2IdiCod = new bool[] {false} ;
         T003Y3_A1TidCod = new string[] {""} ;
         T003Y3_n1TidCod = new bool[] {false} ;
         T003Y3_A6LpuCod = new int[1] ;
         T003Y3_n6LpuCod = new bool[] {false} ;
         T003Y3_A110CctCod = new string[] {""} ;
         T003Y3_n110CctCod = new bool[] {false} ;
         T003Y3_A53SetCod = new int[1] ;
         T003Y3_n53SetCod = new bool[] {false} ;
         T003Y3_A7AcoNro = new short[1] ;
         T003Y3_n7AcoNro = new bool[] {false} ;
         T003Y3_A8SacNro = new short[1] ;
         T003Y3_n8SacNro = new bool[] {false} ;
         T003Y3_A108CurCod = new int[1] ;
         T003Y3_n108CurCod = new bool[] {false} ;
         T003Y3_A109DcpNro = new short[1] ;
         T003Y3_n109DcpNro = new bool[] {false} ;
         sMode122 = "";
         T003Y25_A147SlcNro = new int[1] ;
         T003Y26_A147SlcNro = new int[1] ;
         T003Y2_A147SlcNro = new int[1] ;
         T003Y2_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         T003Y2_A900SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         T003Y2_A902SlcDesL1Ti = new string[] {""} ;
         T003Y2_A908SlcNomL1Au = new string[] {""} ;
         T003Y2_A897SlcCodAssu = new string[] {""} ;
         T003Y2_A898SlcCodAuto = new string[] {""} ;
         T003Y2_A911SlcQtdVolu = new short[1] ;
         T003Y2_A903SlcDesLocP = new string[] {""} ;
         T003Y2_A914SlcValUnit = new decimal[1] ;
         T003Y2_A912SlcQuantid = new int[1] ;
         T003Y2_A910SlcNroPedi = new int[1] ;
         T003Y2_A221SlcNroDocu = new int[1] ;
         T003Y2_A901SlcDatRece = new DateTime[] {DateTime.MinValue} ;
         T003Y2_A909SlcNomSoli = new string[] {""} ;
         T003Y2_A899SlcCodUnid = new short[1] ;
         T003Y2_A222SlcIndSitu = new string[] {""} ;
         T003Y2_A906SlcIndTemC = new string[] {""} ;
         T003Y2_A896SlcCampo1L = new string[] {""} ;
         T003Y2_A1045SlcCodLeit = new string[] {""} ;
         T003Y2_n1045SlcCodLeit = new bool[] {false} ;
         T003Y2_A1130SlcTipBibl = new string[] {""} ;
         T003Y2_n1130SlcTipBibl = new bool[] {false} ;
         T003Y2_A18ForCod = new int[1] ;
         T003Y2_n18ForCod = new bool[] {false} ;
         T003Y2_A43EdiNro = new int[1] ;
         T003Y2_n43EdiNro = new bool[] {false} ;
         T003Y2_A2IdiCod = new string[] {""} ;
         T003Y2_n2IdiCod = new bool[] {false} ;
         T003Y2_A1TidCod = new string[] {""} ;
         T003Y2_n1TidCod = new bool[] {false} ;
         T003Y2_A6LpuCod = new int[1] ;
         T003Y2_n6LpuCod = new bool[] {false} ;
         T003Y2_A110CctCod = new string[] {""} ;
         T003Y2_n110CctCod = new bool[] {false} ;
         T003Y2_A53SetCod = new int[1] ;
         T003Y2_n53SetCod = new bool[] {false} ;
         T003Y2_A7AcoNro = new short[1] ;
         T003Y2_n7AcoNro = new bool[] {false} ;
         T003Y2_A8SacNro = new short[1] ;
         T003Y2_n8SacNro = new bool[] {false} ;
         T003Y2_A108CurCod = new int[1] ;
         T003Y2_n108CurCod = new bool[] {false} ;
         T003Y2_A109DcpNro = new short[1] ;
         T003Y2_n109DcpNro = new bool[] {false} ;
         T003Y30_A904SlcDscTitu = new string[] {""} ;
         T003Y30_n904SlcDscTitu = new bool[] {false} ;
         T003Y31_A192AcoDes = new string[] {""} ;
         T003Y32_A127SacNom = new string[] {""} ;
         T003Y33_A125CurNom = new string[] {""} ;
         T003Y34_A126DcpNom = new string[] {""} ;
         T003Y35_A147SlcNro = new int[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // These i fields start blank here. i906SlcIndTemC, i222SlcIndSitu and i1130SlcTipBibl are
         // overwritten below with the same defaults as their Z and A counterparts, so their empty
         // strings do not survive the method.
         i220SlcDatSoli = DateTime.MinValue;
         i900SlcDatPreR = DateTime.MinValue;
         i906SlcIndTemC = "";
         i222SlcIndSitu = "";
         i1130SlcTipBibl = "";
         Z1207SlcTipSitu = "";
         // The ZZ fields start blank. They have counterparts for both the record columns and the
         // name and description columns, and none of them gets a non-blank value anywhere in this
         // method.
         ZZ1046SlcNomLeit = "";
         ZZ1207SlcTipSitu = "";
         ZZ68ForNomComp = "";
         ZZ220SlcDatSoli = (DateTime)(DateTime.MinValue);
         ZZ900SlcDatPreR = (DateTime)(DateTime.MinValue);
         ZZ902SlcDesL1Ti = "";
         ZZ908SlcNomL1Au = "";
         ZZ897SlcCodAssu = "";
         ZZ898SlcCodAuto = "";
         ZZ558EdiNomAbre = "";
         ZZ2IdiCod = "";
         ZZ668IdiDes = "";
         ZZ1TidCod = "";
         ZZ942TidDes = "";
         ZZ694LpuNom = "";
         ZZ903SlcDesLocP = "";
         ZZ901SlcDatRece = (DateTime)(DateTime.MinValue);
         ZZ909SlcNomSoli = "";
         ZZ110CctCod = "";
         ZZ222SlcIndSitu = "";
         ZZ906SlcIndTemC = "";
         ZZ157SetDes = "";
         ZZ896SlcCampo1L = "";
         ZZ1045SlcCodLeit = "";
         ZZ1130SlcTipBibl = "";
         ZZ904SlcDscTitu = "";
         ZZ192AcoDes = "";
         ZZ127SacNom = "";
         ZZ125CurNom = "";
         ZZ126DcpNom = "";
         // T003Y36 buffers are allocated just before the provider is built. Every buffer listed in
         // the groups must be allocated by this point, because an array field not yet assigned is
         // still null in C# and would be passed as null.
         T003Y36_A110CctCod = new string[] {""} ;
         T003Y36_n110CctCod = new bool[] {false} ;
         // Builds pr_default from context, a new timt034__default and 35 buffer groups. Groups are
         // positional: the group at zero-based index k holds the buffers named T003Y(k+2), so
         // index 0 is T003Y2 and index 15 is T003Y17. Indexes 25 to 27 are empty groups, and no
         // T003Y27 to T003Y29 buffers are declared. Arrays are reference types, so the groups hold
         // the very arrays the fields point to. Inserting, removing or reordering a group or a
         // buffer shifts every later position.
         pr_default = new DataStoreProvider(context, new timt034__default(),
            new Object[][] {
                new Object[] {
               T003Y2_A147SlcNro, T003Y2_A220SlcDatSoli, T003Y2_A900SlcDatPreR, T003Y2_A902SlcDesL1Ti, T003Y2_A908SlcNomL1Au, T003Y2_A897SlcCodAssu, T003Y2_A898SlcCodAuto, T003Y2_A911SlcQtdVolu, T003Y2_A903SlcDesLocP, T003Y2_A914SlcValUnit,
               T003Y2_A912SlcQuantid, T003Y2_A910SlcNroPedi, T003Y2_A221SlcNroDocu, T003Y2_A901SlcDatRece, T003Y2_A909SlcNomSoli, T003Y2_A899SlcCodUnid, T003Y2_A222SlcIndSitu, T003Y2_A906SlcIndTemC, T003Y2_A896SlcCampo1L, T003Y2_A1045SlcCodLeit,
               T003Y2_n1045SlcCodLeit, T003Y2_A1130SlcTipBibl, T003Y2_n1130SlcTipBibl, T003Y2_A18ForCod, T003Y2_n18ForCod, T003Y2_A43EdiNro, T003Y2_n43EdiNro, T003Y2_A2IdiCod, T003Y2_n2IdiCod, T003Y2_A1TidCod,
               T003Y2_n1TidCod, T003Y2_A6LpuCod, T003Y2_n6LpuCod, T003Y2_A110CctCod, T003Y2_n110CctCod, T003Y2_A53SetCod, T003Y2_n53SetCod, T003Y2_A7AcoNro, T003Y2_n7AcoNro, T003Y2_A8SacNro,
               T003Y2_n8SacNro, T003Y2_A108CurCod, T003Y2_n108CurCod, T003Y2_A109DcpNro, T003Y2_n109DcpNro
               }
               , new Object[] {
               T003Y3_A147SlcNro, T003Y3_A220SlcDatSoli, T003Y3_A900SlcDatPreR, T003Y3_A902SlcDesL1Ti, T003Y3_A908SlcNomL1Au, T003Y3_A897SlcCodAssu, T003Y3_A898SlcCodAuto, T003Y3_A911SlcQtdVolu, T003Y3_A903SlcDesLocP, T003Y3_A914SlcValUnit,
               T003Y3_A912SlcQuantid, T003Y3_A910SlcNroPedi, T003Y3_A221SlcNroDocu, T003Y3_A901SlcDatRece, T003Y3_A909SlcNomSoli, T003Y3_A899SlcCodUnid, T003Y3_A222SlcIndSitu, T003Y3_A906SlcIndTemC, T003Y3_A896SlcCampo1L, T003Y3_A1045SlcCodLeit,
               T003Y3_n1045SlcCodLeit, T003Y3_A1130SlcTipBibl, T003Y3_n1130SlcTipBibl, T003Y3_A18ForCod, T003Y3_n18ForCod, T003Y3_A43EdiNro, T003Y3_n43EdiNro, T003Y3_A2IdiCod, T003Y3_n2IdiCod, T003Y3_A1TidCod,
               T003Y3_n1TidCod, T003Y3_A6LpuCod, T003Y3_n6LpuCod, T003Y3_A110CctCod, T003Y3_n110CctCod, T003Y3_A53SetCod, T003Y3_n53SetCod, T003Y3_A7AcoNro, T003Y3_n7AcoNro, T003Y3_A8SacNro,
               T003Y3_n8SacNro, T003Y3_A108CurCod, T003Y3_n108CurCod, T003Y3_A109DcpNro, T003Y3_n109DcpNro
               }
               , new Object[] {
               T003Y4_A68ForNomComp
               }
               , new Object[] {
               T003Y5_A558EdiNomAbre
               }
               , new Object[] {
               T003Y6_A668IdiDes
               }
               , new Object[] {
               T003Y7_A942TidDes
               }
               , new Object[] {
               T003Y8_A694LpuNom
               }
               , new Object[] {
               T003Y9_A110CctCod
               }
               , new Object[] {
               T003Y10_A157SetDes
               }
               , new Object[] {
               T003Y11_A192AcoDes
               }
               , new Object[] {
               T003Y12_A127SacNom
               }
               , new Object[] {
               T003Y13_A125CurNom
               }
               , new Object[] {
               T003Y14_A126DcpNom
               }
               , new Object[] {
               T003Y15_A1046SlcNomLeit, T003Y15_n1046SlcNomLeit
               }
               , new Object[] {
               T003Y16_A904SlcDscTitu, T003Y16_n904SlcDscTitu
               }
               , new Object[] {
               T003Y17_A5DocNro, T003Y17_A52UsbCod, T003Y17_A147SlcNro, T003Y17_A68ForNomComp, T003Y17_A220SlcDatSoli, T003Y17_A900SlcDatPreR, T003Y17_A902SlcDesL1Ti, T003Y17_A908SlcNomL1Au, T003Y17_A897SlcCodAssu, T003Y17_A898SlcCodAuto,
               T003Y17_A558EdiNomAbre, T003Y17_A668IdiDes, T003Y17_A942TidDes, T003Y17_A911SlcQtdVolu, T003Y17_A694LpuNom, T003Y17_A903SlcDesLocP, T003Y17_A914SlcValUnit, T003Y17_A912SlcQuantid, T003Y17_A910SlcNroPedi, T003Y17_A221SlcNroDocu,
               T003Y17_A901SlcDatRece, T003Y17_A909SlcNomSoli, T003Y17_A899SlcCodUnid, T003Y17_A222SlcIndSitu, T003Y17_A906SlcIndTemC, T003Y17_A157SetDes, T003Y17_A896SlcCampo1L, T003Y17_A192AcoDes, T003Y17_A127SacNom, T003Y17_A125CurNom,
               T003Y17_A126DcpNom, T003Y17_A1045SlcCodLeit, T003Y17_n1045SlcCodLeit, T003Y17_A1130SlcTipBibl, T003Y17_n1130SlcTipBibl, T003Y17_A18ForCod, T003Y17_n18ForCod, T003Y17_A43EdiNro, T003Y17_n43EdiNro, T003Y17_A2IdiCod,
               T003Y17_n2IdiCod, T003Y17_A1TidCod, T003Y17_n1TidCod, T003Y17_A6LpuCod, T003Y17_n6LpuCod, T003Y17_A110CctCod, T003Y17_n110CctCod, T003Y17_A53SetCod, T003Y17_n53SetCod, T003Y17_A7AcoNro,
               T003Y17_n7AcoNro, T003Y17_A8SacNro, T003Y17_n8SacNro, T003Y17_A108CurCod, T003Y17_n108CurCod, T003Y17_A109DcpNro, T003Y17_n109DcpNro, T003Y17_A1046SlcNomLeit, T003Y17_n1046SlcNomLeit, T003Y17_A904SlcDscTitu,
               T003Y17_n904SlcDscTitu
               }
               , new Object[] {
               T003Y18_A904SlcDscTitu, T003Y18_n904SlcDscTitu
               }
               , new Object[] {
               T003Y19_A110CctCod
               }
               , new Object[] {
               T003Y20_A192AcoDes
               }
               , new Object[] {
               T003Y21_A127SacNom
               }
               , new Object[] {
               T003Y22_A125CurNom
               }
               , new Object[] {
               T003Y23_A126DcpNom
               }
               , new Object[] {
               T003Y24_A147SlcNro
               }
               , new Object[] {
               T003Y25_A147SlcNro
               }
               , new Object[] {
               T003Y26_A147SlcNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003Y30_A904SlcDscTitu, T003Y30_n904SlcDscTitu
               }
               , new Object[] {
               T003Y31_A192AcoDes
               }
               , new Object[] {
               T003Y32_A127SacNom
               }
               , new Object[] {
               T003Y33_A125CurNom
               }
               , new Object[] {
               T003Y34_A126DcpNom
               }
               , new Object[] {
               T003Y35_A147SlcNro
               }
               , new Object[] {
               T003Y36_A110CctCod
               }
            }
         );
         // Record defaults begin here, after the provider exists. For each column the same value
         // goes to the Z, A and, where one exists, i field, so all three agree when the method
         // returns. SlcNro, ForCod and SlcCodUnid get 0, SlcQuantid and SlcQtdVolu get 1,
         // SlcTipBibl and SlcIndTemC get "N", SlcIndSitu gets "A", and the two dates get MinValue.
         Z147SlcNro = 0 ;
         A147SlcNro = 0 ;
         // "N" replaces the empty strings that Z1130SlcTipBibl, A1130SlcTipBibl and
         // i1130SlcTipBibl received earlier. n1130SlcTipBibl is set to false after each of the
         // three writes, so it ends false.
         Z1130SlcTipBibl = "N";
         n1130SlcTipBibl = false;
         A1130SlcTipBibl = "N";
         n1130SlcTipBibl = false;
         i1130SlcTipBibl = "N";
         n1130SlcTipBibl = false;
         // ForCod's Z, A and i fields take 0, and n18ForCod is set to false after each one, just
         // as n1130SlcTipBibl is above.
         Z18ForCod = 0;
         n18ForCod = false;
         A18ForCod = 0;
         n18ForCod = false;
         i18ForCod = 0;
         n18ForCod = false;
         // SlcQuantid and SlcQtdVolu start at 1 in all three of their fields. The other numeric
         // defaults in this block start at 0.
         Z912SlcQuantid = 1;
         A912SlcQuantid = 1;
         i912SlcQuantid = 1;
         Z911SlcQtdVolu = 1;
         A911SlcQtdVolu = 1;
         i911SlcQtdVolu = 1;
         // "A" replaces the empty strings that Z222SlcIndSitu, A222SlcIndSitu and i222SlcIndSitu
         // received earlier. SlcIndTemC does the same a few lines below with "N".
         Z222SlcIndSitu = "A";
         A222SlcIndSitu = "A";
         i222SlcIndSitu = "A";
         Z899SlcCodUnid = 0;
         A899SlcCodUnid = 0;
         i899SlcCodUnid = 0;
         Z906SlcIndTemC = "N";
         A906SlcIndTemC = "N";
         i906SlcIndTemC = "N";
         // Both dates already hold MinValue from earlier assignments, so these writes leave them
         // unchanged. Together they keep each Z, A and i date at the blank date when the method
         // returns.
         Z900SlcDatPreR = DateTime.MinValue;
         A900SlcDatPreR = DateTime.MinValue;
         i900SlcDatPreR = DateTime.MinValue;
         Z220SlcDatSoli = DateTime.MinValue;
         A220SlcDatSoli = DateTime.MinValue;
         i220SlcDatSoli = DateTime.MinValue;
         // Gx_date is set last and replaces its earlier MinValue. After initialize it holds the
         // date DateTimeUtil.Today returns for this context, while the record dates above stay at
         // MinValue.
         Gx_date = DateTimeUtil.Today( context);
      }
   }
}
