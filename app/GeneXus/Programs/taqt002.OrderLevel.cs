/*
 * Handles a header level and a nested grid level of a page: it walks the grid rows and, from each
 * row's existence, modification and deletion flags, decides whether to insert, update or delete
 * it. It then writes the row's values and flags back into the post data for the next render.
 * ProcessLevel2573 wraps that walk and restores the header mode, which the row loop overwrites in
 * the shared Gx_mode field. EndLevel2573 then commits or rolls back the data stores based on the
 * shared AnyError flag. Loading a row, looking up referenced rows and computing the row total all
 * feed the same A-prefixed fields that are sent back to the browser.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class taqt002 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the insert, update or delete for each grid row. It sets Gx_mode before each call
		/// and echoes it to the client, so any code that reads Gx_mode sees the current row's
		/// action.
		/// </summary>
		protected void ProcessNestedLevel2574( )
		{
			// Nothing else in this loop body changes nGXsfl_100_idx, so the loop ends only if one
			// of the called methods advances it toward nRC_Grid1.
			nGXsfl_100_idx = 0;
			while ( nGXsfl_100_idx < nRC_Grid1 )
			{
				ReadRow2574( ) ;
				// Rows that neither exist nor were modified are skipped entirely, but their post
				// values are still written back below.
				if ( ( nRcdExists_74 != 0 ) || ( nIsMod_74 != 0 ) )
				{
					standaloneNotModal2574( ) ;
					GetKey2574( ) ;
					// A row that is new and not marked deleted is an insert candidate. GetKey2574
					// has just set RcdFound74 to say whether that key is already stored.
					if ( ( nRcdExists_74 == 0 ) && ( nRcdDeleted_74 == 0 ) )
					{
						// No stored row has this key, so the row is inserted. Otherwise the new
						// row would duplicate a stored key, and the error below is raised instead.
						if ( RcdFound74 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert2574( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtSlcNro_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row came from storage or is marked deleted. Deletion is checked
						// before modification, so a row that is both modified and deleted is
						// deleted, not updated.
						if ( RcdFound74 != 0 )
						{
							if ( ( nRcdDeleted_74 != 0 ) && ( nRcdExists_74 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete2574( ) ;
							}
							else
							{
								// Example: exists=1, deleted=0, modified=1 and found=1 leads to
								// UPD. The same row with modified=0 leads to no action.
								if ( ( nIsMod_74 != 0 ) && ( nRcdExists_74 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update2574( ) ;
								}
							}
						}
						else
						{
							// A row marked for deletion whose stored row is gone needs no action;
							// any other row whose stored row is gone raises an error.
							if ( nRcdDeleted_74 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1;
								GX_FocusControl = edtSlcNro_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The row's current values are written back into the post data so that the grid
				// re-renders what was processed. Numbers use fixed widths and decimals, for
				// example 10 digits with 2 decimals for the value fields.
				ChangePostValue( edtavnRcdDeleted_74_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", "")) ) ;
				ChangePostValue( edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A819SlcNro), 6, 0, ",", "")) ) ;
				ChangePostValue( edtSlcDesL1Ti_Internalname, StringUtil.RTrim( A809SlcDesL1Ti)) ;
				ChangePostValue( edtSlcNomL1Au_Internalname, StringUtil.RTrim( A817SlcNomL1Au)) ;
				ChangePostValue( edtSlcDatSoli_Internalname, context.localUtil.Format(A808SlcDatSoli, "99/99/9999")) ;
				ChangePostValue( edtSlcDatPreR_Internalname, context.localUtil.Format(A806SlcDatPreR, "99/99/9999")) ;
				ChangePostValue( edtSlcDatRece_Internalname, context.localUtil.Format(A807SlcDatRece, "99/99/9999")) ;
				ChangePostValue( edtSlcQuantid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SlcQuantid), 6, 0, ",", ""))) ;
				ChangePostValue( edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A824SlcValUnit, 10, 2, ",", ""))) ;
				ChangePostValue( edtSlcValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A823SlcValTota, 10, 2, ",", ""))) ;
				ChangePostValue( edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", ""))) ;
				ChangePostValue( edtForNomAbre_Internalname, StringUtil.RTrim( A442ForNomAbre)) ;
				ChangePostValue( edtSlcNroPedi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A820SlcNroPedi), 6, 0, ",", ""))) ;
				ChangePostValue( cmbSlcIndSitu_Internalname, StringUtil.RTrim( A814SlcIndSitu)) ;
				// These hidden, index-suffixed fields carry the row's old key and its three flags,
				// so the next post can tell which rows exist, were modified or are marked deleted.
				ChangePostValue( "ZT_"+"Z819SlcNro_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z819SlcNro), 6, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_74_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_74_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_74_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", ""))) ;
				// The per-column Enabled states are posted back only for modified rows.
				if ( nIsMod_74 != 0 )
				{
					ChangePostValue( "vNRCDDELETED_74_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_74_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCNRO_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNro_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCDESL1TI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDesL1Ti_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCNOML1AU_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNomL1Au_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCDATSOLI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatSoli_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCDATPRER_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatPreR_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCDATRECE_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatRece_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCQUANTID_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcQuantid_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCVALUNIT_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcValUnit_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCVALTOTA_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcValTota_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FORCOD_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FORNOMABRE_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomAbre_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCNROPEDI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNroPedi_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SLCINDSITU_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSlcIndSitu.Enabled), 5, 0, ".", ""))) ;
				}
			}
			// The row flags are cleared after the loop so that no state from the last row leaks
			// into later processing of this level.
			InitAll2574( ) ;
			if ( AnyError == 0 )
			{
			}
			nRcdExists_74 = 0;
			nIsMod_74 = 0;
			nRcdDeleted_74 = 0;
		}

		/// <summary>
		/// Runs the nested rows on behalf of the header level. The nested loop overwrites Gx_mode
		/// with INS, UPD or DLT, so the header's mode is kept in sMode73 and restored afterward.
		/// </summary>
		protected void ProcessLevel2573( )
		{
			/* Save parent mode. */
			sMode73 = Gx_mode;
			ProcessNestedLevel2574( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode73;
			// The restored mode is echoed again because the client last received the mode of the
			// final grid row.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Ends the save. It commits every data store under this name only if no error was flagged,
		/// and rolls back otherwise.
		/// </summary>
		protected void EndLevel2573( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				// Cursor 14 is closed only when the mode is not INS.
				pr_default.close(14);
			}
			if ( AnyError == 0 )
			{
				// BeforeComplete2573 runs only while AnyError is still 0, and AnyError is checked
				// again afterward before the commit.
				BeforeComplete2573( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores("Taqt002");
				if ( AnyError == 0 )
				{
					// ConfirmValues250 runs only if the commit left AnyError at 0. trnEnded is
					// still set to 1 whenever the commit branch was taken.
					ConfirmValues250( ) ;
				}
				/* After local commit. */
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("Taqt002");
			}
			// IsModified is cleared whether the save committed or rolled back.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure, context.wjLoc is emptied and nUserReturn is set to 0, so neither
				// value set earlier in the request carries on.
				context.wjLoc = "" ;
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 20 and loads its first PedNro. Status 101 is treated as no row, as it is in
		/// the lookups further down.
		/// </summary>
		protected void ScanStart2573( )
		{
			/* Using cursor T002522 */
			pr_default.execute(20);
			// RcdFound73 is reset before the status check so that a value left from an earlier
			// read cannot report a row that is not there.
			RcdFound73 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound73 = 1;
				A627PedNro = T002522_A627PedNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A627PedNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A627PedNro), 6, 0)));
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// Advances cursor 20 after ScanStart2573. The cursor must already be open, and RcdFound73
		/// drops to 0 once the rows run out.
		/// </summary>
		protected void ScanNext2573( )
		{
			/* Scan next routine */
			pr_default.readNext(20);
			RcdFound73 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound73 = 1;
				A627PedNro = T002522_A627PedNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A627PedNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A627PedNro), 6, 0)));
			}
		}

		/// <summary>
		/// Cursor 20 is not closed here.
		/// </summary>
		protected void ScanEnd2573( )
		{
		}

		/// <summary>
		/// The hooks from here to BeforeValidate2573 contain no rules. Of these, EndLevel2573 calls
		/// BeforeComplete2573.
		/// </summary>
		protected void AfterConfirm2573( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert2573( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate2573( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete2573( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete2573( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate2573( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets Enabled to 0 on every header field and the combo, and pushes each change to the
		/// client. This makes the header read-only in the browser as well as on the server.
		/// </summary>
		protected void DisableAttributes2573( )
		{
			edtPedNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedNro_Enabled), 5, 0)));
			edtPedDesPaga_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedDesPaga_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedDesPaga_Enabled), 5, 0)));
			edtPedDesTran_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedDesTran_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedDesTran_Enabled), 5, 0)));
			edtPedValTota_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedValTota_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedValTota_Enabled), 5, 0)));
			edtPedValFret_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedValFret_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedValFret_Enabled), 5, 0)));
			edtPedValOutr_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedValOutr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedValOutr_Enabled), 5, 0)));
			edtPedIndImpr_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedIndImpr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedIndImpr_Enabled), 5, 0)));
			edtPedDat_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedDat_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedDat_Enabled), 5, 0)));
			edtPedPraEntr_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedPraEntr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedPraEntr_Enabled), 5, 0)));
			edtPedIndCanc_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedIndCanc_Enabled), 5, 0)));
			edtPedCodForn_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedCodForn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedCodForn_Enabled), 5, 0)));
			edtPedNomForn_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedNomForn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedNomForn_Enabled), 5, 0)));
			cmbPedCampo1L.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbPedCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbPedCampo1L.Enabled), 5, 0)));
			edtPedCodUnid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPedCodUnid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPedCodUnid_Enabled), 5, 0)));
			edtCdpCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCdpCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCdpCod_Enabled), 5, 0)));
			edtCdpDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCdpDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCdpDes_Enabled), 5, 0)));
		}

		/// <summary>
		/// Takes a job id. Only -5 does anything: it copies the current row values into their Z
		/// counterparts as the old-value snapshot, which is what later hidden fields such as
		/// ZT_Z819SlcNro carry.
		/// </summary>
		protected void ZM2574( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -5 )
			{
				// The computed total A823SlcValTota has no Z copy here. It is recalculated from
				// unit value and quantity instead.
				Z627PedNro = A627PedNro;
				Z819SlcNro = A819SlcNro;
				Z809SlcDesL1Ti = A809SlcDesL1Ti;
				Z817SlcNomL1Au = A817SlcNomL1Au;
				Z808SlcDatSoli = A808SlcDatSoli;
				Z806SlcDatPreR = A806SlcDatPreR;
				Z807SlcDatRece = A807SlcDatRece;
				Z822SlcQuantid = A822SlcQuantid;
				Z824SlcValUnit = A824SlcValUnit;
				Z820SlcNroPedi = A820SlcNroPedi;
				Z814SlcIndSitu = A814SlcIndSitu;
				Z433ForCod = A433ForCod;
				Z442ForNomAbre = A442ForNomAbre;
			}
		}

		protected void standaloneNotModal2574( )
		{
		}

		/// <summary>
		/// The key column SlcNro can be edited only when inserting. In every other mode it is
		/// locked so that an existing row's key cannot change.
		/// </summary>
		protected void standaloneModal2574( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtSlcNro_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcNro_Enabled), 5, 0)));
			}
			else
			{
				edtSlcNro_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcNro_Enabled), 5, 0)));
			}
			// The whole row is disabled when the row mode in sMode74 is DSP or DLT.
			if ( ( StringUtil.StrCmp(sMode74, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode74, "DLT") == 0 ) )
			{
				DisableAttributes2574( ) ;
			}
		}

		/// <summary>
		/// Reads one stored row by the compound key PedNro plus SlcNro. RcdFound74 is only ever set
		/// to 1 here, never cleared, so a caller must reset it beforehand.
		/// </summary>
		protected void Load2574( )
		{
			/* Using cursor T002523 */
			pr_default.execute(21, new Object[] {A627PedNro, A819SlcNro});
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound74 = 1;
				A809SlcDesL1Ti = T002523_A809SlcDesL1Ti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
				A817SlcNomL1Au = T002523_A817SlcNomL1Au[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
				A808SlcDatSoli = T002523_A808SlcDatSoli[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
				A806SlcDatPreR = T002523_A806SlcDatPreR[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
				A807SlcDatRece = T002523_A807SlcDatRece[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
				A822SlcQuantid = T002523_A822SlcQuantid[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
				A824SlcValUnit = T002523_A824SlcValUnit[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
				A442ForNomAbre = T002523_A442ForNomAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442ForNomAbre", A442ForNomAbre);
				A820SlcNroPedi = T002523_A820SlcNroPedi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
				A814SlcIndSitu = T002523_A814SlcIndSitu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
				A433ForCod = T002523_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T002523_n433ForCod[0];
				// The old-value snapshot is taken only when a row was read, so it always matches
				// what is stored.
				ZM2574( -5) ;
			}
			pr_default.close(21);
			// The total is recomputed even when no row was found, using whatever unit value and
			// quantity the fields already hold.
			OnLoadActions2574( ) ;
		}

		protected void OnLoadActions2574( )
		{
			// Example: unit value 12.50 times quantity 4 gives a total of 50.00, which is sent to
			// the client with 2 decimals in a width of 10.
			A823SlcValTota = A824SlcValUnit * A822SlcQuantid;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
		}

		/// <summary>
		/// Checks the row's references. Cursor 2 must find SlcNro, and cursor 3 must find ForCod
		/// unless ForCod is 0.
		/// </summary>
		protected void CheckExtendedTable2574( )
		{
			// Gx_BScreen is set to 1 before the modal rules run.
			Gx_BScreen = 1;
			standaloneModal2574( ) ;
			/* Using cursor T00254 */
			pr_default.execute(2, new Object[] {A819SlcNro});
			// An unmatched SlcNro is an error, and focus moves to that column.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Solicitações'.", "ForeignKeyNotFound", 1, "SLCNRO");
				AnyError = 1;
				GX_FocusControl = edtSlcNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The looked-up fields are copied only while AnyError is 0. An error left by an
			// earlier grid row also stops the copy.
			if ( AnyError == 0 )
			{
				A809SlcDesL1Ti = T00254_A809SlcDesL1Ti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
				A817SlcNomL1Au = T00254_A817SlcNomL1Au[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
				A808SlcDatSoli = T00254_A808SlcDatSoli[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
				A806SlcDatPreR = T00254_A806SlcDatPreR[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
				A807SlcDatRece = T00254_A807SlcDatRece[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
				A822SlcQuantid = T00254_A822SlcQuantid[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
				A824SlcValUnit = T00254_A824SlcValUnit[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
				A820SlcNroPedi = T00254_A820SlcNroPedi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
				A814SlcIndSitu = T00254_A814SlcIndSitu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
				A433ForCod = T00254_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T00254_n433ForCod[0];
			}
			pr_default.close(2);
			// The total is recomputed from the looked-up unit value and quantity, whether or not
			// the lookup succeeded.
			A823SlcValTota = A824SlcValUnit * A822SlcQuantid;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
			/* Using cursor T00255 */
			pr_default.execute(3, new Object[] {n433ForCod, A433ForCod});
			if ( (pr_default.getStatus(3) == 101) )
			{
				// ForCod 0 counts as empty and needs no matching row. Any other unmatched code is
				// an error.
				if ( ! ( (0==A433ForCod) ) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			if ( AnyError == 0 )
			{
				A442ForNomAbre = T00255_A442ForNomAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442ForNomAbre", A442ForNomAbre);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Closes the same two cursors that CheckExtendedTable2574 opens for its lookups.
		/// </summary>
		protected void CloseExtendedTableCursors2574( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable2574( )
		{
		}

	}

}
