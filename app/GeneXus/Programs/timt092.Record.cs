/*
 * Carries out record actions for the timt092 web form over table T0097, keyed by A290IaeTipInte:
 * the delete, get, first, previous, next, last and select button handlers, plus the insert and
 * update paths. Handlers report problems by adding to GX_msglist and setting AnyError, and later
 * steps test AnyError before going on, so one failure stops the rest of the chain. The navigation
 * handlers end the same way: they set Gx_mode to "UPD" when a row is found, move focus to the
 * IaeNomApli field, reload through getByPrimaryKey, and rerun standaloneNotModal and
 * standaloneModal. Insert3W121 and Update3W121 validate, then call
 * CheckOptimisticConcurrency3W121, then run their write cursor, and close their extended-table
 * cursors at the end whatever the outcome.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class timt092 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Deletes the current record only while the key in the form still equals Z290IaeTipInte.
		/// If the delete fails, the form stays in update mode; if it succeeds, the form is
		/// refreshed through getByPrimaryKey. Open cursors are closed at the end on both paths.
		/// </summary>
		protected void btn_delete( )
		{
			// A key that was edited since the last fetch makes delete refuse with GXM_getbeforedlt
			// and moves focus to the key field, so the user has to fetch the new key first.
			if ( A290IaeTipInte != Z290IaeTipInte )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IAETIPINTE");
				AnyError = 1;
				GX_FocusControl = edtIaeTipInte_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete();
				AfterTrn( ) ;
				GX_FocusControl = edtIaeNomApli_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// AnyError is also set by the key check above, so a refused delete lands here in "UPD"
			// mode just like a failed one.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				getByPrimaryKey( ) ;
			}
			CloseOpenCursors();
		}

		/// <summary>
		/// Fetches the row whose key is in the form; RcdFound121 set to 0 after getEqualNoModal
		/// means no row matched. IsConfirmed is reset to 0 and pushed to the client, so a fresh
		/// fetch starts unconfirmed.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			// A miss sets AnyError and adds a PrimaryKeyNotFound message tied to the IAETIPINTE
			// field.
			if ( RcdFound121 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IAETIPINTE");
				AnyError = 1;
				GX_FocusControl = edtIaeTipInte_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GX_FocusControl = edtIaeNomApli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Moves to the first row: opens the scan, keeps its first row, and closes the scan with
		/// ScanEnd3W121 before reloading by primary key.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart3W121( ) ;
			// An empty table only adds an informational GXM_norectobrow message with severity 0
			// and does not set AnyError, so the reload and standalone steps still run.
			if ( RcdFound121 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtIaeNomApli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd3W121( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Follows the same steps as btn_first, but the row comes from move_previous; no scan is
		/// opened, so there is no ScanEnd call here.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			if ( RcdFound121 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtIaeNomApli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Mirrors btn_previous, using move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_next( ) ;
			if ( RcdFound121 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtIaeNomApli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last row by reading the whole scan forward until RcdFound121 drops to 0, so
		/// its cost grows with the number of rows in the table.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart3W121( ) ;
			if ( RcdFound121 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				// RcdFound121 is nonzero when this loop is entered, so ScanNext3W121 is called at
				// least once.
				while ( RcdFound121 != 0 )
				{
					ScanNext3W121( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtIaeNomApli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd3W121( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Select only runs the keyed lookup; unlike btn_get, it does not reset IsConfirmed, report
		/// a miss or rerun the standalone steps.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Rereads the stored row through cursor T003W2 (pr_default slot 0) and compares it with
		/// the Z values held for the form. In insert mode the IsIns guard skips the whole check.
		/// Status 101, or any mismatch, adds RecordWasChanged and sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency3W121( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T003W2 */
				pr_default.execute(0, new Object[] {A290IaeTipInte});
				// Status 103 is reported as RecordIsLocked, and the field comparison is skipped.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0097"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The comparisons are spread over four conditions, and together they leave
					// Gx_longc true when any of the seventeen compared fields differs. For
					// example, if Z1069IaeNroPort holds 8080 and T003W2 returns 8081, the first
					// condition sets it.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1076IaeCampo1L, T003W2_A1076IaeCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z1067IaeNomApli, T003W2_A1067IaeNomApli[0]) != 0 ) || ( StringUtil.StrCmp(Z1068IaeNomServ, T003W2_A1068IaeNomServ[0]) != 0 ) || ( Z1069IaeNroPort != T003W2_A1069IaeNroPort[0] ) || ( StringUtil.StrCmp(Z1070IaeValBase, T003W2_A1070IaeValBase[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z1071IaeIndProt, T003W2_A1071IaeIndProt[0]) != 0 ) || ( StringUtil.StrCmp(Z1072IaeIndRequ, T003W2_A1072IaeIndRequ[0]) != 0 ) || ( StringUtil.StrCmp(Z1073IaeCodUsua, T003W2_A1073IaeCodUsua[0]) != 0 ) || ( StringUtil.StrCmp(Z1074IaeValSenh, T003W2_A1074IaeValSenh[0]) != 0 ) || ( StringUtil.StrCmp(Z1075IaeTipMeto, T003W2_A1075IaeTipMeto[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z1077IaeCampo2L, T003W2_A1077IaeCampo2L[0]) != 0 ) || ( StringUtil.StrCmp(Z1078IaeInd1Liv, T003W2_A1078IaeInd1Liv[0]) != 0 ) || ( StringUtil.StrCmp(Z1079IaeInd2Liv, T003W2_A1079IaeInd2Liv[0]) != 0 ) || ( StringUtil.StrCmp(Z1167IaeDscIden, T003W2_A1167IaeDscIden[0]) != 0 ) || ( StringUtil.StrCmp(Z1168IaeInd3Liv, T003W2_A1168IaeInd3Liv[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Each differing field is logged under its attribute name with its old Z value
					// and its current database value, before the single RecordWasChanged error is
					// added.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1169IaeInd4Liv, T003W2_A1169IaeInd4Liv[0]) != 0 ) || ( StringUtil.StrCmp(Z1289IaeDscEnde, T003W2_A1289IaeDscEnde[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z1076IaeCampo1L, T003W2_A1076IaeCampo1L[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeCampo1L");
							GXUtil.WriteLogRaw("Old: ",Z1076IaeCampo1L);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1076IaeCampo1L[0]);
						}
						if ( StringUtil.StrCmp(Z1067IaeNomApli, T003W2_A1067IaeNomApli[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeNomApli");
							GXUtil.WriteLogRaw("Old: ",Z1067IaeNomApli);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1067IaeNomApli[0]);
						}
						if ( StringUtil.StrCmp(Z1068IaeNomServ, T003W2_A1068IaeNomServ[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeNomServ");
							GXUtil.WriteLogRaw("Old: ",Z1068IaeNomServ);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1068IaeNomServ[0]);
						}
						if ( Z1069IaeNroPort != T003W2_A1069IaeNroPort[0] )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeNroPort");
							GXUtil.WriteLogRaw("Old: ",Z1069IaeNroPort);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1069IaeNroPort[0]);
						}
						if ( StringUtil.StrCmp(Z1070IaeValBase, T003W2_A1070IaeValBase[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeValBase");
							GXUtil.WriteLogRaw("Old: ",Z1070IaeValBase);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1070IaeValBase[0]);
						}
						if ( StringUtil.StrCmp(Z1071IaeIndProt, T003W2_A1071IaeIndProt[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeIndProt");
							GXUtil.WriteLogRaw("Old: ",Z1071IaeIndProt);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1071IaeIndProt[0]);
						}
						if ( StringUtil.StrCmp(Z1072IaeIndRequ, T003W2_A1072IaeIndRequ[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeIndRequ");
							GXUtil.WriteLogRaw("Old: ",Z1072IaeIndRequ);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1072IaeIndRequ[0]);
						}
						if ( StringUtil.StrCmp(Z1073IaeCodUsua, T003W2_A1073IaeCodUsua[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeCodUsua");
							GXUtil.WriteLogRaw("Old: ",Z1073IaeCodUsua);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1073IaeCodUsua[0]);
						}
						// For IaeValSenh only the attribute name is logged; its old and current
						// values are not written.
						if ( StringUtil.StrCmp(Z1074IaeValSenh, T003W2_A1074IaeValSenh[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeValSenh");
						}
						if ( StringUtil.StrCmp(Z1075IaeTipMeto, T003W2_A1075IaeTipMeto[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeTipMeto");
							GXUtil.WriteLogRaw("Old: ",Z1075IaeTipMeto);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1075IaeTipMeto[0]);
						}
						if ( StringUtil.StrCmp(Z1077IaeCampo2L, T003W2_A1077IaeCampo2L[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeCampo2L");
							GXUtil.WriteLogRaw("Old: ",Z1077IaeCampo2L);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1077IaeCampo2L[0]);
						}
						if ( StringUtil.StrCmp(Z1078IaeInd1Liv, T003W2_A1078IaeInd1Liv[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeInd1Liv");
							GXUtil.WriteLogRaw("Old: ",Z1078IaeInd1Liv);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1078IaeInd1Liv[0]);
						}
						if ( StringUtil.StrCmp(Z1079IaeInd2Liv, T003W2_A1079IaeInd2Liv[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeInd2Liv");
							GXUtil.WriteLogRaw("Old: ",Z1079IaeInd2Liv);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1079IaeInd2Liv[0]);
						}
						if ( StringUtil.StrCmp(Z1167IaeDscIden, T003W2_A1167IaeDscIden[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeDscIden");
							GXUtil.WriteLogRaw("Old: ",Z1167IaeDscIden);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1167IaeDscIden[0]);
						}
						if ( StringUtil.StrCmp(Z1168IaeInd3Liv, T003W2_A1168IaeInd3Liv[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeInd3Liv");
							GXUtil.WriteLogRaw("Old: ",Z1168IaeInd3Liv);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1168IaeInd3Liv[0]);
						}
						if ( StringUtil.StrCmp(Z1169IaeInd4Liv, T003W2_A1169IaeInd4Liv[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeInd4Liv");
							GXUtil.WriteLogRaw("Old: ",Z1169IaeInd4Liv);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1169IaeInd4Liv[0]);
						}
						if ( StringUtil.StrCmp(Z1289IaeDscEnde, T003W2_A1289IaeDscEnde[0]) != 0 )
						{
							GXUtil.WriteLog("timt092:[seudo value changed for attri]"+"IaeDscEnde");
							GXUtil.WriteLogRaw("Old: ",Z1289IaeDscEnde);
							GXUtil.WriteLogRaw("Current: ",T003W2_A1289IaeDscEnde[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0097"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// On the insert path, BeforeValidate, CheckExtendedTable, ZM3W121(0), the concurrency
		/// check, AfterConfirm and BeforeInsert must each leave AnyError at 0 before cursor slot 6
		/// writes the row. The key is the first parameter, and each nullable column is passed as
		/// its n flag followed by its value; IaeDscEnde is passed without a flag.
		/// </summary>
		protected void Insert3W121( )
		{
			BeforeValidate3W121( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3W121( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3W121( 0) ;
				CheckOptimisticConcurrency3W121( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3W121( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3W121( ) ;
						if ( AnyError == 0 )
						{
							// Slot 6 is closed and the T0097 smart cache is marked updated before
							// the status is read, so the mark is made even when the insert is
							// rejected.
							pr_default.execute(6, new Object[] {A290IaeTipInte, n1076IaeCampo1L, A1076IaeCampo1L, n1067IaeNomApli, A1067IaeNomApli, n1068IaeNomServ, A1068IaeNomServ, n1069IaeNroPort, A1069IaeNroPort, n1070IaeValBase, A1070IaeValBase, n1071IaeIndProt, A1071IaeIndProt, n1072IaeIndRequ, A1072IaeIndRequ, n1073IaeCodUsua, A1073IaeCodUsua, n1074IaeValSenh, A1074IaeValSenh, n1075IaeTipMeto, A1075IaeTipMeto, n1077IaeCampo2L, A1077IaeCampo2L, n1078IaeInd1Liv, A1078IaeInd1Liv, n1079IaeInd2Liv, A1079IaeInd2Liv, n1167IaeDscIden, A1167IaeDscIden, n1168IaeInd3Liv, A1168IaeInd3Liv, n1169IaeInd4Liv, A1169IaeInd4Liv, A1289IaeDscEnde});
							pr_default.close(6);
							dsDefault.SmartCacheProvider.SetUpdated("T0097");
							// Status 1 is reported as DuplicatePrimaryKey.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful insert,
									// preparagravacaotipodocumentobibliotecavirtual runs with the
									// new key, before the success message.
									new preparagravacaotipodocumentobibliotecavirtual(context ).execute(  A290IaeTipInte) ;
								}
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption3W0( ) ;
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
					// When the concurrency check fails, Load3W121 runs instead of the rest of the
					// insert chain.
					Load3W121( ) ;
				}
				// EndLevel3W121 runs whenever validation passed, whether or not the write
				// succeeded; CloseExtendedTableCursors3W121 below runs in every case.
				EndLevel3W121( ) ;
			}
			CloseExtendedTableCursors3W121( ) ;
		}

		/// <summary>
		/// Follows the same validation chain as Insert3W121 but without ZM3W121, and cursor slot 7
		/// writes every non-key column, with the key A290IaeTipInte passed last. After a successful
		/// write, each O field that differs from its A field produces one gravalog entry carrying
		/// AV23HstTipEntidade, the key, AV11UsuCodCorr, "UPD" and a text naming the new value.
		/// </summary>
		protected void Update3W121( )
		{
			BeforeValidate3W121( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3W121( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3W121( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3W121( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3W121( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(7, new Object[] {n1076IaeCampo1L, A1076IaeCampo1L, n1067IaeNomApli, A1067IaeNomApli, n1068IaeNomServ, A1068IaeNomServ, n1069IaeNroPort, A1069IaeNroPort, n1070IaeValBase, A1070IaeValBase, n1071IaeIndProt, A1071IaeIndProt, n1072IaeIndRequ, A1072IaeIndRequ, n1073IaeCodUsua, A1073IaeCodUsua, n1074IaeValSenh, A1074IaeValSenh, n1075IaeTipMeto, A1075IaeTipMeto, n1077IaeCampo2L, A1077IaeCampo2L, n1078IaeInd1Liv, A1078IaeInd1Liv, n1079IaeInd2Liv, A1079IaeInd2Liv, n1167IaeDscIden, A1167IaeDscIden, n1168IaeInd3Liv, A1168IaeInd3Liv, n1169IaeInd4Liv, A1169IaeInd4Liv, A1289IaeDscEnde, A290IaeTipInte});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("T0097");
							// Status 103 from the update is reported as RecordIsLocked;
							// DeferredUpdate3W121 is then called either way.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0097"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate3W121( ) ;
							if ( AnyError == 0 )
							{
								// Example: with O1069IaeNroPort 8080 and A1069IaeNroPort 443, the
								// entry for the port field reads "Alterou campo porta para 443",
								// with the number formatted by Str to width 5 and then trimmed.
								if ( StringUtil.StrCmp(O1067IaeNomApli, A1067IaeNomApli) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo nome aplicação para " + StringUtil.Trim( A1067IaeNomApli)) ;
								}
								if ( StringUtil.StrCmp(O1068IaeNomServ, A1068IaeNomServ) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo servidor para " + StringUtil.Trim( A1068IaeNomServ)) ;
								}
								if ( O1069IaeNroPort != A1069IaeNroPort )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo porta para " + StringUtil.Trim( StringUtil.Str( (decimal)(A1069IaeNroPort), 5, 0))) ;
								}
								if ( StringUtil.StrCmp(O1070IaeValBase, A1070IaeValBase) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo base url / domínio para " + StringUtil.Trim( A1070IaeValBase)) ;
								}
								if ( StringUtil.StrCmp(O1071IaeIndProt, A1071IaeIndProt) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo protocolo seguro para " + StringUtil.Trim( A1071IaeIndProt)) ;
								}
								if ( StringUtil.StrCmp(O1072IaeIndRequ, A1072IaeIndRequ) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo requer autenticação para " + StringUtil.Trim( A1072IaeIndRequ)) ;
								}
								if ( StringUtil.StrCmp(O1073IaeCodUsua, A1073IaeCodUsua) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo usuário para " + StringUtil.Trim( A1073IaeCodUsua)) ;
								}
								// A password change is logged without its value.
								if ( StringUtil.StrCmp(O1074IaeValSenh, A1074IaeValSenh) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo senha") ;
								}
								if ( StringUtil.StrCmp(O1075IaeTipMeto, A1075IaeTipMeto) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo método autenticação para " + StringUtil.Trim( A1075IaeTipMeto)) ;
								}
								if ( StringUtil.StrCmp(O1077IaeCampo2L, A1077IaeCampo2L) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo endereço de consulta web para " + StringUtil.Trim( A1077IaeCampo2L)) ;
								}
								if ( StringUtil.StrCmp(O1078IaeInd1Liv, A1078IaeInd1Liv) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo debugar para " + StringUtil.Trim( A1078IaeInd1Liv)) ;
								}
								if ( StringUtil.StrCmp(O1079IaeInd2Liv, A1079IaeInd2Liv) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo livre2 para " + StringUtil.Trim( A1079IaeInd2Liv)) ;
								}
								if ( StringUtil.StrCmp(O1167IaeDscIden, A1167IaeDscIden) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo identificação para " + StringUtil.Trim( A1167IaeDscIden)) ;
								}
								if ( StringUtil.StrCmp(O1168IaeInd3Liv, A1168IaeInd3Liv) != 0 )
								{
									new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo livre3 para " + StringUtil.Trim( A1168IaeInd3Liv)) ;
								}
								// On success the row is reloaded by key before the success
								// message, so the form shows the stored values.
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption3W0( ) ;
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
				EndLevel3W121( ) ;
			}
			CloseExtendedTableCursors3W121( ) ;
		}

		/// <summary>
		/// Has an empty body; Update3W121 calls it right after the write, so anything added here
		/// would run before the change-log entries.
		/// </summary>
		protected void DeferredUpdate3W121( )
		{
		}
	}
}
