/*
 * Part of the tgst002 web transaction handler for rows of table T0017 keyed by A124UsuCod. It runs
 * the insert, update and delete flows, together with the concurrency and referential checks they
 * depend on, a key scan, and the disabling of form controls. Each flow calls the hook methods in a
 * fixed order and tests the shared AnyError flag after each step, so the first failure skips the
 * remaining database writes. Cursor 0 is opened by the concurrency check and closed in
 * EndLevel2880, which commits or rolls back depending on AnyError.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.ServiceHandler;
using GeneXus.Web.Session;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace GeneXus.Programs {
	public partial class tgst002 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Compares the values captured when the row was loaded (the Z fields) with the row now
		/// stored, read through cursor 0 for key A124UsuCod. Any difference, or a missing row, adds
		/// RecordWasChanged and sets AnyError to 1. Cursor 0 is left open here and is closed later
		/// by EndLevel2880.
		/// </summary>
		protected void CheckOptimisticConcurrency2880( )
		{
			// Skipped entirely when IsIns() is true, in which case no cursor 0 is opened.
			if ( ! IsIns( ) )
			{
				/* Using cursor T00282 */
				pr_default.execute(0, new Object[] {A124UsuCod});
				// Status 103 is the one this code reports as a lock, so the comparison is skipped
				// and the method returns at once with the error set.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0017"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc accumulates the comparison result across the next three conditions,
				// which split one long test over several statements.
				Gx_longc = false;
				// Status 101 means no row came back for the key, so a record deleted meanwhile
				// counts as changed. The short-circuiting || stops before the column arrays are
				// read.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1039UsuNom, T00282_A1039UsuNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1026UsuCodSexo, T00282_A1026UsuCodSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z1036UsuIndPriv, T00282_A1036UsuIndPriv[0]) != 0 ) || ( StringUtil.StrCmp(Z1028UsuDesSenh, T00282_A1028UsuDesSenh[0]) != 0 ) || ( StringUtil.StrCmp(Z1033UsuIndEmpr, T00282_A1033UsuIndEmpr[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z1037UsuIndRela, T00282_A1037UsuIndRela[0]) != 0 ) || ( StringUtil.StrCmp(Z1032UsuIndBase, T00282_A1032UsuIndBase[0]) != 0 ) || ( StringUtil.StrCmp(Z1034UsuIndFunc, T00282_A1034UsuIndFunc[0]) != 0 ) || ( StringUtil.StrCmp(Z1038UsuIndSoli, T00282_A1038UsuIndSoli[0]) != 0 ) || ( StringUtil.StrCmp(Z1040UsuTipAces, T00282_A1040UsuTipAces[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( StringUtil.StrCmp(Z1029UsuInd2, T00282_A1029UsuInd2[0]) != 0 ) || ( StringUtil.StrCmp(Z1030UsuInd3, T00282_A1030UsuInd3[0]) != 0 ) || ( StringUtil.StrCmp(Z1031UsuInd4, T00282_A1031UsuInd4[0]) != 0 ) || ( Z1027UsuCodUnid != T00282_A1027UsuCodUnid[0] ) || ( StringUtil.StrCmp(Z1025UsuCampo1L, T00282_A1025UsuCampo1L[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// UsuCodUsua is tested in this final condition. When anything differs, each
				// changed column is logged below before the error is raised.
				if ( Gx_longc || ( StringUtil.StrCmp(Z164UsuCodUsua, T00282_A164UsuCodUsua[0]) != 0 ) )
				{
					// Example: UsuNom loaded as "ANA" but stored as "ANA MARIA" logs the attribute
					// name, then "Old: ANA" and "Current: ANA MARIA".
					if ( StringUtil.StrCmp(Z1039UsuNom, T00282_A1039UsuNom[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuNom");
						GXUtil.WriteLogRaw("Old: ",Z1039UsuNom);
						GXUtil.WriteLogRaw("Current: ",T00282_A1039UsuNom[0]);
					}
					if ( StringUtil.StrCmp(Z1026UsuCodSexo, T00282_A1026UsuCodSexo[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuCodSexo");
						GXUtil.WriteLogRaw("Old: ",Z1026UsuCodSexo);
						GXUtil.WriteLogRaw("Current: ",T00282_A1026UsuCodSexo[0]);
					}
					if ( StringUtil.StrCmp(Z1036UsuIndPriv, T00282_A1036UsuIndPriv[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuIndPriv");
						GXUtil.WriteLogRaw("Old: ",Z1036UsuIndPriv);
						GXUtil.WriteLogRaw("Current: ",T00282_A1036UsuIndPriv[0]);
					}
					// For UsuDesSenh only the attribute name is logged; its old and current values
					// are not written.
					if ( StringUtil.StrCmp(Z1028UsuDesSenh, T00282_A1028UsuDesSenh[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuDesSenh");
					}
					if ( StringUtil.StrCmp(Z1033UsuIndEmpr, T00282_A1033UsuIndEmpr[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuIndEmpr");
						GXUtil.WriteLogRaw("Old: ",Z1033UsuIndEmpr);
						GXUtil.WriteLogRaw("Current: ",T00282_A1033UsuIndEmpr[0]);
					}
					if ( StringUtil.StrCmp(Z1037UsuIndRela, T00282_A1037UsuIndRela[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuIndRela");
						GXUtil.WriteLogRaw("Old: ",Z1037UsuIndRela);
						GXUtil.WriteLogRaw("Current: ",T00282_A1037UsuIndRela[0]);
					}
					if ( StringUtil.StrCmp(Z1032UsuIndBase, T00282_A1032UsuIndBase[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuIndBase");
						GXUtil.WriteLogRaw("Old: ",Z1032UsuIndBase);
						GXUtil.WriteLogRaw("Current: ",T00282_A1032UsuIndBase[0]);
					}
					if ( StringUtil.StrCmp(Z1034UsuIndFunc, T00282_A1034UsuIndFunc[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuIndFunc");
						GXUtil.WriteLogRaw("Old: ",Z1034UsuIndFunc);
						GXUtil.WriteLogRaw("Current: ",T00282_A1034UsuIndFunc[0]);
					}
					if ( StringUtil.StrCmp(Z1038UsuIndSoli, T00282_A1038UsuIndSoli[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuIndSoli");
						GXUtil.WriteLogRaw("Old: ",Z1038UsuIndSoli);
						GXUtil.WriteLogRaw("Current: ",T00282_A1038UsuIndSoli[0]);
					}
					if ( StringUtil.StrCmp(Z1040UsuTipAces, T00282_A1040UsuTipAces[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuTipAces");
						GXUtil.WriteLogRaw("Old: ",Z1040UsuTipAces);
						GXUtil.WriteLogRaw("Current: ",T00282_A1040UsuTipAces[0]);
					}
					if ( StringUtil.StrCmp(Z1029UsuInd2, T00282_A1029UsuInd2[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuInd2");
						GXUtil.WriteLogRaw("Old: ",Z1029UsuInd2);
						GXUtil.WriteLogRaw("Current: ",T00282_A1029UsuInd2[0]);
					}
					if ( StringUtil.StrCmp(Z1030UsuInd3, T00282_A1030UsuInd3[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuInd3");
						GXUtil.WriteLogRaw("Old: ",Z1030UsuInd3);
						GXUtil.WriteLogRaw("Current: ",T00282_A1030UsuInd3[0]);
					}
					if ( StringUtil.StrCmp(Z1031UsuInd4, T00282_A1031UsuInd4[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuInd4");
						GXUtil.WriteLogRaw("Old: ",Z1031UsuInd4);
						GXUtil.WriteLogRaw("Current: ",T00282_A1031UsuInd4[0]);
					}
					// UsuCodUnid is compared with != rather than StringUtil.StrCmp because it is
					// not a string column.
					if ( Z1027UsuCodUnid != T00282_A1027UsuCodUnid[0] )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuCodUnid");
						GXUtil.WriteLogRaw("Old: ",Z1027UsuCodUnid);
						GXUtil.WriteLogRaw("Current: ",T00282_A1027UsuCodUnid[0]);
					}
					if ( StringUtil.StrCmp(Z1025UsuCampo1L, T00282_A1025UsuCampo1L[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuCampo1L");
						GXUtil.WriteLogRaw("Old: ",Z1025UsuCampo1L);
						GXUtil.WriteLogRaw("Current: ",T00282_A1025UsuCampo1L[0]);
					}
					if ( StringUtil.StrCmp(Z164UsuCodUsua, T00282_A164UsuCodUsua[0]) != 0 )
					{
						GXUtil.WriteLog("tgst002:[seudo value changed for attri]"+"UsuCodUsua");
						GXUtil.WriteLogRaw("Old: ",Z164UsuCodUsua);
						GXUtil.WriteLogRaw("Current: ",T00282_A164UsuCodUsua[0]);
					}
					// One RecordWasChanged message covers all differing columns; the log lines
					// above are the only per-column detail.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0017"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert flow: each step runs only while AnyError is still 0, so a failure in validation
		/// or in the extended-table check stops before the insert cursor executes.
		/// CloseExtendedTableCursors2880 runs in every case.
		/// </summary>
		protected void Insert2880( )
		{
			BeforeValidate2880( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2880( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM2880( 0) ;
				CheckOptimisticConcurrency2880( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2880( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2880( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 6 takes the key A124UsuCod first and then every column; this
							// array order must match the cursor's parameter order.
							pr_default.execute(6, new Object[] {A124UsuCod, A1039UsuNom, A1026UsuCodSexo, A1036UsuIndPriv, A1028UsuDesSenh, A1033UsuIndEmpr, A1037UsuIndRela, A1032UsuIndBase, A1034UsuIndFunc, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1030UsuInd3, A1031UsuInd4, A1027UsuCodUnid, A1025UsuCampo1L, A164UsuCodUsua});
							pr_default.close(6);
							// The table is marked as updated in the smart cache right after the
							// statement, before its status is inspected.
							dsDefault.SmartCacheProvider.SetUpdated("T0017") ;
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Severity 0 marks this as a success notice, unlike the 1
										// passed for errors.
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
										ResetCaption280( ) ;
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
					// When the concurrency check fails, Load2880 runs instead of the insert chain,
					// and EndLevel2880 then rolls back because AnyError is set.
					Load2880( ) ;
				}
				EndLevel2880( ) ;
			}
			CloseExtendedTableCursors2880( ) ;
		}

		/// <summary>
		/// Update flow: it mirrors Insert2880 but does not call ZM2880. It uses cursor 7, whose
		/// parameters list the columns first and the key A124UsuCod last.
		/// </summary>
		protected void Update2880( )
		{
			BeforeValidate2880( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2880( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2880( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2880( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2880( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(7, new Object[] {A1039UsuNom, A1026UsuCodSexo, A1036UsuIndPriv, A1028UsuDesSenh, A1033UsuIndEmpr, A1037UsuIndRela, A1032UsuIndBase, A1034UsuIndFunc, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1030UsuInd3, A1031UsuInd4, A1027UsuCodUnid, A1025UsuCampo1L, A164UsuCodUsua, A124UsuCod});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("T0017") ;
							// Status 103 after the update is reported as a locked record.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0017"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate2880 has an empty body. The AnyError test that follows
							// decides between the success path and the GXM_unexp message.
							DeferredUpdate2880( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// getByPrimaryKey is called before the success message is
									// queued.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption280( ) ;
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
				EndLevel2880( ) ;
			}
			CloseExtendedTableCursors2880( ) ;
		}

		protected void DeferredUpdate2880( )
		{
		}

		/// <summary>
		/// Delete flow: it forces DLT mode, runs the concurrency check, then the referential checks
		/// in OnDeleteControls2880, and deletes through cursor 8 keyed by A124UsuCod. Unlike insert
		/// and update, it does not call CheckExtendedTable2880.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate2880( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2880( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls2880( ) ;
				// AfterConfirm2880 runs even when OnDeleteControls2880 found references; the
				// AnyError test after it stops the delete.
				AfterConfirm2880( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2880( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(8, new Object[] {A124UsuCod});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("T0017") ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After deleting, the form moves to the next record. If none is
								// found, it clears the fields and switches to INS mode; otherwise
								// it loads that record in UPD mode.
								move_next( ) ;
								if ( RcdFound80 == 0 )
								{
									InitAll2880( ) ;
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
								ResetCaption280( ) ;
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
			// The mode chosen above is saved in sMode80. DLT is set only for the EndLevel2880
			// call, so its IsIns() test sees the delete; the saved mode is then restored for the
			// form.
			sMode80 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel2880( ) ;
			Gx_mode = sMode80;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs one existence check per dependent table through cursors 9 to 16, each keyed by
		/// A124UsuCod. A found row (status other than 101) adds a CannotDeleteReferencedRecord
		/// message naming that table. The later checks still run after the first hit, so every
		/// blocking reference is reported together.
		/// </summary>
		protected void OnDeleteControls2880( )
		{
			// standaloneModal runs first; if it sets AnyError, none of the reference checks run.
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(9, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Enquetes"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				// Each cursor is closed right after its check, before the next one is executed.
				pr_default.close(9);
				pr_default.execute(10, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Transa\u00e7\u00e3o corrente"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
				pr_default.execute(11, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Operador x Perfil de fun\u00e7\u00f5es"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
				pr_default.execute(12, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Direitos do usu\u00e1rio"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
				pr_default.execute(13, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Complemento dos operadores"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
				pr_default.execute(14, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Unidades deposit\u00e1rias do operador"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				pr_default.execute(15, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Usu\u00e1rio X Programa"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				pr_default.execute(16, new Object[] {A124UsuCod});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Operadores X Localiza\u00e7\u00f5es"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
			}
		}

		/// <summary>
		/// Closes the transaction level: it commits the data stores when AnyError is 0 and
		/// otherwise rolls them back. Every flow calls it near its end, including after validation
		/// or concurrency failures.
		/// </summary>
		protected void EndLevel2880( )
		{
			// Cursor 0, opened by CheckOptimisticConcurrency2880, is closed here when not in
			// insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete2880( ) ;
			}
			if ( AnyError == 0 )
			{
				// AnyError is tested again after the commit. trnEnded is set to 1 either way, and
				// only ConfirmValues280 depends on that second test.
				context.CommitDataStores( "tgst002",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues280( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "tgst002",pr_default);
			}
			// IsModified is reset whether the level committed or rolled back.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// When an error occurred, context.wjLoc is emptied and nUserReturn is set to 0.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens the unparameterised scan cursor 17 and loads its first key into A124UsuCod.
		/// RcdFound80 is 1 when a row was read and 0 at the end. The expected call order is
		/// ScanStart2880, then ScanNext2880 while RcdFound80 is 1, then ScanEnd2880 to close the
		/// cursor.
		/// </summary>
		public void ScanStart2880( )
		{
			/* Using cursor T002819 */
			pr_default.execute(17);
			// RcdFound80 is reset before the status check, so an empty result leaves it 0 and
			// A124UsuCod unchanged.
			RcdFound80 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound80 = 1;
				A124UsuCod = T002819_A124UsuCod[0];
				AssignAttri("", false, "A124UsuCod", A124UsuCod);
			}
		}

		protected void ScanNext2880( )
		{
			pr_default.readNext(17);
			RcdFound80 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound80 = 1;
				A124UsuCod = T002819_A124UsuCod[0];
				AssignAttri("", false, "A124UsuCod", A124UsuCod);
			}
		}

		protected void ScanEnd2880( )
		{
			pr_default.close(17);
		}

		/// <summary>
		/// This hook and the ones below have empty bodies. Each is followed in its callers by an
		/// AnyError test, so code added here can stop the operation by setting AnyError to 1.
		/// </summary>
		protected void AfterConfirm2880( )
		{
		}

		protected void BeforeInsert2880( )
		{
		}

		protected void BeforeUpdate2880( )
		{
		}

		protected void BeforeDelete2880( )
		{
		}

		protected void BeforeComplete2880( )
		{
		}

		protected void BeforeValidate2880( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on each field control and pushes the value to the client with
		/// AssignProp. LTrimStr formats 0 with length 5 and no decimals, giving "0".
		/// </summary>
		protected void DisableAttributes2880( )
		{
			edtUsuCod_Enabled = 0;
			AssignProp("", false, edtUsuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuCod_Enabled), 5, 0), true);
			edtUsuNom_Enabled = 0;
			AssignProp("", false, edtUsuNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuNom_Enabled), 5, 0), true);
			edtUsuCodSexo_Enabled = 0;
			AssignProp("", false, edtUsuCodSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuCodSexo_Enabled), 5, 0), true);
			cmbUsuIndPriv.Enabled = 0;
			AssignProp("", false, cmbUsuIndPriv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsuIndPriv.Enabled), 5, 0), true);
			edtUsuDesSenh_Enabled = 0;
			AssignProp("", false, edtUsuDesSenh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuDesSenh_Enabled), 5, 0), true);
			edtUsuIndEmpr_Enabled = 0;
			AssignProp("", false, edtUsuIndEmpr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuIndEmpr_Enabled), 5, 0), true);
			edtUsuIndRela_Enabled = 0;
			AssignProp("", false, edtUsuIndRela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuIndRela_Enabled), 5, 0), true);
			edtUsuIndBase_Enabled = 0;
			AssignProp("", false, edtUsuIndBase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuIndBase_Enabled), 5, 0), true);
			edtUsuIndFunc_Enabled = 0;
			AssignProp("", false, edtUsuIndFunc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuIndFunc_Enabled), 5, 0), true);
			edtUsuIndSoli_Enabled = 0;
			AssignProp("", false, edtUsuIndSoli_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuIndSoli_Enabled), 5, 0), true);
			cmbUsuTipAces.Enabled = 0;
			AssignProp("", false, cmbUsuTipAces_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsuTipAces.Enabled), 5, 0), true);
			cmbUsuInd2.Enabled = 0;
			AssignProp("", false, cmbUsuInd2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsuInd2.Enabled), 5, 0), true);
			cmbUsuInd3.Enabled = 0;
			AssignProp("", false, cmbUsuInd3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsuInd3.Enabled), 5, 0), true);
			cmbUsuInd4.Enabled = 0;
			AssignProp("", false, cmbUsuInd4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsuInd4.Enabled), 5, 0), true);
			edtUsuCodUnid_Enabled = 0;
			AssignProp("", false, edtUsuCodUnid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuCodUnid_Enabled), 5, 0), true);
			edtUsuCampo1L_Enabled = 0;
			AssignProp("", false, edtUsuCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuCampo1L_Enabled), 5, 0), true);
			edtUsuCodUsua_Enabled = 0;
			AssignProp("", false, edtUsuCodUsua_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuCodUsua_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes2880( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues280( )
		{
		}

		/// <summary>
		/// Writes the HTML headers using the form's Meta and Metaequiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}
	}
}
