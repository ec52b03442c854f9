/*
 * Runs the insert, update and delete paths for one record of table T0049 on a web form, keyed by
 * A5DocNro, A16UndCod and A17DoeNroSequ. Each path chains validation and trigger steps that report
 * failure through the shared AnyError flag, so a later step runs only while AnyError is still 0.
 * Insert and update compare the stored row with the values held from the earlier read, then write
 * through a numbered cursor on pr_default and mark T0049 as updated in the smart cache. Delete
 * refuses when referencing rows exist, removes the level-7 child rows before the parent row, and
 * then moves the form to the next record or back to insert mode.
 */
using System;
using GeneXus.Builder;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class timt093 : GXDataArea
	   , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the stored row and compares it field by field with the values held from the
		/// earlier read; nothing is checked in insert mode, where there is no stored row to
		/// compare.
		/// </summary>
		protected void CheckOptimisticConcurrency5J6( )
		{
			if ( ! ( IsIns( ) ) )
			{
				// Cursor 7 fetches the current row by the three-part key into the T005J9 buffers;
				// status 103 means the row is locked by another session.
				pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
				if ( (pr_default.getStatus(7) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"T0049"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc records whether any compared field differs; the comparisons are
					// split over three conditions, and each later condition also passes when an
					// earlier one already found a difference. A missing row (status 101) counts as
					// changed too.
					Gx_longc = false;
					if ( (pr_default.getStatus(7) == 101) || ( Z20DoeDatAqui != T005J9_A20DoeDatAqui[0] ) || ( Z523DoeDatBaix != T005J9_A523DoeDatBaix[0] ) || ( StringUtil.StrCmp(Z528DoeDesMoti, T005J9_A528DoeDesMoti[0]) != 0 ) || ( Z403DoeValor != T005J9_A403DoeValor[0] ) || ( StringUtil.StrCmp(Z527DoeDesMoed, T005J9_A527DoeDesMoed[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z529DoeDesObse, T005J9_A529DoeDesObse[0]) != 0 ) || ( Z524DoeDatLimi != T005J9_A524DoeDatLimi[0] ) || ( Z526DoeDatVali != T005J9_A526DoeDatVali[0] ) || ( StringUtil.StrCmp(Z522DoeCodProp, T005J9_A522DoeCodProp[0]) != 0 ) || ( StringUtil.StrCmp(Z521DoeCodCent, T005J9_A521DoeCodCent[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z532DoeQtdReno != T005J9_A532DoeQtdReno[0] ) || ( StringUtil.StrCmp(Z530DoeIndNovo, T005J9_A530DoeIndNovo[0]) != 0 ) || ( StringUtil.StrCmp(Z519DoeCampo1L, T005J9_A519DoeCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z19TpaCod, T005J9_A19TpaCod[0]) != 0 ) || ( Z18ForCod != T005J9_A18ForCod[0] ) )
					{
						// Each differing field is logged with its old value and its current stored
						// value, so the log shows which columns moved; a DoeValor read as 10 but
						// now stored as 12 logs Old: 10 and Current: 12.
						if ( Z20DoeDatAqui != T005J9_A20DoeDatAqui[0] )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeDatAqui");
							GXUtil.WriteLogRaw("Old: ",Z20DoeDatAqui);
							GXUtil.WriteLogRaw("Current: ",T005J9_A20DoeDatAqui[0]);
						}
						if ( Z523DoeDatBaix != T005J9_A523DoeDatBaix[0] )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeDatBaix");
							GXUtil.WriteLogRaw("Old: ",Z523DoeDatBaix);
							GXUtil.WriteLogRaw("Current: ",T005J9_A523DoeDatBaix[0]);
						}
						if ( StringUtil.StrCmp(Z528DoeDesMoti, T005J9_A528DoeDesMoti[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeDesMoti");
							GXUtil.WriteLogRaw("Old: ",Z528DoeDesMoti);
							GXUtil.WriteLogRaw("Current: ",T005J9_A528DoeDesMoti[0]);
						}
						if ( Z403DoeValor != T005J9_A403DoeValor[0] )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeValor");
							GXUtil.WriteLogRaw("Old: ",Z403DoeValor);
							GXUtil.WriteLogRaw("Current: ",T005J9_A403DoeValor[0]);
						}
						if ( StringUtil.StrCmp(Z527DoeDesMoed, T005J9_A527DoeDesMoed[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeDesMoed");
							GXUtil.WriteLogRaw("Old: ",Z527DoeDesMoed);
							GXUtil.WriteLogRaw("Current: ",T005J9_A527DoeDesMoed[0]);
						}
						if ( StringUtil.StrCmp(Z529DoeDesObse, T005J9_A529DoeDesObse[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeDesObse");
							GXUtil.WriteLogRaw("Old: ",Z529DoeDesObse);
							GXUtil.WriteLogRaw("Current: ",T005J9_A529DoeDesObse[0]);
						}
						if ( Z524DoeDatLimi != T005J9_A524DoeDatLimi[0] )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeDatLimi");
							GXUtil.WriteLogRaw("Old: ",Z524DoeDatLimi);
							GXUtil.WriteLogRaw("Current: ",T005J9_A524DoeDatLimi[0]);
						}
						if ( Z526DoeDatVali != T005J9_A526DoeDatVali[0] )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeDatVali");
							GXUtil.WriteLogRaw("Old: ",Z526DoeDatVali);
							GXUtil.WriteLogRaw("Current: ",T005J9_A526DoeDatVali[0]);
						}
						if ( StringUtil.StrCmp(Z522DoeCodProp, T005J9_A522DoeCodProp[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeCodProp");
							GXUtil.WriteLogRaw("Old: ",Z522DoeCodProp);
							GXUtil.WriteLogRaw("Current: ",T005J9_A522DoeCodProp[0]);
						}
						if ( StringUtil.StrCmp(Z521DoeCodCent, T005J9_A521DoeCodCent[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeCodCent");
							GXUtil.WriteLogRaw("Old: ",Z521DoeCodCent);
							GXUtil.WriteLogRaw("Current: ",T005J9_A521DoeCodCent[0]);
						}
						if ( Z532DoeQtdReno != T005J9_A532DoeQtdReno[0] )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeQtdReno");
							GXUtil.WriteLogRaw("Old: ",Z532DoeQtdReno);
							GXUtil.WriteLogRaw("Current: ",T005J9_A532DoeQtdReno[0]);
						}
						if ( StringUtil.StrCmp(Z530DoeIndNovo, T005J9_A530DoeIndNovo[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeIndNovo");
							GXUtil.WriteLogRaw("Old: ",Z530DoeIndNovo);
							GXUtil.WriteLogRaw("Current: ",T005J9_A530DoeIndNovo[0]);
						}
						if ( StringUtil.StrCmp(Z519DoeCampo1L, T005J9_A519DoeCampo1L[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]DoeCampo1L");
							GXUtil.WriteLogRaw("Old: ",Z519DoeCampo1L);
							GXUtil.WriteLogRaw("Current: ",T005J9_A519DoeCampo1L[0]);
						}
						if ( StringUtil.StrCmp(Z19TpaCod, T005J9_A19TpaCod[0]) != 0 )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]TpaCod");
							GXUtil.WriteLogRaw("Old: ",Z19TpaCod);
							GXUtil.WriteLogRaw("Current: ",T005J9_A19TpaCod[0]);
						}
						if ( Z18ForCod != T005J9_A18ForCod[0] )
						{
							GXUtil.WriteLog("timt093:[seudo value changed for attri]ForCod");
							GXUtil.WriteLogRaw("Old: ",Z18ForCod);
							GXUtil.WriteLogRaw("Current: ",T005J9_A18ForCod[0]);
						}
						// The RecordWasChanged error sets AnyError, which stops the calling
						// insert, update or delete before it writes.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"T0049"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts the record; validation, extended-table checks and the concurrency check must all
		/// leave AnyError at 0 before the BeforeInsert trigger and the insert itself run.
		/// </summary>
		protected void Insert5J6( )
		{
			BeforeValidate5J6( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5J6( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM5J6( 0) ;
				CheckOptimisticConcurrency5J6( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5J6( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert5J6( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 19 writes every column with DoeNroSequ first; n18ForCod
							// travels next to A18ForCod here as in cursors 20 and 22.
							pr_default.execute(19, new Object[] {A17DoeNroSequ, A20DoeDatAqui, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A5DocNro, A16UndCod, A19TpaCod, n18ForCod, A18ForCod});
							pr_default.close(19);
							// The T0049 cache entry is marked updated right after the write,
							// before the status below is examined.
							dsDefault.SmartCacheProvider.SetUpdated("T0049");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// ProcessLevel5J6 runs only once the row is stored, and the
									// success message appears only if it leaves no error.
									ProcessLevel5J6( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
										ResetCaption5J0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached only when BeforeInsert5J6 set AnyError; an unexpected-error
							// message is added on top.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Load5J6 runs instead of the insert when the concurrency check set AnyError.
					Load5J6( ) ;
				}
				// EndLevel5J6 runs whenever validation passed, whether or not the write succeeded;
				// the extended-table cursors are closed on every path.
				EndLevel5J6( ) ;
			}
			CloseExtendedTableCursors5J6( ) ;
		}

		/// <summary>
		/// Updates the record in the same order as Insert5J6, but a failed concurrency check does
		/// not lead to Load5J6 here.
		/// </summary>
		protected void Update5J6( )
		{
			BeforeValidate5J6( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5J6( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5J6( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5J6( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate5J6( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 20 takes the data columns first and the three key fields
							// last, unlike cursor 19; the parameter order must match what the
							// cursor expects.
							pr_default.execute(20, new Object[] {A20DoeDatAqui, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A19TpaCod, n18ForCod, A18ForCod, A5DocNro, A16UndCod, A17DoeNroSequ});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("T0049");
							// Status 103 means the row was locked at write time.
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"T0049"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate5J6 has an empty body, so this call changes nothing.
							DeferredUpdate5J6( ) ;
							if ( AnyError == 0 )
							{
								// After a successful write, one procedure stores an "S" indicator
								// against document A5DocNro and another writes a log entry of type
								// UPD.
								new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
								// Each number is formatted to a fixed width and then trimmed: with
								// DoeNroSequ 3, UndCod 12 and DvoNroVolu 45 the text reads
								// "Modificou exemplar 3 Un.12 item 45".
								new gravalog(context ).execute(  AV19HstTipEntidade,  "",  A5DocNro,  AV60UsuCodCorr,  "UPD",  "Modificou exemplar "+StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0))+" Un."+StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0))+" item "+StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0))) ;
								if ( AnyError == 0 )
								{
									ProcessLevel5J6( ) ;
									if ( AnyError == 0 )
									{
										// The row is read again by primary key so the form shows
										// the stored values after the update.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
										ResetCaption5J0( ) ;
									}
								}
							}
							else
							{
								// Reached when AnyError is set after the write, for example by the
								// locked status above.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel5J6( ) ;
			}
			CloseExtendedTableCursors5J6( ) ;
		}

		protected void DeferredUpdate5J6( )
		{
		}

		/// <summary>
		/// Deletes the current record; the mode is forced to DLT first so the validation and
		/// trigger steps run in delete mode.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate5J6( ) ;
			if ( AnyError == 0 )
			{
				// Unlike insert and update, no extended-table check runs before deleting.
				CheckOptimisticConcurrency5J6( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls5J6 and AfterConfirm5J6 both run before AnyError is tested
				// again, so each can add its own messages.
				OnDeleteControls5J6( ) ;
				AfterConfirm5J6( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete5J6( ) ;
					if ( AnyError == 0 )
					{
						// Each level-7 child row is loaded and deleted in turn until RcdFound7
						// reaches 0; the parent row is deleted through cursor 21 only if none of
						// these deletions left an error.
						ScanStart5J7( ) ;
						while ( RcdFound7 != 0 )
						{
							getByPrimaryKey5J7( ) ;
							Delete5J7( ) ;
							ScanNext5J7( ) ;
						}
						ScanEnd5J7( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(21, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
							pr_default.close(21);
							dsDefault.SmartCacheProvider.SetUpdated("T0049");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// With no next record (RcdFound6 = 0) the form clears its
									// fields and switches to INS; otherwise it loads that record
									// and switches to UPD.
									move_next( ) ;
									if ( RcdFound6 == 0 )
									{
										InitAll5J6( ) ;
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
									ResetCaption5J0( ) ;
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
			}
			// The mode chosen above is saved in sMode6 so that EndLevel5J6 runs in DLT mode while
			// the form keeps its new mode afterwards.
			sMode6 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel5J6( ) ;
			Gx_mode = sMode6;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs the checks made before a delete: refreshes A68ForNomComp through cursor 22 and
		/// refuses the delete when any of three referencing tables holds a row with the same
		/// three-part key.
		/// </summary>
		protected void OnDeleteControls5J6( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(22, new Object[] {n18ForCod, A18ForCod});
				A68ForNomComp = T005J24_A68ForNomComp[0];
				AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
				pr_default.close(22);
			}
			if ( AnyError == 0 )
			{
				pr_default.execute(23, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
				// A status other than 101 (no row found) means a referencing row exists; the three
				// checks are independent, so each table that has referencing rows adds its own
				// CannotDeleteReferencedRecord message.
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Centros de custos do exemplar"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
				pr_default.execute(24, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
				if ( (pr_default.getStatus(24) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Relação Exemplar x Disciplina"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
				pr_default.execute(25, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
			}
		}
	}

}
