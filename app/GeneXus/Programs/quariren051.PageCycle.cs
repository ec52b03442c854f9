/*
 * Drives the request cycle of a web component that shows one periodical's data in a grid named
 * Subfile1. PA6P2 runs the one-time setup, sets the session cookie when needed and derives the
 * hash key from it. STRUP6P0 runs the start event E116P2 and then, on a POST, reads posted values
 * back. Refresh calls RF6P2, which resets the grid index and then renders through E126P2 and
 * WB6P0. The key in GXKey, the row index nGXsfl_23_idx and sGXsfl_23_idx, and the many disabled
 * edit controls are shared across these methods, and CheckSecurityRow6P23 compares posted row
 * hashes against that key.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Programs;
using System.Collections.Concurrent;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class quariren051 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Finishes the response. The redirect check runs before and after the refresh, so a
		/// redirect requested during rendering stops the form from being closed.
		/// </summary>
		protected void WE6P2( )
		{
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// Rfr0gs is set before Refresh so that code reading it during the refresh sees a
			// refresh in progress.
			Rfr0gs = true;
			Refresh();
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			RenderHtmlCloseForm6P2( ) ;
		}

		/// <summary>
		/// Setup that is guarded by nDonePA. Once the first pass sets the flag to 1, later calls
		/// skip the whole body.
		/// </summary>
		protected void PA6P2( )
		{
			if ( nDonePA == 0 )
			{
				// A non-empty sPrefix means the component is embedded, so its properties are
				// initialized here.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				// Only the top-level component, the one with no prefix, creates the session
				// cookie. It does so when the cookie is missing or blank and stores an encrypted
				// key in it.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
					}
				}
				// The key is recovered from the cookie with the server key. GXKey is the key later
				// used to check the row hashes.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Initial focus goes to the PerDesLong field only on full page loads, not on Ajax
				// requests.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavPerdeslong_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Sends rows for an Ajax grid request, starting from the current nGXsfl_23_idx and going
		/// up to nRC_GXsfl_23. For each row it sends both the data row and its security row, then
		/// hands the filled container to the Ajax response.
		/// </summary>
		protected void gxnrSubfile1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_232( ) ;
			while ( ( nGXsfl_23_idx <= nRC_GXsfl_23 ) )
			{
				sendrow_232( ) ;
				sendsecurityrow_232( ) ;
				// The index advances by one, except on the last page, where it wraps back to 1
				// once it passes the records-per-page value.
				nGXsfl_23_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_23_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_23_idx+1);
				// The index is kept as a zero-padded four-character string for building control
				// names, so 7 becomes "0007".
				sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
				// The control properties are re-derived after every index change, so the names
				// follow the new row.
				SubsflControlProps_232( ) ;
			}
			context.httpAjaxContext.ajax_rsp_assign_grid(Subfile1Container);
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// On Ajax requests this re-runs the dynamic-load actions and the before-start formulas, so
		/// the controls are disabled again before the event code runs.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Integrity hashes are sent before the grid is refreshed. Footer hashes are added only in
		/// full-Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF6P2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Puts every edit control into the disabled state and clears the error code. Only
		/// PerDesLong and DscPeriodicidade are pushed to the client through AssignProp. The other
		/// controls have only their fields set here.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavPerdeslong_Enabled = 0;
			AssignProp(sPrefix, false, edtavPerdeslong_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPerdeslong_Enabled), 5, 0), true);
			edtavDscperiodicidade_Enabled = 0;
			AssignProp(sPrefix, false, edtavDscperiodicidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscperiodicidade_Enabled), 5, 0), true);
			cmbavTipfasciatual.Enabled = 0;
			edtavMesatual_Enabled = 0;
			edtavAnoatual_Enabled = 0;
			edtavReferenc_Enabled = 0;
			edtavDia01_Enabled = 0;
			edtavDia02_Enabled = 0;
			edtavDia03_Enabled = 0;
			edtavDia04_Enabled = 0;
			edtavDia05_Enabled = 0;
			edtavDia06_Enabled = 0;
			edtavDia07_Enabled = 0;
			edtavDia08_Enabled = 0;
			edtavDia09_Enabled = 0;
			edtavDia10_Enabled = 0;
			edtavDia11_Enabled = 0;
			edtavDia12_Enabled = 0;
			edtavDia13_Enabled = 0;
			edtavDia14_Enabled = 0;
			edtavDia15_Enabled = 0;
			edtavDia16_Enabled = 0;
			edtavDia17_Enabled = 0;
			edtavDia18_Enabled = 0;
			edtavDia19_Enabled = 0;
			edtavDia20_Enabled = 0;
			edtavDia21_Enabled = 0;
			edtavDia22_Enabled = 0;
			edtavDia23_Enabled = 0;
			edtavDia24_Enabled = 0;
			edtavDia25_Enabled = 0;
			edtavDia26_Enabled = 0;
			edtavDia27_Enabled = 0;
			edtavDia28_Enabled = 0;
			edtavDia29_Enabled = 0;
			edtavDia30_Enabled = 0;
			edtavDia31_Enabled = 0;
		}

		/// <summary>
		/// Rebuilds the grid. Rows are cleared only on Ajax calls, the index is reset to 1
		/// ("0001"), and the container's layout properties are set before any rows are rendered.
		/// </summary>
		protected void RF6P2( )
		{
			if ( isAjaxCallMode( ) )
			{
				Subfile1Container.ClearRows();
			}
			wbStart = 23;
			nGXsfl_23_idx = 1;
			sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
			SubsflControlProps_232( ) ;
			bGXsfl_23_Refreshing = true;
			Subfile1Container.AddObjectProperty("GridName", "Subfile1");
			Subfile1Container.AddObjectProperty("CmpContext", sPrefix);
			Subfile1Container.AddObjectProperty("InMasterPage", "false");
			Subfile1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
			Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
			// The page size comes from subSubfile1_fnc_Recordsperpage, which returns -1 here.
			Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( );
			if ( subSubfile1_Islastpage != 0 )
			{
				// The first record on the page is the record count minus the page size. With both
				// functions returning -1 this gives -1 - (-1) = 0, which is then written to a
				// hidden field and to the container.
				SUBFILE1_nFirstRecordOnPage = (long)(subSubfile1_fnc_Recordcount( )-subSubfile1_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field(context, sPrefix+"SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
				Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
			}
			// The flag is true only while the multi-value controls are being fixed.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Rendering is skipped when a redirect is pending or when the user has already
			// returned (nUserReturn equal to 1).
			if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_232( ) ;
				/* Execute user event: E126P2 */
				E126P2 ();
				wbEnd = 23;
				WB6P0( ) ;
			}
			bGXsfl_23_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes6P2( )
		{
		}

		/// <summary>
		/// Rebuilds, for the row given by sGXChecksfl_idx, the set of values whose hash was sent
		/// with the page. The salt combines the prefix, the grid number 23, the row index and the
		/// literal "QuariRen051".
		/// </summary>
		protected void CheckSecurityRow6P23( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_23_"+sGXChecksfl_idx+"QuariRen051");
			// Numbers are formatted with the same pictures used at render time ("Z9", "ZZZ9"). A
			// different picture would give a different string and so a failed hash check.
			forbiddenHiddens.Add("MesAtual", context.localUtil.Format( (decimal)(AV70MesAtual), "Z9"));
			forbiddenHiddens.Add("AnoAtual", context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9"));
			forbiddenHiddens.Add("dia01", StringUtil.RTrim( context.localUtil.Format( AV23dia01, "")));
			forbiddenHiddens.Add("dia02", StringUtil.RTrim( context.localUtil.Format( AV24dia02, "")));
			forbiddenHiddens.Add("dia03", StringUtil.RTrim( context.localUtil.Format( AV25dia03, "")));
			forbiddenHiddens.Add("dia04", StringUtil.RTrim( context.localUtil.Format( AV26dia04, "")));
			forbiddenHiddens.Add("dia05", StringUtil.RTrim( context.localUtil.Format( AV27dia05, "")));
			forbiddenHiddens.Add("dia06", StringUtil.RTrim( context.localUtil.Format( AV28dia06, "")));
			forbiddenHiddens.Add("dia07", StringUtil.RTrim( context.localUtil.Format( AV29dia07, "")));
			forbiddenHiddens.Add("dia08", StringUtil.RTrim( context.localUtil.Format( AV30dia08, "")));
			forbiddenHiddens.Add("dia09", StringUtil.RTrim( context.localUtil.Format( AV31dia09, "")));
			forbiddenHiddens.Add("dia10", StringUtil.RTrim( context.localUtil.Format( AV32dia10, "")));
			forbiddenHiddens.Add("dia11", StringUtil.RTrim( context.localUtil.Format( AV33dia11, "")));
			forbiddenHiddens.Add("dia12", StringUtil.RTrim( context.localUtil.Format( AV34dia12, "")));
			forbiddenHiddens.Add("dia13", StringUtil.RTrim( context.localUtil.Format( AV35dia13, "")));
			forbiddenHiddens.Add("dia14", StringUtil.RTrim( context.localUtil.Format( AV36dia14, "")));
			forbiddenHiddens.Add("dia15", StringUtil.RTrim( context.localUtil.Format( AV37dia15, "")));
			forbiddenHiddens.Add("dia16", StringUtil.RTrim( context.localUtil.Format( AV38dia16, "")));
			forbiddenHiddens.Add("dia17", StringUtil.RTrim( context.localUtil.Format( AV39dia17, "")));
			forbiddenHiddens.Add("dia18", StringUtil.RTrim( context.localUtil.Format( AV40dia18, "")));
			forbiddenHiddens.Add("dia19", StringUtil.RTrim( context.localUtil.Format( AV41dia19, "")));
			forbiddenHiddens.Add("dia20", StringUtil.RTrim( context.localUtil.Format( AV42dia20, "")));
			forbiddenHiddens.Add("dia21", StringUtil.RTrim( context.localUtil.Format( AV43dia21, "")));
			forbiddenHiddens.Add("dia22", StringUtil.RTrim( context.localUtil.Format( AV44dia22, "")));
			forbiddenHiddens.Add("dia23", StringUtil.RTrim( context.localUtil.Format( AV45dia23, "")));
			forbiddenHiddens.Add("dia24", StringUtil.RTrim( context.localUtil.Format( AV46dia24, "")));
			forbiddenHiddens.Add("dia25", StringUtil.RTrim( context.localUtil.Format( AV47dia25, "")));
			forbiddenHiddens.Add("dia26", StringUtil.RTrim( context.localUtil.Format( AV48dia26, "")));
			forbiddenHiddens.Add("dia27", StringUtil.RTrim( context.localUtil.Format( AV49dia27, "")));
			forbiddenHiddens.Add("dia28", StringUtil.RTrim( context.localUtil.Format( AV50dia28, "")));
			forbiddenHiddens.Add("dia29", StringUtil.RTrim( context.localUtil.Format( AV51dia29, "")));
			forbiddenHiddens.Add("dia30", StringUtil.RTrim( context.localUtil.Format( AV52dia30, "")));
			forbiddenHiddens.Add("dia31", StringUtil.RTrim( context.localUtil.Format( AV53dia31, "")));
			// The expected hash is read from the posted field named with the prefix, "hsh_23_" and
			// the row index, then compared against the rebuilt values under GXKey.
			hsh = cgiGet( sPrefix+"hsh_23_"+sGXChecksfl_idx);
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				// On a mismatch the values are logged as JSON, GxWebError is set, and a 403 status
				// with a short HTML body is written to the response.
				GXUtil.WriteLogError("quariren051:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// All four paging functions return the constant -1, and the paging arithmetic in RF6P2 and
		/// the row loop takes this value as it is.
		/// </summary>
		protected int subSubfile1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subSubfile1_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subSubfile1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subSubfile1_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Same body as initialize_formulas. It runs at start-up and again on Ajax requests through
		/// clear_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavPerdeslong_Enabled = 0;
			AssignProp(sPrefix, false, edtavPerdeslong_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPerdeslong_Enabled), 5, 0), true);
			edtavDscperiodicidade_Enabled = 0;
			AssignProp(sPrefix, false, edtavDscperiodicidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscperiodicidade_Enabled), 5, 0), true);
			cmbavTipfasciatual.Enabled = 0;
			edtavMesatual_Enabled = 0;
			edtavAnoatual_Enabled = 0;
			edtavReferenc_Enabled = 0;
			edtavDia01_Enabled = 0;
			edtavDia02_Enabled = 0;
			edtavDia03_Enabled = 0;
			edtavDia04_Enabled = 0;
			edtavDia05_Enabled = 0;
			edtavDia06_Enabled = 0;
			edtavDia07_Enabled = 0;
			edtavDia08_Enabled = 0;
			edtavDia09_Enabled = 0;
			edtavDia10_Enabled = 0;
			edtavDia11_Enabled = 0;
			edtavDia12_Enabled = 0;
			edtavDia13_Enabled = 0;
			edtavDia14_Enabled = 0;
			edtavDia15_Enabled = 0;
			edtavDia16_Enabled = 0;
			edtavDia17_Enabled = 0;
			edtavDia18_Enabled = 0;
			edtavDia19_Enabled = 0;
			edtavDia20_Enabled = 0;
			edtavDia21_Enabled = 0;
			edtavDia22_Enabled = 0;
			edtavDia23_Enabled = 0;
			edtavDia24_Enabled = 0;
			edtavDia25_Enabled = 0;
			edtavDia26_Enabled = 0;
			edtavDia27_Enabled = 0;
			edtavDia28_Enabled = 0;
			edtavDia29_Enabled = 0;
			edtavDia30_Enabled = 0;
			edtavDia31_Enabled = 0;
		}

		/// <summary>
		/// Order matters here. The formulas run first, then the start event runs between
		/// wbGlbDoneStart being set to 0 and to 1, and only after that are the saved values read.
		/// </summary>
		protected void STRUP6P0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E116P2 */
			E116P2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read saved values. */
			sXEvt = cgiGet( "_EventName");
			// Posted values are read only for a POST to a component that was not just created.
			// Every other request goes to dynload_actions instead.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// nRC_GXsfl_23 is the posted row count, and it bounds the row loop in
				// gxnrSubfile1_newrow.
				nRC_GXsfl_23 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_23"), ",", "."));
				wcpOAV56DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV56DocNro"), ",", "."));
				wcpOAV88UndCod = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV88UndCod"), ",", "."));
				wcpOAV57DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV57DoeNroSequencia"), ",", "."));
				AV75PerDesLong = cgiGet( edtavPerdeslong_Internalname);
				AssignAttri(sPrefix, false, "AV75PerDesLong", AV75PerDesLong);
				AV59DscPeriodicidade = cgiGet( edtavDscperiodicidade_Internalname);
				AssignAttri(sPrefix, false, "AV59DscPeriodicidade", AV59DscPeriodicidade);
				// The hidden collection field is deserialized into AV80SdtRowDadosColecao.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSDTROWDADOSCOLECAO"), AV80SdtRowDadosColecao);
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event and then stops if a subroutine asked to return.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E116P2 */
			E116P2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The start event. It loads the periodicity and description for AV56DocNro, reads one row
		/// from cursor H006P2, and sets captions according to the reader's language code.
		/// </summary>
		protected void E116P2( )
		{
			/* Start Routine */
			AV15DataNula = (DateTime)(DateTime.MinValue);
			AssignAttri(sPrefix, false, "AV15DataNula", context.localUtil.Format(AV15DataNula, "99/99/99"));
			// The signed token stored in the hidden field lets the value be checked when it comes
			// back.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDATANULA", GetSecureSignedToken( sPrefix, AV15DataNula, context));
			// The two procedures are chained: the code returned by the first is the input to the
			// second, which yields the text shown in DscPeriodicidade.
			new retornaperiodicidadedeumperiodico(context ).execute(  AV56DocNro, out  AV11CodPeriodicidade) ;
			new retornadescricaodeumaperiodicidade(context ).execute(  AV11CodPeriodicidade, out  AV59DscPeriodicidade) ;
			AssignAttri(sPrefix, false, "AV59DscPeriodicidade", AV59DscPeriodicidade);
			/* Using cursor H006P2 */
			pr_default.execute(0, new Object[] {AV56DocNro});
			// A status other than 101 is treated as a row found. When no row is found,
			// AV83TidIndModoPublicacao and AV75PerDesLong keep their earlier values.
			if ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = H006P2_A1TidCod[0];
				A5DocNro = H006P2_A5DocNro[0];
				A15DocIndRote = H006P2_A15DocIndRote[0];
				A945TidIndModo = H006P2_A945TidIndModo[0];
				A500DocDesL1Ti = H006P2_A500DocDesL1Ti[0];
				A945TidIndModo = H006P2_A945TidIndModo[0];
				AV83TidIndModoPublicacao = A945TidIndModo;
				AssignAttri(sPrefix, false, "AV83TidIndModoPublicacao", AV83TidIndModoPublicacao);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIDINDMODOPUBLICACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV83TidIndModoPublicacao, "@!")), context));
				// Only the first 50 characters of A500DocDesL1Ti are kept, counting positions from
				// 1.
				AV75PerDesLong = StringUtil.Substring( A500DocDesL1Ti, 1, 50);
				AssignAttri(sPrefix, false, "AV75PerDesLong", AV75PerDesLong);
			}
			// The cursor is closed whether or not a row was read.
			pr_default.close(0);
			new retornaidiomaleitor(context ).execute( out  AV89CodIdiomaLeitor) ;
			// Only the code "ENG" switches the two labels to English captions. For any other code
			// the captions are left unchanged.
			if ( StringUtil.StrCmp(AV89CodIdiomaLeitor, "ENG") == 0 )
			{
				lblTexttitle_Caption = "Collection";
				AssignProp(sPrefix, false, lblTexttitle_Internalname, "Caption", lblTexttitle_Caption, true);
				lblPeriodico_Caption = "Periodic: ";
				AssignProp(sPrefix, false, lblPeriodico_Internalname, "Caption", lblPeriodico_Caption, true);
			}
		}

	}

}
