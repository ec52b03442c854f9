/*
 * Loads, validates and navigates rows of a record keyed by A5DocNro, A16UndCod and A17DoeNroSequ
 * for a web transaction form. Each database cursor fills the T005J* result arrays, whose element
 * [0] is copied into the A* fields, and AssignAttri pushes selected fields to the client.
 * Navigation buttons first work out a key through a cursor or scan, then call getByPrimaryKey,
 * which reloads the full row in "DSP" mode and restores the previous mode. The Z* fields hold the
 * key of the last loaded row, and btn_enter and btn_delete compare the current key against them
 * before writing. RcdFound6 and AnyError are shared flags read by the callers after each step, and
 * cursor status 101 is treated throughout as no row found.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Security;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	/// <summary>
	/// timt093
	/// </summary>
	public partial class timt093 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Reads the full row plus joined description columns through cursor 14 by the three key
		/// fields. RcdFound6 is set to 1 only on a hit and is never cleared here, so callers must
		/// reset it. On a miss, the A* fields keep their previous values. OnLoadActions5J6 runs on
		/// both outcomes.
		/// </summary>
		protected void Load5J6( )
		{
			/* Using cursor T005J16 */
			pr_default.execute(14, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound6 = 1;
				A942TidDes = T005J16_A942TidDes[0];
				A1100TidTipAcer = T005J16_A1100TidTipAcer[0];
				n1100TidTipAcer = T005J16_n1100TidTipAcer[0];
				A987UndNomComp = T005J16_A987UndNomComp[0];
				A988UndNomSigl = T005J16_A988UndNomSigl[0];
				A20DoeDatAqui = T005J16_A20DoeDatAqui[0];
				A969TpaDes = T005J16_A969TpaDes[0];
				A1063TpaDsc = T005J16_A1063TpaDsc[0];
				n1063TpaDsc = T005J16_n1063TpaDsc[0];
				// Only some fields are sent to the client with AssignAttri; the rest are changed
				// on the server side only.
				AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
				A523DoeDatBaix = T005J16_A523DoeDatBaix[0];
				// A523DoeDatBaix is formatted with a four-digit year, while A524DoeDatLimi and
				// A526DoeDatVali below use "99/99/99".
				AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
				A528DoeDesMoti = T005J16_A528DoeDesMoti[0];
				A403DoeValor = T005J16_A403DoeValor[0];
				A527DoeDesMoed = T005J16_A527DoeDesMoed[0];
				AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
				A529DoeDesObse = T005J16_A529DoeDesObse[0];
				AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
				A68ForNomComp = T005J16_A68ForNomComp[0];
				AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
				A524DoeDatLimi = T005J16_A524DoeDatLimi[0];
				AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
				A526DoeDatVali = T005J16_A526DoeDatVali[0];
				AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
				A522DoeCodProp = T005J16_A522DoeCodProp[0];
				AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
				A521DoeCodCent = T005J16_A521DoeCodCent[0];
				A532DoeQtdReno = T005J16_A532DoeQtdReno[0];
				A530DoeIndNovo = T005J16_A530DoeIndNovo[0];
				A519DoeCampo1L = T005J16_A519DoeCampo1L[0];
				A19TpaCod = T005J16_A19TpaCod[0];
				AssignAttri("", false, "A19TpaCod", A19TpaCod);
				A18ForCod = T005J16_A18ForCod[0];
				AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr((decimal)(A18ForCod), 6, 0));
				n18ForCod = T005J16_n18ForCod[0];
				A1TidCod = T005J16_A1TidCod[0];
				// Called with -41 once the row has been copied, whereas getByPrimaryKey calls it
				// with 41 before copying.
				ZM5J6( -41) ;
			}
			pr_default.close(14);
			OnLoadActions5J6( ) ;
		}

		protected void OnLoadActions5J6( )
		{
		}

		/// <summary>
		/// Validates the fields that depend on other tables. It first clears the dirty flag, sets
		/// Gx_BScreen to 1 and runs standaloneModal. It then checks the supplier key through cursor
		/// 12 and checks the range of A524DoeDatLimi. Failures add a message, set AnyError to 1 and
		/// move focus to the offending control without stopping the remaining checks.
		/// </summary>
		protected void CheckExtendedTable5J6( )
		{
			nIsDirty_6 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T005J14 */
			pr_default.execute(12, new Object[] {n18ForCod, A18ForCod});
			if ( (pr_default.getStatus(12) == 101) )
			{
				// A missing supplier counts as an error only when A18ForCod is non-zero, so 0
				// means no supplier was given.
				if ( ! ( (0==A18ForCod) ) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
					AnyError = 1;
					GX_FocusControl = edtForCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The supplier name is copied whether or not the lookup found a row.
			A68ForNomComp = T005J14_A68ForNomComp[0];
			AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
			pr_default.close(12);
			// An empty date (DateTime.MinValue) is accepted; any other date must be on or after
			// 1753-01-01. For example, 1752-12-31 gives the OutOfRange message, and 1753-01-01
			// passes.
			if ( ! ( (DateTime.MinValue==A524DoeDatLimi) || ( A524DoeDatLimi >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Limite para pesquisa fora do intervalo", "OutOfRange", 1, "DOEDATLIMI");
				AnyError = 1;
				GX_FocusControl = edtDoeDatLimi_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 12, the supplier cursor used by CheckExtendedTable5J6.
		/// </summary>
		protected void CloseExtendedTableCursors5J6( )
		{
			pr_default.close(12);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client request for the supplier name of the given code. It runs the same
		/// not-found check as CheckExtendedTable5J6 and writes a JSON-like array as the response
		/// body. A found name "X  " yields [["X"]], because trailing spaces are trimmed, while a
		/// missing row yields [["X"],101]. The parameter hides the field of the same name, but the
		/// null flag passed to the cursor is the field n18ForCod.
		/// </summary>
		protected void gxLoad_45( int A18ForCod )
		{
			/* Using cursor T005J17 */
			pr_default.execute(15, new Object[] {n18ForCod, A18ForCod});
			if ( (pr_default.getStatus(15) == 101) )
			{
				if ( ! ( (0==A18ForCod) ) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
					AnyError = 1;
					GX_FocusControl = edtForCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A68ForNomComp = T005J17_A68ForNomComp[0];
			AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A68ForNomComp)) + "\"") ;
			AddString( "]") ;
			// The trailing 101 tells the client that no supplier row was found.
			if ( (pr_default.getStatus(15) == 101) )
			{
				AddString( "," + "101") ;
			}
			AddString( "]") ;
			pr_default.close(15);
		}

		/// <summary>
		/// Checks only whether the key exists, through cursor 16. It sets RcdFound6 to 1 or 0 and
		/// copies no columns.
		/// </summary>
		protected void GetKey5J6( )
		{
			pr_default.execute(16, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound6 = 1;
			}
			else
			{
				RcdFound6 = 0;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Loads the row for the current key through cursor 8. The hit is accepted only if the
		/// returned key columns equal the requested ones. The fields are copied, the Z* snapshot is
		/// taken, and Load5J6 runs under "DSP" mode before the caller's mode is restored. On a
		/// miss, non-key fields are cleared, standaloneModal still runs under "DSP", and RcdFound6
		/// becomes 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T005J10 */
			pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			if ( ( (pr_default.getStatus(8) != 101) ) && ( T005J10_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T005J10_A5DocNro[0] == A5DocNro ) && ( T005J10_A16UndCod[0] == A16UndCod ) )
			{
				ZM5J6( 41) ;
				RcdFound6 = 1;
				A20DoeDatAqui = T005J10_A20DoeDatAqui[0];
				A523DoeDatBaix = T005J10_A523DoeDatBaix[0];
				AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
				A528DoeDesMoti = T005J10_A528DoeDesMoti[0];
				A403DoeValor = T005J10_A403DoeValor[0];
				A527DoeDesMoed = T005J10_A527DoeDesMoed[0];
				AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
				A529DoeDesObse = T005J10_A529DoeDesObse[0];
				AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
				A524DoeDatLimi = T005J10_A524DoeDatLimi[0];
				AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
				A526DoeDatVali = T005J10_A526DoeDatVali[0];
				AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
				A522DoeCodProp = T005J10_A522DoeCodProp[0];
				AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
				A521DoeCodCent = T005J10_A521DoeCodCent[0];
				A532DoeQtdReno = T005J10_A532DoeQtdReno[0];
				A530DoeIndNovo = T005J10_A530DoeIndNovo[0];
				A519DoeCampo1L = T005J10_A519DoeCampo1L[0];
				A19TpaCod = T005J10_A19TpaCod[0];
				AssignAttri("", false, "A19TpaCod", A19TpaCod);
				A18ForCod = T005J10_A18ForCod[0];
				AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr((decimal)(A18ForCod), 6, 0));
				n18ForCod = T005J10_n18ForCod[0];
				// This snapshot is what btn_enter and btn_delete compare against to detect that
				// the user edited the key after loading.
				Z5DocNro = A5DocNro;
				Z16UndCod = A16UndCod;
				Z17DoeNroSequ = A17DoeNroSequ;
				// Saves the caller's mode so it can be restored after the display-mode load.
				sMode6 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load5J6( ) ;
				// An error raised while loading discards the row: it is reported as not found and
				// its non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound6 = 0;
					InitializeNonKey5J6( ) ;
				}
				Gx_mode = sMode6;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound6 = 0;
				InitializeNonKey5J6( ) ;
				sMode6 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode6;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Sets the mode from the existence check: "INS" when the key is absent and "UPD" when it
		/// is present. It then loads the row, or clears non-key fields on a miss.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey5J6( ) ;
			if ( RcdFound6 == 0 )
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
		/// Steps to the row after the current key in the order of cursor 17. Only the three key
		/// fields change here; the caller loads the rest through getByPrimaryKey. RcdFound6 stays 0
		/// when no different row follows.
		/// </summary>
		protected void move_next( )
		{
			RcdFound6 = 0;
			/* Using cursor T005J19 */
			pr_default.execute(17, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			if ( (pr_default.getStatus(17) != 101) )
			{
				// Skips rows whose key equals the current key, so the first row with a differing
				// key becomes the new position.
				while ( (pr_default.getStatus(17) != 101) && ( T005J19_A5DocNro[0] == A5DocNro ) && ( T005J19_A16UndCod[0] == A16UndCod ) && ( T005J19_A17DoeNroSequ[0] == A17DoeNroSequ ) )
				{
					pr_default.readNext(17);
				}
				if ( (pr_default.getStatus(17) != 101) && ( ( T005J19_A5DocNro[0] != A5DocNro ) || ( T005J19_A16UndCod[0] != A16UndCod ) || ( T005J19_A17DoeNroSequ[0] != A17DoeNroSequ ) ) )
				{
					A5DocNro = T005J19_A5DocNro[0];
					A16UndCod = T005J19_A16UndCod[0];
					A17DoeNroSequ = T005J19_A17DoeNroSequ[0];
					RcdFound6 = 1;
				}
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Mirrors move_next with cursor 18, stepping to the row before the current key.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound6 = 0;
			/* Using cursor T005J20 */
			pr_default.execute(18, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			if ( (pr_default.getStatus(18) != 101) )
			{
				while ( (pr_default.getStatus(18) != 101) && ( T005J20_A5DocNro[0] == A5DocNro ) && ( T005J20_A16UndCod[0] == A16UndCod ) && ( T005J20_A17DoeNroSequ[0] == A17DoeNroSequ ) )
				{
					pr_default.readNext(18);
				}
				if ( (pr_default.getStatus(18) != 101) && ( ( T005J20_A5DocNro[0] != A5DocNro ) || ( T005J20_A16UndCod[0] != A16UndCod ) || ( T005J20_A17DoeNroSequ[0] != A17DoeNroSequ ) ) )
				{
					A5DocNro = T005J20_A5DocNro[0];
					A16UndCod = T005J20_A16UndCod[0];
					A17DoeNroSequ = T005J20_A17DoeNroSequ[0];
					RcdFound6 = 1;
				}
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Saves the form. A new record goes to Insert5J6. An existing key whose value is unchanged
		/// since load is deleted or updated. A key edited after load is rejected, or inserted if
		/// that key does not exist yet. For example, loading key (10,1,1), changing it to (10,1,2)
		/// and pressing enter inserts when (10,1,2) is absent, but reports GXM_getbeforeupd when it
		/// already exists.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey5J6( ) ;
			if ( IsIns( )  )
			{
				GX_FocusControl = edtavScrdatsituacao_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert5J6( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound6 == 1 )
				{
					// The key on screen differs from the loaded one, so writing would touch a
					// different row than the one displayed.
					if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
						AnyError = 1;
						GX_FocusControl = edtDocNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtavScrdatsituacao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Update5J6( ) ;
						GX_FocusControl = edtavScrdatsituacao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The new key does not exist, so the form becomes an insert.
					if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtavScrdatsituacao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert5J6( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In update mode, an unchanged key that no longer exists means the loaded
						// row has disappeared, which is reported with GXM_recdeleted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
							AnyError = 1;
							GX_FocusControl = edtDocNro_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GX_FocusControl = edtavScrdatsituacao_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert5J6( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs on every path through the method, after any insert, update or delete.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only when the key is unchanged since load. On success, it reloads the same key
		/// through getByPrimaryKey, which then finds nothing and clears the form. On error, it
		/// returns to "UPD" mode. Open cursors are closed on both paths.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtavScrdatsituacao_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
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
		/// Sets nKeyPressed to 2 and resets IsConfirmed, as the other navigation buttons also do.
		/// It then fetches the typed key and reports GXM_keynfound when the key is absent.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			if ( RcdFound6 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GX_FocusControl = edtavScrdatsituacao_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Positions on the first row through ScanStart5J6 and closes the scan with ScanEnd5J6
		/// before loading. getByPrimaryKey then loads whatever key the scan left in the key fields.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart5J6( ) ;
			if ( RcdFound6 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtavScrdatsituacao_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd5J6( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Moves back one row and reloads it. When no earlier row exists, the key is unchanged and
		/// the current row is simply reloaded.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			if ( RcdFound6 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtavScrdatsituacao_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Moves forward one row and reloads it. When no later row exists, the key is unchanged and
		/// the current row is simply reloaded.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_next( ) ;
			if ( RcdFound6 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtavScrdatsituacao_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Scans forward until ScanNext5J6 clears RcdFound6 and then loads the key the scan left
		/// behind. This costs one read per row in the scan.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart5J6( ) ;
			if ( RcdFound6 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				while ( RcdFound6 != 0 )
				{
					ScanNext5J6( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtavScrdatsituacao_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd5J6( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Loads the selected key, choosing "INS" or "UPD" mode from whether the key exists.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// The Z* fields are the key snapshot taken by getByPrimaryKey.
		/// </summary>
		private short Z16UndCod ;
		private short Z17DoeNroSequ ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short Gx_BScreen ;
		private short IsConfirmed ;
		/// <summary>
		/// Set to 1 by any failed check and read after inserts, loads and deletes to choose the
		/// follow-up path.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short A532DoeQtdReno ;
		/// <summary>
		/// 1 after a successful lookup or move, 0 otherwise; the navigation buttons read it to
		/// choose messages and mode.
		/// </summary>
		private short RcdFound6 ;
		private short nIsDirty_6 ;
		private int Z5DocNro ;
		private int A5DocNro ;
		private int A18ForCod ;
		private decimal A403DoeValor ;
		private string A527DoeDesMoed ;
		/// <summary>
		/// Holds "INS", "UPD" or "DSP" in the code shown.
		/// </summary>
		private string Gx_mode ;
		private string GX_FocusControl ;
		private string edtavScrdatsituacao_Internalname ;
		private string edtDocNro_Internalname ;
		private string A19TpaCod ;
		private string A1063TpaDsc ;
		private string edtForCod_Internalname ;
		private string A68ForNomComp ;
		private string A522DoeCodProp ;
		private string edtDoeDatLimi_Internalname ;
		private string A529DoeDesObse ;
		private string A528DoeDesMoti ;
		private string A521DoeCodCent ;
		private string A530DoeIndNovo ;
		private string A519DoeCampo1L ;
		private string A1TidCod ;
		private string A987UndNomComp ;
		private string A988UndNomSigl ;
		private string A969TpaDes ;
		private string A942TidDes ;
		private string A1100TidTipAcer ;
		/// <summary>
		/// Holds the caller's mode while getByPrimaryKey runs in "DSP".
		/// </summary>
		private string sMode6 ;
		private DateTime A524DoeDatLimi ;
		private DateTime A523DoeDatBaix ;
		private DateTime A526DoeDatVali ;
		private DateTime A20DoeDatAqui ;
		/// <summary>
		/// Null indicator for A18ForCod; it is passed with the code to the supplier cursors and
		/// read back from the row cursors.
		/// </summary>
		private bool n18ForCod ;
		private bool n1100TidTipAcer ;
		private bool n1063TpaDsc ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The cursor result buffers: each load reads element [0] as the current row.
		/// </summary>
		private string[] T005J16_A942TidDes ;
		private string[] T005J16_A1100TidTipAcer ;
		private bool[] T005J16_n1100TidTipAcer ;
		private string[] T005J16_A987UndNomComp ;
		private string[] T005J16_A988UndNomSigl ;
		private DateTime[] T005J16_A20DoeDatAqui ;
		private string[] T005J16_A969TpaDes ;
		private string[] T005J16_A1063TpaDsc ;
		private bool[] T005J16_n1063TpaDsc ;
		private DateTime[] T005J16_A523DoeDatBaix ;
		private string[] T005J16_A528DoeDesMoti ;
		private decimal[] T005J16_A403DoeValor ;
		private string[] T005J16_A527DoeDesMoed ;
		private string[] T005J16_A529DoeDesObse ;
		private string[] T005J16_A68ForNomComp ;
		private DateTime[] T005J16_A524DoeDatLimi ;
		private DateTime[] T005J16_A526DoeDatVali ;
		private string[] T005J16_A522DoeCodProp ;
		private string[] T005J16_A521DoeCodCent ;
		private short[] T005J16_A532DoeQtdReno ;
		private string[] T005J16_A530DoeIndNovo ;
		private string[] T005J16_A519DoeCampo1L ;
		private string[] T005J16_A19TpaCod ;
		private int[] T005J16_A18ForCod ;
		private bool[] T005J16_n18ForCod ;
		private string[] T005J16_A1TidCod ;
		private string[] T005J14_A68ForNomComp ;
		private string[] T005J17_A68ForNomComp ;
		private short[] T005J10_A17DoeNroSequ ;
		private DateTime[] T005J10_A20DoeDatAqui ;
		private DateTime[] T005J10_A523DoeDatBaix ;
		private string[] T005J10_A528DoeDesMoti ;
		private decimal[] T005J10_A403DoeValor ;
		private string[] T005J10_A527DoeDesMoed ;
		private string[] T005J10_A529DoeDesObse ;
		private DateTime[] T005J10_A524DoeDatLimi ;
		private DateTime[] T005J10_A526DoeDatVali ;
		private string[] T005J10_A522DoeCodProp ;
		private string[] T005J10_A521DoeCodCent ;
		private short[] T005J10_A532DoeQtdReno ;
		private string[] T005J10_A530DoeIndNovo ;
		private string[] T005J10_A519DoeCampo1L ;
		private int[] T005J10_A5DocNro ;
		private short[] T005J10_A16UndCod ;
		private string[] T005J10_A19TpaCod ;
		private int[] T005J10_A18ForCod ;
		private bool[] T005J10_n18ForCod ;
		private int[] T005J19_A5DocNro ;
		private short[] T005J19_A16UndCod ;
		private short[] T005J19_A17DoeNroSequ ;
		private int[] T005J20_A5DocNro ;
		private short[] T005J20_A16UndCod ;
		private short[] T005J20_A17DoeNroSequ ;
	}

}
