/*
 * Puts the tabt004 handler into a known starting state before it is used. String fields become
 * empty text, date fields become DateTime.MinValue, and the form and the output collection get
 * fresh instances. It then allocates one-element arrays as per-column buffers for several named
 * result groups. Finally it passes those arrays, grouped in a fixed positional order, to a new
 * DataStoreProvider built with the handler's context and a tabt004__default instance. The arrays
 * are created first because the provider's argument holds references to them.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tabt004 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Contains only assignments and constructor calls. Calling it again replaces every listed
      /// field and buffer with new starting values and builds a new provider, so anything these
      /// fields held before is dropped.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty text rather than null. Code that reads Length or calls string
         // methods on these fields before assigning them therefore does not hit a null reference.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // These four indicator fields are plain scalar strings. The arrays below share their
         // column names but are separate storage, so resetting one does not affect the other.
         A586ParIndUsbC = "";
         A585ParIndSaba = "";
         A581ParIndDomi = "";
         A582ParIndFeri = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Each initialization creates a new GXWebForm, so no form state from an earlier call is
         // kept.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Every button and label Jsonclick field is reset here. A field left out of this list
         // would keep the C# default of null instead of empty text.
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
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         lblTextblock23_Jsonclick = "";
         // Data fields such as A587ParNomCida and A588ParNomRepo are reset in the same pass as the
         // labels. They get the same empty-text start as the indicator fields.
         A587ParNomCida = "";
         lblTextblock24_Jsonclick = "";
         A588ParNomRepo = "";
         lblTextblock25_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         A609ParTipForm = "";
         lblTextblock28_Jsonclick = "";
         lblTextblock29_Jsonclick = "";
         lblTextblock30_Jsonclick = "";
         lblTextblock31_Jsonclick = "";
         A558ParCampo1L = "";
         lblTextblock32_Jsonclick = "";
         lblTextblock33_Jsonclick = "";
         lblTextblock34_Jsonclick = "";
         lblTextblock35_Jsonclick = "";
         // GXt_char1 is a scratch string. It starts empty like the other GXt_char fields reset
         // further down.
         GXt_char1 = "";
         // DateTime is a value type and cannot hold empty text, so DateTime.MinValue is its
         // starting value. Every date buffer below uses the same value.
         A562ParDatInic = DateTime.MinValue;
         lblTextblock36_Jsonclick = "";
         lblTextblock37_Jsonclick = "";
         // Each Z-prefixed field has an A-prefixed field of the same name suffix reset above, and
         // both get the same starting value. For example, Z586ParIndUsbC and A586ParIndUsbC both
         // start as empty text, and Z562ParDatInic and A562ParDatInic both start at
         // DateTime.MinValue. Right after initialize, each pair is equal.
         Z586ParIndUsbC = "";
         Z585ParIndSaba = "";
         Z581ParIndDomi = "";
         Z582ParIndFeri = "";
         Z587ParNomCida = "";
         Z588ParNomRepo = "";
         Z609ParTipForm = "";
         Z558ParCampo1L = "";
         Z562ParDatInic = DateTime.MinValue;
         // Mode and event fields start empty, so nothing about a previous event or mode carries
         // into a new run.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // This is the first 37-column buffer group. Each column gets a one-element array whose
         // element type fits the column: short, int or long for numbers, string for text and
         // DateTime for dates. For example, ParQtdUsua and ParQtdEmpr use long, while ParQtdEdit
         // uses int. Numeric arrays need no seed because new short[1], new int[1] and new long[1]
         // already hold 0.
         T00034_A559ParCod = new short[1] ;
         T00034_A605ParQtdPeri = new short[1] ;
         T00034_A599ParQtdEdit = new int[1] ;
         T00034_A603ParQtdLoca = new short[1] ;
         T00034_A598ParQtdDocu = new int[1] ;
         T00034_A604ParQtdPala = new int[1] ;
         T00034_A606ParQtdRemi = new int[1] ;
         T00034_A607ParQtdUsua = new long[1] ;
         T00034_A600ParQtdEmpr = new long[1] ;
         // A plain new string[1] would hold null. The {""} initializer makes element 0 start as
         // empty text, matching the scalar string fields.
         T00034_A586ParIndUsbC = new string[] {""} ;
         T00034_A601ParQtdForn = new int[1] ;
         T00034_A596ParQtdCate = new short[1] ;
         T00034_A591ParNroLayo = new short[1] ;
         T00034_A608ParQtdVias = new short[1] ;
         T00034_A597ParQtdDiaR = new short[1] ;
         T00034_A585ParIndSaba = new string[] {""} ;
         T00034_A581ParIndDomi = new string[] {""} ;
         T00034_A582ParIndFeri = new string[] {""} ;
         T00034_A570ParEmpIniP = new short[1] ;
         T00034_A569ParEmpFimP = new short[1] ;
         T00034_A574ParFotIniP = new short[1] ;
         T00034_A573ParFotFimP = new short[1] ;
         T00034_A587ParNomCida = new string[] {""} ;
         T00034_A588ParNomRepo = new string[] {""} ;
         T00034_A612ParUltSoli = new int[1] ;
         T00034_A611ParUltPedi = new int[1] ;
         T00034_A609ParTipForm = new string[] {""} ;
         T00034_A560ParCodUnid = new short[1] ;
         T00034_A593ParNroUltA = new int[1] ;
         T00034_A571ParEtcNroU = new int[1] ;
         T00034_A558ParCampo1L = new string[] {""} ;
         T00034_A613ParValAltu = new short[1] ;
         T00034_A614ParValLarg = new short[1] ;
         T00034_A594ParNroVinc = new int[1] ;
         // The date buffer is seeded with DateTime.MinValue, the same as A562ParDatInic and
         // Z562ParDatInic.
         T00034_A562ParDatInic = new DateTime[] {DateTime.MinValue} ;
         T00034_A590ParNroEtbS = new int[1] ;
         T00034_A602ParQtdLinA = new short[1] ;
         // The T00035 group needs only a ParCod buffer, so it gets just one short array.
         T00035_A559ParCod = new short[1] ;
         // T00033 repeats the T00034 column list with the same names, element types and order. A
         // column added to one full group has to be added to the others to keep them aligned.
         T00033_A559ParCod = new short[1] ;
         T00033_A605ParQtdPeri = new short[1] ;
         T00033_A599ParQtdEdit = new int[1] ;
         T00033_A603ParQtdLoca = new short[1] ;
         T00033_A598ParQtdDocu = new int[1] ;
         T00033_A604ParQtdPala = new int[1] ;
         T00033_A606ParQtdRemi = new int[1] ;
         T00033_A607ParQtdUsua = new long[1] ;
         T00033_A600ParQtdEmpr = new long[1] ;
         T00033_A586ParIndUsbC = new string[] {""} ;
         T00033_A601ParQtdForn = new int[1] ;
         T00033_A596ParQtdCate = new short[1] ;
         T00033_A591ParNroLayo = new short[1] ;
         T00033_A608ParQtdVias = new short[1] ;
         T00033_A597ParQtdDiaR = new short[1] ;
         T00033_A585ParIndSaba = new string[] {""} ;
         T00033_A581ParIndDomi = new string[] {""} ;
         T00033_A582ParIndFeri = new string[] {""} ;
         T00033_A570ParEmpIniP = new short[1] ;
         T00033_A569ParEmpFimP = new short[1] ;
         T00033_A574ParFotIniP = new short[1] ;
         T00033_A573ParFotFimP = new short[1] ;
         T00033_A587ParNomCida = new string[] {""} ;
         T00033_A588ParNomRepo = new string[] {""} ;
         T00033_A612ParUltSoli = new int[1] ;
         T00033_A611ParUltPedi = new int[1] ;
         T00033_A609ParTipForm = new string[] {""} ;
         T00033_A560ParCodUnid = new short[1] ;
         T00033_A593ParNroUltA = new int[1] ;
         T00033_A571ParEtcNroU = new int[1] ;
         T00033_A558ParCampo1L = new string[] {""} ;
         T00033_A613ParValAltu = new short[1] ;
         T00033_A614ParValLarg = new short[1] ;
         T00033_A594ParNroVinc = new int[1] ;
         T00033_A562ParDatInic = new DateTime[] {DateTime.MinValue} ;
         T00033_A590ParNroEtbS = new int[1] ;
         T00033_A602ParQtdLinA = new short[1] ;
         // T00032 is the third full group. It is allocated here but is passed first to the
         // provider below, because allocation order and position in the provider argument are
         // independent.
         T00032_A559ParCod = new short[1] ;
         T00032_A605ParQtdPeri = new short[1] ;
         T00032_A599ParQtdEdit = new int[1] ;
         T00032_A603ParQtdLoca = new short[1] ;
         T00032_A598ParQtdDocu = new int[1] ;
         T00032_A604ParQtdPala = new int[1] ;
         T00032_A606ParQtdRemi = new int[1] ;
         T00032_A607ParQtdUsua = new long[1] ;
         T00032_A600ParQtdEmpr = new long[1] ;
         T00032_A586ParIndUsbC = new string[] {""} ;
         T00032_A601ParQtdForn = new int[1] ;
         T00032_A596ParQtdCate = new short[1] ;
         T00032_A591ParNroLayo = new short[1] ;
         T00032_A608ParQtdVias = new short[1] ;
         T00032_A597ParQtdDiaR = new short[1] ;
         T00032_A585ParIndSaba = new string[] {""} ;
         T00032_A581ParIndDomi = new string[] {""} ;
         T00032_A582ParIndFeri = new string[] {""} ;
         T00032_A570ParEmpIniP = new short[1] ;
         T00032_A569ParEmpFimP = new short[1] ;
         T00032_A574ParFotIniP = new short[1] ;
         T00032_A573ParFotFimP = new short[1] ;
         T00032_A587ParNomCida = new string[] {""} ;
         T00032_A588ParNomRepo = new string[] {""} ;
         T00032_A612ParUltSoli = new int[1] ;
         T00032_A611ParUltPedi = new int[1] ;
         T00032_A609ParTipForm = new string[] {""} ;
         T00032_A560ParCodUnid = new short[1] ;
         T00032_A593ParNroUltA = new int[1] ;
         T00032_A571ParEtcNroU = new int[1] ;
         T00032_A558ParCampo1L = new string[] {""} ;
         T00032_A613ParValAltu = new short[1] ;
         T00032_A614ParValLarg = new short[1] ;
         T00032_A594ParNroVinc = new int[1] ;
         T00032_A562ParDatInic = new DateTime[] {DateTime.MinValue} ;
         T00032_A590ParNroEtbS = new int[1] ;
         T00032_A602ParQtdLinA = new short[1] ;
         // sMode3 starts empty like Gx_mode.
         sMode3 = "";
         // T00036 and T00037 are like T00035 and carry only a ParCod buffer.
         T00036_A559ParCod = new short[1] ;
         T00037_A559ParCod = new short[1] ;
         // T00038 is the last full group. It uses the same 37 columns, types and order as T00032
         // to T00034.
         T00038_A559ParCod = new short[1] ;
         T00038_A605ParQtdPeri = new short[1] ;
         T00038_A599ParQtdEdit = new int[1] ;
         T00038_A603ParQtdLoca = new short[1] ;
         T00038_A598ParQtdDocu = new int[1] ;
         T00038_A604ParQtdPala = new int[1] ;
         T00038_A606ParQtdRemi = new int[1] ;
         T00038_A607ParQtdUsua = new long[1] ;
         T00038_A600ParQtdEmpr = new long[1] ;
         T00038_A586ParIndUsbC = new string[] {""} ;
         T00038_A601ParQtdForn = new int[1] ;
         T00038_A596ParQtdCate = new short[1] ;
         T00038_A591ParNroLayo = new short[1] ;
         T00038_A608ParQtdVias = new short[1] ;
         T00038_A597ParQtdDiaR = new short[1] ;
         T00038_A585ParIndSaba = new string[] {""} ;
         T00038_A581ParIndDomi = new string[] {""} ;
         T00038_A582ParIndFeri = new string[] {""} ;
         T00038_A570ParEmpIniP = new short[1] ;
         T00038_A569ParEmpFimP = new short[1] ;
         T00038_A574ParFotIniP = new short[1] ;
         T00038_A573ParFotFimP = new short[1] ;
         T00038_A587ParNomCida = new string[] {""} ;
         T00038_A588ParNomRepo = new string[] {""} ;
         T00038_A612ParUltSoli = new int[1] ;
         T00038_A611ParUltPedi = new int[1] ;
         T00038_A609ParTipForm = new string[] {""} ;
         T00038_A560ParCodUnid = new short[1] ;
         T00038_A593ParNroUltA = new int[1] ;
         T00038_A571ParEtcNroU = new int[1] ;
         T00038_A558ParCampo1L = new string[] {""} ;
         T00038_A613ParValAltu = new short[1] ;
         T00038_A614ParValLarg = new short[1] ;
         T00038_A594ParNroVinc = new int[1] ;
         T00038_A562ParDatInic = new DateTime[] {DateTime.MinValue} ;
         T00038_A590ParNroEtbS = new int[1] ;
         T00038_A602ParQtdLinA = new short[1] ;
         // T000312 carries only ParCod. It is allocated last and also sits last in the provider
         // argument.
         T000312_A559ParCod = new short[1] ;
         // The URL, form-process and remaining GXt_char scratch strings start empty for the same
         // null-avoidance reason as the fields above.
         sDynURL = "";
         FormProcess = "";
         GXt_char3 = "";
         GXt_char2 = "";
         // The output collection starts empty and is a new instance on every call.
         isValidOutput = new GxUnknownObjectCollection();
         // The outer array passes the buffer groups by position. Position 0 is T00032, 1 is
         // T00033, 2 is T00034, and 3 to 5 are the single-column groups T00035 to T00037. Position
         // 6 is T00038, positions 7 to 9 are empty groups with no buffers, and position 10 is
         // T000312. Inside each full group, the arrays appear in the same column order used when
         // allocating them, from ParCod to ParQtdLinA. Inserting or removing a group or an entry
         // shifts every later position. The arrays themselves, not copies, sit in these Object[]
         // groups, which is why each one must already exist when this statement runs.
         pr_default = new DataStoreProvider(context, new tabt004__default(),
            new Object[][] {
                new Object[] {
               T00032_A559ParCod, T00032_A605ParQtdPeri, T00032_A599ParQtdEdit, T00032_A603ParQtdLoca, T00032_A598ParQtdDocu, T00032_A604ParQtdPala, T00032_A606ParQtdRemi, T00032_A607ParQtdUsua, T00032_A600ParQtdEmpr, T00032_A586ParIndUsbC,
               T00032_A601ParQtdForn, T00032_A596ParQtdCate, T00032_A591ParNroLayo, T00032_A608ParQtdVias, T00032_A597ParQtdDiaR, T00032_A585ParIndSaba, T00032_A581ParIndDomi, T00032_A582ParIndFeri, T00032_A570ParEmpIniP, T00032_A569ParEmpFimP,
               T00032_A574ParFotIniP, T00032_A573ParFotFimP, T00032_A587ParNomCida, T00032_A588ParNomRepo, T00032_A612ParUltSoli, T00032_A611ParUltPedi, T00032_A609ParTipForm, T00032_A560ParCodUnid, T00032_A593ParNroUltA, T00032_A571ParEtcNroU,
               T00032_A558ParCampo1L, T00032_A613ParValAltu, T00032_A614ParValLarg, T00032_A594ParNroVinc, T00032_A562ParDatInic, T00032_A590ParNroEtbS, T00032_A602ParQtdLinA
               }
               , new Object[] {
               T00033_A559ParCod, T00033_A605ParQtdPeri, T00033_A599ParQtdEdit, T00033_A603ParQtdLoca, T00033_A598ParQtdDocu, T00033_A604ParQtdPala, T00033_A606ParQtdRemi, T00033_A607ParQtdUsua, T00033_A600ParQtdEmpr, T00033_A586ParIndUsbC,
               T00033_A601ParQtdForn, T00033_A596ParQtdCate, T00033_A591ParNroLayo, T00033_A608ParQtdVias, T00033_A597ParQtdDiaR, T00033_A585ParIndSaba, T00033_A581ParIndDomi, T00033_A582ParIndFeri, T00033_A570ParEmpIniP, T00033_A569ParEmpFimP,
               T00033_A574ParFotIniP, T00033_A573ParFotFimP, T00033_A587ParNomCida, T00033_A588ParNomRepo, T00033_A612ParUltSoli, T00033_A611ParUltPedi, T00033_A609ParTipForm, T00033_A560ParCodUnid, T00033_A593ParNroUltA, T00033_A571ParEtcNroU,
               T00033_A558ParCampo1L, T00033_A613ParValAltu, T00033_A614ParValLarg, T00033_A594ParNroVinc, T00033_A562ParDatInic, T00033_A590ParNroEtbS, T00033_A602ParQtdLinA
               }
               , new Object[] {
               T00034_A559ParCod, T00034_A605ParQtdPeri, T00034_A599ParQtdEdit, T00034_A603ParQtdLoca, T00034_A598ParQtdDocu, T00034_A604ParQtdPala, T00034_A606ParQtdRemi, T00034_A607ParQtdUsua, T00034_A600ParQtdEmpr, T00034_A586ParIndUsbC,
               T00034_A601ParQtdForn, T00034_A596ParQtdCate, T00034_A591ParNroLayo, T00034_A608ParQtdVias, T00034_A597ParQtdDiaR, T00034_A585ParIndSaba, T00034_A581ParIndDomi, T00034_A582ParIndFeri, T00034_A570ParEmpIniP, T00034_A569ParEmpFimP,
               T00034_A574ParFotIniP, T00034_A573ParFotFimP, T00034_A587ParNomCida, T00034_A588ParNomRepo, T00034_A612ParUltSoli, T00034_A611ParUltPedi, T00034_A609ParTipForm, T00034_A560ParCodUnid, T00034_A593ParNroUltA, T00034_A571ParEtcNroU,
               T00034_A558ParCampo1L, T00034_A613ParValAltu, T00034_A614ParValLarg, T00034_A594ParNroVinc, T00034_A562ParDatInic, T00034_A590ParNroEtbS, T00034_A602ParQtdLinA
               }
               , new Object[] {
               T00035_A559ParCod
               }
               , new Object[] {
               T00036_A559ParCod
               }
               , new Object[] {
               T00037_A559ParCod
               }
               , new Object[] {
               T00038_A559ParCod, T00038_A605ParQtdPeri, T00038_A599ParQtdEdit, T00038_A603ParQtdLoca, T00038_A598ParQtdDocu, T00038_A604ParQtdPala, T00038_A606ParQtdRemi, T00038_A607ParQtdUsua, T00038_A600ParQtdEmpr, T00038_A586ParIndUsbC,
               T00038_A601ParQtdForn, T00038_A596ParQtdCate, T00038_A591ParNroLayo, T00038_A608ParQtdVias, T00038_A597ParQtdDiaR, T00038_A585ParIndSaba, T00038_A581ParIndDomi, T00038_A582ParIndFeri, T00038_A570ParEmpIniP, T00038_A569ParEmpFimP,
               T00038_A574ParFotIniP, T00038_A573ParFotFimP, T00038_A587ParNomCida, T00038_A588ParNomRepo, T00038_A612ParUltSoli, T00038_A611ParUltPedi, T00038_A609ParTipForm, T00038_A560ParCodUnid, T00038_A593ParNroUltA, T00038_A571ParEtcNroU,
               T00038_A558ParCampo1L, T00038_A613ParValAltu, T00038_A614ParValLarg, T00038_A594ParNroVinc, T00038_A562ParDatInic, T00038_A590ParNroEtbS, T00038_A602ParQtdLinA
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000312_A559ParCod
               }
            }
         );
      }
   }

}
