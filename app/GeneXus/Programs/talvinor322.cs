/*
 * Serves a page with two nested free-style grids: field rows in Gridcampos and, under each field
 * row, subfield rows in Gridsubcampos. STRUPAY0 runs the Start event and then, on POST, reads the
 * posted filter values. RFAY2 refreshes the outer grid. Its E11AY2 step loads the field list once
 * and keeps it as JSON in AV20ScrValRolMARCemJSON, and E14AY2 turns that JSON back into rows and
 * filters them. The newrow handlers resend rows for Ajax requests, and the CheckSecurityRow
 * methods reject a row with 403 when the keyed hash over its old active indicator does not match.
 */
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class talvinor322 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resends outer-grid rows for an Ajax newrow request, from the current index up to the row
		/// count nRC_GXsfl_55. It ends by writing the container as JSON.
		/// </summary>
		protected void gxnrGridcampos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_552( ) ;
			while ( ( nGXsfl_55_idx <= nRC_GXsfl_55 ) )
			{
				sendrow_552( ) ;
				sendsecurityrow_552( ) ;
				// When the grid is not on its last page (Islastpage 0), the index advances. On the
				// last page it advances only while the next index fits within Recordsperpage;
				// otherwise it wraps back to 1.
				if ( ( subGridcampos_Islastpage == 1 ) && ( ( nGXsfl_55_idx + 1) <= subGridcampos_fnc_Recordsperpage( ) ) || ( subGridcampos_Islastpage == 0 ) )
				{
					nGXsfl_55_idx = (int)(nGXsfl_55_idx+1);
				}
				else
				{
					nGXsfl_55_idx = 1;
				}
				// Row suffixes are the index padded to four digits, so index 3 becomes "0003".
				// SubsflControlProps_552 then uses the new suffix.
				sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
				SubsflControlProps_552( ) ;
			}
			context.httpAjaxContext.ajax_rspEndCmp();
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridcamposContainer)) ;
		}
		/// <summary>
		/// Same loop as the outer grid, but for Gridsubcampos rows.
		/// </summary>
		protected void gxnrGridsubcampos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_783( ) ;
			while ( ( nGXsfl_78_idx <= nRC_GXsfl_78 ) )
			{
				sendrow_783( ) ;
				sendsecurityrow_783( ) ;
				if ( ( subGridsubcampos_Islastpage == 1 ) && ( ( nGXsfl_78_idx + 1) <= subGridsubcampos_fnc_Recordsperpage( ) ) || ( subGridsubcampos_Islastpage == 0 ) )
				{
					nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
				}
				else
				{
					nGXsfl_78_idx = 1;
				}
				// A subfield row's suffix is its own four-digit index followed by the parent field
				// row's suffix. Subrow 2 under field row 3 gives "0002" + "0003" = "00020003",
				// which keeps controls distinct across parent rows.
				sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0")+sGXsfl_55_idx;
				SubsflControlProps_783( ) ;
			}
			context.httpAjaxContext.ajax_rspEndCmp();
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridsubcamposContainer)) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only on Ajax requests, re-applies the dynamic actions and the read-only settings of
		/// before_start_formulas.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Coerces each combo's variable to a value the combo accepts and pushes it to the client.
		/// A combo with no items leaves its variable untouched.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavScrindcamposativos.ItemCount > 0 )
			{
				AV26ScrIndCamposAtivos = cmbavScrindcamposativos.getValidValue(AV26ScrIndCamposAtivos);
				AssignAttri("", false, "AV26ScrIndCamposAtivos", AV26ScrIndCamposAtivos);
			}
			if ( cmbavScrindsubcamposativos.ItemCount > 0 )
			{
				AV27ScrIndSubcamposAtivos = cmbavScrindsubcamposativos.getValidValue(AV27ScrIndSubcamposAtivos);
				AssignAttri("", false, "AV27ScrIndSubcamposAtivos", AV27ScrIndSubcamposAtivos);
			}
		}

		/// <summary>
		/// Rebuilds the outer grid through RFAY2. Footer hashes are sent only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFAY2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Disables the parameter field and every grid column except the current-indicator combos.
		/// Only the parameter field's Enabled state is sent to the client through AssignProp; the
		/// grid columns only get their fields set here.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavParmtipdicionario_Enabled = 0;
			AssignProp("", false, edtavParmtipdicionario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmtipdicionario_Enabled), 5, 0), true);
			edtavGrd1nrocampo_Enabled = 0;
			edtavGrd1nroetiqueta_Enabled = 0;
			edtavGrd1dsccampo_Enabled = 0;
			cmbavGrd1indativoantigo.Enabled = 0;
			edtavGrd2nrosubcampo_Enabled = 0;
			edtavGrd2codsubcampo_Enabled = 0;
			edtavGrd2dscsubcampo_Enabled = 0;
			cmbavGrd2indativoantigo.Enabled = 0;
		}

		/// <summary>
		/// Outer-grid refresh. Rows are cleared on Ajax calls so refreshed rows replace the old
		/// ones instead of being appended. E11AY2 runs before the rows are built so the cached JSON
		/// is in place for E14AY2.
		/// </summary>
		protected void RFAY2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GridcamposContainer.ClearRows();
			}
			wbStart = 55;
			E11AY2 ();
			nGXsfl_55_idx = 1;
			sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
			SubsflControlProps_552( ) ;
			bGXsfl_55_Refreshing = true;
			GridcamposContainer.AddObjectProperty("GridName", "Gridcampos");
			GridcamposContainer.AddObjectProperty("CmpContext", "");
			GridcamposContainer.AddObjectProperty("InMasterPage", "false");
			GridcamposContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
			GridcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridcamposContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GridcamposContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GridcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Backcolorstyle), 1, 0, ".", "")));
			GridcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Borderwidth), 4, 0, ".", "")));
			GridcamposContainer.PageSize = subGridcampos_fnc_Recordsperpage( );
			if ( subGridsubcampos_Islastpage != 0 )
			{
				// Both subGridsubcampos functions return -1, so this stores -1 - (-1) = 0 as the
				// first record on the page.
				GRIDSUBCAMPOS_nFirstRecordOnPage = (long)(subGridsubcampos_fnc_Recordcount( )-subGridsubcampos_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field(context, "GRIDSUBCAMPOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)GRIDSUBCAMPOS_nFirstRecordOnPage, 15, 0, ".", "")));
				GridsubcamposContainer.AddObjectProperty("GRIDSUBCAMPOS_nFirstRecordOnPage", GRIDSUBCAMPOS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Rows are loaded and written only when the response is not redirecting and no user
			// return has been requested.
			if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_552( ) ;
				E14AY2 ();
				wbEnd = 55;
				WBAY0( ) ;
			}
			bGXsfl_55_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesAY2( )
		{
		}

		/// <summary>
		/// Validates one outer-grid row on post. The key comes from the session cookie decrypted
		/// with the server key. The posted hash for the row must match a hash of the salt plus the
		/// row's old indicator value.
		/// </summary>
		protected void CheckSecurityRowAY55( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt joins the grid number, the row suffix and the program name, so a hash taken
			// from one row or grid cannot be replayed on another. For the row suffix "0003" the
			// salt is "hsh_55_0003TalviNor322".
			forbiddenHiddens.Add("hshsalt", "hsh"+"_55_"+sGXChecksfl_idx+"TalviNor322");
			forbiddenHiddens.Add("Grd1IndAtivoAntigo", StringUtil.RTrim( context.localUtil.Format( AV13Grd1IndAtivoAntigo, "@!")));
			hsh = cgiGet( "hsh"+"_55_"+sGXChecksfl_idx);
			// On mismatch the method logs the values, sets GxWebError to 1 and writes a 403 page.
			// It then returns normally, so the failure is only visible through GxWebError and the
			// response.
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("talvinor322:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = (403).ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + ((403).ToString()));
			}
		}

		/// <summary>
		/// Refreshes the subfield grid for the current outer row. Its suffixes and its first-record
		/// hidden field are tied to sGXsfl_55_idx.
		/// </summary>
		protected void RFAY3( )
		{
			if ( isAjaxCallMode( ) )
			{
				GridsubcamposContainer.ClearRows();
			}
			wbStart = 78;
			nGXsfl_78_idx = 1;
			sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0")+sGXsfl_55_idx;
			SubsflControlProps_783( ) ;
			bGXsfl_78_Refreshing = true;
			GridsubcamposContainer.AddObjectProperty("GridName", "Gridsubcampos");
			GridsubcamposContainer.AddObjectProperty("CmpContext", "");
			GridsubcamposContainer.AddObjectProperty("InMasterPage", "false");
			GridsubcamposContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
			GridsubcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridsubcamposContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GridsubcamposContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GridsubcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridsubcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridsubcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Backcolorstyle), 1, 0, ".", "")));
			GridsubcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Borderwidth), 4, 0, ".", "")));
			GridsubcamposContainer.PageSize = subGridsubcampos_fnc_Recordsperpage( );
			// The hidden field name carries the parent row suffix, so each field row keeps its own
			// paging value; for parent row "0003" the name ends in "_0003".
			GXCCtl = "GRIDSUBCAMPOS_nFirstRecordOnPage_" + sGXsfl_55_idx;
			if ( subGridsubcampos_Islastpage != 0 )
			{
				GRIDSUBCAMPOS_nFirstRecordOnPage = (long)(subGridsubcampos_fnc_Recordcount( )-subGridsubcampos_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field(context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)GRIDSUBCAMPOS_nFirstRecordOnPage, 15, 0, ".", "")));
				GridsubcamposContainer.AddObjectProperty("GRIDSUBCAMPOS_nFirstRecordOnPage", GRIDSUBCAMPOS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_783( ) ;
				E16AY3 ();
				wbEnd = 78;
				WBAY0( ) ;
			}
			bGXsfl_78_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesAY3( )
		{
		}

		/// <summary>
		/// Same check as CheckSecurityRowAY78's outer-grid counterpart, applied to a subfield row.
		/// Its salt uses "_78_" and it hashes Grd2IndAtivoAntigo.
		/// </summary>
		protected void CheckSecurityRowAY78( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_78_"+sGXChecksfl_idx+"TalviNor322");
			forbiddenHiddens.Add("Grd2IndAtivoAntigo", StringUtil.RTrim( context.localUtil.Format( AV18Grd2IndAtivoAntigo, "@!")));
			hsh = cgiGet( "hsh"+"_78_"+sGXChecksfl_idx);
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("talvinor322:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = (403).ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + ((403).ToString()));
			}
		}

		/// <summary>
		/// All eight paging functions below return -1 for both grids. The containers' PageSize is
		/// therefore set to -1.
		/// </summary>
		protected int subGridcampos_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridcampos_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridcampos_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridcampos_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGridsubcampos_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridsubcampos_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridsubcampos_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridsubcampos_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Identical to initialize_formulas. It runs before the Start event and on Ajax requests
		/// through clear_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavParmtipdicionario_Enabled = 0;
			AssignProp("", false, edtavParmtipdicionario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmtipdicionario_Enabled), 5, 0), true);
			edtavGrd1nrocampo_Enabled = 0;
			edtavGrd1nroetiqueta_Enabled = 0;
			edtavGrd1dsccampo_Enabled = 0;
			cmbavGrd1indativoantigo.Enabled = 0;
			edtavGrd2nrosubcampo_Enabled = 0;
			edtavGrd2codsubcampo_Enabled = 0;
			edtavGrd2dscsubcampo_Enabled = 0;
			cmbavGrd2indativoantigo.Enabled = 0;
		}

		/// <summary>
		/// Runs the Start event with wbGlbDoneStart at 0, marks it done, and only then reads posted
		/// values. On a POST, the user's filter inputs therefore overwrite the "001" and "999"
		/// defaults that E13AY2 just set.
		/// </summary>
		protected void STRUPAY0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E13AY2 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_55 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
				AV21ScrValCampoInicial = cgiGet( edtavScrvalcampoinicial_Internalname);
				AssignAttri("", false, "AV21ScrValCampoInicial", AV21ScrValCampoInicial);
				AV22ScrValCampoFinal = cgiGet( edtavScrvalcampofinal_Internalname);
				AssignAttri("", false, "AV22ScrValCampoFinal", AV22ScrValCampoFinal);
				cmbavScrindcamposativos.Name = cmbavScrindcamposativos_Internalname;
				cmbavScrindcamposativos.CurrentValue = cgiGet( cmbavScrindcamposativos_Internalname);
				AV26ScrIndCamposAtivos = cgiGet( cmbavScrindcamposativos_Internalname);
				AssignAttri("", false, "AV26ScrIndCamposAtivos", AV26ScrIndCamposAtivos);
				cmbavScrindsubcamposativos.Name = cmbavScrindsubcamposativos_Internalname;
				cmbavScrindsubcamposativos.CurrentValue = cgiGet( cmbavScrindsubcamposativos_Internalname);
				AV27ScrIndSubcamposAtivos = cgiGet( cmbavScrindsubcamposativos_Internalname);
				AssignAttri("", false, "AV27ScrIndSubcamposAtivos", AV27ScrIndSubcamposAtivos);
				// Reading the hidden JSON back is what lets E11AY2 skip reloading the field list
				// on later posts.
				AV20ScrValRolMARCemJSON = cgiGet( edtavScrvalrolmarcemjson_Internalname);
				AssignAttri("", false, "AV20ScrValRolMARCemJSON", AV20ScrValRolMARCemJSON);
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// A non-POST request, such as the first GET, applies the dynamic actions instead
				// of reading form values.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E13AY2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Calls validaacessoaodireito with "DIR0018", which yields AV25UsuCod. It then hides the
		/// JSON field and sets the default tag range to "001" through "999".
		/// </summary>
		protected void E13AY2( )
		{
			/* Start Routine */
			new GeneXus.Programs.validaacessoaodireito(context ).execute(  "DIR0018", out  AV25UsuCod) ;
			edtavScrvalrolmarcemjson_Visible = 0;
			AssignProp("", false, edtavScrvalrolmarcemjson_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavScrvalrolmarcemjson_Visible), 5, 0), true);
			AV21ScrValCampoInicial = "001";
			AssignAttri("", false, "AV21ScrValCampoInicial", AV21ScrValCampoInicial);
			AV22ScrValCampoFinal = "999";
			AssignAttri("", false, "AV22ScrValCampoFinal", AV22ScrValCampoFinal);
		}

		/// <summary>
		/// Runs at most once per instance because of gx_refresh_fired. With empty cached JSON it
		/// fetches the list for AV5ParmTipDicionario and stores it as JSON; otherwise it rebuilds
		/// the list from that JSON.
		/// </summary>
		protected void E11AY2( )
		{
			/* Gridcampos_Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV20ScrValRolMARCemJSON), "") == 0 )
			{
				new GeneXus.Programs.retornasdtcamposmarc(context ).execute(  AV5ParmTipDicionario, out  AV6SdtRolDicionarioMarc) ;
				AV20ScrValRolMARCemJSON = AV6SdtRolDicionarioMarc.ToJSonString(false);
				AssignAttri("", false, "AV20ScrValRolMARCemJSON", AV20ScrValRolMARCemJSON);
			}
			else
			{
				AV6SdtRolDicionarioMarc.FromJSonString(AV20ScrValRolMARCemJSON, null);
			}
		}

		/// <summary>
		/// Builds outer-grid rows from the cached JSON. It walks the list 1-based, up to Count
		/// items, so an empty list writes no rows.
		/// </summary>
		private void E14AY2( )
		{
			/* Load Routine */
			AV6SdtRolDicionarioMarc.FromJSonString(AV20ScrValRolMARCemJSON, null);
			AV30GXV1 = 1;
			while ( AV30GXV1 <= AV6SdtRolDicionarioMarc.Count )
			{
				AV11SdtItemDicionarioMarc = ((SdtSdtDicionarioMarc)AV6SdtRolDicionarioMarc.Item(AV30GXV1));
				AV7Grd1NroCampo = AV11SdtItemDicionarioMarc.gxTpr_Dicnrosequencia;
				AV8Grd1NroEtiqueta = AV11SdtItemDicionarioMarc.gxTpr_Dicnroetiqueta;
				AV9Grd1DscCampo = AV11SdtItemDicionarioMarc.gxTpr_Dicnomcampo;
				AV12Grd1IndAtivo = AV11SdtItemDicionarioMarc.gxTpr_Dicindativo;
				// Keeps the loaded indicator as the old value. That is the value
				// CheckSecurityRowAY55 hashes for the row.
				AV13Grd1IndAtivoAntigo = AV11SdtItemDicionarioMarc.gxTpr_Dicindativo;
				edtavGrd1nrocampo_Visible = 0;
				cmbavGrd1indativoantigo.Visible = 0;
				// A row is sent only if its tag lies within the range and the active filter is "T"
				// or equals the row's indicator. The range check is inclusive and uses string
				// comparison, so with "001" and "999", tag "245" passes while "000" does not.
				if ( ( StringUtil.StrCmp(AV21ScrValCampoInicial, AV8Grd1NroEtiqueta) <= 0 ) && ( StringUtil.StrCmp(AV22ScrValCampoFinal, AV8Grd1NroEtiqueta) >= 0 ) && ( ( StringUtil.StrCmp(AV26ScrIndCamposAtivos, "T") == 0 ) || ( StringUtil.StrCmp(AV26ScrIndCamposAtivos, AV12Grd1IndAtivo) == 0 ) ) )
				{
					// A wbStart of -1 is left as it is; any other value is reset to this grid's
					// 55.
					if ( wbStart != -1 )
					{
						wbStart = 55;
					}
					sendrow_552( ) ;
					sendsecurityrow_552( ) ;
				}
				AV30GXV1 = (int)(AV30GXV1+1);
			}
		}

		/// <summary>
		/// Runs the Enter event, E15AY2, which has an empty body, and returns early if returnInSub
		/// is set.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E15AY2 ();
			if (returnInSub) return;
		}

		protected void E15AY2( )
		{
			/* Enter Routine */
		}
	}

}
