/*
 * Loads, navigates, validates and saves one row of a web form keyed by A198DicTipMate and
 * A199DicNroSequ, and opens the timt125.aspx popup for its subfields. Navigation and lookup
 * methods set RcdFound106 and then call getByPrimaryKey, which copies the database columns into
 * the A-prefixed fields and pushes most of them to the client through AssignAttri. The Z-prefixed
 * fields snapshot the row as last read. btn_enter and btn_delete compare them with the current key
 * to catch a key that was changed without being loaded, and CheckOptimisticConcurrency36106
 * compares them with the database to catch edits made by others. Gx_mode and Gx_BScreen are shared
 * state that decide which buttons are enabled and whether insert defaults are applied.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens the subfield popup only when a subfield sequence is present; a zero A202DisNroSequ
		/// just adds a message. The query string is three URL-encoded values joined by commas: the
		/// right-trimmed material type, the sequence and the subfield sequence. For example, "AB "
		/// with 5 and 3 gives "?AB,5,3".
		/// </summary>
		protected void E13362( )
		{
			if ( A202DisNroSequ == 0 )
			{
				GX_msglist.addItem("Deve-se incluir o subcampo para poder editá-lo");
			}
			else
			{
				context.PopUp(formatLink("timt125.aspx")+"?"+UrlEncode(StringUtil.RTrim(A198DicTipMate)) + "," + UrlEncode("" +A199DicNroSequ) + "," + UrlEncode("" +A202DisNroSequ), new Object[] {});
				context.DoAjaxRefresh();
			}
		}

		/// <summary>
		/// Opens the same popup, but forces the third parameter to 0 through
		/// AV28DisNroSequenciaSubcampo. For example, "AB " with 5 gives "?AB,5,0".
		/// </summary>
		protected void E14362( )
		{
			AV28DisNroSequenciaSubcampo = 0;
			context.PopUp(formatLink("timt125.aspx")+"?"+UrlEncode(StringUtil.RTrim(A198DicTipMate)) + "," + UrlEncode("" +A199DicNroSequ) + "," + UrlEncode("" +AV28DisNroSequenciaSubcampo), new Object[] {});
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Fills the Z snapshot. With 34 or 0 outside insert mode, it reads the T00365 buffers, so
		/// cursor 3 must already have run, as it has in getByPrimaryKey. In insert mode it copies
		/// the current A values. Only -34, called from Load36106, also copies the two key fields.
		/// </summary>
		protected void ZM36106( short GX_JID )
		{
			if ( ( GX_JID == 34 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z467DicIndAtiv = T00365_A467DicIndAtiv[0];
					Z470DicNomRotu = T00365_A470DicNomRotu[0];
					Z469DicNomCamp = T00365_A469DicNomCamp[0];
					Z201DicNroEtiq = T00365_A201DicNroEtiq[0];
					Z468DicIndCamp = T00365_A468DicIndCamp[0];
					Z200DicNroOrde = T00365_A200DicNroOrde[0];
					Z471DicValIndi = T00365_A471DicValIndi[0];
					Z466DicCampo1L = T00365_A466DicCampo1L[0];
					Z1303DicInd1 = T00365_A1303DicInd1[0];
				}
				else
				{
					Z467DicIndAtiv = A467DicIndAtiv;
					Z470DicNomRotu = A470DicNomRotu;
					Z469DicNomCamp = A469DicNomCamp;
					Z201DicNroEtiq = A201DicNroEtiq;
					Z468DicIndCamp = A468DicIndCamp;
					Z200DicNroOrde = A200DicNroOrde;
					Z471DicValIndi = A471DicValIndi;
					Z466DicCampo1L = A466DicCampo1L;
					Z1303DicInd1 = A1303DicInd1;
				}
			}
			if ( GX_JID == -34 )
			{
				Z198DicTipMate = A198DicTipMate;
				Z199DicNroSequ = A199DicNroSequ;
				Z467DicIndAtiv = A467DicIndAtiv;
				Z470DicNomRotu = A470DicNomRotu;
				Z469DicNomCamp = A469DicNomCamp;
				Z201DicNroEtiq = A201DicNroEtiq;
				Z468DicIndCamp = A468DicIndCamp;
				Z200DicNroOrde = A200DicNroOrde;
				Z471DicValIndi = A471DicValIndi;
				Z466DicCampo1L = A466DicCampo1L;
				Z1303DicInd1 = A1303DicInd1;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and sends it to the client. A zero value lets standaloneModal
		/// fill the insert defaults again on the next call.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtavGrddscajuda_Enabled = 0;
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
		}

		/// <summary>
		/// Sets button availability from the mode and fills blank fields with defaults on insert.
		/// The refresh button follows IsIns, button2 is disabled only when Gx_mode is exactly
		/// "INS", and button1 is disabled only in "DSP".
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  )
			{
				bttCabecalhoaplicacao_refresh_Enabled = 0;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			else
			{
				bttCabecalhoaplicacao_refresh_Enabled = 1;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			// The defaults apply only to values that are blank after a right trim, and only while
			// Gx_BScreen is 0. CheckExtendedTable36106 sets it to 1 first, so validation never
			// fills them in. "S" and "NR" are both values that the validation accepts.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A467DicIndAtiv)) && ( Gx_BScreen == 0 ) )
			{
				A467DicIndAtiv = "S";
				AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A468DicIndCamp)) && ( Gx_BScreen == 0 ) )
			{
				A468DicIndCamp = "NR";
				AssignAttri("", false, "A468DicIndCamp", A468DicIndCamp);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttButton2_Enabled = 0;
				AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
			}
			else
			{
				bttButton2_Enabled = 1;
				AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttButton1_Enabled = 0;
				AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
			}
			else
			{
				bttButton1_Enabled = 1;
				AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads the row through cursor 4. A status other than 101 means a row came back. It copies
		/// the columns, shows all but DicCampo1L and DicInd1 on the client, and then snapshots them
		/// through ZM36106(-34). When no row comes back, RcdFound106 is left as it was. The cursor
		/// is closed on both paths.
		/// </summary>
		protected void Load36106( )
		{
			/* Using cursor T00366 */
			pr_default.execute(4, new Object[] {A198DicTipMate, A199DicNroSequ});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound106 = 1;
				A467DicIndAtiv = T00366_A467DicIndAtiv[0];
				AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
				A470DicNomRotu = T00366_A470DicNomRotu[0];
				AssignAttri("", false, "A470DicNomRotu", A470DicNomRotu);
				A469DicNomCamp = T00366_A469DicNomCamp[0];
				AssignAttri("", false, "A469DicNomCamp", A469DicNomCamp);
				A201DicNroEtiq = T00366_A201DicNroEtiq[0];
				AssignAttri("", false, "A201DicNroEtiq", A201DicNroEtiq);
				A468DicIndCamp = T00366_A468DicIndCamp[0];
				AssignAttri("", false, "A468DicIndCamp", A468DicIndCamp);
				A200DicNroOrde = T00366_A200DicNroOrde[0];
				// The order number is sent as trimmed text of up to 4 digits with no decimals; for
				// example, 12 becomes "12".
				AssignAttri("", false, "A200DicNroOrde", StringUtil.LTrimStr( (decimal)(A200DicNroOrde), 4, 0));
				A471DicValIndi = T00366_A471DicValIndi[0];
				AssignAttri("", false, "A471DicValIndi", A471DicValIndi);
				A466DicCampo1L = T00366_A466DicCampo1L[0];
				A1303DicInd1 = T00366_A1303DicInd1[0];
				ZM36106( -34) ;
			}
			pr_default.close(4);
			OnLoadActions36106( ) ;
		}

		protected void OnLoadActions36106( )
		{
		}

		/// <summary>
		/// Validates the non-key fields. It sets Gx_BScreen to 1 before calling standaloneModal so
		/// that no insert defaults are applied here. AnyError is only ever set, never cleared. Each
		/// failing check moves the focus, so the last failing field keeps it: DicIndAtiv "X"
		/// together with a blank DicNroEtiq gives two messages and leaves the focus on
		/// edtDicNroEtiq.
		/// </summary>
		protected void CheckExtendedTable36106( )
		{
			nIsDirty_106 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// DicIndAtiv must be exactly "S", "N" or "O".
			if ( ! ( ( StringUtil.StrCmp(A467DicIndAtiv, "S") == 0 ) || ( StringUtil.StrCmp(A467DicIndAtiv, "N") == 0 ) || ( StringUtil.StrCmp(A467DicIndAtiv, "O") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Ativo S/N/O fora do intervalo", "OutOfRange", 1, "DICINDATIV");
				AnyError = 1;
				GX_FocusControl = cmbDicIndAtiv_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A201DicNroEtiq)) )
			{
				GX_msglist.addItem("Informe o número da etiqueta", 1, "DICNROETIQ");
				AnyError = 1;
				GX_FocusControl = edtDicNroEtiq_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// DicIndCamp must be exactly "R" or "NR"; these two values are also the full set that
			// the insert default draws from.
			if ( ! ( ( StringUtil.StrCmp(A468DicIndCamp, "R") == 0 ) || ( StringUtil.StrCmp(A468DicIndCamp, "NR") == 0 ) ) )
			{
				GX_msglist.addItem("Informe R ou NR para campo repetitivo", 1, "DICINDCAMP");
				AnyError = 1;
				GX_FocusControl = cmbDicIndCamp_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors36106( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists, through cursor 5. It sets RcdFound106 to 1 or 0 and
		/// loads no attributes.
		/// </summary>
		protected void GetKey36106( )
		{
			pr_default.execute(5, new Object[] {A198DicTipMate, A199DicNroSequ});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound106 = 1;
			}
			else
			{
				RcdFound106 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the row through cursor 3. A match needs a row whose key equals the requested key,
		/// not just any row that comes back.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00365 */
			pr_default.execute(3, new Object[] {A198DicTipMate, A199DicNroSequ});
			if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T00365_A198DicTipMate[0], A198DicTipMate) == 0 ) && ( T00365_A199DicNroSequ[0] == A199DicNroSequ ) )
			{
				// This runs before the A fields are overwritten, so the Z snapshot takes the
				// values read from the database.
				ZM36106( 34) ;
				RcdFound106 = 1;
				A467DicIndAtiv = T00365_A467DicIndAtiv[0];
				AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
				A470DicNomRotu = T00365_A470DicNomRotu[0];
				AssignAttri("", false, "A470DicNomRotu", A470DicNomRotu);
				A469DicNomCamp = T00365_A469DicNomCamp[0];
				AssignAttri("", false, "A469DicNomCamp", A469DicNomCamp);
				A201DicNroEtiq = T00365_A201DicNroEtiq[0];
				AssignAttri("", false, "A201DicNroEtiq", A201DicNroEtiq);
				A468DicIndCamp = T00365_A468DicIndCamp[0];
				AssignAttri("", false, "A468DicIndCamp", A468DicIndCamp);
				A200DicNroOrde = T00365_A200DicNroOrde[0];
				AssignAttri("", false, "A200DicNroOrde", StringUtil.LTrimStr( (decimal)(A200DicNroOrde), 4, 0));
				A471DicValIndi = T00365_A471DicValIndi[0];
				AssignAttri("", false, "A471DicValIndi", A471DicValIndi);
				A466DicCampo1L = T00365_A466DicCampo1L[0];
				A1303DicInd1 = T00365_A1303DicInd1[0];
				Z198DicTipMate = A198DicTipMate;
				Z199DicNroSequ = A199DicNroSequ;
				// Gx_mode is switched to "DSP" just for standaloneModal and Load36106, then
				// restored from sMode106. The caller's INS or UPD mode survives the reload.
				sMode106 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load36106( ) ;
				// An error flagged earlier in the request turns a found row into "not found" and
				// clears its non-key values.
				if ( AnyError == 1 )
				{
					RcdFound106 = 0;
					InitializeNonKey36106( ) ;
				}
				Gx_mode = sMode106;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are cleared and the button states are still
				// refreshed in the same temporary "DSP" mode.
				RcdFound106 = 0;
				InitializeNonKey36106( ) ;
				sMode106 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode106;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses INS when the key is missing and UPD when it exists, then loads. An unknown key
		/// leaves the form ready to insert it.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey36106( ) ;
			if ( RcdFound106 == 0 )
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
		/// RcdFound106 is cleared first, so an empty cursor reports no next row. Rows from cursor 6
		/// whose key equals the current key are skipped, and the first row with a different key
		/// becomes the new A key. Only the key is set; the callers then run getByPrimaryKey to load
		/// the rest.
		/// </summary>
		protected void move_next( )
		{
			RcdFound106 = 0;
			/* Using cursor T00368 */
			pr_default.execute(6, new Object[] {A198DicTipMate, A199DicNroSequ});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T00368_A198DicTipMate[0], A198DicTipMate) == 0 ) && ( T00368_A199DicNroSequ[0] == A199DicNroSequ ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) )
				{
					A198DicTipMate = T00368_A198DicTipMate[0];
					A199DicNroSequ = T00368_A199DicNroSequ[0];
					RcdFound106 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Works like move_next, but uses cursor 7 to find the previous key.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound106 = 0;
			/* Using cursor T00369 */
			pr_default.execute(7, new Object[] {A198DicTipMate, A199DicNroSequ});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T00369_A198DicTipMate[0], A198DicTipMate) == 0 ) && ( T00369_A199DicNroSequ[0] == A199DicNroSequ ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) )
				{
					A198DicTipMate = T00369_A198DicTipMate[0];
					A199DicNroSequ = T00369_A199DicNroSequ[0];
					RcdFound106 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles confirm. GetKey36106 first refreshes RcdFound106 from the database, and the
		/// branches then choose insert, update, delete or an error. Every path ends with AfterTrn.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey36106( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtDicNomRotu_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert36106( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound106 == 1 )
				{
					// The key differs from the Z snapshot taken at the last load, so the record on
					// screen is not the one being edited. The update is refused with
					// GXM_getbeforeupd.
					if ( ( StringUtil.StrCmp(A198DicTipMate, Z198DicTipMate) != 0 ) || ( A199DicNroSequ != Z199DicNroSequ ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DICTIPMATE");
						AnyError = 1;
						GX_FocusControl = edtDicTipMate_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtDicNomRotu_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Update36106( ) ;
						GX_FocusControl = edtDicNomRotu_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The row is absent and the key was changed, so it is treated as a new record
					// and inserted.
					if ( ( StringUtil.StrCmp(A198DicTipMate, Z198DicTipMate) != 0 ) || ( A199DicNroSequ != Z199DicNroSequ ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtDicNomRotu_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert36106( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row is absent under the same key while in UPD mode, which means the
						// loaded row no longer exists. This is reported with GXM_recdeleted rather
						// than inserted again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DICTIPMATE");
							AnyError = 1;
							GX_FocusControl = edtDicTipMate_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GX_FocusControl = edtDicNomRotu_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert36106( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only when the key still matches the Z snapshot; otherwise it reports
		/// GXM_getbeforedlt. After a failure the mode returns to UPD. After a success
		/// getByPrimaryKey reads the key again, which finds nothing and clears the fields.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A198DicTipMate, Z198DicTipMate) != 0 ) || ( A199DicNroSequ != Z199DicNroSequ ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DICTIPMATE");
				AnyError = 1;
				GX_FocusControl = edtDicTipMate_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtDicNomRotu_Internalname;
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
		/// Looks up the typed key, with nKeyPressed set to 2 and IsConfirmed reset. When the key is
		/// missing, the error focuses the key field, but the focus is then set to DicNomRotu on
		/// every path.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			if ( RcdFound106 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DICTIPMATE");
				AnyError = 1;
				GX_FocusControl = edtDicTipMate_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GX_FocusControl = edtDicNomRotu_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart36106 reports through RcdFound106 whether there is any row. The mode becomes
		/// UPD only when there is one, and getByPrimaryKey then loads whatever key is current.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart36106( ) ;
			if ( RcdFound106 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDicNomRotu_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd36106( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Steps back one key with move_previous. It switches to UPD only when a key was found,
		/// then loads that key.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			if ( RcdFound106 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDicNomRotu_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Steps forward one key with move_next. It switches to UPD only when a key was found, then
		/// loads that key.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_next( ) ;
			if ( RcdFound106 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDicNomRotu_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// After a successful ScanStart36106, it calls ScanNext36106 until RcdFound106 becomes 0.
		/// It then ends the scan and loads the key that is left in A198DicTipMate and
		/// A199DicNroSequ.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart36106( ) ;
			if ( RcdFound106 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				while ( RcdFound106 != 0 )
				{
					ScanNext36106( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDicNomRotu_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd36106( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Selection reuses getEqualNoModal, so the mode follows whether the key exists.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Rereads the row through cursor 2 and compares it with the Z snapshot. This is skipped on
		/// insert. Status 103 is reported as a lock through GXM_lock with the "MAT001" argument.
		/// </summary>
		protected void CheckOptimisticConcurrency36106( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00364 */
				pr_default.execute(2, new Object[] {A198DicTipMate, A199DicNroSequ});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT001"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Status 101, meaning no row, counts as a change just like a differing column.
					// Gx_longc carries the first five comparisons into the second condition.
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z467DicIndAtiv, T00364_A467DicIndAtiv[0]) != 0 ) || ( StringUtil.StrCmp(Z470DicNomRotu, T00364_A470DicNomRotu[0]) != 0 ) || ( StringUtil.StrCmp(Z469DicNomCamp, T00364_A469DicNomCamp[0]) != 0 ) || ( StringUtil.StrCmp(Z201DicNroEtiq, T00364_A201DicNroEtiq[0]) != 0 ) || ( StringUtil.StrCmp(Z468DicIndCamp, T00364_A468DicIndCamp[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// On any difference, each changed field is logged with its old and current
					// value, and GXM_waschg raises an error. For example, a snapshot DicNroOrde of
					// 3 against a stored 4 logs "Old: 3" and "Current: 4" and sets AnyError to 1.
					if ( Gx_longc || ( Z200DicNroOrde != T00364_A200DicNroOrde[0] ) || ( StringUtil.StrCmp(Z471DicValIndi, T00364_A471DicValIndi[0]) != 0 ) || ( StringUtil.StrCmp(Z466DicCampo1L, T00364_A466DicCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z1303DicInd1, T00364_A1303DicInd1[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z467DicIndAtiv, T00364_A467DicIndAtiv[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicIndAtiv");
							GXUtil.WriteLogRaw("Old: ",Z467DicIndAtiv);
							GXUtil.WriteLogRaw("Current: ",T00364_A467DicIndAtiv[0]);
						}
						if ( StringUtil.StrCmp(Z470DicNomRotu, T00364_A470DicNomRotu[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicNomRotu");
							GXUtil.WriteLogRaw("Old: ",Z470DicNomRotu);
							GXUtil.WriteLogRaw("Current: ",T00364_A470DicNomRotu[0]);
						}
						if ( StringUtil.StrCmp(Z469DicNomCamp, T00364_A469DicNomCamp[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicNomCamp");
							GXUtil.WriteLogRaw("Old: ",Z469DicNomCamp);
							GXUtil.WriteLogRaw("Current: ",T00364_A469DicNomCamp[0]);
						}
						if ( StringUtil.StrCmp(Z201DicNroEtiq, T00364_A201DicNroEtiq[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicNroEtiq");
							GXUtil.WriteLogRaw("Old: ",Z201DicNroEtiq);
							GXUtil.WriteLogRaw("Current: ",T00364_A201DicNroEtiq[0]);
						}
						if ( StringUtil.StrCmp(Z468DicIndCamp, T00364_A468DicIndCamp[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicIndCamp");
							GXUtil.WriteLogRaw("Old: ",Z468DicIndCamp);
							GXUtil.WriteLogRaw("Current: ",T00364_A468DicIndCamp[0]);
						}
						if ( Z200DicNroOrde != T00364_A200DicNroOrde[0] )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicNroOrde");
							GXUtil.WriteLogRaw("Old: ",Z200DicNroOrde);
							GXUtil.WriteLogRaw("Current: ",T00364_A200DicNroOrde[0]);
						}
						if ( StringUtil.StrCmp(Z471DicValIndi, T00364_A471DicValIndi[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicValIndi");
							GXUtil.WriteLogRaw("Old: ",Z471DicValIndi);
							GXUtil.WriteLogRaw("Current: ",T00364_A471DicValIndi[0]);
						}
						if ( StringUtil.StrCmp(Z466DicCampo1L, T00364_A466DicCampo1L[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicCampo1L");
							GXUtil.WriteLogRaw("Old: ",Z466DicCampo1L);
							GXUtil.WriteLogRaw("Current: ",T00364_A466DicCampo1L[0]);
						}
						if ( StringUtil.StrCmp(Z1303DicInd1, T00364_A1303DicInd1[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DicInd1");
							GXUtil.WriteLogRaw("Old: ",Z1303DicInd1);
							GXUtil.WriteLogRaw("Current: ",T00364_A1303DicInd1[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MAT001"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}
	}
}
