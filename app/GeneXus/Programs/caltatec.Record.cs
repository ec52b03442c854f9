/*
 * Inserts, updates and deletes one row of table T0048, keyed by A16UndCod, for a web transaction
 * form. Each path runs the same validation hooks in a fixed order, and any step that fails sets
 * AnyError to 1, which stops the later steps. Database work goes through numbered cursors on
 * pr_default: 0 re-reads the row, 6, 7 and 8 insert, update and delete it, 9 to 12 look for
 * dependent rows, and 13 scans. The A* fields hold the form's current values and the Z* fields the
 * values as first loaded. EndLevel4D130 then commits or rolls back.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class caltatec : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the stored row through cursor 0 and compares it with the Z* values captured at
		/// load, to detect a change made by someone else since then. Any mismatch adds a
		/// RecordWasChanged message and sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency4D130()
		{
			// In insert mode there is no stored row to compare, so the method returns without
			// opening cursor 0.
			if ( IsIns() )
				return;
			/* Using cursor T004D2 */
			pr_default.execute(0, new Object[] {A16UndCod});
			// Status 103 is reported as RecordIsLocked; no field comparison happens in that case.
			if ( (pr_default.getStatus(0) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"T0048"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else
			{
				Gx_longc = false;
				// Status 101 is treated as no row found, so a row deleted by someone else also
				// counts as changed. Gx_longc collects the result of the field comparisons, which
				// are split into several conditions.
				if ( pr_default.getStatus(0) == 101 || StringUtil.StrCmp(Z984UndCampo1L, T004D2_A984UndCampo1L[0]) != 0 || StringUtil.StrCmp(Z987UndNomComp, T004D2_A987UndNomComp[0]) != 0 || StringUtil.StrCmp(Z988UndNomSigl, T004D2_A988UndNomSigl[0]) != 0 || StringUtil.StrCmp(Z986UndIndTomb, T004D2_A986UndIndTomb[0]) != 0 || Z985UndDatFech != T004D2_A985UndDatFech[0] )
				{
					Gx_longc = true;
				}
				if ( !Gx_longc && (StringUtil.StrCmp(Z1050UndInd1, T004D2_A1050UndInd1[0]) != 0) || (StringUtil.StrCmp(Z1051UndInd2, T004D2_A1051UndInd2[0]) != 0) || (StringUtil.StrCmp(Z1052UndInd3, T004D2_A1052UndInd3[0]) != 0) || (StringUtil.StrCmp(Z1053UndInd4, T004D2_A1053UndInd4[0]) != 0) || (Z1054UndDatLimi != T004D2_A1054UndDatLimi[0]) )
				{
					Gx_longc = true;
				}
				if ( !Gx_longc && (StringUtil.StrCmp(Z1055UndNomResp, T004D2_A1055UndNomResp[0]) != 0) || (StringUtil.StrCmp(Z1056UndNroFone, T004D2_A1056UndNroFone[0]) != 0) || (StringUtil.StrCmp(Z1057UndEndEmai, T004D2_A1057UndEndEmai[0]) != 0) || (StringUtil.StrCmp(Z1058UndIndRese, T004D2_A1058UndIndRese[0]) != 0) || (StringUtil.StrCmp(Z1059UndIndPede, T004D2_A1059UndIndPede[0]) != 0) )
				{
					Gx_longc = true;
				}
				// The last group adds three more fields to the test. When it passes, every field
				// that differs is written to the log with its old and current value before the
				// error is raised.
				if ( Gx_longc || (StringUtil.StrCmp(Z1105UndEndArqu, T004D2_A1105UndEndArqu[0]) != 0) || (StringUtil.StrCmp(Z1106UndInd5, T004D2_A1106UndInd5[0]) != 0) || (StringUtil.StrCmp(Z1119UndTipNome, T004D2_A1119UndTipNome[0]) != 0) )
				{
					if ( StringUtil.StrCmp(Z984UndCampo1L, T004D2_A984UndCampo1L[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndCampo1L");
						GXUtil.WriteLogRaw("Old: ",Z984UndCampo1L);
						GXUtil.WriteLogRaw("Current: ",T004D2_A984UndCampo1L[0]);
					}
					if ( StringUtil.StrCmp(Z987UndNomComp, T004D2_A987UndNomComp[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndNomComp");
						GXUtil.WriteLogRaw("Old: ",Z987UndNomComp);
						GXUtil.WriteLogRaw("Current: ",T004D2_A987UndNomComp[0]);
					}
					if ( StringUtil.StrCmp(Z988UndNomSigl, T004D2_A988UndNomSigl[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndNomSigl");
						GXUtil.WriteLogRaw("Old: ",Z988UndNomSigl);
						GXUtil.WriteLogRaw("Current: ",T004D2_A988UndNomSigl[0]);
					}
					if ( StringUtil.StrCmp(Z986UndIndTomb, T004D2_A986UndIndTomb[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndIndTomb");
						GXUtil.WriteLogRaw("Old: ",Z986UndIndTomb);
						GXUtil.WriteLogRaw("Current: ",T004D2_A986UndIndTomb[0]);
					}
					if ( Z985UndDatFech != T004D2_A985UndDatFech[0] )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndDatFech");
						GXUtil.WriteLogRaw("Old: ",Z985UndDatFech);
						GXUtil.WriteLogRaw("Current: ",T004D2_A985UndDatFech[0]);
					}
					if ( StringUtil.StrCmp(Z1050UndInd1, T004D2_A1050UndInd1[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndInd1");
						GXUtil.WriteLogRaw("Old: ",Z1050UndInd1);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1050UndInd1[0]);
					}
					if ( StringUtil.StrCmp(Z1051UndInd2, T004D2_A1051UndInd2[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndInd2");
						GXUtil.WriteLogRaw("Old: ",Z1051UndInd2);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1051UndInd2[0]);
					}
					if ( StringUtil.StrCmp(Z1052UndInd3, T004D2_A1052UndInd3[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndInd3");
						GXUtil.WriteLogRaw("Old: ",Z1052UndInd3);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1052UndInd3[0]);
					}
					if ( StringUtil.StrCmp(Z1053UndInd4, T004D2_A1053UndInd4[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndInd4");
						GXUtil.WriteLogRaw("Old: ",Z1053UndInd4);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1053UndInd4[0]);
					}
					if ( Z1054UndDatLimi != T004D2_A1054UndDatLimi[0] )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndDatLimi");
						GXUtil.WriteLogRaw("Old: ",Z1054UndDatLimi);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1054UndDatLimi[0]);
					}
					if ( StringUtil.StrCmp(Z1055UndNomResp, T004D2_A1055UndNomResp[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndNomResp");
						GXUtil.WriteLogRaw("Old: ",Z1055UndNomResp);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1055UndNomResp[0]);
					}
					if ( StringUtil.StrCmp(Z1056UndNroFone, T004D2_A1056UndNroFone[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndNroFone");
						GXUtil.WriteLogRaw("Old: ",Z1056UndNroFone);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1056UndNroFone[0]);
					}
					if ( StringUtil.StrCmp(Z1057UndEndEmai, T004D2_A1057UndEndEmai[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndEndEmai");
						GXUtil.WriteLogRaw("Old: ",Z1057UndEndEmai);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1057UndEndEmai[0]);
					}
					if ( StringUtil.StrCmp(Z1058UndIndRese, T004D2_A1058UndIndRese[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndIndRese");
						GXUtil.WriteLogRaw("Old: ",Z1058UndIndRese);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1058UndIndRese[0]);
					}
					if ( StringUtil.StrCmp(Z1059UndIndPede, T004D2_A1059UndIndPede[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndIndPede");
						GXUtil.WriteLogRaw("Old: ",Z1059UndIndPede);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1059UndIndPede[0]);
					}
					if ( StringUtil.StrCmp(Z1105UndEndArqu, T004D2_A1105UndEndArqu[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndEndArqu");
						GXUtil.WriteLogRaw("Old: ",Z1105UndEndArqu);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1105UndEndArqu[0]);
					}
					if ( StringUtil.StrCmp(Z1106UndInd5, T004D2_A1106UndInd5[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndInd5");
						GXUtil.WriteLogRaw("Old: ",Z1106UndInd5);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1106UndInd5[0]);
					}
					if ( StringUtil.StrCmp(Z1119UndTipNome, T004D2_A1119UndTipNome[0]) != 0 )
					{
						GXUtil.WriteLog("caltatec:[seudo value changed for attri]UndTipNome");
						GXUtil.WriteLogRaw("Old: ",Z1119UndTipNome);
						GXUtil.WriteLogRaw("Current: ",T004D2_A1119UndTipNome[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"T0048"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Order matters: validate, check related tables, ZM4D130(0), concurrency check,
		/// AfterConfirm4D130, BeforeInsert4D130, then the insert through cursor 6. Each step runs
		/// only while AnyError is still 0.
		/// </summary>
		protected void Insert4D130()
		{
			BeforeValidate4D130();
			if ( AnyError == 0 )
			{
				CheckExtendedTable4D130();
			}
			if ( AnyError == 0 )
			{
				ZM4D130( 0) ;
				CheckOptimisticConcurrency4D130( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4D130( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4D130( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column is passed as its n-flag followed by its value;
							// the key A16UndCod comes first.
							pr_default.execute(6, new Object[] {A16UndCod, A984UndCampo1L, A987UndNomComp, A988UndNomSigl, A986UndIndTomb, A985UndDatFech, n1050UndInd1, A1050UndInd1, n1051UndInd2, A1051UndInd2, n1052UndInd3, A1052UndInd3, n1053UndInd4, A1053UndInd4, n1054UndDatLimi, A1054UndDatLimi, n1055UndNomResp, A1055UndNomResp, n1056UndNroFone, A1056UndNroFone, n1057UndEndEmai, A1057UndEndEmai, n1058UndIndRese, A1058UndIndRese, n1059UndIndPede, A1059UndIndPede, n1105UndEndArqu, A1105UndEndArqu, n1106UndInd5, A1106UndInd5, n1119UndTipNome, A1119UndTipNome});
							pr_default.close(6);
							// Marks T0048 as updated in the cache provider so cached reads of the
							// table are refreshed.
							dsDefault.SmartCacheProvider.SetUpdated("T0048");
							// Status 1 after the insert is reported as DuplicatePrimaryKey,
							// meaning a row with this A16UndCod already exists.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// Sets up a redirect to another page and disables the form, then
								// logs the insert through gravalog with action "INS". If
								// EndLevel4D130 later finds an error, it clears this redirect.
								CallWebObject(formatLink("talvinor154.aspx") );
								context.wjLocDisableFrm = 1;
								new gravalog(context ).execute(  "K", "",  A16UndCod,  AV9UsuCodCorr,  "INS",  "Incluiu unidade depositária ") ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption4D0( ) ;
								}
							}
						}
						else
						{
							// An error raised by the before-insert rules is reported as an
							// unexpected error.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check or a later step fails, the row is loaded again so
					// the form shows what is stored.
					Load4D130( ) ;
				}
				// Commits when AnyError is 0 and rolls back otherwise.
				EndLevel4D130( ) ;
			}
			// Runs on every outcome, including when validation failed at the start.
			CloseExtendedTableCursors4D130( ) ;
		}

		/// <summary>
		/// Same order as Insert4D130 but without ZM4D130. The write goes through cursor 7, and a
		/// successful update is logged with action "UPD".
		/// </summary>
		protected void Update4D130()
		{
			BeforeValidate4D130();
			if ( AnyError == 0 )
			{
				CheckExtendedTable4D130();
			}
			/* Skip Upd if error in Load & Check */
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4D130( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4D130( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4D130( ) ;
						if ( AnyError == 0 )
						{
							// The key A16UndCod is passed last, after the nullable pairs, because
							// it selects the row being updated.
							pr_default.execute(7, new Object[] {A984UndCampo1L, A987UndNomComp, A988UndNomSigl, A986UndIndTomb, A985UndDatFech, n1050UndInd1, A1050UndInd1, n1051UndInd2, A1051UndInd2, n1052UndInd3, A1052UndInd3, n1053UndInd4, A1053UndInd4, n1054UndDatLimi, A1054UndDatLimi, n1055UndNomResp, A1055UndNomResp, n1056UndNroFone, A1056UndNroFone, n1057UndEndEmai, A1057UndEndEmai, n1058UndIndRese, A1058UndIndRese, n1059UndIndPede, A1059UndIndPede, n1105UndEndArqu, A1105UndEndArqu, n1106UndInd5, A1106UndInd5, n1119UndTipNome, A1119UndTipNome, A16UndCod});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("T0048");
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"T0048"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Has an empty body, so it does not change AnyError.
							DeferredUpdate4D130( ) ;
							if ( AnyError == 0 )
							{
								new gravalog(context ).execute(  "K", "",  A16UndCod,  AV9UsuCodCorr,  "UPD",  "Alterou unidade depositária ") ;
								if ( AnyError == 0 )
								{
									// Reads the row back by key so the form shows the stored
									// values after the update.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption4D0( ) ;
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
				EndLevel4D130( ) ;
			}
			CloseExtendedTableCursors4D130( ) ;
		}

		protected void DeferredUpdate4D130()
		{
		}

		/// <summary>
		/// Delete mode is set before validation so every hook runs in DLT mode. Related tables are
		/// not checked on this path, but AfterConfirm4D130 still runs, so its unit-count check also
		/// applies to deletes.
		/// </summary>
		protected void delete()
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate4D130();
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4D130( ) ;
			}
			if ( AnyError == 0 )
			{
				// Runs before AfterConfirm4D130, and both run before AnyError is checked, so
				// messages from both can appear together.
				OnDeleteControls4D130( ) ;
				AfterConfirm4D130( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4D130( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(8, new Object[] {A16UndCod});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("T0048");
						if ( AnyError == 0 )
						{
							new gravalog(context ).execute(  "K", "",  A16UndCod,  AV9UsuCodCorr,  "DEL",  "Apagou unidade depositária ") ;
							if ( AnyError == 0 )
							{
								// After deleting, the form moves on to the next record. If none is
								// found, the fields are cleared and the mode switches to INS;
								// otherwise that record is loaded in UPD mode.
								move_next( ) ;
								if ( RcdFound130 == 0 )
								{
									InitAll4D130( ) ;
									Gx_mode = "INS";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
								ResetCaption4D0( ) ;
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
			// EndLevel4D130 must see DLT mode, so that it closes cursor 0. The mode chosen after
			// the delete is saved and restored around that call.
			sMode130 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel4D130( ) ;
			Gx_mode = sMode130;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Blocks the delete when other tables still reference this A16UndCod. Cursors 9 to 12 each
		/// look for one kind of dependent row. All four run, so the user sees every reason at once.
		/// </summary>
		protected void OnDeleteControls4D130()
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(9, new Object[] {A16UndCod});
				// Any status other than 101 (no row) means a dependent row exists.
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Configurações dos empréstimos por unidade depositária (raiz)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(9);
				pr_default.execute(10, new Object[] {A16UndCod});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Unidades depositárias do operador"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
				pr_default.execute(11, new Object[] {A16UndCod});
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Localizações"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
				pr_default.execute(12, new Object[] {A16UndCod});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Exemplares"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
			}
		}

		/// <summary>
		/// Ends the transaction step. When AnyError is 0 it runs BeforeComplete4D130, commits,
		/// confirms the values and sets trnEnded; otherwise it rolls back.
		/// </summary>
		protected void EndLevel4D130()
		{
			// Cursor 0 is open only when the concurrency check ran, which is never in insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4D130( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores( "caltatec",pr_default);
				if (AnyError == 0)
				{
					ConfirmValues4D0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "caltatec",pr_default);
			}
			// On error, the pending redirect and user return are cleared, so a failed insert stays
			// on the form.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Call ScanStart4D130, then ScanNext4D130 while RcdFound130 is 1, then ScanEnd4D130.
		/// RcdFound130 is 1 while cursor 13 has a row and 0 once its status is 101.
		/// </summary>
		public void ScanStart4D130()
		{
			pr_default.execute(13, new Object[] {A16UndCod});
			RcdFound130 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound130 = 1;
			}
		}

		protected void ScanNext4D130()
		{
			pr_default.readNext(13);
			RcdFound130 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound130 = 1;
			}
		}

		protected void ScanEnd4D130()
		{
			pr_default.close(13);
		}

		/// <summary>
		/// Runs on insert, update and delete. It rejects codes above the licensed count and
		/// rebuilds A984UndCampo1L from the settings fields.
		/// </summary>
		protected void AfterConfirm4D130()
		{
			// Example: with AV18QtdUnidadesLiberadas at 5, code 5 passes and code 6 is rejected.
			if ( A16UndCod > AV18QtdUnidadesLiberadas )
			{
				GX_msglist.addItem("Esgotou quantidade de unidades depositárias liberadas", 1, "");
				AnyError = 1;
			}
			else
			{
				// Fixed-width concatenation: 2 digits, then 3, then 3, then the flag. For example,
				// values 5, 12, 7 and "S" give " 5 12  7S".
				A984UndCampo1L = StringUtil.Str( (decimal)(AV26ScrQtdDiasVencimentoMulta), 2, 0) + StringUtil.Str( (decimal)(AV27ScrCodLocalizacaoDe), 3, 0) + StringUtil.Str( (decimal)(AV28ScrCodLocalizacaoPara), 3, 0) + AV29ScrIndEmprestimoVencPendencia;
				AssignAttri("", false, "A984UndCampo1L", A984UndCampo1L);
				// RTrim makes a name or abbreviation made only of spaces count as empty. Focus
				// then moves to the name field.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A987UndNomComp)) || String.IsNullOrEmpty(StringUtil.RTrim( A988UndNomSigl)) )
				{
					GX_msglist.addItem("Informe o nome e a sigla da unidade depositária", 1, "UNDNOMCOMP");
					AnyError = 1;
					GX_FocusControl = edtUndNomComp_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
		}

		/// <summary>
		/// The before-insert, before-update, before-delete and before-complete rules have empty
		/// bodies, so they never set AnyError.
		/// </summary>
		protected void BeforeInsert4D130()
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4D130()
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4D130()
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4D130()
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Runs first on every path. A code of 0 is rejected, so the later steps never see a zero
		/// key.
		/// </summary>
		protected void BeforeValidate4D130()
		{
			if ( A16UndCod == 0 )
			{
				GX_msglist.addItem("Informe o número da unidade depositária", 1, "");
				AnyError = 1;
			}
		}
	}

}
