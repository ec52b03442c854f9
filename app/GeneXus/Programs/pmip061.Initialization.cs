/*
 * Prepares the pmip061 procedure for a run by giving its working fields starting values and then
 * building the data store provider that its cursors read through. Scalar strings start empty and
 * dates start at DateTime.MinValue. Each cursor gets a set of one-element arrays that act as its
 * receive buffers. Fixed-size vectors are allocated, and the string vectors are blanked slot by
 * slot. The buffers are then passed to a DataStoreProvider built with pmip061__default, one group
 * per cursor, so every buffer must already exist at that point. Last, Gx_date takes the context's
 * current date and the context error code is cleared.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pmip061 : GXProcedure
   {
      /// <summary>
      /// The order of the steps matters only at two points. First, every buffer array must be
      /// assigned before pr_default is constructed, because the provider groups pass the array
      /// objects the fields hold at that moment, and a field still null there would be passed as
      /// null. Second, the Gx_date and Gx_err assignments run last, after the provider exists. The
      /// other assignments can be reordered among themselves.
      /// </summary>
      public override void initialize( )
      {
         // DateTime.MinValue is the blank date throughout this method. The record date fields
         // (A30DvoDatCada, A542DvoDatbaix, A28DvoDatEfet, A10DocDatInse), the insertion-date
         // bounds and every date buffer array start with it. A date that still equals
         // AV141DataNula has therefore not yet been given another value.
         AV141DataNula = DateTime.MinValue;
         // Starts as an empty string rather than null, like every other scalar string set in this
         // method.
         scmdbuf = "";
         // Seven Ini/Fim pairs of DocCodAssunto values, numbered 1 to 7 by the name suffix. The AV
         // numbers do not follow the suffixes: Fim3 is AV80 and Fim4 is AV79. Match the pairs by
         // suffix, not by number, when editing them. All start empty.
         AV70DocCodAssuntoIni1 = "";
         AV77DocCodAssuntoFim1 = "";
         AV71DocCodAssuntoIni2 = "";
         AV78DocCodAssuntoFim2 = "";
         AV72DocCodAssuntoIni3 = "";
         AV80DocCodAssuntoFim3 = "";
         AV73DocCodAssuntoIni4 = "";
         AV79DocCodAssuntoFim4 = "";
         AV74DocCodAssuntoIni5 = "";
         AV81DocCodAssuntoFim5 = "";
         AV75DocCodAssuntoIni6 = "";
         AV82DocCodAssuntoFim6 = "";
         AV76DocCodAssuntoIni7 = "";
         AV83DocCodAssuntoFim7 = "";
         // The seven TidCod slots use the same 1-to-7 suffix scheme as the pairs above and start
         // empty. Seven is also the size of AV46VetTidCod, which is allocated further down.
         AV63TidCod1 = "";
         AV64TidCod2 = "";
         AV65TidCod3 = "";
         AV66TidCod4 = "";
         AV67TidCod5 = "";
         AV68TidCod6 = "";
         AV69TidCod7 = "";
         // The IdiCod slots jump to AV192 through AV198 but keep the suffix order 1 to 7. They
         // match the seven-slot AV190VetIdiCod in count.
         AV192IdiCod1 = "";
         AV193IdiCod2 = "";
         AV194IdiCod3 = "";
         AV195IdiCod4 = "";
         AV196IdiCod5 = "";
         AV197IdiCod6 = "";
         AV198IdiCod7 = "";
         // The seven TpaCod slots, AV56 through AV62, match the seven-slot AV44VetTpaCod in count.
         AV56TpaCod1 = "";
         AV57TpaCod2 = "";
         AV58TpaCod3 = "";
         AV59TpaCod4 = "";
         AV60TpaCod5 = "";
         AV61TpaCod6 = "";
         AV62TpaCod7 = "";
         // The seven DoeCodProprietario slots, AV84 through AV90, match the seven-slot
         // AV50VetCodProprietario in count.
         AV84DoeCodProprietario1 = "";
         AV85DoeCodProprietario2 = "";
         AV86DoeCodProprietario3 = "";
         AV87DoeCodProprietario4 = "";
         AV88DoeCodProprietario5 = "";
         AV89DoeCodProprietario6 = "";
         AV90DoeCodProprietario7 = "";
         // Receive buffers for the first cursor group. Each is a one-element array, and the code
         // after it works with slot 0. String buffers get "" and date buffers MinValue, so slot 0
         // never starts as null. The int and short buffers are created with new T[1] and rely on
         // C# filling them with 0.
         P00U72_A13DocCodAssu = new string[] {""} ;
         P00U72_A2IdiCod = new string[] {""} ;
         // Each n-prefixed bool array sits directly after its value array in the provider group
         // and starts false. In this group only IdiCod, ForCod, AcoNro and SacNro have one. The
         // other columns have no such flag.
         P00U72_n2IdiCod = new bool[] {false} ;
         P00U72_A19TpaCod = new string[] {""} ;
         P00U72_A18ForCod = new int[1] ;
         P00U72_n18ForCod = new bool[] {false} ;
         P00U72_A522DoeCodProp = new string[] {""} ;
         P00U72_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U72_A25LocCod = new short[1] ;
         P00U72_A24CaeCod = new short[1] ;
         P00U72_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U72_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U72_A16UndCod = new short[1] ;
         P00U72_A17DoeNroSequ = new short[1] ;
         P00U72_A1TidCod = new string[] {""} ;
         P00U72_A12DocDesTitu = new string[] {""} ;
         P00U72_A11DocNomAuto = new string[] {""} ;
         P00U72_A7AcoNro = new short[1] ;
         P00U72_n7AcoNro = new bool[] {false} ;
         P00U72_A8SacNro = new short[1] ;
         P00U72_n8SacNro = new bool[] {false} ;
         P00U72_A645ForNomAbre = new string[] {""} ;
         P00U72_A5DocNro = new int[1] ;
         P00U72_A22DvoNroVolu = new int[1] ;
         P00U72_A23DvoNroTomo = new short[1] ;
         // Single-value fields carrying the same column names without the P00U72_ prefix. They get
         // "" or MinValue here, so they hold a blank value rather than null until something else
         // is assigned.
         A13DocCodAssu = "";
         A2IdiCod = "";
         A19TpaCod = "";
         A522DoeCodProp = "";
         A30DvoDatCada = DateTime.MinValue;
         A542DvoDatbaix = DateTime.MinValue;
         A28DvoDatEfet = DateTime.MinValue;
         A1TidCod = "";
         A12DocDesTitu = "";
         A11DocNomAuto = "";
         A645ForNomAbre = "";
         // Per-record working strings. Each starts empty, so string comparisons on them before
         // their first assignment meet "" rather than null.
         AV131RegAceito = "";
         AV95TidCod = "";
         AV96DocDesTituloSemAcento = "";
         AV97DocNomAutorSemAcento = "";
         AV98DocCodAssunto = "";
         AV156NomFornecedor = "";
         // The second group has the same 25 buffers as P00U72, but DvoDatEfet comes right after
         // DoeCodProp and DvoDatCada comes after DvoDatbaix. The provider groups carry no column
         // names, only array objects. The order in each group is therefore significant and must
         // not be tidied to match another group.
         P00U73_A13DocCodAssu = new string[] {""} ;
         P00U73_A2IdiCod = new string[] {""} ;
         P00U73_n2IdiCod = new bool[] {false} ;
         P00U73_A19TpaCod = new string[] {""} ;
         P00U73_A18ForCod = new int[1] ;
         P00U73_n18ForCod = new bool[] {false} ;
         P00U73_A522DoeCodProp = new string[] {""} ;
         P00U73_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U73_A25LocCod = new short[1] ;
         P00U73_A24CaeCod = new short[1] ;
         P00U73_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U73_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U73_A16UndCod = new short[1] ;
         P00U73_A17DoeNroSequ = new short[1] ;
         P00U73_A1TidCod = new string[] {""} ;
         P00U73_A12DocDesTitu = new string[] {""} ;
         P00U73_A11DocNomAuto = new string[] {""} ;
         P00U73_A7AcoNro = new short[1] ;
         P00U73_n7AcoNro = new bool[] {false} ;
         P00U73_A8SacNro = new short[1] ;
         P00U73_n8SacNro = new bool[] {false} ;
         P00U73_A645ForNomAbre = new string[] {""} ;
         P00U73_A5DocNro = new int[1] ;
         P00U73_A22DvoNroVolu = new int[1] ;
         P00U73_A23DvoNroTomo = new short[1] ;
         // The insertion-date bounds start at MinValue, the same blank date as AV141DataNula.
         AV142DocDatInsercaoIni = DateTime.MinValue;
         AV143DocDatInsercaoFim = DateTime.MinValue;
         // This value is only a placeholder. Gx_date is reassigned to the context's current date
         // after the provider is built, so MinValue never survives initialize.
         Gx_date = DateTime.MinValue;
         // A three-column group whose provider entry lists TidIndExig first. P00U712 holds the
         // same three columns with TidCod first, so the two groups are not interchangeable.
         P00U74_A1196TidIndExig = new string[] {""} ;
         P00U74_A1TidCod = new string[] {""} ;
         P00U74_A942TidDes = new string[] {""} ;
         A1196TidIndExig = "";
         A942TidDes = "";
         // This group is the only one besides P00U713 that starts with TidCod and DocNro. It alone
         // adds DocDatInse, between the IdiCod null flag and DocInd1. P00U713 is this same list
         // without DocDatInse.
         P00U75_A1TidCod = new string[] {""} ;
         P00U75_A5DocNro = new int[1] ;
         P00U75_A13DocCodAssu = new string[] {""} ;
         P00U75_A2IdiCod = new string[] {""} ;
         P00U75_n2IdiCod = new bool[] {false} ;
         P00U75_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P00U75_A506DocInd1 = new string[] {""} ;
         P00U75_A12DocDesTitu = new string[] {""} ;
         P00U75_A11DocNomAuto = new string[] {""} ;
         P00U75_A7AcoNro = new short[1] ;
         P00U75_n7AcoNro = new bool[] {false} ;
         P00U75_A8SacNro = new short[1] ;
         P00U75_n8SacNro = new bool[] {false} ;
         A10DocDatInse = DateTime.MinValue;
         A506DocInd1 = "";
         // Starts empty. Any test of this flag before it is assigned sees "".
         AV200IndPrimeiraVez = "";
         // P00U76, P00U78, P00U714, P00U723, P00U730 and P00U732 each declare the same 15 buffers
         // in the same order: DocNro, TpaCod, ForCod, its null flag, DoeCodProp, DvoDatCada,
         // LocCod, CaeCod, DvoDatbaix, DvoDatEfet, ForNomAbre, DvoNroVolu, DoeNroSequ, UndCod and
         // DvoNroTomo. Their provider entries keep that same order.
         P00U76_A5DocNro = new int[1] ;
         P00U76_A19TpaCod = new string[] {""} ;
         P00U76_A18ForCod = new int[1] ;
         P00U76_n18ForCod = new bool[] {false} ;
         P00U76_A522DoeCodProp = new string[] {""} ;
         P00U76_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U76_A25LocCod = new short[1] ;
         P00U76_A24CaeCod = new short[1] ;
         P00U76_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U76_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U76_A645ForNomAbre = new string[] {""} ;
         P00U76_A22DvoNroVolu = new int[1] ;
         P00U76_A17DoeNroSequ = new short[1] ;
         P00U76_A16UndCod = new short[1] ;
         P00U76_A23DvoNroTomo = new short[1] ;
         AV49CodAssuntoAux = "";
         // A new string array holds null in every slot, so the loop below writes "" into each of
         // the seven.
         AV48VetCodClassificacao = new string [7] ;
         // GX_I is shared by every blanking loop in this method and is set back to 1 before each
         // one. Without that reset, a loop would start from the previous loop's end value (8, 100,
         // 50000 or 101) and write nothing.
         GX_I = 1;
         // GX_I counts from 1 and indexes GX_I-1. GX_I=1 fills slot 0 and GX_I=7 fills slot 6;
         // GX_I then becomes 8, the test fails, and the loop exits.
         while ( GX_I <= 7 )
         {
            AV48VetCodClassificacao[GX_I-1] = "";
            // The largest value GX_I reaches in this method is 50000, well inside the int range.
            GX_I = (int)(GX_I+1);
         }
         // A single bound pair, separate from the seven numbered pairs at the top. Both start
         // empty.
         AV54CodAssuntoIni = "";
         AV53CodAssuntoFim = "";
         // P00U77 is the only group that includes DocCodAuto. It comes last in the provider entry,
         // after TidIndExig, and its value field A14DocCodAuto starts empty.
         P00U77_A5DocNro = new int[1] ;
         P00U77_A2IdiCod = new string[] {""} ;
         P00U77_n2IdiCod = new bool[] {false} ;
         P00U77_A13DocCodAssu = new string[] {""} ;
         P00U77_A506DocInd1 = new string[] {""} ;
         P00U77_A1TidCod = new string[] {""} ;
         P00U77_A12DocDesTitu = new string[] {""} ;
         P00U77_A11DocNomAuto = new string[] {""} ;
         P00U77_A7AcoNro = new short[1] ;
         P00U77_n7AcoNro = new bool[] {false} ;
         P00U77_A8SacNro = new short[1] ;
         P00U77_n8SacNro = new bool[] {false} ;
         P00U77_A1196TidIndExig = new string[] {""} ;
         P00U77_A14DocCodAuto = new string[] {""} ;
         A14DocCodAuto = "";
         P00U78_A5DocNro = new int[1] ;
         P00U78_A19TpaCod = new string[] {""} ;
         P00U78_A18ForCod = new int[1] ;
         P00U78_n18ForCod = new bool[] {false} ;
         P00U78_A522DoeCodProp = new string[] {""} ;
         P00U78_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U78_A25LocCod = new short[1] ;
         P00U78_A24CaeCod = new short[1] ;
         P00U78_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U78_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U78_A645ForNomAbre = new string[] {""} ;
         P00U78_A22DvoNroVolu = new int[1] ;
         P00U78_A17DoeNroSequ = new short[1] ;
         P00U78_A16UndCod = new short[1] ;
         P00U78_A23DvoNroTomo = new short[1] ;
         // AV44VetTpaCod follows the same pattern as AV48VetCodClassificacao: seven string slots
         // blanked by a loop that resets GX_I to 1 first.
         AV45TpaCodAux = "";
         AV44VetTpaCod = new string [7] ;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV44VetTpaCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The only group with a TpaDsc column. TpaDsc has its own null flag, n1063TpaDsc, listed
         // right after it in the provider entry.
         P00U79_A19TpaCod = new string[] {""} ;
         P00U79_A1063TpaDsc = new string[] {""} ;
         P00U79_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         // P00U710, P00U716 and P00U724 all end with DoeCodProp and DoeDesMoed, but each orders
         // its other buffers differently. P00U716 also has no ForNomAbre buffer. Check each
         // provider entry before editing one of them.
         P00U710_A19TpaCod = new string[] {""} ;
         P00U710_A13DocCodAssu = new string[] {""} ;
         P00U710_A2IdiCod = new string[] {""} ;
         P00U710_n2IdiCod = new bool[] {false} ;
         P00U710_A1TidCod = new string[] {""} ;
         P00U710_A12DocDesTitu = new string[] {""} ;
         P00U710_A11DocNomAuto = new string[] {""} ;
         P00U710_A7AcoNro = new short[1] ;
         P00U710_n7AcoNro = new bool[] {false} ;
         P00U710_A8SacNro = new short[1] ;
         P00U710_n8SacNro = new bool[] {false} ;
         P00U710_A645ForNomAbre = new string[] {""} ;
         P00U710_A17DoeNroSequ = new short[1] ;
         P00U710_A16UndCod = new short[1] ;
         P00U710_A5DocNro = new int[1] ;
         P00U710_A18ForCod = new int[1] ;
         P00U710_n18ForCod = new bool[] {false} ;
         P00U710_A522DoeCodProp = new string[] {""} ;
         P00U710_A527DoeDesMoed = new string[] {""} ;
         A527DoeDesMoed = "";
         // P00U711 and P00U717 read the same ten columns in the same order, none with a null flag.
         // P00U725 has the same ten but moves LocCod to just before DvoNroVolu's neighbour
         // DvoNroTomo, after DvoNroVolu.
         P00U711_A5DocNro = new int[1] ;
         P00U711_A16UndCod = new short[1] ;
         P00U711_A17DoeNroSequ = new short[1] ;
         P00U711_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U711_A25LocCod = new short[1] ;
         P00U711_A24CaeCod = new short[1] ;
         P00U711_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U711_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U711_A22DvoNroVolu = new int[1] ;
         P00U711_A23DvoNroTomo = new short[1] ;
         AV47TidCodAux = "";
         // Another seven-slot string vector. It must be blanked because string arrays start with
         // null slots.
         AV46VetTidCod = new string [7] ;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV46VetTidCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The same three columns as P00U74, listed in a different order: TidCod, TidIndExig,
         // TidDes.
         P00U712_A1TidCod = new string[] {""} ;
         P00U712_A1196TidIndExig = new string[] {""} ;
         P00U712_A942TidDes = new string[] {""} ;
         // P00U75 without DocDatInse: TidCod, DocNro, DocCodAssu, IdiCod with flag, DocInd1, the
         // title and author strings, then AcoNro and SacNro with flags.
         P00U713_A1TidCod = new string[] {""} ;
         P00U713_A5DocNro = new int[1] ;
         P00U713_A13DocCodAssu = new string[] {""} ;
         P00U713_A2IdiCod = new string[] {""} ;
         P00U713_n2IdiCod = new bool[] {false} ;
         P00U713_A506DocInd1 = new string[] {""} ;
         P00U713_A12DocDesTitu = new string[] {""} ;
         P00U713_A11DocNomAuto = new string[] {""} ;
         P00U713_A7AcoNro = new short[1] ;
         P00U713_n7AcoNro = new bool[] {false} ;
         P00U713_A8SacNro = new short[1] ;
         P00U713_n8SacNro = new bool[] {false} ;
         P00U714_A5DocNro = new int[1] ;
         P00U714_A19TpaCod = new string[] {""} ;
         P00U714_A18ForCod = new int[1] ;
         P00U714_n18ForCod = new bool[] {false} ;
         P00U714_A522DoeCodProp = new string[] {""} ;
         P00U714_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U714_A25LocCod = new short[1] ;
         P00U714_A24CaeCod = new short[1] ;
         P00U714_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U714_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U714_A645ForNomAbre = new string[] {""} ;
         P00U714_A22DvoNroVolu = new int[1] ;
         P00U714_A17DoeNroSequ = new short[1] ;
         P00U714_A16UndCod = new short[1] ;
         P00U714_A23DvoNroTomo = new short[1] ;
         // Six slots, one fewer than the seven-slot vectors around it. As an int array every slot
         // already holds 0, so it needs no blanking loop.
         AV152VetCodFornecedor = new int [6] ;
         // A two-column group. Its provider entry lists ForNomAbre first, then ForCod.
         P00U715_A645ForNomAbre = new string[] {""} ;
         P00U715_A18ForCod = new int[1] ;
         P00U715_n18ForCod = new bool[] {false} ;
         P00U716_A18ForCod = new int[1] ;
         P00U716_n18ForCod = new bool[] {false} ;
         P00U716_A13DocCodAssu = new string[] {""} ;
         P00U716_A2IdiCod = new string[] {""} ;
         P00U716_n2IdiCod = new bool[] {false} ;
         P00U716_A1TidCod = new string[] {""} ;
         P00U716_A12DocDesTitu = new string[] {""} ;
         P00U716_A11DocNomAuto = new string[] {""} ;
         P00U716_A7AcoNro = new short[1] ;
         P00U716_n7AcoNro = new bool[] {false} ;
         P00U716_A8SacNro = new short[1] ;
         P00U716_n8SacNro = new bool[] {false} ;
         P00U716_A17DoeNroSequ = new short[1] ;
         P00U716_A16UndCod = new short[1] ;
         P00U716_A5DocNro = new int[1] ;
         P00U716_A19TpaCod = new string[] {""} ;
         P00U716_A522DoeCodProp = new string[] {""} ;
         P00U716_A527DoeDesMoed = new string[] {""} ;
         P00U717_A5DocNro = new int[1] ;
         P00U717_A16UndCod = new short[1] ;
         P00U717_A17DoeNroSequ = new short[1] ;
         P00U717_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U717_A25LocCod = new short[1] ;
         P00U717_A24CaeCod = new short[1] ;
         P00U717_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U717_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U717_A22DvoNroVolu = new int[1] ;
         P00U717_A23DvoNroTomo = new short[1] ;
         // A short array, so all seven slots start at 0 and no loop is needed.
         AV174VetCodCategoriaEmprestimo = new short [7] ;
         // A two-column group: CaeCod followed by CaeNom. CaeNom's value field A190CaeNom starts
         // empty.
         P00U718_A24CaeCod = new short[1] ;
         P00U718_A190CaeNom = new string[] {""} ;
         A190CaeNom = "";
         // The longest group, with 26 buffers. It is the only one that includes DvoNroTomb, placed
         // after DvoDatbaix and before DocNro.
         P00U719_A24CaeCod = new short[1] ;
         P00U719_A13DocCodAssu = new string[] {""} ;
         P00U719_A2IdiCod = new string[] {""} ;
         P00U719_n2IdiCod = new bool[] {false} ;
         P00U719_A19TpaCod = new string[] {""} ;
         P00U719_A18ForCod = new int[1] ;
         P00U719_n18ForCod = new bool[] {false} ;
         P00U719_A522DoeCodProp = new string[] {""} ;
         P00U719_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U719_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U719_A25LocCod = new short[1] ;
         P00U719_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U719_A27DvoNroTomb = new int[1] ;
         P00U719_A5DocNro = new int[1] ;
         P00U719_A16UndCod = new short[1] ;
         P00U719_A17DoeNroSequ = new short[1] ;
         P00U719_A1TidCod = new string[] {""} ;
         P00U719_A12DocDesTitu = new string[] {""} ;
         P00U719_A11DocNomAuto = new string[] {""} ;
         P00U719_A7AcoNro = new short[1] ;
         P00U719_n7AcoNro = new bool[] {false} ;
         P00U719_A8SacNro = new short[1] ;
         P00U719_n8SacNro = new bool[] {false} ;
         P00U719_A645ForNomAbre = new string[] {""} ;
         P00U719_A22DvoNroVolu = new int[1] ;
         P00U719_A23DvoNroTomo = new short[1] ;
         // Seven short slots defaulting to 0, like AV174VetCodCategoriaEmprestimo.
         AV104VetAcoNro = new short [7] ;
         // Two columns, AcoNro and AcoCod, in that order in the provider entry.
         P00U720_A7AcoNro = new short[1] ;
         P00U720_n7AcoNro = new bool[] {false} ;
         P00U720_A337AcoCod = new string[] {""} ;
         A337AcoCod = "";
         // Its provider entry lists AcoNro, SacNro and SacNom, three arrays.
         P00U721_A7AcoNro = new short[1] ;
         P00U721_n7AcoNro = new bool[] {false} ;
         P00U721_A8SacNro = new short[1] ;
         P00U721_n8SacNro = new bool[] {false} ;
         P00U721_A127SacNom = new string[] {""} ;
         A127SacNom = "";
         // This group leads with AcoNro and SacNro, each followed by its null flag, and ends with
         // TidIndExig.
         P00U722_A7AcoNro = new short[1] ;
         P00U722_n7AcoNro = new bool[] {false} ;
         P00U722_A8SacNro = new short[1] ;
         P00U722_n8SacNro = new bool[] {false} ;
         P00U722_A5DocNro = new int[1] ;
         P00U722_A13DocCodAssu = new string[] {""} ;
         P00U722_A2IdiCod = new string[] {""} ;
         P00U722_n2IdiCod = new bool[] {false} ;
         P00U722_A506DocInd1 = new string[] {""} ;
         P00U722_A1TidCod = new string[] {""} ;
         P00U722_A12DocDesTitu = new string[] {""} ;
         P00U722_A11DocNomAuto = new string[] {""} ;
         P00U722_A1196TidIndExig = new string[] {""} ;
         P00U723_A5DocNro = new int[1] ;
         P00U723_A19TpaCod = new string[] {""} ;
         P00U723_A18ForCod = new int[1] ;
         P00U723_n18ForCod = new bool[] {false} ;
         P00U723_A522DoeCodProp = new string[] {""} ;
         P00U723_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U723_A25LocCod = new short[1] ;
         P00U723_A24CaeCod = new short[1] ;
         P00U723_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U723_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U723_A645ForNomAbre = new string[] {""} ;
         P00U723_A22DvoNroVolu = new int[1] ;
         P00U723_A17DoeNroSequ = new short[1] ;
         P00U723_A16UndCod = new short[1] ;
         P00U723_A23DvoNroTomo = new short[1] ;
         // Part of the DoeDesMoed trio described at P00U710. Here DocCodAssu comes first and
         // DocNro sits between DoeNroSequ and UndCod.
         P00U724_A13DocCodAssu = new string[] {""} ;
         P00U724_A2IdiCod = new string[] {""} ;
         P00U724_n2IdiCod = new bool[] {false} ;
         P00U724_A1TidCod = new string[] {""} ;
         P00U724_A12DocDesTitu = new string[] {""} ;
         P00U724_A11DocNomAuto = new string[] {""} ;
         P00U724_A7AcoNro = new short[1] ;
         P00U724_n7AcoNro = new bool[] {false} ;
         P00U724_A8SacNro = new short[1] ;
         P00U724_n8SacNro = new bool[] {false} ;
         P00U724_A645ForNomAbre = new string[] {""} ;
         P00U724_A17DoeNroSequ = new short[1] ;
         P00U724_A5DocNro = new int[1] ;
         P00U724_A16UndCod = new short[1] ;
         P00U724_A19TpaCod = new string[] {""} ;
         P00U724_A18ForCod = new int[1] ;
         P00U724_n18ForCod = new bool[] {false} ;
         P00U724_A522DoeCodProp = new string[] {""} ;
         P00U724_A527DoeDesMoed = new string[] {""} ;
         // Differs from P00U711 only by placing LocCod after DvoNroVolu.
         P00U725_A5DocNro = new int[1] ;
         P00U725_A16UndCod = new short[1] ;
         P00U725_A17DoeNroSequ = new short[1] ;
         P00U725_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U725_A24CaeCod = new short[1] ;
         P00U725_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U725_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U725_A22DvoNroVolu = new int[1] ;
         P00U725_A25LocCod = new short[1] ;
         P00U725_A23DvoNroTomo = new short[1] ;
         // The collection is built with the procedure's context, the item type name and a
         // namespace string. Its items are of the same type as AV203SdtItemExemplaresDoCurso,
         // which is created separately further down.
         AV204SdtRolExemplaresDoCurso = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         // Seven int slots, all 0 at creation.
         AV128VetCurCod = new int [7] ;
         // A two-column group: CurCod and CurNom.
         P00U726_A108CurCod = new int[1] ;
         P00U726_A125CurNom = new string[] {""} ;
         A125CurNom = "";
         // The same 18 buffers as P00U733 (CurCod, the document keys, DceTipBibl and DcpNro), but
         // here CurCod comes first. In P00U733 it comes after DoeCodProp.
         P00U727_A108CurCod = new int[1] ;
         P00U727_A13DocCodAssu = new string[] {""} ;
         P00U727_A1TidCod = new string[] {""} ;
         P00U727_A7AcoNro = new short[1] ;
         P00U727_n7AcoNro = new bool[] {false} ;
         P00U727_A2IdiCod = new string[] {""} ;
         P00U727_n2IdiCod = new bool[] {false} ;
         P00U727_A8SacNro = new short[1] ;
         P00U727_n8SacNro = new bool[] {false} ;
         P00U727_A19TpaCod = new string[] {""} ;
         P00U727_A18ForCod = new int[1] ;
         P00U727_n18ForCod = new bool[] {false} ;
         P00U727_A522DoeCodProp = new string[] {""} ;
         P00U727_A460DceTipBibl = new string[] {""} ;
         P00U727_A17DoeNroSequ = new short[1] ;
         P00U727_A16UndCod = new short[1] ;
         P00U727_A5DocNro = new int[1] ;
         P00U727_A109DcpNro = new short[1] ;
         A460DceTipBibl = "";
         AV205IndExisteExemplar = "";
         // A single item instance created with the context. It is kept apart from the collection
         // built above.
         AV203SdtItemExemplaresDoCurso = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         // The same 25 buffers as P00U72, but DoeNroSequ, UndCod and DocNro come before
         // DvoDatEfet. In P00U72 DvoDatEfet comes before UndCod and DocNro follows ForNomAbre.
         P00U728_A13DocCodAssu = new string[] {""} ;
         P00U728_A2IdiCod = new string[] {""} ;
         P00U728_n2IdiCod = new bool[] {false} ;
         P00U728_A19TpaCod = new string[] {""} ;
         P00U728_A18ForCod = new int[1] ;
         P00U728_n18ForCod = new bool[] {false} ;
         P00U728_A522DoeCodProp = new string[] {""} ;
         P00U728_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U728_A25LocCod = new short[1] ;
         P00U728_A24CaeCod = new short[1] ;
         P00U728_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U728_A17DoeNroSequ = new short[1] ;
         P00U728_A16UndCod = new short[1] ;
         P00U728_A5DocNro = new int[1] ;
         P00U728_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U728_A1TidCod = new string[] {""} ;
         P00U728_A12DocDesTitu = new string[] {""} ;
         P00U728_A11DocNomAuto = new string[] {""} ;
         P00U728_A7AcoNro = new short[1] ;
         P00U728_n7AcoNro = new bool[] {false} ;
         P00U728_A8SacNro = new short[1] ;
         P00U728_n8SacNro = new bool[] {false} ;
         P00U728_A645ForNomAbre = new string[] {""} ;
         P00U728_A22DvoNroVolu = new int[1] ;
         P00U728_A23DvoNroTomo = new short[1] ;
         AV165ValConteudo = "";
         // AV163Vt3ValConteudo, AV160Vt3NroSeqCampo, AV161Vt3NroSeqSubcampo and
         // AV162Vt3TipEntidade (further down) all have 99 slots. Only the two string vectors need
         // a blanking loop; the short vectors start at 0.
         AV163Vt3ValConteudo = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV163Vt3ValConteudo[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Both short vectors get 99 zero slots from the array constructor, so they have no loop.
         AV160Vt3NroSeqCampo = new short [99] ;
         AV161Vt3NroSeqSubcampo = new short [99] ;
         // The only group with the Ced and Scd numbering columns. Among them CedNroItem is an int
         // and the rest are short or string. ScdTipEnti and ScdCodEnti appear before the document
         // columns, and the three repetition counters come last.
         P00U729_A5DocNro = new int[1] ;
         P00U729_A13DocCodAssu = new string[] {""} ;
         P00U729_A2IdiCod = new string[] {""} ;
         P00U729_n2IdiCod = new bool[] {false} ;
         P00U729_A246ScdNroSeqS = new short[1] ;
         P00U729_A243CedNroSeqC = new short[1] ;
         P00U729_A242CedNroArti = new short[1] ;
         P00U729_A241CedNroItem = new int[1] ;
         P00U729_A248ScdTipEnti = new string[] {""} ;
         P00U729_A249ScdCodEnti = new string[] {""} ;
         P00U729_A1TidCod = new string[] {""} ;
         P00U729_A12DocDesTitu = new string[] {""} ;
         P00U729_A11DocNomAuto = new string[] {""} ;
         P00U729_A7AcoNro = new short[1] ;
         P00U729_n7AcoNro = new bool[] {false} ;
         P00U729_A8SacNro = new short[1] ;
         P00U729_n8SacNro = new bool[] {false} ;
         P00U729_A1196TidIndExig = new string[] {""} ;
         P00U729_A244CedNroRepC = new short[1] ;
         P00U729_A245ScdNroAgru = new short[1] ;
         P00U729_A247ScdNroRepS = new short[1] ;
         // The value fields for the two string entity columns of P00U729 start empty.
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         // Working strings for match state and assembled text. They start empty so that
         // concatenation builds on "" rather than null.
         AV132IndAchou = "";
         AV171ValConteudoSubcampo = "";
         AV170ValLinha = "";
         P00U730_A5DocNro = new int[1] ;
         P00U730_A19TpaCod = new string[] {""} ;
         P00U730_A18ForCod = new int[1] ;
         P00U730_n18ForCod = new bool[] {false} ;
         P00U730_A522DoeCodProp = new string[] {""} ;
         P00U730_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U730_A25LocCod = new short[1] ;
         P00U730_A24CaeCod = new short[1] ;
         P00U730_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U730_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U730_A645ForNomAbre = new string[] {""} ;
         P00U730_A22DvoNroVolu = new int[1] ;
         P00U730_A17DoeNroSequ = new short[1] ;
         P00U730_A16UndCod = new short[1] ;
         P00U730_A23DvoNroTomo = new short[1] ;
         P00U731_A5DocNro = new int[1] ;
         P00U731_A2IdiCod = new string[] {""} ;
         P00U731_n2IdiCod = new bool[] {false} ;
         P00U731_A13DocCodAssu = new string[] {""} ;
         P00U731_A1TidCod = new string[] {""} ;
         P00U731_A12DocDesTitu = new string[] {""} ;
         P00U731_A11DocNomAuto = new string[] {""} ;
         P00U731_A7AcoNro = new short[1] ;
         P00U731_n7AcoNro = new bool[] {false} ;
         P00U731_A8SacNro = new short[1] ;
         P00U731_n8SacNro = new bool[] {false} ;
         P00U731_A1196TidIndExig = new string[] {""} ;
         // A scratch string that starts empty.
         GXt_char1 = "";
         // Same layout as P00U76; see the note there.
         P00U732_A5DocNro = new int[1] ;
         P00U732_A19TpaCod = new string[] {""} ;
         P00U732_A18ForCod = new int[1] ;
         P00U732_n18ForCod = new bool[] {false} ;
         P00U732_A522DoeCodProp = new string[] {""} ;
         P00U732_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P00U732_A25LocCod = new short[1] ;
         P00U732_A24CaeCod = new short[1] ;
         P00U732_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00U732_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P00U732_A645ForNomAbre = new string[] {""} ;
         P00U732_A22DvoNroVolu = new int[1] ;
         P00U732_A17DoeNroSequ = new short[1] ;
         P00U732_A16UndCod = new short[1] ;
         P00U732_A23DvoNroTomo = new short[1] ;
         // The largest vector, with 49999 string slots. The loop below blanks each one, so it runs
         // 49999 times on every call to initialize and leaves GX_I at 50000.
         AV13VetValOrdem = new string [49999] ;
         GX_I = 1;
         while ( GX_I <= 49999 )
         {
            AV13VetValOrdem[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // AV99ValOrdemAux is a single string working alongside AV13VetValOrdem. It starts empty,
         // as does AV16JaSalvou.
         AV99ValOrdemAux = "";
         AV16JaSalvou = "";
         // 100 string slots. After the loop GX_I is 101, and the next loop resets it.
         AV42VetTextos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV42VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Both start empty, so message checks before any assignment see "".
         AV43IndRolComErro = "";
         Gx_msg = "";
         // The last seven-slot string vector that needs blanking. It pairs in count with the seven
         // IdiCod fields at the top.
         AV190VetIdiCod = new string [7] ;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV190VetIdiCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV191IdiCodAux = "";
         // AV121VetSacNro is a short array whose seven slots are 0 from creation.
         // AV50VetCodProprietario on the next line is a string array and gets a blanking loop.
         AV121VetSacNro = new short [7] ;
         AV50VetCodProprietario = new string [7] ;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV50VetCodProprietario[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV51DoeCodProprietario = "";
         // The fourth 99-slot Vt3 vector, blanked because it holds strings.
         AV162Vt3TipEntidade = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV162Vt3TipEntidade[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The last group, P00U733. Its layout is compared with P00U727 above.
         P00U733_A13DocCodAssu = new string[] {""} ;
         P00U733_A1TidCod = new string[] {""} ;
         P00U733_A7AcoNro = new short[1] ;
         P00U733_n7AcoNro = new bool[] {false} ;
         P00U733_A2IdiCod = new string[] {""} ;
         P00U733_n2IdiCod = new bool[] {false} ;
         P00U733_A8SacNro = new short[1] ;
         P00U733_n8SacNro = new bool[] {false} ;
         P00U733_A19TpaCod = new string[] {""} ;
         P00U733_A18ForCod = new int[1] ;
         P00U733_n18ForCod = new bool[] {false} ;
         P00U733_A522DoeCodProp = new string[] {""} ;
         P00U733_A108CurCod = new int[1] ;
         P00U733_A17DoeNroSequ = new short[1] ;
         P00U733_A16UndCod = new short[1] ;
         P00U733_A5DocNro = new int[1] ;
         P00U733_A460DceTipBibl = new string[] {""} ;
         P00U733_A109DcpNro = new short[1] ;
         // Two editor-name strings that start empty.
         AV186NomEditoraLong = "";
         AV187NomEditoraText = "";
         // The outer array holds one inner Object[] per cursor, in order P00U72 through P00U733,
         // 32 groups in all. Neither level names a cursor or a column, so the pairing rests on
         // position alone. Inserting, removing or reordering one group shifts every group after
         // it, and reordering arrays inside a group changes which field receives which column.
         pr_default = new DataStoreProvider(context, new pmip061__default(),
            new Object[][] {
                new Object[] {
               P00U72_A13DocCodAssu, P00U72_A2IdiCod, P00U72_n2IdiCod, P00U72_A19TpaCod, P00U72_A18ForCod, P00U72_n18ForCod, P00U72_A522DoeCodProp, P00U72_A30DvoDatCada, P00U72_A25LocCod, P00U72_A24CaeCod,
               P00U72_A542DvoDatbaix, P00U72_A28DvoDatEfet, P00U72_A16UndCod, P00U72_A17DoeNroSequ, P00U72_A1TidCod, P00U72_A12DocDesTitu, P00U72_A11DocNomAuto, P00U72_A7AcoNro, P00U72_n7AcoNro, P00U72_A8SacNro,
               P00U72_n8SacNro, P00U72_A645ForNomAbre, P00U72_A5DocNro, P00U72_A22DvoNroVolu, P00U72_A23DvoNroTomo
               }
               , new Object[] {
               P00U73_A13DocCodAssu, P00U73_A2IdiCod, P00U73_n2IdiCod, P00U73_A19TpaCod, P00U73_A18ForCod, P00U73_n18ForCod, P00U73_A522DoeCodProp, P00U73_A28DvoDatEfet, P00U73_A25LocCod, P00U73_A24CaeCod,
               P00U73_A542DvoDatbaix, P00U73_A30DvoDatCada, P00U73_A16UndCod, P00U73_A17DoeNroSequ, P00U73_A1TidCod, P00U73_A12DocDesTitu, P00U73_A11DocNomAuto, P00U73_A7AcoNro, P00U73_n7AcoNro, P00U73_A8SacNro,
               P00U73_n8SacNro, P00U73_A645ForNomAbre, P00U73_A5DocNro, P00U73_A22DvoNroVolu, P00U73_A23DvoNroTomo
               }
               , new Object[] {
               P00U74_A1196TidIndExig, P00U74_A1TidCod, P00U74_A942TidDes
               }
               , new Object[] {
               P00U75_A1TidCod, P00U75_A5DocNro, P00U75_A13DocCodAssu, P00U75_A2IdiCod, P00U75_n2IdiCod, P00U75_A10DocDatInse, P00U75_A506DocInd1, P00U75_A12DocDesTitu, P00U75_A11DocNomAuto, P00U75_A7AcoNro,
               P00U75_n7AcoNro, P00U75_A8SacNro, P00U75_n8SacNro
               }
               , new Object[] {
               P00U76_A5DocNro, P00U76_A19TpaCod, P00U76_A18ForCod, P00U76_n18ForCod, P00U76_A522DoeCodProp, P00U76_A30DvoDatCada, P00U76_A25LocCod, P00U76_A24CaeCod, P00U76_A542DvoDatbaix, P00U76_A28DvoDatEfet,
               P00U76_A645ForNomAbre, P00U76_A22DvoNroVolu, P00U76_A17DoeNroSequ, P00U76_A16UndCod, P00U76_A23DvoNroTomo
               }
               , new Object[] {
               P00U77_A5DocNro, P00U77_A2IdiCod, P00U77_n2IdiCod, P00U77_A13DocCodAssu, P00U77_A506DocInd1, P00U77_A1TidCod, P00U77_A12DocDesTitu, P00U77_A11DocNomAuto, P00U77_A7AcoNro, P00U77_n7AcoNro,
               P00U77_A8SacNro, P00U77_n8SacNro, P00U77_A1196TidIndExig, P00U77_A14DocCodAuto
               }
               , new Object[] {
               P00U78_A5DocNro, P00U78_A19TpaCod, P00U78_A18ForCod, P00U78_n18ForCod, P00U78_A522DoeCodProp, P00U78_A30DvoDatCada, P00U78_A25LocCod, P00U78_A24CaeCod, P00U78_A542DvoDatbaix, P00U78_A28DvoDatEfet,
               P00U78_A645ForNomAbre, P00U78_A22DvoNroVolu, P00U78_A17DoeNroSequ, P00U78_A16UndCod, P00U78_A23DvoNroTomo
               }
               , new Object[] {
               P00U79_A19TpaCod, P00U79_A1063TpaDsc, P00U79_n1063TpaDsc
               }
               , new Object[] {
               P00U710_A19TpaCod, P00U710_A13DocCodAssu, P00U710_A2IdiCod, P00U710_n2IdiCod, P00U710_A1TidCod, P00U710_A12DocDesTitu, P00U710_A11DocNomAuto, P00U710_A7AcoNro, P00U710_n7AcoNro, P00U710_A8SacNro,
               P00U710_n8SacNro, P00U710_A645ForNomAbre, P00U710_A17DoeNroSequ, P00U710_A16UndCod, P00U710_A5DocNro, P00U710_A18ForCod, P00U710_n18ForCod, P00U710_A522DoeCodProp, P00U710_A527DoeDesMoed
               }
               , new Object[] {
               P00U711_A5DocNro, P00U711_A16UndCod, P00U711_A17DoeNroSequ, P00U711_A30DvoDatCada, P00U711_A25LocCod, P00U711_A24CaeCod, P00U711_A542DvoDatbaix, P00U711_A28DvoDatEfet, P00U711_A22DvoNroVolu, P00U711_A23DvoNroTomo
               }
               , new Object[] {
               P00U712_A1TidCod, P00U712_A1196TidIndExig, P00U712_A942TidDes
               }
               , new Object[] {
               P00U713_A1TidCod, P00U713_A5DocNro, P00U713_A13DocCodAssu, P00U713_A2IdiCod, P00U713_n2IdiCod, P00U713_A506DocInd1, P00U713_A12DocDesTitu, P00U713_A11DocNomAuto, P00U713_A7AcoNro, P00U713_n7AcoNro,
               P00U713_A8SacNro, P00U713_n8SacNro
               }
               , new Object[] {
               P00U714_A5DocNro, P00U714_A19TpaCod, P00U714_A18ForCod, P00U714_n18ForCod, P00U714_A522DoeCodProp, P00U714_A30DvoDatCada, P00U714_A25LocCod, P00U714_A24CaeCod, P00U714_A542DvoDatbaix, P00U714_A28DvoDatEfet,
               P00U714_A645ForNomAbre, P00U714_A22DvoNroVolu, P00U714_A17DoeNroSequ, P00U714_A16UndCod, P00U714_A23DvoNroTomo
               }
               , new Object[] {
               P00U715_A645ForNomAbre, P00U715_A18ForCod
               }
               , new Object[] {
               P00U716_A18ForCod, P00U716_n18ForCod, P00U716_A13DocCodAssu, P00U716_A2IdiCod, P00U716_n2IdiCod, P00U716_A1TidCod, P00U716_A12DocDesTitu, P00U716_A11DocNomAuto, P00U716_A7AcoNro, P00U716_n7AcoNro,
               P00U716_A8SacNro, P00U716_n8SacNro, P00U716_A17DoeNroSequ, P00U716_A16UndCod, P00U716_A5DocNro, P00U716_A19TpaCod, P00U716_A522DoeCodProp, P00U716_A527DoeDesMoed
               }
               , new Object[] {
               P00U717_A5DocNro, P00U717_A16UndCod, P00U717_A17DoeNroSequ, P00U717_A30DvoDatCada, P00U717_A25LocCod, P00U717_A24CaeCod, P00U717_A542DvoDatbaix, P00U717_A28DvoDatEfet, P00U717_A22DvoNroVolu, P00U717_A23DvoNroTomo
               }
               , new Object[] {
               P00U718_A24CaeCod, P00U718_A190CaeNom
               }
               , new Object[] {
               P00U719_A24CaeCod, P00U719_A13DocCodAssu, P00U719_A2IdiCod, P00U719_n2IdiCod, P00U719_A19TpaCod, P00U719_A18ForCod, P00U719_n18ForCod, P00U719_A522DoeCodProp, P00U719_A30DvoDatCada, P00U719_A28DvoDatEfet,
               P00U719_A25LocCod, P00U719_A542DvoDatbaix, P00U719_A27DvoNroTomb, P00U719_A5DocNro, P00U719_A16UndCod, P00U719_A17DoeNroSequ, P00U719_A1TidCod, P00U719_A12DocDesTitu, P00U719_A11DocNomAuto, P00U719_A7AcoNro,
               P00U719_n7AcoNro, P00U719_A8SacNro, P00U719_n8SacNro, P00U719_A645ForNomAbre, P00U719_A22DvoNroVolu, P00U719_A23DvoNroTomo
               }
               , new Object[] {
               P00U720_A7AcoNro, P00U720_A337AcoCod
               }
               , new Object[] {
               P00U721_A7AcoNro, P00U721_A8SacNro, P00U721_A127SacNom
               }
               , new Object[] {
               P00U722_A7AcoNro, P00U722_n7AcoNro, P00U722_A8SacNro, P00U722_n8SacNro, P00U722_A5DocNro, P00U722_A13DocCodAssu, P00U722_A2IdiCod, P00U722_n2IdiCod, P00U722_A506DocInd1, P00U722_A1TidCod,
               P00U722_A12DocDesTitu, P00U722_A11DocNomAuto, P00U722_A1196TidIndExig
               }
               , new Object[] {
               P00U723_A5DocNro, P00U723_A19TpaCod, P00U723_A18ForCod, P00U723_n18ForCod, P00U723_A522DoeCodProp, P00U723_A30DvoDatCada, P00U723_A25LocCod, P00U723_A24CaeCod, P00U723_A542DvoDatbaix, P00U723_A28DvoDatEfet,
               P00U723_A645ForNomAbre, P00U723_A22DvoNroVolu, P00U723_A17DoeNroSequ, P00U723_A16UndCod, P00U723_A23DvoNroTomo
               }
               , new Object[] {
               P00U724_A13DocCodAssu, P00U724_A2IdiCod, P00U724_n2IdiCod, P00U724_A1TidCod, P00U724_A12DocDesTitu, P00U724_A11DocNomAuto, P00U724_A7AcoNro, P00U724_n7AcoNro, P00U724_A8SacNro, P00U724_n8SacNro,
               P00U724_A645ForNomAbre, P00U724_A17DoeNroSequ, P00U724_A5DocNro, P00U724_A16UndCod, P00U724_A19TpaCod, P00U724_A18ForCod, P00U724_n18ForCod, P00U724_A522DoeCodProp, P00U724_A527DoeDesMoed
               }
               , new Object[] {
               P00U725_A5DocNro, P00U725_A16UndCod, P00U725_A17DoeNroSequ, P00U725_A30DvoDatCada, P00U725_A24CaeCod, P00U725_A542DvoDatbaix, P00U725_A28DvoDatEfet, P00U725_A22DvoNroVolu, P00U725_A25LocCod, P00U725_A23DvoNroTomo
               }
               , new Object[] {
               P00U726_A108CurCod, P00U726_A125CurNom
               }
               , new Object[] {
               P00U727_A108CurCod, P00U727_A13DocCodAssu, P00U727_A1TidCod, P00U727_A7AcoNro, P00U727_n7AcoNro, P00U727_A2IdiCod, P00U727_n2IdiCod, P00U727_A8SacNro, P00U727_n8SacNro, P00U727_A19TpaCod,
               P00U727_A18ForCod, P00U727_n18ForCod, P00U727_A522DoeCodProp, P00U727_A460DceTipBibl, P00U727_A17DoeNroSequ, P00U727_A16UndCod, P00U727_A5DocNro, P00U727_A109DcpNro
               }
               , new Object[] {
               P00U728_A13DocCodAssu, P00U728_A2IdiCod, P00U728_n2IdiCod, P00U728_A19TpaCod, P00U728_A18ForCod, P00U728_n18ForCod, P00U728_A522DoeCodProp, P00U728_A30DvoDatCada, P00U728_A25LocCod, P00U728_A24CaeCod,
               P00U728_A542DvoDatbaix, P00U728_A17DoeNroSequ, P00U728_A16UndCod, P00U728_A5DocNro, P00U728_A28DvoDatEfet, P00U728_A1TidCod, P00U728_A12DocDesTitu, P00U728_A11DocNomAuto, P00U728_A7AcoNro, P00U728_n7AcoNro,
               P00U728_A8SacNro, P00U728_n8SacNro, P00U728_A645ForNomAbre, P00U728_A22DvoNroVolu, P00U728_A23DvoNroTomo
               }
               , new Object[] {
               P00U729_A5DocNro, P00U729_A13DocCodAssu, P00U729_A2IdiCod, P00U729_n2IdiCod, P00U729_A246ScdNroSeqS, P00U729_A243CedNroSeqC, P00U729_A242CedNroArti, P00U729_A241CedNroItem, P00U729_A248ScdTipEnti, P00U729_A249ScdCodEnti,
               P00U729_A1TidCod, P00U729_A12DocDesTitu, P00U729_A11DocNomAuto, P00U729_A7AcoNro, P00U729_n7AcoNro, P00U729_A8SacNro, P00U729_n8SacNro, P00U729_A1196TidIndExig, P00U729_A244CedNroRepC, P00U729_A245ScdNroAgru,
               P00U729_A247ScdNroRepS
               }
               , new Object[] {
               P00U730_A5DocNro, P00U730_A19TpaCod, P00U730_A18ForCod, P00U730_n18ForCod, P00U730_A522DoeCodProp, P00U730_A30DvoDatCada, P00U730_A25LocCod, P00U730_A24CaeCod, P00U730_A542DvoDatbaix, P00U730_A28DvoDatEfet,
               P00U730_A645ForNomAbre, P00U730_A22DvoNroVolu, P00U730_A17DoeNroSequ, P00U730_A16UndCod, P00U730_A23DvoNroTomo
               }
               , new Object[] {
               P00U731_A5DocNro, P00U731_A2IdiCod, P00U731_n2IdiCod, P00U731_A13DocCodAssu, P00U731_A1TidCod, P00U731_A12DocDesTitu, P00U731_A11DocNomAuto, P00U731_A7AcoNro, P00U731_n7AcoNro, P00U731_A8SacNro,
               P00U731_n8SacNro, P00U731_A1196TidIndExig
               }
               , new Object[] {
               P00U732_A5DocNro, P00U732_A19TpaCod, P00U732_A18ForCod, P00U732_n18ForCod, P00U732_A522DoeCodProp, P00U732_A30DvoDatCada, P00U732_A25LocCod, P00U732_A24CaeCod, P00U732_A542DvoDatbaix, P00U732_A28DvoDatEfet,
               P00U732_A645ForNomAbre, P00U732_A22DvoNroVolu, P00U732_A17DoeNroSequ, P00U732_A16UndCod, P00U732_A23DvoNroTomo
               }
               , new Object[] {
               P00U733_A13DocCodAssu, P00U733_A1TidCod, P00U733_A7AcoNro, P00U733_n7AcoNro, P00U733_A2IdiCod, P00U733_n2IdiCod, P00U733_A8SacNro, P00U733_n8SacNro, P00U733_A19TpaCod, P00U733_A18ForCod,
               P00U733_n18ForCod, P00U733_A522DoeCodProp, P00U733_A108CurCod, P00U733_A17DoeNroSequ, P00U733_A16UndCod, P00U733_A5DocNro, P00U733_A460DceTipBibl, P00U733_A109DcpNro
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         // The later of the two identical assignments decides the value, so Gx_date leaves
         // initialize holding the date DateTimeUtil reports for this context, replacing the
         // MinValue placeholder set earlier.
         Gx_date = DateTimeUtil.Today( context) ;
         // Clearing the context error code last means a run starts with Gx_err at 0, whatever
         // value the context held before initialize.
         context.Gx_err = 0;
      }

   }

}
