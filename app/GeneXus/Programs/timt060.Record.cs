/*
 * Inserts, updates and deletes one volume row of table T0050 for the timt060 page. All three paths
 * run the same chain: validation, a concurrency check, the AfterConfirm447 rules, a Before hook,
 * one prepared statement on pr_default (14, 15 or 16), and then EndLevel447, which commits or
 * rolls back. The steps share the AnyError flag, and most of them run only while it is still 0, so
 * the first rejection skips the write and leads to a rollback. The row is keyed by A5DocNro,
 * A16UndCod, A17DoeNroSequ, A22DvoNroVolu and A23DvoNroTomo. After a successful write, helper
 * procedures such as gravaindicadormodificacaoemdocumento, garnorex301 and garnorex073 are called,
 * and every value they receive by reference is sent back to the page with AssignAttri.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
			/// <summary>
			/// Insert path. Only this path calls ZM447(0) before the concurrency check. If
			/// CheckOptimisticConcurrency447 fails, Load447 runs instead of the write, and
			/// EndLevel447 then rolls back because AnyError is set.
			/// </summary>
			protected void Insert447( )
			{
				BeforeValidate447( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable447( ) ;
				}
				if ( AnyError == 0 )
				{
					ZM447( 0) ;
					CheckOptimisticConcurrency447( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm447( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert447( ) ;
							if ( AnyError == 0 )
							{
								// The arguments must stay in the order statement 14 expects, and
								// each nullable column is preceded by its n flag (n1144DvoCodCate
								// before A1144DvoCodCate, for example).
								pr_default.execute(14, new Object[] {A23DvoNroTomo, n1144DvoCodCate, A1144DvoCodCate, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A549DvoTipFasc, A28DvoDatEfet, A30DvoDatCada, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A25LocCod, A24CaeCod});
								pr_default.close(14);
								// Marks T0050 as updated in the smart cache right after the write,
								// whatever status the statement returned.
								dsDefault.SmartCacheProvider.SetUpdated("T0050");
								// A status of 1 from the insert is reported as a duplicate primary
								// key, and it skips every post-write step below.
								if ( (pr_default.getStatus(14) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									// Runs only after a write that raised no error. The document
									// A5DocNro is passed with the flag "S".
									new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
									// Every argument goes by reference and may come back changed,
									// so each one is pushed to the page afterwards. The numeric
									// keys are formatted with LTrimStr to 3, 4 and 6 digits.
									new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
									AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
									AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
									AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
									AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
									AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
									AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
									// Only for a volume whose type uses the tombo number
									// (A946TidIndNroT is "S") and whose situation is 2, with a
									// tombo assigned; garnorex073 may change the item and tombo values
									// it receives by reference, so they are sent back to the page
									// afterwards.
									if ( ( A27DvoNroTomb > 0 ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A546DvoIndSitu == 2 ) )
									{
										// garnorex073 takes a short by reference, so the item number
										// passes through GXt_int1 and is copied back; values
										// beyond the short range would not survive the round trip.
										GXt_int1 = (short)(A22DvoNroVolu);
										new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int1, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV28IndMudou, ref  AV30Mensagem) ;
										A22DvoNroVolu = GXt_int1;
										AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
										AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
										AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
										AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
										AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
										AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
										AssignAttri("", false, "AV28IndMudou", AV28IndMudou);
										AssignAttri("", false, "AV30Mensagem", AV30Mensagem);
									}
									// The message from garnorex073 is shown as information (type 0),
									// not as an error, so it does not stop the commit.
									if ( ( A27DvoNroTomb > 0 ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A546DvoIndSitu == 2 ) && ( StringUtil.StrCmp(AV28IndMudou, "S") == 0 ) )
									{
										GX_msglist.addItem(AV30Mensagem, 0, "DVONROTOMB");
									}
									if ( AnyError == 0 )
									{
										// The success message and the caption reset happen only
										// while AnyError is still 0.
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
										ResetCaption440( ) ;
									}
								}
							}
							else
							{
								// Reached when BeforeInsert447 set AnyError. The generic
								// unexpected-error message is then added on top of the message
								// BeforeInsert447 already queued.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					else
					{
						Load447( ) ;
					}
					// EndLevel447 chooses commit or rollback from AnyError. It is skipped only
					// when BeforeValidate447 or CheckExtendedTable447 failed, in which case
					// nothing was written.
					EndLevel447( ) ;
				}
				// Runs on every path, including a failure in BeforeValidate447.
				CloseExtendedTableCursors447( ) ;
			}

			/// <summary>
			/// Same chain as Insert447, but without ZM447 and without a Load447 call when the
			/// concurrency check fails. Statement 15 receives the non-key columns first and the
			/// five key fields last.
			/// </summary>
			protected void Update447( )
			{
				BeforeValidate447( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable447( ) ;
				}
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency447( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm447( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate447( ) ;
							if ( AnyError == 0 )
							{
								pr_default.execute(15, new Object[] {n1144DvoCodCate, A1144DvoCodCate, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A549DvoTipFasc, A28DvoDatEfet, A30DvoDatCada, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A25LocCod, A24CaeCod, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
								pr_default.close(15);
								dsDefault.SmartCacheProvider.SetUpdated("T0050");
								// A status of 103 is reported as a locked record. AnyError is set,
								// DeferredUpdate447 is still called, and the post-write block is
								// skipped.
								if ( (pr_default.getStatus(15) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// DeferredUpdate447 has an empty body, so this call has no effect.
								DeferredUpdate447( ) ;
								if ( AnyError == 0 )
								{
									new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
									// Unlike the insert path, garnorex073 runs here only when the
									// tombo differs from O27DvoNroTomb. For example, changing the
									// tombo from 0 to 1500 on a situation-2 volume whose type flag
									// is "S" triggers it, while saving an unchanged tombo does
									// not.
									if ( ( A27DvoNroTomb != O27DvoNroTomb ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A546DvoIndSitu == 2 ) )
									{
										GXt_int1 = (short)(A22DvoNroVolu);
										new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int1, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV28IndMudou, ref  AV30Mensagem) ;
										A22DvoNroVolu = GXt_int1;
										AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
										AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
										AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
										AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
										AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
										AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
										AssignAttri("", false, "AV28IndMudou", AV28IndMudou);
										AssignAttri("", false, "AV30Mensagem", AV30Mensagem);
									}
									if ( ( A27DvoNroTomb != O27DvoNroTomb ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A546DvoIndSitu == 2 ) && ( StringUtil.StrCmp(AV28IndMudou, "S") == 0 ) )
									{
										GX_msglist.addItem(AV30Mensagem, 0, "DVONROTOMB");
									}
									// garnorex301 runs only when at least one of five fields
									// differs from its O value: A28DvoDatEfet, A24CaeCod,
									// A546DvoIndSitu, A542DvoDatbaix or A27DvoNroTomb. Editing
									// only the description therefore skips it.
									if ( ( A28DvoDatEfet != O28DvoDatEfet ) || ( A24CaeCod != O24CaeCod ) || ( A546DvoIndSitu != O546DvoIndSitu ) || ( A542DvoDatbaix != O542DvoDatbaix ) || ( A27DvoNroTomb != O27DvoNroTomb ) )
									{
										new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
										AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
										AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
										AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
										AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
										AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
										AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
									}
									if ( AnyError == 0 )
									{
										// Re-reads the row by its key before the success message
										// is shown.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
										ResetCaption440( ) ;
									}
								}
								else
								{
									// Reached when BeforeUpdate447 rejected the new tombo number.
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel447( ) ;
				}
				CloseExtendedTableCursors447( ) ;
			}

			protected void DeferredUpdate447( )
			{
			}

			/// <summary>
			/// Sets Gx_mode to "DLT" and skips CheckExtendedTable447. OnDeleteControls447 and
			/// AfterConfirm447 run back to back without an AnyError check between them, so the
			/// dependent-row messages and the AfterConfirm447 messages can be reported together.
			/// </summary>
			protected void delete( )
			{
				Gx_mode = "DLT";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				BeforeValidate447( ) ;
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency447( ) ;
				}
				if ( AnyError == 0 )
				{
					OnDeleteControls447( ) ;
					AfterConfirm447( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete447( ) ;
						if ( AnyError == 0 )
						{
							// Deletes by the five key fields only.
							pr_default.execute(16, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
							pr_default.close(16);
							dsDefault.SmartCacheProvider.SetUpdated("T0050");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// move_next looks for a following record. If none is found
									// (RcdFound7 == 0), the form is cleared and switched to insert
									// mode; otherwise that record is loaded in update mode.
									move_next( ) ;
									if ( RcdFound7 == 0 )
									{
										InitAll447( ) ;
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
									ResetCaption440( ) ;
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
				// EndLevel447 must run with Gx_mode "DLT" even though the form may already have
				// switched to INS or UPD for the next record. The new mode is saved in sMode7 and
				// restored afterwards.
				sMode7 = Gx_mode;
				Gx_mode = "DLT";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				EndLevel447( ) ;
				Gx_mode = sMode7;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}

			/// <summary>
			/// First refreshes the location and category names shown on the page. Then it runs
			/// statements 19 to 22, one per dependent table with the same five key values. Any
			/// status other than 101 counts as a referencing row, and each such table adds its own
			/// message, so several can be reported at once.
			/// </summary>
			protected void OnDeleteControls447( )
			{
				standaloneModal( ) ;
				if ( AnyError == 0 )
				{
					pr_default.execute(17, new Object[] {A16UndCod, A25LocCod});
					A193LocNom = T004419_A193LocNom[0];
					AssignAttri("", false, "A193LocNom", A193LocNom);
					pr_default.close(17);
					pr_default.execute(18, new Object[] {A24CaeCod});
					A190CaeNom = T004420_A190CaeNom[0];
					AssignAttri("", false, "A190CaeNom", A190CaeNom);
					pr_default.close(18);
				}
				if ( AnyError == 0 )
				{
					pr_default.execute(19, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
					if ( (pr_default.getStatus(19) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalhes do empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(19);
					pr_default.execute(20, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
					if ( (pr_default.getStatus(20) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vínculos dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(20);
					pr_default.execute(21, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
					if ( (pr_default.getStatus(21) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Palavra Chave dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(21);
					pr_default.execute(22, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
					if ( (pr_default.getStatus(22) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(22);
				}
			}

			/// <summary>
			/// Closes cursor 0 unless the form is in insert mode. It then commits the pr_default
			/// data stores if AnyError is 0 and otherwise rolls them back. trnEnded is set only on
			/// the commit path.
			/// </summary>
			protected void EndLevel447( )
			{
				if ( ! IsIns( ) )
				{
					pr_default.close(0);
				}
				if ( AnyError == 0 )
				{
					BeforeComplete447( ) ;
				}
				if ( AnyError == 0 )
				{
					context.CommitDataStores( "timt060", pr_default);
					if ( AnyError == 0 )
					{
						ConfirmValues440( ) ;
					}
					trnEnded = 1;
				}
				else
				{
					context.RollbackDataStores( "timt060", pr_default);
				}
				IsModified = 0;
				if ( AnyError != 0 )
				{
					// On error, wjLoc is emptied and nUserReturn is reset to 0.
					context.wjLoc = "";
					context.nUserReturn =  0;
				}
			}

			/// <summary>
			/// Opens statement 23 with the current key values and sets RcdFound7 to 1 when the
			/// status is not 101. ScanNext447 advances the same cursor, and ScanEnd447 closes it.
			/// </summary>
			public void ScanStart447( )
			{
				pr_default.execute(23, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
				RcdFound7 = 0;
				if ( (pr_default.getStatus(23) != 101) )
				{
					RcdFound7 = 1;
				}
			}

			protected void ScanNext447( )
			{
				pr_default.readNext(23);
				RcdFound7 = 0;
				if ( (pr_default.getStatus(23) != 101) )
				{
					RcdFound7 = 1;
				}
			}

			protected void ScanEnd447( )
			{
				pr_default.close(23);
			}

			/// <summary>
			/// pmip088 is called first, but its result is acted on only after the field rules. The
			/// field rules form an else-if chain, so only the first failing one is reported, and a
			/// permission denial ("N") surfaces only when every field rule passes. Example: tombo
			/// 500, situation 1 and type flag "S" pass the first three rules and fail the fourth.
			/// </summary>
			protected void AfterConfirm447( )
			{
				/* After Confirm Rules */
				new pmip088(context ).execute(  AV48UsuCodCorr,  A16UndCod, out  AV23IndAcessoPermitido, out  AV32MsgErroPermissao) ;
				AssignAttri("", false, "AV23IndAcessoPermitido", AV23IndAcessoPermitido);
				AssignAttri("", false, "AV32MsgErroPermissao", AV32MsgErroPermissao);
				if ( ( A27DvoNroTomb > 0 ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") != 0 ) )
				{
					GX_msglist.addItem("Deixe zerado o número do tombo", 1, "DVONROTOMB");
					AnyError = 1;
					GX_FocusControl = edtDvoNroTomb_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( DateTime.MinValue == A28DvoDatEfet )
				{
					GX_msglist.addItem("Informe a data do recebimento", 1, "DVODATEFET");
					AnyError = 1;
					GX_FocusControl = edtDvoDatEfet_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ! (DateTime.MinValue==A542DvoDatbaix) && ( A546DvoIndSitu != 4 ) && ( A546DvoIndSitu != 6 ) )
				{
					GX_msglist.addItem("Informe data da baixa somente para situação Descartado ou Extraviado", 1, "DVOINDSITU");
					AnyError = 1;
					GX_FocusControl = cmbDvoIndSitu_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( A27DvoNroTomb > 0 ) && ( ( A546DvoIndSitu == 1 ) || ( A546DvoIndSitu == 3 ) ) )
				{
					GX_msglist.addItem("Para esta situação, o número de tombo deve ser nulo", 1, "DVONROTOMB");
					AnyError = 1;
					GX_FocusControl = edtDvoNroTomb_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( A24CaeCod != O24CaeCod )
					{
						A1144DvoCodCate = A24CaeCod;
						n1144DvoCodCate = false;
						AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrimStr( (decimal)(A1144DvoCodCate), 3, 0));
					}
					else
					{
						A1144DvoCodCate = A24CaeCod;
						n1144DvoCodCate = false;
						AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrimStr( (decimal)(A1144DvoCodCate), 3, 0));
					}
					if ( StringUtil.StrCmp(AV23IndAcessoPermitido, "N") == 0 )
					{
						GX_msglist.addItem(AV32MsgErroPermissao, 1, "");
						AnyError = 1;
					}
				}
			}

			protected void BeforeInsert447( )
			{
				// A given tombo, or situation 2, is checked by garnorex013, which may adjust the
				// number and set AV26IndErro and Gx_msg.
				if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( ( A546DvoIndSitu == 2 ) || ( A27DvoNroTomb > 0 ) ) )
				{
					new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV26IndErro, ref  Gx_msg) ;
					AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
					AssignAttri("", false, "AV26IndErro", AV26IndErro);
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				// AV26IndErro is tested here whether or not garnorex013 ran in this call. The
				// error is raised only while the type flag is "S" and a tombo is still set.
				if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( StringUtil.StrCmp(AV26IndErro, "S") == 0 ) && ( A27DvoNroTomb > 0 ) )
				{
					GX_msglist.addItem(Gx_msg, 1, "DVONROTOMB");
					AnyError = 1;
					GX_FocusControl = edtDvoNroTomb_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				// With no tombo and a situation other than 1 or 3, garnorex106 fills in a number for
				// the unit; this runs after the validation above, so the number it assigns is not
				// checked by garnorex013 here.
				if ( ( A27DvoNroTomb == 0 ) && ( A546DvoIndSitu != 1 ) && ( A546DvoIndSitu != 3 ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) )
				{
					// A16UndCod and AV24IndAssumeTomboLivre are passed by value, and A27DvoNroTomb
					// comes back as an out parameter.
					new garnorex106(context ).execute(  A16UndCod, out  A27DvoNroTomb,  AV24IndAssumeTomboLivre) ;
					AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
				}
			}

			/// <summary>
			/// Unlike BeforeInsert447, this checks the tombo with garnorex013 only when it changed
			/// and is positive, and garnorex106 is not called. Changing the tombo to 0 passes
			/// without a garnorex013 check.
			/// </summary>
			protected void BeforeUpdate447( )
			{
				if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A27DvoNroTomb != O27DvoNroTomb ) && ( A27DvoNroTomb > 0 ) )
				{
					new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV26IndErro, ref  Gx_msg) ;
					AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
					AssignAttri("", false, "AV26IndErro", AV26IndErro);
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( StringUtil.StrCmp(AV26IndErro, "S") == 0 ) && ( A27DvoNroTomb != O27DvoNroTomb ) && ( A27DvoNroTomb > 0 ) )
				{
					GX_msglist.addItem(Gx_msg, 1, "DVONROTOMB");
					AnyError = 1;
					GX_FocusControl = edtDvoNroTomb_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}

			protected void BeforeDelete447( )
			{
			}

			protected void BeforeComplete447( )
			{
			}

			/// <summary>
			/// Item number 0 is rejected here, before any other validation on all three paths. On
			/// delete it also comes before the concurrency check.
			/// </summary>
			protected void BeforeValidate447( )
			{
				if ( 0 == A22DvoNroVolu )
				{
					GX_msglist.addItem("Item deve ser diferente de 0", 1, "");
					AnyError = 1;
				}
			}
	}
}
