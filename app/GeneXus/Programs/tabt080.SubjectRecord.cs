/*
 * Handles the rows of a grid level keyed by A258DocNro, A922UndCod and A281DoeNroSequ, which the
 * rows share, plus A169CurCod and A186DcpNro for each row. Each row stores one editable field,
 * A182DceTipBibl, and shows A170CurNom, A184DcpCodAbre and A185DcpNom, which are looked up from
 * the row's key. Insert1L63, Update1L63 and Delete1L63 run the empty hook methods, the foreign-key
 * checks and a concurrency check against the Z-prefixed snapshot before their write cursor, and
 * they skip the write once AnyError is set. Reads fill the A-prefixed fields and push each value
 * to the browser, while Gx_mode and sMode63 decide which controls stay editable. ScanStart1L63,
 * ScanNext1L63 and ScanEnd1L63 walk the rows of one shared key, and AddRow1L63 names each grid
 * row's controls before sending it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Security;
using GeneXus.Management;
using GeneXus.WebControls;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	/// <summary>
	/// tabt080
	/// </summary>
	public partial class tabt080 : GXHttpHandler, IRequiresSessionState
	{
		protected void AfterConfirm1L45( )
		{
		}

		protected void BeforeInsert1L45( )
		{
		}

		protected void BeforeUpdate1L45( )
		{
		}

		protected void BeforeDelete1L45( )
		{
		}

		protected void BeforeComplete1L45( )
		{
		}

		protected void BeforeValidate1L45( )
		{
		}

		/// <summary>
		/// Locks the controls of the three fields shared by every row and sends each new Enabled
		/// value to the browser as text: 0 goes through Str(…,5,0) to "    0" and LTrim leaves "0".
		/// </summary>
		protected void DisableAttributes1L45( )
		{
			edtDocNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
			edtUndCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
			edtDoeNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
		}

		/// <summary>
		/// Copies current values into the Z-prefixed snapshot that CheckOptimisticConcurrency1L63
		/// later compares. With JID 4, used right after cursor 1 reads a row, or JID 0, used before
		/// an insert, only A182DceTipBibl is recorded: outside insert mode it comes from the buffer
		/// just read, and in insert mode from the entered value. JID -4, used by Load1L63, copies
		/// every key and looked-up field.
		/// </summary>
		protected void ZM1L63( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z182DceTipBibl = T001L3_A182DceTipBibl[0];
				}
				else
				{
					Z182DceTipBibl = A182DceTipBibl;
				}
			}
			if ( GX_JID == -4 )
			{
				Z258DocNro = A258DocNro;
				Z922UndCod = A922UndCod;
				Z281DoeNroSequ = A281DoeNroSequ;
				Z182DceTipBibl = A182DceTipBibl;
				Z169CurCod = A169CurCod;
				Z186DcpNro = A186DcpNro;
				Z170CurNom = A170CurNom;
				Z184DcpCodAbre = A184DcpCodAbre;
				Z185DcpNom = A185DcpNom;
			}
		}

		protected void standaloneNotModal1L63( )
		{
		}

		/// <summary>
		/// The CurCod and DcpNro controls are enabled only while Gx_mode is INS, so the key of a
		/// stored row cannot be edited. Under the temporary DSP set by getByPrimaryKey1L63 they are
		/// therefore locked.
		/// </summary>
		protected void standaloneModal1L63( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCurCod_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurCod_Enabled), 5, 0)));
			}
			else
			{
				edtCurCod_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurCod_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtDcpNro_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpNro_Enabled), 5, 0)));
			}
			else
			{
				edtDcpNro_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpNro_Enabled), 5, 0)));
			}
			// This test reads sMode63 rather than Gx_mode because getByPrimaryKey1L63 saves the
			// caller's real mode there before switching to DSP. Display and delete then lock every
			// row control.
			if ( StringUtil.StrCmp(sMode63, "DSP") == 0 || StringUtil.StrCmp(sMode63, "DLT") == 0 )
			{
				DisableAttributes1L63( ) ;
			}
		}

		/// <summary>
		/// Reads the full row and its looked-up names with cursor 20 by all five key fields. Any
		/// status other than 101, which the code treats as not found, sets RcdFound63. It then
		/// copies the row into the A-fields and, through ZM1L63(-4), into the snapshot.
		/// OnLoadActions1L63 runs whether or not a row was found.
		/// </summary>
		protected void Load1L63( )
		{
			/* Using cursor T001L22 */
			pr_default.execute(20, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A169CurCod, A186DcpNro});
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound63 = 1;
				A182DceTipBibl = T001L22_A182DceTipBibl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182DceTipBibl", A182DceTipBibl);
				A170CurNom = T001L22_A170CurNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170CurNom", A170CurNom);
				A184DcpCodAbre = T001L22_A184DcpCodAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A184DcpCodAbre", A184DcpCodAbre);
				A185DcpNom = T001L22_A185DcpNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A185DcpNom", A185DcpNom);
				ZM1L63( -4) ;
			}
			pr_default.close(20);
			OnLoadActions1L63( ) ;
		}

		protected void OnLoadActions1L63( )
		{
		}

		/// <summary>
		/// Checks both foreign keys: cursor 2 must find A169CurCod, and cursor 3 must find the pair
		/// A169CurCod, A186DcpNro. A miss adds a ForeignKeyNotFound message, sets AnyError and
		/// moves focus to the CurCod control, even for the second lookup. Names are copied only
		/// while AnyError is still 0, so after the first check fails, the second lookup's names are
		/// not copied either.
		/// </summary>
		protected void CheckExtendedTable1L63( )
		{
			Gx_BScreen = 1;
			standaloneModal1L63( ) ;
			/* Using cursor T001L4 */
			pr_default.execute(2, new Object[] {A169CurCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
				AnyError = 1;
				GX_FocusControl = edtCurCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A170CurNom = T001L4_A170CurNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170CurNom", A170CurNom);
			}
			pr_default.close(2);
			/* Using cursor T001L5 */
			pr_default.execute(3, new Object[] {A169CurCod, A186DcpNro});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
				AnyError = 1;
				GX_FocusControl = edtCurCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A184DcpCodAbre = T001L5_A184DcpCodAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A184DcpCodAbre", A184DcpCodAbre);
				A185DcpNom = T001L5_A185DcpNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A185DcpNom", A185DcpNom);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Closes cursors 2 and 3 opened by CheckExtendedTable1L63. Insert1L63 and Update1L63 call
		/// it on every path, including after an error.
		/// </summary>
		protected void CloseExtendedTableCursors1L63( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable1L63( )
		{
		}

		/// <summary>
		/// Answers a lookup for A169CurCod by writing a JavaScript array literal instead of a page.
		/// A found name gives new Array( new Array("name")). When cursor 21 finds no row, ",101" is
		/// appended after the inner array, and the inner array carries whatever A170CurNom held
		/// before.
		/// </summary>
		protected void gxLoad_5( int A169CurCod )
		{
			/* Using cursor T001L23 */
			pr_default.execute(21, new Object[] {A169CurCod});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
				AnyError = 1;
				GX_FocusControl = edtCurCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A170CurNom = T001L23_A170CurNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170CurNom", A170CurNom);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A170CurNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(21) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(21);
		}

		/// <summary>
		/// Works the same way as gxLoad_5 for the pair A169CurCod, A186DcpNro using cursor 22. The
		/// inner array holds two escaped, right-trimmed strings, A184DcpCodAbre and A185DcpNom, and
		/// ",101" follows it on a miss.
		/// </summary>
		protected void gxLoad_6( int A169CurCod ,
		                         short A186DcpNro )
		{
			/* Using cursor T001L24 */
			pr_default.execute(22, new Object[] {A169CurCod, A186DcpNro});
			if ( (pr_default.getStatus(22) == 101) )
			{
				GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
				AnyError = 1;
				GX_FocusControl = edtCurCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A184DcpCodAbre = T001L24_A184DcpCodAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A184DcpCodAbre", A184DcpCodAbre);
				A185DcpNom = T001L24_A185DcpNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A185DcpNom", A185DcpNom);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A184DcpCodAbre))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A185DcpNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(22) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(22);
		}

		/// <summary>
		/// Only tests whether a row with the five key fields exists, using cursor 23. It sets
		/// RcdFound63 to 1 or 0 and changes no field.
		/// </summary>
		protected void GetKey1L63( )
		{
			/* Using cursor T001L25 */
			pr_default.execute(23, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A169CurCod, A186DcpNro});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound63 = 1;
			}
			else
			{
				RcdFound63 = 0;
			}
			pr_default.close(23);
		}

		/// <summary>
		/// Reads the row by key with cursor 1. On a hit it records the snapshot with ZM1L63(4),
		/// resets the non-key fields, copies the stored values and the key into the Z fields, then
		/// runs standaloneModal1L63 and Load1L63 under DSP. On a miss it clears the non-key fields
		/// and still runs standaloneModal1L63 under DSP. In both cases the caller's mode is
		/// restored from sMode63 afterwards.
		/// </summary>
		protected void getByPrimaryKey1L63( )
		{
			/* Using cursor T001L3 */
			pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A169CurCod, A186DcpNro});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1L63( 4) ;
				RcdFound63 = 1;
				InitializeNonKey1L63( ) ;
				A182DceTipBibl = T001L3_A182DceTipBibl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A182DceTipBibl", A182DceTipBibl);
				A169CurCod = T001L3_A169CurCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
				A186DcpNro = T001L3_A186DcpNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
				Z258DocNro = A258DocNro;
				Z922UndCod = A922UndCod;
				Z281DoeNroSequ = A281DoeNroSequ;
				Z169CurCod = A169CurCod;
				Z186DcpNro = A186DcpNro;
				sMode63 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal1L63( ) ;
				Load1L63( ) ;
				Gx_mode = sMode63;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound63 = 0;
				InitializeNonKey1L63( ) ;
				sMode63 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal1L63( ) ;
				Gx_mode = sMode63;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Does nothing in insert mode. Otherwise it re-reads the row with cursor 0 and leaves that
		/// cursor open for EndLevel1L63 to close. Status 103 is reported as RecordIsLocked. A
		/// missing row (101), or a stored A182DceTipBibl that differs from Z182DceTipBibl, is
		/// reported as RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency1L63( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T001L2 */
				pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A169CurCod, A186DcpNro});
				// The double negation means the branch runs exactly when the status is 103.
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0074"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z182DceTipBibl, T001L2_A182DceTipBibl[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0074"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// ZM1L63(0) takes the snapshot just before the concurrency check, which returns at once in
		/// insert mode. Cursor 24 writes the five keys and A182DceTipBibl, and a status of 1 is
		/// reported as DuplicatePrimaryKey. If the concurrency check fails, Load1L63 reloads the
		/// stored row instead.
		/// </summary>
		protected void Insert1L63( )
		{
			BeforeValidate1L63( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L63( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1L63( 0) ;
				CheckOptimisticConcurrency1L63( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1L63( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1L63( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001L26 */
							pr_default.execute(24, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A182DceTipBibl, A169CurCod, A186DcpNro});
							pr_default.close(24);
							if ( (pr_default.getStatus(24) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load1L63( ) ;
				}
				EndLevel1L63( ) ;
			}
			CloseExtendedTableCursors1L63( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert1L63 without the ZM1L63(0) snapshot, so the comparison
		/// uses the values recorded at the last read. Cursor 25 receives A182DceTipBibl followed by
		/// the five key fields, and status 103 is reported as RecordIsLocked.
		/// </summary>
		protected void Update1L63( )
		{
			BeforeValidate1L63( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L63( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1L63( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1L63( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1L63( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001L27 */
							pr_default.execute(25, new Object[] {A182DceTipBibl, A258DocNro, A922UndCod, A281DoeNroSequ, A169CurCod, A186DcpNro});
							pr_default.close(25);
							if ( (pr_default.getStatus(25) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0074"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// If the lock status already set AnyError, the else branch adds a
							// GXM_unexp message as well. After a successful update,
							// getByPrimaryKey1L63 re-reads the row so the Z snapshot matches the
							// stored values for the next check.
							DeferredUpdate1L63( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey1L63( ) ;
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
				EndLevel1L63( ) ;
			}
			CloseExtendedTableCursors1L63( ) ;
		}

		protected void DeferredUpdate1L63( )
		{
		}

		/// <summary>
		/// Forces Gx_mode to DLT for the whole call. Unlike insert and update, it skips
		/// CheckExtendedTable1L63 and instead runs OnDeleteControls1L63 to reload the names, then
		/// deletes with cursor 26 by the five keys.
		/// </summary>
		protected void Delete1L63( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1L63( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1L63( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1L63( ) ;
				AfterConfirm1L63( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1L63( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001L28 */
						pr_default.execute(26, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A169CurCod, A186DcpNro});
						pr_default.close(26);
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
			// sMode63 is saved after Gx_mode was already set to DLT, so the mode written back
			// after EndLevel1L63 is DLT again. EndLevel1L63 closes cursor 0 here because the mode
			// is not INS.
			sMode63 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel1L63( ) ;
			Gx_mode = sMode63;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Reloads the names for display with cursors 27 and 28. Unlike CheckExtendedTable1L63, it
		/// copies index 0 of each buffer without checking the cursor status.
		/// </summary>
		protected void OnDeleteControls1L63( )
		{
			standaloneModal1L63( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001L29 */
				pr_default.execute(27, new Object[] {A169CurCod});
				A170CurNom = T001L29_A170CurNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170CurNom", A170CurNom);
				pr_default.close(27);
				/* Using cursor T001L30 */
				pr_default.execute(28, new Object[] {A169CurCod, A186DcpNro});
				A184DcpCodAbre = T001L30_A184DcpCodAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A184DcpCodAbre", A184DcpCodAbre);
				A185DcpNom = T001L30_A185DcpNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A185DcpNom", A185DcpNom);
				pr_default.close(28);
			}
		}

		/// <summary>
		/// Closes cursor 0 only outside insert mode, the only mode in which
		/// CheckOptimisticConcurrency1L63 opens it. When AnyError is set, it clears context.wjLoc
		/// and context.nUserReturn.
		/// </summary>
		protected void EndLevel1L63( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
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
		/// Opens cursor 29 over every row sharing the three fields and loads the first row's
		/// A169CurCod and A186DcpNro. RcdFound63 is reset first, so it reads 1 only when a row was
		/// fetched. The cursor stays open for ScanNext1L63 until ScanEnd1L63 closes it.
		/// </summary>
		protected void ScanStart1L63( )
		{
			/* Using cursor T001L31 */
			pr_default.execute(29, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			RcdFound63 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound63 = 1;
				A169CurCod = T001L31_A169CurCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
				A186DcpNro = T001L31_A186DcpNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
			}
		}

		/// <summary>
		/// Advances cursor 29 and loads the next row's two key fields. RcdFound63 drops to 0 once
		/// the read yields status 101.
		/// </summary>
		protected void ScanNext1L63( )
		{
			pr_default.readNext(29);
			RcdFound63 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound63 = 1;
				A169CurCod = T001L31_A169CurCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
				A186DcpNro = T001L31_A186DcpNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
			}
		}

		protected void ScanEnd1L63( )
		{
			// Closes the scan cursor 29 opened by ScanStart1L63.
			pr_default.close(29);
		}

		protected void AfterConfirm1L63( )
		{
		}

		protected void BeforeInsert1L63( )
		{
		}

		protected void BeforeUpdate1L63( )
		{
		}

		protected void BeforeDelete1L63( )
		{
		}

		protected void BeforeComplete1L63( )
		{
		}

		protected void BeforeValidate1L63( )
		{
		}

		/// <summary>
		/// Locks all six row controls, including the looked-up name fields and the cmbDceTipBibl
		/// combo. standaloneModal1L63 calls it in display and delete modes.
		/// </summary>
		protected void DisableAttributes1L63( )
		{
			edtCurCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurCod_Enabled), 5, 0)));
			edtDcpNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpNro_Enabled), 5, 0)));
			cmbDceTipBibl.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDceTipBibl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDceTipBibl.Enabled), 5, 0)));
			edtCurNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurNom_Enabled), 5, 0)));
			edtDcpCodAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpCodAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpCodAbre_Enabled), 5, 0)));
			edtDcpNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpNom_Enabled), 5, 0)));
		}

		/// <summary>
		/// Advances the grid row counter and builds a four-digit suffix so each row's controls get
		/// distinct names before SendRow1L63. For example, a counter going from 2 to 3 gives Str "
		/// 3", LTrim "3" and PadL "0003", producing names such as CURCOD_0003.
		/// </summary>
		protected void AddRow1L63( )
		{
			nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_63_Internalname = "vNRCDDELETED_63_"+sGXsfl_35_idx;
			edtCurCod_Internalname = "CURCOD_"+sGXsfl_35_idx;
			imgprompt_169_Internalname = "PROMPT_169_"+sGXsfl_35_idx;
			edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_35_idx;
			imgprompt_186_Internalname = "PROMPT_186_"+sGXsfl_35_idx;
			cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_35_idx;
			edtCurNom_Internalname = "CURNOM_"+sGXsfl_35_idx;
			edtDcpCodAbre_Internalname = "DCPCODABRE_"+sGXsfl_35_idx;
			edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_35_idx;
			SendRow1L63( ) ;
		}
	}

}
