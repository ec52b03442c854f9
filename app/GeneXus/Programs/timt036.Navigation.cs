/*
 * Drives record lookup, navigation and insert/update for a form keyed on A150PedNro, working on
 * fields shared across the partial class. The A fields hold what the form shows, the Z fields hold
 * values kept as a baseline, RcdFound69 is the found flag set by each lookup, AnyError collects
 * failures, and Gx_mode holds "INS", "UPD" or "DSP". Button handlers run a key lookup or a scan
 * step to set RcdFound69 and the mode, then call getByPrimaryKey to reload every column and push
 * it to the client. Cursors on pr_default are used by number; the code treats status 101 as no row
 * and 103 as a locked row, and each cursor is closed once read.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Controls;
using GeneXus.Web.Security;
using GeneXus.Web.Reports;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class timt036 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resolves the description for payment-condition code A149CdpCod and writes it to the
		/// response as a small array: a found description "X" yields [["X"]], and a missing row
		/// yields [["X"],101]. n149CdpCod is passed with the code so a null code can be matched.
		/// The not-found message is raised only for a non-zero code, so a zero code with no row
		/// adds no error.
		/// </summary>
		protected void gxLoad_27( short A149CdpCod )
		{
			/* Using cursor T004014 */
			pr_default.execute(12, new Object[] {n149CdpCod, A149CdpCod});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! ( (0==A149CdpCod) ) )
				{
					GX_msglist.addItem("Não existe 'Condição de pagamento'.", "ForeignKeyNotFound", 1, "CDPCOD");
					AnyError = 1;
					GX_FocusControl = edtCdpCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A406CdpDes = T004014_A406CdpDes[0];
			AssignAttri("", false, "A406CdpDes", A406CdpDes);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A406CdpDes))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(12);
		}

		/// <summary>
		/// Checks only whether a row with key A150PedNro exists and sets RcdFound69 to 1 or 0. It
		/// loads no columns, so callers that need the data must still call getByPrimaryKey.
		/// </summary>
		protected void GetKey4069( )
		{
			/* Using cursor T004015 */
			pr_default.execute(13, new Object[] {A150PedNro});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound69 = 1;
			}
			else
			{
				RcdFound69 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Loads every column of the row keyed by A150PedNro into the A fields and sends each one
		/// to the client. Numbers are formatted by LTrimStr with a length and decimal count, for
		/// example (6, 0) for the key. The caller's mode is saved in sMode69 and restored at the
		/// end, so "DSP" holds only while standaloneModal and Load4069 run.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00409 */
			pr_default.execute(7, new Object[] {A150PedNro});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM4069( 26) ;
				RcdFound69 = 1;
				A150PedNro = T00409_A150PedNro[0];
				AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
				A775PedDesPaga = T00409_A775PedDesPaga[0];
				AssignAttri("", false, "A775PedDesPaga", A775PedDesPaga);
				A776PedDesTran = T00409_A776PedDesTran[0];
				AssignAttri("", false, "A776PedDesTran", A776PedDesTran);
				A783PedValTota = T00409_A783PedValTota[0];
				A781PedValFret = T00409_A781PedValFret[0];
				AssignAttri("", false, "A781PedValFret", StringUtil.LTrimStr( A781PedValFret, 10, 2));
				A782PedValOutr = T00409_A782PedValOutr[0];
				AssignAttri("", false, "A782PedValOutr", StringUtil.LTrimStr( A782PedValOutr, 10, 2));
				A778PedIndImpr = T00409_A778PedIndImpr[0];
				AssignAttri("", false, "A778PedIndImpr", A778PedIndImpr);
				A151PedDat = T00409_A151PedDat[0];
				// Dates go to the client in the 99/99/9999 picture.
				AssignAttri("", false, "A151PedDat", context.localUtil.Format(A151PedDat, "99/99/9999"));
				A780PedPraEntr = T00409_A780PedPraEntr[0];
				AssignAttri("", false, "A780PedPraEntr", A780PedPraEntr);
				A777PedIndCanc = T00409_A777PedIndCanc[0];
				AssignAttri("", false, "A777PedIndCanc", A777PedIndCanc);
				A152PedCodForn = T00409_A152PedCodForn[0];
				AssignAttri("", false, "A152PedCodForn", StringUtil.LTrimStr( (decimal)(A152PedCodForn), 6, 0));
				A773PedCampo1L = T00409_A773PedCampo1L[0];
				AssignAttri("", false, "A773PedCampo1L", A773PedCampo1L);
				A774PedCodUnid = T00409_A774PedCodUnid[0];
				AssignAttri("", false, "A774PedCodUnid", StringUtil.LTrimStr( (decimal)(A774PedCodUnid), 3, 0));
				A149CdpCod = T00409_A149CdpCod[0];
				AssignAttri("", false, "A149CdpCod", StringUtil.LTrimStr( (decimal)(A149CdpCod), 3, 0));
				// Null indicator for the optional payment-condition code, kept beside the value so
				// both are written back together.
				n149CdpCod = T00409_n149CdpCod[0];
				// Baseline key that btn_enter and btn_delete compare with A150PedNro to tell
				// whether the user typed a different key after loading.
				Z150PedNro = A150PedNro;
				sMode69 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load4069( ) ;
				// An error raised while loading is treated as not found, and the non-key fields
				// are cleared so stale data is not shown.
				if ( AnyError == 1 )
				{
					RcdFound69 = 0;
					InitializeNonKey4069( ) ;
				}
				Gx_mode = sMode69;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row: non-key fields are reset, but standaloneModal still runs under "DSP" so
				// the form settles in the same way as when a row is found.
				RcdFound69 = 0;
				InitializeNonKey4069( ) ;
				sMode69 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode69;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Picks the mode from the existence check (absent gives "INS", present gives "UPD") before
		/// the full load, so getByPrimaryKey restores that mode rather than the previous one.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4069( ) ;
			if ( RcdFound69 == 0 )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Steps to the following key using cursor 14, which is opened with the current key. Rows
		/// below the current key are skipped, and a row is taken only if its key is strictly
		/// greater. For example, if the cursor yields 12 while the current key is 10, A150PedNro
		/// becomes 12 and RcdFound69 becomes 1. Otherwise RcdFound69 stays 0 and the key is left
		/// unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound69 = 0;
			/* Using cursor T004016 */
			pr_default.execute(14, new Object[] {A150PedNro});
			if ( (pr_default.getStatus(14) != 101) )
			{
				while ( (pr_default.getStatus(14) != 101) && ( ( T004016_A150PedNro[0] < A150PedNro ) ) )
				{
					pr_default.readNext(14);
				}
				if ( (pr_default.getStatus(14) != 101) && ( ( T004016_A150PedNro[0] > A150PedNro ) ) )
				{
					A150PedNro = T004016_A150PedNro[0];
					AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
					RcdFound69 = 1;
				}
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Mirror of move_next on cursor 15: rows above the current key are skipped, and a key is
		/// taken only if it is strictly smaller than the current one.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound69 = 0;
			/* Using cursor T004017 */
			pr_default.execute(15, new Object[] {A150PedNro});
			if ( (pr_default.getStatus(15) != 101) )
			{
				while ( (pr_default.getStatus(15) != 101) && ( ( T004017_A150PedNro[0] > A150PedNro ) ) )
				{
					pr_default.readNext(15);
				}
				if ( (pr_default.getStatus(15) != 101) && ( ( T004017_A150PedNro[0] < A150PedNro ) ) )
				{
					A150PedNro = T004017_A150PedNro[0];
					AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
					RcdFound69 = 1;
				}
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Handles confirmation. nKeyPressed is set to 1 to mark an Enter press, and GetKey4069
		/// refreshes RcdFound69 for the key now on the form. In insert mode it always inserts.
		/// Otherwise, an existing row is updated or deleted only if the key still matches the
		/// loaded Z150PedNro. When no row exists, a changed key means a new record, and an
		/// unchanged key in "UPD" mode means the row has disappeared since it was loaded.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey4069( ) ;
			if ( IsIns( )  )
			{
				GX_FocusControl = edtPedNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				/* Insert record */
				Insert4069( ) ;
				// After a failed insert, focus is cleared so it does not stay on the key field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound69 == 1 )
				{
					// The key was edited after loading, so it is put back to the loaded key and
					// the user is asked to fetch before updating. This keeps an update from
					// landing on a row that was never read.
					if ( A150PedNro != Z150PedNro )
					{
						A150PedNro = Z150PedNro;
						AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PEDNRO");
						AnyError = 1;
						GX_FocusControl = edtPedNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtPedNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						/* Update record */
						Update4069( ) ;
						GX_FocusControl = edtPedNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( A150PedNro != Z150PedNro )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						/* Insert record */
						GX_FocusControl = edtPedNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert4069( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but no row was found while in "UPD" mode, so the
						// record was removed after it was read, and an error is raised rather than
						// inserting it again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PEDNRO");
							AnyError = 1;
							GX_FocusControl = edtPedNro_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Insert record */
							GX_FocusControl = edtPedNro_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert4069( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch, including failed ones, so post-transaction handling always
			// takes place.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only when the key on the form is still the loaded one. Otherwise the key is
		/// restored and the user is asked to fetch first. On success it re-reads the key so the
		/// form shows the stored state. On error the mode returns to "UPD" so the loaded record
		/// stays editable.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A150PedNro != Z150PedNro )
			{
				A150PedNro = Z150PedNro;
				AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PEDNRO");
				AnyError = 1;
				GX_FocusControl = edtPedNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtPedNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				/* Read record */
				getByPrimaryKey( ) ;
			}
			CloseOpenCursors();
		}

		/// <summary>
		/// Fetches by the typed key. nKeyPressed 2 and IsConfirmed 0 mark a navigation action that
		/// has not been confirmed, and IsConfirmed is also pushed to the client.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			if ( RcdFound69 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PEDNRO");
				AnyError = 1;
				GX_FocusControl = edtPedNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// This focus assignment comes after the not-found branch, so focus always ends on the
			// date field.
			GX_FocusControl = edtPedDat_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Relies on ScanStart4069 to set RcdFound69 and position the key. ScanEnd4069 then closes
		/// the scan before getByPrimaryKey loads whatever key was left.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart4069( ) ;
			if ( RcdFound69 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPedDat_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd4069( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// Needs A150PedNro to hold the current key, because move_previous uses it as the
			// starting point.
			move_previous( ) ;
			if ( RcdFound69 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPedDat_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// When no following row exists, the key is unchanged and getByPrimaryKey reloads the
			// current record.
			move_next( ) ;
			if ( RcdFound69 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPedDat_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last record by calling ScanNext4069 until it reports no further row, then
		/// loads the key the scan left in A150PedNro. The time this takes grows with the number of
		/// rows.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart4069( ) ;
			if ( RcdFound69 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				while ( RcdFound69 != 0 )
				{
					ScanNext4069( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPedDat_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd4069( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Runs only outside insert mode. Cursor 6 re-reads the stored row. Status 103 reports a
		/// lock, and a missing row (101) or any column that differs from its Z baseline raises
		/// "RecordWasChanged" with the table name as the message argument.
		/// </summary>
		protected void CheckOptimisticConcurrency4069( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00408 */
				pr_default.execute(6, new Object[] {A150PedNro});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"aqt002"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc carries the result of each condition into the next, so the three
					// tests work as one long OR across all the compared columns.
					if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z775PedDesPaga, T00408_A775PedDesPaga[0]) != 0 ) || ( StringUtil.StrCmp(Z776PedDesTran, T00408_A776PedDesTran[0]) != 0 ) || ( Z783PedValTota != T00408_A783PedValTota[0] ) || ( Z781PedValFret != T00408_A781PedValFret[0] ) || ( Z782PedValOutr != T00408_A782PedValOutr[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z778PedIndImpr, T00408_A778PedIndImpr[0]) != 0 ) || ( Z151PedDat != T00408_A151PedDat[0] ) || ( StringUtil.StrCmp(Z780PedPraEntr, T00408_A780PedPraEntr[0]) != 0 ) || ( StringUtil.StrCmp(Z777PedIndCanc, T00408_A777PedIndCanc[0]) != 0 ) || ( Z152PedCodForn != T00408_A152PedCodForn[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z773PedCampo1L, T00408_A773PedCampo1L[0]) != 0 ) || ( Z774PedCodUnid != T00408_A774PedCodUnid[0] ) || ( Z149CdpCod != T00408_A149CdpCod[0] ) )
					{
						// Each column that differs is logged with its old and current value before
						// the error is raised, which shows what changed in the stored row.
						if ( StringUtil.StrCmp(Z775PedDesPaga, T00408_A775PedDesPaga[0]) != 0 )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedDesPaga");
							GXUtil.WriteLogRaw("Old: ",Z775PedDesPaga);
							GXUtil.WriteLogRaw("Current: ",T00408_A775PedDesPaga[0]);
						}
						if ( StringUtil.StrCmp(Z776PedDesTran, T00408_A776PedDesTran[0]) != 0 )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedDesTran");
							GXUtil.WriteLogRaw("Old: ",Z776PedDesTran);
							GXUtil.WriteLogRaw("Current: ",T00408_A776PedDesTran[0]);
						}
						if ( Z783PedValTota != T00408_A783PedValTota[0] )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedValTota");
							GXUtil.WriteLogRaw("Old: ",Z783PedValTota);
							GXUtil.WriteLogRaw("Current: ",T00408_A783PedValTota[0]);
						}
						if ( Z781PedValFret != T00408_A781PedValFret[0] )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedValFret");
							GXUtil.WriteLogRaw("Old: ",Z781PedValFret);
							GXUtil.WriteLogRaw("Current: ",T00408_A781PedValFret[0]);
						}
						if ( Z782PedValOutr != T00408_A782PedValOutr[0] )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedValOutr");
							GXUtil.WriteLogRaw("Old: ",Z782PedValOutr);
							GXUtil.WriteLogRaw("Current: ",T00408_A782PedValOutr[0]);
						}
						if ( StringUtil.StrCmp(Z778PedIndImpr, T00408_A778PedIndImpr[0]) != 0 )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedIndImpr");
							GXUtil.WriteLogRaw("Old: ",Z778PedIndImpr);
							GXUtil.WriteLogRaw("Current: ",T00408_A778PedIndImpr[0]);
						}
						if ( Z151PedDat != T00408_A151PedDat[0] )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedDat");
							GXUtil.WriteLogRaw("Old: ",Z151PedDat);
							GXUtil.WriteLogRaw("Current: ",T00408_A151PedDat[0]);
						}
						if ( StringUtil.StrCmp(Z780PedPraEntr, T00408_A780PedPraEntr[0]) != 0 )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedPraEntr");
							GXUtil.WriteLogRaw("Old: ",Z780PedPraEntr);
							GXUtil.WriteLogRaw("Current: ",T00408_A780PedPraEntr[0]);
						}
						if ( StringUtil.StrCmp(Z777PedIndCanc, T00408_A777PedIndCanc[0]) != 0 )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedIndCanc");
							GXUtil.WriteLogRaw("Old: ",Z777PedIndCanc);
							GXUtil.WriteLogRaw("Current: ",T00408_A777PedIndCanc[0]);
						}
						if ( Z152PedCodForn != T00408_A152PedCodForn[0] )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedCodForn");
							GXUtil.WriteLogRaw("Old: ",Z152PedCodForn);
							GXUtil.WriteLogRaw("Current: ",T00408_A152PedCodForn[0]);
						}
						if ( StringUtil.StrCmp(Z773PedCampo1L, T00408_A773PedCampo1L[0]) != 0 )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedCampo1L");
							GXUtil.WriteLogRaw("Old: ",Z773PedCampo1L);
							GXUtil.WriteLogRaw("Current: ",T00408_A773PedCampo1L[0]);
						}
						if ( Z774PedCodUnid != T00408_A774PedCodUnid[0] )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"PedCodUnid");
							GXUtil.WriteLogRaw("Old: ",Z774PedCodUnid);
							GXUtil.WriteLogRaw("Current: ",T00408_A774PedCodUnid[0]);
						}
						if ( Z149CdpCod != T00408_A149CdpCod[0] )
						{
							GXUtil.WriteLog("timt036:[seudo value changed for attri]"+"CdpCod");
							GXUtil.WriteLogRaw("Old: ",Z149CdpCod);
							GXUtil.WriteLogRaw("Current: ",T00408_A149CdpCod[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"aqt002"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline: validate, check related tables, run ZM4069(0), run the concurrency
		/// check (which does nothing in insert mode), run the confirm and before-insert hooks, then
		/// write through cursor 16. Each stage runs only if AnyError is still 0.
		/// CloseExtendedTableCursors4069 runs in every case, and EndLevel4069 runs whenever
		/// validation passed.
		/// </summary>
		protected void Insert4069( )
		{
			BeforeValidate4069( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4069( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4069( 0) ;
				CheckOptimisticConcurrency4069( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4069( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4069( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T004018 */
							pr_default.execute(16, new Object[] {A150PedNro, A775PedDesPaga, A776PedDesTran, A783PedValTota, A781PedValFret, A782PedValOutr, A778PedIndImpr, A151PedDat, A780PedPraEntr, A777PedIndCanc, A152PedCodForn, A773PedCampo1L, A774PedCodUnid, n149CdpCod, A149CdpCod});
							pr_default.close(16);
							// The cached table is marked updated as soon as the statement runs,
							// before its status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("aqt002");
							// Status 1 from the insert cursor is treated as a duplicate key.
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel4069( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
										ResetCaption400( ) ;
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
					// On a concurrency failure the form data is reloaded through Load4069.
					Load4069( ) ;
				}
				EndLevel4069( ) ;
			}
			CloseExtendedTableCursors4069( ) ;
		}

		/// <summary>
		/// Same staged pipeline as Insert4069, but it writes through cursor 17 with the non-key
		/// columns first and the key last. On success it reloads the row through getByPrimaryKey so
		/// the form and the baseline match what was stored.
		/// </summary>
		protected void Update4069( )
		{
			BeforeValidate4069( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4069( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4069( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4069( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4069( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T004019 */
							pr_default.execute(17, new Object[] {A775PedDesPaga, A776PedDesTran, A783PedValTota, A781PedValFret, A782PedValOutr, A778PedIndImpr, A151PedDat, A780PedPraEntr, A777PedIndCanc, A152PedCodForn, A773PedCampo1L, A774PedCodUnid, n149CdpCod, A149CdpCod, A150PedNro});
							pr_default.close(17);
							dsDefault.SmartCacheProvider.SetUpdated("aqt002");
							// Status 103 means the row was locked during the write.
							// DeferredUpdate4069 is still called afterwards, and the AnyError
							// check that follows decides whether level processing runs.
							if ( (pr_default.getStatus(17) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"aqt002"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4069( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel4069( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
										ResetCaption400( ) ;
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
				}
				EndLevel4069( ) ;
			}
			CloseExtendedTableCursors4069( ) ;
		}

		/// <summary>
		/// Hook called between the update statement and level processing. It is empty, so it adds
		/// no work to an update.
		/// </summary>
		protected void DeferredUpdate4069( )
		{
		}
	}

}
