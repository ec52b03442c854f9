/*
 * Inserts, updates and deletes one row of table T0008, identified by A5DocNro, running the same
 * staged pipeline for each. Each stage runs validation and confirmation hooks, then an
 * optimistic-concurrency check, then a single write cursor, and finally posts a status message.
 * All steps share the AnyError flag: every step checks it and is skipped once an earlier step has
 * set it to 1. The concurrency check re-reads the stored row and compares every column with the
 * handler's Z-prefixed copies. If any column differs, the write is refused. Each write is followed
 * by marking T0008 as updated in the smart cache, and Gx_mode decides which screen state follows
 * the operation.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.Common;
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class tabt051 : GXHttpHandler, IRequiresSessionState {
		protected void CheckOptimisticConcurrency135( )
		{
			// In insert mode (IsIns()) there is no stored row to compare against, so the check is
			// skipped; Insert135 still calls this method.
			if ( ! IsIns( ) )
			{
				/* Using cursor T00132 */
				pr_default.execute(0, new Object[] {A5DocNro});
				// Status 103 is reported as a locked record. In that case no column comparison is
				// made.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0008"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the result across six grouped conditions. Once it is true,
					// each later group short-circuits on it. A status of 101 (no row found) counts
					// as a change in the first group, just like a differing column.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z13DocCodAssu, T00132_A13DocCodAssu[0]) != 0 ) || ( StringUtil.StrCmp(Z14DocCodAuto, T00132_A14DocCodAuto[0]) != 0 ) || ( StringUtil.StrCmp(Z509DocNomL1Au, T00132_A509DocNomL1Au[0]) != 0 ) || ( StringUtil.StrCmp(Z508DocNomCong, T00132_A508DocNomCong[0]) != 0 ) || ( StringUtil.StrCmp(Z11DocNomAuto, T00132_A11DocNomAuto[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z500DocDesL1Ti, T00132_A500DocDesL1Ti[0]) != 0 ) || ( StringUtil.StrCmp(Z498DocDesEqui, T00132_A498DocDesEqui[0]) != 0 ) || ( StringUtil.StrCmp(Z12DocDesTitu, T00132_A12DocDesTitu[0]) != 0 ) || ( StringUtil.StrCmp(Z497DocDesEdic, T00132_A497DocDesEdic[0]) != 0 ) || ( StringUtil.StrCmp(Z501DocDesLoca, T00132_A501DocDesLoca[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z503DocDesPagi, T00132_A503DocDesPagi[0]) != 0 ) || ( StringUtil.StrCmp(Z513DocNroVolu, T00132_A513DocNroVolu[0]) != 0 ) || ( StringUtil.StrCmp(Z511DocNroPubl, T00132_A511DocNroPubl[0]) != 0 ) || ( Z10DocDatInse != T00132_A10DocDatInse[0] ) || ( Z516DocQtdVolu != T00132_A516DocQtdVolu[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z499DocDesISBN, T00132_A499DocDesISBN[0]) != 0 ) || ( StringUtil.StrCmp(Z495DocDesBibl, T00132_A495DocDesBibl[0]) != 0 ) || ( StringUtil.StrCmp(Z507DocNomApli, T00132_A507DocNomApli[0]) != 0 ) || ( StringUtil.StrCmp(Z504DocDesPubl, T00132_A504DocDesPubl[0]) != 0 ) || ( Z493DocAnoEdic != T00132_A493DocAnoEdic[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z496DocDesCole, T00132_A496DocDesCole[0]) != 0 ) || ( StringUtil.StrCmp(Z494DocAnoPubl, T00132_A494DocAnoPubl[0]) != 0 ) || ( StringUtil.StrCmp(Z510DocNomSecA, T00132_A510DocNomSecA[0]) != 0 ) || ( StringUtil.StrCmp(Z505DocDesSecT, T00132_A505DocDesSecT[0]) != 0 ) || ( StringUtil.StrCmp(Z502DocDesNotG, T00132_A502DocDesNotG[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z517DocTipClas, T00132_A517DocTipClas[0]) != 0 ) || ( StringUtil.StrCmp(Z518DocTipRegi, T00132_A518DocTipRegi[0]) != 0 ) || ( StringUtil.StrCmp(Z1TidCod, T00132_A1TidCod[0]) != 0 ) || ( StringUtil.StrCmp(Z2IdiCod, T00132_A2IdiCod[0]) != 0 ) || ( Z9PerNro != T00132_A9PerNro[0] ) )
					{
						Gx_longc = true;
					}
					// Any of the three numeric columns here, or any earlier difference, leads to
					// the change report. If nothing differs, the method returns with AnyError
					// untouched.
					if ( Gx_longc || ( Z7AcoNro != T00132_A7AcoNro[0] ) || ( Z8SacNro != T00132_A8SacNro[0] ) || ( Z1319RpiNroSequ != T00132_A1319RpiNroSequ[0] ) )
					{
						// Each differing column is logged separately with its Z value and the
						// value just read. A maintainer can therefore see which fields diverged
						// before the generic message is shown.
						if ( StringUtil.StrCmp(Z13DocCodAssu, T00132_A13DocCodAssu[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocCodAssu");
							GXUtil.WriteLogRaw("Old: ",Z13DocCodAssu);
							GXUtil.WriteLogRaw("Current: ",T00132_A13DocCodAssu[0]);
						}
						if ( StringUtil.StrCmp(Z14DocCodAuto, T00132_A14DocCodAuto[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocCodAuto");
							GXUtil.WriteLogRaw("Old: ",Z14DocCodAuto);
							GXUtil.WriteLogRaw("Current: ",T00132_A14DocCodAuto[0]);
						}
						if ( StringUtil.StrCmp(Z509DocNomL1Au, T00132_A509DocNomL1Au[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocNomL1Au");
							GXUtil.WriteLogRaw("Old: ",Z509DocNomL1Au);
							GXUtil.WriteLogRaw("Current: ",T00132_A509DocNomL1Au[0]);
						}
						if ( StringUtil.StrCmp(Z508DocNomCong, T00132_A508DocNomCong[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocNomCong");
							GXUtil.WriteLogRaw("Old: ",Z508DocNomCong);
							GXUtil.WriteLogRaw("Current: ",T00132_A508DocNomCong[0]);
						}
						if ( StringUtil.StrCmp(Z11DocNomAuto, T00132_A11DocNomAuto[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocNomAuto");
							GXUtil.WriteLogRaw("Old: ",Z11DocNomAuto);
							GXUtil.WriteLogRaw("Current: ",T00132_A11DocNomAuto[0]);
						}
						if ( StringUtil.StrCmp(Z500DocDesL1Ti, T00132_A500DocDesL1Ti[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesL1Ti");
							GXUtil.WriteLogRaw("Old: ",Z500DocDesL1Ti);
							GXUtil.WriteLogRaw("Current: ",T00132_A500DocDesL1Ti[0]);
						}
						if ( StringUtil.StrCmp(Z498DocDesEqui, T00132_A498DocDesEqui[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesEqui");
							GXUtil.WriteLogRaw("Old: ",Z498DocDesEqui);
							GXUtil.WriteLogRaw("Current: ",T00132_A498DocDesEqui[0]);
						}
						if ( StringUtil.StrCmp(Z12DocDesTitu, T00132_A12DocDesTitu[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesTitu");
							GXUtil.WriteLogRaw("Old: ",Z12DocDesTitu);
							GXUtil.WriteLogRaw("Current: ",T00132_A12DocDesTitu[0]);
						}
						if ( StringUtil.StrCmp(Z497DocDesEdic, T00132_A497DocDesEdic[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesEdic");
							GXUtil.WriteLogRaw("Old: ",Z497DocDesEdic);
							GXUtil.WriteLogRaw("Current: ",T00132_A497DocDesEdic[0]);
						}
						if ( StringUtil.StrCmp(Z501DocDesLoca, T00132_A501DocDesLoca[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesLoca");
							GXUtil.WriteLogRaw("Old: ",Z501DocDesLoca);
							GXUtil.WriteLogRaw("Current: ",T00132_A501DocDesLoca[0]);
						}
						if ( StringUtil.StrCmp(Z503DocDesPagi, T00132_A503DocDesPagi[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesPagi");
							GXUtil.WriteLogRaw("Old: ",Z503DocDesPagi);
							GXUtil.WriteLogRaw("Current: ",T00132_A503DocDesPagi[0]);
						}
						if ( StringUtil.StrCmp(Z513DocNroVolu, T00132_A513DocNroVolu[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocNroVolu");
							GXUtil.WriteLogRaw("Old: ",Z513DocNroVolu);
							GXUtil.WriteLogRaw("Current: ",T00132_A513DocNroVolu[0]);
						}
						if ( StringUtil.StrCmp(Z511DocNroPubl, T00132_A511DocNroPubl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocNroPubl");
							GXUtil.WriteLogRaw("Old: ",Z511DocNroPubl);
							GXUtil.WriteLogRaw("Current: ",T00132_A511DocNroPubl[0]);
						}
						// Dates and numeric columns are compared with != rather than
						// StringUtil.StrCmp. Keep this split when adding columns to the checks
						// above.
						if ( Z10DocDatInse != T00132_A10DocDatInse[0] )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDatInse");
							GXUtil.WriteLogRaw("Old: ",Z10DocDatInse);
							GXUtil.WriteLogRaw("Current: ",T00132_A10DocDatInse[0]);
						}
						if ( Z516DocQtdVolu != T00132_A516DocQtdVolu[0] )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocQtdVolu");
							GXUtil.WriteLogRaw("Old: ",Z516DocQtdVolu);
							GXUtil.WriteLogRaw("Current: ",T00132_A516DocQtdVolu[0]);
						}
						if ( StringUtil.StrCmp(Z499DocDesISBN, T00132_A499DocDesISBN[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesISBN");
							GXUtil.WriteLogRaw("Old: ",Z499DocDesISBN);
							GXUtil.WriteLogRaw("Current: ",T00132_A499DocDesISBN[0]);
						}
						if ( StringUtil.StrCmp(Z495DocDesBibl, T00132_A495DocDesBibl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesBibl");
							GXUtil.WriteLogRaw("Old: ",Z495DocDesBibl);
							GXUtil.WriteLogRaw("Current: ",T00132_A495DocDesBibl[0]);
						}
						if ( StringUtil.StrCmp(Z507DocNomApli, T00132_A507DocNomApli[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocNomApli");
							GXUtil.WriteLogRaw("Old: ",Z507DocNomApli);
							GXUtil.WriteLogRaw("Current: ",T00132_A507DocNomApli[0]);
						}
						if ( StringUtil.StrCmp(Z504DocDesPubl, T00132_A504DocDesPubl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesPubl");
							GXUtil.WriteLogRaw("Old: ",Z504DocDesPubl);
							GXUtil.WriteLogRaw("Current: ",T00132_A504DocDesPubl[0]);
						}
						if ( Z493DocAnoEdic != T00132_A493DocAnoEdic[0] )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocAnoEdic");
							GXUtil.WriteLogRaw("Old: ",Z493DocAnoEdic);
							GXUtil.WriteLogRaw("Current: ",T00132_A493DocAnoEdic[0]);
						}
						if ( StringUtil.StrCmp(Z496DocDesCole, T00132_A496DocDesCole[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesCole");
							GXUtil.WriteLogRaw("Old: ",Z496DocDesCole);
							GXUtil.WriteLogRaw("Current: ",T00132_A496DocDesCole[0]);
						}
						if ( StringUtil.StrCmp(Z494DocAnoPubl, T00132_A494DocAnoPubl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocAnoPubl");
							GXUtil.WriteLogRaw("Old: ",Z494DocAnoPubl);
							GXUtil.WriteLogRaw("Current: ",T00132_A494DocAnoPubl[0]);
						}
						if ( StringUtil.StrCmp(Z510DocNomSecA, T00132_A510DocNomSecA[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocNomSecA");
							GXUtil.WriteLogRaw("Old: ",Z510DocNomSecA);
							GXUtil.WriteLogRaw("Current: ",T00132_A510DocNomSecA[0]);
						}
						if ( StringUtil.StrCmp(Z505DocDesSecT, T00132_A505DocDesSecT[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesSecT");
							GXUtil.WriteLogRaw("Old: ",Z505DocDesSecT);
							GXUtil.WriteLogRaw("Current: ",T00132_A505DocDesSecT[0]);
						}
						if ( StringUtil.StrCmp(Z502DocDesNotG, T00132_A502DocDesNotG[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocDesNotG");
							GXUtil.WriteLogRaw("Old: ",Z502DocDesNotG);
							GXUtil.WriteLogRaw("Current: ",T00132_A502DocDesNotG[0]);
						}
						if ( StringUtil.StrCmp(Z517DocTipClas, T00132_A517DocTipClas[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocTipClas");
							GXUtil.WriteLogRaw("Old: ",Z517DocTipClas);
							GXUtil.WriteLogRaw("Current: ",T00132_A517DocTipClas[0]);
						}
						if ( StringUtil.StrCmp(Z518DocTipRegi, T00132_A518DocTipRegi[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"DocTipRegi");
							GXUtil.WriteLogRaw("Old: ",Z518DocTipRegi);
							GXUtil.WriteLogRaw("Current: ",T00132_A518DocTipRegi[0]);
						}
						if ( StringUtil.StrCmp(Z1TidCod, T00132_A1TidCod[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"TidCod");
							GXUtil.WriteLogRaw("Old: ",Z1TidCod);
							GXUtil.WriteLogRaw("Current: ",T00132_A1TidCod[0]);
						}
						if ( StringUtil.StrCmp(Z2IdiCod, T00132_A2IdiCod[0]) != 0 )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"IdiCod");
							GXUtil.WriteLogRaw("Old: ",Z2IdiCod);
							GXUtil.WriteLogRaw("Current: ",T00132_A2IdiCod[0]);
						}
						// The numeric columns PerNro, AcoNro, SacNro and RpiNroSequ are compared
						// by value only. Their null flags (the n-prefixed fields passed to the
						// write cursors) take no part in this check.
						if ( Z9PerNro != T00132_A9PerNro[0] )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"PerNro");
							GXUtil.WriteLogRaw("Old: ",Z9PerNro);
							GXUtil.WriteLogRaw("Current: ",T00132_A9PerNro[0]);
						}
						if ( Z7AcoNro != T00132_A7AcoNro[0] )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"AcoNro");
							GXUtil.WriteLogRaw("Old: ",Z7AcoNro);
							GXUtil.WriteLogRaw("Current: ",T00132_A7AcoNro[0]);
						}
						if ( Z8SacNro != T00132_A8SacNro[0] )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"SacNro");
							GXUtil.WriteLogRaw("Old: ",Z8SacNro);
							GXUtil.WriteLogRaw("Current: ",T00132_A8SacNro[0]);
						}
						if ( Z1319RpiNroSequ != T00132_A1319RpiNroSequ[0] )
						{
							GXUtil.WriteLog("tabt051:[seudo value changed for attri]"+"RpiNroSequ");
							GXUtil.WriteLogRaw("Old: ",Z1319RpiNroSequ);
							GXUtil.WriteLogRaw("Current: ",T00132_A1319RpiNroSequ[0]);
						}
						// The row changed since it was read, so the write is refused. AnyError is
						// set, and the early return keeps the caller from reaching its write
						// cursor.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0008"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						/* Check if conditions changed and return from routine */
						return  ;
					}
					/* Optimistic lock success using client timestamp - No BC changed */
				}
			}
		}

		protected void Insert135( )
		{
			// The order is validation hook, then extended-table checks, then the concurrency
			// check, then the confirm and before-insert hooks. Each runs only if every earlier
			// step left AnyError at 0.
			BeforeValidate135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable135( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM135(0) runs on the insert path just before the concurrency check. Update135
				// does not call it.
				ZM135( 0) ;
				CheckOptimisticConcurrency135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm135( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert135( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T00133 */
							pr_default.execute(16, new Object[] {A5DocNro, A13DocCodAssu, A14DocCodAuto, A509DocNomL1Au, A508DocNomCong, A11DocNomAuto, A500DocDesL1Ti, A498DocDesEqui, A12DocDesTitu, A497DocDesEdic, A501DocDesLoca, A503DocDesPagi, A513DocNroVolu, A511DocNroPubl, A10DocDatInse, A516DocQtdVolu, A499DocDesISBN, A495DocDesBibl, A507DocNomApli, A504DocDesPubl, A493DocAnoEdic, A496DocDesCole, A494DocAnoPubl, A510DocNomSecA, A505DocDesSecT, A502DocDesNotG, A517DocTipClas, A518DocTipRegi, A1TidCod, n2IdiCod, A2IdiCod, n9PerNro, A9PerNro, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, n1319RpiNroSequ, A1319RpiNroSequ});
							// Cursor 16 takes A5DocNro first, then every column. Each nullable
							// column is preceded by its n-prefixed null flag. Its status is read
							// after closing it.
							pr_default.close(16);
							// T0008 is marked updated in the smart cache even when the insert went
							// on to fail with a duplicate key.
							dsDefault.SmartCacheProvider.SetUpdated("T0008");
							// Insert status 1 is reported as a duplicate primary key. With any
							// other status the success message is posted.
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption130( ) ;
								}
							}
						}
						else
						{
							// This message is reached when BeforeInsert135 has set AnyError. The
							// extra generic message is added on top of whatever the hook already
							// posted.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check or the confirm hook fails, Load135 runs instead
					// of the write.
					Load135( ) ;
				}
				// EndLevel135 runs whenever validation passed, whether the write succeeded or not.
				EndLevel135( ) ;
			}
			// Extended-table cursors are closed on every path, including when validation failed
			// before they could be used.
			CloseExtendedTableCursors135( ) ;
		}

		/// <summary>
		/// Update135 follows the same staged pipeline as Insert135, but without ZM135. It writes
		/// through cursor 17 and, after success, reloads the row.
		/// </summary>
		protected void Update135( )
		{
			BeforeValidate135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable135( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Optimistic locking validation at Level 2 start */
				CheckOptimisticConcurrency135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm135( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate135( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T00134 */
							pr_default.execute(17, new Object[] {A13DocCodAssu, A14DocCodAuto, A509DocNomL1Au, A508DocNomCong, A11DocNomAuto, A500DocDesL1Ti, A498DocDesEqui, A12DocDesTitu, A497DocDesEdic, A501DocDesLoca, A503DocDesPagi, A513DocNroVolu, A511DocNroPubl, A10DocDatInse, A516DocQtdVolu, A499DocDesISBN, A495DocDesBibl, A507DocNomApli, A504DocDesPubl, A493DocAnoEdic, A496DocDesCole, A494DocAnoPubl, A510DocNomSecA, A505DocDesSecT, A502DocDesNotG, A517DocTipClas, A518DocTipRegi, A1TidCod, n2IdiCod, A2IdiCod, n9PerNro, A9PerNro, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, n1319RpiNroSequ, A1319RpiNroSequ, A5DocNro});
							// Cursor 17 receives all columns first and A5DocNro last, so the key
							// selects the row being updated. The parameter order must match the
							// cursor's definition.
							pr_default.close(17);
							dsDefault.SmartCacheProvider.SetUpdated("T0008");
							// Status 103 means the row was locked at write time. AnyError is set,
							// yet DeferredUpdate135 still runs.
							if ( (pr_default.getStatus(17) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0008"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate135( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful update, the row is reloaded by key so the
									// screen shows the stored values.
									getByPrimaryKey();
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption130( ) ;
								}
							}
							else
							{
								// This branch also runs after a lock (status 103). The locked
								// message is then followed by this generic message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel135( ) ;
			}
			CloseExtendedTableCursors135( ) ;
		}

		/// <summary>
		/// Update135 calls this hook right after the update cursor. With an empty body, nothing
		/// happens between the write and the success check.
		/// </summary>
		protected void DeferredUpdate135( )
		{
		}

		protected void delete( )
		{
			// The mode is set to DLT before any hook runs, so validation and confirmation see the
			// delete mode. The change is also published through AssignAttri.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate135( ) ;
			if ( AnyError == 0 )
			{
				// Delete skips CheckExtendedTable135 and goes straight from validation to the
				// concurrency check.
				CheckOptimisticConcurrency135( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls135 and AfterConfirm135 both run before the AnyError check
				// below. An error from either one stops the delete.
				OnDeleteControls135( ) ;
				AfterConfirm135( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete135( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T00135 */
						pr_default.execute(18, new Object[] {A5DocNro});
						// Unlike insert and update, the delete cursor's status is not examined
						// after closing. The AnyError test that follows only reflects errors from
						// earlier steps.
						pr_default.close(18);
						dsDefault.SmartCacheProvider.SetUpdated("T0008");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After deleting, move_next looks for the following record to
								// show. RcdFound5 == 0 means none was found, so the form is
								// cleared and switched to insert mode. Otherwise that record is
								// loaded and the form is switched to update mode.
								move_next( ) ;
								if ( RcdFound5 == 0 )
								{
									InitAll135( ) ;
									Gx_mode = "INS";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey();
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
								ResetCaption130( ) ;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The mode chosen above is saved, then DLT is forced while EndLevel135 runs, then the
			// saved mode is restored. For example, if a following record was found, sMode5 holds
			// "UPD", EndLevel135 sees "DLT", and the screen ends in "UPD". This save and restore
			// also runs when the delete failed.
			sMode5 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel135( ) ;
			Gx_mode = sMode5;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
	}
}
