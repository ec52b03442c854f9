/*
 * Loads, validates and navigates the record keyed by A3ParCod that a web transaction form edits; a
 * lookup by key counts as found only when the key is 1. The button handlers (enter, delete, get,
 * first, previous) set Gx_mode to INS, UPD or DSP. They check the key through GetKey3V3 or
 * getByPrimaryKey and then hand off to Insert3V3, Update3V3 or delete. getByPrimaryKey and Load3V3
 * copy each column from numbered pr_default cursors into the A-prefixed fields and send the
 * visible ones to the page through AssignAttri. The state these methods share is RcdFound3 as the
 * found flag, Z3ParCod as the key last read, AnyError as the error flag and GX_FocusControl as the
 * control to focus.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class timt032 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for the current A3ParCod again through cursor 2 and copies every column into
      /// its field. Unlike getByPrimaryKey, it does not require the key to be 1. When no row comes
      /// back, it leaves RcdFound3 and all fields as they were. The cursor is closed before
      /// OnLoadActions3V3 runs, on both the found and the empty path.
      /// </summary>
      protected void Load3V3( )
      {
         /* Using cursor T003V4 */
         pr_default.execute(2, new Object[] {A3ParCod});
         // Any status other than 101 is taken as a row being present.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound3 = 1;
            A761ParQtdPeri = T003V4_A761ParQtdPeri[0];
            // LTrimStr formats the number with length 4 and no decimals, trimmed on the left, so a
            // value of 12 is sent to the page as "12".
            AssignAttri("", false, "A761ParQtdPeri", StringUtil.LTrimStr( (decimal)(A761ParQtdPeri), 4, 0));
            // Columns copied without an AssignAttri call, like this one, change the field but are
            // not sent to the page here.
            A755ParQtdEdit = T003V4_A755ParQtdEdit[0];
            A759ParQtdLoca = T003V4_A759ParQtdLoca[0];
            A754ParQtdDocu = T003V4_A754ParQtdDocu[0];
            A760ParQtdPala = T003V4_A760ParQtdPala[0];
            A762ParQtdRemi = T003V4_A762ParQtdRemi[0];
            A763ParQtdUsua = T003V4_A763ParQtdUsua[0];
            A756ParQtdEmpr = T003V4_A756ParQtdEmpr[0];
            A742ParIndUsbC = T003V4_A742ParIndUsbC[0];
            AssignAttri("", false, "A742ParIndUsbC", A742ParIndUsbC);
            A757ParQtdForn = T003V4_A757ParQtdForn[0];
            A752ParQtdCate = T003V4_A752ParQtdCate[0];
            A747ParNroLayo = T003V4_A747ParNroLayo[0];
            A764ParQtdVias = T003V4_A764ParQtdVias[0];
            A753ParQtdDiaR = T003V4_A753ParQtdDiaR[0];
            AssignAttri("", false, "A753ParQtdDiaR", StringUtil.LTrimStr( (decimal)(A753ParQtdDiaR), 3, 0));
            A741ParIndSaba = T003V4_A741ParIndSaba[0];
            AssignAttri("", false, "A741ParIndSaba", A741ParIndSaba);
            A737ParIndDomi = T003V4_A737ParIndDomi[0];
            AssignAttri("", false, "A737ParIndDomi", A737ParIndDomi);
            A738ParIndFeri = T003V4_A738ParIndFeri[0];
            AssignAttri("", false, "A738ParIndFeri", A738ParIndFeri);
            A726ParEmpIniP = T003V4_A726ParEmpIniP[0];
            AssignAttri("", false, "A726ParEmpIniP", StringUtil.LTrimStr( (decimal)(A726ParEmpIniP), 2, 0));
            A725ParEmpFimP = T003V4_A725ParEmpFimP[0];
            AssignAttri("", false, "A725ParEmpFimP", StringUtil.LTrimStr( (decimal)(A725ParEmpFimP), 2, 0));
            A730ParFotIniP = T003V4_A730ParFotIniP[0];
            AssignAttri("", false, "A730ParFotIniP", StringUtil.LTrimStr( (decimal)(A730ParFotIniP), 2, 0));
            A729ParFotFimP = T003V4_A729ParFotFimP[0];
            AssignAttri("", false, "A729ParFotFimP", StringUtil.LTrimStr( (decimal)(A729ParFotFimP), 2, 0));
            A743ParNomCida = T003V4_A743ParNomCida[0];
            AssignAttri("", false, "A743ParNomCida", A743ParNomCida);
            A744ParNomRepo = T003V4_A744ParNomRepo[0];
            AssignAttri("", false, "A744ParNomRepo", A744ParNomRepo);
            A768ParUltSoli = T003V4_A768ParUltSoli[0];
            A767ParUltPedi = T003V4_A767ParUltPedi[0];
            A765ParTipForm = T003V4_A765ParTipForm[0];
            A716ParCodUnid = T003V4_A716ParCodUnid[0];
            A749ParNroUltA = T003V4_A749ParNroUltA[0];
            A727ParEtcNroU = T003V4_A727ParEtcNroU[0];
            A715ParCampo1L = T003V4_A715ParCampo1L[0];
            A769ParValAltu = T003V4_A769ParValAltu[0];
            AssignAttri("", false, "A769ParValAltu", StringUtil.LTrimStr( (decimal)(A769ParValAltu), 4, 0));
            A770ParValLarg = T003V4_A770ParValLarg[0];
            AssignAttri("", false, "A770ParValLarg", StringUtil.LTrimStr( (decimal)(A770ParValLarg), 4, 0));
            A750ParNroVinc = T003V4_A750ParNroVinc[0];
            A745ParNroCRB = T003V4_A745ParNroCRB[0];
            AssignAttri("", false, "A745ParNroCRB", A745ParNroCRB);
            A723ParDesEndE = T003V4_A723ParDesEndE[0];
            AssignAttri("", false, "A723ParDesEndE", A723ParDesEndE);
            A736ParIndAute = T003V4_A736ParIndAute[0];
            A717ParCodUsua = T003V4_A717ParCodUsua[0];
            A771ParValSenh = T003V4_A771ParValSenh[0];
            AssignAttri("", false, "A771ParValSenh", A771ParValSenh);
            A728ParFoneRes = T003V4_A728ParFoneRes[0];
            AssignAttri("", false, "A728ParFoneRes", A728ParFoneRes);
            A739ParIndLogi = T003V4_A739ParIndLogi[0];
            AssignAttri("", false, "A739ParIndLogi", A739ParIndLogi);
            A731ParInd1 = T003V4_A731ParInd1[0];
            AssignAttri("", false, "A731ParInd1", A731ParInd1);
            A732ParInd2 = T003V4_A732ParInd2[0];
            AssignAttri("", false, "A732ParInd2", A732ParInd2);
            A733ParInd3 = T003V4_A733ParInd3[0];
            AssignAttri("", false, "A733ParInd3", A733ParInd3);
            A751ParQtdAces = T003V4_A751ParQtdAces[0];
            A748ParNroLeit = T003V4_A748ParNroLeit[0];
            // A748ParNroLeit is sent with a width of 14 digits, the widest numeric field in this
            // method.
            AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0));
            A766ParTipVeri = T003V4_A766ParTipVeri[0];
            AssignAttri("", false, "A766ParTipVeri", A766ParTipVeri);
            A734ParInd4 = T003V4_A734ParInd4[0];
            AssignAttri("", false, "A734ParInd4", A734ParInd4);
            A735ParInd5 = T003V4_A735ParInd5[0];
            AssignAttri("", false, "A735ParInd5", A735ParInd5);
            A740ParIndNume = T003V4_A740ParIndNume[0];
            AssignAttri("", false, "A740ParIndNume", A740ParIndNume);
            A718ParDatInic = T003V4_A718ParDatInic[0];
            // The date goes to the page as text in the 99/99/9999 picture rather than as a date
            // value.
            AssignAttri("", false, "A718ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
            A746ParNroEtbS = T003V4_A746ParNroEtbS[0];
            A758ParQtdLinA = T003V4_A758ParQtdLinA[0];
            A1132ParQtdMinu = T003V4_A1132ParQtdMinu[0];
            AssignAttri("", false, "A1132ParQtdMinu", StringUtil.LTrimStr( (decimal)(A1132ParQtdMinu), 3, 0));
            // Each nullable column has an n-prefixed companion, read from its own cursor buffer
            // right after the value, and the two are copied together.
            n1132ParQtdMinu = T003V4_n1132ParQtdMinu[0];
            A1138ParCodTran = T003V4_A1138ParCodTran[0];
            AssignAttri("", false, "A1138ParCodTran", StringUtil.LTrimStr( (decimal)(A1138ParCodTran), 3, 0));
            n1138ParCodTran = T003V4_n1138ParCodTran[0];
            A1139ParCodEmpr = T003V4_A1139ParCodEmpr[0];
            AssignAttri("", false, "A1139ParCodEmpr", StringUtil.LTrimStr( (decimal)(A1139ParCodEmpr), 3, 0));
            n1139ParCodEmpr = T003V4_n1139ParCodEmpr[0];
            A1140ParInd6 = T003V4_A1140ParInd6[0];
            AssignAttri("", false, "A1140ParInd6", A1140ParInd6);
            n1140ParInd6 = T003V4_n1140ParInd6[0];
            A1141ParInd7 = T003V4_A1141ParInd7[0];
            AssignAttri("", false, "A1141ParInd7", A1141ParInd7);
            n1141ParInd7 = T003V4_n1141ParInd7[0];
            A1142ParInd8 = T003V4_A1142ParInd8[0];
            n1142ParInd8 = T003V4_n1142ParInd8[0];
            A1298ParInd10 = T003V4_A1298ParInd10[0];
            AssignAttri("", false, "A1298ParInd10", A1298ParInd10);
            A1299ParInd9 = T003V4_A1299ParInd9[0];
            AssignAttri("", false, "A1299ParInd9", A1299ParInd9);
            A1300ParInd11 = T003V4_A1300ParInd11[0];
            A1301ParNroInfo = T003V4_A1301ParNroInfo[0];
            // ZM3V3 runs only after every column has been copied, with argument -19;
            // getByPrimaryKey calls it with 19 before its copy.
            ZM3V3( -19) ;
         }
         pr_default.close(2);
         OnLoadActions3V3( ) ;
      }

      /// <summary>
      /// Has no body. Load3V3 still calls it after every read, found or not, so logic added here
      /// would run once per load.
      /// </summary>
      protected void OnLoadActions3V3( )
      {
      }

      /// <summary>
      /// Validates the record before it is saved. It clears nIsDirty_3, sets Gx_BScreen to 1 and
      /// runs standaloneModal. It then checks the three day flags and, when no error is pending,
      /// logs a change to A1298ParInd10. AnyError is never reset here, so an error set before this
      /// method also blocks the log entry.
      /// </summary>
      protected void CheckExtendedTable3V3( )
      {
         nIsDirty_3 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // Each flag must equal "S" or "N". Any other value adds an OutOfRange message tied to the
         // upper-case field name and sets AnyError.
         if ( ! ( ( StringUtil.StrCmp(A741ParIndSaba, "S") == 0 ) || ( StringUtil.StrCmp(A741ParIndSaba, "N") == 0 ) ) )
         {
            // The last argument names the field the message belongs to, so the page can show it
            // next to that checkbox.
            GX_msglist.addItem("Campo Considerar sabado p/ reserva fora do intervalo", "OutOfRange", 1, "PARINDSABA");
            AnyError = 1;
            GX_FocusControl = chkParIndSaba_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The three checks run one after another without stopping, so several can fail in one
         // pass, and focus ends on the last failing checkbox. Example: A741ParIndSaba "X" and
         // A738ParIndFeri "X" give two messages, and focus ends on chkParIndFeri.
         if ( ! ( ( StringUtil.StrCmp(A737ParIndDomi, "S") == 0 ) || ( StringUtil.StrCmp(A737ParIndDomi, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Considerar domingo fora do intervalo", "OutOfRange", 1, "PARINDDOMI");
            AnyError = 1;
            GX_FocusControl = chkParIndDomi_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A738ParIndFeri, "S") == 0 ) || ( StringUtil.StrCmp(A738ParIndFeri, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo ParIndFeriado fora do intervalo", "OutOfRange", 1, "PARINDFERI");
            AnyError = 1;
            GX_FocusControl = chkParIndFeri_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // An audit entry for the broad-search flag is written only when validation passed and
         // A1298ParInd10 differs from Z1298ParInd10, the value the record was read with.
         if ( ( AnyError == 0 ) && ( StringUtil.StrCmp(A1298ParInd10, Z1298ParInd10) != 0 ) )
         {
            // gravalog receives the entity type and code, a 0, the user in AV8UsuCodCorr, the
            // action "UPD" and a text with the old value followed by the new one. Z "N" and A "S"
            // therefore produce a text ending in "N para S".
            new gravalog(context ).execute(  AV26HstTipEntidade,  AV29HstCodEntidade,  0,  AV8UsuCodCorr,  "UPD",  "Alterou pesquisa abrangente: "+Z1298ParInd10+" para "+A1298ParInd10) ;
         }
      }

      /// <summary>
      /// Has no body; calling it has no effect.
      /// </summary>
      protected void CloseExtendedTableCursors3V3( )
      {
      }

      /// <summary>
      /// Has no body; calling it has no effect.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only checks whether a row exists for A3ParCod through cursor 3 and sets RcdFound3 to 1 or
      /// 0. No fields are copied, and unlike getByPrimaryKey, the key value is not tested against
      /// 1.
      /// </summary>
      protected void GetKey3V3( )
      {
         pr_default.execute(3, new Object[] {A3ParCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound3 = 1;
         }
         else
         {
            RcdFound3 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the row for A3ParCod through cursor 1. When a row is found, it copies all columns,
      /// keeps Z3ParCod and O748ParNroLeit as the values read, then reloads through Load3V3 in
      /// display mode. When nothing matches, it clears the non-key fields through
      /// InitializeNonKey3V3. On both paths Gx_mode is saved in sMode3, set to DSP around
      /// standaloneModal and then restored, so callers keep their own mode.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T003V3 */
         pr_default.execute(1, new Object[] {A3ParCod});
         // A row counts as found only when the cursor returned one and its key equals 1. A row
         // with any other key takes the not-found path.
         if ( (pr_default.getStatus(1) != 101) && ( T003V3_A3ParCod[0] == 1 ) )
         {
            // ZM3V3(19) runs before the fields are overwritten with the values of the new row.
            ZM3V3( 19) ;
            RcdFound3 = 1;
            A3ParCod = T003V3_A3ParCod[0];
            AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
            A761ParQtdPeri = T003V3_A761ParQtdPeri[0];
            AssignAttri("", false, "A761ParQtdPeri", StringUtil.LTrimStr( (decimal)(A761ParQtdPeri), 4, 0));
            A755ParQtdEdit = T003V3_A755ParQtdEdit[0];
            A759ParQtdLoca = T003V3_A759ParQtdLoca[0];
            A754ParQtdDocu = T003V3_A754ParQtdDocu[0];
            A760ParQtdPala = T003V3_A760ParQtdPala[0];
            A762ParQtdRemi = T003V3_A762ParQtdRemi[0];
            A763ParQtdUsua = T003V3_A763ParQtdUsua[0];
            A756ParQtdEmpr = T003V3_A756ParQtdEmpr[0];
            A742ParIndUsbC = T003V3_A742ParIndUsbC[0];
            AssignAttri("", false, "A742ParIndUsbC", A742ParIndUsbC);
            A757ParQtdForn = T003V3_A757ParQtdForn[0];
            A752ParQtdCate = T003V3_A752ParQtdCate[0];
            A747ParNroLayo = T003V3_A747ParNroLayo[0];
            A764ParQtdVias = T003V3_A764ParQtdVias[0];
            A753ParQtdDiaR = T003V3_A753ParQtdDiaR[0];
            AssignAttri("", false, "A753ParQtdDiaR", StringUtil.LTrimStr( (decimal)(A753ParQtdDiaR), 3, 0));
            A741ParIndSaba = T003V3_A741ParIndSaba[0];
            AssignAttri("", false, "A741ParIndSaba", A741ParIndSaba);
            A737ParIndDomi = T003V3_A737ParIndDomi[0];
            AssignAttri("", false, "A737ParIndDomi", A737ParIndDomi);
            A738ParIndFeri = T003V3_A738ParIndFeri[0];
            AssignAttri("", false, "A738ParIndFeri", A738ParIndFeri);
            A726ParEmpIniP = T003V3_A726ParEmpIniP[0];
            AssignAttri("", false, "A726ParEmpIniP", StringUtil.LTrimStr( (decimal)(A726ParEmpIniP), 2, 0));
            A725ParEmpFimP = T003V3_A725ParEmpFimP[0];
            AssignAttri("", false, "A725ParEmpFimP", StringUtil.LTrimStr( (decimal)(A725ParEmpFimP), 2, 0));
            A730ParFotIniP = T003V3_A730ParFotIniP[0];
            AssignAttri("", false, "A730ParFotIniP", StringUtil.LTrimStr( (decimal)(A730ParFotIniP), 2, 0));
            A729ParFotFimP = T003V3_A729ParFotFimP[0];
            AssignAttri("", false, "A729ParFotFimP", StringUtil.LTrimStr( (decimal)(A729ParFotFimP), 2, 0));
            A743ParNomCida = T003V3_A743ParNomCida[0];
            AssignAttri("", false, "A743ParNomCida", A743ParNomCida);
            A744ParNomRepo = T003V3_A744ParNomRepo[0];
            AssignAttri("", false, "A744ParNomRepo", A744ParNomRepo);
            A768ParUltSoli = T003V3_A768ParUltSoli[0];
            A767ParUltPedi = T003V3_A767ParUltPedi[0];
            A765ParTipForm = T003V3_A765ParTipForm[0];
            A716ParCodUnid = T003V3_A716ParCodUnid[0];
            A749ParNroUltA = T003V3_A749ParNroUltA[0];
            A727ParEtcNroU = T003V3_A727ParEtcNroU[0];
            A715ParCampo1L = T003V3_A715ParCampo1L[0];
            A769ParValAltu = T003V3_A769ParValAltu[0];
            AssignAttri("", false, "A769ParValAltu", StringUtil.LTrimStr( (decimal)(A769ParValAltu), 4, 0));
            A770ParValLarg = T003V3_A770ParValLarg[0];
            AssignAttri("", false, "A770ParValLarg", StringUtil.LTrimStr( (decimal)(A770ParValLarg), 4, 0));
            A750ParNroVinc = T003V3_A750ParNroVinc[0];
            A745ParNroCRB = T003V3_A745ParNroCRB[0];
            AssignAttri("", false, "A745ParNroCRB", A745ParNroCRB);
            A723ParDesEndE = T003V3_A723ParDesEndE[0];
            AssignAttri("", false, "A723ParDesEndE", A723ParDesEndE);
            A736ParIndAute = T003V3_A736ParIndAute[0];
            A717ParCodUsua = T003V3_A717ParCodUsua[0];
            A771ParValSenh = T003V3_A771ParValSenh[0];
            AssignAttri("", false, "A771ParValSenh", A771ParValSenh);
            A728ParFoneRes = T003V3_A728ParFoneRes[0];
            AssignAttri("", false, "A728ParFoneRes", A728ParFoneRes);
            A739ParIndLogi = T003V3_A739ParIndLogi[0];
            AssignAttri("", false, "A739ParIndLogi", A739ParIndLogi);
            A731ParInd1 = T003V3_A731ParInd1[0];
            AssignAttri("", false, "A731ParInd1", A731ParInd1);
            A732ParInd2 = T003V3_A732ParInd2[0];
            AssignAttri("", false, "A732ParInd2", A732ParInd2);
            A733ParInd3 = T003V3_A733ParInd3[0];
            AssignAttri("", false, "A733ParInd3", A733ParInd3);
            A751ParQtdAces = T003V3_A751ParQtdAces[0];
            A748ParNroLeit = T003V3_A748ParNroLeit[0];
            AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0));
            A766ParTipVeri = T003V3_A766ParTipVeri[0];
            AssignAttri("", false, "A766ParTipVeri", A766ParTipVeri);
            A734ParInd4 = T003V3_A734ParInd4[0];
            AssignAttri("", false, "A734ParInd4", A734ParInd4);
            A735ParInd5 = T003V3_A735ParInd5[0];
            AssignAttri("", false, "A735ParInd5", A735ParInd5);
            A740ParIndNume = T003V3_A740ParIndNume[0];
            AssignAttri("", false, "A740ParIndNume", A740ParIndNume);
            A718ParDatInic = T003V3_A718ParDatInic[0];
            AssignAttri("", false, "A718ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
            A746ParNroEtbS = T003V3_A746ParNroEtbS[0];
            A758ParQtdLinA = T003V3_A758ParQtdLinA[0];
            A1132ParQtdMinu = T003V3_A1132ParQtdMinu[0];
            AssignAttri("", false, "A1132ParQtdMinu", StringUtil.LTrimStr( (decimal)(A1132ParQtdMinu), 3, 0));
            n1132ParQtdMinu = T003V3_n1132ParQtdMinu[0];
            A1138ParCodTran = T003V3_A1138ParCodTran[0];
            AssignAttri("", false, "A1138ParCodTran", StringUtil.LTrimStr( (decimal)(A1138ParCodTran), 3, 0));
            n1138ParCodTran = T003V3_n1138ParCodTran[0];
            A1139ParCodEmpr = T003V3_A1139ParCodEmpr[0];
            AssignAttri("", false, "A1139ParCodEmpr", StringUtil.LTrimStr( (decimal)(A1139ParCodEmpr), 3, 0));
            n1139ParCodEmpr = T003V3_n1139ParCodEmpr[0];
            A1140ParInd6 = T003V3_A1140ParInd6[0];
            AssignAttri("", false, "A1140ParInd6", A1140ParInd6);
            n1140ParInd6 = T003V3_n1140ParInd6[0];
            A1141ParInd7 = T003V3_A1141ParInd7[0];
            AssignAttri("", false, "A1141ParInd7", A1141ParInd7);
            n1141ParInd7 = T003V3_n1141ParInd7[0];
            A1142ParInd8 = T003V3_A1142ParInd8[0];
            n1142ParInd8 = T003V3_n1142ParInd8[0];
            A1298ParInd10 = T003V3_A1298ParInd10[0];
            AssignAttri("", false, "A1298ParInd10", A1298ParInd10);
            A1299ParInd9 = T003V3_A1299ParInd9[0];
            AssignAttri("", false, "A1299ParInd9", A1299ParInd9);
            A1300ParInd11 = T003V3_A1300ParInd11[0];
            A1301ParNroInfo = T003V3_A1301ParNroInfo[0];
            // O748ParNroLeit and Z3ParCod keep the values as read. btn_enter and btn_delete
            // compare A3ParCod with Z3ParCod to detect a key edited after this read.
            O748ParNroLeit = A748ParNroLeit;
            AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0));
            Z3ParCod = A3ParCod;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // Load3V3 reads the same key again through cursor 2 while Gx_mode is DSP. If AnyError
            // is 1 at this point, the row is treated as not found and its non-key fields are
            // cleared.
            Load3V3( ) ;
            if ( AnyError == 1 )
            {
               RcdFound3 = 0;
               InitializeNonKey3V3( ) ;
            }
            // Restoring from sMode3 undoes the temporary DSP mode, so the INS or UPD set by the
            // caller survives.
            Gx_mode = sMode3;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // The not-found path also runs standaloneModal in DSP mode, but it leaves Z3ParCod and
            // O748ParNroLeit unchanged.
            RcdFound3 = 0;
            InitializeNonKey3V3( ) ;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode3;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed here on both paths; Load3V3 has already closed cursor 2.
         pr_default.close(1);
      }

      /// <summary>
      /// Picks the mode from a key lookup: INS when no row exists for A3ParCod, UPD when one does.
      /// It then loads the record through getByPrimaryKey, which still applies its own test that
      /// the key equals 1.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3V3( ) ;
         if ( RcdFound3 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Scans cursor 4 from the start, reading past rows while they are present and keyed 1.
      /// RcdFound3 becomes 1 and A3ParCod is set only if the row current after that loop is present
      /// and keyed 1; otherwise RcdFound3 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound3 = 0;
         /* Using cursor T003V6 */
         pr_default.execute(4);
         // A status of 101 on the first execute skips the loop, and RcdFound3 stays 0.
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( T003V6_A3ParCod[0] == 1 ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( T003V6_A3ParCod[0] == 1 ) )
            {
               A3ParCod = T003V6_A3ParCod[0];
               AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
               RcdFound3 = 1;
            }
         }
         // Cursor 4 is closed whether or not a row was taken.
         pr_default.close(4);
      }

      /// <summary>
      /// Works like move_next over cursor 5, with the same skip loop and the same key-equals-1 test
      /// before setting A3ParCod and RcdFound3.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound3 = 0;
         /* Using cursor T003V7 */
         pr_default.execute(5);
         // A status of 101 on the first execute skips the loop, and RcdFound3 stays 0.
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( T003V7_A3ParCod[0] == 1 ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( T003V7_A3ParCod[0] == 1 ) )
            {
               A3ParCod = T003V7_A3ParCod[0];
               AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
               RcdFound3 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Handles the confirm action. It sets nKeyPressed to 1 and refreshes RcdFound3 through
      /// GetKey3V3. The path it then takes depends on the mode, on whether the row exists, and on
      /// whether A3ParCod still equals Z3ParCod. AfterTrn runs at the end of every path, and a
      /// second time on the delete path.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey3V3( ) ;
         // In insert mode the row is inserted without looking at RcdFound3. If Insert3V3 leaves
         // AnyError at 1, the focus target is cleared.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtParNomRepo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert3V3( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound3 == 1 )
            {
               // A key edited after the read is put back to Z3ParCod and rejected with
               // GXM_getbeforeupd. Example: after reading key 1, the user types 2 while row 2
               // exists; the key goes back to 1 and AnyError becomes 1.
               if ( A3ParCod != Z3ParCod )
               {
                  A3ParCod = Z3ParCod;
                  AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PARCOD");
                  AnyError = 1;
                  GX_FocusControl = edtParCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtParNomRepo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Any other mode that reaches this point becomes UPD before Update3V3 runs.
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update3V3( ) ;
                  GX_FocusControl = edtParNomRepo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists for the key, and a key different from the one last read is inserted
               // as a new record. Example: after reading key 1, the user types 2 and no row 2
               // exists; the mode becomes INS and Insert3V3 runs.
               if ( A3ParCod != Z3ParCod )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Insert record */
                  GX_FocusControl = edtParNomRepo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert3V3( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key, no row, and UPD mode: GXM_recdeleted is reported, AnyError is set
                  // and nothing is written. In any other mode the row is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PARCOD");
                     AnyError = 1;
                     GX_FocusControl = edtParCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Insert record */
                     GX_FocusControl = edtParNomRepo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert3V3( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path, including after a failed insert or a rejected key.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when A3ParCod still equals Z3ParCod; otherwise the key is restored and
      /// GXM_getbeforedlt is reported. After the attempt, an error leaves the form in UPD mode.
      /// Success reloads through getByPrimaryKey for the current key, which clears the non-key
      /// fields when no row is found.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A3ParCod != Z3ParCod )
         {
            A3ParCod = Z3ParCod;
            AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PARCOD");
            AnyError = 1;
            GX_FocusControl = edtParCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtParNomRepo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         // Open cursors are closed at the end on both the error and the success path.
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the record for the typed key. nKeyPressed becomes 2 and IsConfirmed is reset to 0
      /// and sent to the page. getEqualNoModal then sets INS or UPD and loads the record. A miss
      /// adds GXM_keynfound and sets AnyError.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PARCOD");
            AnyError = 1;
            GX_FocusControl = edtParCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Focus goes to the ParNomRepo control whether or not the key was found, and then
         // standaloneNotModal and standaloneModal run in that order.
         GX_FocusControl = edtParNomRepo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the first record. RcdFound3, as left by ScanStart3V3, chooses between UPD and a
      /// GXM_norectobrow message; the message does not set AnyError. ScanEnd3V3 runs before
      /// getByPrimaryKey loads the row for A3ParCod as it stands.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart3V3( ) ;
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtParNomRepo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd3V3( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves back through move_previous. When RcdFound3 is 0, it adds GXM_norectobrow and leaves
      /// Gx_mode unchanged. getByPrimaryKey still runs for whatever A3ParCod holds, followed by
      /// standaloneNotModal and standaloneModal.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound3 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtParNomRepo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
