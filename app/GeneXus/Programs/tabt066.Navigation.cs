/*
 * Serves one web transaction screen over a record with a five-part key (DocNro, UndCod,
 * DoeNroSequ, DvoNroVolu, DvoNroTomo): an Ajax foreign-key lookup, record loading, next/previous
 * navigation, and the Enter, Delete, Check, Get and First buttons. Each cursor is run by number on
 * pr_default, its status is compared with 101, which the code treats as "no row", and it is closed
 * before the method returns. getByPrimaryKey copies a found row into the A fields, pushes each one
 * to the Ajax response and copies the key into the Z fields. The button handlers compare the A key
 * with that Z copy to detect a key edited since the last load. Gx_mode (INS, UPD, DLT, DSP),
 * RcdFound41 and AnyError are shared state that pick the branch each handler takes.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class tabt066 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Answers an Ajax lookup for the (DocNro, DvoNroVolu) pair with cursor 15 and writes a
		/// JavaScript array literal straight to the response, e.g. new Array( new
		/// Array("a","b","c")) on a hit, or the same with ",101" before the last parenthesis on a
		/// miss.
		/// </summary>
		protected void gxLoad_5( int A258DocNro ,
		                        int A317DvoNroVolu )
		{
			/* Using cursor T001N17 */
			pr_default.execute(15, new Object[] {A258DocNro, A317DvoNroVolu});
			// A miss queues ForeignKeyNotFound against the DOCNRO control and moves focus there;
			// AnyError = 1 then skips the copy below.
			if ( (pr_default.getStatus(15) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Tests AnyError rather than the cursor status, so an error already set before this
			// call also skips the copy; on a skip the three fields keep their earlier values and
			// those are what gets written.
			if ( (AnyError == 0) )
			{
				A220DitAnoEdic = T001N17_A220DitAnoEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
				A225DitNroVolu = T001N17_A225DitNroVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
				A223DitNroEdic = T001N17_A223DitNroEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
			}
			GxWebStd.set_html_headers( context, 0, "", "") ;
			context.GX_webresponse.AddString("new Array( new Array(");
			// Each value is right-trimmed, escaped for a JavaScript string and wrapped in double
			// quotes, giving three comma-separated string elements.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A220DitAnoEdic))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A225DitNroVolu))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A223DitNroEdic))+"\"");
			context.GX_webresponse.AddString(")");
			// The extra 101 element is the only sign in the response that the lookup missed.
			if ( (pr_default.getStatus(15) == 101) )
			{
				context.GX_webresponse.AddString(","+"101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(15);
		}

		/// <summary>
		/// Existence test only: runs cursor 16 with the full key and sets RcdFound41 to 1 or 0
		/// without copying any column into the A fields.
		/// </summary>
		protected void GetKey1N41( )
		{
			/* Using cursor T001N16 */
			pr_default.execute(16, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound41 = 1;
			}
			else
			{
				RcdFound41 = 0;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Loads the row for the current A key with cursor 4. On a hit it fills every A field,
		/// sends each to the client and refreshes the Z key copy; on a miss it clears non-key
		/// fields and leaves the key as typed.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001N6 */
			pr_default.execute(4, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				// ZM1N41(1) runs on the hit path only, before any column is copied from the
				// cursor.
				ZM1N41( 1) ;
				RcdFound41 = 1;
				A310DvoDesVolu = T001N6_A310DvoDesVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
				A316DvoNroTomo = T001N6_A316DvoNroTomo[0];
				// Numbers go to the client as Str with a fixed width and zero decimals, then
				// left-trimmed; e.g. A316DvoNroTomo = 7 gives " 7" at width 2, sent as "7".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
				A315DvoNroTomb = T001N6_A315DvoNroTomb[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
				A306DvoDatbaix = T001N6_A306DvoDatbaix[0];
				// The date is sent through the "99/99/9999" picture of the local format.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
				A309DvoDesMoti = T001N6_A309DvoDesMoti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
				A318DvoQtdReno = T001N6_A318DvoQtdReno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
				A258DocNro = T001N6_A258DocNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				A922UndCod = T001N6_A922UndCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A281DoeNroSequ = T001N6_A281DoeNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				A317DvoNroVolu = T001N6_A317DvoNroVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
				A509LocCod = T001N6_A509LocCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				// This Z copy is the reference key that btn_enter, btn_delete and btn_Check
				// compare against; it changes only here, on a successful load.
				Z258DocNro = A258DocNro;
				Z922UndCod = A922UndCod;
				Z281DoeNroSequ = A281DoeNroSequ;
				Z317DvoNroVolu = A317DvoNroVolu;
				Z316DvoNroTomo = A316DvoNroTomo;
				// Mode is switched to DSP just around standaloneModal and Load1N41 and then
				// restored, so the caller's mode survives; each change is also sent to the client.
				sMode41 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1N41( ) ;
				Gx_mode = sMode41;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the Z key is not refreshed, so it still holds the key of the last row
				// loaded.
				RcdFound41 = 0;
				InitializeNonKey1N41( ) ;
				sMode41 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode41;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Chooses INS when no row has the typed key and UPD when one does, then loads through
		/// getByPrimaryKey, which on a miss only clears the non-key fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1N41( ) ;
			if ( (RcdFound41 == 0) )
			{
				Gx_mode = "INS";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key in ascending order DocNro, UndCod, DoeNroSequ, DvoNroVolu,
		/// DvoNroTomo. Only the key fields are changed; non-key fields are not loaded here.
		/// </summary>
		protected void move_next( )
		{
			// Reset first so every path that finds no qualifying row reports RcdFound41 = 0.
			RcdFound41 = 0;
			/* Using cursor T001N19 */
			pr_default.execute(17, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			if ( (pr_default.getStatus(17) != 101) )
			{
				// Skips rows whose key compares below the current one field by field; the loop
				// stops at the first row that is not below or when the cursor runs out.
				while ( (pr_default.getStatus(17) != 101) && ( ( T001N19_A258DocNro[0] < A258DocNro ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] < A922UndCod ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] == A922UndCod && T001N19_A258DocNro[0] == A258DocNro && T001N19_A281DoeNroSequ[0] < A281DoeNroSequ ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] == A922UndCod && T001N19_A281DoeNroSequ[0] == A281DoeNroSequ && T001N19_A258DocNro[0] == A258DocNro && T001N19_A317DvoNroVolu[0] < A317DvoNroVolu ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] == A922UndCod && T001N19_A281DoeNroSequ[0] == A281DoeNroSequ && T001N19_A258DocNro[0] == A258DocNro && T001N19_A317DvoNroVolu[0] == A317DvoNroVolu && T001N19_A316DvoNroTomo[0] < A316DvoNroTomo ) ) )
				{
					pr_default.readNext(17);
				}
				// Accepts that row only if its key is strictly greater. E.g. current (10,2,1,1,3)
				// and row (10,2,1,2,1): first three fields equal, DvoNroVolu 2 > 1, so the row
				// becomes current. A row equal to the current key stops the loop but fails this
				// test, leaving RcdFound41 at 0.
				if ( (pr_default.getStatus(17) != 101) && ( ( T001N19_A258DocNro[0] > A258DocNro ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] > A922UndCod ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] == A922UndCod && T001N19_A258DocNro[0] == A258DocNro && T001N19_A281DoeNroSequ[0] > A281DoeNroSequ ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] == A922UndCod && T001N19_A281DoeNroSequ[0] == A281DoeNroSequ && T001N19_A258DocNro[0] == A258DocNro && T001N19_A317DvoNroVolu[0] > A317DvoNroVolu ) || ( T001N19_A258DocNro[0] == A258DocNro && T001N19_A922UndCod[0] == A922UndCod && T001N19_A281DoeNroSequ[0] == A281DoeNroSequ && T001N19_A258DocNro[0] == A258DocNro && T001N19_A317DvoNroVolu[0] == A317DvoNroVolu && T001N19_A316DvoNroTomo[0] > A316DvoNroTomo ) ) )
				{
					A258DocNro = T001N19_A258DocNro[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
					A922UndCod = T001N19_A922UndCod[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
					A281DoeNroSequ = T001N19_A281DoeNroSequ[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
					A317DvoNroVolu = T001N19_A317DvoNroVolu[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
					A316DvoNroTomo = T001N19_A316DvoNroTomo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
					RcdFound41 = 1;
				}
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Mirror of move_next on cursor 18: skips rows whose key compares above the current one
		/// and accepts the first row strictly below it, copying only the five key fields.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound41 = 0;
			/* Using cursor T001N20 */
			pr_default.execute(18, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			if ( (pr_default.getStatus(18) != 101) )
			{
				while ( (pr_default.getStatus(18) != 101) && ( ( T001N20_A258DocNro[0] > A258DocNro ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] > A922UndCod ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] == A922UndCod && T001N20_A258DocNro[0] == A258DocNro && T001N20_A281DoeNroSequ[0] > A281DoeNroSequ ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] == A922UndCod && T001N20_A281DoeNroSequ[0] == A281DoeNroSequ && T001N20_A258DocNro[0] == A258DocNro && T001N20_A317DvoNroVolu[0] > A317DvoNroVolu ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] == A922UndCod && T001N20_A281DoeNroSequ[0] == A281DoeNroSequ && T001N20_A258DocNro[0] == A258DocNro && T001N20_A317DvoNroVolu[0] == A317DvoNroVolu && T001N20_A316DvoNroTomo[0] > A316DvoNroTomo ) ) )
				{
					pr_default.readNext(18);
				}
				if ( (pr_default.getStatus(18) != 101) && ( ( T001N20_A258DocNro[0] < A258DocNro ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] < A922UndCod ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] == A922UndCod && T001N20_A258DocNro[0] == A258DocNro && T001N20_A281DoeNroSequ[0] < A281DoeNroSequ ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] == A922UndCod && T001N20_A281DoeNroSequ[0] == A281DoeNroSequ && T001N20_A258DocNro[0] == A258DocNro && T001N20_A317DvoNroVolu[0] < A317DvoNroVolu ) || ( T001N20_A258DocNro[0] == A258DocNro && T001N20_A922UndCod[0] == A922UndCod && T001N20_A281DoeNroSequ[0] == A281DoeNroSequ && T001N20_A258DocNro[0] == A258DocNro && T001N20_A317DvoNroVolu[0] == A317DvoNroVolu && T001N20_A316DvoNroTomo[0] < A316DvoNroTomo ) ) )
				{
					A258DocNro = T001N20_A258DocNro[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
					A922UndCod = T001N20_A922UndCod[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
					A281DoeNroSequ = T001N20_A281DoeNroSequ[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
					A317DvoNroVolu = T001N20_A317DvoNroVolu[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
					A316DvoNroTomo = T001N20_A316DvoNroTomo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
					RcdFound41 = 1;
				}
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Enter: nKeyPressed = 1, then uses RcdFound41 from GetKey1N41, Gx_mode and whether the A
		/// key differs from the Z copy to choose among error, delete, update or insert.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1N41( ) ;
			if ( (RcdFound41 == 1) )
			{
				// A row with this key already exists while inserting: DuplicatePrimaryKey is
				// reported and nothing is written.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
					AnyError = 1;
					GX_FocusControl = edtDocNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A316DvoNroTomo != Z316DvoNroTomo ) )
				{
					// The key was edited to match another existing row: the key fields are put
					// back to the Z values and GXM_getbeforeupd is reported, so the other row must
					// be loaded before it can be changed. E.g. Z DocNro 5 and typed DocNro 6,
					// where key 6 exists, puts 5 back.
					A258DocNro = Z258DocNro;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
					A922UndCod = Z922UndCod;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
					A281DoeNroSequ = Z281DoeNroSequ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
					A317DvoNroVolu = Z317DvoNroVolu;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
					A316DvoNroTomo = Z316DvoNroTomo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "DOCNRO");
					AnyError = 1;
					GX_FocusControl = edtDocNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
				{
					// In delete mode with an unchanged key the row is deleted; AfterTrn runs here
					// and again at the end of the method.
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtDocNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// Any other mode with an existing, unchanged key is forced to UPD before
					// Update1N41.
					Gx_mode = "UPD";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					Update1N41( ) ;
					GX_FocusControl = edtDocNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// No row has the typed key and it differs from the Z copy: this is treated as an
				// insert whatever the current mode.
				if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A316DvoNroTomo != Z316DvoNroTomo ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtDocNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					Insert1N41( ) ;
					// After a failed insert the focus target is cleared instead of pointing at
					// DOCNRO.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// Key unchanged but the row no longer exists while in update mode:
					// GXM_recdeleted is reported instead of re-inserting.
					if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
						AnyError = 1;
						GX_FocusControl = edtDocNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Key unchanged, no row, and not in update mode: treated as an insert.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtDocNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1N41( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Delete: only allowed when the A key still equals the Z copy from the last load;
		/// otherwise the key is restored and GXM_getbeforedlt is reported.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A316DvoNroTomo != Z316DvoNroTomo ) )
			{
				A258DocNro = Z258DocNro;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				A922UndCod = Z922UndCod;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A281DoeNroSequ = Z281DoeNroSequ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				A317DvoNroVolu = Z317DvoNroVolu;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
				A316DvoNroTomo = Z316DvoNroTomo;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt"), 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After a failure the mode falls back to UPD, so the screen keeps treating the key as
			// an existing row.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Reloads the current key afterwards; after a successful delete it misses and only the
			// non-key fields are cleared.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Same branch logic as btn_enter, but each branch runs a check method instead of writing;
		/// nKeyPressed = 3 and IsConfirmed is reset first.
		/// </summary>
		protected void btn_Check( )
		{
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1N41( ) ;
			if ( (RcdFound41 == 1) )
			{
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
					AnyError = 1;
					GX_FocusControl = edtDocNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A316DvoNroTomo != Z316DvoNroTomo ) )
				{
					A258DocNro = Z258DocNro;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
					A922UndCod = Z922UndCod;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
					A281DoeNroSequ = Z281DoeNroSequ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
					A317DvoNroVolu = Z317DvoNroVolu;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
					A316DvoNroTomo = Z316DvoNroTomo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
					// Unlike btn_enter, this key-mismatch branch tags the GXM_getbeforeupd message
					// as DuplicatePrimaryKey.
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "DuplicatePrimaryKey", 1, "DOCNRO");
					AnyError = 1;
					GX_FocusControl = edtDocNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					update_Check( ) ;
				}
			}
			else
			{
				if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A316DvoNroTomo != Z316DvoNroTomo ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					insert_Check( ) ;
				}
				else
				{
					if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
						AnyError = 1;
						GX_FocusControl = edtDocNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						insert_Check( ) ;
					}
				}
			}
			// RollbackDataStores("TAbt066") runs on every path after whichever check ran, and
			// focus then goes to the DvoDesVolu field.
			context.RollbackDataStores("TAbt066");
			GX_FocusControl = edtDvoDesVolu_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
		}

		/// <summary>
		/// Runs CONFIRM_1N0 and then resets IsConfirmed to 0.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1N0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks forward to insert_Check, so all three modes run the same
		/// confirmation step.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Get: nKeyPressed = 2, then loads by the typed key through getEqualNoModal, which also
		/// sets INS or UPD mode.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// A miss adds PrimaryKeyNotFound and sets AnyError, but the INS mode chosen by
			// getEqualNoModal is kept.
			if ( (RcdFound41 == 0) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound"), "PrimaryKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
			}
			GX_FocusControl = edtDvoDesVolu_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal runs before standaloneModal, after the load and the focus change.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// First: uses RcdFound41 as left by ScanStart1N41. With no rows a message with severity 0
		/// and no control is shown and the mode is left as it was; otherwise mode becomes UPD.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart1N41( ) ;
			if ( (RcdFound41 == 0) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDvoDesVolu_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is ended before getByPrimaryKey loads the full row for whatever key is then
			// in the A fields.
			ScanEnd1N41( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}
	}
}
