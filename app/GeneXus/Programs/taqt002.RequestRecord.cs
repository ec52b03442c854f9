/*
 * Handles the rows of a grid level that pairs a key A627PedNro with A819SlcNro. The gxLoad methods
 * serve Ajax lookups: they read a related record by key, push its fields to the client and answer
 * with a JavaScript array literal. The other methods load a row by key, check it for concurrent
 * changes, run the insert, update and delete steps, walk all rows for one A627PedNro, lock the
 * row's controls and name them per grid row. The methods share the AnyError flag, Gx_mode,
 * RcdFound74 and the pr_default cursors, and each cursor is executed before its status is read and
 * closed afterwards.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class taqt002 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Looks up the record for A819SlcNro through cursor 22. Status 101 means no row was found:
		/// an error is queued for SLCNRO and focus moves to that control. The response is the
		/// literal new Array( new Array(ten quoted fields) ), with ,101 added before the last
		/// parenthesis when the row is missing.
		/// </summary>
		protected void gxLoad_6( int A819SlcNro )
		{
			pr_default.execute(22, new Object[] {A819SlcNro});
			if ( (pr_default.getStatus(22) == 101) )
			{
				GX_msglist.addItem("Não existe 'Solicitações'.", "ForeignKeyNotFound", 1, "SLCNRO");
				AnyError = 1;
				GX_FocusControl = edtSlcNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// AnyError may also have been set before this call, and in that case no fields are
			// copied. The response below is written in every case and uses whatever values the
			// fields hold at that point.
			if ( AnyError == 0 )
			{
				A809SlcDesL1Ti = T002524_A809SlcDesL1Ti[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
				A817SlcNomL1Au = T002524_A817SlcNomL1Au[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
				A808SlcDatSoli = T002524_A808SlcDatSoli[0] ;
				// Dates go to the client in the 99/99/9999 picture. Numbers go through Str with
				// their length and decimals, so for example quantity 12 becomes "12" once
				// left-trimmed.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
				A806SlcDatPreR = T002524_A806SlcDatPreR[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
				A807SlcDatRece = T002524_A807SlcDatRece[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
				A822SlcQuantid = T002524_A822SlcQuantid[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
				A824SlcValUnit = T002524_A824SlcValUnit[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
				A820SlcNroPedi = T002524_A820SlcNroPedi[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
				A814SlcIndSitu = T002524_A814SlcIndSitu[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
				A433ForCod = T002524_A433ForCod[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T002524_n433ForCod[0] ;
			}
			// From here on the method builds a JavaScript literal. Each value is trimmed and then
			// escaped with EncodeJSConstant before it is put in double quotes, so quotes inside
			// the data cannot break the array. Numbers use NToC with "." as the decimal point, for
			// example 3.5 becomes "3.50" for the unit value.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A809SlcDesL1Ti))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A817SlcNomL1Au))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A808SlcDatSoli, "99/99/9999"))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A806SlcDatPreR, "99/99/9999"))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A807SlcDatRece, "99/99/9999"))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SlcQuantid), 6, 0, ".", "")))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A824SlcValUnit, 10, 2, ".", "")))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A820SlcNroPedi), 6, 0, ".", "")))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A814SlcIndSitu))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			// The extra ,101 entry lets the client tell a missing record apart from one whose
			// fields are simply blank.
			if ( (pr_default.getStatus(22) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(22);
		}

		/// <summary>
		/// Looks up the short name for the code A433ForCod through cursor 23, passing the null flag
		/// n433ForCod along with the code. A missing row is an error only when the code is
		/// non-zero, so an empty code of 0 gives no message. As in gxLoad_6, ,101 is added to the
		/// reply when no row is found.
		/// </summary>
		protected void gxLoad_7( int A433ForCod )
		{
			pr_default.execute(23, new Object[] {n433ForCod, A433ForCod});
			if ( (pr_default.getStatus(23) == 101) )
			{
				if ( A433ForCod != 0 )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			if ( AnyError == 0 )
			{
				A442ForNomAbre = T002525_A442ForNomAbre[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442ForNomAbre", A442ForNomAbre);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A442ForNomAbre))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(23) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(23);
		}

		/// <summary>
		/// Checks only whether a row with the key (A627PedNro, A819SlcNro) exists, and sets
		/// RcdFound74 to 1 or 0. It loads no fields and closes the cursor at once.
		/// </summary>
		protected void GetKey2574( )
		{
			pr_default.execute(24, new Object[] {A627PedNro, A819SlcNro});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound74 = 1 ;
			}
			else
			{
				RcdFound74 = 0 ;
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Reads the row by its full key through cursor 1. Mode is switched to DSP while
		/// standaloneModal2574 and Load2574 run, and is then put back, so those steps run in
		/// display mode and the caller's mode is kept. When the row is missing, the non-key fields
		/// are still cleared and the modal step still runs.
		/// </summary>
		protected void getByPrimaryKey2574( )
		{
			/* Using cursor T00253 */
			pr_default.execute(1, new Object[] {A627PedNro, A819SlcNro});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM2574( 5) ;
				RcdFound74 = 1 ;
				InitializeNonKey2574( ) ;
				A819SlcNro = T00253_A819SlcNro[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
				// The Z fields keep the key as it was read, as the baseline for the values the row
				// had before editing.
				Z627PedNro = A627PedNro ;
				Z819SlcNro = A819SlcNro ;
				sMode74 = Gx_mode ;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal2574( ) ;
				Load2574( ) ;
				Gx_mode = sMode74;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound74 = 0 ;
				InitializeNonKey2574( ) ;
				sMode74 = Gx_mode ;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal2574( ) ;
				Gx_mode = sMode74;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped when the mode is INS. For any other mode, cursor 0 reads the row again by key:
		/// status 103 reports the record as locked and status 101 reports it as changed, and both
		/// set AnyError. Cursor 0 is left open here, and EndLevel2574 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency2574( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.execute(0, new Object[] {A627PedNro, A819SlcNro});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"aqt0021"}), "RecordIsLocked", 1, "");
					AnyError = 1 ;
				}
				else if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"aqt0021"}), "RecordWasChanged", 1, "");
					AnyError = 1 ;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0. Validation and the extended-table check
		/// come first, then the concurrency check, the confirm and before-insert hooks, and then
		/// the insert itself. EndLevel2574 runs after the concurrency stage, and the extended-table
		/// cursors are closed on every path.
		/// </summary>
		protected void Insert2574( )
		{
			BeforeValidate2574( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2574( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM2574( 0) ;
				CheckOptimisticConcurrency2574( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2574( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2574( ) ;
						if ( AnyError == 0 )
						{
							// The insert passes only the two key values. The status is read after
							// the close call, and status 1 is reported as a duplicate primary key.
							pr_default.execute(25, new Object[] {A627PedNro, A819SlcNro});
							pr_default.close(25);
							if ( (pr_default.getStatus(25) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1 ;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1 ;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is loaded again so the client sees
					// the stored values.
					Load2574( ) ;
				}
				EndLevel2574( ) ;
			}
			CloseExtendedTableCursors2574( ) ;
		}

		/// <summary>
		/// Follows the same gated order as Insert2574. After the write step succeeds,
		/// getByPrimaryKey2574 reads the row again so the client gets the stored state.
		/// </summary>
		protected void Update2574( )
		{
			BeforeValidate2574( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2574( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2574( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2574( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2574( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate2574( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey2574( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
								AnyError = 1 ;
							}
						}
					}
				}
				EndLevel2574( ) ;
			}
			CloseExtendedTableCursors2574( ) ;
		}

		/// <summary>
		/// Has no statements, so the write step of Update2574 changes nothing in this code.
		/// </summary>
		protected void DeferredUpdate2574( )
		{
		}

		/// <summary>
		/// Sets the mode to DLT first, so that the concurrency check and EndLevel2574 treat the row
		/// as an existing one. OnDeleteControls2574 refreshes the related fields before the delete
		/// on cursor 26 runs.
		/// </summary>
		protected void Delete2574( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate2574( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2574( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls2574( ) ;
				AfterConfirm2574( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2574( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(26, new Object[] {A627PedNro, A819SlcNro});
						pr_default.close(26);
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1 ;
						}
					}
				}
			}
			// Gx_mode was already set to DLT at the start, so unless a called step changed it, the
			// value saved and restored around EndLevel2574 is also DLT.
			sMode74 = Gx_mode ;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel2574( ) ;
			Gx_mode = sMode74;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs the modal step and then reads the related record through cursor 27 to refresh the
		/// fields shown for this row. The read status is not checked. It also recomputes the total
		/// and reads the short name through cursor 28.
		/// </summary>
		protected void OnDeleteControls2574( )
		{
			standaloneModal2574( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T002529 */
				pr_default.execute(27, new Object[] {A819SlcNro});
				A809SlcDesL1Ti = T002529_A809SlcDesL1Ti[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
				A817SlcNomL1Au = T002529_A817SlcNomL1Au[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
				A808SlcDatSoli = T002529_A808SlcDatSoli[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
				A806SlcDatPreR = T002529_A806SlcDatPreR[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
				A807SlcDatRece = T002529_A807SlcDatRece[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
				A822SlcQuantid = T002529_A822SlcQuantid[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
				A824SlcValUnit = T002529_A824SlcValUnit[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
				A820SlcNroPedi = T002529_A820SlcNroPedi[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
				A814SlcIndSitu = T002529_A814SlcIndSitu[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
				A433ForCod = T002529_A433ForCod[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T002529_n433ForCod[0] ;
				pr_default.close(27);
				// The total is the unit value times the quantity, worked out in decimal. For
				// example, 2.50 times 4 gives 10.00, which is sent in the 10,2 picture.
				A823SlcValTota = (decimal)(A824SlcValUnit*(Convert.ToDecimal(A822SlcQuantid))) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
				/* Using cursor T002530 */
				pr_default.execute(28, new Object[] {n433ForCod, A433ForCod});
				A442ForNomAbre = T002530_A442ForNomAbre[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442ForNomAbre", A442ForNomAbre);
				pr_default.close(28);
			}
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency2574 leaves open, except in INS mode
		/// where that cursor is never opened. On error it clears context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel2574( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "" ;
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 29 over all rows for A627PedNro and loads the first A819SlcNro. RcdFound74
		/// reports whether a row was found. The caller keeps calling ScanNext2574 while RcdFound74
		/// is 1 and must call ScanEnd2574 to close the cursor.
		/// </summary>
		protected void ScanStart2574( )
		{
			/* Using cursor T002531 */
			pr_default.execute(29, new Object[] {A627PedNro});
			RcdFound74 = 0 ;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound74 = 1 ;
				A819SlcNro = T002531_A819SlcNro[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
			}
		}

		/// <summary>
		/// RcdFound74 is reset to 0 before the status is checked, so it drops to 0 once the cursor
		/// has no more rows, and A819SlcNro then keeps the last value read.
		/// </summary>
		protected void ScanNext2574( )
		{
			pr_default.readNext(29);
			RcdFound74 = 0 ;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound74 = 1 ;
				A819SlcNro = T002531_A819SlcNro[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
			}
		}

		protected void ScanEnd2574( )
		{
			pr_default.close(29);
		}

		/// <summary>
		/// This hook and the five empty hooks below are called at fixed points by Insert2574,
		/// Update2574 and Delete2574. Each one has no body, so none of them can set AnyError.
		/// </summary>
		protected void AfterConfirm2574( )
		{
		}

		protected void BeforeInsert2574( )
		{
		}

		protected void BeforeUpdate2574( )
		{
		}

		protected void BeforeDelete2574( )
		{
		}

		protected void BeforeComplete2574( )
		{
		}

		protected void BeforeValidate2574( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on every column control of the row, including the combo box, and sends
		/// each change to the client as an Ajax property.
		/// </summary>
		protected void DisableAttributes2574( )
		{
			edtSlcNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcNro_Enabled), 5, 0)));
			edtSlcDesL1Ti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcDesL1Ti_Enabled), 5, 0)));
			edtSlcNomL1Au_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNomL1Au_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcNomL1Au_Enabled), 5, 0)));
			edtSlcDatSoli_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatSoli_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcDatSoli_Enabled), 5, 0)));
			edtSlcDatPreR_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatPreR_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcDatPreR_Enabled), 5, 0)));
			edtSlcDatRece_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatRece_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcDatRece_Enabled), 5, 0)));
			edtSlcQuantid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcQuantid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcQuantid_Enabled), 5, 0)));
			edtSlcValUnit_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcValUnit_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcValUnit_Enabled), 5, 0)));
			edtSlcValTota_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcValTota_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcValTota_Enabled), 5, 0)));
			edtForCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
			edtForNomAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNomAbre_Enabled), 5, 0)));
			edtSlcNroPedi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNroPedi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcNroPedi_Enabled), 5, 0)));
			cmbSlcIndSitu.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbSlcIndSitu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbSlcIndSitu.Enabled), 5, 0)));
		}

		/// <summary>
		/// Moves to the next grid row and gives each control a name unique to that row. The index
		/// is left-padded with zeros to four digits, so row 7 gives "0007" and the code control
		/// becomes SLCNRO_0007. The names must be set before SendRow2574 runs, because that call
		/// renders the row under them.
		/// </summary>
		protected void AddRow2574( )
		{
			nGXsfl_100_idx = (short)(nGXsfl_100_idx+1) ;
			sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0") ;
			edtavnRcdDeleted_74_Internalname = "vNRCDDELETED_74_"+sGXsfl_100_idx ;
			edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_100_idx ;
			imgprompt_819_Internalname = "PROMPT_819_"+sGXsfl_100_idx ;
			edtSlcDesL1Ti_Internalname = "SLCDESL1TI_"+sGXsfl_100_idx ;
			edtSlcNomL1Au_Internalname = "SLCNOML1AU_"+sGXsfl_100_idx ;
			edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_100_idx ;
			edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_100_idx ;
			edtSlcDatRece_Internalname = "SLCDATRECE_"+sGXsfl_100_idx ;
			edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_100_idx ;
			edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_100_idx ;
			edtSlcValTota_Internalname = "SLCVALTOTA_"+sGXsfl_100_idx ;
			edtForCod_Internalname = "FORCOD_"+sGXsfl_100_idx ;
			edtForNomAbre_Internalname = "FORNOMABRE_"+sGXsfl_100_idx ;
			edtSlcNroPedi_Internalname = "SLCNROPEDI_"+sGXsfl_100_idx ;
			cmbSlcIndSitu_Internalname = "SLCINDSITU_"+sGXsfl_100_idx ;
			SendRow2574( ) ;
		}

	}
}
