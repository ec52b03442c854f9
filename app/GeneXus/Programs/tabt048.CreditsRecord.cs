/*
 * Backs a two-level record form: level 34 rows come from a document number (A258DocNro) and carry
 * a sequence number, and level 35 rows sit under them, keyed by document, level-34 sequence and
 * their own sequence (DtaNroSequ). Each level-35 row stores DtaTipResp, an author number and a
 * function code, and shows names looked up from both. Cursors on pr_default fill the A* fields,
 * and each value is echoed to the browser through the Ajax context. The Z* fields keep a snapshot
 * of the row as read, so the optimistic-concurrency check can compare it later. Insert, update and
 * delete each run validation, the foreign-key check, the concurrency check, the write and EndLevel
 * in that order, and every step is skipped once AnyError is non-zero; Gx_mode chooses the
 * branches.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class tabt048 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Opens cursor 38 for the current A258DocNro and loads the first sequence number. The
		/// cursor stays open, so callers step with ScanNext0G34 and must finish with ScanEnd0G34.
		/// </summary>
		protected void ScanStart0G34( )
		{
			/* Using cursor T000G40 */
			pr_default.execute(38, new Object[] {A258DocNro});
			// Reset first, so a status of 101 (no row returned) leaves RcdFound34 at 0 and tells
			// the caller the scan is empty.
			RcdFound34 = 0;
			if ( ( pr_default.getStatus(38) != 101 ) )
			{
				RcdFound34 = 1;
				A231DntNroSequ = T000G40_A231DntNroSequ[0];
				// The value goes to the client as text of width 4 with no decimals, left-trimmed,
				// so 7 is sent as "7".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231DntNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A231DntNroSequ), 4, 0)));
			}
		}

		/// <summary>
		/// Reads the next row of cursor 38 and loads it the same way ScanStart0G34 does; RcdFound34
		/// falls to 0 at the end of the rows, which ends a loop driven by that flag.
		/// </summary>
		protected void ScanNext0G34( )
		{
			pr_default.readNext(38);
			RcdFound34 = 0;
			if ( ( pr_default.getStatus(38) != 101 ) )
			{
				RcdFound34 = 1;
				A231DntNroSequ = T000G40_A231DntNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231DntNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A231DntNroSequ), 4, 0)));
			}
		}

		/// <summary>
		/// This closes cursor 38, which the scan opened.
		/// </summary>
		protected void ScanEnd0G34( )
		{
			pr_default.close(38);
		}

		/// <summary>
		/// These level-34 hooks have no body, so calling them changes neither the fields nor
		/// AnyError.
		/// </summary>
		protected void AfterConfirm0G34( )
		{
		}

		protected void BeforeInsert0G34( )
		{
		}

		protected void BeforeUpdate0G34( )
		{
		}

		protected void BeforeDelete0G34( )
		{
		}

		protected void BeforeComplete0G34( )
		{
		}

		protected void BeforeValidate0G34( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on the four level-34 grid fields and sends each property to the
		/// browser, which greys the inputs out there as well as on the server.
		/// </summary>
		protected void DisableAttributes0G34( )
		{
			edtDntNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntNroSequ_Enabled), 5, 0)));
			edtDntDesTitu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntDesTitu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntDesTitu_Enabled), 5, 0)));
			edtDntDesFisi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntDesFisi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntDesFisi_Enabled), 5, 0)));
			edtDntCampo1L_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntCampo1L_Enabled), 5, 0)));
		}

		/// <summary>
		/// Fills the Z* snapshot according to GX_JID. The values 4 and 0 copy only the three stored
		/// non-key columns; -4 copies every key, stored and looked-up attribute.
		/// getByPrimaryKey0G35 passes 4, Insert0G35 passes 0, and Load0G35 passes -4.
		/// </summary>
		protected void ZM0G35( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the snapshot is taken from the buffers of cursor T000G3, so
				// it holds the database values that CheckOptimisticConcurrency0G35 compares
				// against later. In insert mode no row was read, so the current A* values are
				// used.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z296DtaTipResp = T000G3_A296DtaTipResp[0];
					Z74AutNro = T000G3_A74AutNro[0];
					Z450FunCod = T000G3_A450FunCod[0];
				}
				else
				{
					Z296DtaTipResp = A296DtaTipResp;
					Z74AutNro = A74AutNro;
					Z450FunCod = A450FunCod;
				}
			}
			// Used by Load0G35 after the joined read, so the snapshot then also covers the key and
			// the looked-up names.
			if ( GX_JID == -4 )
			{
				Z258DocNro = A258DocNro;
				Z231DntNroSequ = A231DntNroSequ;
				Z295DtaNroSequ = A295DtaNroSequ;
				Z296DtaTipResp = A296DtaTipResp;
				Z74AutNro = A74AutNro;
				Z450FunCod = A450FunCod;
				Z71AutNom = A71AutNom;
				Z75AutTipAuto = A75AutTipAuto;
				Z452FunNom = A452FunNom;
				Z451FunDesAbre = A451FunDesAbre;
			}
		}

		protected void standaloneNotModal0G35( )
		{
		}

		/// <summary>
		/// The DtaNroSequ key field can be edited only while Gx_mode is INS. When
		/// getByPrimaryKey0G35 calls this with Gx_mode set to DSP, that field is disabled.
		/// </summary>
		protected void standaloneModal0G35( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtDtaNroSequ_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDtaNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDtaNroSequ_Enabled), 5, 0)));
			}
			else
			{
				edtDtaNroSequ_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDtaNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDtaNroSequ_Enabled), 5, 0)));
			}
			// Tests sMode35, the mode saved by the caller, rather than Gx_mode. The rest of the
			// level-35 fields are disabled only when that saved mode is display or delete.
			if ( ( StringUtil.StrCmp(sMode35, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode35, "DLT") == 0 ) )
			{
				DisableAttributes0G35( ) ;
			}
		}

		/// <summary>
		/// Reads the level-35 row by its three-part key through cursor 39, together with the joined
		/// author and function columns. It copies each value to its A* field and to the client,
		/// then takes the full snapshot. When no row is found the A* fields keep their earlier
		/// values and RcdFound35 is left as it was.
		/// </summary>
		protected void Load0G35( )
		{
			/* Using cursor T000G41 */
			pr_default.execute(39, new Object[] {A258DocNro, A231DntNroSequ, A295DtaNroSequ});
			if ( ( pr_default.getStatus(39) != 101 ) )
			{
				RcdFound35 = 1;
				A71AutNom = T000G41_A71AutNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
				A75AutTipAuto = T000G41_A75AutTipAuto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
				A296DtaTipResp = T000G41_A296DtaTipResp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A296DtaTipResp", A296DtaTipResp);
				A452FunNom = T000G41_A452FunNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
				A451FunDesAbre = T000G41_A451FunDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
				A74AutNro = T000G41_A74AutNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
				A450FunCod = T000G41_A450FunCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
				ZM0G35( -4) ;
			}
			pr_default.close(39);
			OnLoadActions0G35( ) ;
		}

		protected void OnLoadActions0G35( )
		{
		}

		/// <summary>
		/// Checks both foreign keys. AutNro must exist through cursor 2 and FunCod through cursor
		/// 3. For each one missing it adds a ForeignKeyNotFound message, sets AnyError and moves
		/// focus to that field. Because both copy steps depend on AnyError, a missing author also
		/// stops the function names from being filled in, even when the function exists.
		/// </summary>
		protected void CheckExtendedTable0G35( )
		{
			Gx_BScreen = 1;
			standaloneModal0G35( ) ;
			/* Using cursor T000G4 */
			pr_default.execute(2, new Object[] {A74AutNro});
			// The double negative reads as "status equals 101", meaning the lookup returned no
			// row.
			if ( ! ( (pr_default.getStatus(2) != 101) ) )
			{
				GX_msglist.addItem("Não existe 'Autores'.", "ForeignKeyNotFound", 1, "AUTNRO");
				AnyError = 1;
				GX_FocusControl = edtAutNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// This copy is also skipped when AnyError was already set before the method ran, so
			// the old names stay on the form.
			if ( (0==AnyError) )
			{
				A71AutNom = T000G4_A71AutNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
				A75AutTipAuto = T000G4_A75AutTipAuto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
			}
			pr_default.close(2);
			/* Using cursor T000G5 */
			pr_default.execute(3, new Object[] {A450FunCod});
			if ( ! ( (pr_default.getStatus(3) != 101) ) )
			{
				GX_msglist.addItem("Não existe 'Funções de autoria'.", "ForeignKeyNotFound", 1, "FUNCOD");
				AnyError = 1;
				GX_FocusControl = edtFunCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (0==AnyError) )
			{
				A452FunNom = T000G5_A452FunNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
				A451FunDesAbre = T000G5_A451FunDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Closes both lookup cursors. Insert0G35 and Update0G35 call this on every path, including
		/// paths where CheckExtendedTable0G35 never ran.
		/// </summary>
		protected void CloseExtendedTableCursors0G35( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable0G35( )
		{
		}

		/// <summary>
		/// Answers a client lookup for one author number through cursor 40, then writes a
		/// JavaScript array literal to the response. With name "AB" and type "C" the output is new
		/// Array( new Array("AB","C")). When no author is found, ,101 is added inside the outer
		/// array as a second element.
		/// </summary>
		protected void gxLoad_5( int A74AutNro )
		{
			/* Using cursor T000G42 */
			pr_default.execute(40, new Object[] {A74AutNro});
			if ( ! ( (pr_default.getStatus(40) != 101) ) )
			{
				GX_msglist.addItem("Não existe 'Autores'.", "ForeignKeyNotFound", 1, "AUTNRO");
				AnyError = 1;
				GX_FocusControl = edtAutNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (0==AnyError) )
			{
				A71AutNom = T000G42_A71AutNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
				A75AutTipAuto = T000G42_A75AutTipAuto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// RTrim removes the padding of fixed-length values, and EncodeJSConstant escapes the
			// text so it can sit inside the double-quoted JavaScript string.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A71AutNom))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A75AutTipAuto))+"\"");
			context.GX_webresponse.AddString(")");
			// Status 101 here is the marker that tells the client no author matched. On that path
			// the names were not reassigned, so the array holds whatever values the fields had
			// before.
			if ( (pr_default.getStatus(40) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(40);
		}

		/// <summary>
		/// Uses the same response format as gxLoad_5, but for a function code through cursor 41,
		/// returning FunNom and FunDesAbre.
		/// </summary>
		protected void gxLoad_6( short A450FunCod )
		{
			/* Using cursor T000G43 */
			pr_default.execute(41, new Object[] {A450FunCod});
			if ( ! ( (pr_default.getStatus(41) != 101) ) )
			{
				GX_msglist.addItem("Não existe 'Funções de autoria'.", "ForeignKeyNotFound", 1, "FUNCOD");
				AnyError = 1;
				GX_FocusControl = edtFunCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (0==AnyError) )
			{
				A452FunNom = T000G43_A452FunNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
				A451FunDesAbre = T000G43_A451FunDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A452FunNom))+"\""+",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A451FunDesAbre))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(41) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(41);
		}

		/// <summary>
		/// Only tests whether the three-part key exists, through cursor 42, setting RcdFound35 to 1
		/// or 0 without loading any attribute.
		/// </summary>
		protected void GetKey0G35( )
		{
			/* Using cursor T000G44 */
			pr_default.execute(42, new Object[] {A258DocNro, A231DntNroSequ, A295DtaNroSequ});
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound35 = 1;
			}
			else
			{
				RcdFound35 = 0;
			}
			pr_default.close(42);
		}

		/// <summary>
		/// Loads the row by key through cursor 1. It snapshots the stored columns with ZM0G35(4)
		/// before the A* fields are overwritten, then fetches the joined names through Load0G35
		/// while in display mode. The caller's Gx_mode is restored on both branches.
		/// </summary>
		protected void getByPrimaryKey0G35( )
		{
			/* Using cursor T000G3 */
			pr_default.execute(1, new Object[] {A258DocNro, A231DntNroSequ, A295DtaNroSequ});
			if ( ( pr_default.getStatus(1) != 101 ) )
			{
				// Must run after execute(1), because outside insert mode ZM0G35(4) reads the
				// T000G3 buffers of the row just fetched.
				ZM0G35( 4) ;
				RcdFound35 = 1;
				InitializeNonKey0G35( ) ;
				A295DtaNroSequ = T000G3_A295DtaNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A295DtaNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A295DtaNroSequ), 3, 0)));
				A296DtaTipResp = T000G3_A296DtaTipResp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A296DtaTipResp", A296DtaTipResp);
				A74AutNro = T000G3_A74AutNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
				A450FunCod = T000G3_A450FunCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
				Z258DocNro = A258DocNro;
				Z231DntNroSequ = A231DntNroSequ;
				Z295DtaNroSequ = A295DtaNroSequ;
				// The caller's mode is saved in sMode35 so that standaloneModal0G35 can decide
				// from it whether to disable the fields while Gx_mode is temporarily DSP.
				sMode35 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G35( ) ;
				Load0G35( ) ;
				Gx_mode = sMode35;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound35 = 0;
				InitializeNonKey0G35( ) ;
				sMode35 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G35( ) ;
				Gx_mode = sMode35;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside insert mode it re-reads the row through cursor 0 and compares it with the Z*
		/// snapshot. Status 103 is reported as a lock. A missing row, or any difference in
		/// DtaTipResp, AutNro or FunCod, is reported as RecordWasChanged; for example, Z74AutNro 10
		/// against 12 in the table sets AnyError to 1. Cursor 0 is left open and EndLevel0G35
		/// closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0G35( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000G2 */
				pr_default.execute(0, new Object[] {A258DocNro, A231DntNroSequ, A295DtaNroSequ});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0043"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Because || is evaluated left to right, when the status is 101 the buffer
					// comparisons are never made.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z296DtaTipResp, T000G2_A296DtaTipResp[0]) != 0 ) || ( Z74AutNro != T000G2_A74AutNro[0] ) || ( Z450FunCod != T000G2_A450FunCod[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0043"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert in order: validate, check foreign keys, snapshot, check concurrency,
		/// then write through cursor 43. Each step runs only while AnyError is still 0.
		/// </summary>
		protected void Insert0G35( )
		{
			BeforeValidate0G35( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G35( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode this copies the current values into Z*, so the snapshot matches
				// what is about to be written.
				ZM0G35( 0) ;
				CheckOptimisticConcurrency0G35( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0G35( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0G35( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000G45 */
							pr_default.execute(43, new Object[] {A258DocNro, A231DntNroSequ, A295DtaNroSequ, A296DtaTipResp, A74AutNro, A450FunCod});
							pr_default.close(43);
							// A status of 1 after the insert is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(43) == 1) )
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
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the joined row is re-read so the form
					// shows the current database values.
					Load0G35( ) ;
				}
				EndLevel0G35( ) ;
			}
			CloseExtendedTableCursors0G35( ) ;
		}

		/// <summary>
		/// Unlike Insert0G35, this does not call ZM0G35, so the concurrency check compares against
		/// the snapshot taken when the row was last read.
		/// </summary>
		protected void Update0G35( )
		{
			BeforeValidate0G35( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G35( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G35( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0G35( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0G35( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000G46 */
							pr_default.execute(44, new Object[] {A296DtaTipResp, A74AutNro, A450FunCod, A258DocNro, A231DntNroSequ, A295DtaNroSequ});
							pr_default.close(44);
							if ( (pr_default.getStatus(44) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0043"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0G35( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful update the row is read again, so the A*
									// and Z* fields hold what is now stored.
									getByPrimaryKey0G35( ) ;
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
				EndLevel0G35( ) ;
			}
			CloseExtendedTableCursors0G35( ) ;
		}

		protected void DeferredUpdate0G35( )
		{
		}

		/// <summary>
		/// Forces delete mode and skips the foreign-key check. It runs the concurrency check,
		/// refreshes the looked-up names, then deletes through cursor 45 by the three-part key.
		/// </summary>
		protected void Delete0G35( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0G35( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G35( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0G35( ) ;
				AfterConfirm0G35( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0G35( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000G47 */
						pr_default.execute(45, new Object[] {A258DocNro, A231DntNroSequ, A295DtaNroSequ});
						pr_default.close(45);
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
			// Gx_mode is already DLT from the start of the method, so sMode35 captures DLT here
			// and the mode stays DLT afterwards.
			sMode35 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0G35( ) ;
			Gx_mode = sMode35;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Re-reads the author and function names through cursors 46 and 47 so the form shows them
		/// during deletion. Unlike CheckExtendedTable0G35, it does not test the cursor status and
		/// adds no message.
		/// </summary>
		protected void OnDeleteControls0G35( )
		{
			standaloneModal0G35( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000G48 */
				pr_default.execute(46, new Object[] {A74AutNro});
				A71AutNom = T000G48_A71AutNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
				A75AutTipAuto = T000G48_A75AutTipAuto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
				pr_default.close(46);
				/* Using cursor T000G49 */
				pr_default.execute(47, new Object[] {A450FunCod});
				A452FunNom = T000G49_A452FunNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
				A451FunDesAbre = T000G49_A451FunDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
				pr_default.close(47);
			}
		}

		/// <summary>
		/// Closes cursor 0 outside insert mode, since only CheckOptimisticConcurrency0G35 opens it.
		/// When an error occurred it resets context.wjLoc to empty and context.nUserReturn to 0.
		/// </summary>
		protected void EndLevel0G35( )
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
		/// Scans the level-35 rows under the current DocNro and DntNroSequ through cursor 48, using
		/// the same RcdFound35 flag, ScanNext0G35 and ScanEnd0G35 as the level-34 scan.
		/// </summary>
		protected void ScanStart0G35( )
		{
			/* Using cursor T000G50 */
			pr_default.execute(48, new Object[] {A258DocNro, A231DntNroSequ});
			RcdFound35 = 0;
			if ( ( pr_default.getStatus(48) != 101 ) )
			{
				RcdFound35 = 1;
				// Sent as text of width 3, the display width used for DtaNroSequ throughout this
				// class.
				A295DtaNroSequ = T000G50_A295DtaNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A295DtaNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A295DtaNroSequ), 3, 0)));
			}
		}

		protected void ScanNext0G35( )
		{
			pr_default.readNext(48);
			RcdFound35 = 0;
			if ( ( pr_default.getStatus(48) != 101 ) )
			{
				RcdFound35 = 1;
				A295DtaNroSequ = T000G50_A295DtaNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A295DtaNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A295DtaNroSequ), 3, 0)));
			}
		}

		/// <summary>
		/// This closes cursor 48, which the scan opened.
		/// </summary>
		protected void ScanEnd0G35( )
		{
			pr_default.close(48);
		}

		protected void AfterConfirm0G35( )
		{
		}

		protected void BeforeInsert0G35( )
		{
		}

		protected void BeforeUpdate0G35( )
		{
		}

		protected void BeforeDelete0G35( )
		{
		}

		protected void BeforeComplete0G35( )
		{
		}

		protected void BeforeValidate0G35( )
		{
		}

		/// <summary>
		/// Disables every level-35 field, including the author-type combo box, and sends each
		/// Enabled value to the browser.
		/// </summary>
		protected void DisableAttributes0G35( )
		{
			edtDtaNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDtaNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDtaNroSequ_Enabled), 5, 0)));
			edtAutNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNro_Enabled), 5, 0)));
			edtAutNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNom_Enabled), 5, 0)));
			cmbAutTipAuto.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbAutTipAuto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbAutTipAuto.Enabled), 5, 0)));
			edtDtaTipResp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDtaTipResp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDtaTipResp_Enabled), 5, 0)));
			edtFunCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunCod_Enabled), 5, 0)));
			edtFunNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunNom_Enabled), 5, 0)));
			edtFunDesAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunDesAbre_Enabled), 5, 0)));
		}

		/// <summary>
		/// Prepares the next grid row: resets nRC_Grid2, advances the row index, and gives every
		/// control of the row a name ending in that index before SendRow0G34 writes it.
		/// </summary>
		protected void AddRow0G34( )
		{
			nRC_Grid2 = 0;
			nGXsfl_35_idx = (int)(nGXsfl_35_idx+1);
			// The index is formatted at width 4 and left-padded with "0", so 12 becomes "0012" and
			// the controls become names such as DNTNROSEQU_0012.
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx;
			edtDntNroSequ_Internalname = "DNTNROSEQU_"+sGXsfl_35_idx;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_idx;
			edtDntDesTitu_Internalname = "DNTDESTITU_"+sGXsfl_35_idx;
			lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_idx;
			edtDntDesFisi_Internalname = "DNTDESFISI_"+sGXsfl_35_idx;
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_idx;
			edtDntCampo1L_Internalname = "DNTCAMPO1L_"+sGXsfl_35_idx;
			subGrid2_Internalname = "GRID2_"+sGXsfl_35_idx;
			SendRow0G34( ) ;
		}

	}
}
