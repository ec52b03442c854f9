/*
 * Sets the starting state of the tabt020 handler: text fields become empty, date fields become
 * DateTime.MinValue, and the web form and grid objects are created. It then allocates one-element
 * fetch buffers in T000N-numbered groups and hands them, grouped by position, to a
 * DataStoreProvider built on tabt020__default, kept in pr_default. The posted-value and rendering
 * methods work on these same fields. ReadRow0N16 overwrites the row values from the post, and
 * RenderHtmlCloseForm0N5 writes several of them out again as hidden fields.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Xml.Serialization;
using com.genexus.reports;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tabt020 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Gives every field of the handler a defined starting value and then builds the data-store
      /// provider for this form. Strings start as "" and dates as DateTime.MinValue, so code that
      /// reads a field before any fetch gets an empty value and never null.
      /// </summary>
      public override void initialize( )
      {
         // Each assignment in this first group stores a constant and reads no other field, so
         // their order among themselves has no effect.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // ReadRow0N16 overwrites the row-level A fields, such as A787UsbCod, A725ResIndAvis and
         // A726ResIndCanc, from the posted form. These empty values are seen only before a row has
         // been read.
         A863TidCod = "";
         A787UsbCod = "";
         A871TidIndModo = "";
         GXCCtl = "";
         A725ResIndAvis = "";
         A726ResIndCanc = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // RenderHtmlHeaders reads Form.Meta and Form.Metaequiv, so Form must be created here. If
         // it were null, that call would throw a NullReferenceException.
         Form = new GXWebForm();
         // ReadRow0N16 sets this to the control of the first bad entry it meets, and
         // RenderHtmlCloseForm0N5 posts it back as a hidden field. Starting empty means no control
         // is named until an entry fails.
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // The button click strings for navigation start empty, like the action-button ones set
         // further down.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         // These document text fields share their column names with the T000N5, T000N6, T000N8 and
         // T000N13 buffers and with the Z copies set below.
         A242DocDesL1Ti = "";
         A240DocDesEqui = "";
         A256DocNomL1Au = "";
         A254DocNomCong = "";
         // The grid container takes the request context, like the provider below. It is created
         // here so the grid object exists before any row is added. Grid1Column and Grid1Row are
         // each created once here as well.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         // DateTime.MinValue is the starting value for every date field here and for element 0 of
         // every date buffer below. Code that treats it as "no date" therefore sees the same value
         // before and after a reset.
         A723ResDatSoli = DateTime.MinValue;
         A724ResDatVali = DateTime.MinValue;
         // ReadRow0N16 parses A934UsbDatVali without the VCDate check, so unlike A723ResDatSoli
         // and A724ResDatVali it is never forced back to DateTime.MinValue by a failed check.
         A934UsbDatVali = DateTime.MinValue;
         A786UsbNom = "";
         // RenderHtmlCloseForm0N5 writes Gx_mode into both the "Mode" and "vMODE" hidden fields.
         // If nothing sets it, both carry an empty value.
         Gx_mode = "";
         sMode16 = "";
         // ConfirmValues0N0 and ReadRow0N16 rebuild each of these control names with a four-digit
         // row suffix, for example "RESNROSEQ_0003" for row 3. The empty values last only until
         // the first row is handled.
         edtavnRcdDeleted_16_Internalname = "";
         edtResNroSeq_Internalname = "";
         edtResDatSoli_Internalname = "";
         edtResDatVali_Internalname = "";
         edtResNroVolu_Internalname = "";
         edtResNroTomo_Internalname = "";
         edtUsbCod_Internalname = "";
         edtUsbDatVali_Internalname = "";
         edtUsbNom_Internalname = "";
         cmbResIndAvis_Internalname = "";
         cmbResIndCanc_Internalname = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // RenderHtmlCloseForm0N5 writes these Z document fields through RTrim into hidden fields.
         // An empty value goes out as an empty hidden value, not as spaces.
         Z242DocDesL1Ti = "";
         Z240DocDesEqui = "";
         Z256DocNomL1Au = "";
         Z254DocNomCong = "";
         Z863TidCod = "";
         // RenderHtmlCloseForm0N5 posts A721ResCampo1L as the hidden field RESCAMPO1L. ReadRow0N16
         // takes both its A and Z values from the hidden Z721ResCampo1L_NNNN field.
         A721ResCampo1L = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode5 = "";
         // The Z date copies start at the same DateTime.MinValue as their A counterparts. A row
         // that is never read therefore holds equal A and Z dates.
         Z723ResDatSoli = DateTime.MinValue;
         Z724ResDatVali = DateTime.MinValue;
         Z725ResIndAvis = "";
         Z726ResIndCanc = "";
         Z721ResCampo1L = "";
         Z787UsbCod = "";
         Z871TidIndModo = "";
         // The T000N arrays are fetch buffers. Each has exactly one element, and a column value
         // lands in element 0. They must all be allocated before pr_default is built at the end of
         // this method, because the provider is handed these exact array objects.
         T000N8_A258DocNro = new int[1] ;
         // String buffers start with one "" element rather than null, so reading element 0 before
         // any fetch yields an empty string. The int and short buffers such as new int[1] get 0
         // from the C# default.
         T000N8_A242DocDesL1Ti = new string[] {""} ;
         T000N8_A240DocDesEqui = new string[] {""} ;
         T000N8_A256DocNomL1Au = new string[] {""} ;
         T000N8_A254DocNomCong = new string[] {""} ;
         T000N8_A264DocQtdVolu = new short[1] ;
         T000N8_A871TidIndModo = new string[] {""} ;
         T000N8_A863TidCod = new string[] {""} ;
         // T000N7 and T000N9 each hold a single TidIndModo column, and so does T000N17 further
         // down.
         T000N7_A871TidIndModo = new string[] {""} ;
         T000N9_A871TidIndModo = new string[] {""} ;
         // T000N10, T000N11 and T000N12 each hold only a DocNro column.
         T000N10_A258DocNro = new int[1] ;
         // T000N5 and T000N6 list the same seven columns in the same order. Each group has its own
         // arrays, so a fetch into one group never changes the values held by the other.
         T000N5_A258DocNro = new int[1] ;
         T000N5_A242DocDesL1Ti = new string[] {""} ;
         T000N5_A240DocDesEqui = new string[] {""} ;
         T000N5_A256DocNomL1Au = new string[] {""} ;
         T000N5_A254DocNomCong = new string[] {""} ;
         T000N5_A264DocQtdVolu = new short[1] ;
         T000N5_A863TidCod = new string[] {""} ;
         T000N6_A258DocNro = new int[1] ;
         T000N6_A242DocDesL1Ti = new string[] {""} ;
         T000N6_A240DocDesEqui = new string[] {""} ;
         T000N6_A256DocNomL1Au = new string[] {""} ;
         T000N6_A254DocNomCong = new string[] {""} ;
         T000N6_A264DocQtdVolu = new short[1] ;
         T000N6_A863TidCod = new string[] {""} ;
         T000N11_A258DocNro = new int[1] ;
         T000N12_A258DocNro = new int[1] ;
         T000N13_A258DocNro = new int[1] ;
         // T000N13 repeats the seven-column layout of T000N5 and T000N6. T000N8 differs only by
         // the extra TidIndModo column placed before TidCod.
         T000N13_A242DocDesL1Ti = new string[] {""} ;
         T000N13_A240DocDesEqui = new string[] {""} ;
         T000N13_A256DocNomL1Au = new string[] {""} ;
         T000N13_A254DocNomCong = new string[] {""} ;
         T000N13_A264DocQtdVolu = new short[1] ;
         T000N13_A863TidCod = new string[] {""} ;
         T000N17_A871TidIndModo = new string[] {""} ;
         // Each group from T000N18 to T000N30 starts with DocNro, followed by one to four more
         // columns. For example, T000N18 adds four and T000N23 adds one string column.
         T000N18_A258DocNro = new int[1] ;
         T000N18_A113CedNroItem = new int[1] ;
         T000N18_A112CedNroArti = new short[1] ;
         T000N18_A115CedNroSeqC = new short[1] ;
         T000N18_A114CedNroRepC = new short[1] ;
         T000N19_A258DocNro = new int[1] ;
         T000N19_A135CmtNroSequ = new int[1] ;
         T000N20_A258DocNro = new int[1] ;
         T000N20_A301DviNroItem = new int[1] ;
         T000N20_A302DviNroVinc = new short[1] ;
         T000N21_A258DocNro = new int[1] ;
         T000N21_A317DvoNroVolu = new int[1] ;
         T000N22_A258DocNro = new int[1] ;
         T000N22_A922UndCod = new short[1] ;
         T000N22_A281DoeNroSequ = new short[1] ;
         T000N23_A258DocNro = new int[1] ;
         T000N23_A130CmdCodSist = new string[] {""} ;
         T000N24_A258DocNro = new int[1] ;
         T000N24_A231DntNroSequ = new short[1] ;
         T000N25_A258DocNro = new int[1] ;
         T000N25_A180DavNroSeq = new short[1] ;
         T000N26_A258DocNro = new int[1] ;
         T000N26_A334EdiNro = new int[1] ;
         T000N27_A258DocNro = new int[1] ;
         T000N27_A682PlrTip = new string[] {""} ;
         T000N27_A681PlrNro = new int[1] ;
         T000N28_A258DocNro = new int[1] ;
         T000N28_A289DpcNroSeq = new short[1] ;
         T000N29_A258DocNro = new int[1] ;
         T000N29_A288DonNroSeq = new short[1] ;
         T000N30_A258DocNro = new int[1] ;
         T000N30_A176DauNroSequ = new short[1] ;
         T000N31_A258DocNro = new int[1] ;
         // These two Z user fields are set apart from the other Z fields. Each is a plain
         // assignment, so this placement has no effect on the result.
         Z934UsbDatVali = DateTime.MinValue;
         Z786UsbNom = "";
         // T000N32 is the widest group, with fifteen arrays. It holds the eleven columns of T000N2
         // with UsbDatVali and UsbNom inserted after ResNroTomo, and SetCod and its bool flag at
         // the end.
         T000N32_A258DocNro = new int[1] ;
         T000N32_A727ResNroSeq = new int[1] ;
         T000N32_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
         T000N32_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         T000N32_A729ResNroVolu = new int[1] ;
         T000N32_A728ResNroTomo = new short[1] ;
         T000N32_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000N32_A786UsbNom = new string[] {""} ;
         T000N32_A725ResIndAvis = new string[] {""} ;
         T000N32_A726ResIndCanc = new string[] {""} ;
         T000N32_A721ResCampo1L = new string[] {""} ;
         T000N32_A722ResCodUnid = new short[1] ;
         T000N32_A787UsbCod = new string[] {""} ;
         T000N32_A779SetCod = new int[1] ;
         // Each n779SetCod bool array sits next to its A779SetCod array, both here and in the
         // provider lists below. Add or remove the two together so the lists stay aligned.
         T000N32_n779SetCod = new bool[] {false} ;
         // T000N4, T000N33 and T000N38 share one four-column layout: UsbDatVali, UsbNom, SetCod
         // and the SetCod bool flag.
         T000N4_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000N4_A786UsbNom = new string[] {""} ;
         T000N4_A779SetCod = new int[1] ;
         T000N4_n779SetCod = new bool[] {false} ;
         T000N33_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000N33_A786UsbNom = new string[] {""} ;
         T000N33_A779SetCod = new int[1] ;
         T000N33_n779SetCod = new bool[] {false} ;
         // T000N34 and T000N39 hold only the DocNro and ResNroSeq columns.
         T000N34_A258DocNro = new int[1] ;
         T000N34_A727ResNroSeq = new int[1] ;
         // T000N3 and T000N2 hold the same eleven columns in the same order. The provider lists
         // T000N2 first and T000N3 second.
         T000N3_A258DocNro = new int[1] ;
         T000N3_A727ResNroSeq = new int[1] ;
         T000N3_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
         T000N3_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         T000N3_A729ResNroVolu = new int[1] ;
         T000N3_A728ResNroTomo = new short[1] ;
         T000N3_A725ResIndAvis = new string[] {""} ;
         T000N3_A726ResIndCanc = new string[] {""} ;
         T000N3_A721ResCampo1L = new string[] {""} ;
         T000N3_A722ResCodUnid = new short[1] ;
         T000N3_A787UsbCod = new string[] {""} ;
         T000N2_A258DocNro = new int[1] ;
         T000N2_A727ResNroSeq = new int[1] ;
         T000N2_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
         T000N2_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         T000N2_A729ResNroVolu = new int[1] ;
         T000N2_A728ResNroTomo = new short[1] ;
         T000N2_A725ResIndAvis = new string[] {""} ;
         T000N2_A726ResIndCanc = new string[] {""} ;
         T000N2_A721ResCampo1L = new string[] {""} ;
         T000N2_A722ResCodUnid = new short[1] ;
         T000N2_A787UsbCod = new string[] {""} ;
         T000N38_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T000N38_A786UsbNom = new string[] {""} ;
         T000N38_A779SetCod = new int[1] ;
         T000N38_n779SetCod = new bool[] {false} ;
         T000N39_A258DocNro = new int[1] ;
         T000N39_A727ResNroSeq = new int[1] ;
         // Like the other per-row control names, this is rebuilt as "PROMPT_787_" plus the row
         // suffix before each row is read.
         imgprompt_787_Internalname = "";
         // A single GXWebRow object is created here, so every row that uses Grid1Row works on this
         // one instance.
         Grid1Row = new GXWebRow();
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         ROClassString = "";
         // The GXt_char fields are working strings that start empty. Resetting them here means no
         // text carries over into a fresh run of this handler.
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
         GXt_char14 = "";
         GXt_char15 = "";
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
         // RenderHtmlOpenForm writes a BASE tag only when sDynURL has a length above zero. With
         // this starting value, no BASE tag appears unless something sets the field.
         sDynURL = "";
         // RenderHtmlOpenForm assigns the keyboard handler attributes to FormProcess before it
         // writes the body tag, so this empty value is replaced on each render.
         FormProcess = "";
         GXt_char30 = "";
         GXt_char31 = "";
         // isValidOutput starts as a new, empty collection rather than null.
         isValidOutput = new GxUnknownObjectCollection();
         // This must stay the last step. The provider keeps the array references passed here, so
         // assigning a new array to any buffer field after this point would leave the provider
         // writing into the old array, and the field would never see fetched values. The outer
         // array is read by position. Each inner array belongs to the entry at the same index and
         // lists its buffers in column order. The empty inner arrays still take a slot, so
         // removing one would shift every later entry onto the wrong buffers. Reordering columns
         // within an inner array has the same effect on that entry.
         pr_default = new DataStoreProvider(context, new tabt020__default(),
            new Object[][]
            {
                new Object[] {
               T000N2_A258DocNro, T000N2_A727ResNroSeq, T000N2_A723ResDatSoli, T000N2_A724ResDatVali, T000N2_A729ResNroVolu, T000N2_A728ResNroTomo, T000N2_A725ResIndAvis, T000N2_A726ResIndCanc, T000N2_A721ResCampo1L, T000N2_A722ResCodUnid,
               T000N2_A787UsbCod
               }
               , new Object[] {
               T000N3_A258DocNro, T000N3_A727ResNroSeq, T000N3_A723ResDatSoli, T000N3_A724ResDatVali, T000N3_A729ResNroVolu, T000N3_A728ResNroTomo, T000N3_A725ResIndAvis, T000N3_A726ResIndCanc, T000N3_A721ResCampo1L, T000N3_A722ResCodUnid,
               T000N3_A787UsbCod
               }
               , new Object[] {
               T000N4_A934UsbDatVali, T000N4_A786UsbNom, T000N4_A779SetCod, T000N4_n779SetCod
               }
               , new Object[] {
               T000N5_A258DocNro, T000N5_A242DocDesL1Ti, T000N5_A240DocDesEqui, T000N5_A256DocNomL1Au, T000N5_A254DocNomCong, T000N5_A264DocQtdVolu, T000N5_A863TidCod
               }
               , new Object[] {
               T000N6_A258DocNro, T000N6_A242DocDesL1Ti, T000N6_A240DocDesEqui, T000N6_A256DocNomL1Au, T000N6_A254DocNomCong, T000N6_A264DocQtdVolu, T000N6_A863TidCod
               }
               , new Object[] {
               T000N7_A871TidIndModo
               }
               , new Object[] {
               T000N8_A258DocNro, T000N8_A242DocDesL1Ti, T000N8_A240DocDesEqui, T000N8_A256DocNomL1Au, T000N8_A254DocNomCong, T000N8_A264DocQtdVolu, T000N8_A871TidIndModo, T000N8_A863TidCod
               }
               , new Object[] {
               T000N9_A871TidIndModo
               }
               , new Object[] {
               T000N10_A258DocNro
               }
               , new Object[] {
               T000N11_A258DocNro
               }
               , new Object[] {
               T000N12_A258DocNro
               }
               , new Object[] {
               T000N13_A258DocNro, T000N13_A242DocDesL1Ti, T000N13_A240DocDesEqui, T000N13_A256DocNomL1Au, T000N13_A254DocNomCong, T000N13_A264DocQtdVolu, T000N13_A863TidCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N17_A871TidIndModo
               }
               , new Object[] {
               T000N18_A258DocNro, T000N18_A113CedNroItem, T000N18_A112CedNroArti, T000N18_A115CedNroSeqC, T000N18_A114CedNroRepC
               }
               , new Object[] {
               T000N19_A258DocNro, T000N19_A135CmtNroSequ
               }
               , new Object[] {
               T000N20_A258DocNro, T000N20_A301DviNroItem, T000N20_A302DviNroVinc
               }
               , new Object[] {
               T000N21_A258DocNro, T000N21_A317DvoNroVolu
               }
               , new Object[] {
               T000N22_A258DocNro, T000N22_A922UndCod, T000N22_A281DoeNroSequ
               }
               , new Object[] {
               T000N23_A258DocNro, T000N23_A130CmdCodSist
               }
               , new Object[] {
               T000N24_A258DocNro, T000N24_A231DntNroSequ
               }
               , new Object[] {
               T000N25_A258DocNro, T000N25_A180DavNroSeq
               }
               , new Object[] {
               T000N26_A258DocNro, T000N26_A334EdiNro
               }
               , new Object[] {
               T000N27_A258DocNro, T000N27_A682PlrTip, T000N27_A681PlrNro
               }
               , new Object[] {
               T000N28_A258DocNro, T000N28_A289DpcNroSeq
               }
               , new Object[] {
               T000N29_A258DocNro, T000N29_A288DonNroSeq
               }
               , new Object[] {
               T000N30_A258DocNro, T000N30_A176DauNroSequ
               }
               , new Object[] {
               T000N31_A258DocNro
               }
               , new Object[] {
               T000N32_A258DocNro, T000N32_A727ResNroSeq, T000N32_A723ResDatSoli, T000N32_A724ResDatVali, T000N32_A729ResNroVolu, T000N32_A728ResNroTomo, T000N32_A934UsbDatVali, T000N32_A786UsbNom, T000N32_A725ResIndAvis, T000N32_A726ResIndCanc,
               T000N32_A721ResCampo1L, T000N32_A722ResCodUnid, T000N32_A787UsbCod, T000N32_A779SetCod, T000N32_n779SetCod
               }
               , new Object[] {
               T000N33_A934UsbDatVali, T000N33_A786UsbNom, T000N33_A779SetCod, T000N33_n779SetCod
               }
               , new Object[] {
               T000N34_A258DocNro, T000N34_A727ResNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N38_A934UsbDatVali, T000N38_A786UsbNom, T000N38_A779SetCod, T000N38_n779SetCod
               }
               , new Object[] {
               T000N39_A258DocNro, T000N39_A727ResNroSeq
               }
            }
         );
      }
   }
}
