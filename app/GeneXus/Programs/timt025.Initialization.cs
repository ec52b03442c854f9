/*
 * Puts the timt025 page object into a known starting state by giving each of its fields a value
 * before any request handling reads them. Strings start empty, dates start at DateTime.MinValue,
 * and the form, grid, column, row and collection objects are created new. Small arrays are built
 * as buffers and then handed, grouped by their T003M number, to a DataStoreProvider stored in
 * pr_default together with a timt025__default instance. Only after the provider exists are a few
 * record fields given real starting values, including a request date taken from today, and these
 * overwrite the empty values the same fields got earlier in the method.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class timt025 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea initialize and assigns fields in a fixed order. Most assignments
      /// are independent, but the block at the end depends on coming last, after the empty values
      /// and after Gx_date is set. Strings get "" instead of null, so later comparisons and
      /// concatenations on these fields do not run into a null reference.
      /// </summary>
      public override void initialize( )
      {
         // Text and buffer fields start empty here. Fields that need a real default, such as the
         // indicator fields, get it at the end of the method.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV11IndExiste = "";
         AV23HstTipEntidade = "";
         AV9UsuCodCorr = "";
         AV25HstCodEstacao = "";
         A787UsbCod = "";
         GXCCtl = "";
         A1012ResIndOrig = "";
         A725ResIndAvis = "";
         A726ResIndCanc = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on each call, so Form keeps nothing from a form object it
         // held before.
         Form = new GXWebForm();
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         // The grid container is built from context, so context must already be set when
         // initialize runs. The column and row objects are created without it.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A1129ResDscEspe = "";
         // DateTime.MinValue plays the role of an empty date here, as "" does for strings.
         // A723ResDatSoli is replaced by today's date at the end of the method, while
         // A724ResDatVali keeps this value.
         A723ResDatSoli = DateTime.MinValue;
         A724ResDatVali = DateTime.MinValue;
         A786UsbNom = "";
         Gx_mode = "";
         sMode16 = "";
         edtResNroSeq_Internalname = "";
         edtResNroVolu_Internalname = "";
         edtResDscEspe_Internalname = "";
         cmbResIndOrig_Internalname = "";
         edtResDatSoli_Internalname = "";
         edtResDatVali_Internalname = "";
         cmbResIndAvis_Internalname = "";
         cmbResIndCanc_Internalname = "";
         edtUsbCod_Internalname = "";
         edtUsbNom_Internalname = "";
         edtSetCod_Internalname = "";
         GX_FocusControl = "";
         A242DocDesL1Ti = "";
         lblTextblock4_Jsonclick = "";
         A863TidCod = "";
         lblTextblock5_Jsonclick = "";
         TempTags = "";
         bttButton7_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton4_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttButton5_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         Z242DocDesL1Ti = "";
         Z863TidCod = "";
         A871TidIndModo = "";
         Gx_date = DateTime.MinValue;
         AV22MsgReservaAgrupada = "";
         A721ResCampo1L = "";
         A934UsbDatVali = DateTime.MinValue;
         AV15Origem = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The Z-prefixed fields get the same empty values as their A-prefixed counterparts. Only
         // Z258DocNro and Z729ResNroVolu receive other starting values at the end of the method.
         Z723ResDatSoli = DateTime.MinValue;
         Z1012ResIndOrig = "";
         Z725ResIndAvis = "";
         Z726ResIndCanc = "";
         Z724ResDatVali = DateTime.MinValue;
         Z721ResCampo1L = "";
         Z787UsbCod = "";
         // T787UsbCod and O787UsbCod start empty like Z787UsbCod and A787UsbCod, so all four
         // copies of the code hold the same value before any request is handled.
         T787UsbCod = "";
         O787UsbCod = "";
         AV24IpStation = "";
         // Fixed-length buffer of 999 ints, all zero, using indices 0 to 998. Any access at index
         // 999 or above throws IndexOutOfRangeException.
         AV17Vt2NroDocumento = new int[999] ;
         AV20DocDscTitulo = "";
         Gx_msg = "";
         Z871TidIndModo = "";
         // Each of these buffer arrays has length one and holds a single value at index 0. The
         // same array objects are passed to pr_default below, so the page and the provider share
         // them. Reassigning one of these fields after the provider is built would leave the
         // provider holding the old array.
         T003M7_A871TidIndModo = new string[] {""} ;
         T003M8_A258DocNro = new int[1] ;
         T003M8_A242DocDesL1Ti = new string[] {""} ;
         T003M8_A871TidIndModo = new string[] {""} ;
         T003M8_A863TidCod = new string[] {""} ;
         T003M9_A258DocNro = new int[1] ;
         T003M5_A258DocNro = new int[1] ;
         T003M5_A242DocDesL1Ti = new string[] {""} ;
         T003M5_A863TidCod = new string[] {""} ;
         T003M6_A258DocNro = new int[1] ;
         T003M6_A242DocDesL1Ti = new string[] {""} ;
         T003M6_A863TidCod = new string[] {""} ;
         sMode5 = "";
         T003M10_A258DocNro = new int[1] ;
         T003M11_A258DocNro = new int[1] ;
         T003M12_A258DocNro = new int[1] ;
         T003M12_A242DocDesL1Ti = new string[] {""} ;
         T003M12_A863TidCod = new string[] {""} ;
         T003M16_A258DocNro = new int[1] ;
         T003M16_A113CedNroItem = new int[1] ;
         T003M16_A112CedNroArti = new short[1] ;
         T003M16_A115CedNroSeqC = new short[1] ;
         T003M16_A114CedNroRepC = new short[1] ;
         T003M17_A258DocNro = new int[1] ;
         T003M17_A135CmtNroSequ = new int[1] ;
         T003M18_A258DocNro = new int[1] ;
         T003M18_A301DviNroItem = new int[1] ;
         T003M18_A302DviNroVinc = new short[1] ;
         T003M19_A258DocNro = new int[1] ;
         T003M19_A317DvoNroVolu = new int[1] ;
         T003M20_A258DocNro = new int[1] ;
         T003M20_A922UndCod = new short[1] ;
         T003M20_A281DoeNroSequ = new short[1] ;
         T003M21_A258DocNro = new int[1] ;
         T003M21_A130CmdCodSist = new string[] {""} ;
         T003M22_A258DocNro = new int[1] ;
         T003M22_A231DntNroSequ = new short[1] ;
         T003M23_A258DocNro = new int[1] ;
         T003M23_A180DavNroSeq = new short[1] ;
         T003M24_A258DocNro = new int[1] ;
         T003M24_A334EdiNro = new int[1] ;
         T003M25_A258DocNro = new int[1] ;
         T003M25_A682PlrTip = new string[] {""} ;
         T003M25_A681PlrNro = new int[1] ;
         T003M26_A258DocNro = new int[1] ;
         T003M26_A289DpcNroSeq = new short[1] ;
         T003M27_A258DocNro = new int[1] ;
         T003M27_A288DonNroSeq = new short[1] ;
         T003M28_A258DocNro = new int[1] ;
         T003M28_A176DauNroSequ = new short[1] ;
         T003M29_A258DocNro = new int[1] ;
         Z934UsbDatVali = DateTime.MinValue;
         Z786UsbNom = "";
         T003M30_A258DocNro = new int[1] ;
         T003M30_A727ResNroSeq = new int[1] ;
         T003M30_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
         T003M30_A1012ResIndOrig = new string[] {""} ;
         // Boolean arrays sit right after the value array they follow, both here and inside the
         // provider groups, and start as false. This matches the scalar n1012ResIndOrig, which is
         // also set to false at the end of the method.
         T003M30_n1012ResIndOrig = new bool[] {false} ;
         T003M30_A729ResNroVolu = new int[1] ;
         T003M30_A725ResIndAvis = new string[] {""} ;
         T003M30_A726ResIndCanc = new string[] {""} ;
         T003M30_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         T003M30_A728ResNroTomo = new short[1] ;
         T003M30_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T003M30_A786UsbNom = new string[] {""} ;
         T003M30_A721ResCampo1L = new string[] {""} ;
         T003M30_A722ResCodUnid = new short[1] ;
         T003M30_A787UsbCod = new string[] {""} ;
         T003M30_A779SetCod = new int[1] ;
         T003M30_n779SetCod = new bool[] {false} ;
         T003M4_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T003M4_A786UsbNom = new string[] {""} ;
         T003M4_A779SetCod = new int[1] ;
         T003M4_n779SetCod = new bool[] {false} ;
         T003M31_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T003M31_A786UsbNom = new string[] {""} ;
         T003M31_A779SetCod = new int[1] ;
         T003M31_n779SetCod = new bool[] {false} ;
         T003M32_A258DocNro = new int[1] ;
         T003M32_A727ResNroSeq = new int[1] ;
         T003M3_A258DocNro = new int[1] ;
         T003M3_A727ResNroSeq = new int[1] ;
         T003M3_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
         T003M3_A1012ResIndOrig = new string[] {""} ;
         T003M3_n1012ResIndOrig = new bool[] {false} ;
         T003M3_A729ResNroVolu = new int[1] ;
         T003M3_A725ResIndAvis = new string[] {""} ;
         T003M3_A726ResIndCanc = new string[] {""} ;
         T003M3_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         T003M3_A728ResNroTomo = new short[1] ;
         T003M3_A721ResCampo1L = new string[] {""} ;
         T003M3_A722ResCodUnid = new short[1] ;
         T003M3_A787UsbCod = new string[] {""} ;
         T003M2_A258DocNro = new int[1] ;
         T003M2_A727ResNroSeq = new int[1] ;
         T003M2_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
         T003M2_A1012ResIndOrig = new string[] {""} ;
         T003M2_n1012ResIndOrig = new bool[] {false} ;
         T003M2_A729ResNroVolu = new int[1] ;
         T003M2_A725ResIndAvis = new string[] {""} ;
         T003M2_A726ResIndCanc = new string[] {""} ;
         T003M2_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         T003M2_A728ResNroTomo = new short[1] ;
         T003M2_A721ResCampo1L = new string[] {""} ;
         T003M2_A722ResCodUnid = new short[1] ;
         T003M2_A787UsbCod = new string[] {""} ;
         T003M36_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T003M36_A786UsbNom = new string[] {""} ;
         T003M36_A779SetCod = new int[1] ;
         T003M36_n779SetCod = new bool[] {false} ;
         T003M37_A258DocNro = new int[1] ;
         T003M37_A727ResNroSeq = new int[1] ;
         imgprompt_729_Internalname = "";
         imgprompt_787_Internalname = "";
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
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
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char19 = "";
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
         sDynURL = "";
         FormProcess = "";
         GXt_char32 = "";
         // The i-prefixed fields start as empty as their A-prefixed counterparts. Unlike
         // A723ResDatSoli, A1012ResIndOrig, A725ResIndAvis and A726ResIndCanc, they get no default
         // at the end of the method, so they stay at DateTime.MinValue and "".
         i723ResDatSoli = DateTime.MinValue;
         i1012ResIndOrig = "";
         i725ResIndAvis = "";
         i726ResIndCanc = "";
         GXt_char33 = "";
         // Starts as an empty collection object rather than null, so it can be used before
         // anything is added to it.
         isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
         GXt_char34 = "";
         // The outer array holds 36 inner arrays, one for each number from T003M2 to T003M37 in
         // ascending order. Empty arrays stand at the places of 13 to 15 and 33 to 35, where no
         // buffers exist. The provider gets the groups only by position, so the empty arrays keep
         // every later group in its place. Inserting, removing or reordering a group shifts all
         // the groups after it. Inside a group, the order of the buffers is also positional. The
         // n-prefixed boolean buffers come right after the value buffer they follow, as with
         // T003M30_n779SetCod after T003M30_A779SetCod.
         pr_default = new DataStoreProvider(context, new timt025__default(),
            new Object[][] {
                new Object[] {
               T003M2_A258DocNro, T003M2_A727ResNroSeq, T003M2_A723ResDatSoli, T003M2_A1012ResIndOrig, T003M2_n1012ResIndOrig, T003M2_A729ResNroVolu, T003M2_A725ResIndAvis, T003M2_A726ResIndCanc, T003M2_A724ResDatVali, T003M2_A728ResNroTomo,
               T003M2_A721ResCampo1L, T003M2_A722ResCodUnid, T003M2_A787UsbCod
               }
               , new Object[] {
               T003M3_A258DocNro, T003M3_A727ResNroSeq, T003M3_A723ResDatSoli, T003M3_A1012ResIndOrig, T003M3_n1012ResIndOrig, T003M3_A729ResNroVolu, T003M3_A725ResIndAvis, T003M3_A726ResIndCanc, T003M3_A724ResDatVali, T003M3_A728ResNroTomo,
               T003M3_A721ResCampo1L, T003M3_A722ResCodUnid, T003M3_A787UsbCod
               }
               , new Object[] {
               T003M4_A934UsbDatVali, T003M4_A786UsbNom, T003M4_A779SetCod, T003M4_n779SetCod
               }
               , new Object[] {
               T003M5_A258DocNro, T003M5_A242DocDesL1Ti, T003M5_A863TidCod
               }
               , new Object[] {
               T003M6_A258DocNro, T003M6_A242DocDesL1Ti, T003M6_A863TidCod
               }
               , new Object[] {
               T003M7_A871TidIndModo
               }
               , new Object[] {
               T003M8_A258DocNro, T003M8_A242DocDesL1Ti, T003M8_A871TidIndModo, T003M8_A863TidCod
               }
               , new Object[] {
               T003M9_A258DocNro
               }
               , new Object[] {
               T003M10_A258DocNro
               }
               , new Object[] {
               T003M11_A258DocNro
               }
               , new Object[] {
               T003M12_A258DocNro, T003M12_A242DocDesL1Ti, T003M12_A863TidCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003M16_A258DocNro, T003M16_A113CedNroItem, T003M16_A112CedNroArti, T003M16_A115CedNroSeqC, T003M16_A114CedNroRepC
               }
               , new Object[] {
               T003M17_A258DocNro, T003M17_A135CmtNroSequ
               }
               , new Object[] {
               T003M18_A258DocNro, T003M18_A301DviNroItem, T003M18_A302DviNroVinc
               }
               , new Object[] {
               T003M19_A258DocNro, T003M19_A317DvoNroVolu
               }
               , new Object[] {
               T003M20_A258DocNro, T003M20_A922UndCod, T003M20_A281DoeNroSequ
               }
               , new Object[] {
               T003M21_A258DocNro, T003M21_A130CmdCodSist
               }
               , new Object[] {
               T003M22_A258DocNro, T003M22_A231DntNroSequ
               }
               , new Object[] {
               T003M23_A258DocNro, T003M23_A180DavNroSeq
               }
               , new Object[] {
               T003M24_A258DocNro, T003M24_A334EdiNro
               }
               , new Object[] {
               T003M25_A258DocNro, T003M25_A682PlrTip, T003M25_A681PlrNro
               }
               , new Object[] {
               T003M26_A258DocNro, T003M26_A289DpcNroSeq
               }
               , new Object[] {
               T003M27_A258DocNro, T003M27_A288DonNroSeq
               }
               , new Object[] {
               T003M28_A258DocNro, T003M28_A176DauNroSequ
               }
               , new Object[] {
               T003M29_A258DocNro
               }
               , new Object[] {
               T003M30_A258DocNro, T003M30_A727ResNroSeq, T003M30_A723ResDatSoli, T003M30_A1012ResIndOrig, T003M30_n1012ResIndOrig, T003M30_A729ResNroVolu, T003M30_A725ResIndAvis, T003M30_A726ResIndCanc, T003M30_A724ResDatVali, T003M30_A728ResNroTomo,
               T003M30_A934UsbDatVali, T003M30_A786UsbNom, T003M30_A721ResCampo1L, T003M30_A722ResCodUnid, T003M30_A787UsbCod, T003M30_A779SetCod, T003M30_n779SetCod
               }
               , new Object[] {
               T003M31_A934UsbDatVali, T003M31_A786UsbNom, T003M31_A779SetCod, T003M31_n779SetCod
               }
               , new Object[] {
               T003M32_A258DocNro, T003M32_A727ResNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003M36_A934UsbDatVali, T003M36_A786UsbNom, T003M36_A779SetCod, T003M36_n779SetCod
               }
               , new Object[] {
               T003M37_A258DocNro, T003M37_A727ResNroSeq
               }
            }
         );
         // These defaults come after the provider is set up and after the empty assignments, so
         // they are the values in effect when initialize returns. Z258DocNro starts at 0 and
         // Z729ResNroVolu at 1.
         Z258DocNro = 0;
         // This replaces the "" given to A726ResIndCanc at the top of the method. Moving this line
         // above that assignment would leave the field empty.
         A726ResIndCanc = "A";
         // Like the line above, this overwrites the empty A725ResIndAvis with "N".
         A725ResIndAvis = "N";
         Z729ResNroVolu = 1;
         // A1012ResIndOrig ends with "O" instead of "". The flag on the next line is set to false
         // along with it, matching the false already placed in its buffer arrays.
         A1012ResIndOrig = "O";
         n1012ResIndOrig = false;
         // Gx_date was set to DateTime.MinValue earlier and is reassigned here from
         // DateTimeUtil.Today. The next line copies it into A723ResDatSoli, so swapping the two
         // lines would leave the request date at DateTime.MinValue.
         Gx_date = DateTimeUtil.Today( ) ;
         // A723ResDatSoli starts each new record at today's date, as read by the previous line.
         // i723ResDatSoli and Z723ResDatSoli are not updated and stay at DateTime.MinValue.
         A723ResDatSoli = Gx_date;
      }
   }
}
