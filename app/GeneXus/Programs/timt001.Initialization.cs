/*
 * Resets the timt001 handler's state to fixed defaults and connects its data access. The single
 * initialize override clears form text, event-parsing strings, Jsonclick values, and the
 * A-prefixed and Z-prefixed fields to empty strings or DateTime.MinValue. It then builds the web
 * form and grid objects and allocates one-element result buffers for each cursor. Those buffers
 * are passed, grouped per cursor, to a DataStoreProvider built on timt001__default. Every later
 * read through pr_default therefore lands its columns in arrays created here, so the buffers must
 * exist before the provider is constructed at the end.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class timt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXHttpHandler hook and only assigns fields, never reading any of them.
      /// Running it again returns every listed field to the same defaults and replaces the form,
      /// grid, row and provider objects with new ones.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as "" rather than null, so any later concatenation or comparison on
         // them begins from an empty value. Fields left out of this method keep whatever the field
         // declarations give them.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A787UsbCod = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created here, so anything set on Form before this method runs is
         // discarded.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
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
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         // The A-prefixed values sit among the label Jsonclick resets in the same order as the
         // screen fields. String-typed values become "" and date-typed values become
         // DateTime.MinValue, which serves as the blank date throughout.
         A667PexCodIni = "";
         lblTextblock3_Jsonclick = "";
         A666PexCodFim = "";
         lblTextblock4_Jsonclick = "";
         A670PexDatIniC = DateTime.MinValue;
         lblTextblock5_Jsonclick = "";
         A668PexDatFimC = DateTime.MinValue;
         lblTextblock6_Jsonclick = "";
         A671PexDatIniN = DateTime.MinValue;
         lblTextblock7_Jsonclick = "";
         A669PexDatFimN = DateTime.MinValue;
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         A672PexDirSaid = "";
         lblTextblock11_Jsonclick = "";
         A673PexNomArqS = "";
         lblTextblock12_Jsonclick = "";
         A660PexCampo1 = DateTime.MinValue;
         lblTextblock13_Jsonclick = "";
         A661PexCampo2 = DateTime.MinValue;
         lblTextblock14_Jsonclick = "";
         A662PexCampo3 = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         // The grid container is the only object here built from the handler's context, so this
         // method can only work once context is set. Grid1Column and, further down, Grid1Row are
         // created empty, without a context.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A786UsbNom = "";
         A946UsbNomFoto = "";
         A656PeuNom = "";
         A657PeuNomFoto = "";
         // Gx_mode and the two sMode strings (104 here, 103 further down) start empty, so no mode
         // value from an earlier use of this instance carries over.
         Gx_mode = "";
         sMode104 = "";
         edtavnRcdDeleted_104_Internalname = "";
         edtUsbCod_Internalname = "";
         edtUsbNom_Internalname = "";
         edtUsbVerCart_Internalname = "";
         edtUsbNroDigV_Internalname = "";
         edtUsbNomFoto_Internalname = "";
         edtPeuNom_Internalname = "";
         edtPeuVerCart_Internalname = "";
         edtPeuNroDigi_Internalname = "";
         edtPeuNomFoto_Internalname = "";
         // Each Z-prefixed field is reset to the same default as its A-prefixed counterpart, so a
         // fresh instance starts with both sets equal. For example, Z670PexDatIniC and
         // A670PexDatIniC both start as DateTime.MinValue.
         Z667PexCodIni = "";
         Z666PexCodFim = "";
         Z670PexDatIniC = DateTime.MinValue;
         Z668PexDatFimC = DateTime.MinValue;
         Z671PexDatIniN = DateTime.MinValue;
         Z669PexDatFimN = DateTime.MinValue;
         Z672PexDirSaid = "";
         Z673PexNomArqS = "";
         Z660PexCampo1 = DateTime.MinValue;
         Z661PexCampo2 = DateTime.MinValue;
         Z662PexCampo3 = "";
         // The event-parsing strings are cleared so that event type, grid id and row id do not
         // survive from one handling to the next.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode103 = "";
         Z787UsbCod = "";
         Z656PeuNom = "";
         Z657PeuNomFoto = "";
         // Each T002Xn_ array has exactly one element and acts as a single-row output slot for a
         // cursor's column. Arrays are reference objects, so the provider can write element [0]
         // and this class sees the value without any field being reassigned. Numeric slots such as
         // new short[1] start at 0, and string and date slots start at "" and DateTime.MinValue.
         T002X7_A665PexCod = new short[1] ;
         T002X7_A667PexCodIni = new String[] {""} ;
         T002X7_A666PexCodFim = new String[] {""} ;
         T002X7_A670PexDatIniC = new DateTime[] {DateTime.MinValue} ;
         T002X7_A668PexDatFimC = new DateTime[] {DateTime.MinValue} ;
         T002X7_A671PexDatIniN = new DateTime[] {DateTime.MinValue} ;
         T002X7_A669PexDatFimN = new DateTime[] {DateTime.MinValue} ;
         T002X7_A675PexNroRegI = new long[1] ;
         T002X7_A674PexNroRegF = new long[1] ;
         T002X7_A672PexDirSaid = new String[] {""} ;
         T002X7_A673PexNomArqS = new String[] {""} ;
         T002X7_A660PexCampo1 = new DateTime[] {DateTime.MinValue} ;
         T002X7_A661PexCampo2 = new DateTime[] {DateTime.MinValue} ;
         T002X7_A662PexCampo3 = new String[] {""} ;
         T002X7_A663PexCampo4 = new long[1] ;
         T002X7_A664PexCampo5 = new long[1] ;
         // T002X8, T002X9 and T002X10 each get only a PexCod slot, and each later fills a
         // one-column entry in the provider table.
         T002X8_A665PexCod = new short[1] ;
         T002X5_A665PexCod = new short[1] ;
         T002X5_A667PexCodIni = new String[] {""} ;
         T002X5_A666PexCodFim = new String[] {""} ;
         T002X5_A670PexDatIniC = new DateTime[] {DateTime.MinValue} ;
         T002X5_A668PexDatFimC = new DateTime[] {DateTime.MinValue} ;
         T002X5_A671PexDatIniN = new DateTime[] {DateTime.MinValue} ;
         T002X5_A669PexDatFimN = new DateTime[] {DateTime.MinValue} ;
         T002X5_A675PexNroRegI = new long[1] ;
         T002X5_A674PexNroRegF = new long[1] ;
         T002X5_A672PexDirSaid = new String[] {""} ;
         T002X5_A673PexNomArqS = new String[] {""} ;
         T002X5_A660PexCampo1 = new DateTime[] {DateTime.MinValue} ;
         T002X5_A661PexCampo2 = new DateTime[] {DateTime.MinValue} ;
         T002X5_A662PexCampo3 = new String[] {""} ;
         T002X5_A663PexCampo4 = new long[1] ;
         T002X5_A664PexCampo5 = new long[1] ;
         // T002X5, T002X6, T002X7 and T002X11 allocate the same sixteen columns in the same order.
         // The provider table lists them in that identical column order, so the two lists must be
         // changed together.
         T002X6_A665PexCod = new short[1] ;
         T002X6_A667PexCodIni = new String[] {""} ;
         T002X6_A666PexCodFim = new String[] {""} ;
         T002X6_A670PexDatIniC = new DateTime[] {DateTime.MinValue} ;
         T002X6_A668PexDatFimC = new DateTime[] {DateTime.MinValue} ;
         T002X6_A671PexDatIniN = new DateTime[] {DateTime.MinValue} ;
         T002X6_A669PexDatFimN = new DateTime[] {DateTime.MinValue} ;
         T002X6_A675PexNroRegI = new long[1] ;
         T002X6_A674PexNroRegF = new long[1] ;
         T002X6_A672PexDirSaid = new String[] {""} ;
         T002X6_A673PexNomArqS = new String[] {""} ;
         T002X6_A660PexCampo1 = new DateTime[] {DateTime.MinValue} ;
         T002X6_A661PexCampo2 = new DateTime[] {DateTime.MinValue} ;
         T002X6_A662PexCampo3 = new String[] {""} ;
         T002X6_A663PexCampo4 = new long[1] ;
         T002X6_A664PexCampo5 = new long[1] ;
         T002X9_A665PexCod = new short[1] ;
         T002X10_A665PexCod = new short[1] ;
         T002X11_A665PexCod = new short[1] ;
         T002X11_A667PexCodIni = new String[] {""} ;
         T002X11_A666PexCodFim = new String[] {""} ;
         T002X11_A670PexDatIniC = new DateTime[] {DateTime.MinValue} ;
         T002X11_A668PexDatFimC = new DateTime[] {DateTime.MinValue} ;
         T002X11_A671PexDatIniN = new DateTime[] {DateTime.MinValue} ;
         T002X11_A669PexDatFimN = new DateTime[] {DateTime.MinValue} ;
         T002X11_A675PexNroRegI = new long[1] ;
         T002X11_A674PexNroRegF = new long[1] ;
         T002X11_A672PexDirSaid = new String[] {""} ;
         T002X11_A673PexNomArqS = new String[] {""} ;
         T002X11_A660PexCampo1 = new DateTime[] {DateTime.MinValue} ;
         T002X11_A661PexCampo2 = new DateTime[] {DateTime.MinValue} ;
         T002X11_A662PexCampo3 = new String[] {""} ;
         T002X11_A663PexCampo4 = new long[1] ;
         T002X11_A664PexCampo5 = new long[1] ;
         // The Z-prefixed name fields for the grid's lookup columns are reset here, between the
         // cursor buffers that read them.
         T002X15_A665PexCod = new short[1] ;
         Z786UsbNom = "";
         Z946UsbNomFoto = "";
         T002X16_A665PexCod = new short[1] ;
         // T002X16 is the widest grid-level buffer set, with ten columns. It combines PexCod, the
         // four Usb columns, the four Peu columns and UsbCod, in the order the provider entry
         // repeats.
         T002X16_A786UsbNom = new String[] {""} ;
         T002X16_A962UsbVerCart = new short[1] ;
         T002X16_A952UsbNroDigV = new short[1] ;
         T002X16_A946UsbNomFoto = new String[] {""} ;
         T002X16_A656PeuNom = new String[] {""} ;
         T002X16_A659PeuVerCart = new short[1] ;
         T002X16_A658PeuNroDigi = new short[1] ;
         T002X16_A657PeuNomFoto = new String[] {""} ;
         T002X16_A787UsbCod = new String[] {""} ;
         // T002X4, T002X17 and T002X22 share the same four Usb-prefixed columns.
         T002X4_A786UsbNom = new String[] {""} ;
         T002X4_A962UsbVerCart = new short[1] ;
         T002X4_A952UsbNroDigV = new short[1] ;
         T002X4_A946UsbNomFoto = new String[] {""} ;
         T002X17_A786UsbNom = new String[] {""} ;
         T002X17_A962UsbVerCart = new short[1] ;
         T002X17_A952UsbNroDigV = new short[1] ;
         T002X17_A946UsbNomFoto = new String[] {""} ;
         T002X18_A665PexCod = new short[1] ;
         T002X18_A787UsbCod = new String[] {""} ;
         // T002X2 and T002X3 share the same six columns, and T002X18 and T002X23 share the same
         // two-column PexCod plus UsbCod layout.
         T002X3_A665PexCod = new short[1] ;
         T002X3_A656PeuNom = new String[] {""} ;
         T002X3_A659PeuVerCart = new short[1] ;
         T002X3_A658PeuNroDigi = new short[1] ;
         T002X3_A657PeuNomFoto = new String[] {""} ;
         T002X3_A787UsbCod = new String[] {""} ;
         T002X2_A665PexCod = new short[1] ;
         T002X2_A656PeuNom = new String[] {""} ;
         T002X2_A659PeuVerCart = new short[1] ;
         T002X2_A658PeuNroDigi = new short[1] ;
         T002X2_A657PeuNomFoto = new String[] {""} ;
         T002X2_A787UsbCod = new String[] {""} ;
         T002X22_A786UsbNom = new String[] {""} ;
         T002X22_A962UsbVerCart = new short[1] ;
         T002X22_A952UsbNroDigV = new short[1] ;
         T002X22_A946UsbNomFoto = new String[] {""} ;
         T002X23_A665PexCod = new short[1] ;
         T002X23_A787UsbCod = new String[] {""} ;
         imgprompt_787_Internalname = "";
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         // The GXt_char temporaries are reset in the order 11 down to 1, then 12 to 14, with 15
         // and 16 after sDynURL and FormProcess. Order does not matter here because each is simply
         // set to "".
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
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char15 = "";
         GXt_char16 = "";
         // isValidOutput gets a fresh empty collection, so nothing appended to it earlier remains.
         isValidOutput = new GxUnknownObjectCollection();
         // The provider receives an array of output-buffer groups, one inner array per cursor,
         // matched by position to the cursors of timt001__default. The order runs T002X2 through
         // T002X11, then three empty groups, then T002X15 through T002X18, three more empty
         // groups, and T002X22 and T002X23. The empty groups bind no output columns but still hold
         // their positions. Removing one, or reordering any group, would shift every later cursor
         // onto the wrong buffers. Within a group, columns must follow the cursor's select order,
         // since the provider fills them by position.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.timt001__default(),
            new Object[][] {
                new Object[] {
               T002X2_A665PexCod, T002X2_A656PeuNom, T002X2_A659PeuVerCart, T002X2_A658PeuNroDigi, T002X2_A657PeuNomFoto, T002X2_A787UsbCod
               }
               , new Object[] {
               T002X3_A665PexCod, T002X3_A656PeuNom, T002X3_A659PeuVerCart, T002X3_A658PeuNroDigi, T002X3_A657PeuNomFoto, T002X3_A787UsbCod
               }
               , new Object[] {
               T002X4_A786UsbNom, T002X4_A962UsbVerCart, T002X4_A952UsbNroDigV, T002X4_A946UsbNomFoto
               }
               , new Object[] {
               T002X5_A665PexCod, T002X5_A667PexCodIni, T002X5_A666PexCodFim, T002X5_A670PexDatIniC, T002X5_A668PexDatFimC, T002X5_A671PexDatIniN, T002X5_A669PexDatFimN, T002X5_A675PexNroRegI, T002X5_A674PexNroRegF, T002X5_A672PexDirSaid,
               T002X5_A673PexNomArqS, T002X5_A660PexCampo1, T002X5_A661PexCampo2, T002X5_A662PexCampo3, T002X5_A663PexCampo4, T002X5_A664PexCampo5
               }
               , new Object[] {
               T002X6_A665PexCod, T002X6_A667PexCodIni, T002X6_A666PexCodFim, T002X6_A670PexDatIniC, T002X6_A668PexDatFimC, T002X6_A671PexDatIniN, T002X6_A669PexDatFimN, T002X6_A675PexNroRegI, T002X6_A674PexNroRegF, T002X6_A672PexDirSaid,
               T002X6_A673PexNomArqS, T002X6_A660PexCampo1, T002X6_A661PexCampo2, T002X6_A662PexCampo3, T002X6_A663PexCampo4, T002X6_A664PexCampo5
               }
               , new Object[] {
               T002X7_A665PexCod, T002X7_A667PexCodIni, T002X7_A666PexCodFim, T002X7_A670PexDatIniC, T002X7_A668PexDatFimC, T002X7_A671PexDatIniN, T002X7_A669PexDatFimN, T002X7_A675PexNroRegI, T002X7_A674PexNroRegF, T002X7_A672PexDirSaid,
               T002X7_A673PexNomArqS, T002X7_A660PexCampo1, T002X7_A661PexCampo2, T002X7_A662PexCampo3, T002X7_A663PexCampo4, T002X7_A664PexCampo5
               }
               , new Object[] {
               T002X8_A665PexCod
               }
               , new Object[] {
               T002X9_A665PexCod
               }
               , new Object[] {
               T002X10_A665PexCod
               }
               , new Object[] {
               T002X11_A665PexCod, T002X11_A667PexCodIni, T002X11_A666PexCodFim, T002X11_A670PexDatIniC, T002X11_A668PexDatFimC, T002X11_A671PexDatIniN, T002X11_A669PexDatFimN, T002X11_A675PexNroRegI, T002X11_A674PexNroRegF, T002X11_A672PexDirSaid,
               T002X11_A673PexNomArqS, T002X11_A660PexCampo1, T002X11_A661PexCampo2, T002X11_A662PexCampo3, T002X11_A663PexCampo4, T002X11_A664PexCampo5
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002X15_A665PexCod
               }
               , new Object[] {
               T002X16_A665PexCod, T002X16_A786UsbNom, T002X16_A962UsbVerCart, T002X16_A952UsbNroDigV, T002X16_A946UsbNomFoto, T002X16_A656PeuNom, T002X16_A659PeuVerCart, T002X16_A658PeuNroDigi, T002X16_A657PeuNomFoto, T002X16_A787UsbCod
               }
               , new Object[] {
               T002X17_A786UsbNom, T002X17_A962UsbVerCart, T002X17_A952UsbNroDigV, T002X17_A946UsbNomFoto
               }
               , new Object[] {
               T002X18_A665PexCod, T002X18_A787UsbCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002X22_A786UsbNom, T002X22_A962UsbVerCart, T002X22_A952UsbNroDigV, T002X22_A946UsbNomFoto
               }
               , new Object[] {
               T002X23_A665PexCod, T002X23_A787UsbCod
               }
            }
         );
      }

   }

}
