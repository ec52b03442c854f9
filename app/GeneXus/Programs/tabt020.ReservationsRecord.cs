/*
 * Loads, validates, inserts, updates, deletes and scans the rows of one grid level, keyed by the
 * pair A258DocNro and A727ResNroSeq, through numbered cursors on pr_default. Each value read from
 * a cursor is copied into an A-prefixed field and pushed to the client through the Ajax response.
 * Validation looks up A787UsbCod in a referenced table, copies A934UsbDatVali, A786UsbNom and
 * A779SetCod from it, and checks that A725ResIndAvis is "S" or "N". Insert0N16, Update0N16 and
 * Delete0N16 follow a fixed chain of hooks, checks and the write cursor, and the shared AnyError
 * flag stops each later step. Gx_mode selects how the concurrency check and EndLevel0N16 behave.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Application;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Web.SessionState;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Xml.Serialization;
	using System.Web;
	using GeneXus.Web.Security;
	using GeneXus.WebControls;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using System.Web.Security;
	public partial class tabt020 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the row for the current key pair through cursor 30, which also returns the
		/// referenced user columns. On a hit it sets RcdFound16 and sends each column to the
		/// client; on a miss it leaves the fields and RcdFound16 as they were. OnLoadActions0N16
		/// runs in both cases.
		/// </summary>
		protected void Load0N16( )
		{
			/* Using cursor T000N32 */
			pr_default.execute(30, new Object[] {A258DocNro, A727ResNroSeq});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound16 = 1;
				A723ResDatSoli = T000N32_A723ResDatSoli[0];
				// Dates go to the client formatted with the "99/99/9999" picture.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
				A724ResDatVali = T000N32_A724ResDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
				A729ResNroVolu = T000N32_A729ResNroVolu[0];
				// Numbers go to the client as left-trimmed fixed-width strings. For example, 42
				// with width 6 becomes "    42" and is then trimmed to "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
				A728ResNroTomo = T000N32_A728ResNroTomo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
				A934UsbDatVali = T000N32_A934UsbDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
				A786UsbNom = T000N32_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A725ResIndAvis = T000N32_A725ResIndAvis[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
				A726ResIndCanc = T000N32_A726ResIndCanc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
				A721ResCampo1L = T000N32_A721ResCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721ResCampo1L", A721ResCampo1L);
				A722ResCodUnid = T000N32_A722ResCodUnid[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ResCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A722ResCodUnid), 3, 0)));
				A787UsbCod = T000N32_A787UsbCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
				A779SetCod = T000N32_A779SetCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
				// The indicator is taken from the same cursor row as A779SetCod, so the two values
				// stay paired.
				n779SetCod = T000N32_n779SetCod[0];
				ZM0N16( -4) ;
			}
			pr_default.close(30);
			OnLoadActions0N16( ) ;
		}

		protected void OnLoadActions0N16( )
		{
		}

		/// <summary>
		/// Checks the foreign key and the domain rules for the current row before it is written.
		/// The user lookup uses cursor 2, and a miss reports ForeignKeyNotFound against USBCOD and
		/// moves focus to the user code editor.
		/// </summary>
		protected void CheckExtendedTable0N16( )
		{
			Gx_BScreen = 1;
			standaloneModal0N16( ) ;
			/* Using cursor T000N4 */
			pr_default.execute(2, new Object[] {A787UsbCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The referenced values are copied only while AnyError is still zero. If an earlier
			// step already failed, the values are not refreshed even when the lookup succeeded.
			if ( AnyError == 0 )
			{
				A934UsbDatVali = T000N4_A934UsbDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
				A786UsbNom = T000N4_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A779SetCod = T000N4_A779SetCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
				n779SetCod = T000N4_n779SetCod[0];
			}
			// Cursor 2 is closed here, and CloseExtendedTableCursors0N16 closes it again at the
			// end of Insert0N16 and Update0N16.
			pr_default.close(2);
			// Only an exact "S" or "N" passes; any other value, including empty, adds an
			// OutOfRange message. This runs even after a failed user lookup, so both errors can be
			// reported together.
			if ( ! ( ( StringUtil.StrCmp(A725ResIndAvis, "S") == 0 ) || ( StringUtil.StrCmp(A725ResIndAvis, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Avisado? [S/N] fora da faixa", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0N16( )
		{
			pr_default.close(2);
		}

		protected void enableDisable0N16( )
		{
		}

		/// <summary>
		/// Answers an Ajax lookup for one user code through cursor 31 and writes a JavaScript array
		/// literal straight to the response. The result looks like new Array( new
		/// Array("date","name","code")) when the code is found. On a miss ",101" is appended inside
		/// the outer array, so the client can detect it, and the three inner values are whatever
		/// the fields held before.
		/// </summary>
		protected void gxLoad_5( string A787UsbCod )
		{
			/* Using cursor T000N33 */
			pr_default.execute(31, new Object[] {A787UsbCod});
			if ( (pr_default.getStatus(31) == 101) )
			{
				GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A934UsbDatVali = T000N33_A934UsbDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
				A786UsbNom = T000N33_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A779SetCod = T000N33_A779SetCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
				n779SetCod = T000N33_n779SetCod[0];
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// Each value is escaped as a JavaScript string constant. The name is right-trimmed,
			// and A779SetCod is rendered with "." as decimal separator and no thousands separator.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A934UsbDatVali, "99/99/9999"))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A786UsbNom))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			// The status is read again before close(31), which comes last.
			if ( (pr_default.getStatus(31) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(31);
		}

		/// <summary>
		/// Checks only whether a row exists for the key pair, using cursor 32. It sets RcdFound16
		/// to 1 or 0 and loads no columns.
		/// </summary>
		protected void GetKey0N16( )
		{
			pr_default.execute(32, new Object[] {A258DocNro, A727ResNroSeq});
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound16 = 1;
			}
			else
			{
				RcdFound16 = 0;
			}
			pr_default.close(32);
		}

		/// <summary>
		/// Fetches the row by key through cursor 1. On a hit it copies the stored columns, records
		/// the loaded key in Z258DocNro and Z727ResNroSeq, and then runs standaloneModal0N16 and
		/// Load0N16 with Gx_mode temporarily set to "DSP". Load0N16 queries the key again and also
		/// fetches the referenced user columns that cursor 1 does not return. The previous mode is
		/// kept in sMode16 and restored afterwards, and the client is told of both changes.
		/// </summary>
		protected void getByPrimaryKey0N16( )
		{
			/* Using cursor T000N3 */
			pr_default.execute(1, new Object[] {A258DocNro, A727ResNroSeq});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0N16( 4) ;
				RcdFound16 = 1;
				InitializeNonKey0N16( ) ;
				A727ResNroSeq = T000N3_A727ResNroSeq[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
				A723ResDatSoli = T000N3_A723ResDatSoli[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
				A724ResDatVali = T000N3_A724ResDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
				A729ResNroVolu = T000N3_A729ResNroVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
				A728ResNroTomo = T000N3_A728ResNroTomo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
				A725ResIndAvis = T000N3_A725ResIndAvis[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
				A726ResIndCanc = T000N3_A726ResIndCanc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
				A721ResCampo1L = T000N3_A721ResCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721ResCampo1L", A721ResCampo1L);
				A722ResCodUnid = T000N3_A722ResCodUnid[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ResCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A722ResCodUnid), 3, 0)));
				A787UsbCod = T000N3_A787UsbCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
				Z258DocNro = A258DocNro;
				Z727ResNroSeq = A727ResNroSeq;
				sMode16 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0N16( ) ;
				Load0N16( ) ;
				Gx_mode = sMode16;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the non-key fields are reinitialized, and the mode is still switched
				// to "DSP" and back around standaloneModal0N16, so the final Gx_mode equals the
				// one on entry.
				RcdFound16 = 0;
				InitializeNonKey0N16( ) ;
				sMode16 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0N16( ) ;
				Gx_mode = sMode16;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped in "INS" mode, where no stored row exists yet. Otherwise cursor 0 rereads the
		/// row. Status 103 is reported as RecordIsLocked. A missing row (101), or any stored column
		/// differing from its Z-value, is reported as RecordWasChanged. For example, Z722ResCodUnid
		/// 5 against a stored 7 fails. The referenced user columns are not compared.
		/// </summary>
		protected void CheckOptimisticConcurrency0N16( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor T000N2 */
				pr_default.execute(0, new Object[] {A258DocNro, A727ResNroSeq});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Abt020"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc only carries the first half of the comparison into the second
					// condition, so the result is the same as one long OR.
					if ( (pr_default.getStatus(0) == 101) || ( Z723ResDatSoli != T000N2_A723ResDatSoli[0] ) || ( Z724ResDatVali != T000N2_A724ResDatVali[0] ) || ( Z729ResNroVolu != T000N2_A729ResNroVolu[0] ) || ( Z728ResNroTomo != T000N2_A728ResNroTomo[0] ) || ( StringUtil.StrCmp(Z725ResIndAvis, T000N2_A725ResIndAvis[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Cursor 0 stays open after this check, and EndLevel0N16 closes it whenever
					// the mode is not "INS".
					if ( Gx_longc || ( StringUtil.StrCmp(Z726ResIndCanc, T000N2_A726ResIndCanc[0]) != 0 ) || ( StringUtil.StrCmp(Z721ResCampo1L, T000N2_A721ResCampo1L[0]) != 0 ) || ( Z722ResCodUnid != T000N2_A722ResCodUnid[0] ) || ( StringUtil.StrCmp(Z787UsbCod, T000N2_A787UsbCod[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"Abt020"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs BeforeValidate0N16, then CheckExtendedTable0N16, the concurrency check,
		/// AfterConfirm0N16 and BeforeInsert0N16, and finally the insert cursor. Each step runs
		/// only while AnyError is zero.
		/// </summary>
		protected void Insert0N16( )
		{
			BeforeValidate0N16( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0N16( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0N16( 0) ;
				CheckOptimisticConcurrency0N16( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0N16( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0N16( ) ;
						if ( AnyError == 0 )
						{
							// Writes the key pair followed by the nine stored columns.
							// A934UsbDatVali, A786UsbNom and A779SetCod are only read from the
							// referenced table and are not written.
							pr_default.execute(33, new Object[] {A258DocNro, A727ResNroSeq, A723ResDatSoli, A724ResDatVali, A729ResNroVolu, A728ResNroTomo, A725ResIndAvis, A726ResIndCanc, A721ResCampo1L, A722ResCodUnid, A787UsbCod});
							pr_default.close(33);
							// Status 1 from the insert cursor is reported as DuplicatePrimaryKey.
							if ( (pr_default.getStatus(33) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
							// Reached only when BeforeInsert0N16 leaves AnyError non-zero; the
							// generic GXM_unexp message is added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check the row is reloaded, so the client shows
					// the values currently stored.
					Load0N16( ) ;
				}
				EndLevel0N16( ) ;
			}
			// Runs even when validation failed early, so cursor 2 is always released.
			CloseExtendedTableCursors0N16( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert0N16, with BeforeUpdate0N16 and the update cursor. The
		/// nine non-key columns come first and the key pair last, as the row selector.
		/// </summary>
		protected void Update0N16( )
		{
			BeforeValidate0N16( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0N16( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0N16( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0N16( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0N16( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(34, new Object[] {A723ResDatSoli, A724ResDatVali, A729ResNroVolu, A728ResNroTomo, A725ResIndAvis, A726ResIndCanc, A721ResCampo1L, A722ResCodUnid, A787UsbCod, A258DocNro, A727ResNroSeq});
							pr_default.close(34);
							// Status 103 means the row is locked, and it is reported as
							// RecordIsLocked.
							if ( (pr_default.getStatus(34) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Abt020"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0N16 runs even after a lock error. When AnyError is
							// then still zero, getByPrimaryKey0N16 reloads the row and resets the
							// key Z-values.
							DeferredUpdate0N16( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0N16( ) ;
								}
							}
							else
							{
								// Reached when AnyError is already set, for example by the lock
								// check. A locked update therefore reports both RecordIsLocked and
								// GXM_unexp.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0N16( ) ;
			}
			CloseExtendedTableCursors0N16( ) ;
		}

		protected void DeferredUpdate0N16( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode and skips CheckExtendedTable0N16, so neither the user lookup nor the
		/// S/N check applies to a delete. Cursor 35 removes the row by its key pair.
		/// </summary>
		protected void Delete0N16( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0N16( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0N16( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0N16 runs before AfterConfirm0N16, and neither call is gated on
				// AnyError.
				OnDeleteControls0N16( ) ;
				AfterConfirm0N16( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0N16( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(35, new Object[] {A258DocNro, A727ResNroSeq});
						pr_default.close(35);
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is saved, forced to "DLT" for EndLevel0N16, and then restored, and the
			// client sees each change.
			sMode16 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0N16( ) ;
			Gx_mode = sMode16;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// After standaloneModal0N16, and only when AnyError is zero, refreshes the referenced user
		/// columns through cursor 36 so the row being deleted shows current values.
		/// </summary>
		protected void OnDeleteControls0N16( )
		{
			standaloneModal0N16( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000N38 */
				pr_default.execute(36, new Object[] {A787UsbCod});
				A934UsbDatVali = T000N38_A934UsbDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
				A786UsbNom = T000N38_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A779SetCod = T000N38_A779SetCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
				n779SetCod = T000N38_n779SetCod[0];
				pr_default.close(36);
			}
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency0N16 opens in every mode except "INS".
		/// When an error is pending it clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel0N16( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 37 over the rows for the current A258DocNro and loads only the first
		/// A727ResNroSeq. RcdFound16 tells the caller whether a row exists. Call ScanNext0N16 while
		/// RcdFound16 is 1, then ScanEnd0N16 to close the cursor.
		/// </summary>
		protected void ScanStart0N16( )
		{
			/* Using cursor T000N39 */
			pr_default.execute(37, new Object[] {A258DocNro});
			RcdFound16 = 0;
			if ( (pr_default.getStatus(37) != 101) )
			{
				RcdFound16 = 1;
				A727ResNroSeq = T000N39_A727ResNroSeq[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
			}
		}

		/// <summary>
		/// Advances the same cursor 37 and sets RcdFound16 to 0 once it is exhausted, so a loop on
		/// RcdFound16 stops there.
		/// </summary>
		protected void ScanNext0N16( )
		{
			pr_default.readNext(37);
			RcdFound16 = 0;
			if ( (pr_default.getStatus(37) != 101) )
			{
				RcdFound16 = 1;
				A727ResNroSeq = T000N39_A727ResNroSeq[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
			}
		}

		protected void ScanEnd0N16( )
		{
			pr_default.close(37);
		}

		/// <summary>
		/// AfterConfirm0N16, BeforeInsert0N16, BeforeUpdate0N16, BeforeDelete0N16 and
		/// BeforeValidate0N16 are called at fixed points by Insert0N16, Update0N16 or Delete0N16.
		/// Code placed in them stops the operation by setting AnyError.
		/// </summary>
		protected void AfterConfirm0N16( )
		{
		}

		protected void BeforeInsert0N16( )
		{
		}

		protected void BeforeUpdate0N16( )
		{
		}

		protected void BeforeDelete0N16( )
		{
		}

		protected void BeforeComplete0N16( )
		{
		}

		protected void BeforeValidate0N16( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on ten row controls and sends each new state to the client as the
		/// string "0". A721ResCampo1L and A722ResCodUnid have no control here.
		/// </summary>
		protected void DisableAttributes0N16( )
		{
			edtResNroSeq_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroSeq_Enabled), 5, 0)));
			edtResDatSoli_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatSoli_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatSoli_Enabled), 5, 0)));
			edtResDatVali_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatVali_Enabled), 5, 0)));
			edtResNroVolu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroVolu_Enabled), 5, 0)));
			edtResNroTomo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroTomo_Enabled), 5, 0)));
			edtUsbCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
			edtUsbDatVali_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatVali_Enabled), 5, 0)));
			edtUsbNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
			// Combo boxes keep their Enabled value on the control object rather than in a separate
			// field.
			cmbResIndAvis.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndAvis_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndAvis.Enabled), 5, 0)));
			cmbResIndCanc.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndCanc.Enabled), 5, 0)));
		}

		/// <summary>
		/// Increments the grid row index and builds a four-digit zero-padded suffix for the control
		/// names. For example, index 7 becomes 8, and the suffix "0008" yields "RESNROSEQ_0008".
		/// The names are set before SendRow0N16 is called.
		/// </summary>
		protected void AddRow0N16( )
		{
			nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_16_Internalname = "vNRCDDELETED_16_" + sGXsfl_49_idx;
			edtResNroSeq_Internalname = "RESNROSEQ_" + sGXsfl_49_idx;
			edtResDatSoli_Internalname = "RESDATSOLI_" + sGXsfl_49_idx;
			edtResDatVali_Internalname = "RESDATVALI_" + sGXsfl_49_idx;
			edtResNroVolu_Internalname = "RESNROVOLU_" + sGXsfl_49_idx;
			edtResNroTomo_Internalname = "RESNROTOMO_" + sGXsfl_49_idx;
			edtUsbCod_Internalname = "USBCOD_" + sGXsfl_49_idx;
			imgprompt_787_Internalname = "PROMPT_787_" + sGXsfl_49_idx;
			edtUsbDatVali_Internalname = "USBDATVALI_" + sGXsfl_49_idx;
			edtUsbNom_Internalname = "USBNOM_" + sGXsfl_49_idx;
			cmbResIndAvis_Internalname = "RESINDAVIS_" + sGXsfl_49_idx;
			cmbResIndCanc_Internalname = "RESINDCANC_" + sGXsfl_49_idx;
			SendRow0N16( ) ;
		}
	}
}
