/*
 * Detects whether the stored row behind the record being edited was locked or changed since it was
 * loaded, before the edit goes further. In any mode other than insert, it re-reads the row by the
 * key A3ParCod through cursor 0 of pr_default, which fills the T003V2_ arrays. It then compares
 * element 0 of each array with the matching Z-prefixed field, which holds the value the screen
 * started from. A lock status stops at once with a RecordIsLocked message; otherwise the shared
 * Gx_longc flag records whether any field differs. If one does, each differing field is logged
 * with its old and current values, a RecordWasChanged message is queued, and AnyError is set to 1,
 * which is the only signal this void method gives back.
 */
using System;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class timt032 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The comparisons only mean something if the Z fields still hold the values first loaded
		/// for this record. On success the method leaves AnyError untouched, so a value set earlier
		/// is kept.
		/// </summary>
		protected void CheckOptimisticConcurrency3V3( )
		{
			// An insert has no existing row to compare against, so in insert mode the method does
			// nothing and returns with AnyError unchanged.
			if ( ! IsIns( )  )
			{
				/* Using cursor T003V2 */
				pr_default.execute(0, new Object[] {A3ParCod});
				// Status 103 is handled as a lock: no field comparison runs, and the queued
				// message carries the argument "cpt005".
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"cpt005"}), "RecordIsLocked", 1, "");
					// AnyError = 1 is how the failure reaches the code that called this method;
					// the return that follows keeps Gx_longc and every later check from running on
					// a locked row.
					AnyError = 1;
					return  ;
				}
				// Gx_longc is a class field, so a true left over from an earlier call would report
				// a change that never happened; resetting it here makes every run start from
				// false.
				Gx_longc = false;
				// A status of 101 counts as a change on its own, even if no field differs.
				// Example: Z761ParQtdPeri was 5 when the screen loaded and the row now holds 6, so
				// T003V2_A761ParQtdPeri[0] is 6, the inequality holds and Gx_longc becomes true.
				if ( (pr_default.getStatus(0) == 101) || Z761ParQtdPeri != T003V2_A761ParQtdPeri[0] || Z755ParQtdEdit != T003V2_A755ParQtdEdit[0] || Z759ParQtdLoca != T003V2_A759ParQtdLoca[0] || Z754ParQtdDocu != T003V2_A754ParQtdDocu[0] || Z760ParQtdPala != T003V2_A760ParQtdPala[0] )
				{
					Gx_longc = true;
				}
				// && binds tighter than ||, so this reads as (!Gx_longc && first comparison) ||
				// second || third and so on; only the first comparison is skipped once Gx_longc is
				// true. The outcome is still an OR over every field, because each block can only
				// set the flag to true, never back to false. Example: with Gx_longc already true
				// and only ParQtdUsua differing, the condition is true again and the flag stays
				// true.
				if ( ! Gx_longc && ( Z762ParQtdRemi != T003V2_A762ParQtdRemi[0] ) || ( Z763ParQtdUsua != T003V2_A763ParQtdUsua[0] ) || ( Z756ParQtdEmpr != T003V2_A756ParQtdEmpr[0] ) || ( StringUtil.StrCmp(Z742ParIndUsbC, T003V2_A742ParIndUsbC[0]) != 0 ) || ( Z757ParQtdForn != T003V2_A757ParQtdForn[0] ) )
				{
					Gx_longc = true;
				}
				// Same pattern as the previous block. String fields such as ParIndSaba go through
				// StringUtil.StrCmp, where any non-zero result counts as a difference, while
				// numeric fields use plain !=.
				if ( ! Gx_longc && ( Z752ParQtdCate != T003V2_A752ParQtdCate[0] ) || ( Z747ParNroLayo != T003V2_A747ParNroLayo[0] ) || ( Z764ParQtdVias != T003V2_A764ParQtdVias[0] ) || ( Z753ParQtdDiaR != T003V2_A753ParQtdDiaR[0] ) || ( StringUtil.StrCmp(Z741ParIndSaba, T003V2_A741ParIndSaba[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Each block groups up to five fields, and the grouping has no effect on the
				// result. Moving a field between blocks changes nothing, as long as every field is
				// compared somewhere.
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z737ParIndDomi, T003V2_A737ParIndDomi[0]) != 0 ) || ( StringUtil.StrCmp(Z738ParIndFeri, T003V2_A738ParIndFeri[0]) != 0 ) || ( Z726ParEmpIniP != T003V2_A726ParEmpIniP[0] ) || ( Z725ParEmpFimP != T003V2_A725ParEmpFimP[0] ) || ( Z730ParFotIniP != T003V2_A730ParFotIniP[0] ) )
				{
					Gx_longc = true;
				}
				// A new column added to this check needs a comparison here or in a neighbouring
				// block, plus a matching entry in the logging pass below. Without the second, a
				// change to that column would reject the save with nothing in the log naming it.
				if ( ! Gx_longc && ( Z729ParFotFimP != T003V2_A729ParFotFimP[0] ) || ( StringUtil.StrCmp(Z743ParNomCida, T003V2_A743ParNomCida[0]) != 0 ) || ( StringUtil.StrCmp(Z744ParNomRepo, T003V2_A744ParNomRepo[0]) != 0 ) || ( Z768ParUltSoli != T003V2_A768ParUltSoli[0] ) || ( Z767ParUltPedi != T003V2_A767ParUltPedi[0] ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z765ParTipForm, T003V2_A765ParTipForm[0]) != 0 ) || ( Z716ParCodUnid != T003V2_A716ParCodUnid[0] ) || ( Z749ParNroUltA != T003V2_A749ParNroUltA[0] ) || ( Z727ParEtcNroU != T003V2_A727ParEtcNroU[0] ) || ( StringUtil.StrCmp(Z715ParCampo1L, T003V2_A715ParCampo1L[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// No tolerance is applied to ParValAltu or ParValLarg: any inequality, however
				// small, sets the flag and rejects the save.
				if ( ! Gx_longc && ( Z769ParValAltu != T003V2_A769ParValAltu[0] ) || ( Z770ParValLarg != T003V2_A770ParValLarg[0] ) || ( Z750ParNroVinc != T003V2_A750ParNroVinc[0] ) || ( StringUtil.StrCmp(Z745ParNroCRB, T003V2_A745ParNroCRB[0]) != 0 ) || ( StringUtil.StrCmp(Z723ParDesEndE, T003V2_A723ParDesEndE[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// ParValSenh takes part in detection like any other field, but the logging pass
				// below writes only its name.
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z736ParIndAute, T003V2_A736ParIndAute[0]) != 0 ) || ( StringUtil.StrCmp(Z717ParCodUsua, T003V2_A717ParCodUsua[0]) != 0 ) || ( StringUtil.StrCmp(Z771ParValSenh, T003V2_A771ParValSenh[0]) != 0 ) || ( StringUtil.StrCmp(Z728ParFoneRes, T003V2_A728ParFoneRes[0]) != 0 ) || ( StringUtil.StrCmp(Z739ParIndLogi, T003V2_A739ParIndLogi[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z731ParInd1, T003V2_A731ParInd1[0]) != 0 ) || ( StringUtil.StrCmp(Z732ParInd2, T003V2_A732ParInd2[0]) != 0 ) || ( StringUtil.StrCmp(Z733ParInd3, T003V2_A733ParInd3[0]) != 0 ) || ( Z751ParQtdAces != T003V2_A751ParQtdAces[0] ) || ( Z748ParNroLeit != T003V2_A748ParNroLeit[0] ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z766ParTipVeri, T003V2_A766ParTipVeri[0]) != 0 ) || ( StringUtil.StrCmp(Z734ParInd4, T003V2_A734ParInd4[0]) != 0 ) || ( StringUtil.StrCmp(Z735ParInd5, T003V2_A735ParInd5[0]) != 0 ) || ( StringUtil.StrCmp(Z740ParIndNume, T003V2_A740ParIndNume[0]) != 0 ) || ( Z718ParDatInic != T003V2_A718ParDatInic[0] ) )
				{
					Gx_longc = true;
				}
				// Example for this block: with Gx_longc false and only ParCodTran differing, the
				// first term is false and the ParCodTran term is true, so the flag becomes true.
				if ( ! Gx_longc && ( Z746ParNroEtbS != T003V2_A746ParNroEtbS[0] ) || ( Z758ParQtdLinA != T003V2_A758ParQtdLinA[0] ) || ( Z1132ParQtdMinu != T003V2_A1132ParQtdMinu[0] ) || ( Z1138ParCodTran != T003V2_A1138ParCodTran[0] ) || ( Z1139ParCodEmpr != T003V2_A1139ParCodEmpr[0] ) )
				{
					Gx_longc = true;
				}
				// ParInd10 is compared before ParInd9, and the logging pass uses the same order,
				// so log entries line up with this detection pass.
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z1140ParInd6, T003V2_A1140ParInd6[0]) != 0 ) || ( StringUtil.StrCmp(Z1141ParInd7, T003V2_A1141ParInd7[0]) != 0 ) || ( StringUtil.StrCmp(Z1142ParInd8, T003V2_A1142ParInd8[0]) != 0 ) || ( StringUtil.StrCmp(Z1298ParInd10, T003V2_A1298ParInd10[0]) != 0 ) || ( StringUtil.StrCmp(Z1299ParInd9, T003V2_A1299ParInd9[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Last block, with two fields. After it, Gx_longc is true exactly when the status
				// was 101 or at least one compared field differs.
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z1300ParInd11, T003V2_A1300ParInd11[0]) != 0 ) || ( Z1301ParNroInfo != T003V2_A1301ParNroInfo[0] ) )
				{
					Gx_longc = true;
				}
				// When every field matches, nothing is logged and no message is added; the method
				// falls through with AnyError unchanged. When the flag is set, the block below
				// walks the fields again in the detection order and logs only those that differ
				// before rejecting the save.
				if ( Gx_longc )
				{
					// Each check writes a label naming the field, then the loaded value as Old and
					// the value just read as Current. Example: with 5 loaded and 6 now stored, the
					// log gets the ParQtdPeri label, then Old: 5 and Current: 6.
					if ( Z761ParQtdPeri != T003V2_A761ParQtdPeri[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdPeri");
						GXUtil.WriteLogRaw("Old: ",Z761ParQtdPeri);
						GXUtil.WriteLogRaw("Current: ",T003V2_A761ParQtdPeri[0]);
					}
					if ( Z755ParQtdEdit != T003V2_A755ParQtdEdit[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdEdit");
						GXUtil.WriteLogRaw("Old: ",Z755ParQtdEdit);
						GXUtil.WriteLogRaw("Current: ",T003V2_A755ParQtdEdit[0]);
					}
					if ( Z759ParQtdLoca != T003V2_A759ParQtdLoca[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdLoca");
						GXUtil.WriteLogRaw("Old: ",Z759ParQtdLoca);
						GXUtil.WriteLogRaw("Current: ",T003V2_A759ParQtdLoca[0]);
					}
					if ( Z754ParQtdDocu != T003V2_A754ParQtdDocu[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdDocu");
						GXUtil.WriteLogRaw("Old: ",Z754ParQtdDocu);
						GXUtil.WriteLogRaw("Current: ",T003V2_A754ParQtdDocu[0]);
					}
					if ( Z760ParQtdPala != T003V2_A760ParQtdPala[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdPala");
						GXUtil.WriteLogRaw("Old: ",Z760ParQtdPala);
						GXUtil.WriteLogRaw("Current: ",T003V2_A760ParQtdPala[0]);
					}
					if ( Z762ParQtdRemi != T003V2_A762ParQtdRemi[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdRemi");
						GXUtil.WriteLogRaw("Old: ",Z762ParQtdRemi);
						GXUtil.WriteLogRaw("Current: ",T003V2_A762ParQtdRemi[0]);
					}
					if ( Z763ParQtdUsua != T003V2_A763ParQtdUsua[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdUsua");
						GXUtil.WriteLogRaw("Old: ",Z763ParQtdUsua);
						GXUtil.WriteLogRaw("Current: ",T003V2_A763ParQtdUsua[0]);
					}
					if ( Z756ParQtdEmpr != T003V2_A756ParQtdEmpr[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdEmpr");
						GXUtil.WriteLogRaw("Old: ",Z756ParQtdEmpr);
						GXUtil.WriteLogRaw("Current: ",T003V2_A756ParQtdEmpr[0]);
					}
					// String fields use StrCmp here too, so a field is logged under the same test
					// that made it count in the detection pass.
					if ( StringUtil.StrCmp(Z742ParIndUsbC, T003V2_A742ParIndUsbC[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParIndUsbC");
						GXUtil.WriteLogRaw("Old: ",Z742ParIndUsbC);
						GXUtil.WriteLogRaw("Current: ",T003V2_A742ParIndUsbC[0]);
					}
					if ( Z757ParQtdForn != T003V2_A757ParQtdForn[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdForn");
						GXUtil.WriteLogRaw("Old: ",Z757ParQtdForn);
						GXUtil.WriteLogRaw("Current: ",T003V2_A757ParQtdForn[0]);
					}
					if ( Z752ParQtdCate != T003V2_A752ParQtdCate[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdCate");
						GXUtil.WriteLogRaw("Old: ",Z752ParQtdCate);
						GXUtil.WriteLogRaw("Current: ",T003V2_A752ParQtdCate[0]);
					}
					if ( Z747ParNroLayo != T003V2_A747ParNroLayo[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNroLayo");
						GXUtil.WriteLogRaw("Old: ",Z747ParNroLayo);
						GXUtil.WriteLogRaw("Current: ",T003V2_A747ParNroLayo[0]);
					}
					if ( Z764ParQtdVias != T003V2_A764ParQtdVias[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdVias");
						GXUtil.WriteLogRaw("Old: ",Z764ParQtdVias);
						GXUtil.WriteLogRaw("Current: ",T003V2_A764ParQtdVias[0]);
					}
					if ( Z753ParQtdDiaR != T003V2_A753ParQtdDiaR[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdDiaR");
						GXUtil.WriteLogRaw("Old: ",Z753ParQtdDiaR);
						GXUtil.WriteLogRaw("Current: ",T003V2_A753ParQtdDiaR[0]);
					}
					if ( StringUtil.StrCmp(Z741ParIndSaba, T003V2_A741ParIndSaba[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParIndSaba");
						GXUtil.WriteLogRaw("Old: ",Z741ParIndSaba);
						GXUtil.WriteLogRaw("Current: ",T003V2_A741ParIndSaba[0]);
					}
					if ( StringUtil.StrCmp(Z737ParIndDomi, T003V2_A737ParIndDomi[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParIndDomi");
						GXUtil.WriteLogRaw("Old: ",Z737ParIndDomi);
						GXUtil.WriteLogRaw("Current: ",T003V2_A737ParIndDomi[0]);
					}
					if ( StringUtil.StrCmp(Z738ParIndFeri, T003V2_A738ParIndFeri[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParIndFeri");
						GXUtil.WriteLogRaw("Old: ",Z738ParIndFeri);
						GXUtil.WriteLogRaw("Current: ",T003V2_A738ParIndFeri[0]);
					}
					if ( Z726ParEmpIniP != T003V2_A726ParEmpIniP[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParEmpIniP");
						GXUtil.WriteLogRaw("Old: ",Z726ParEmpIniP);
						GXUtil.WriteLogRaw("Current: ",T003V2_A726ParEmpIniP[0]);
					}
					if ( Z725ParEmpFimP != T003V2_A725ParEmpFimP[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParEmpFimP");
						GXUtil.WriteLogRaw("Old: ",Z725ParEmpFimP);
						GXUtil.WriteLogRaw("Current: ",T003V2_A725ParEmpFimP[0]);
					}
					if ( Z730ParFotIniP != T003V2_A730ParFotIniP[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParFotIniP");
						GXUtil.WriteLogRaw("Old: ",Z730ParFotIniP);
						GXUtil.WriteLogRaw("Current: ",T003V2_A730ParFotIniP[0]);
					}
					if ( Z729ParFotFimP != T003V2_A729ParFotFimP[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParFotFimP");
						GXUtil.WriteLogRaw("Old: ",Z729ParFotFimP);
						GXUtil.WriteLogRaw("Current: ",T003V2_A729ParFotFimP[0]);
					}
					if ( StringUtil.StrCmp(Z743ParNomCida, T003V2_A743ParNomCida[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNomCida");
						GXUtil.WriteLogRaw("Old: ",Z743ParNomCida);
						GXUtil.WriteLogRaw("Current: ",T003V2_A743ParNomCida[0]);
					}
					if ( StringUtil.StrCmp(Z744ParNomRepo, T003V2_A744ParNomRepo[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNomRepo");
						GXUtil.WriteLogRaw("Old: ",Z744ParNomRepo);
						GXUtil.WriteLogRaw("Current: ",T003V2_A744ParNomRepo[0]);
					}
					if ( Z768ParUltSoli != T003V2_A768ParUltSoli[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParUltSoli");
						GXUtil.WriteLogRaw("Old: ",Z768ParUltSoli);
						GXUtil.WriteLogRaw("Current: ",T003V2_A768ParUltSoli[0]);
					}
					if ( Z767ParUltPedi != T003V2_A767ParUltPedi[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParUltPedi");
						GXUtil.WriteLogRaw("Old: ",Z767ParUltPedi);
						GXUtil.WriteLogRaw("Current: ",T003V2_A767ParUltPedi[0]);
					}
					if ( StringUtil.StrCmp(Z765ParTipForm, T003V2_A765ParTipForm[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParTipForm");
						GXUtil.WriteLogRaw("Old: ",Z765ParTipForm);
						GXUtil.WriteLogRaw("Current: ",T003V2_A765ParTipForm[0]);
					}
					if ( Z716ParCodUnid != T003V2_A716ParCodUnid[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParCodUnid");
						GXUtil.WriteLogRaw("Old: ",Z716ParCodUnid);
						GXUtil.WriteLogRaw("Current: ",T003V2_A716ParCodUnid[0]);
					}
					if ( Z749ParNroUltA != T003V2_A749ParNroUltA[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNroUltA");
						GXUtil.WriteLogRaw("Old: ",Z749ParNroUltA);
						GXUtil.WriteLogRaw("Current: ",T003V2_A749ParNroUltA[0]);
					}
					if ( Z727ParEtcNroU != T003V2_A727ParEtcNroU[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParEtcNroU");
						GXUtil.WriteLogRaw("Old: ",Z727ParEtcNroU);
						GXUtil.WriteLogRaw("Current: ",T003V2_A727ParEtcNroU[0]);
					}
					if ( StringUtil.StrCmp(Z715ParCampo1L, T003V2_A715ParCampo1L[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParCampo1L");
						GXUtil.WriteLogRaw("Old: ",Z715ParCampo1L);
						GXUtil.WriteLogRaw("Current: ",T003V2_A715ParCampo1L[0]);
					}
					if ( Z769ParValAltu != T003V2_A769ParValAltu[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParValAltu");
						GXUtil.WriteLogRaw("Old: ",Z769ParValAltu);
						GXUtil.WriteLogRaw("Current: ",T003V2_A769ParValAltu[0]);
					}
					if ( Z770ParValLarg != T003V2_A770ParValLarg[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParValLarg");
						GXUtil.WriteLogRaw("Old: ",Z770ParValLarg);
						GXUtil.WriteLogRaw("Current: ",T003V2_A770ParValLarg[0]);
					}
					if ( Z750ParNroVinc != T003V2_A750ParNroVinc[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNroVinc");
						GXUtil.WriteLogRaw("Old: ",Z750ParNroVinc);
						GXUtil.WriteLogRaw("Current: ",T003V2_A750ParNroVinc[0]);
					}
					if ( StringUtil.StrCmp(Z745ParNroCRB, T003V2_A745ParNroCRB[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNroCRB");
						GXUtil.WriteLogRaw("Old: ",Z745ParNroCRB);
						GXUtil.WriteLogRaw("Current: ",T003V2_A745ParNroCRB[0]);
					}
					if ( StringUtil.StrCmp(Z723ParDesEndE, T003V2_A723ParDesEndE[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParDesEndE");
						GXUtil.WriteLogRaw("Old: ",Z723ParDesEndE);
						GXUtil.WriteLogRaw("Current: ",T003V2_A723ParDesEndE[0]);
					}
					if ( StringUtil.StrCmp(Z736ParIndAute, T003V2_A736ParIndAute[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParIndAute");
						GXUtil.WriteLogRaw("Old: ",Z736ParIndAute);
						GXUtil.WriteLogRaw("Current: ",T003V2_A736ParIndAute[0]);
					}
					if ( StringUtil.StrCmp(Z717ParCodUsua, T003V2_A717ParCodUsua[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParCodUsua");
						GXUtil.WriteLogRaw("Old: ",Z717ParCodUsua);
						GXUtil.WriteLogRaw("Current: ",T003V2_A717ParCodUsua[0]);
					}
					// For ParValSenh only the field name is logged; neither the old nor the
					// current value is written.
					if ( StringUtil.StrCmp(Z771ParValSenh, T003V2_A771ParValSenh[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParValSenh");
					}
					if ( StringUtil.StrCmp(Z728ParFoneRes, T003V2_A728ParFoneRes[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParFoneRes");
						GXUtil.WriteLogRaw("Old: ",Z728ParFoneRes);
						GXUtil.WriteLogRaw("Current: ",T003V2_A728ParFoneRes[0]);
					}
					if ( StringUtil.StrCmp(Z739ParIndLogi, T003V2_A739ParIndLogi[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParIndLogi");
						GXUtil.WriteLogRaw("Old: ",Z739ParIndLogi);
						GXUtil.WriteLogRaw("Current: ",T003V2_A739ParIndLogi[0]);
					}
					if ( StringUtil.StrCmp(Z731ParInd1, T003V2_A731ParInd1[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd1");
						GXUtil.WriteLogRaw("Old: ",Z731ParInd1);
						GXUtil.WriteLogRaw("Current: ",T003V2_A731ParInd1[0]);
					}
					if ( StringUtil.StrCmp(Z732ParInd2, T003V2_A732ParInd2[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd2");
						GXUtil.WriteLogRaw("Old: ",Z732ParInd2);
						GXUtil.WriteLogRaw("Current: ",T003V2_A732ParInd2[0]);
					}
					if ( StringUtil.StrCmp(Z733ParInd3, T003V2_A733ParInd3[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd3");
						GXUtil.WriteLogRaw("Old: ",Z733ParInd3);
						GXUtil.WriteLogRaw("Current: ",T003V2_A733ParInd3[0]);
					}
					if ( Z751ParQtdAces != T003V2_A751ParQtdAces[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdAces");
						GXUtil.WriteLogRaw("Old: ",Z751ParQtdAces);
						GXUtil.WriteLogRaw("Current: ",T003V2_A751ParQtdAces[0]);
					}
					if ( Z748ParNroLeit != T003V2_A748ParNroLeit[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNroLeit");
						GXUtil.WriteLogRaw("Old: ",Z748ParNroLeit);
						GXUtil.WriteLogRaw("Current: ",T003V2_A748ParNroLeit[0]);
					}
					if ( StringUtil.StrCmp(Z766ParTipVeri, T003V2_A766ParTipVeri[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParTipVeri");
						GXUtil.WriteLogRaw("Old: ",Z766ParTipVeri);
						GXUtil.WriteLogRaw("Current: ",T003V2_A766ParTipVeri[0]);
					}
					if ( StringUtil.StrCmp(Z734ParInd4, T003V2_A734ParInd4[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd4");
						GXUtil.WriteLogRaw("Old: ",Z734ParInd4);
						GXUtil.WriteLogRaw("Current: ",T003V2_A734ParInd4[0]);
					}
					if ( StringUtil.StrCmp(Z735ParInd5, T003V2_A735ParInd5[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd5");
						GXUtil.WriteLogRaw("Old: ",Z735ParInd5);
						GXUtil.WriteLogRaw("Current: ",T003V2_A735ParInd5[0]);
					}
					if ( StringUtil.StrCmp(Z740ParIndNume, T003V2_A740ParIndNume[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParIndNume");
						GXUtil.WriteLogRaw("Old: ",Z740ParIndNume);
						GXUtil.WriteLogRaw("Current: ",T003V2_A740ParIndNume[0]);
					}
					// ParDatInic goes through the same WriteLogRaw calls as the numeric and string
					// fields, so how its value appears in the log depends on that method.
					if ( Z718ParDatInic != T003V2_A718ParDatInic[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParDatInic");
						GXUtil.WriteLogRaw("Old: ",Z718ParDatInic);
						GXUtil.WriteLogRaw("Current: ",T003V2_A718ParDatInic[0]);
					}
					if ( Z746ParNroEtbS != T003V2_A746ParNroEtbS[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNroEtbS");
						GXUtil.WriteLogRaw("Old: ",Z746ParNroEtbS);
						GXUtil.WriteLogRaw("Current: ",T003V2_A746ParNroEtbS[0]);
					}
					if ( Z758ParQtdLinA != T003V2_A758ParQtdLinA[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdLinA");
						GXUtil.WriteLogRaw("Old: ",Z758ParQtdLinA);
						GXUtil.WriteLogRaw("Current: ",T003V2_A758ParQtdLinA[0]);
					}
					if ( Z1132ParQtdMinu != T003V2_A1132ParQtdMinu[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParQtdMinu");
						GXUtil.WriteLogRaw("Old: ",Z1132ParQtdMinu);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1132ParQtdMinu[0]);
					}
					if ( Z1138ParCodTran != T003V2_A1138ParCodTran[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParCodTran");
						GXUtil.WriteLogRaw("Old: ",Z1138ParCodTran);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1138ParCodTran[0]);
					}
					if ( Z1139ParCodEmpr != T003V2_A1139ParCodEmpr[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParCodEmpr");
						GXUtil.WriteLogRaw("Old: ",Z1139ParCodEmpr);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1139ParCodEmpr[0]);
					}
					// ParInd6 to ParInd11 are checked one by one, so several differing indicators
					// produce several log entries before the single message below.
					if ( StringUtil.StrCmp(Z1140ParInd6, T003V2_A1140ParInd6[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd6");
						GXUtil.WriteLogRaw("Old: ",Z1140ParInd6);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1140ParInd6[0]);
					}
					if ( StringUtil.StrCmp(Z1141ParInd7, T003V2_A1141ParInd7[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd7");
						GXUtil.WriteLogRaw("Old: ",Z1141ParInd7);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1141ParInd7[0]);
					}
					if ( StringUtil.StrCmp(Z1142ParInd8, T003V2_A1142ParInd8[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd8");
						GXUtil.WriteLogRaw("Old: ",Z1142ParInd8);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1142ParInd8[0]);
					}
					if ( StringUtil.StrCmp(Z1298ParInd10, T003V2_A1298ParInd10[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd10");
						GXUtil.WriteLogRaw("Old: ",Z1298ParInd10);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1298ParInd10[0]);
					}
					if ( StringUtil.StrCmp(Z1299ParInd9, T003V2_A1299ParInd9[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd9");
						GXUtil.WriteLogRaw("Old: ",Z1299ParInd9);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1299ParInd9[0]);
					}
					if ( StringUtil.StrCmp(Z1300ParInd11, T003V2_A1300ParInd11[0]) != 0 )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParInd11");
						GXUtil.WriteLogRaw("Old: ",Z1300ParInd11);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1300ParInd11[0]);
					}
					// This is the last per-field check. If the flag came only from status 101,
					// these checks may log nothing at all, and the message below is still queued.
					if ( Z1301ParNroInfo != T003V2_A1301ParNroInfo[0] )
					{
						GXUtil.WriteLog("timt032:[seudo value changed for attri]"+"ParNroInfo");
						GXUtil.WriteLogRaw("Old: ",Z1301ParNroInfo);
						GXUtil.WriteLogRaw("Current: ",T003V2_A1301ParNroInfo[0]);
					}
					// A single RecordWasChanged message is queued however many fields differ,
					// using the same "cpt005" argument as the lock message.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"cpt005"}), "RecordWasChanged", 1, "");
					// As in the lock case, AnyError = 1 carries the rejection back to the caller,
					// and the return ends the method here.
					AnyError = 1;
					return  ;
				}
			}
		}
	}
}
