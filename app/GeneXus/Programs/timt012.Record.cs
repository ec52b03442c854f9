/*
 * Runs the insert, update and delete steps of a record-maintenance screen whose rows are keyed by
 * A51TiuCod and registered with the smart cache as "Emt010". Each operation goes through
 * validation, an optimistic concurrency check against the Z values read earlier, AfterConfirm2Z17,
 * the cursor that writes the row, audit entries through gravalog, and finally EndLevel2Z17, which
 * commits or rolls back. All steps share the AnyError flag: once a step sets it to 1, the later
 * steps are skipped and EndLevel2Z17 rolls back. Cursor 0, opened by the concurrency check, stays
 * open until EndLevel2Z17 closes it. ScanStart2Z17, ScanNext2Z17 and ScanEnd2Z17 form a separate
 * read loop over cursor 12.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Management;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class timt012 : GeneXus.Http.GXDataArea
,System.Web.SessionState.IRequiresSessionState
	{
		#region[Level General]
		/// <summary>
		/// Rereads the stored row by key through cursor 0 and compares every column with the Z copy
		/// taken when the record was loaded. Any difference, or a row that has vanished, rejects
		/// the operation with a "was changed" error. In insert mode it does nothing. Cursor 0 is
		/// not closed here; EndLevel2Z17 closes it whenever the mode is not insert.
		/// </summary>
		protected void CheckOptimisticConcurrency2Z17( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T002Z2 */
				pr_default.execute(0, new Object[] {A51TiuCod});
				// Status 103 means the row is locked by another session, so the check stops at
				// once without comparing anything.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Emt010"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc carries the "something differs" result across the three chained tests
				// below, so a hit in an earlier group forces the final branch.
				Gx_longc = false ;
				// Status 101 means the row was not found. That counts as a change in the same way
				// as a differing column.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z957TiuDesCamp, T002Z2_A957TiuDesCamp[0]) != 0 ) || ( StringUtil.StrCmp(Z956TiuDes, T002Z2_A956TiuDes[0]) != 0 ) || ( StringUtil.StrCmp(Z960TiuIndPaga, T002Z2_A960TiuIndPaga[0]) != 0 ) || ( Z962TiuQtdReno != T002Z2_A962TiuQtdReno[0] ) || ( StringUtil.StrCmp(Z966TiuTipReti, T002Z2_A966TiuTipReti[0]) != 0 ) )
				{
					Gx_longc = true ;
				}
				// Second group of columns. It also fires when the first group already set
				// Gx_longc.
				if ( (pr_default.getStatus(0) == 101) || ( Gx_longc ) || ( Z963TiuQtdRese != T002Z2_A963TiuQtdRese[0] ) || ( Z967TiuValMult != T002Z2_A967TiuValMult[0] ) || ( Z964TiuTipCalc != T002Z2_A964TiuTipCalc[0] ) || ( StringUtil.StrCmp(Z965TiuTipPerm, T002Z2_A965TiuTipPerm[0]) != 0 ) || ( StringUtil.StrCmp(Z958TiuInd1, T002Z2_A958TiuInd1[0]) != 0 ) )
				{
					Gx_longc = true ;
				}
				// Only this last test acts. When any column in any group differs, each mismatching
				// column is written to the log with its old and current value, and the operation
				// is then refused.
				if ( (pr_default.getStatus(0) == 101) || ( Gx_longc ) || ( StringUtil.StrCmp(Z959TiuInd2, T002Z2_A959TiuInd2[0]) != 0 ) || ( StringUtil.StrCmp(Z1064TiuTipAute, T002Z2_A1064TiuTipAute[0]) != 0 ) || ( StringUtil.StrCmp(Z1248TiuIndPode, T002Z2_A1248TiuIndPode[0]) != 0 ) )
				{
					if ( StringUtil.StrCmp(Z957TiuDesCamp, T002Z2_A957TiuDesCamp[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuDesCamp");
						GXUtil.WriteLogRaw("Old: ",Z957TiuDesCamp);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A957TiuDesCamp[0]);
					}
					if ( StringUtil.StrCmp(Z956TiuDes, T002Z2_A956TiuDes[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuDes");
						GXUtil.WriteLogRaw("Old: ",Z956TiuDes);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A956TiuDes[0]);
					}
					if ( StringUtil.StrCmp(Z960TiuIndPaga, T002Z2_A960TiuIndPaga[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuIndPaga");
						GXUtil.WriteLogRaw("Old: ",Z960TiuIndPaga);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A960TiuIndPaga[0]);
					}
					if ( Z962TiuQtdReno != T002Z2_A962TiuQtdReno[0] )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuQtdReno");
						GXUtil.WriteLogRaw("Old: ",Z962TiuQtdReno);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A962TiuQtdReno[0]);
					}
					if ( StringUtil.StrCmp(Z966TiuTipReti, T002Z2_A966TiuTipReti[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuTipReti");
						GXUtil.WriteLogRaw("Old: ",Z966TiuTipReti);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A966TiuTipReti[0]);
					}
					if ( Z963TiuQtdRese != T002Z2_A963TiuQtdRese[0] )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuQtdRese");
						GXUtil.WriteLogRaw("Old: ",Z963TiuQtdRese);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A963TiuQtdRese[0]);
					}
					if ( Z967TiuValMult != T002Z2_A967TiuValMult[0] )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuValMult");
						GXUtil.WriteLogRaw("Old: ",Z967TiuValMult);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A967TiuValMult[0]);
					}
					if ( Z964TiuTipCalc != T002Z2_A964TiuTipCalc[0] )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuTipCalc");
						GXUtil.WriteLogRaw("Old: ",Z964TiuTipCalc);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A964TiuTipCalc[0]);
					}
					if ( StringUtil.StrCmp(Z965TiuTipPerm, T002Z2_A965TiuTipPerm[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuTipPerm");
						GXUtil.WriteLogRaw("Old: ",Z965TiuTipPerm);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A965TiuTipPerm[0]);
					}
					if ( StringUtil.StrCmp(Z958TiuInd1, T002Z2_A958TiuInd1[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuInd1");
						GXUtil.WriteLogRaw("Old: ",Z958TiuInd1);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A958TiuInd1[0]);
					}
					if ( StringUtil.StrCmp(Z959TiuInd2, T002Z2_A959TiuInd2[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuInd2");
						GXUtil.WriteLogRaw("Old: ",Z959TiuInd2);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A959TiuInd2[0]);
					}
					if ( StringUtil.StrCmp(Z1064TiuTipAute, T002Z2_A1064TiuTipAute[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuTipAute");
						GXUtil.WriteLogRaw("Old: ",Z1064TiuTipAute);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A1064TiuTipAute[0]);
					}
					if ( StringUtil.StrCmp(Z1248TiuIndPode, T002Z2_A1248TiuIndPode[0]) != 0 )
					{
						GXUtil.WriteLog("timt012:[seudo value changed for attri]"+"TiuIndPode");
						GXUtil.WriteLogRaw("Old: ",Z1248TiuIndPode);
						GXUtil.WriteLogRaw("Current: ",T002Z2_A1248TiuIndPode[0]);
					}
					// The user gets a single "record was changed" message no matter how many
					// columns differ; the per-column detail goes only to the log above.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"Emt010"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Validates the screen values and builds the derived field, then inserts the row through
		/// cursor 6 and writes an "INS" audit entry. It finishes through EndLevel2Z17 and always
		/// closes the extended-table cursors, even when validation failed first.
		/// </summary>
		protected void Insert2Z17( )
		{
			BeforeValidate2Z17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2Z17( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM2Z17 is called with 0 just before the concurrency check; the update path does
				// not make this call.
				ZM2Z17( 0) ;
				CheckOptimisticConcurrency2Z17( ) ;
				if ( AnyError == 0 )
				{
					// AfterConfirm2Z17 rebuilds A957TiuDesCamp from the screen variables. It must
					// run before the insert cursor so the stored value reflects the current
					// choices.
					AfterConfirm2Z17( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2Z17( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T002Z3 */
							pr_default.execute(6, new Object[] {A51TiuCod, A957TiuDesCamp, A956TiuDes, A960TiuIndPaga, A962TiuQtdReno, A966TiuTipReti, A963TiuQtdRese, A967TiuValMult, A964TiuTipCalc, A965TiuTipPerm, A958TiuInd1, A959TiuInd2, n1064TiuTipAute, A1064TiuTipAute, A1248TiuIndPode});
							// The cache is marked as updated before the status is read, so this
							// also happens when the insert fails with a duplicate key.
							pr_default.close(6);
							dsDefault.SmartCacheProvider.SetUpdated("Emt010");
							// Status 1 from the insert cursor signals that a row with this
							// A51TiuCod already exists.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								if ( AnyError == 0 )
								{
									/* Start of After( Insert) rules */
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "INS",  "Incluiu tipo de leitor") ;
									/* End of After( Insert) rules */
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
										ResetCaption2Z0( ) ;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the record is reloaded so the screen shows
					// what is stored now.
					Load2Z17( ) ;
				}
				EndLevel2Z17( ) ;
			}
			CloseExtendedTableCursors2Z17( ) ;
		}

		/// <summary>
		/// Same sequence as Insert2Z17, but it writes through cursor 7. Cursor 7 takes the key
		/// last, after the fourteen column values. After the write, one audit entry is logged for
		/// each column whose new A value differs from its O value.
		/// </summary>
		protected void Update2Z17( )
		{
			BeforeValidate2Z17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2Z17( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2Z17( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2Z17( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2Z17( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T002Z4 */
							pr_default.execute(7, new Object[] {A957TiuDesCamp, A956TiuDes, A960TiuIndPaga, A962TiuQtdReno, A966TiuTipReti, A963TiuQtdRese, A967TiuValMult, A964TiuTipCalc, A965TiuTipPerm, A958TiuInd1, A959TiuInd2, n1064TiuTipAute, A1064TiuTipAute, A1248TiuIndPode, A51TiuCod});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("Emt010");
							// A lock here sets AnyError, so the else branch further down also runs
							// and the user sees both the lock message and the unexpected-error
							// message.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Emt010"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate2Z17( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								if ( StringUtil.StrCmp(A957TiuDesCamp, O957TiuDesCamp) != 0 )
								{
									// The O fields hold the values from before editing. Each
									// comparison logs "old para new" only for columns that really
									// changed, so an update that changes nothing writes no audit
									// entries.
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Conf. gerais: "+O957TiuDesCamp+" para "+A957TiuDesCamp) ;
								}
								if ( StringUtil.StrCmp(A956TiuDes, O956TiuDes) != 0 )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Descrição: "+O956TiuDes+" para "+A956TiuDes) ;
								}
								if ( StringUtil.StrCmp(A960TiuIndPaga, O960TiuIndPaga) != 0 )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Paga multa: "+O960TiuIndPaga+" para "+A960TiuIndPaga) ;
								}
								if ( A962TiuQtdReno != O962TiuQtdReno )
								{
									// The old value goes through StringUtil.Str and the new one
									// through the "Z9" picture, so the two halves of the message
									// can be formatted differently.
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Qtd. renovações: "+StringUtil.Str( (decimal)(O962TiuQtdReno), 10, 0)+" para "+context.localUtil.Format( (decimal)(A962TiuQtdReno), "Z9")) ;
								}
								if ( A963TiuQtdRese != O963TiuQtdRese )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Qtd. reservas: "+StringUtil.Str( (decimal)(O963TiuQtdRese), 10, 0)+" para "+context.localUtil.Format( (decimal)(A963TiuQtdRese), "ZZ9")) ;
								}
								if ( A967TiuValMult != O967TiuValMult )
								{
									// Both sides use the "9.99" picture, so a multiplier of 1.5 is
									// logged as 1.50.
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Multiplicador de recurso: "+context.localUtil.Format( O967TiuValMult, "9.99")+" para "+context.localUtil.Format( A967TiuValMult, "9.99")) ;
								}
								if ( A964TiuTipCalc != O964TiuTipCalc )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Cálculo suspensão: "+StringUtil.Str( (decimal)(O964TiuTipCalc), 10, 0)+" para "+context.localUtil.Format( (decimal)(A964TiuTipCalc), "9")) ;
								}
								if ( StringUtil.StrCmp(A965TiuTipPerm, O965TiuTipPerm) != 0 )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Acesso eBook: "+O965TiuTipPerm+" para "+A965TiuTipPerm) ;
								}
								if ( StringUtil.StrCmp(A958TiuInd1, O958TiuInd1) != 0 )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Padrão anônimo: "+O958TiuInd1+" para "+A958TiuInd1) ;
								}
								if ( StringUtil.StrCmp(A959TiuInd2, O959TiuInd2) != 0 )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Mudar senha: "+O959TiuInd2+" para "+A959TiuInd2) ;
								}
								if ( StringUtil.StrCmp(A1064TiuTipAute, O1064TiuTipAute) != 0 )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Tipo autenticação: "+O1064TiuTipAute+" para "+A1064TiuTipAute) ;
								}
								if ( StringUtil.StrCmp(A1248TiuIndPode, O1248TiuIndPode) != 0 )
								{
									new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Pode sugerir aquisição: "+O1248TiuIndPode+" para "+A1248TiuIndPode) ;
								}
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Reloads the row by key after a successful update so that the
									// screen and the Z/O copies match what was committed.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption2Z0( ) ;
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
				EndLevel2Z17( ) ;
			}
			CloseExtendedTableCursors2Z17( ) ;
		}

		/// <summary>
		/// Called right after the update cursor, while AnyError is still checked afterward. At
		/// present it does no extra work.
		/// </summary>
		protected void DeferredUpdate2Z17( )
		{
		}

		/// <summary>
		/// Deletes the current record. It first checks concurrency and whether other tables still
		/// reference the record, then removes it with cursor 8 and logs "DEL". After that it moves
		/// to the next record: the screen shows that record in update mode, or a blank form in
		/// insert mode when none remains.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate2Z17( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2Z17( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls2Z17 and AfterConfirm2Z17 both run before the AnyError check.
				// Any reference found sets the error and blocks the delete cursor.
				OnDeleteControls2Z17( ) ;
				AfterConfirm2Z17( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2Z17( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T002Z5 */
						pr_default.execute(8, new Object[] {A51TiuCod});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("Emt010");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "DEL",  "Apagou tipo de leitor") ;
							/* End of After( delete) rules */
							if ( AnyError == 0 )
							{
								// move_next sets RcdFound17. It decides whether the form is reset
								// for a new entry or filled with the following record.
								move_next( ) ;
								if ( RcdFound17 == 0 )
								{
									InitAll2Z17( ) ;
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
								ResetCaption2Z0( ) ;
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
			// The mode picked after the delete is saved, and DLT is set only while EndLevel2Z17
			// commits. Inside EndLevel2Z17, IsIns() then closes cursor 0. Afterwards the saved
			// mode is restored, so the screen ends up in INS or UPD.
			sMode17 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel2Z17( ) ;
			Gx_mode = sMode17;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs standaloneModal, then probes three referencing tables by A51TiuCod. Any status
		/// other than 101 means at least one referencing row exists. All three probes run even
		/// after a hit, so the user can see every blocking table at once. Each cursor is closed
		/// after it is checked.
		/// </summary>
		protected void OnDeleteControls2Z17( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Delete mode formulas */
				/* Using cursor T002Z6 */
				pr_default.execute(9, new Object[] {A51TiuCod});
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Leitores (Usuário da Biblioteca)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(9);
				/* Using cursor T002Z7 */
				pr_default.execute(10, new Object[] {A51TiuCod});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Configurações dos empréstimos por unidade depositária (raiz)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
				/* Using cursor T002Z8 */
				pr_default.execute(11, new Object[] {A51TiuCod});
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Tipo usuário X Categoria (Desativada)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Ends the logical unit of work. It closes cursor 0 unless the mode is insert, then
		/// commits when AnyError is 0 and rolls back otherwise. Only a successful commit confirms
		/// the values and sets trnEnded. On error it also clears the pending redirect and the
		/// user-return flag, so the user stays on this screen with the messages.
		/// </summary>
		protected void EndLevel2Z17( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete2Z17( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores("timt012",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues2Z0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("timt012",pr_default);
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 12 for A51TiuCod and sets RcdFound17 to 1 when a row came back and to 0 on
		/// status 101. Callers must follow with ScanNext2Z17 calls and close the loop with
		/// ScanEnd2Z17.
		/// </summary>
		public void ScanStart2Z17( )
		{
			/* Using cursor T002Z9 */
			pr_default.execute(12, new Object[] {A51TiuCod});
			RcdFound17 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound17 = 1;
			}
		}

		protected void ScanNext2Z17( )
		{
			// readNext moves cursor 12 forward. RcdFound17 drops to 0 once the rows run out, and
			// that ends the caller's loop.
			pr_default.readNext(12);
			RcdFound17 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound17 = 1;
			}
		}

		protected void ScanEnd2Z17( )
		{
			pr_default.close(12);
		}

		/// <summary>
		/// Packs the category number and four flags into A957TiuDesCamp. The number is trimmed and
		/// left-padded with zeros to three characters, and the flags are appended in order.
		/// Example: category 7 with one-character flags S, N, S, N gives "007SNSN". AssignAttri
		/// then sends the new value to the client.
		/// </summary>
		protected void AfterConfirm2Z17( )
		{
			A957TiuDesCamp = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(AV10ScrNroCategoriaLeitor), 10, 0), 3, "0")+AV9ScrIndDispensaAutenticacao+AV28ScrIndPodeAtualizarViaWs+AV32ScrIndDisponivelParaAutocadastro+AV33ScrIndOpcaoEmail;
			AssignAttri("", false, "A957TiuDesCamp", A957TiuDesCamp);
		}

		/// <summary>
		/// Empty hook between AfterConfirm2Z17 and the insert cursor. Any code here that sets
		/// AnyError would stop the insert.
		/// </summary>
		protected void BeforeInsert2Z17( )
		{
		}

		/// <summary>
		/// Empty hook called just before the update cursor. An error set here would stop the
		/// update.
		/// </summary>
		protected void BeforeUpdate2Z17( )
		{
		}

		/// <summary>
		/// Empty hook called just before the delete cursor. An error set here would stop the
		/// delete.
		/// </summary>
		protected void BeforeDelete2Z17( )
		{
		}

		/// <summary>
		/// Empty hook called by EndLevel2Z17 before the commit. An error set here turns the commit
		/// into a rollback.
		/// </summary>
		protected void BeforeComplete2Z17( )
		{
		}

		/// <summary>
		/// Empty hook that opens the insert, update and delete paths, before any check runs.
		/// </summary>
		protected void BeforeValidate2Z17( )
		{
		}

		/// <summary>
		/// Makes every input control read-only: each Enabled value is set to 0 and then pushed to
		/// the client as the string "0". Controls bound to Scr variables are disabled along with
		/// the table columns.
		/// </summary>
		protected void DisableAttributes2Z17( )
		{
			edtTiuCod_Enabled = 0;
			AssignProp("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuCod_Enabled), 5, 0), true);
			edtTiuDes_Enabled = 0;
			AssignProp("", false, edtTiuDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuDes_Enabled), 5, 0), true);
			cmbTiuIndPaga.Enabled = 0;
			AssignProp("", false, cmbTiuIndPaga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuIndPaga.Enabled), 5, 0), true);
			cmbavScrinddispensaautenticacao.Enabled = 0;
			AssignProp("", false, cmbavScrinddispensaautenticacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrinddispensaautenticacao.Enabled), 5, 0), true);
			cmbTiuTipAute.Enabled = 0;
			AssignProp("", false, cmbTiuTipAute_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuTipAute.Enabled), 5, 0), true);
			cmbTiuInd2.Enabled = 0;
			AssignProp("", false, cmbTiuInd2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuInd2.Enabled), 5, 0), true);
			cmbavScrindopcaoemail.Enabled = 0;
			AssignProp("", false, cmbavScrindopcaoemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindopcaoemail.Enabled), 5, 0), true);
			cmbTiuTipPerm.Enabled = 0;
			AssignProp("", false, cmbTiuTipPerm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuTipPerm.Enabled), 5, 0), true);
			cmbavScrindpodeatualizarviaws.Enabled = 0;
			AssignProp("", false, cmbavScrindpodeatualizarviaws_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindpodeatualizarviaws.Enabled), 5, 0), true);
			cmbTiuTipCalc.Enabled = 0;
			AssignProp("", false, cmbTiuTipCalc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuTipCalc.Enabled), 5, 0), true);
			edtTiuQtdReno_Enabled = 0;
			AssignProp("", false, edtTiuQtdReno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuQtdReno_Enabled), 5, 0), true);
			edtTiuQtdRese_Enabled = 0;
			AssignProp("", false, edtTiuQtdRese_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuQtdRese_Enabled), 5, 0), true);
			edtavScrnrocategorialeitor_Enabled = 0;
			AssignProp("", false, edtavScrnrocategorialeitor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnrocategorialeitor_Enabled), 5, 0), true);
			cmbTiuInd1.Enabled = 0;
			AssignProp("", false, cmbTiuInd1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuInd1.Enabled), 5, 0), true);
			cmbavScrinddisponivelparaautocadastro.Enabled = 0;
			AssignProp("", false, cmbavScrinddisponivelparaautocadastro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrinddisponivelparaautocadastro.Enabled), 5, 0), true);
			cmbTiuIndPode.Enabled = 0;
			AssignProp("", false, cmbTiuIndPode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuIndPode.Enabled), 5, 0), true);
			edtTiuValMult_Enabled = 0;
			AssignProp("", false, edtTiuValMult_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuValMult_Enabled), 5, 0), true);
			cmbTiuTipReti.Enabled = 0;
			AssignProp("", false, cmbTiuTipReti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTiuTipReti.Enabled), 5, 0), true);
		}

		#endregion

		/// <summary>
		/// Has no body, so no integrity hashes are sent for this level.
		/// </summary>
		protected void send_integrity_lvl_hashes2Z17( )
		{
		}

	}
}
