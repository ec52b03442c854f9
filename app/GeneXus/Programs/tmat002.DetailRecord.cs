/*
 * Runs the row-level persistence for the grid records of tmat002. It reads one row by its
 * eight-part key, scans the rows under a five-part parent key, and inserts, updates or deletes a
 * row through pr_default cursors. Insert, update and delete chain validation, the concurrency
 * check, rule hooks and one cursor call, and each step runs only while AnyError stays 0. The Z
 * fields keep values from the last read, so CheckOptimisticConcurrency4I135 can detect changes
 * made meanwhile. Gx_mode is switched temporarily around helper calls and then restored.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class tmat002 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Reads the row whose eight key values sit in the A variables. On a hit it copies the
		/// non-key columns, mirrors the keys into the Z fields and runs Load4I135. On a miss
		/// RcdFound135 is 0 and only the non-key fields are reset.
		/// </summary>
		protected void getByPrimaryKey4I135( )
		{
			/* Using cursor T004I3 */
			pr_default.execute(1, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM4I135( 4) ;
				RcdFound135 = 1;
				InitializeNonKey4I135( ) ;
				// Key columns are copied back from the cursor too, so the A variables hold the
				// stored values rather than the typed ones.
				A245ScdNroAgru = T004I3_A245ScdNroAgru[0];
				A246ScdNroSeqS = T004I3_A246ScdNroSeqS[0];
				A247ScdNroRepS = T004I3_A247ScdNroRepS[0];
				A248ScdTipEnti = T004I3_A248ScdTipEnti[0];
				A249ScdCodEnti = T004I3_A249ScdCodEnti[0];
				A250ScdCampo1L = T004I3_A250ScdCampo1L[0];
				A1302ScdValRecu = T004I3_A1302ScdValRecu[0];
				Z5DocNro = A5DocNro;
				Z241CedNroItem = A241CedNroItem;
				Z242CedNroArti = A242CedNroArti;
				Z243CedNroSeqC = A243CedNroSeqC;
				Z244CedNroRepC = A244CedNroRepC;
				Z245ScdNroAgru = A245ScdNroAgru;
				Z246ScdNroSeqS = A246ScdNroSeqS;
				Z247ScdNroRepS = A247ScdNroRepS;
				sMode135 = Gx_mode;
				// Display mode is forced only while the helpers run, and sMode135 then restores
				// the caller's mode. Without the restore, an update that rereads its row would
				// leave the form in display mode.
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal4I135( ) ;
				Load4I135( ) ;
				Gx_mode = sMode135;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound135 = 0;
				InitializeNonKey4I135( ) ;
				sMode135 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal4I135( ) ;
				Gx_mode = sMode135;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Display and delete modes disable the row fields, and every other mode leaves them
			// enabled.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes4I135( ) ;
			}
			// Cursor 1 is closed on both the found and not-found paths.
			pr_default.close(1);
		}
		/// <summary>
		/// Skipped on insert, since no stored row exists yet. Otherwise it rereads the row by its
		/// full key. Status 103 fails with RecordIsLocked. A missing row (status 101), or any of
		/// the four non-key columns differing from its Z value, fails with RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency4I135( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T004I2 */
				pr_default.execute(0, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT012"}), "RecordIsLocked", 1, "");
					AnyError = (short)(1);
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z248ScdTipEnti, T004I2_A248ScdTipEnti[0]) != 0 ) || ( StringUtil.StrCmp(Z249ScdCodEnti, T004I2_A249ScdCodEnti[0]) != 0 ) || ( StringUtil.StrCmp(Z250ScdCampo1L, T004I2_A250ScdCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z1302ScdValRecu, T004I2_A1302ScdValRecu[0]) != 0 ) )
					{
						// Each differing column is logged with its old and current value before
						// the single RecordWasChanged message is added.
						if ( StringUtil.StrCmp(Z248ScdTipEnti, T004I2_A248ScdTipEnti[0]) != 0 )
						{
							GXUtil.WriteLog("tmat002:[seudo value changed for attri]"+"ScdTipEnti");
							GXUtil.WriteLogRaw("Old: ",Z248ScdTipEnti);
							GXUtil.WriteLogRaw("Current: ",T004I2_A248ScdTipEnti[0]);
						}
						if ( StringUtil.StrCmp(Z249ScdCodEnti, T004I2_A249ScdCodEnti[0]) != 0 )
						{
							GXUtil.WriteLog("tmat002:[seudo value changed for attri]"+"ScdCodEnti");
							GXUtil.WriteLogRaw("Old: ",Z249ScdCodEnti);
							GXUtil.WriteLogRaw("Current: ",T004I2_A249ScdCodEnti[0]);
						}
						if ( StringUtil.StrCmp(Z250ScdCampo1L, T004I2_A250ScdCampo1L[0]) != 0 )
						{
							GXUtil.WriteLog("tmat002:[seudo value changed for attri]"+"ScdCampo1L");
							GXUtil.WriteLogRaw("Old: ",Z250ScdCampo1L);
							GXUtil.WriteLogRaw("Current: ",T004I2_A250ScdCampo1L[0]);
						}
						if ( StringUtil.StrCmp(Z1302ScdValRecu, T004I2_A1302ScdValRecu[0]) != 0 )
						{
							GXUtil.WriteLog("tmat002:[seudo value changed for attri]"+"ScdValRecu");
							GXUtil.WriteLogRaw("Old: ",Z1302ScdValRecu);
							GXUtil.WriteLogRaw("Current: ",T004I2_A1302ScdValRecu[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MAT012"}), "RecordWasChanged", 1, "");
						AnyError = (short)(1);
					}
				}
			}
		}
		/// <summary>
		/// Runs validation, extended-table checks, the concurrency check and the insert hooks in
		/// order, each only while AnyError is 0, then writes all twelve columns with cursor 16.
		/// </summary>
		protected void Insert4I135( )
		{
			BeforeValidate4I135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4I135( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4I135( 0) ;
				CheckOptimisticConcurrency4I135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4I135( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4I135( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T004I18 */
							pr_default.execute(16, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS, A248ScdTipEnti, A249ScdCodEnti, A250ScdCampo1L, A1302ScdValRecu});
							pr_default.close(16);
							// The MAT012 cache entry is flagged as updated before the status is
							// read, so it is flagged even when the insert reports a duplicate key.
							dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = (short)(1);
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = (short)(1);
						}
					}
				}
				else
				{
					// Load4I135 runs only when the concurrency check has set AnyError.
					Load4I135( ) ;
				}
				EndLevel4I135( ) ;
			}
			CloseExtendedTableCursors4I135( ) ;
		}

		/// <summary>
		/// Nothing is written unless the row is marked modified or dirty, while the extended-table
		/// check runs either way. Cursor 17 takes the four non-key columns first, then the eight
		/// keys that select the row.
		/// </summary>
		protected void Update4I135( )
		{
			BeforeValidate4I135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4I135( ) ;
			}
			if ( ( nIsMod_135 != 0 ) || ( nIsDirty_135 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency4I135( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm4I135( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate4I135( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T004I19 */
								pr_default.execute(17, new Object[] {A248ScdTipEnti, A249ScdCodEnti, A250ScdCampo1L, A1302ScdValRecu, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
								pr_default.close(17);
								dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
								if ( (pr_default.getStatus(17) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT012"}), "RecordIsLocked", 1, "");
									AnyError = (short)(1);
								}
								// DeferredUpdate4I135 has no body, so AnyError here still reflects
								// the lock check.
								DeferredUpdate4I135( ) ;
								if ( AnyError == 0 )
								{
									// After a successful write the row is read again, so the A
									// variables and key Z fields match the stored row.
									getByPrimaryKey4I135( ) ;
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = (short)(1);
								}
							}
						}
					}
					EndLevel4I135( ) ;
				}
			}
			CloseExtendedTableCursors4I135( ) ;
		}

		protected void DeferredUpdate4I135( )
		{
		}

		/// <summary>
		/// Forces delete mode for its whole run. Validation and the concurrency check gate
		/// OnDeleteControls4I135, the hooks and cursor 18, which deletes by the eight keys.
		/// </summary>
		protected void Delete4I135( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate4I135( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4I135( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4I135( ) ;
				AfterConfirm4I135( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4I135( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T004I20 */
						pr_default.execute(18, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
						pr_default.close(18);
						dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = (short)(1);
						}
					}
				}
			}
			// EndLevel4I135 runs under delete mode, and the mode held just before is put back
			// afterwards.
			sMode135 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel4I135( ) ;
			Gx_mode = sMode135;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Recomputes the display name A1208ScdNomEnti from the type and code through pmap025, and
		/// only when standaloneModal4I135 left AnyError at 0.
		/// </summary>
		protected void OnDeleteControls4I135( )
		{
			standaloneModal4I135( ) ;
			if ( AnyError == 0 )
			{
				// GXt_char1 carries the out result of pmap025 into the name field.
				GXt_char1 = A1208ScdNomEnti;
				new pmap025(context ).execute( A248ScdTipEnti, A249ScdCodEnti, out  GXt_char1) ;
				A1208ScdNomEnti = GXt_char1;
				AssignAttri("", false, "A1208ScdNomEnti", A1208ScdNomEnti);
			}
		}

		/// <summary>
		/// Closes concurrency cursor 0, which is opened only outside insert mode. On any error it
		/// clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel4I135( )
		{
			if ( ! IsIns( ) )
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
		/// Opens cursor 19 over the rows that match the five parent keys and loads the first row's
		/// three own keys. RcdFound135 tells whether a row came back. Callers continue with
		/// ScanNext4I135 and end with ScanEnd4I135 to close the cursor.
		/// </summary>
		protected void ScanStart4I135( )
		{
			/* Using cursor T004I21 */
			pr_default.execute(19, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
			RcdFound135 = 0;
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound135 = 1;
				A245ScdNroAgru = T004I21_A245ScdNroAgru[0];
				A246ScdNroSeqS = T004I21_A246ScdNroSeqS[0];
				A247ScdNroRepS = T004I21_A247ScdNroRepS[0];
			}
		}

		/// <summary>
		/// When no further row exists, RcdFound135 becomes 0 and the A keys keep the previous row's
		/// values.
		/// </summary>
		protected void ScanNext4I135( )
		{
			pr_default.readNext(19);
			RcdFound135 = 0;
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound135 = 1;
				A245ScdNroAgru = T004I21_A245ScdNroAgru[0];
				A246ScdNroSeqS = T004I21_A246ScdNroSeqS[0];
				A247ScdNroRepS = T004I21_A247ScdNroRepS[0];
			}
		}

		protected void ScanEnd4I135( )
		{
			pr_default.close(19);
		}

		protected void AfterConfirm4I135( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert4I135( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4I135( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4I135( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4I135( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4I135( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Only the row's data controls are disabled; the deleted-flag column keeps its state.
		/// </summary>
		protected void DisableAttributes4I135( )
		{
			edtScdNroAgru_Enabled = 0;
			edtScdNroSeqS_Enabled = 0;
			edtScdNroRepS_Enabled = 0;
			cmbScdTipEnti.Enabled = 0;
			edtScdCodEnti_Enabled = 0;
			edtScdCampo1L_Enabled = 0;
		}

		protected void send_integrity_lvl_hashes4I135( )
		{
		}

		protected void send_integrity_lvl_hashes4I134( )
		{
		}

		/// <summary>
		/// Names each control of the current grid row by appending the four-digit row index, so row
		/// 12 gives SCDNROAGRU_0012. It must run after sGXsfl_60_idx changes and before the row is
		/// sent.
		/// </summary>
		protected void SubsflControlProps_60135( )
		{
			edtavnRcdDeleted_135_Internalname = "vNRCDDELETED_135_"+sGXsfl_60_idx;
			edtScdNroAgru_Internalname = "SCDNROAGRU_"+sGXsfl_60_idx;
			edtScdNroSeqS_Internalname = "SCDNROSEQS_"+sGXsfl_60_idx;
			edtScdNroRepS_Internalname = "SCDNROREPS_"+sGXsfl_60_idx;
			cmbScdTipEnti_Internalname = "SCDTIPENTI_"+sGXsfl_60_idx;
			edtScdCodEnti_Internalname = "SCDCODENTI_"+sGXsfl_60_idx;
			edtScdCampo1L_Internalname = "SCDCAMPO1L_"+sGXsfl_60_idx;
		}

		/// <summary>
		/// Same naming scheme, but suffixed with sGXsfl_60_fel_idx instead of the main row index.
		/// </summary>
		protected void SubsflControlProps_fel_60135( )
		{
			edtavnRcdDeleted_135_Internalname = "vNRCDDELETED_135_"+sGXsfl_60_fel_idx;
			edtScdNroAgru_Internalname = "SCDNROAGRU_"+sGXsfl_60_fel_idx;
			edtScdNroSeqS_Internalname = "SCDNROSEQS_"+sGXsfl_60_fel_idx;
			edtScdNroRepS_Internalname = "SCDNROREPS_"+sGXsfl_60_fel_idx;
			cmbScdTipEnti_Internalname = "SCDTIPENTI_"+sGXsfl_60_fel_idx;
			edtScdCodEnti_Internalname = "SCDCODENTI_"+sGXsfl_60_fel_idx;
			edtScdCampo1L_Internalname = "SCDCAMPO1L_"+sGXsfl_60_fel_idx;
		}

		/// <summary>
		/// Advances the row counter and zero-pads it to four digits, so index 7 becomes 8 and then
		/// "0008". Control names are rebuilt before SendRow4I135, so the new row carries the new
		/// suffix.
		/// </summary>
		protected void AddRow4I135( )
		{
			nGXsfl_60_idx = (int)(nGXsfl_60_idx+1);
			sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
			SubsflControlProps_60135( ) ;
			SendRow4I135( ) ;
		}
	}

}
