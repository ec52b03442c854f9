/*
 * Inserts, updates and deletes one row of table T0049, identified by A5DocNro, A16UndCod and
 * A17DoeNroSequ, through numbered statements on pr_default. Each operation runs a fixed chain of
 * validation and hook methods and reads the shared AnyError flag after each step, so the first
 * step that sets it skips the rest of the chain. Before an update or delete,
 * CheckOptimisticConcurrency3A6 compares the Z-prefixed values kept from when the row was read
 * against the row as it now stands in the database. Delete also runs OnDeleteControls3A6 first,
 * which blocks removal while other tables still reference the row, and removes the child rows at
 * level 3A7 before the row itself.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class timt063 : GXDataArea, IRequiresSessionState
	{
		#region Postback

		/// <summary>
		/// Compares the row as first read (Z fields) with the row as it is now, so that another
		/// user's change is not silently overwritten. Status 103 from statement 6 is treated as a
		/// lock held by someone else. Both conditions raise a message and set AnyError. The whole
		/// check is skipped when IsIns() is true.
		/// </summary>
		protected void CheckOptimisticConcurrency3A6()
		{
			if (!IsIns())
			{
				pr_default.execute(6, new object[]{A5DocNro, A16UndCod, A17DoeNroSequ});
				bool flag = pr_default.getStatus(6) == 103;
				if (flag)
				{
					GX_msglist.addItem(context.GetMessage("GXM_lock", new object[]{"T0049"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc starts false and becomes true as soon as any field group differs.
					// The !Gx_longc at the start of the next two conditions then short-circuits
					// them. The fields are split into three groups only to keep each expression
					// shorter.
					Gx_longc = false;
					// Status 101 means statement 6 found no row. That counts as changed even if
					// every field matched.
					flag = pr_default.getStatus(6) != 101 && Z20DoeDatAqui == T003A8_A20DoeDatAqui[0] && Z523DoeDatBaix == T003A8_A523DoeDatBaix[0] && StringUtil.StrCmp(Z528DoeDesMoti, T003A8_A528DoeDesMoti[0]) == 0 && Z403DoeValor == T003A8_A403DoeValor[0] && StringUtil.StrCmp(Z527DoeDesMoed, T003A8_A527DoeDesMoed[0]) == 0;
					if (!flag)
					{
						Gx_longc = true;
					}
					flag = !Gx_longc && StringUtil.StrCmp(Z529DoeDesObse, T003A8_A529DoeDesObse[0]) == 0 && Z524DoeDatLimi == T003A8_A524DoeDatLimi[0] && Z526DoeDatVali == T003A8_A526DoeDatVali[0] && StringUtil.StrCmp(Z522DoeCodProp, T003A8_A522DoeCodProp[0]) == 0 && StringUtil.StrCmp(Z521DoeCodCent, T003A8_A521DoeCodCent[0]) == 0;
					if (!flag)
					{
						Gx_longc = true;
					}
					flag = !Gx_longc && Z532DoeQtdReno == T003A8_A532DoeQtdReno[0] && StringUtil.StrCmp(Z530DoeIndNovo, T003A8_A530DoeIndNovo[0]) == 0 && StringUtil.StrCmp(Z519DoeCampo1L, T003A8_A519DoeCampo1L[0]) == 0 && StringUtil.StrCmp(Z19TpaCod, T003A8_A19TpaCod[0]) == 0 && Z18ForCod == T003A8_A18ForCod[0];
					// Each differing field is logged with its old and current value before the
					// single RecordWasChanged message is added, so the log shows which columns
					// caused the conflict.
					if (!flag)
					{
						if (Z20DoeDatAqui != T003A8_A20DoeDatAqui[0])
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeDatAqui");
							GXUtil.WriteLogRaw("Old: ", Z20DoeDatAqui);
							GXUtil.WriteLogRaw("Current: ", T003A8_A20DoeDatAqui[0]);
						}
						if (Z523DoeDatBaix != T003A8_A523DoeDatBaix[0])
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeDatBaix");
							GXUtil.WriteLogRaw("Old: ", Z523DoeDatBaix);
							GXUtil.WriteLogRaw("Current: ", T003A8_A523DoeDatBaix[0]);
						}
						if (StringUtil.StrCmp(Z528DoeDesMoti, T003A8_A528DoeDesMoti[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeDesMoti");
							GXUtil.WriteLogRaw("Old: ", Z528DoeDesMoti);
							GXUtil.WriteLogRaw("Current: ", T003A8_A528DoeDesMoti[0]);
						}
						if (Z403DoeValor != T003A8_A403DoeValor[0])
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeValor");
							GXUtil.WriteLogRaw("Old: ", Z403DoeValor);
							GXUtil.WriteLogRaw("Current: ", T003A8_A403DoeValor[0]);
						}
						if (StringUtil.StrCmp(Z527DoeDesMoed, T003A8_A527DoeDesMoed[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeDesMoed");
							GXUtil.WriteLogRaw("Old: ", Z527DoeDesMoed);
							GXUtil.WriteLogRaw("Current: ", T003A8_A527DoeDesMoed[0]);
						}
						if (StringUtil.StrCmp(Z529DoeDesObse, T003A8_A529DoeDesObse[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeDesObse");
							GXUtil.WriteLogRaw("Old: ", Z529DoeDesObse);
							GXUtil.WriteLogRaw("Current: ", T003A8_A529DoeDesObse[0]);
						}
						if (Z524DoeDatLimi != T003A8_A524DoeDatLimi[0])
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeDatLimi");
							GXUtil.WriteLogRaw("Old: ", Z524DoeDatLimi);
							GXUtil.WriteLogRaw("Current: ", T003A8_A524DoeDatLimi[0]);
						}
						if (Z526DoeDatVali != T003A8_A526DoeDatVali[0])
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeDatVali");
							GXUtil.WriteLogRaw("Old: ", Z526DoeDatVali);
							GXUtil.WriteLogRaw("Current: ", T003A8_A526DoeDatVali[0]);
						}
						if (StringUtil.StrCmp(Z522DoeCodProp, T003A8_A522DoeCodProp[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeCodProp");
							GXUtil.WriteLogRaw("Old: ", Z522DoeCodProp);
							GXUtil.WriteLogRaw("Current: ", T003A8_A522DoeCodProp[0]);
						}
						if (StringUtil.StrCmp(Z521DoeCodCent, T003A8_A521DoeCodCent[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeCodCent");
							GXUtil.WriteLogRaw("Old: ", Z521DoeCodCent);
							GXUtil.WriteLogRaw("Current: ", T003A8_A521DoeCodCent[0]);
						}
						if (Z532DoeQtdReno != T003A8_A532DoeQtdReno[0])
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeQtdReno");
							GXUtil.WriteLogRaw("Old: ", Z532DoeQtdReno);
							GXUtil.WriteLogRaw("Current: ", T003A8_A532DoeQtdReno[0]);
						}
						if (StringUtil.StrCmp(Z530DoeIndNovo, T003A8_A530DoeIndNovo[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeIndNovo");
							GXUtil.WriteLogRaw("Old: ", Z530DoeIndNovo);
							GXUtil.WriteLogRaw("Current: ", T003A8_A530DoeIndNovo[0]);
						}
						if (StringUtil.StrCmp(Z519DoeCampo1L, T003A8_A519DoeCampo1L[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "DoeCampo1L");
							GXUtil.WriteLogRaw("Old: ", Z519DoeCampo1L);
							GXUtil.WriteLogRaw("Current: ", T003A8_A519DoeCampo1L[0]);
						}
						if (StringUtil.StrCmp(Z19TpaCod, T003A8_A19TpaCod[0]) != 0)
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "TpaCod");
							GXUtil.WriteLogRaw("Old: ", Z19TpaCod);
							GXUtil.WriteLogRaw("Current: ", T003A8_A19TpaCod[0]);
						}
						if (Z18ForCod != T003A8_A18ForCod[0])
						{
							GXUtil.WriteLog("timt063:[seudo value changed for attri]" + "ForCod");
							GXUtil.WriteLogRaw("Old: ", Z18ForCod);
							GXUtil.WriteLogRaw("Current: ", T003A8_A18ForCod[0]);
						}
						GX_msglist.addItem(context.GetMessage("GXM_waschg", new object[]{"T0049"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert chain: validate, check related tables, run the confirm and before-insert hooks,
		/// write the row, then process child rows. Every step runs only while AnyError is still 0.
		/// </summary>
		protected void Insert3A6()
		{
			BeforeValidate3A6();
			bool flag = AnyError == 0;
			if (flag)
			{
				CheckExtendedTable3A6();
			}
			flag = AnyError == 0;
			if (flag)
			{
				// ZM3A6(0) runs before the concurrency check and the write. With mode 0 it
				// presumably copies the current values into the Z fields, so a later update
				// compares against what was just inserted.
				ZM3A6(0);
				CheckOptimisticConcurrency3A6();
				flag = AnyError == 0;
				if (flag)
				{
					AfterConfirm3A6();
					flag = AnyError == 0;
					if (flag)
					{
						BeforeInsert3A6();
						flag = AnyError == 0;
						if (flag)
						{
							// Parameters here start with A17DoeNroSequ and place the other key
							// parts near the end. The order must match the column order of
							// statement 19, not the order used by the update statement.
							pr_default.execute(19, new object[]{A17DoeNroSequ, A20DoeDatAqui, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A5DocNro, A16UndCod, A19TpaCod, n18ForCod, A18ForCod});
							pr_default.close(19);
							// Marks T0049 as changed in the smart cache so cached reads of the
							// table are not served stale after this write.
							dsDefault.SmartCacheProvider.SetUpdated("T0049");
							// Status 1 after the insert is treated as a duplicate primary key. For
							// example, adding a second row with the same DocNro, UndCod and
							// DoeNroSequ stops here with DuplicatePrimaryKey.
							flag = pr_default.getStatus(19) == 1;
							if (flag)
							{
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							flag = AnyError == 0;
							if (flag)
							{
								ProcessLevel3A6();
								flag = AnyError == 0;
								if (flag)
								{
									GX_msglist.addItem(context.GetMessage("GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption3A0();
								}
							}
						}
						else
						{
							// Reached only when BeforeInsert3A6 set AnyError. It adds a generic
							// unexpected-error message on top of whatever the hook reported.
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded so the form shows the
					// values now stored in the database.
					Load3A6();
				}
				EndLevel3A6();
			}
			// Runs on every path, including early failures, so cursors opened by
			// CheckExtendedTable3A6 are released.
			CloseExtendedTableCursors3A6();
		}

		/// <summary>
		/// Same chain as Insert3A6 but without ZM3A6, with the before-update hook and statement 20.
		/// </summary>
		protected void Update3A6()
		{
			BeforeValidate3A6();
			bool flag = AnyError == 0;
			if (flag)
			{
				CheckExtendedTable3A6();
			}
			flag = AnyError == 0;
			if (flag)
			{
				CheckOptimisticConcurrency3A6();
				flag = AnyError == 0;
				if (flag)
				{
					AfterConfirm3A6();
					flag = AnyError == 0;
					if (flag)
					{
						BeforeUpdate3A6();
						flag = AnyError == 0;
						if (flag)
						{
							// The three key fields come last, after all the values being written,
							// matching statement 20's parameter order. n18ForCod travels with
							// A18ForCod as its null indicator.
							pr_default.execute(20, new object[]{A20DoeDatAqui, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A19TpaCod, n18ForCod, A18ForCod, A5DocNro, A16UndCod, A17DoeNroSequ});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("T0049");
							// Status 103 means the row was locked when the update ran. AnyError is
							// then set, so the branch below also adds the generic unexpected-error
							// message.
							flag = pr_default.getStatus(20) == 103;
							if (flag)
							{
								GX_msglist.addItem(context.GetMessage("GXM_lock", new object[]{"T0049"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate3A6();
							flag = AnyError == 0;
							if (flag)
							{
								ProcessLevel3A6();
								flag = AnyError == 0;
								if (flag)
								{
									// Re-reads the saved row by its key so the screen shows what
									// was actually stored.
									getByPrimaryKey();
									GX_msglist.addItem(context.GetMessage("GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption3A0();
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3A6();
			}
			CloseExtendedTableCursors3A6();
		}

		/// <summary>
		/// Called after the update statement and before child processing, but has no body.
		/// </summary>
		protected void DeferredUpdate3A6()
		{
		}

		/// <summary>
		/// Forces delete mode before validation so the hooks and AssignAttri see DLT. The mode is
		/// sent to the client each time it changes.
		/// </summary>
		protected void delete()
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate3A6();
			bool flag = AnyError == 0;
			if (flag)
			{
				CheckOptimisticConcurrency3A6();
			}
			flag = AnyError == 0;
			if (flag)
			{
				// Reference checks and description lookups run before any row is removed. An error
				// there stops the child and parent deletes below.
				OnDeleteControls3A6();
				AfterConfirm3A6();
				flag = AnyError == 0;
				if (flag)
				{
					BeforeDelete3A6();
					flag = AnyError == 0;
					if (flag)
					{
						// Deletes every child row at level 3A7 one by one. The loop stops when
						// RcdFound7 becomes 0.
						ScanStart3A7();
						while (RcdFound7 != 0)
						{
							getByPrimaryKey3A7();
							Delete3A7();
							ScanNext3A7();
						}
						ScanEnd3A7();
						flag = AnyError == 0;
						if (flag)
						{
							pr_default.execute(21, new object[]{A5DocNro, A16UndCod, A17DoeNroSequ});
							pr_default.close(21);
							dsDefault.SmartCacheProvider.SetUpdated("T0049");
							flag = AnyError == 0;
							if (flag)
							{
								flag = AnyError == 0;
								if (flag)
								{
									// After the delete the form moves to the next record. If there
									// is none, it clears the fields and switches to insert mode;
									// otherwise it loads that record in update mode.
									move_next();
									bool flag2 = RcdFound6 == 0;
									if (flag2)
									{
										InitAll3A6();
										Gx_mode = "INS";
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									else
									{
										getByPrimaryKey();
										Gx_mode = "UPD";
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									GX_msglist.addItem(context.GetMessage("GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
									ResetCaption3A0();
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel3A6 must run with Gx_mode set to DLT. The mode chosen above (INS or UPD) is
			// saved in sMode6 and restored afterwards.
			sMode6 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel3A6();
			Gx_mode = sMode6;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Loads the description fields for ForCod (statement 22) and TpaCod (statement 23) into
		/// the screen attributes. It then runs three reference checks on the row's key.
		/// </summary>
		protected void OnDeleteControls3A6()
		{
			standaloneModal();
			bool flag = AnyError == 0;
			if (flag)
			{
				// n18ForCod marks whether ForCod is null for statement 22.
				pr_default.execute(22, new object[]{n18ForCod, A18ForCod});
				A68ForNomComp = T003A24_A68ForNomComp[0];
				AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
				pr_default.close(22);
				pr_default.execute(23, new object[]{A19TpaCod});
				A969TpaDes = T003A25_A969TpaDes[0];
				A1063TpaDsc = T003A25_A1063TpaDsc[0];
				AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
				n1063TpaDsc = T003A25_n1063TpaDsc[0];
				pr_default.close(23);
			}
			flag = AnyError == 0;
			if (flag)
			{
				// Any status other than 101 (not found) means a dependent row exists, and the
				// delete is refused. All three checks run even after one fails, so several
				// CannotDeleteReferencedRecord messages can build up.
				pr_default.execute(24, new object[]{A5DocNro, A16UndCod, A17DoeNroSequ});
				bool flag2 = pr_default.getStatus(24) != 101;
				if (flag2)
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[]{"Centros de custos do exemplar"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
				pr_default.execute(25, new object[]{A5DocNro, A16UndCod, A17DoeNroSequ});
				bool flag3 = pr_default.getStatus(25) != 101;
				if (flag3)
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[]{"Relação Exemplar x Disciplina"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				pr_default.execute(26, new object[]{A5DocNro, A16UndCod, A17DoeNroSequ});
				bool flag4 = pr_default.getStatus(26) != 101;
				if (flag4)
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[]{"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
			}
		}
		#endregion
	}
}
