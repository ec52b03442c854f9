/*
 * Screen event and persistence logic for one record of the table registered as "aqt001", keyed by
 * A147SlcNro. The navigation buttons move the record cursor, switch to update mode and reload the
 * screen. Insert3Y122 and Update3Y122 run the same chain of checks, each gated on AnyError staying
 * 0. Update3Y122 runs CheckOptimisticConcurrency3Y122 first, which compares the values captured at
 * load time (Z fields) with the row as it is now before cursor 26 writes. Insert3Y122 runs the
 * same check but skips it because the mode is insert, then writes through cursor 25. A successful
 * write is recorded through gravalog.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO.SqlServer;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region VB,CS,Java Event code

		/// <summary>
		/// Moves to the following record. IsConfirmed is reset and echoed to the client so a
		/// pending confirmation does not carry over to the newly shown record. move_next sets
		/// RcdFound122, which decides between the "no record to browse" message and update mode.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_next( ) ;
			if ( RcdFound122 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Focus returns to the SlcDatSoli field. After that, the record is loaded by key and
			// both standalone passes rerun in this order so the screen reflects the record just
			// reached.
			GX_FocusControl = edtSlcDatSoli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Moves to the last record by opening a scan and calling ScanNext3Y122 until RcdFound122
		/// drops to 0. An empty scan reports "no record to browse" and leaves the mode unchanged.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart3Y122( ) ;
			if ( RcdFound122 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				while ( RcdFound122 != 0 )
				{
					ScanNext3Y122( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtSlcDatSoli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is closed before the record is reloaded by key, whether or not any row was
			// found.
			ScanEnd3Y122( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Select simply reloads the record matching the keys on screen without a modal prompt.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Detects whether another user changed or removed the record since it was loaded. Only
		/// modes other than insert are checked. Cursor 0 reads the current row for A147SlcNro into
		/// the T003Y2_ arrays. Each Z field holds the value seen at load time, as the "Old" and
		/// "Current" log labels show. Any difference sets AnyError with a "record was changed"
		/// message.
		/// </summary>
		protected void CheckOptimisticConcurrency3Y122( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T003Y2 */
				pr_default.execute(0, new Object[] {A147SlcNro});
				// Status 103 from the read means the row is locked. The check stops here with
				// AnyError set, without comparing any values.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"aqt001"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// The comparison is split over several conditions. Each later condition includes
				// Gx_longc, so once one difference is found the flag stays true through the rest.
				// Status 101 on the read also counts as a change. For example, if only SlcQtdVolu
				// differs, the first test is false, the second sets Gx_longc, and every later test
				// is then true.
				Gx_longc = false;
				if ( (pr_default.getStatus(0) == 101) || ( Z220SlcDatSoli != T003Y2_A220SlcDatSoli[0] ) || ( Z900SlcDatPreR != T003Y2_A900SlcDatPreR[0] ) || ( StringUtil.StrCmp(Z902SlcDesL1Ti, T003Y2_A902SlcDesL1Ti[0]) != 0 ) || ( StringUtil.StrCmp(Z908SlcNomL1Au, T003Y2_A908SlcNomL1Au[0]) != 0 ) || ( StringUtil.StrCmp(Z897SlcCodAssu, T003Y2_A897SlcCodAssu[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z898SlcCodAuto, T003Y2_A898SlcCodAuto[0]) != 0 ) || ( Z911SlcQtdVolu != T003Y2_A911SlcQtdVolu[0] ) || ( StringUtil.StrCmp(Z903SlcDesLocP, T003Y2_A903SlcDesLocP[0]) != 0 ) || ( Z914SlcValUnit != T003Y2_A914SlcValUnit[0] ) || ( Z912SlcQuantid != T003Y2_A912SlcQuantid[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z910SlcNroPedi != T003Y2_A910SlcNroPedi[0] ) || ( Z221SlcNroDocu != T003Y2_A221SlcNroDocu[0] ) || ( Z901SlcDatRece != T003Y2_A901SlcDatRece[0] ) || ( StringUtil.StrCmp(Z909SlcNomSoli, T003Y2_A909SlcNomSoli[0]) != 0 ) || ( Z899SlcCodUnid != T003Y2_A899SlcCodUnid[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z222SlcIndSitu, T003Y2_A222SlcIndSitu[0]) != 0 ) || ( StringUtil.StrCmp(Z906SlcIndTemC, T003Y2_A906SlcIndTemC[0]) != 0 ) || ( StringUtil.StrCmp(Z896SlcCampo1L, T003Y2_A896SlcCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z1045SlcCodLeit, T003Y2_A1045SlcCodLeit[0]) != 0 ) || ( StringUtil.StrCmp(Z1130SlcTipBibl, T003Y2_A1130SlcTipBibl[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z18ForCod != T003Y2_A18ForCod[0] ) || ( Z43EdiNro != T003Y2_A43EdiNro[0] ) || ( StringUtil.StrCmp(Z2IdiCod, T003Y2_A2IdiCod[0]) != 0 ) || ( StringUtil.StrCmp(Z1TidCod, T003Y2_A1TidCod[0]) != 0 ) || ( Z6LpuCod != T003Y2_A6LpuCod[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z110CctCod, T003Y2_A110CctCod[0]) != 0 ) || ( Z53SetCod != T003Y2_A53SetCod[0] ) || ( Z7AcoNro != T003Y2_A7AcoNro[0] ) || ( Z8SacNro != T003Y2_A8SacNro[0] ) || ( Z108CurCod != T003Y2_A108CurCod[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z109DcpNro != T003Y2_A109DcpNro[0] ) )
				{
					// Every differing column is logged separately with its old and current value,
					// so the log shows exactly which fields moved. This happens even when the
					// trigger was status 101 and no column is compared meaningfully.
					if ( Z220SlcDatSoli != T003Y2_A220SlcDatSoli[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcDatSoli");
						GXUtil.WriteLogRaw("Old: ",Z220SlcDatSoli);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A220SlcDatSoli[0]);
					}
					if ( Z900SlcDatPreR != T003Y2_A900SlcDatPreR[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcDatPreR");
						GXUtil.WriteLogRaw("Old: ",Z900SlcDatPreR);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A900SlcDatPreR[0]);
					}
					if ( StringUtil.StrCmp(Z902SlcDesL1Ti, T003Y2_A902SlcDesL1Ti[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcDesL1Ti");
						GXUtil.WriteLogRaw("Old: ",Z902SlcDesL1Ti);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A902SlcDesL1Ti[0]);
					}
					if ( StringUtil.StrCmp(Z908SlcNomL1Au, T003Y2_A908SlcNomL1Au[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcNomL1Au");
						GXUtil.WriteLogRaw("Old: ",Z908SlcNomL1Au);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A908SlcNomL1Au[0]);
					}
					if ( StringUtil.StrCmp(Z897SlcCodAssu, T003Y2_A897SlcCodAssu[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcCodAssu");
						GXUtil.WriteLogRaw("Old: ",Z897SlcCodAssu);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A897SlcCodAssu[0]);
					}
					if ( StringUtil.StrCmp(Z898SlcCodAuto, T003Y2_A898SlcCodAuto[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcCodAuto");
						GXUtil.WriteLogRaw("Old: ",Z898SlcCodAuto);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A898SlcCodAuto[0]);
					}
					if ( Z911SlcQtdVolu != T003Y2_A911SlcQtdVolu[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcQtdVolu");
						GXUtil.WriteLogRaw("Old: ",Z911SlcQtdVolu);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A911SlcQtdVolu[0]);
					}
					if ( StringUtil.StrCmp(Z903SlcDesLocP, T003Y2_A903SlcDesLocP[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcDesLocP");
						GXUtil.WriteLogRaw("Old: ",Z903SlcDesLocP);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A903SlcDesLocP[0]);
					}
					if ( Z914SlcValUnit != T003Y2_A914SlcValUnit[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcValUnit");
						GXUtil.WriteLogRaw("Old: ",Z914SlcValUnit);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A914SlcValUnit[0]);
					}
					if ( Z912SlcQuantid != T003Y2_A912SlcQuantid[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcQuantid");
						GXUtil.WriteLogRaw("Old: ",Z912SlcQuantid);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A912SlcQuantid[0]);
					}
					if ( Z910SlcNroPedi != T003Y2_A910SlcNroPedi[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcNroPedi");
						GXUtil.WriteLogRaw("Old: ",Z910SlcNroPedi);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A910SlcNroPedi[0]);
					}
					if ( Z221SlcNroDocu != T003Y2_A221SlcNroDocu[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcNroDocu");
						GXUtil.WriteLogRaw("Old: ",Z221SlcNroDocu);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A221SlcNroDocu[0]);
					}
					if ( Z901SlcDatRece != T003Y2_A901SlcDatRece[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcDatRece");
						GXUtil.WriteLogRaw("Old: ",Z901SlcDatRece);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A901SlcDatRece[0]);
					}
					if ( StringUtil.StrCmp(Z909SlcNomSoli, T003Y2_A909SlcNomSoli[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcNomSoli");
						GXUtil.WriteLogRaw("Old: ",Z909SlcNomSoli);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A909SlcNomSoli[0]);
					}
					if ( Z899SlcCodUnid != T003Y2_A899SlcCodUnid[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcCodUnid");
						GXUtil.WriteLogRaw("Old: ",Z899SlcCodUnid);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A899SlcCodUnid[0]);
					}
					if ( StringUtil.StrCmp(Z222SlcIndSitu, T003Y2_A222SlcIndSitu[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcIndSitu");
						GXUtil.WriteLogRaw("Old: ",Z222SlcIndSitu);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A222SlcIndSitu[0]);
					}
					if ( StringUtil.StrCmp(Z906SlcIndTemC, T003Y2_A906SlcIndTemC[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcIndTemC");
						GXUtil.WriteLogRaw("Old: ",Z906SlcIndTemC);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A906SlcIndTemC[0]);
					}
					if ( StringUtil.StrCmp(Z896SlcCampo1L, T003Y2_A896SlcCampo1L[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcCampo1L");
						GXUtil.WriteLogRaw("Old: ",Z896SlcCampo1L);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A896SlcCampo1L[0]);
					}
					if ( StringUtil.StrCmp(Z1045SlcCodLeit, T003Y2_A1045SlcCodLeit[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcCodLeit");
						GXUtil.WriteLogRaw("Old: ",Z1045SlcCodLeit);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A1045SlcCodLeit[0]);
					}
					if ( StringUtil.StrCmp(Z1130SlcTipBibl, T003Y2_A1130SlcTipBibl[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SlcTipBibl");
						GXUtil.WriteLogRaw("Old: ",Z1130SlcTipBibl);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A1130SlcTipBibl[0]);
					}
					if ( Z18ForCod != T003Y2_A18ForCod[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"ForCod");
						GXUtil.WriteLogRaw("Old: ",Z18ForCod);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A18ForCod[0]);
					}
					if ( Z43EdiNro != T003Y2_A43EdiNro[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"EdiNro");
						GXUtil.WriteLogRaw("Old: ",Z43EdiNro);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A43EdiNro[0]);
					}
					if ( StringUtil.StrCmp(Z2IdiCod, T003Y2_A2IdiCod[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"IdiCod");
						GXUtil.WriteLogRaw("Old: ",Z2IdiCod);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A2IdiCod[0]);
					}
					if ( StringUtil.StrCmp(Z1TidCod, T003Y2_A1TidCod[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"TidCod");
						GXUtil.WriteLogRaw("Old: ",Z1TidCod);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A1TidCod[0]);
					}
					if ( Z6LpuCod != T003Y2_A6LpuCod[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"LpuCod");
						GXUtil.WriteLogRaw("Old: ",Z6LpuCod);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A6LpuCod[0]);
					}
					if ( StringUtil.StrCmp(Z110CctCod, T003Y2_A110CctCod[0]) != 0 )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"CctCod");
						GXUtil.WriteLogRaw("Old: ",Z110CctCod);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A110CctCod[0]);
					}
					if ( Z53SetCod != T003Y2_A53SetCod[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SetCod");
						GXUtil.WriteLogRaw("Old: ",Z53SetCod);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A53SetCod[0]);
					}
					if ( Z7AcoNro != T003Y2_A7AcoNro[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"AcoNro");
						GXUtil.WriteLogRaw("Old: ",Z7AcoNro);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A7AcoNro[0]);
					}
					if ( Z8SacNro != T003Y2_A8SacNro[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"SacNro");
						GXUtil.WriteLogRaw("Old: ",Z8SacNro);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A8SacNro[0]);
					}
					if ( Z108CurCod != T003Y2_A108CurCod[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"CurCod");
						GXUtil.WriteLogRaw("Old: ",Z108CurCod);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A108CurCod[0]);
					}
					if ( Z109DcpNro != T003Y2_A109DcpNro[0] )
					{
						GXUtil.WriteLog("timt034:[seudo value changed for attri]"+"DcpNro");
						GXUtil.WriteLogRaw("Old: ",Z109DcpNro);
						GXUtil.WriteLogRaw("Current: ",T003Y2_A109DcpNro[0]);
					}
					// One user-facing message is raised regardless of how many columns differ.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"aqt001"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts the record. Validation, the extended-table check, the concurrency check,
		/// AfterConfirm and BeforeInsert each run only while AnyError is 0. The first failure skips
		/// every later step but still reaches EndLevel3Y122 (once validation passed) and always
		/// closes the extended-table cursors.
		/// </summary>
		protected void Insert3Y122( )
		{
			BeforeValidate3Y122( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3Y122( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM3Y122 runs with argument 0 before the concurrency check and the write.
				ZM3Y122( 0) ;
				CheckOptimisticConcurrency3Y122( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3Y122( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3Y122( ) ;
						if ( AnyError == 0 )
						{
							// The key A147SlcNro goes first, followed by every column. Each
							// n-prefixed flag is passed just before the value it goes with. The
							// order must match cursor 25's parameter list exactly.
							pr_default.execute(25, new Object[] {A147SlcNro, A220SlcDatSoli, A900SlcDatPreR, A902SlcDesL1Ti, A908SlcNomL1Au, A897SlcCodAssu, A898SlcCodAuto, A911SlcQtdVolu, A903SlcDesLocP, A914SlcValUnit, A912SlcQuantid, A910SlcNroPedi, A221SlcNroDocu, A901SlcDatRece, A909SlcNomSoli, A899SlcCodUnid, A222SlcIndSitu, A906SlcIndTemC, A896SlcCampo1L, n1045SlcCodLeit, A1045SlcCodLeit, n1130SlcTipBibl, A1130SlcTipBibl, n18ForCod, A18ForCod, n43EdiNro, A43EdiNro, n2IdiCod, A2IdiCod, n1TidCod, A1TidCod, n6LpuCod, A6LpuCod, n110CctCod, A110CctCod, n53SetCod, A53SetCod, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, n108CurCod, A108CurCod, n109DcpNro, A109DcpNro});
							pr_default.close(25);
							// The cache entry for "aqt001" is marked updated immediately after the
							// cursor closes, before the insert status is examined.
							dsDefault.SmartCacheProvider.SetUpdated("aqt001");
							// Status 1 from the insert is reported as a duplicate primary key and
							// stops the logging and success message.
							if ( (pr_default.getStatus(25) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// A successful insert is recorded through gravalog with the action
								// "INS", the record key, the entity type in AV11HstTipEntidade and
								// the user in AV36UsuCodCorr.
								new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A147SlcNro,  AV36UsuCodCorr,  "INS",  "Inserção manual.") ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption3Y0( ) ;
								}
							}
						}
						else
						{
							// Reached when BeforeInsert3Y122 raised an error. A generic
							// unexpected-error message is added on top.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check failed, the record is loaded again so the screen
					// shows the stored values.
					Load3Y122( ) ;
				}
				EndLevel3Y122( ) ;
			}
			CloseExtendedTableCursors3Y122( ) ;
		}

		/// <summary>
		/// Updates the record through the same gated chain as Insert3Y122, but skips ZM3Y122. The
		/// concurrency check runs for real here because the mode is not insert.
		/// </summary>
		protected void Update3Y122( )
		{
			BeforeValidate3Y122( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3Y122( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3Y122( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3Y122( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3Y122( ) ;
						if ( AnyError == 0 )
						{
							// Column values come first and the key A147SlcNro comes last, the
							// reverse of the insert. The order must match cursor 26's parameter
							// list.
							pr_default.execute(26, new Object[] {A220SlcDatSoli, A900SlcDatPreR, A902SlcDesL1Ti, A908SlcNomL1Au, A897SlcCodAssu, A898SlcCodAuto, A911SlcQtdVolu, A903SlcDesLocP, A914SlcValUnit, A912SlcQuantid, A910SlcNroPedi, A221SlcNroDocu, A901SlcDatRece, A909SlcNomSoli, A899SlcCodUnid, A222SlcIndSitu, A906SlcIndTemC, A896SlcCampo1L, n1045SlcCodLeit, A1045SlcCodLeit, n1130SlcTipBibl, A1130SlcTipBibl, n18ForCod, A18ForCod, n43EdiNro, A43EdiNro, n2IdiCod, A2IdiCod, n1TidCod, A1TidCod, n6LpuCod, A6LpuCod, n110CctCod, A110CctCod, n53SetCod, A53SetCod, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, n108CurCod, A108CurCod, n109DcpNro, A109DcpNro, A147SlcNro});
							pr_default.close(26);
							dsDefault.SmartCacheProvider.SetUpdated("aqt001");
							// Status 103 means the row was locked during the update. AnyError is
							// set, but DeferredUpdate3Y122 still runs afterwards.
							if ( (pr_default.getStatus(26) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"aqt001"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate3Y122( ) ;
							if ( AnyError == 0 )
							{
								// After logging the "UPD" action, the record is read back by key
								// so the screen shows the stored row before the success message
								// appears.
								new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A147SlcNro,  AV36UsuCodCorr,  "UPD",  "Atualização manual.") ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption3Y0( ) ;
								}
							}
							else
							{
								// Runs whenever AnyError is set at this point, for example after
								// the lock above. In that case the lock message and the generic
								// unexpected-error message both appear.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3Y122( ) ;
			}
			CloseExtendedTableCursors3Y122( ) ;
		}

		/// <summary>
		/// Called by Update3Y122 after the write and before the error check. Its body does nothing.
		/// </summary>
		protected void DeferredUpdate3Y122( )
		{
		}

		#endregion

	}
}
