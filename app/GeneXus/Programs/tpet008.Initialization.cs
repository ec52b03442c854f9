/*
 * Sets up the page handler's working state: it gives many fields of the partial class tpet008 an
 * empty, zero or minimum starting value and builds the data store provider. Strings start as "",
 * dates as DateTime.MinValue, and numeric buffers at their type's zero, so no field read later
 * holds null. The web form and grid objects are created here. Every T0057… field becomes a
 * one-element array, and these arrays are handed to the DataStoreProvider in groups together with
 * a tpet008__default instance. Once the provider exists, a key pair is reset and two A-prefixed
 * fields get non-empty defaults, which are the values they hold when initialize returns.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXHttpHandler hook. It only assigns fields and builds objects; it reads no
      /// request data and runs no statement.
      /// </summary>
      public override void initialize( )
      {
         // Each string field is given "" rather than left at null, so later concatenation or
         // comparison on it sees an empty value.
         sPrefix = "";
         wcpOA11AexNroExer = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form, Grid1Container, Grid1Column and Grid1Row are the only objects created here, apart
         // from the result buffers, isValidOutput and the provider.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // The button and label Jsonclick strings all start empty.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         // A-prefixed values such as A642PerDesAbre share their name suffix with Z-prefixed fields
         // set further down, and both members of such a pair start with the same empty or minimum
         // value.
         A642PerDesAbre = "";
         lblTextblock3_Jsonclick = "";
         A643PerDesLong = "";
         lblTextblock4_Jsonclick = "";
         A654PerNroIssn = "";
         lblTextblock5_Jsonclick = "";
         A683PrdCod = "";
         lblTextblock6_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         // DateTime.MinValue serves as the starting value for every date field here, both the
         // A-prefixed and Z-prefixed ones and the date buffers.
         A8AexDatInic = DateTime.MinValue;
         lblTextblock8_Jsonclick = "";
         A7AexDatFimR = DateTime.MinValue;
         lblTextblock9_Jsonclick = "";
         A51AssDatInic = DateTime.MinValue;
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         A53AssIndCanc = "";
         lblTextblock13_Jsonclick = "";
         // The grid container takes the handler's context. The column and, further down, the row
         // are created without arguments.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         // A34AsfTipFasc and A27AsfIndFasc get "" here, but the closing lines overwrite both, so
         // these empty values do not last past initialize.
         A34AsfTipFasc = "";
         A24AsfDatPrev = DateTime.MinValue;
         A23AsfDatEfet = DateTime.MinValue;
         A33AsfNroVolu = "";
         A25AsfDesPeri = "";
         A22AsfDatDesc = DateTime.MinValue;
         A20AsfCampo1L = "";
         A21AsfCampo2L = "";
         A27AsfIndFasc = "";
         A26AsfIndAuse = "";
         // Gx_mode and the two sMode fields (143 here, 113 further down) all start as empty
         // strings.
         Gx_mode = "";
         sMode143 = "";
         // The grid's internal control names all start empty. Nothing in initialize assigns them a
         // real name.
         edtavnRcdDeleted_143_Internalname = "";
         edtAsfNroSequ_Internalname = "";
         edtAsfTipFasc_Internalname = "";
         edtAsfDatPrev_Internalname = "";
         edtAsfDatEfet_Internalname = "";
         edtAsfNroEdic_Internalname = "";
         edtAsfNroVolu_Internalname = "";
         edtAsfNroAno_Internalname = "";
         edtAsfDesPeri_Internalname = "";
         edtAsfNroUltD_Internalname = "";
         edtAsfDatDesc_Internalname = "";
         edtAsfCampo1L_Internalname = "";
         edtAsfCampo2L_Internalname = "";
         edtAsfIndFasc_Internalname = "";
         edtAsfIndAuse_Internalname = "";
         edtAsfNroDocu_Internalname = "";
         // Z11AexNroExer is set to "" here and again at the end of the method. The second
         // assignment comes after the provider is built.
         Z11AexNroExer = "";
         Z8AexDatInic = DateTime.MinValue;
         Z7AexDatFimR = DateTime.MinValue;
         // The event-parsing strings sEvt, EvtGridId, EvtRowId and sEvtType start empty.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode113 = "";
         Z34AsfTipFasc = "";
         Z27AsfIndFasc = "";
         Z24AsfDatPrev = DateTime.MinValue;
         Z23AsfDatEfet = DateTime.MinValue;
         Z33AsfNroVolu = "";
         Z25AsfDesPeri = "";
         Z22AsfDatDesc = DateTime.MinValue;
         Z20AsfCampo1L = "";
         Z21AsfCampo2L = "";
         Z26AsfIndAuse = "";
         Z51AssDatInic = DateTime.MinValue;
         Z53AssIndCanc = "";
         Z642PerDesAbre = "";
         Z643PerDesLong = "";
         Z654PerNroIssn = "";
         Z683PrdCod = "";
         // The result buffers are one-element arrays. A bare new int[1], short[1] or decimal[1]
         // holds 0, and the initializer forms put "" or DateTime.MinValue into their single slot.
         // Each buffer therefore starts at its type's empty value.
         T00576_A652PerNro = new int[1] ;
         T00576_A51AssDatInic = new DateTime[] {DateTime.MinValue} ;
         T00576_A53AssIndCanc = new string[] {""} ;
         T00577_A642PerDesAbre = new string[] {""} ;
         T00577_A643PerDesLong = new string[] {""} ;
         T00577_A654PerNroIssn = new string[] {""} ;
         T00577_A683PrdCod = new string[] {""} ;
         // A bool array named with an n prefix travels next to the A683PrdCod buffer in three
         // groups: T00577, T00578 and T005728. In each of those groups it is listed directly after
         // that buffer.
         T00577_n683PrdCod = new bool[] {false} ;
         T00578_A652PerNro = new int[1] ;
         T00578_A11AexNroExer = new string[] {""} ;
         T00578_A642PerDesAbre = new string[] {""} ;
         T00578_A643PerDesLong = new string[] {""} ;
         T00578_A654PerNroIssn = new string[] {""} ;
         T00578_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T00578_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T00578_A51AssDatInic = new DateTime[] {DateTime.MinValue} ;
         // T00578 mixes short, decimal and int buffers with string and date buffers. Each array's
         // element type must match the value type bound to its slot.
         T00578_A13AexQtdParc = new short[1] ;
         T00578_A14AexValTota = new decimal[1] ;
         T00578_A53AssIndCanc = new string[] {""} ;
         T00578_A12AexQtdMese = new short[1] ;
         T00578_A57AssNro = new int[1] ;
         T00578_A683PrdCod = new string[] {""} ;
         T00578_n683PrdCod = new bool[] {false} ;
         // T00579, T005710 and T005711 each carry only the two key values AssNro and AexNroExer.
         // T00579 lists AssNro first, while the other two list AexNroExer first.
         T00579_A57AssNro = new int[1] ;
         T00579_A11AexNroExer = new string[] {""} ;
         T00574_A11AexNroExer = new string[] {""} ;
         T00574_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T00574_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T00574_A13AexQtdParc = new short[1] ;
         T00574_A14AexValTota = new decimal[1] ;
         T00574_A12AexQtdMese = new short[1] ;
         T00574_A57AssNro = new int[1] ;
         T00575_A11AexNroExer = new string[] {""} ;
         T00575_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T00575_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T00575_A13AexQtdParc = new short[1] ;
         T00575_A14AexValTota = new decimal[1] ;
         T00575_A12AexQtdMese = new short[1] ;
         T00575_A57AssNro = new int[1] ;
         // T005712, T00574 and T00575 carry the same seven columns. T00578 carries those columns
         // together with PerNro, the Per… descriptions, AssDatInic, AssIndCanc and the PrdCod
         // pair.
         T005710_A11AexNroExer = new string[] {""} ;
         T005710_A57AssNro = new int[1] ;
         T005711_A11AexNroExer = new string[] {""} ;
         T005711_A57AssNro = new int[1] ;
         T005712_A11AexNroExer = new string[] {""} ;
         T005712_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005712_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005712_A13AexQtdParc = new short[1] ;
         T005712_A14AexValTota = new decimal[1] ;
         T005712_A12AexQtdMese = new short[1] ;
         T005712_A57AssNro = new int[1] ;
         // T005716, T005721 and T005726 each carry the four values AssNro, AexNroExer, AsfNroSequ
         // and AsfTipFasc. T005725 adds a fifth, DsfNroSequ, to that same set.
         T005716_A57AssNro = new int[1] ;
         T005716_A11AexNroExer = new string[] {""} ;
         T005716_A31AsfNroSequ = new short[1] ;
         T005716_A34AsfTipFasc = new string[] {""} ;
         // T005717, T005718 and T005719 pair the AssNro and AexNroExer keys with at most one
         // further column: AspNroParc, CctCod or nothing.
         T005717_A57AssNro = new int[1] ;
         T005717_A11AexNroExer = new string[] {""} ;
         T005717_A41AspNroParc = new short[1] ;
         T005718_A57AssNro = new int[1] ;
         T005718_A11AexNroExer = new string[] {""} ;
         T005718_A97CctCod = new string[] {""} ;
         T005719_A57AssNro = new int[1] ;
         T005719_A11AexNroExer = new string[] {""} ;
         T005720_A57AssNro = new int[1] ;
         // T005720, T00573 and T00572 each hold the same seventeen Asf columns in the same order,
         // led by AssNro and AexNroExer.
         T005720_A11AexNroExer = new string[] {""} ;
         T005720_A31AsfNroSequ = new short[1] ;
         T005720_A34AsfTipFasc = new string[] {""} ;
         T005720_A27AsfIndFasc = new string[] {""} ;
         T005720_A24AsfDatPrev = new DateTime[] {DateTime.MinValue} ;
         T005720_A23AsfDatEfet = new DateTime[] {DateTime.MinValue} ;
         T005720_A30AsfNroEdic = new int[1] ;
         T005720_A33AsfNroVolu = new string[] {""} ;
         T005720_A28AsfNroAno = new short[1] ;
         T005720_A25AsfDesPeri = new string[] {""} ;
         T005720_A32AsfNroUltD = new short[1] ;
         T005720_A22AsfDatDesc = new DateTime[] {DateTime.MinValue} ;
         T005720_A20AsfCampo1L = new string[] {""} ;
         T005720_A21AsfCampo2L = new string[] {""} ;
         T005720_A26AsfIndAuse = new string[] {""} ;
         T005720_A29AsfNroDocu = new int[1] ;
         T005721_A57AssNro = new int[1] ;
         T005721_A11AexNroExer = new string[] {""} ;
         T005721_A31AsfNroSequ = new short[1] ;
         T005721_A34AsfTipFasc = new string[] {""} ;
         T00573_A57AssNro = new int[1] ;
         T00573_A11AexNroExer = new string[] {""} ;
         T00573_A31AsfNroSequ = new short[1] ;
         T00573_A34AsfTipFasc = new string[] {""} ;
         T00573_A27AsfIndFasc = new string[] {""} ;
         T00573_A24AsfDatPrev = new DateTime[] {DateTime.MinValue} ;
         T00573_A23AsfDatEfet = new DateTime[] {DateTime.MinValue} ;
         T00573_A30AsfNroEdic = new int[1] ;
         T00573_A33AsfNroVolu = new string[] {""} ;
         T00573_A28AsfNroAno = new short[1] ;
         T00573_A25AsfDesPeri = new string[] {""} ;
         T00573_A32AsfNroUltD = new short[1] ;
         T00573_A22AsfDatDesc = new DateTime[] {DateTime.MinValue} ;
         T00573_A20AsfCampo1L = new string[] {""} ;
         T00573_A21AsfCampo2L = new string[] {""} ;
         T00573_A26AsfIndAuse = new string[] {""} ;
         T00573_A29AsfNroDocu = new int[1] ;
         T00572_A57AssNro = new int[1] ;
         T00572_A11AexNroExer = new string[] {""} ;
         T00572_A31AsfNroSequ = new short[1] ;
         T00572_A34AsfTipFasc = new string[] {""} ;
         T00572_A27AsfIndFasc = new string[] {""} ;
         T00572_A24AsfDatPrev = new DateTime[] {DateTime.MinValue} ;
         T00572_A23AsfDatEfet = new DateTime[] {DateTime.MinValue} ;
         T00572_A30AsfNroEdic = new int[1] ;
         T00572_A33AsfNroVolu = new string[] {""} ;
         T00572_A28AsfNroAno = new short[1] ;
         T00572_A25AsfDesPeri = new string[] {""} ;
         T00572_A32AsfNroUltD = new short[1] ;
         T00572_A22AsfDatDesc = new DateTime[] {DateTime.MinValue} ;
         T00572_A20AsfCampo1L = new string[] {""} ;
         T00572_A21AsfCampo2L = new string[] {""} ;
         T00572_A26AsfIndAuse = new string[] {""} ;
         T00572_A29AsfNroDocu = new int[1] ;
         T005725_A57AssNro = new int[1] ;
         T005725_A11AexNroExer = new string[] {""} ;
         T005725_A31AsfNroSequ = new short[1] ;
         T005725_A34AsfTipFasc = new string[] {""} ;
         T005725_A294DsfNroSequ = new short[1] ;
         T005726_A57AssNro = new int[1] ;
         T005726_A11AexNroExer = new string[] {""} ;
         T005726_A31AsfNroSequ = new short[1] ;
         T005726_A34AsfTipFasc = new string[] {""} ;
         // Grid1Row is created once here, in the same way as Grid1Column.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         // The GXt_char temporaries, numbered 1 to 46, all start as "". They are assigned in a
         // shuffled order: 19 down to 1, then 20 to 44, with 45 and 46 set further down.
         GXt_char19 = "";
         GXt_char18 = "";
         GXt_char17 = "";
         GXt_char16 = "";
         GXt_char15 = "";
         GXt_char14 = "";
         GXt_char13 = "";
         GXt_char12 = "";
         GXt_char11 = "";
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char20 = "";
         GXt_char21 = "";
         GXt_char22 = "";
         GXt_char23 = "";
         GXt_char24 = "";
         GXt_char25 = "";
         GXt_char26 = "";
         GXt_char27 = "";
         GXt_char28 = "";
         GXt_char29 = "";
         GXt_char30 = "";
         GXt_char31 = "";
         GXt_char32 = "";
         GXt_char33 = "";
         GXt_char34 = "";
         GXt_char35 = "";
         GXt_char36 = "";
         GXt_char37 = "";
         GXt_char38 = "";
         GXt_char39 = "";
         GXt_char40 = "";
         GXt_char41 = "";
         GXt_char42 = "";
         GXt_char43 = "";
         GXt_char44 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char45 = "";
         // i27AsfIndFasc starts empty, unlike A27AsfIndFasc, which ends this method as "N".
         i27AsfIndFasc = "";
         GXt_char46 = "";
         // T005727 mirrors T00576 (PerNro, AssDatInic, AssIndCanc), and T005728 mirrors T00577,
         // including the n683PrdCod flag. The two pairs use the same element types.
         T005727_A652PerNro = new int[1] ;
         T005727_A51AssDatInic = new DateTime[] {DateTime.MinValue} ;
         T005727_A53AssIndCanc = new string[] {""} ;
         T005728_A642PerDesAbre = new string[] {""} ;
         T005728_A643PerDesLong = new string[] {""} ;
         T005728_A654PerNroIssn = new string[] {""} ;
         T005728_A683PrdCod = new string[] {""} ;
         T005728_n683PrdCod = new bool[] {false} ;
         // isValidOutput starts as an empty GxUnknownObjectCollection.
         isValidOutput = new GxUnknownObjectCollection();
         // The provider receives the context, a tpet008__default instance and 27 groups of
         // buffers. The groups follow the numeric suffix of their names from 2 to 28. The slots
         // for 13, 14, 15, 22, 23 and 24 are filled with empty groups because no buffers with
         // those suffixes exist. Inserting or dropping a group would move every later group to a
         // different position. Within a group the arrays follow their own order, and for T00578
         // that order differs from the order in which they were allocated above.
         pr_default = new DataStoreProvider(context, new tpet008__default(),
            new Object[][] {
                new Object[] {
               T00572_A57AssNro, T00572_A11AexNroExer, T00572_A31AsfNroSequ, T00572_A34AsfTipFasc, T00572_A27AsfIndFasc, T00572_A24AsfDatPrev, T00572_A23AsfDatEfet, T00572_A30AsfNroEdic, T00572_A33AsfNroVolu, T00572_A28AsfNroAno,
               T00572_A25AsfDesPeri, T00572_A32AsfNroUltD, T00572_A22AsfDatDesc, T00572_A20AsfCampo1L, T00572_A21AsfCampo2L, T00572_A26AsfIndAuse, T00572_A29AsfNroDocu
               }
               , new Object[] {
               T00573_A57AssNro, T00573_A11AexNroExer, T00573_A31AsfNroSequ, T00573_A34AsfTipFasc, T00573_A27AsfIndFasc, T00573_A24AsfDatPrev, T00573_A23AsfDatEfet, T00573_A30AsfNroEdic, T00573_A33AsfNroVolu, T00573_A28AsfNroAno,
               T00573_A25AsfDesPeri, T00573_A32AsfNroUltD, T00573_A22AsfDatDesc, T00573_A20AsfCampo1L, T00573_A21AsfCampo2L, T00573_A26AsfIndAuse, T00573_A29AsfNroDocu
               }
               , new Object[] {
               T00574_A11AexNroExer, T00574_A8AexDatInic, T00574_A7AexDatFimR, T00574_A13AexQtdParc, T00574_A14AexValTota, T00574_A12AexQtdMese, T00574_A57AssNro
               }
               , new Object[] {
               T00575_A11AexNroExer, T00575_A8AexDatInic, T00575_A7AexDatFimR, T00575_A13AexQtdParc, T00575_A14AexValTota, T00575_A12AexQtdMese, T00575_A57AssNro
               }
               , new Object[] {
               T00576_A652PerNro, T00576_A51AssDatInic, T00576_A53AssIndCanc
               }
               , new Object[] {
               T00577_A642PerDesAbre, T00577_A643PerDesLong, T00577_A654PerNroIssn, T00577_A683PrdCod, T00577_n683PrdCod
               }
               , new Object[] {
               T00578_A652PerNro, T00578_A11AexNroExer, T00578_A642PerDesAbre, T00578_A643PerDesLong, T00578_A654PerNroIssn, T00578_A8AexDatInic, T00578_A7AexDatFimR, T00578_A51AssDatInic, T00578_A13AexQtdParc, T00578_A14AexValTota,
               T00578_A53AssIndCanc, T00578_A12AexQtdMese, T00578_A57AssNro, T00578_A683PrdCod, T00578_n683PrdCod
               }
               , new Object[] {
               T00579_A57AssNro, T00579_A11AexNroExer
               }
               , new Object[] {
               T005710_A11AexNroExer, T005710_A57AssNro
               }
               , new Object[] {
               T005711_A11AexNroExer, T005711_A57AssNro
               }
               , new Object[] {
               T005712_A11AexNroExer, T005712_A8AexDatInic, T005712_A7AexDatFimR, T005712_A13AexQtdParc, T005712_A14AexValTota, T005712_A12AexQtdMese, T005712_A57AssNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005716_A57AssNro, T005716_A11AexNroExer, T005716_A31AsfNroSequ, T005716_A34AsfTipFasc
               }
               , new Object[] {
               T005717_A57AssNro, T005717_A11AexNroExer, T005717_A41AspNroParc
               }
               , new Object[] {
               T005718_A57AssNro, T005718_A11AexNroExer, T005718_A97CctCod
               }
               , new Object[] {
               T005719_A57AssNro, T005719_A11AexNroExer
               }
               , new Object[] {
               T005720_A57AssNro, T005720_A11AexNroExer, T005720_A31AsfNroSequ, T005720_A34AsfTipFasc, T005720_A27AsfIndFasc, T005720_A24AsfDatPrev, T005720_A23AsfDatEfet, T005720_A30AsfNroEdic, T005720_A33AsfNroVolu, T005720_A28AsfNroAno,
               T005720_A25AsfDesPeri, T005720_A32AsfNroUltD, T005720_A22AsfDatDesc, T005720_A20AsfCampo1L, T005720_A21AsfCampo2L, T005720_A26AsfIndAuse, T005720_A29AsfNroDocu
               }
               , new Object[] {
               T005721_A57AssNro, T005721_A11AexNroExer, T005721_A31AsfNroSequ, T005721_A34AsfTipFasc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005725_A57AssNro, T005725_A11AexNroExer, T005725_A31AsfNroSequ, T005725_A34AsfTipFasc, T005725_A294DsfNroSequ
               }
               , new Object[] {
               T005726_A57AssNro, T005726_A11AexNroExer, T005726_A31AsfNroSequ, T005726_A34AsfTipFasc
               }
               , new Object[] {
               T005727_A652PerNro, T005727_A51AssDatInic, T005727_A53AssIndCanc
               }
               , new Object[] {
               T005728_A642PerDesAbre, T005728_A643PerDesLong, T005728_A654PerNroIssn, T005728_A683PrdCod, T005728_n683PrdCod
               }
            }
         );
         // After the provider is built, the Z pair for AexNroExer and AssNro is set to "" and 0.
         // Z57AssNro is assigned nowhere earlier in initialize.
         Z11AexNroExer = "";
         Z57AssNro = 0;
         // These two defaults replace the "" given earlier. For example, after initialize
         // A34AsfTipFasc is "NO" while Z34AsfTipFasc is still "", and A27AsfIndFasc is "N" while
         // Z27AsfIndFasc and i27AsfIndFasc are "". Each of these pairs therefore differs from the
         // start.
         A34AsfTipFasc = "NO";
         A27AsfIndFasc = "N";
      }
   }
}
