/*
 * Runs the record-level insert, update and delete for table T0008, whose rows are keyed by
 * A5DocNro, and guards each write with an optimistic concurrency check. The handler's A* fields
 * hold the values to be written and the Z* fields hold the values read earlier;
 * CheckOptimisticConcurrency055 re-reads the row with cursor 0 and compares the two sets. A
 * failure shown here sets AnyError to 1 and adds a message to GX_msglist, and each later step runs
 * only while AnyError is still 0. After every write cursor, the T0008 entry in the
 * SmartCacheProvider is marked as updated.
 */
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class tabt008 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Compares the stored row with the Z* snapshot and sets AnyError to 1 on a lock or on any
		/// difference. Insert055, Update055 and delete all call it before they write.
		/// </summary>
		protected void CheckOptimisticConcurrency055( )
		{
			// There is no stored row to compare against in insert mode, so the whole check is
			// skipped then.
			if ( ! ( IsIns( )) )
			{
				/* Using cursor T00052 */
				pr_default.execute(0, new Object[] {A5DocNro});
				// Status 103 means the row is locked. In that case the method reports the lock and
				// compares no fields.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0008"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects "some field differs" across six groups of five
					// comparisons. Each later group runs only while Gx_longc is still false. For
					// example, if only DocCodAssu differs, the first group sets Gx_longc and the
					// next five groups are never evaluated.
					Gx_longc = false;
					// Status 101 means cursor 0 found no row for A5DocNro. It is treated like a
					// changed value, so the caller's write is refused.
					if ( (pr_default.getStatus(0) == 101) || StringUtil.StrCmp(Z13DocCodAssu, T00052_A13DocCodAssu[0]) != 0 || StringUtil.StrCmp(Z14DocCodAuto, T00052_A14DocCodAuto[0]) != 0 || StringUtil.StrCmp(Z509DocNomL1Au, T00052_A509DocNomL1Au[0]) != 0 || StringUtil.StrCmp(Z508DocNomCong, T00052_A508DocNomCong[0]) != 0 || StringUtil.StrCmp(Z11DocNomAuto, T00052_A11DocNomAuto[0]) != 0 )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && (StringUtil.StrCmp(Z500DocDesL1Ti, T00052_A500DocDesL1Ti[0]) != 0 || StringUtil.StrCmp(Z498DocDesEqui, T00052_A498DocDesEqui[0]) != 0 || StringUtil.StrCmp(Z12DocDesTitu, T00052_A12DocDesTitu[0]) != 0 || StringUtil.StrCmp(Z497DocDesEdic, T00052_A497DocDesEdic[0]) != 0 || StringUtil.StrCmp(Z501DocDesLoca, T00052_A501DocDesLoca[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && (StringUtil.StrCmp(Z503DocDesPagi, T00052_A503DocDesPagi[0]) != 0 || StringUtil.StrCmp(Z513DocNroVolu, T00052_A513DocNroVolu[0]) != 0 || StringUtil.StrCmp(Z511DocNroPubl, T00052_A511DocNroPubl[0]) != 0 || Z10DocDatInse != T00052_A10DocDatInse[0] || Z516DocQtdVolu != T00052_A516DocQtdVolu[0] ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && (StringUtil.StrCmp(Z499DocDesISBN, T00052_A499DocDesISBN[0]) != 0 || StringUtil.StrCmp(Z495DocDesBibl, T00052_A495DocDesBibl[0]) != 0 || StringUtil.StrCmp(Z507DocNomApli, T00052_A507DocNomApli[0]) != 0 || StringUtil.StrCmp(Z504DocDesPubl, T00052_A504DocDesPubl[0]) != 0 || Z493DocAnoEdic != T00052_A493DocAnoEdic[0] ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && (StringUtil.StrCmp(Z496DocDesCole, T00052_A496DocDesCole[0]) != 0 || StringUtil.StrCmp(Z494DocAnoPubl, T00052_A494DocAnoPubl[0]) != 0 || StringUtil.StrCmp(Z510DocNomSecA, T00052_A510DocNomSecA[0]) != 0 || StringUtil.StrCmp(Z505DocDesSecT, T00052_A505DocDesSecT[0]) != 0 || StringUtil.StrCmp(Z502DocDesNotG, T00052_A502DocDesNotG[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && (StringUtil.StrCmp(Z517DocTipClas, T00052_A517DocTipClas[0]) != 0 || StringUtil.StrCmp(Z518DocTipRegi, T00052_A518DocTipRegi[0]) != 0 || StringUtil.StrCmp(Z1TidCod, T00052_A1TidCod[0]) != 0 || StringUtil.StrCmp(Z2IdiCod, T00052_A2IdiCod[0]) != 0 || Z9PerNro != T00052_A9PerNro[0] ) )
					{
						Gx_longc = true;
					}
					// The last group's fields are compared here; this block runs when an earlier
					// group found a difference or one of AcoNro, SacNro or RpiNroSequ differs.
					if ( Gx_longc || (Z7AcoNro != T00052_A7AcoNro[0] || Z8SacNro != T00052_A8SacNro[0] || Z1319RpiNroSequ != T00052_A1319RpiNroSequ[0] ) )
					{
						// Each field is tested again here so that only the fields that really
						// differ are logged, each with its Z* value as Old and the freshly read
						// value as Current.
						if ( StringUtil.StrCmp(Z13DocCodAssu, T00052_A13DocCodAssu[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocCodAssu");
							GXUtil.WriteLogRaw("Old: ",Z13DocCodAssu);
							GXUtil.WriteLogRaw("Current: ",T00052_A13DocCodAssu[0]);
						}
						if ( StringUtil.StrCmp(Z14DocCodAuto, T00052_A14DocCodAuto[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocCodAuto");
							GXUtil.WriteLogRaw("Old: ",Z14DocCodAuto);
							GXUtil.WriteLogRaw("Current: ",T00052_A14DocCodAuto[0]);
						}
						if ( StringUtil.StrCmp(Z509DocNomL1Au, T00052_A509DocNomL1Au[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocNomL1Au");
							GXUtil.WriteLogRaw("Old: ",Z509DocNomL1Au);
							GXUtil.WriteLogRaw("Current: ",T00052_A509DocNomL1Au[0]);
						}
						if ( StringUtil.StrCmp(Z508DocNomCong, T00052_A508DocNomCong[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocNomCong");
							GXUtil.WriteLogRaw("Old: ",Z508DocNomCong);
							GXUtil.WriteLogRaw("Current: ",T00052_A508DocNomCong[0]);
						}
						if ( StringUtil.StrCmp(Z11DocNomAuto, T00052_A11DocNomAuto[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocNomAuto");
							GXUtil.WriteLogRaw("Old: ",Z11DocNomAuto);
							GXUtil.WriteLogRaw("Current: ",T00052_A11DocNomAuto[0]);
						}
						if ( StringUtil.StrCmp(Z500DocDesL1Ti, T00052_A500DocDesL1Ti[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesL1Ti");
							GXUtil.WriteLogRaw("Old: ",Z500DocDesL1Ti);
							GXUtil.WriteLogRaw("Current: ",T00052_A500DocDesL1Ti[0]);
						}
						if ( StringUtil.StrCmp(Z498DocDesEqui, T00052_A498DocDesEqui[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesEqui");
							GXUtil.WriteLogRaw("Old: ",Z498DocDesEqui);
							GXUtil.WriteLogRaw("Current: ",T00052_A498DocDesEqui[0]);
						}
						if ( StringUtil.StrCmp(Z12DocDesTitu, T00052_A12DocDesTitu[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesTitu");
							GXUtil.WriteLogRaw("Old: ",Z12DocDesTitu);
							GXUtil.WriteLogRaw("Current: ",T00052_A12DocDesTitu[0]);
						}
						if ( StringUtil.StrCmp(Z497DocDesEdic, T00052_A497DocDesEdic[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesEdic");
							GXUtil.WriteLogRaw("Old: ",Z497DocDesEdic);
							GXUtil.WriteLogRaw("Current: ",T00052_A497DocDesEdic[0]);
						}
						if ( StringUtil.StrCmp(Z501DocDesLoca, T00052_A501DocDesLoca[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesLoca");
							GXUtil.WriteLogRaw("Old: ",Z501DocDesLoca);
							GXUtil.WriteLogRaw("Current: ",T00052_A501DocDesLoca[0]);
						}
						if ( StringUtil.StrCmp(Z503DocDesPagi, T00052_A503DocDesPagi[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesPagi");
							GXUtil.WriteLogRaw("Old: ",Z503DocDesPagi);
							GXUtil.WriteLogRaw("Current: ",T00052_A503DocDesPagi[0]);
						}
						if ( StringUtil.StrCmp(Z513DocNroVolu, T00052_A513DocNroVolu[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocNroVolu");
							GXUtil.WriteLogRaw("Old: ",Z513DocNroVolu);
							GXUtil.WriteLogRaw("Current: ",T00052_A513DocNroVolu[0]);
						}
						if ( StringUtil.StrCmp(Z511DocNroPubl, T00052_A511DocNroPubl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocNroPubl");
							GXUtil.WriteLogRaw("Old: ",Z511DocNroPubl);
							GXUtil.WriteLogRaw("Current: ",T00052_A511DocNroPubl[0]);
						}
						// DocDatInse, DocQtdVolu, DocAnoEdic, PerNro and the last three numbers
						// are compared with != instead of StringUtil.StrCmp.
						if ( Z10DocDatInse != T00052_A10DocDatInse[0] )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDatInse");
							GXUtil.WriteLogRaw("Old: ",Z10DocDatInse);
							GXUtil.WriteLogRaw("Current: ",T00052_A10DocDatInse[0]);
						}
						if ( Z516DocQtdVolu != T00052_A516DocQtdVolu[0] )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocQtdVolu");
							GXUtil.WriteLogRaw("Old: ",Z516DocQtdVolu);
							GXUtil.WriteLogRaw("Current: ",T00052_A516DocQtdVolu[0]);
						}
						if ( StringUtil.StrCmp(Z499DocDesISBN, T00052_A499DocDesISBN[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesISBN");
							GXUtil.WriteLogRaw("Old: ",Z499DocDesISBN);
							GXUtil.WriteLogRaw("Current: ",T00052_A499DocDesISBN[0]);
						}
						if ( StringUtil.StrCmp(Z495DocDesBibl, T00052_A495DocDesBibl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesBibl");
							GXUtil.WriteLogRaw("Old: ",Z495DocDesBibl);
							GXUtil.WriteLogRaw("Current: ",T00052_A495DocDesBibl[0]);
						}
						if ( StringUtil.StrCmp(Z507DocNomApli, T00052_A507DocNomApli[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocNomApli");
							GXUtil.WriteLogRaw("Old: ",Z507DocNomApli);
							GXUtil.WriteLogRaw("Current: ",T00052_A507DocNomApli[0]);
						}
						if ( StringUtil.StrCmp(Z504DocDesPubl, T00052_A504DocDesPubl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesPubl");
							GXUtil.WriteLogRaw("Old: ",Z504DocDesPubl);
							GXUtil.WriteLogRaw("Current: ",T00052_A504DocDesPubl[0]);
						}
						if ( Z493DocAnoEdic != T00052_A493DocAnoEdic[0] )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocAnoEdic");
							GXUtil.WriteLogRaw("Old: ",Z493DocAnoEdic);
							GXUtil.WriteLogRaw("Current: ",T00052_A493DocAnoEdic[0]);
						}
						if ( StringUtil.StrCmp(Z496DocDesCole, T00052_A496DocDesCole[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesCole");
							GXUtil.WriteLogRaw("Old: ",Z496DocDesCole);
							GXUtil.WriteLogRaw("Current: ",T00052_A496DocDesCole[0]);
						}
						if ( StringUtil.StrCmp(Z494DocAnoPubl, T00052_A494DocAnoPubl[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocAnoPubl");
							GXUtil.WriteLogRaw("Old: ",Z494DocAnoPubl);
							GXUtil.WriteLogRaw("Current: ",T00052_A494DocAnoPubl[0]);
						}
						if ( StringUtil.StrCmp(Z510DocNomSecA, T00052_A510DocNomSecA[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocNomSecA");
							GXUtil.WriteLogRaw("Old: ",Z510DocNomSecA);
							GXUtil.WriteLogRaw("Current: ",T00052_A510DocNomSecA[0]);
						}
						if ( StringUtil.StrCmp(Z505DocDesSecT, T00052_A505DocDesSecT[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesSecT");
							GXUtil.WriteLogRaw("Old: ",Z505DocDesSecT);
							GXUtil.WriteLogRaw("Current: ",T00052_A505DocDesSecT[0]);
						}
						if ( StringUtil.StrCmp(Z502DocDesNotG, T00052_A502DocDesNotG[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocDesNotG");
							GXUtil.WriteLogRaw("Old: ",Z502DocDesNotG);
							GXUtil.WriteLogRaw("Current: ",T00052_A502DocDesNotG[0]);
						}
						if ( StringUtil.StrCmp(Z517DocTipClas, T00052_A517DocTipClas[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocTipClas");
							GXUtil.WriteLogRaw("Old: ",Z517DocTipClas);
							GXUtil.WriteLogRaw("Current: ",T00052_A517DocTipClas[0]);
						}
						if ( StringUtil.StrCmp(Z518DocTipRegi, T00052_A518DocTipRegi[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"DocTipRegi");
							GXUtil.WriteLogRaw("Old: ",Z518DocTipRegi);
							GXUtil.WriteLogRaw("Current: ",T00052_A518DocTipRegi[0]);
						}
						if ( StringUtil.StrCmp(Z1TidCod, T00052_A1TidCod[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"TidCod");
							GXUtil.WriteLogRaw("Old: ",Z1TidCod);
							GXUtil.WriteLogRaw("Current: ",T00052_A1TidCod[0]);
						}
						if ( StringUtil.StrCmp(Z2IdiCod, T00052_A2IdiCod[0]) != 0 )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"IdiCod");
							GXUtil.WriteLogRaw("Old: ",Z2IdiCod);
							GXUtil.WriteLogRaw("Current: ",T00052_A2IdiCod[0]);
						}
						if ( Z9PerNro != T00052_A9PerNro[0] )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"PerNro");
							GXUtil.WriteLogRaw("Old: ",Z9PerNro);
							GXUtil.WriteLogRaw("Current: ",T00052_A9PerNro[0]);
						}
						if ( Z7AcoNro != T00052_A7AcoNro[0] )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"AcoNro");
							GXUtil.WriteLogRaw("Old: ",Z7AcoNro);
							GXUtil.WriteLogRaw("Current: ",T00052_A7AcoNro[0]);
						}
						if ( Z8SacNro != T00052_A8SacNro[0] )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"SacNro");
							GXUtil.WriteLogRaw("Old: ",Z8SacNro);
							GXUtil.WriteLogRaw("Current: ",T00052_A8SacNro[0]);
						}
						if ( Z1319RpiNroSequ != T00052_A1319RpiNroSequ[0] )
						{
							GXUtil.WriteLog("tabt008:[seudo value changed for attri]"+"RpiNroSequ");
							GXUtil.WriteLogRaw("Old: ",Z1319RpiNroSequ);
							GXUtil.WriteLogRaw("Current: ",T00052_A1319RpiNroSequ[0]);
						}
						// Once the differences are logged, the record-was-changed message is added
						// and AnyError is set. This makes Insert055, Update055 and delete skip
						// their write cursors.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0008"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert chain: validation, extended-table checks, concurrency check,
		/// confirmation and BeforeInsert055. Only when all of these leave AnyError at 0 does cursor
		/// 16 write the row.
		/// </summary>
		protected void Insert055( )
		{
			BeforeValidate055( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable055( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM055 is called with 0 just before the concurrency check on the insert path;
				// Update055 does not make this call.
				ZM055( 0) ;
				CheckOptimisticConcurrency055( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm055( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert055( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 16 takes the key A5DocNro first and then every other column.
							// Each nullable column (IdiCod, PerNro, AcoNro, SacNro, RpiNroSequ) is
							// preceded by its n* flag.
							pr_default.execute(16, new Object[] {A5DocNro, A13DocCodAssu, A14DocCodAuto, A509DocNomL1Au, A508DocNomCong, A11DocNomAuto, A500DocDesL1Ti, A498DocDesEqui, A12DocDesTitu, A497DocDesEdic, A501DocDesLoca, A503DocDesPagi, A513DocNroVolu, A511DocNroPubl, A10DocDatInse, A516DocQtdVolu, A499DocDesISBN, A495DocDesBibl, A507DocNomApli, A504DocDesPubl, A493DocAnoEdic, A496DocDesCole, A494DocAnoPubl, A510DocNomSecA, A505DocDesSecT, A502DocDesNotG, A517DocTipClas, A518DocTipRegi, A1TidCod, n2IdiCod, A2IdiCod, n9PerNro, A9PerNro, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, n1319RpiNroSequ, A1319RpiNroSequ});
							pr_default.close(16);
							// The T0008 cache entry is marked updated right after the cursor
							// closes, before its status is checked, so this happens even when the
							// insert is rejected.
							dsDefault.SmartCacheProvider.SetUpdated("T0008");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key, meaning a row with this A5DocNro already exists.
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
									ResetCaption050( ) ;
								}
							}
						}
						else
						{
							// This branch is reached when BeforeInsert055 set AnyError, and it
							// adds the generic unexpected-error message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// If the concurrency check failed, Load055 is called instead of confirming and
					// inserting.
					Load055( ) ;
				}
				// EndLevel055 runs whenever validation passed, whether or not the write succeeded.
				EndLevel055( ) ;
			}
			// The extended-table cursors are closed on every path, including after a validation
			// failure.
			CloseExtendedTableCursors055( ) ;
		}

		/// <summary>
		/// Runs the same chain as Insert055, but without the ZM055 call and through update cursor
		/// 17.
		/// </summary>
		protected void Update055( )
		{
			BeforeValidate055( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable055( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency055( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm055( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate055( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 17 takes the non-key columns first, with the n* flags before
							// the nullable ones, and A5DocNro last as the row to update.
							pr_default.execute(17, new Object[] {A13DocCodAssu, A14DocCodAuto, A509DocNomL1Au, A508DocNomCong, A11DocNomAuto, A500DocDesL1Ti, A498DocDesEqui, A12DocDesTitu, A497DocDesEdic, A501DocDesLoca, A503DocDesPagi, A513DocNroVolu, A511DocNroPubl, A10DocDatInse, A516DocQtdVolu, A499DocDesISBN, A495DocDesBibl, A507DocNomApli, A504DocDesPubl, A493DocAnoEdic, A496DocDesCole, A494DocAnoPubl, A510DocNomSecA, A505DocDesSecT, A502DocDesNotG, A517DocTipClas, A518DocTipRegi, A1TidCod, n2IdiCod, A2IdiCod, n9PerNro, A9PerNro, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, n1319RpiNroSequ, A1319RpiNroSequ, A5DocNro});
							pr_default.close(17);
							dsDefault.SmartCacheProvider.SetUpdated("T0008");
							// Status 103 from the update cursor means the row is locked. AnyError
							// is set, but DeferredUpdate055 still runs afterwards.
							if ( (pr_default.getStatus(17) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0008"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate055( ) ;
							// If AnyError was set, for example by the lock above, the generic
							// unexpected-error message is added as well. A locked row therefore
							// produces two messages.
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// getByPrimaryKey is called after a successful update, before
									// the success message and the caption reset.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption050( ) ;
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
				EndLevel055( ) ;
			}
			CloseExtendedTableCursors055( ) ;
		}

		/// <summary>
		/// Has an empty body. Update055 calls it right after the update cursor, so it currently
		/// adds no behavior.
		/// </summary>
		protected void DeferredUpdate055( )
		{
		}

		/// <summary>
		/// Deletes the row keyed by A5DocNro and then moves the form to the next record. It skips
		/// CheckExtendedTable055 and uses OnDeleteControls055 instead.
		/// </summary>
		protected void delete( )
		{
			// The mode is set to DLT and published through AssignAttri before the checks run, so
			// the steps below see delete mode.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate055( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency055( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls055 and AfterConfirm055 run one after the other with no AnyError
				// check between them. Only AnyError after both decides whether BeforeDelete055
				// runs.
				OnDeleteControls055( ) ;
				AfterConfirm055( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete055( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 18 deletes by key alone. The cache entry for T0008 is then marked
						// updated.
						pr_default.execute(18, new Object[] {A5DocNro});
						pr_default.close(18);
						dsDefault.SmartCacheProvider.SetUpdated("T0008");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After a successful delete, move_next advances. If RcdFound5 is
								// 0, the form is cleared and switched to insert mode; otherwise
								// the next row is loaded and the form is switched to update mode.
								move_next( ) ;
								if ( RcdFound5 == 0 )
								{
									InitAll055( ) ;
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
								ResetCaption050( ) ;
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
			// sMode5 saves the mode chosen above, which stays DLT if the delete failed. The mode
			// is then set to DLT again so EndLevel055 runs in delete mode, and the saved mode is
			// restored and published afterwards.
			sMode5 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel055( ) ;
			Gx_mode = sMode5;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
	}
}
