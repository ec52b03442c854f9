/*
 * Carries out the reads and writes for one grid level of the timt080 page: each record here is
 * keyed by the three header key values plus A108CurCod and A109DcpNro. Insert3D48, Update3D48 and
 * Delete3D48 share one pipeline. It runs the before-rules and the extended-table checks, then the
 * optimistic-concurrency check, then the cursor write, and each step runs only while AnyError
 * stays 0. The Scan methods walk every row for the current header through cursor 26, in the order
 * ScanStart, ScanNext repeatedly, then ScanEnd. AddRow3D48 numbers each new grid row and renames
 * its controls to match.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs
{
	public partial class timt080 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Checks only whether the full five-part key exists, and sets RcdFound48 to 1 or 0 without
		/// loading any values; a status of 101 from the cursor means no row was found.
		/// </summary>
		protected void GetKey3D48( )
		{
			pr_default.execute(20, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound48 = 1 ;
			}
			else
			{
				RcdFound48 = 0 ;
			}
			pr_default.close(20);
		}

		protected void getByPrimaryKey3D48( )
		{
			/* Using cursor T003D3 */
			pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
			// Only the first three key parts are compared against the fetched row, and A108CurCod
			// and A109DcpNro are then taken from that row itself.
			if ( ( (pr_default.getStatus(1) != 101) ) && ( T003D3_A5DocNro[0] == A5DocNro ) && ( T003D3_A16UndCod[0] == A16UndCod ) && ( T003D3_A17DoeNroSequ[0] == A17DoeNroSequ ) )
			{
				ZM3D48( 6) ;
				RcdFound48 = 1 ;
				InitializeNonKey3D48( ) ;
				A460DceTipBibl = T003D3_A460DceTipBibl[0] ;
				A108CurCod = T003D3_A108CurCod[0] ;
				A109DcpNro = T003D3_A109DcpNro[0] ;
				// The Z fields keep the loaded key as the old values; the concurrency check and
				// the dirty tests compare against them later.
				Z5DocNro = A5DocNro;
				Z16UndCod = A16UndCod;
				Z17DoeNroSequ = A17DoeNroSequ;
				Z108CurCod = A108CurCod;
				Z109DcpNro = A109DcpNro;
				// The mode is switched to display only while the standalone rules and Load3D48
				// run, and then restored, so that the loading logic sees a read-only context.
				sMode48 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal3D48( ) ;
				Load3D48( ) ;
				Gx_mode = sMode48;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound48 = 0 ;
				InitializeNonKey3D48( ) ;
				sMode48 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal3D48( ) ;
				Gx_mode = sMode48;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Display and delete modes lock the row's editable controls so the user cannot change
			// a record that is only being shown or removed.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes3D48( ) ;
			}
			pr_default.close(1);
		}

		protected void CheckOptimisticConcurrency3D48( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T003D2 */
				pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
				// Status 103 from cursor 0 is reported as a locked record. Status 101, meaning the
				// row is gone, or a changed DceTipBibl value is reported as changed by someone
				// else.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0074"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z460DceTipBibl, T003D2_A460DceTipBibl[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z460DceTipBibl, T003D2_A460DceTipBibl[0]) != 0 )
						{
							// The old and current DceTipBibl values are written to the log so a
							// concurrency conflict can be traced.
							GXUtil.WriteLog("timt080:[seudo value changed for attri]"+"DceTipBibl");
							GXUtil.WriteLogRaw("Old: ",Z460DceTipBibl);
							GXUtil.WriteLogRaw("Current: ",T003D2_A460DceTipBibl[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0074"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		protected void Insert3D48( )
		{
			BeforeValidate3D48( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3D48( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM3D48 is called with 0 before the concurrency check, while getByPrimaryKey3D48
				// uses 6, so the two callers take different branches of the same helper.
				ZM3D48( 0) ;
				CheckOptimisticConcurrency3D48( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3D48( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3D48( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003D29 */
							pr_default.execute(21, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A460DceTipBibl, A108CurCod, A109DcpNro});
							pr_default.close(21);
							// The table named T0074 is marked as updated in the smart cache right
							// after the write, so cached reads of that table are refreshed.
							dsDefault.SmartCacheProvider.SetUpdated("T0074");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key and stops the save.
							if ( (pr_default.getStatus(21) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Start of After( Insert) rules */
									/* End of After( Insert) rules */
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
					// When the concurrency check fails during an insert, the row is reloaded
					// through Load3D48.
					Load3D48( ) ;
				}
				EndLevel3D48( ) ;
			}
			CloseExtendedTableCursors3D48( ) ;
		}

		protected void Update3D48( )
		{
			BeforeValidate3D48( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3D48( ) ;
			}
			// Rows that are neither modified nor dirty skip the whole write, so unchanged grid
			// lines cause no database update.
			if ( ( nIsMod_48 != 0 ) || ( nIsDirty_48 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency3D48( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm3D48( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate3D48( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T003D30 */
								pr_default.execute(22, new Object[] {A460DceTipBibl, A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
								pr_default.close(22);
								dsDefault.SmartCacheProvider.SetUpdated("T0074");
								if ( (pr_default.getStatus(22) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0074"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate3D48( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update the record is read again by
										// primary key, which resets the Z old values to what was
										// just stored.
										getByPrimaryKey3D48( ) ;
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
				EndLevel3D48( ) ;
			}
			CloseExtendedTableCursors3D48( ) ;
		}

		protected void DeferredUpdate3D48( )
		{
		}

		protected void Delete3D48( )
		{
			// The mode is forced to delete before the rules run so that IsDlt() holds in every
			// method called from here.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate3D48( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3D48( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3D48( ) ;
				AfterConfirm3D48( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3D48( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T003D31 */
						pr_default.execute(23, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
						pr_default.close(23);
						dsDefault.SmartCacheProvider.SetUpdated("T0074");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode48 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel3D48( ) ;
			Gx_mode = sMode48;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls3D48( )
		{
			standaloneModal3D48( ) ;
			if ( AnyError == 0 )
			{
				// Loads the descriptive fields CurNom, DcpCodAbre and DcpNom for the row's keys,
				// so these values are available to the delete rules.
				pr_default.execute(24, new Object[] {A108CurCod});
				A125CurNom = T003D26_A125CurNom[0] ;
				pr_default.close(24);
				pr_default.execute(25, new Object[] {A108CurCod, A109DcpNro});
				A462DcpCodAbre = T003D27_A462DcpCodAbre[0] ;
				A126DcpNom = T003D27_A126DcpNom[0] ;
				pr_default.close(25);
			}
		}

		protected void EndLevel3D48( )
		{
			// Cursor 0 is opened by the concurrency check only when not inserting, so only that
			// case closes it here.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On any error the pending redirect and the user return flag are cleared, so the
				// page stays on the form and shows its messages.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		public void ScanStart3D48( )
		{
			// Opens cursor 26 over the detail rows of the current header and leaves it open for
			// ScanNext3D48; ScanEnd3D48 must close it.
			pr_default.execute(26, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			RcdFound48 = 0 ;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound48 = 1 ;
				A108CurCod = T003D28_A108CurCod[0] ;
				A109DcpNro = T003D28_A109DcpNro[0] ;
			}
		}

		protected void ScanNext3D48( )
		{
			pr_default.readNext(26);
			RcdFound48 = 0 ;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound48 = 1 ;
				A108CurCod = T003D28_A108CurCod[0] ;
				A109DcpNro = T003D28_A109DcpNro[0] ;
			}
		}

		protected void ScanEnd3D48( )
		{
			pr_default.close(26);
		}

		protected void AfterConfirm3D48( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert3D48( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate3D48( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete3D48( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete3D48( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate3D48( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes3D48( )
		{
			// Disables every grid column, including CurNom and DcpNom, which only show looked-up
			// values.
			edtCurCod_Enabled = 0;
			edtDcpNro_Enabled = 0;
			cmbDceTipBibl.Enabled = 0;
			edtCurNom_Enabled = 0;
			edtDcpNom_Enabled = 0;
		}

		protected void send_integrity_lvl_hashes3D48( )
		{
		}

		protected void send_integrity_lvl_hashes3D6( )
		{
		}

		protected void SubsflControlProps_6148( )
		{
			// Each control name gets the row suffix, for example CURCOD_0007 for row 7, so the
			// posted values can be matched to their grid line.
			edtavnRcdDeleted_48_Internalname = "vNRCDDELETED_48_"+sGXsfl_61_idx;
			edtCurCod_Internalname = "CURCOD_"+sGXsfl_61_idx;
			imgprompt_108_Internalname = "PROMPT_108_"+sGXsfl_61_idx;
			edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_61_idx;
			imgprompt_109_Internalname = "PROMPT_109_"+sGXsfl_61_idx;
			cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_61_idx;
			edtCurNom_Internalname = "CURNOM_"+sGXsfl_61_idx;
			edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_61_idx;
		}

		protected void SubsflControlProps_fel_6148( )
		{
			// Same naming as SubsflControlProps_6148, but it uses the row index held in
			// sGXsfl_61_fel_idx.
			edtavnRcdDeleted_48_Internalname = "vNRCDDELETED_48_"+sGXsfl_61_fel_idx;
			edtCurCod_Internalname = "CURCOD_"+sGXsfl_61_fel_idx;
			imgprompt_108_Internalname = "PROMPT_108_"+sGXsfl_61_fel_idx;
			edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_61_fel_idx;
			imgprompt_109_Internalname = "PROMPT_109_"+sGXsfl_61_fel_idx;
			cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_61_fel_idx;
			edtCurNom_Internalname = "CURNOM_"+sGXsfl_61_fel_idx;
			edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_61_fel_idx;
		}

		protected void AddRow3D48( )
		{
			nGXsfl_61_idx = (int)(nGXsfl_61_idx+1);
			// The counter is padded to four digits, so 6 becomes 7 and then "0007". The counter
			// must be advanced before the control names are built and the row is sent.
			sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
			SubsflControlProps_6148( ) ;
			SendRow3D48( ) ;
		}

	}
}
