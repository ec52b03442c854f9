/*
 * Resets every working field of the tabt085 handler to a known empty state and sets up its data
 * access before any request is handled. Strings become empty, and the web form and the Grid1
 * container and column objects are created. One-element arrays are then allocated as per-row
 * buffers for each database cursor. These buffers are handed, grouped per cursor, to a
 * DataStoreProvider built over tabt085__default, so cursor reads land in the same arrays the
 * handler's fields point to. The buffers must exist before the provider is built, which is why
 * every allocation comes before it.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class tabt085 : GXHttpHandler, IRequiresSessionState {
      public override void initialize( )
      {
         // Empty strings rather than null let later concatenation and comparisons on these fields
         // run on a fresh handler without null checks.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, so anything a previous call to initialize
         // left on the old form object is dropped.
         Form = new GeneXus.Http.GXWebForm();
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
         // This field and Z371EtbExpBusc further down both start empty, so they hold equal values
         // until one of them is assigned.
         A371EtbExpBusc = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         // The grid container is built with the handler's context, so context must already be set
         // when initialize runs; the column object takes no arguments.
         Grid1Container = new GeneXus.WebControls.GXWebGrid( context);
         Grid1Column = new GeneXus.WebControls.GXWebColumn();
         Gx_mode = "";
         sMode69 = "";
         edtavnRcdDeleted_69_Internalname = "";
         edtEbmAnoMesB_Internalname = "";
         edtEbmQtdExit_Internalname = "";
         edtEbmQtdMalo_Internalname = "";
         Z371EtbExpBusc = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode68 = "";
         // Each buffer is an array of length one, and the row value sits at index 0. Each field
         // prefixed n is a Boolean array paired with the column buffer just before it, and it
         // starts as false.
         T00206_A372EtbNro = new int[1] ;
         T00206_A371EtbExpBusc = new string[] {""} ;
         T00206_n371EtbExpBusc = new bool[] {false} ;
         T00206_A373EtbQtdPerB = new int[1] ;
         T00206_n373EtbQtdPerB = new bool[] {false} ;
         T00206_A374EtbQtdPerE = new int[1] ;
         T00206_n374EtbQtdPerE = new bool[] {false} ;
         T00206_A375EtbQtdPerM = new int[1] ;
         T00206_n375EtbQtdPerM = new bool[] {false} ;
         T00206_A376EtbQtdTotB = new int[1] ;
         T00206_n376EtbQtdTotB = new bool[] {false} ;
         T00206_A377EtbQtdTotE = new int[1] ;
         T00206_n377EtbQtdTotE = new bool[] {false} ;
         T00206_A378EtbQtdTotM = new int[1] ;
         T00206_n378EtbQtdTotM = new bool[] {false} ;
         // T00207, T00208, T00209 and T002014 each bind only A372EtbNro, so each gets a single
         // buffer.
         T00207_A372EtbNro = new int[1] ;
         T00204_A372EtbNro = new int[1] ;
         T00204_A371EtbExpBusc = new string[] {""} ;
         T00204_n371EtbExpBusc = new bool[] {false} ;
         T00204_A373EtbQtdPerB = new int[1] ;
         T00204_n373EtbQtdPerB = new bool[] {false} ;
         T00204_A374EtbQtdPerE = new int[1] ;
         T00204_n374EtbQtdPerE = new bool[] {false} ;
         T00204_A375EtbQtdPerM = new int[1] ;
         T00204_n375EtbQtdPerM = new bool[] {false} ;
         T00204_A376EtbQtdTotB = new int[1] ;
         T00204_n376EtbQtdTotB = new bool[] {false} ;
         T00204_A377EtbQtdTotE = new int[1] ;
         T00204_n377EtbQtdTotE = new bool[] {false} ;
         T00204_A378EtbQtdTotM = new int[1] ;
         T00204_n378EtbQtdTotM = new bool[] {false} ;
         T00205_A372EtbNro = new int[1] ;
         T00205_A371EtbExpBusc = new string[] {""} ;
         T00205_n371EtbExpBusc = new bool[] {false} ;
         T00205_A373EtbQtdPerB = new int[1] ;
         T00205_n373EtbQtdPerB = new bool[] {false} ;
         T00205_A374EtbQtdPerE = new int[1] ;
         T00205_n374EtbQtdPerE = new bool[] {false} ;
         T00205_A375EtbQtdPerM = new int[1] ;
         T00205_n375EtbQtdPerM = new bool[] {false} ;
         T00205_A376EtbQtdTotB = new int[1] ;
         T00205_n376EtbQtdTotB = new bool[] {false} ;
         T00205_A377EtbQtdTotE = new int[1] ;
         T00205_n377EtbQtdTotE = new bool[] {false} ;
         T00205_A378EtbQtdTotM = new int[1] ;
         T00205_n378EtbQtdTotM = new bool[] {false} ;
         T00208_A372EtbNro = new int[1] ;
         T00209_A372EtbNro = new int[1] ;
         T002010_A372EtbNro = new int[1] ;
         T002010_A371EtbExpBusc = new string[] {""} ;
         T002010_n371EtbExpBusc = new bool[] {false} ;
         T002010_A373EtbQtdPerB = new int[1] ;
         T002010_n373EtbQtdPerB = new bool[] {false} ;
         T002010_A374EtbQtdPerE = new int[1] ;
         T002010_n374EtbQtdPerE = new bool[] {false} ;
         T002010_A375EtbQtdPerM = new int[1] ;
         T002010_n375EtbQtdPerM = new bool[] {false} ;
         T002010_A376EtbQtdTotB = new int[1] ;
         T002010_n376EtbQtdTotB = new bool[] {false} ;
         T002010_A377EtbQtdTotE = new int[1] ;
         T002010_n377EtbQtdTotE = new bool[] {false} ;
         T002010_A378EtbQtdTotM = new int[1] ;
         T002010_n378EtbQtdTotM = new bool[] {false} ;
         T002014_A372EtbNro = new int[1] ;
         T002015_A372EtbNro = new int[1] ;
         // T002015, T00203 and T00202 each bind six buffers. A372EtbNro and A320EbmAnoMesB come
         // first with no flag, then A321EbmQtdExit and A322EbmQtdMalo each come with their n flag:
         // 2 + 2 × 2 = 6.
         T002015_A320EbmAnoMesB = new int[1] ;
         T002015_A321EbmQtdExit = new int[1] ;
         T002015_n321EbmQtdExit = new bool[] {false} ;
         T002015_A322EbmQtdMalo = new int[1] ;
         T002015_n322EbmQtdMalo = new bool[] {false} ;
         // T002016 and T002020 bind only the two columns A372EtbNro and A320EbmAnoMesB, with no
         // flags.
         T002016_A372EtbNro = new int[1] ;
         T002016_A320EbmAnoMesB = new int[1] ;
         T00203_A372EtbNro = new int[1] ;
         T00203_A320EbmAnoMesB = new int[1] ;
         T00203_A321EbmQtdExit = new int[1] ;
         T00203_n321EbmQtdExit = new bool[] {false} ;
         T00203_A322EbmQtdMalo = new int[1] ;
         T00203_n322EbmQtdMalo = new bool[] {false} ;
         T00202_A372EtbNro = new int[1] ;
         T00202_A320EbmAnoMesB = new int[1] ;
         T00202_A321EbmQtdExit = new int[1] ;
         T00202_n321EbmQtdExit = new bool[] {false} ;
         T00202_A322EbmQtdMalo = new int[1] ;
         T00202_n322EbmQtdMalo = new bool[] {false} ;
         T002020_A372EtbNro = new int[1] ;
         T002020_A320EbmAnoMesB = new int[1] ;
         // The row object is created with no arguments, unlike the container, which needs context.
         Grid1Row = new GeneXus.WebControls.GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char9 = "";
         GXt_char10 = "";
         // isValidOutput starts as an empty collection each time initialize runs.
         isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
         // The outer array is matched by position, one inner array per cursor of tabt085__default,
         // so reordering either list would send column values into the wrong buffers. The
         // 15-buffer entries (T00204, T00205, T00206, T002010) are A372EtbNro followed by seven
         // value and flag pairs in column order, 1 + 7 × 2 = 15. Empty inner arrays bind no output
         // buffers for their position.
         pr_default = new DataStoreProvider(context, new tabt085__default(),
            new Object[][] {
                new Object[] {
               T00202_A372EtbNro, T00202_A320EbmAnoMesB, T00202_A321EbmQtdExit, T00202_n321EbmQtdExit, T00202_A322EbmQtdMalo, T00202_n322EbmQtdMalo
               }
               , new Object[] {
               T00203_A372EtbNro, T00203_A320EbmAnoMesB, T00203_A321EbmQtdExit, T00203_n321EbmQtdExit, T00203_A322EbmQtdMalo, T00203_n322EbmQtdMalo
               }
               , new Object[] {
               T00204_A372EtbNro, T00204_A371EtbExpBusc, T00204_n371EtbExpBusc, T00204_A373EtbQtdPerB, T00204_n373EtbQtdPerB, T00204_A374EtbQtdPerE, T00204_n374EtbQtdPerE, T00204_A375EtbQtdPerM, T00204_n375EtbQtdPerM, T00204_A376EtbQtdTotB,
               T00204_n376EtbQtdTotB, T00204_A377EtbQtdTotE, T00204_n377EtbQtdTotE, T00204_A378EtbQtdTotM, T00204_n378EtbQtdTotM
               }
               , new Object[] {
               T00205_A372EtbNro, T00205_A371EtbExpBusc, T00205_n371EtbExpBusc, T00205_A373EtbQtdPerB, T00205_n373EtbQtdPerB, T00205_A374EtbQtdPerE, T00205_n374EtbQtdPerE, T00205_A375EtbQtdPerM, T00205_n375EtbQtdPerM, T00205_A376EtbQtdTotB,
               T00205_n376EtbQtdTotB, T00205_A377EtbQtdTotE, T00205_n377EtbQtdTotE, T00205_A378EtbQtdTotM, T00205_n378EtbQtdTotM
               }
               , new Object[] {
               T00206_A372EtbNro, T00206_A371EtbExpBusc, T00206_n371EtbExpBusc, T00206_A373EtbQtdPerB, T00206_n373EtbQtdPerB, T00206_A374EtbQtdPerE, T00206_n374EtbQtdPerE, T00206_A375EtbQtdPerM, T00206_n375EtbQtdPerM, T00206_A376EtbQtdTotB,
               T00206_n376EtbQtdTotB, T00206_A377EtbQtdTotE, T00206_n377EtbQtdTotE, T00206_A378EtbQtdTotM, T00206_n378EtbQtdTotM
               }
               , new Object[] {
               T00207_A372EtbNro
               }
               , new Object[] {
               T00208_A372EtbNro
               }
               , new Object[] {
               T00209_A372EtbNro
               }
               , new Object[] {
               T002010_A372EtbNro, T002010_A371EtbExpBusc, T002010_n371EtbExpBusc, T002010_A373EtbQtdPerB, T002010_n373EtbQtdPerB, T002010_A374EtbQtdPerE, T002010_n374EtbQtdPerE, T002010_A375EtbQtdPerM, T002010_n375EtbQtdPerM, T002010_A376EtbQtdTotB,
               T002010_n376EtbQtdTotB, T002010_A377EtbQtdTotE, T002010_n377EtbQtdTotE, T002010_A378EtbQtdTotM, T002010_n378EtbQtdTotM
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002014_A372EtbNro
               }
               , new Object[] {
               T002015_A372EtbNro, T002015_A320EbmAnoMesB, T002015_A321EbmQtdExit, T002015_n321EbmQtdExit, T002015_A322EbmQtdMalo, T002015_n322EbmQtdMalo
               }
               , new Object[] {
               T002016_A372EtbNro, T002016_A320EbmAnoMesB
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002020_A372EtbNro, T002020_A320EbmAnoMesB
               }
            }
         );
      }

   }

}
