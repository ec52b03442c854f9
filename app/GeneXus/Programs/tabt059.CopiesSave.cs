/*
 * Reads, checks and writes one record identified by the three-part key A258DocNro, A922UndCod and
 * A281DoeNroSequ through numbered cursors on pr_default, and mirrors each loaded value to the AJAX
 * response. Insert, Update and Delete each run the same chain: a validate hook, checks,
 * CheckOptimisticConcurrency0945, confirm and before hooks, then the write cursor, then
 * EndLevel0945 and cursor cleanup. Every step sets the shared AnyError flag on failure, and each
 * later step runs only while AnyError is still 0. Gx_mode holds the current operation mode and is
 * switched to DSP or DLT and then restored around helpers. RcdFound45 tells callers whether the
 * last lookup or scan step found a row.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tabt059 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Loads the row for the current key through cursor 1 and sets RcdFound45 to 1 if found or
		/// 0 if not. Both branches clear the non-key fields first, so values left from an earlier
		/// row never survive a miss.
		/// </summary>
		protected void getByPrimaryKey0945( )
		{
			/* Using cursor T00093 */
			pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			// A cursor status of 101 means no row, so any other status is treated as a hit.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0945( 5) ;
				RcdFound45 = 1;
				InitializeNonKey0945( ) ;
				A281DoeNroSequ = T00093_A281DoeNroSequ[0];
				// Each column is copied into its attribute and sent to the client as text; Str
				// pads a number to the given width and LTrim drops the padding, so a sequence of 7
				// formatted to width 4 is sent as "7".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				A271DoeDatAqui = T00093_A271DoeDatAqui[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
				A272DoeDatBaix = T00093_A272DoeDatBaix[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
				A277DoeDesMoti = T00093_A277DoeDesMoti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
				A96DoeValor = T00093_A96DoeValor[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
				A276DoeDesMoed = T00093_A276DoeDesMoed[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
				A278DoeDesObse = T00093_A278DoeDesObse[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
				A273DoeDatLimi = T00093_A273DoeDatLimi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
				A275DoeDatVali = T00093_A275DoeDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
				A270DoeCodProp = T00093_A270DoeCodProp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
				A269DoeCodCent = T00093_A269DoeCodCent[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
				A283DoeQtdReno = T00093_A283DoeQtdReno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
				A279DoeIndNovo = T00093_A279DoeIndNovo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
				A267DoeCampo1L = T00093_A267DoeCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
				A268DoeCodAssi = T00093_A268DoeCodAssi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A268DoeCodAssi", A268DoeCodAssi);
				A280DoeNroAssi = T00093_A280DoeNroAssi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A280DoeNroAssi", StringUtil.LTrim( StringUtil.Str( (decimal)(A280DoeNroAssi), 5, 0)));
				A922UndCod = T00093_A922UndCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A509LocCod = T00093_A509LocCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				A899TpaCod = T00093_A899TpaCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
				A433ForCod = T00093_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				// The nullable flag for A433ForCod is copied with the value so later writes and
				// lookups know whether the code is null.
				n433ForCod = T00093_n433ForCod[0];
				// Only the key fields are copied into their Z counterparts here.
				Z258DocNro = A258DocNro;
				Z922UndCod = A922UndCod;
				Z281DoeNroSequ = A281DoeNroSequ;
				// The caller's mode is saved and DSP is forced while standaloneModal0945 and
				// Load0945 run, then restored, so those helpers see a display-only context; each
				// change is also pushed to the client.
				sMode45 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0945( ) ;
				Load0945( ) ;
				Gx_mode = sMode45;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound45 = 0;
				InitializeNonKey0945( ) ;
				sMode45 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0945( ) ;
				Gx_mode = sMode45;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths, so repeated calls do not leave it open.
			pr_default.close(1);
		}

		/// <summary>
		/// In any mode except INS, re-reads the stored row through cursor 0 and compares every
		/// non-key column with its Z value. A lock (status 103) gives RecordIsLocked, and a missing
		/// row or any difference gives RecordWasChanged. Either case sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency0945( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor T00092 */
				pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GXM_msglist = context.GetMessage( "GXM_lock", new   object[]  {"T0049"}) ;
					GX_msglist.addItem(GXM_msglist, "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The comparison is split over four conditions chained through Gx_longc; once
					// one mismatch sets it, each later condition is true. For example, if
					// Z96DoeValor is 10.00 but the stored value is 12.50, the first condition sets
					// Gx_longc and the last one raises the message.
					Gx_longc = false;
					// Status 101 also counts as changed, because the row was deleted after it was
					// loaded.
					if ( (pr_default.getStatus(0) == 101) || ( Z271DoeDatAqui != T00092_A271DoeDatAqui[0] ) || ( Z272DoeDatBaix != T00092_A272DoeDatBaix[0] ) || ( StringUtil.StrCmp(Z277DoeDesMoti, T00092_A277DoeDesMoti[0]) != 0 ) || ( Z96DoeValor != T00092_A96DoeValor[0] ) || ( StringUtil.StrCmp(Z276DoeDesMoed, T00092_A276DoeDesMoed[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( (Gx_longc) || ( StringUtil.StrCmp(Z278DoeDesObse, T00092_A278DoeDesObse[0]) != 0 ) || ( Z273DoeDatLimi != T00092_A273DoeDatLimi[0] ) || ( Z275DoeDatVali != T00092_A275DoeDatVali[0] ) || ( StringUtil.StrCmp(Z270DoeCodProp, T00092_A270DoeCodProp[0]) != 0 ) || ( StringUtil.StrCmp(Z269DoeCodCent, T00092_A269DoeCodCent[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( (Gx_longc) || ( Z283DoeQtdReno != T00092_A283DoeQtdReno[0] ) || ( StringUtil.StrCmp(Z279DoeIndNovo, T00092_A279DoeIndNovo[0]) != 0 ) || ( StringUtil.StrCmp(Z267DoeCampo1L, T00092_A267DoeCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z268DoeCodAssi, T00092_A268DoeCodAssi[0]) != 0 ) || ( Z280DoeNroAssi != T00092_A280DoeNroAssi[0] ) )
					{
						Gx_longc = true;
					}
					if ( (Gx_longc) || ( Z509LocCod != T00092_A509LocCod[0] ) || ( StringUtil.StrCmp(Z899TpaCod, T00092_A899TpaCod[0]) != 0 ) || ( Z433ForCod != T00092_A433ForCod[0] ) )
					{
						GXM_msglist = context.GetMessage( "GXM_waschg", new   object[]  {"T0049"}) ;
						GX_msglist.addItem(GXM_msglist, "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts the current attribute values as a new row with cursor 46, but only if every
		/// earlier step left AnyError at 0. In INS mode the concurrency step does nothing, so it
		/// cannot block a new row.
		/// </summary>
		protected void Insert0945( )
		{
			BeforeValidate0945( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0945( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0945( 0) ;
				CheckOptimisticConcurrency0945( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0945( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0945( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000948 */
							pr_default.execute(46, new Object[] {A258DocNro, A281DoeNroSequ, A271DoeDatAqui, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A268DoeCodAssi, A280DoeNroAssi, A922UndCod, A509LocCod, A899TpaCod, n433ForCod, A433ForCod});
							// The cursor is closed before its status is read; status 1 is reported
							// as a duplicate key, so inserting an existing key gives
							// DuplicatePrimaryKey, not an exception.
							pr_default.close(46);
							if ( (pr_default.getStatus(46) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							// A before-insert hook that set AnyError lands here and is reported as
							// an unexpected error.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency step reported an error, Load0945 runs instead of the
					// insert.
					Load0945( ) ;
				}
				EndLevel0945( ) ;
			}
			// Runs whatever the outcome, so the lookup cursors opened by the extended checks are
			// released even after a failure.
			CloseExtendedTableCursors0945( ) ;
		}

		/// <summary>
		/// Rewrites the row identified by the current key with cursor 47 after the same check chain
		/// as Insert0945, then re-reads it through getByPrimaryKey0945 so the form shows what is
		/// now stored.
		/// </summary>
		protected void Update0945( )
		{
			BeforeValidate0945( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0945( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0945( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0945( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0945( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000949 */
							pr_default.execute(47, new Object[] {A271DoeDatAqui, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A268DoeCodAssi, A280DoeNroAssi, A509LocCod, A899TpaCod, n433ForCod, A433ForCod, A258DocNro, A922UndCod, A281DoeNroSequ});
							pr_default.close(47);
							// A lock at write time sets AnyError, and the re-read below is then
							// skipped.
							if ( (pr_default.getStatus(47) == 103) )
							{
								GXM_msglist = context.GetMessage( "GXM_lock", new   object[]  {"T0049"}) ;
								GX_msglist.addItem(GXM_msglist, "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0945 has an empty body, so the AnyError test after it
							// sees only the result of the lock check.
							DeferredUpdate0945( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Start of After( update) rules */
									/* End of After( update) rules */
									getByPrimaryKey0945( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0945( ) ;
			}
			CloseExtendedTableCursors0945( ) ;
		}

		/// <summary>
		/// Extension point called by Update0945 after the row is written; its empty body leaves
		/// AnyError unchanged.
		/// </summary>
		protected void DeferredUpdate0945( )
		{
		}

		/// <summary>
		/// Deletes the row for the current key with cursor 48. Mode is set to DLT first so every
		/// hook and check runs in delete mode. It skips the extended-table checks but runs
		/// OnDeleteControls0945, which can block the delete when dependent rows exist.
		/// </summary>
		protected void Delete0945( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0945( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0945( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0945( ) ;
				AfterConfirm0945( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0945( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000950 */
						pr_default.execute(48, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
						pr_default.close(48);
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// sMode45 is captured after Gx_mode was already set to DLT, so EndLevel0945 runs in
			// DLT and the restore leaves the mode as DLT.
			sMode45 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0945( ) ;
			Gx_mode = sMode45;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// First fills the descriptive fields (unit names, A900TpaDes, A512LocNom, A444ForNomComp)
		/// from four lookup cursors keyed by the row's foreign codes. It then checks three
		/// dependent tables for rows with the same key.
		/// </summary>
		protected void OnDeleteControls0945( )
		{
			standaloneModal0945( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000951 */
				pr_default.execute(49, new Object[] {A922UndCod});
				A925UndNomComp = T000951_A925UndNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
				A926UndNomSigl = T000951_A926UndNomSigl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
				pr_default.close(49);
				/* Using cursor T000952 */
				pr_default.execute(50, new Object[] {A899TpaCod});
				A900TpaDes = T000952_A900TpaDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
				pr_default.close(50);
				/* Using cursor T000953 */
				pr_default.execute(51, new Object[] {A922UndCod, A509LocCod});
				A512LocNom = T000953_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
				pr_default.close(51);
				/* Using cursor T000954 */
				pr_default.execute(52, new Object[] {n433ForCod, A433ForCod});
				A444ForNomComp = T000954_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
				pr_default.close(52);
			}
			// All three dependent-table checks run even after one fails, so the user gets a
			// CannotDeleteReferencedRecord message for each table that still references the row.
			if ( AnyError == 0 )
			{
				/* Using cursor T000955 */
				pr_default.execute(53, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(53) != 101) )
				{
					GXM_msglist = context.GetMessage( "GXM_del", new   object[]  {"Centros de custos do exemplar"}) ;
					GX_msglist.addItem(GXM_msglist, "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(53);
				/* Using cursor T000956 */
				pr_default.execute(54, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(54) != 101) )
				{
					GXM_msglist = context.GetMessage( "GXM_del", new   object[]  {"Relação Exemplar x Disciplina"}) ;
					GX_msglist.addItem(GXM_msglist, "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(54);
				/* Using cursor T000957 */
				pr_default.execute(55, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(55) != 101) )
				{
					GXM_msglist = context.GetMessage( "GXM_del", new   object[]  {"Volumes"}) ;
					GX_msglist.addItem(GXM_msglist, "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(55);
			}
		}

		/// <summary>
		/// Closes cursor 0 only outside INS mode, because CheckOptimisticConcurrency0945 opens it
		/// only in that case. On error it clears context.wjLoc and sets context.nUserReturn to 0,
		/// so the failed operation does not hand either one on.
		/// </summary>
		protected void EndLevel0945( )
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
		/// Opens cursor 56 over all rows for A258DocNro and loads the first one's A922UndCod and
		/// A281DoeNroSequ. RcdFound45 is 0 when there are none.
		/// </summary>
		protected void ScanStart0945( )
		{
			/* Using cursor T000958 */
			pr_default.execute(56, new Object[] {A258DocNro});
			// RcdFound45 is reset before the status test, so a caller's loop stops on the first 0.
			RcdFound45 = 0;
			if ( (pr_default.getStatus(56) != 101) )
			{
				RcdFound45 = 1;
				A922UndCod = T000958_A922UndCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A281DoeNroSequ = T000958_A281DoeNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
			}
		}

		/// <summary>
		/// Moves cursor 56 to the next row and sets RcdFound45 the same way ScanStart0945 does.
		/// Call it only after ScanStart0945 has opened the cursor.
		/// </summary>
		protected void ScanNext0945( )
		{
			pr_default.readNext(56);
			RcdFound45 = 0;
			if ( (pr_default.getStatus(56) != 101) )
			{
				RcdFound45 = 1;
				A922UndCod = T000958_A922UndCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A281DoeNroSequ = T000958_A281DoeNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
			}
		}

		protected void ScanEnd0945( )
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Rule hooks called at fixed points of Insert0945, Update0945 and Delete0945. The empty
		/// bodies leave AnyError unchanged, so the checks after them always pass.
		/// </summary>
		protected void AfterConfirm0945( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0945( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0945( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0945( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0945( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0945( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets every edit field's Enabled property to 0 and sends each change to the client; a
		/// width of 5 formats the 0 as "0" after trimming. Both key fields are among them, so the
		/// key cannot be edited once this runs.
		/// </summary>
		protected void DisableAttributes0945( )
		{
			edtUndCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
			edtDoeNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
			edtUndNomComp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomComp_Enabled), 5, 0)));
			edtUndNomSigl_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomSigl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomSigl_Enabled), 5, 0)));
			edtDoeDatAqui_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatAqui_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatAqui_Enabled), 5, 0)));
			edtTpaCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaCod_Enabled), 5, 0)));
			edtTpaDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaDes_Enabled), 5, 0)));
			edtLocCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
			edtLocNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNom_Enabled), 5, 0)));
			edtDoeDatBaix_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatBaix_Enabled), 5, 0)));
			edtDoeDesMoti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoti_Enabled), 5, 0)));
			edtDoeValor_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeValor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeValor_Enabled), 5, 0)));
			edtDoeDesMoed_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoed_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoed_Enabled), 5, 0)));
			edtDoeDesObse_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesObse_Enabled), 5, 0)));
			edtForCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
			edtForNomComp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNomComp_Enabled), 5, 0)));
			edtDoeDatLimi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatLimi_Enabled), 5, 0)));
			edtDoeDatVali_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatVali_Enabled), 5, 0)));
			edtDoeCodProp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodProp_Enabled), 5, 0)));
			edtDoeCodCent_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodCent_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodCent_Enabled), 5, 0)));
			edtDoeQtdReno_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeQtdReno_Enabled), 5, 0)));
			edtDoeIndNovo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeIndNovo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeIndNovo_Enabled), 5, 0)));
			edtDoeCampo1L_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCampo1L_Enabled), 5, 0)));
			edtDoeCodAssi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodAssi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodAssi_Enabled), 5, 0)));
			edtDoeNroAssi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroAssi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroAssi_Enabled), 5, 0)));
		}
	}
}
