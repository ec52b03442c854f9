/*
 * Gives the tpet022 handler its starting state. initialize() resets its string fields to empty
 * strings and creates fresh web form, grid, column and row objects. It allocates a set of
 * one-element arrays and passes them, grouped, into pr_default, a DataStoreProvider built from the
 * handler's context and a tpet022__default instance. pr_default receives the array objects
 * themselves, so the fields holding them must be assigned before it is created. If a field were
 * replaced later, the field and pr_default would refer to different arrays.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.Html;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.WebComponents;
namespace GeneXus.Programs {
   public partial class tpet022 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every field a fresh starting value. The order matters only in one respect: all T0055
      /// arrays exist before the final pr_default assignment, because that assignment reads them.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and the other work strings start as "" rather than null, so anything reading
         // them before they are set sees an empty string.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A683PrdCod and A787UsbCod are reset here. Their Z-prefixed counterparts, Z683PrdCod and
         // Z787UsbCod, are reset further down, so both sets start empty on each call.
         A683PrdCod = "";
         A787UsbCod = "";
         GXCCtl = "";
         A942UsbIndAtiv = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a new GXWebForm each time initialize runs, replacing any form built earlier.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // The Jsonclick strings for the first, previous, next, last, select and get buttons start
         // empty. Those for enter, check, cancel, delete and help are reset later in the method.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         A684PrdDes = "";
         A642PerDesAbre = "";
         A643PerDesLong = "";
         A654PerNroIssn = "";
         // Grid1Container is built with the handler's context, unlike Grid1Column and Grid1Row,
         // which are created without arguments.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A717RciCodLayo = "";
         A786UsbNom = "";
         A954UsbNroFonT = "";
         A957UsbNroRama = "";
         A936UsbDesLoca = "";
         A716RciCampo1L = "";
         // Gx_mode, sMode117 and sMode116 all start as empty strings.
         Gx_mode = "";
         sMode117 = "";
         // The _Internalname strings for the grid's edit fields and for the cmbUsbIndAtiv combo
         // start empty. imgprompt_787_Internalname is reset the same way further down.
         edtavnRcdDeleted_117_Internalname = "";
         edtRciCodLayo_Internalname = "";
         edtRciNroSequ_Internalname = "";
         edtUsbCod_Internalname = "";
         edtUsbNom_Internalname = "";
         cmbUsbIndAtiv_Internalname = "";
         edtUsbNroFonT_Internalname = "";
         edtUsbNroRama_Internalname = "";
         edtUsbDesLoca_Internalname = "";
         edtRciQtdDias_Internalname = "";
         edtRciCampo1L_Internalname = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // The event strings sEvt, EvtGridId, EvtRowId and sEvtType start empty.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode116 = "";
         Z717RciCodLayo = "";
         Z716RciCampo1L = "";
         Z787UsbCod = "";
         Z642PerDesAbre = "";
         Z643PerDesLong = "";
         Z654PerNroIssn = "";
         Z683PrdCod = "";
         Z684PrdDes = "";
         // Each T0055 field is a one-element array. Arrays sharing a prefix are later placed
         // together in one group of pr_default. The int and short arrays start at 0 because they
         // are created with new int[1] or new short[1]. The string arrays start at "" through
         // explicit initializers, and the bool arrays start at false.
         T00559_A57AssNro = new int[1] ;
         T00559_A684PrdDes = new string[] {""} ;
         T00559_A642PerDesAbre = new string[] {""} ;
         T00559_A643PerDesLong = new string[] {""} ;
         T00559_A654PerNroIssn = new string[] {""} ;
         T00559_A655PerQtdDias = new short[1] ;
         T00559_A652PerNro = new int[1] ;
         T00559_A683PrdCod = new string[] {""} ;
         // T00559_n683PrdCod is a bool array listed directly after T00559_A683PrdCod. The same
         // pairing recurs for T00557, T005510 and T005519, and each pair stays adjacent inside its
         // pr_default group.
         T00559_n683PrdCod = new bool[] {false} ;
         T00557_A642PerDesAbre = new string[] {""} ;
         T00557_A643PerDesLong = new string[] {""} ;
         T00557_A654PerNroIssn = new string[] {""} ;
         T00557_A655PerQtdDias = new short[1] ;
         T00557_A683PrdCod = new string[] {""} ;
         T00557_n683PrdCod = new bool[] {false} ;
         // T00558 has a single array, A684PrdDes, and forms a group of its own. T005511 and
         // T005520 have the same one-column shape.
         T00558_A684PrdDes = new string[] {""} ;
         T005510_A642PerDesAbre = new string[] {""} ;
         T005510_A643PerDesLong = new string[] {""} ;
         T005510_A654PerNroIssn = new string[] {""} ;
         T005510_A655PerQtdDias = new short[1] ;
         T005510_A683PrdCod = new string[] {""} ;
         T005510_n683PrdCod = new bool[] {false} ;
         T005511_A684PrdDes = new string[] {""} ;
         // T005512, T005513, T005514 and T005526 each hold only an A57AssNro array.
         T005512_A57AssNro = new int[1] ;
         T00555_A57AssNro = new int[1] ;
         T00555_A652PerNro = new int[1] ;
         T00556_A57AssNro = new int[1] ;
         T00556_A652PerNro = new int[1] ;
         T005513_A57AssNro = new int[1] ;
         T005514_A57AssNro = new int[1] ;
         T005515_A57AssNro = new int[1] ;
         T005515_A652PerNro = new int[1] ;
         T005519_A642PerDesAbre = new string[] {""} ;
         T005519_A643PerDesLong = new string[] {""} ;
         T005519_A654PerNroIssn = new string[] {""} ;
         T005519_A655PerQtdDias = new short[1] ;
         T005519_A683PrdCod = new string[] {""} ;
         T005519_n683PrdCod = new bool[] {false} ;
         T005520_A684PrdDes = new string[] {""} ;
         T005521_A57AssNro = new int[1] ;
         // T005521 through T005525 each pair an A57AssNro array with one other column. That
         // column's type varies: int for T005521 and T005522, short for T005523 and T005524, and
         // string for T005525.
         T005521_A138ColNroLinh = new int[1] ;
         T005522_A57AssNro = new int[1] ;
         T005522_A491IndNroLinh = new int[1] ;
         T005523_A57AssNro = new int[1] ;
         T005523_A410FalNroLinh = new short[1] ;
         T005524_A57AssNro = new int[1] ;
         T005524_A497LeiCod = new short[1] ;
         T005525_A57AssNro = new int[1] ;
         T005525_A11AexNroExer = new string[] {""} ;
         T005526_A57AssNro = new int[1] ;
         // These Z-prefixed strings correspond to A786UsbNom, A942UsbIndAtiv, A954UsbNroFonT,
         // A957UsbNroRama and A936UsbDesLoca, which were reset earlier.
         Z786UsbNom = "";
         Z942UsbIndAtiv = "";
         Z954UsbNroFonT = "";
         Z957UsbNroRama = "";
         Z936UsbDesLoca = "";
         // T005527 is the widest group, with eleven arrays, so its Object[] in pr_default spans
         // two lines. Inside every group the arrays are listed in the same order as they are
         // allocated here.
         T005527_A57AssNro = new int[1] ;
         T005527_A717RciCodLayo = new string[] {""} ;
         T005527_A718RciNroSequ = new short[1] ;
         T005527_A786UsbNom = new string[] {""} ;
         T005527_A942UsbIndAtiv = new string[] {""} ;
         T005527_A954UsbNroFonT = new string[] {""} ;
         T005527_A957UsbNroRama = new string[] {""} ;
         T005527_A936UsbDesLoca = new string[] {""} ;
         T005527_A719RciQtdDias = new short[1] ;
         T005527_A716RciCampo1L = new string[] {""} ;
         T005527_A787UsbCod = new string[] {""} ;
         // T00554, T005528 and T005533 each hold the same five Usb columns in the same order.
         T00554_A786UsbNom = new string[] {""} ;
         T00554_A942UsbIndAtiv = new string[] {""} ;
         T00554_A954UsbNroFonT = new string[] {""} ;
         T00554_A957UsbNroRama = new string[] {""} ;
         T00554_A936UsbDesLoca = new string[] {""} ;
         T005528_A786UsbNom = new string[] {""} ;
         T005528_A942UsbIndAtiv = new string[] {""} ;
         T005528_A954UsbNroFonT = new string[] {""} ;
         T005528_A957UsbNroRama = new string[] {""} ;
         T005528_A936UsbDesLoca = new string[] {""} ;
         T005529_A57AssNro = new int[1] ;
         T005529_A717RciCodLayo = new string[] {""} ;
         T005529_A718RciNroSequ = new short[1] ;
         // T00553 and T00552 share six columns in identical order and differ only in the prefix of
         // their arrays.
         T00553_A57AssNro = new int[1] ;
         T00553_A717RciCodLayo = new string[] {""} ;
         T00553_A718RciNroSequ = new short[1] ;
         T00553_A719RciQtdDias = new short[1] ;
         T00553_A716RciCampo1L = new string[] {""} ;
         T00553_A787UsbCod = new string[] {""} ;
         T00552_A57AssNro = new int[1] ;
         T00552_A717RciCodLayo = new string[] {""} ;
         T00552_A718RciNroSequ = new short[1] ;
         T00552_A719RciQtdDias = new short[1] ;
         T00552_A716RciCampo1L = new string[] {""} ;
         T00552_A787UsbCod = new string[] {""} ;
         T005533_A786UsbNom = new string[] {""} ;
         T005533_A942UsbIndAtiv = new string[] {""} ;
         T005533_A954UsbNroFonT = new string[] {""} ;
         T005533_A957UsbNroRama = new string[] {""} ;
         T005533_A936UsbDesLoca = new string[] {""} ;
         T005534_A57AssNro = new int[1] ;
         T005534_A717RciCodLayo = new string[] {""} ;
         T005534_A718RciNroSequ = new short[1] ;
         imgprompt_787_Internalname = "";
         // Grid1Row is created once here, rather than alongside the grid container and column.
         Grid1Row = new GXWebRow();
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         ROClassString = "";
         // GXt_char1 through GXt_char16 all start empty. They are assigned out of numeric order,
         // but none of the sixteen is skipped.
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
         GXt_char13 = "";
         GXt_char14 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char15 = "";
         GXt_char16 = "";
         // isValidOutput is a new GxUnknownObjectCollection, created before pr_default like the
         // other objects.
         isValidOutput = new GxUnknownObjectCollection();
         // The outer array holds 33 groups in ascending prefix order, from T00552 to T005534. Six
         // of the groups are empty Object[] with no arrays: three sit between T005515 and T005519,
         // and three between T005529 and T005533. For example, the T00559 group is the eighth
         // entry, index 7. Inserting or removing a group, empty or not, shifts the index of every
         // group after it.
         pr_default = new DataStoreProvider(context, new tpet022__default(),
            new Object[][] {
                new Object[] {
               T00552_A57AssNro, T00552_A717RciCodLayo, T00552_A718RciNroSequ, T00552_A719RciQtdDias, T00552_A716RciCampo1L, T00552_A787UsbCod
               }
               , new Object[] {
               T00553_A57AssNro, T00553_A717RciCodLayo, T00553_A718RciNroSequ, T00553_A719RciQtdDias, T00553_A716RciCampo1L, T00553_A787UsbCod
               }
               , new Object[] {
               T00554_A786UsbNom, T00554_A942UsbIndAtiv, T00554_A954UsbNroFonT, T00554_A957UsbNroRama, T00554_A936UsbDesLoca
               }
               , new Object[] {
               T00555_A57AssNro, T00555_A652PerNro
               }
               , new Object[] {
               T00556_A57AssNro, T00556_A652PerNro
               }
               , new Object[] {
               T00557_A642PerDesAbre, T00557_A643PerDesLong, T00557_A654PerNroIssn, T00557_A655PerQtdDias, T00557_A683PrdCod, T00557_n683PrdCod
               }
               , new Object[] {
               T00558_A684PrdDes
               }
               , new Object[] {
               T00559_A57AssNro, T00559_A684PrdDes, T00559_A642PerDesAbre, T00559_A643PerDesLong, T00559_A654PerNroIssn, T00559_A655PerQtdDias, T00559_A652PerNro, T00559_A683PrdCod, T00559_n683PrdCod
               }
               , new Object[] {
               T005510_A642PerDesAbre, T005510_A643PerDesLong, T005510_A654PerNroIssn, T005510_A655PerQtdDias, T005510_A683PrdCod, T005510_n683PrdCod
               }
               , new Object[] {
               T005511_A684PrdDes
               }
               , new Object[] {
               T005512_A57AssNro
               }
               , new Object[] {
               T005513_A57AssNro
               }
               , new Object[] {
               T005514_A57AssNro
               }
               , new Object[] {
               T005515_A57AssNro, T005515_A652PerNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005519_A642PerDesAbre, T005519_A643PerDesLong, T005519_A654PerNroIssn, T005519_A655PerQtdDias, T005519_A683PrdCod, T005519_n683PrdCod
               }
               , new Object[] {
               T005520_A684PrdDes
               }
               , new Object[] {
               T005521_A57AssNro, T005521_A138ColNroLinh
               }
               , new Object[] {
               T005522_A57AssNro, T005522_A491IndNroLinh
               }
               , new Object[] {
               T005523_A57AssNro, T005523_A410FalNroLinh
               }
               , new Object[] {
               T005524_A57AssNro, T005524_A497LeiCod
               }
               , new Object[] {
               T005525_A57AssNro, T005525_A11AexNroExer
               }
               , new Object[] {
               T005526_A57AssNro
               }
               , new Object[] {
               T005527_A57AssNro, T005527_A717RciCodLayo, T005527_A718RciNroSequ, T005527_A786UsbNom, T005527_A942UsbIndAtiv, T005527_A954UsbNroFonT, T005527_A957UsbNroRama, T005527_A936UsbDesLoca, T005527_A719RciQtdDias, T005527_A716RciCampo1L,
               T005527_A787UsbCod
               }
               , new Object[] {
               T005528_A786UsbNom, T005528_A942UsbIndAtiv, T005528_A954UsbNroFonT, T005528_A957UsbNroRama, T005528_A936UsbDesLoca
               }
               , new Object[] {
               T005529_A57AssNro, T005529_A717RciCodLayo, T005529_A718RciNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005533_A786UsbNom, T005533_A942UsbIndAtiv, T005533_A954UsbNroFonT, T005533_A957UsbNroRama, T005533_A936UsbDesLoca
               }
               , new Object[] {
               T005534_A57AssNro, T005534_A717RciCodLayo, T005534_A718RciNroSequ
               }
            }
         );
      }
   }
}
