/*
 * Loads, validates and writes rows of a table keyed by A258DocNro, A922UndCod and A281DoeNroSequ
 * for a web form, and echoes each value it reads to the Ajax response. Reads go through
 * getByPrimaryKey0845, which copies the stored row and then calls Load0845 in "DSP" mode to fetch
 * it again together with the names of its unit, location, acquisition type and supplier.
 * Insert0845 and Update0845 share one pipeline: validation hooks, foreign-key checks in
 * CheckExtendedTable0845, CheckOptimisticConcurrency0845, the before-write hook, the write cursor,
 * then ProcessLevel0845 and EndLevel0845. All of these steps share the A-prefixed attributes, the
 * Z-prefixed copies and the AnyError flag, and most later steps are skipped once AnyError is
 * nonzero. The gxLoad_ methods answer single lookups with a JavaScript array literal.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class tabt063 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the displayed record from cursor 38, which takes the full three-part key and
		/// returns the row's own columns together with the unit names, the location name, and the
		/// acquisition-type and supplier descriptions. A status other than 101 means a row came
		/// back. Each value is then stored and pushed to the Ajax response, with dates formatted as
		/// "99/99/9999" and numbers as fixed-width text with the leading padding trimmed. When no
		/// row matches, the attributes keep their previous values and RcdFound45 is not changed
		/// here.
		/// </summary>
		protected void Load0845( )
		{
			/* Using cursor T000840 */
			pr_default.execute(38, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound45 = 1;
				A925UndNomComp = T000840_A925UndNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
				A926UndNomSigl = T000840_A926UndNomSigl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
				A271DoeDatAqui = T000840_A271DoeDatAqui[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
				A900TpaDes = T000840_A900TpaDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
				A512LocNom = T000840_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
				A272DoeDatBaix = T000840_A272DoeDatBaix[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
				A277DoeDesMoti = T000840_A277DoeDesMoti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
				A96DoeValor = T000840_A96DoeValor[0];
				// The value is formatted with 12 positions and 2 decimals, so 1234.5 is sent as
				// "1234.50".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
				A276DoeDesMoed = T000840_A276DoeDesMoed[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
				A278DoeDesObse = T000840_A278DoeDesObse[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
				A444ForNomComp = T000840_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
				A273DoeDatLimi = T000840_A273DoeDatLimi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
				A275DoeDatVali = T000840_A275DoeDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
				A270DoeCodProp = T000840_A270DoeCodProp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
				A269DoeCodCent = T000840_A269DoeCodCent[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
				A283DoeQtdReno = T000840_A283DoeQtdReno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
				A279DoeIndNovo = T000840_A279DoeIndNovo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
				A267DoeCampo1L = T000840_A267DoeCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
				A509LocCod = T000840_A509LocCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				A899TpaCod = T000840_A899TpaCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
				A433ForCod = T000840_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				// The nullable flag n433ForCod is copied alongside A433ForCod; the supplier
				// lookups and both write cursors pass it just before the code.
				n433ForCod = T000840_n433ForCod[0];
				ZM0845( -3) ;
			}
			pr_default.close(38);
			// This call runs whether or not a row was found.
			OnLoadActions0845( ) ;
		}

		protected void OnLoadActions0845( )
		{
		}

		/// <summary>
		/// Validates the four foreign keys held in the current attributes and fills in their
		/// descriptions. Each lookup that finds nothing adds a ForeignKeyNotFound message, sets
		/// AnyError and moves focus to the field. AnyError is never reset here, so after the first
		/// failure the later lookups still run and still report, but none of their descriptions are
		/// copied. Gx_BScreen is set to 1 before standaloneModal0845 runs.
		/// </summary>
		protected void CheckExtendedTable0845( )
		{
			Gx_BScreen = 1;
			standaloneModal0845( ) ;
			/* Using cursor T00088 */
			pr_default.execute(6, new Object[] {A922UndCod});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A925UndNomComp = T00088_A925UndNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
				A926UndNomSigl = T00088_A926UndNomSigl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
			}
			pr_default.close(6);
			/* Using cursor T00089 */
			pr_default.execute(7, new Object[] {A922UndCod, A509LocCod});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A512LocNom = T00089_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			}
			pr_default.close(7);
			/* Using cursor T000810 */
			pr_default.execute(8, new Object[] {A899TpaCod});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
				AnyError = 1;
				GX_FocusControl = edtTpaCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A900TpaDes = T000810_A900TpaDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
			}
			pr_default.close(8);
			/* Using cursor T000811 */
			pr_default.execute(9, new Object[] {n433ForCod, A433ForCod});
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ! ( (0==A433ForCod) ) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
					AnyError = 1;
					GX_FocusControl = edtForCod_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( (AnyError == 0) )
			{
				A444ForNomComp = T000811_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Closes the four cursors opened by CheckExtendedTable0845. Insert0845 and Update0845 call
		/// it last on every path, including after a validation failure.
		/// </summary>
		protected void CloseExtendedTableCursors0845( )
		{
			pr_default.close(6);
			pr_default.close(7);
			pr_default.close(8);
			pr_default.close(9);
		}

		protected void enableDisable0845( )
		{
		}

		/// <summary>
		/// Answers a single unit lookup for the page, using the same check as
		/// CheckExtendedTable0845 but on its own cursor 39. The response is a JavaScript array
		/// literal holding the right-trimmed, JS-encoded full name and acronym. For example, a unit
		/// named "North" with acronym "N" gives new Array( new Array("North","N")), and a missing
		/// unit gets a trailing 101 after the inner array.
		/// </summary>
		protected void gxLoad_4( short A922UndCod )
		{
			/* Using cursor T000841 */
			pr_default.execute(39, new Object[] {A922UndCod});
			if ( (pr_default.getStatus(39) == 101) )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A925UndNomComp = T000841_A925UndNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
				A926UndNomSigl = T000841_A926UndNomSigl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A925UndNomComp))+"\"");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A926UndNomSigl))+"\"");
			context.GX_webresponse.AddString(")");
			// The status is checked again so that the client can tell a missing row from a found
			// row whose names are empty.
			if ( (pr_default.getStatus(39) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(39);
		}

		/// <summary>
		/// Follows the same pattern as gxLoad_4 for the location, keyed by unit and location code,
		/// and returns only the location name.
		/// </summary>
		protected void gxLoad_5( short A922UndCod ,
		                         short A509LocCod )
		{
			/* Using cursor T000842 */
			pr_default.execute(40, new Object[] {A922UndCod, A509LocCod});
			if ( (pr_default.getStatus(40) == 101) )
			{
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A512LocNom = T000842_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A512LocNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(40) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(40);
		}

		/// <summary>
		/// Follows the same pattern for the acquisition type and returns its description.
		/// </summary>
		protected void gxLoad_6( String A899TpaCod )
		{
			/* Using cursor T000843 */
			pr_default.execute(41, new Object[] {A899TpaCod});
			if ( (pr_default.getStatus(41) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
				AnyError = 1;
				GX_FocusControl = edtTpaCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A900TpaDes = T000843_A900TpaDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A900TpaDes))+"\"");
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
		/// Follows the same pattern for the supplier. A missing supplier with code 0 produces no
		/// message, but the trailing 101 is still written. The nullable flag comes from the
		/// n433ForCod field, not from a parameter.
		/// </summary>
		protected void gxLoad_7( int A433ForCod )
		{
			/* Using cursor T000844 */
			pr_default.execute(42, new Object[] {n433ForCod, A433ForCod});
			if ( (pr_default.getStatus(42) == 101) )
			{
				if ( ! ( (0==A433ForCod) ) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
					AnyError = 1;
					GX_FocusControl = edtForCod_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( (AnyError == 0) )
			{
				A444ForNomComp = T000844_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A444ForNomComp))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(42) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(42);
		}

		/// <summary>
		/// Sets RcdFound45 to 1 or 0 depending only on whether a row with the three-part key
		/// exists; no attribute is changed.
		/// </summary>
		protected void GetKey0845( )
		{
			/* Using cursor T000845 */
			pr_default.execute(43, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound45 = 1;
			}
			else
			{
				RcdFound45 = 0;
			}
			pr_default.close(43);
		}

		/// <summary>
		/// Reads the row for the current key into the attributes. On a hit it copies every column,
		/// including the key columns, and records the key in the Z-prefixed fields. It then
		/// switches Gx_mode to "DSP" while standaloneModal0845 and Load0845 run, and afterwards
		/// restores the mode saved in sMode45. On a miss the non-key fields are cleared and
		/// standaloneModal0845 still runs under "DSP".
		/// </summary>
		protected void getByPrimaryKey0845( )
		{
			/* Using cursor T00087 */
			pr_default.execute(5, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0845( 3) ;
				RcdFound45 = 1;
				InitializeNonKey0845( ) ;
				A281DoeNroSequ = T00087_A281DoeNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				A271DoeDatAqui = T00087_A271DoeDatAqui[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
				A272DoeDatBaix = T00087_A272DoeDatBaix[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
				A277DoeDesMoti = T00087_A277DoeDesMoti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
				A96DoeValor = T00087_A96DoeValor[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
				A276DoeDesMoed = T00087_A276DoeDesMoed[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
				A278DoeDesObse = T00087_A278DoeDesObse[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
				A273DoeDatLimi = T00087_A273DoeDatLimi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
				A275DoeDatVali = T00087_A275DoeDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
				A270DoeCodProp = T00087_A270DoeCodProp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
				A269DoeCodCent = T00087_A269DoeCodCent[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
				A283DoeQtdReno = T00087_A283DoeQtdReno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
				A279DoeIndNovo = T00087_A279DoeIndNovo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
				A267DoeCampo1L = T00087_A267DoeCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
				A922UndCod = T00087_A922UndCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A509LocCod = T00087_A509LocCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				A899TpaCod = T00087_A899TpaCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
				A433ForCod = T00087_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T00087_n433ForCod[0];
				Z258DocNro = A258DocNro;
				Z922UndCod = A922UndCod;
				Z281DoeNroSequ = A281DoeNroSequ;
				sMode45 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0845( ) ;
				Load0845( ) ;
				Gx_mode = sMode45;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound45 = 0;
				InitializeNonKey0845( ) ;
				sMode45 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0845( ) ;
				Gx_mode = sMode45;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Before a write in any mode other than "INS", rereads the stored row with cursor 4 and
		/// compares it with the Z-prefixed values. Status 103 is reported as a locked record.
		/// Otherwise, a missing row (101) or any column that differs sets Gx_longc. The comparisons
		/// are split over four conditions, and each one starts with Gx_longc, so once it is true
		/// the remaining comparisons are skipped.
		/// </summary>
		protected void CheckOptimisticConcurrency0845( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T00086 */
				pr_default.execute(4, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"T0049"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Because status 101 is tested first, the buffer comparisons are skipped when
					// no row came back. For example, if Z96DoeValor holds 100.00 and the stored
					// row now holds 120.00, the values differ and the record is reported as
					// changed.
					if ( (pr_default.getStatus(4) == 101) || ( Z271DoeDatAqui != T00086_A271DoeDatAqui[0] ) || ( Z272DoeDatBaix != T00086_A272DoeDatBaix[0] ) || ( StringUtil.StrCmp(Z277DoeDesMoti, T00086_A277DoeDesMoti[0]) != 0 ) || ( Z96DoeValor != T00086_A96DoeValor[0] ) || ( StringUtil.StrCmp(Z276DoeDesMoed, T00086_A276DoeDesMoed[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z278DoeDesObse, T00086_A278DoeDesObse[0]) != 0 ) || ( Z273DoeDatLimi != T00086_A273DoeDatLimi[0] ) || ( Z275DoeDatVali != T00086_A275DoeDatVali[0] ) || ( StringUtil.StrCmp(Z270DoeCodProp, T00086_A270DoeCodProp[0]) != 0 ) || ( StringUtil.StrCmp(Z269DoeCodCent, T00086_A269DoeCodCent[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z283DoeQtdReno != T00086_A283DoeQtdReno[0] ) || ( StringUtil.StrCmp(Z279DoeIndNovo, T00086_A279DoeIndNovo[0]) != 0 ) || ( StringUtil.StrCmp(Z267DoeCampo1L, T00086_A267DoeCampo1L[0]) != 0 ) || ( Z509LocCod != T00086_A509LocCod[0] ) || ( StringUtil.StrCmp(Z899TpaCod, T00086_A899TpaCod[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The only way through without an error is Gx_longc still false and an equal
					// supplier code; anything else adds RecordWasChanged and returns.
					if ( ! Gx_longc && ( Z433ForCod == T00086_A433ForCod[0] ) )
					{
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"T0049"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Inserts the record. The steps run in this order, each gated on AnyError:
		/// BeforeValidate0845, CheckExtendedTable0845, ZM0845(0), CheckOptimisticConcurrency0845,
		/// AfterConfirm0845, BeforeInsert0845, the insert cursor and ProcessLevel0845. If the
		/// concurrency check fails, Load0845 reloads the displayed record instead of writing.
		/// </summary>
		protected void Insert0845( )
		{
			BeforeValidate0845( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0845( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0845( 0) ;
				CheckOptimisticConcurrency0845( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0845( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0845( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000846 */
							pr_default.execute(44, new Object[] {A258DocNro, A281DoeNroSequ, A271DoeDatAqui, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A922UndCod, A509LocCod, A899TpaCod, n433ForCod, A433ForCod});
							pr_default.close(44);
							// A status of 1 from the insert is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(44) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0845( ) ;
									if ( AnyError == 0 )
									{
									}
								}
							}
						}
						else
						{
							// This branch is reached when BeforeInsert0845 set AnyError, and a
							// generic unexpected-error message is added on top.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0845( ) ;
				}
				// EndLevel0845 runs whenever validation passed, whether or not the write
				// succeeded.
				EndLevel0845( ) ;
			}
			CloseExtendedTableCursors0845( ) ;
		}

		/// <summary>
		/// Updates the record with the same gated pipeline as Insert0845, calling BeforeUpdate0845
		/// before the write. On success, ProcessLevel0845 runs and getByPrimaryKey0845 rereads the
		/// row so that the form shows what was stored.
		/// </summary>
		protected void Update0845( )
		{
			BeforeValidate0845( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0845( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0845( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0845( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0845( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000847 */
							pr_default.execute(45, new Object[] {A271DoeDatAqui, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A509LocCod, A899TpaCod, n433ForCod, A433ForCod, A258DocNro, A922UndCod, A281DoeNroSequ});
							pr_default.close(45);
							// Status 103 from the update is reported as a locked record.
							if ( (pr_default.getStatus(45) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"T0049"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0845( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0845( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey0845( ) ;
									}
								}
							}
							else
							{
								// This branch is reached when the update or DeferredUpdate0845
								// left AnyError set, so a lock adds this message after the lock
								// message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0845( ) ;
			}
			CloseExtendedTableCursors0845( ) ;
		}

		protected void DeferredUpdate0845( )
		{
		}
	}
}
