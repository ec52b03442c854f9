/*
 * Resets the per-request state of the tabt072 web handler. Every string field is set to empty. The
 * web form, grid, grid column and grid row objects are created. Each T000A* query gets one-element
 * result buffers, and these buffers are handed to a DataStoreProvider in pr_default. The buffers
 * must be allocated before pr_default is built, because the provider receives the array objects
 * themselves and fills them in place.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class tabt072 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base handler's initialize so that fields declared elsewhere in this partial
      /// class start with defined values instead of null.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as empty strings, not null, so later concatenation, comparison or
         // rendering of them always has a string to work with.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXCCtl = "";
         A303DviTipArqu = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh form object is created here, so whatever the form holds starts empty on each
         // call.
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
         A252DocNomApli = "";
         // The grid container is built with the current context. The column object is created
         // alongside it, ready to be configured and added to the grid during rendering.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A300DviNomArqu = "";
         A299DviDesVinc = "";
         A298DviCampo1L = "";
         // Gx_mode and the sMode fields start empty. Any code that checks these mode strings sees
         // no mode until one is assigned.
         Gx_mode = "";
         sMode53 = "";
         // The internal control names start empty and are expected to be assigned before they are
         // used to address controls.
         edtavnRcdDeleted_53_Internalname = "";
         edtDviNroItem_Internalname = "";
         edtDviNroVinc_Internalname = "";
         edtDviNomArqu_Internalname = "";
         cmbDviTipArqu_Internalname = "";
         edtDviDesVinc_Internalname = "";
         edtDviCampo1L_Internalname = "";
         // The Z-prefixed fields are cleared together with the A-prefixed fields that carry the
         // same suffixes. Both sets start equal, as empty strings.
         Z252DocNomApli = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode5 = "";
         Z300DviNomArqu = "";
         Z303DviTipArqu = "";
         Z299DviDesVinc = "";
         Z298DviCampo1L = "";
         // Each buffer is a one-element array, so a fetched column value is read from index 0. Int
         // and short buffers start at 0, and string buffers start holding one empty string. For
         // example, T000A4 has two buffers, DocNro and DocNomApli, which become the two slots of
         // its entry in pr_default.
         T000A4_A258DocNro = new int[1] ;
         T000A4_A252DocNomApli = new string[] {""} ;
         T000A6_A258DocNro = new int[1] ;
         T000A6_A252DocNomApli = new string[] {""} ;
         T000A7_A258DocNro = new int[1] ;
         T000A5_A258DocNro = new int[1] ;
         T000A5_A252DocNomApli = new string[] {""} ;
         T000A8_A258DocNro = new int[1] ;
         T000A9_A258DocNro = new int[1] ;
         T000A10_A258DocNro = new int[1] ;
         T000A10_A252DocNomApli = new string[] {""} ;
         // The T000A14 through T000A27 buffers each begin with a DocNro column. Most also have one
         // or more further key-like numeric or string columns, which differ from query to query.
         T000A14_A258DocNro = new int[1] ;
         T000A14_A113CedNroItem = new int[1] ;
         T000A14_A112CedNroArti = new short[1] ;
         T000A14_A115CedNroSeqC = new short[1] ;
         T000A14_A114CedNroRepC = new short[1] ;
         T000A15_A258DocNro = new int[1] ;
         T000A15_A135CmtNroSequ = new int[1] ;
         T000A16_A258DocNro = new int[1] ;
         T000A16_A317DvoNroVolu = new int[1] ;
         T000A17_A258DocNro = new int[1] ;
         T000A17_A922UndCod = new short[1] ;
         T000A17_A281DoeNroSequ = new short[1] ;
         T000A18_A258DocNro = new int[1] ;
         T000A18_A130CmdCodSist = new string[] {""} ;
         T000A19_A258DocNro = new int[1] ;
         T000A19_A231DntNroSequ = new short[1] ;
         T000A20_A258DocNro = new int[1] ;
         T000A20_A180DavNroSeq = new short[1] ;
         T000A21_A258DocNro = new int[1] ;
         T000A21_A334EdiNro = new int[1] ;
         T000A22_A258DocNro = new int[1] ;
         T000A22_A682PlrTip = new string[] {""} ;
         T000A22_A681PlrNro = new int[1] ;
         T000A23_A258DocNro = new int[1] ;
         T000A23_A727ResNroSeq = new int[1] ;
         T000A24_A258DocNro = new int[1] ;
         T000A24_A289DpcNroSeq = new short[1] ;
         T000A25_A258DocNro = new int[1] ;
         T000A25_A288DonNroSeq = new short[1] ;
         T000A26_A258DocNro = new int[1] ;
         T000A26_A176DauNroSequ = new short[1] ;
         T000A27_A258DocNro = new int[1] ;
         // T000A28, T000A3 and T000A2 share the same seven-column shape: DocNro, the two Dvi
         // numbers, and four Dvi strings. T000A29 and T000A33 carry only the three numeric
         // columns.
         T000A28_A258DocNro = new int[1] ;
         T000A28_A301DviNroItem = new int[1] ;
         T000A28_A302DviNroVinc = new short[1] ;
         T000A28_A300DviNomArqu = new string[] {""} ;
         T000A28_A303DviTipArqu = new string[] {""} ;
         T000A28_A299DviDesVinc = new string[] {""} ;
         T000A28_A298DviCampo1L = new string[] {""} ;
         T000A29_A258DocNro = new int[1] ;
         T000A29_A301DviNroItem = new int[1] ;
         T000A29_A302DviNroVinc = new short[1] ;
         // T000A3 and T000A2 are declared after T000A29 here but listed first in pr_default. Only
         // their position in the provider's array decides which statement fills them.
         T000A3_A258DocNro = new int[1] ;
         T000A3_A301DviNroItem = new int[1] ;
         T000A3_A302DviNroVinc = new short[1] ;
         T000A3_A300DviNomArqu = new string[] {""} ;
         T000A3_A303DviTipArqu = new string[] {""} ;
         T000A3_A299DviDesVinc = new string[] {""} ;
         T000A3_A298DviCampo1L = new string[] {""} ;
         T000A2_A258DocNro = new int[1] ;
         T000A2_A301DviNroItem = new int[1] ;
         T000A2_A302DviNroVinc = new short[1] ;
         T000A2_A300DviNomArqu = new string[] {""} ;
         T000A2_A303DviTipArqu = new string[] {""} ;
         T000A2_A299DviDesVinc = new string[] {""} ;
         T000A2_A298DviCampo1L = new string[] {""} ;
         T000A33_A258DocNro = new int[1] ;
         T000A33_A301DviNroItem = new int[1] ;
         T000A33_A302DviNroVinc = new short[1] ;
         // A row object is created for the grid. Rendering code can fill it and add it to
         // Grid1Container.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         // The GXt_char temporaries are cleared in no numeric order. All nineteen, from 1 to 19,
         // get an empty string.
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char18 = "";
         GXt_char19 = "";
         // The isValidOutput collection is created empty, so items can be added to it without a
         // null check.
         this.isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
         // The provider gets the tabt072__default definition plus one Object[] per statement, and
         // matching is by position. The outer array has 32 entries. The empty ones at zero-based
         // positions 9 to 11 and 28 to 30 give those statements no output buffers. The provider
         // keeps references to these exact arrays, so if a T000A* field is later given a new
         // array, fetched values will still go into the old one.
         pr_default = new DataStoreProvider(context, new tabt072__default(),
            new Object[][ ] {
                new Object[] {
               T000A2_A258DocNro, T000A2_A301DviNroItem, T000A2_A302DviNroVinc, T000A2_A300DviNomArqu, T000A2_A303DviTipArqu, T000A2_A299DviDesVinc, T000A2_A298DviCampo1L
               }
               , new Object[] {
               T000A3_A258DocNro, T000A3_A301DviNroItem, T000A3_A302DviNroVinc, T000A3_A300DviNomArqu, T000A3_A303DviTipArqu, T000A3_A299DviDesVinc, T000A3_A298DviCampo1L
               }
               , new Object[] {
               T000A4_A258DocNro, T000A4_A252DocNomApli
               }
               , new Object[] {
               T000A5_A258DocNro, T000A5_A252DocNomApli
               }
               , new Object[] {
               T000A6_A258DocNro, T000A6_A252DocNomApli
               }
               , new Object[] {
               T000A7_A258DocNro
               }
               , new Object[] {
               T000A8_A258DocNro
               }
               , new Object[] {
               T000A9_A258DocNro
               }
               , new Object[] {
               T000A10_A258DocNro, T000A10_A252DocNomApli
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000A14_A258DocNro, T000A14_A113CedNroItem, T000A14_A112CedNroArti, T000A14_A115CedNroSeqC, T000A14_A114CedNroRepC
               }
               , new Object[] {
               T000A15_A258DocNro, T000A15_A135CmtNroSequ
               }
               , new Object[] {
               T000A16_A258DocNro, T000A16_A317DvoNroVolu
               }
               , new Object[] {
               T000A17_A258DocNro, T000A17_A922UndCod, T000A17_A281DoeNroSequ
               }
               , new Object[] {
               T000A18_A258DocNro, T000A18_A130CmdCodSist
               }
               , new Object[] {
               T000A19_A258DocNro, T000A19_A231DntNroSequ
               }
               , new Object[] {
               T000A20_A258DocNro, T000A20_A180DavNroSeq
               }
               , new Object[] {
               T000A21_A258DocNro, T000A21_A334EdiNro
               }
               , new Object[] {
               T000A22_A258DocNro, T000A22_A682PlrTip, T000A22_A681PlrNro
               }
               , new Object[] {
               T000A23_A258DocNro, T000A23_A727ResNroSeq
               }
               , new Object[] {
               T000A24_A258DocNro, T000A24_A289DpcNroSeq
               }
               , new Object[] {
               T000A25_A258DocNro, T000A25_A288DonNroSeq
               }
               , new Object[] {
               T000A26_A258DocNro, T000A26_A176DauNroSequ
               }
               , new Object[] {
               T000A27_A258DocNro
               }
               , new Object[] {
               T000A28_A258DocNro, T000A28_A301DviNroItem, T000A28_A302DviNroVinc, T000A28_A300DviNomArqu, T000A28_A303DviTipArqu, T000A28_A299DviDesVinc, T000A28_A298DviCampo1L
               }
               , new Object[] {
               T000A29_A258DocNro, T000A29_A301DviNroItem, T000A29_A302DviNroVinc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000A33_A258DocNro, T000A33_A301DviNroItem, T000A33_A302DviNroVinc
               }
            }
         );
      }
   }
}
