/*
 * Handles the row level of a web transaction whose rows are keyed by DocNro, UndCod and
 * DoeNroSequ. The methods set which controls are enabled, read a row through the pr_default
 * cursors, check the referenced unit, location, acquisition type and supplier, and answer
 * single-lookup ajax calls. Every value the methods read or write is sent to the browser through
 * httpAjaxContext. Shared instance state ties them together: Gx_mode and sMode45 pick the
 * branches, the A fields hold current values, and the Z fields hold their baseline copy. AnyError
 * and RcdFound45 carry results between calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// tabt059
	/// </summary>
	public partial class tabt059 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Locks the header-level inputs (DocNro, DocCodAssu, DocQtdVolu, TidCod, TidDes, the
		/// TidIndNroT radio, PerNro and PerDesLong). It sets each Enabled flag to 0 and sends the
		/// same value to the client, formatted with Str(…,5,0) and LTrim, so the client receives
		/// "0".
		/// </summary>
		protected void DisableAttributes095( )
		{
			edtDocNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
			edtDocCodAssu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocCodAssu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocCodAssu_Enabled), 5, 0)));
			edtDocQtdVolu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocQtdVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocQtdVolu_Enabled), 5, 0)));
			edtTidCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
			edtTidDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidDes_Enabled), 5, 0)));
			radTidIndNroT.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, radTidIndNroT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(radTidIndNroT.Enabled), 5, 0)));
			edtPerNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
			edtPerDesLong_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesLong_Enabled), 5, 0)));
		}

		/// <summary>
		/// Fills the Z baseline fields from one of two sources, chosen by GX_JID. With 5 or 0, the
		/// source is the stored row or the current values, depending on the mode. With -5, all
		/// current A values are snapshotted, including the key fields and the looked-up names.
		/// </summary>
		protected void ZM0945( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				// In any mode other than "INS", the baseline comes from element 0 of the T00093
				// result buffers, so those buffers must already hold the fetched row. In insert
				// mode there is no stored row, so the current A values become the baseline.
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
				{
					Z271DoeDatAqui = T00093_A271DoeDatAqui[0];
					Z272DoeDatBaix = T00093_A272DoeDatBaix[0];
					Z277DoeDesMoti = T00093_A277DoeDesMoti[0];
					Z96DoeValor = T00093_A96DoeValor[0];
					Z276DoeDesMoed = T00093_A276DoeDesMoed[0];
					Z278DoeDesObse = T00093_A278DoeDesObse[0];
					Z273DoeDatLimi = T00093_A273DoeDatLimi[0];
					Z275DoeDatVali = T00093_A275DoeDatVali[0];
					Z270DoeCodProp = T00093_A270DoeCodProp[0];
					Z269DoeCodCent = T00093_A269DoeCodCent[0];
					Z283DoeQtdReno = T00093_A283DoeQtdReno[0];
					Z279DoeIndNovo = T00093_A279DoeIndNovo[0];
					Z267DoeCampo1L = T00093_A267DoeCampo1L[0];
					Z268DoeCodAssi = T00093_A268DoeCodAssi[0];
					Z280DoeNroAssi = T00093_A280DoeNroAssi[0];
					Z509LocCod = T00093_A509LocCod[0];
					Z899TpaCod = T00093_A899TpaCod[0];
					Z433ForCod = T00093_A433ForCod[0];
				}
				else
				{
					Z271DoeDatAqui = A271DoeDatAqui;
					Z272DoeDatBaix = A272DoeDatBaix;
					Z277DoeDesMoti = A277DoeDesMoti;
					Z96DoeValor = A96DoeValor;
					Z276DoeDesMoed = A276DoeDesMoed;
					Z278DoeDesObse = A278DoeDesObse;
					Z273DoeDatLimi = A273DoeDatLimi;
					Z275DoeDatVali = A275DoeDatVali;
					Z270DoeCodProp = A270DoeCodProp;
					Z269DoeCodCent = A269DoeCodCent;
					Z283DoeQtdReno = A283DoeQtdReno;
					Z279DoeIndNovo = A279DoeIndNovo;
					Z267DoeCampo1L = A267DoeCampo1L;
					Z268DoeCodAssi = A268DoeCodAssi;
					Z280DoeNroAssi = A280DoeNroAssi;
					Z509LocCod = A509LocCod;
					Z899TpaCod = A899TpaCod;
					Z433ForCod = A433ForCod;
				}
			}
			// This branch runs at the end of Load0945, once every A field has been assigned from
			// cursor 40. It therefore also copies DocNro, DoeNroSequ, UndCod and the description
			// fields, which the 5/0 branch leaves alone.
			if ( GX_JID == -5 )
			{
				Z258DocNro = A258DocNro;
				Z281DoeNroSequ = A281DoeNroSequ;
				Z271DoeDatAqui = A271DoeDatAqui;
				Z272DoeDatBaix = A272DoeDatBaix;
				Z277DoeDesMoti = A277DoeDesMoti;
				Z96DoeValor = A96DoeValor;
				Z276DoeDesMoed = A276DoeDesMoed;
				Z278DoeDesObse = A278DoeDesObse;
				Z273DoeDatLimi = A273DoeDatLimi;
				Z275DoeDatVali = A275DoeDatVali;
				Z270DoeCodProp = A270DoeCodProp;
				Z269DoeCodCent = A269DoeCodCent;
				Z283DoeQtdReno = A283DoeQtdReno;
				Z279DoeIndNovo = A279DoeIndNovo;
				Z267DoeCampo1L = A267DoeCampo1L;
				Z268DoeCodAssi = A268DoeCodAssi;
				Z280DoeNroAssi = A280DoeNroAssi;
				Z922UndCod = A922UndCod;
				Z509LocCod = A509LocCod;
				Z899TpaCod = A899TpaCod;
				Z433ForCod = A433ForCod;
				Z925UndNomComp = A925UndNomComp;
				Z926UndNomSigl = A926UndNomSigl;
				Z900TpaDes = A900TpaDes;
				Z512LocNom = A512LocNom;
				Z444ForNomComp = A444ForNomComp;
			}
		}

		protected void standaloneNotModal0945( )
		{
		}

		/// <summary>
		/// Makes the key parts UndCod and DoeNroSequ editable only when Gx_mode is "INS". Every
		/// other mode locks them, so the key of an existing row cannot be edited from the form. For
		/// example, Gx_mode "UPD" gives both controls Enabled = 0.
		/// </summary>
		protected void standaloneModal0945( )
		{
			if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
			{
				edtUndCod_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
			}
			else
			{
				edtUndCod_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
			}
			if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
			{
				edtDoeNroSequ_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
			}
			else
			{
				edtDoeNroSequ_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
			}
			// This test reads sMode45, not Gx_mode. A row in "DSP" or "DLT" mode gets all of its
			// attributes disabled, in addition to the key locks set above.
			if ( ( StringUtil.StrCmp(sMode45, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode45, "DLT") == 0 ) )
			{
				DisableAttributes0945( ) ;
			}
		}

		/// <summary>
		/// Reads one row by the full key (DocNro, UndCod, DoeNroSequ) through cursor 40. The query
		/// returns the row's own columns together with the joined names (UndNomComp, UndNomSigl,
		/// TpaDes, LocNom, ForNomComp).
		/// </summary>
		protected void Load0945( )
		{
			/* Using cursor T000942 */
			pr_default.execute(40, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			// Status 101 means no row was found. In that case no field is touched, and RcdFound45
			// keeps whatever value it had before, because this method sets it only on a hit.
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound45 = 1;
				A925UndNomComp = T000942_A925UndNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
				A926UndNomSigl = T000942_A926UndNomSigl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
				A271DoeDatAqui = T000942_A271DoeDatAqui[0];
				// Dates are sent formatted with the "99/99/9999" picture. DoeValor uses
				// Str(…,12,2) plus LTrim, so a value of 1234.5 reaches the client as "1234.50".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
				A900TpaDes = T000942_A900TpaDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
				A512LocNom = T000942_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
				A272DoeDatBaix = T000942_A272DoeDatBaix[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
				A277DoeDesMoti = T000942_A277DoeDesMoti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
				A96DoeValor = T000942_A96DoeValor[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
				A276DoeDesMoed = T000942_A276DoeDesMoed[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
				A278DoeDesObse = T000942_A278DoeDesObse[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
				A444ForNomComp = T000942_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
				A273DoeDatLimi = T000942_A273DoeDatLimi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
				A275DoeDatVali = T000942_A275DoeDatVali[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
				A270DoeCodProp = T000942_A270DoeCodProp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
				A269DoeCodCent = T000942_A269DoeCodCent[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
				A283DoeQtdReno = T000942_A283DoeQtdReno[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
				A279DoeIndNovo = T000942_A279DoeIndNovo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
				A267DoeCampo1L = T000942_A267DoeCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
				A268DoeCodAssi = T000942_A268DoeCodAssi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A268DoeCodAssi", A268DoeCodAssi);
				A280DoeNroAssi = T000942_A280DoeNroAssi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A280DoeNroAssi", StringUtil.LTrim( StringUtil.Str( (decimal)(A280DoeNroAssi), 5, 0)));
				A509LocCod = T000942_A509LocCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				A899TpaCod = T000942_A899TpaCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
				A433ForCod = T000942_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				// n433ForCod is the null indicator for ForCod. It is read from the same row so
				// that later supplier lookups can pass it to their cursors.
				n433ForCod = T000942_n433ForCod[0];
				// The snapshot is taken only after every field has been assigned. If this call
				// moved earlier, the Z copy would hold the previous row's values.
				ZM0945( -5) ;
			}
			// The cursor is closed whether or not a row was found. OnLoadActions0945 then runs on
			// every call, even though its body is empty.
			pr_default.close(40);
			OnLoadActions0945( ) ;
		}

		protected void OnLoadActions0945( )
		{
		}

		/// <summary>
		/// Validates the row's four references in a fixed order: unit, location, acquisition type,
		/// then supplier. It first sets Gx_BScreen to 1 and reapplies the mode-based enabling. Each
		/// failed lookup adds a ForeignKeyNotFound message, sets AnyError to 1 and moves focus to
		/// the related control.
		/// </summary>
		protected void CheckExtendedTable0945( )
		{
			Gx_BScreen = 1;
			standaloneModal0945( ) ;
			/* Using cursor T00094 */
			pr_default.execute(2, new Object[] {A922UndCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Descriptions are copied only while AnyError is 0. AnyError is never reset here, so
			// an earlier failure stops all later names from loading, even when their own lookups
			// succeed.
			if ( (AnyError == 0) )
			{
				A925UndNomComp = T00094_A925UndNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
				A926UndNomSigl = T00094_A926UndNomSigl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
			}
			pr_default.close(2);
			/* Using cursor T00095 */
			pr_default.execute(3, new Object[] {A922UndCod, A509LocCod});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A512LocNom = T00095_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			}
			pr_default.close(3);
			/* Using cursor T00096 */
			pr_default.execute(4, new Object[] {A899TpaCod});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
				AnyError = 1;
				GX_FocusControl = edtTpaCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A900TpaDes = T00096_A900TpaDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
			}
			pr_default.close(4);
			/* Using cursor T00097 */
			pr_default.execute(5, new Object[] {n433ForCod, A433ForCod});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! (0==A433ForCod) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
					AnyError = 1;
					GX_FocusControl = edtForCod_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( (AnyError == 0) )
			{
				A444ForNomComp = T00097_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Closes cursors 2 to 5, the same four that CheckExtendedTable0945 opens for its reference
		/// lookups.
		/// </summary>
		protected void CloseExtendedTableCursors0945( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(4);
			pr_default.close(5);
		}

		protected void enableDisable0945( )
		{
		}

		/// <summary>
		/// Answers an ajax lookup of the unit's two names by UndCod. It writes a JavaScript array
		/// literal straight into the response. Both strings are RTrim'd and escaped with
		/// EncodeJSConstant, giving for example new Array( new Array("name","abbr")).
		/// </summary>
		protected void gxLoad_6( short A922UndCod )
		{
			/* Using cursor T000943 */
			pr_default.execute(41, new Object[] {A922UndCod});
			if ( (pr_default.getStatus(41) == 101) )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A925UndNomComp = T000943_A925UndNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
				A926UndNomSigl = T000943_A926UndNomSigl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A925UndNomComp))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A926UndNomSigl))+"\"");
			context.GX_webresponse.AddString(")");
			// The cursor status is checked again, after the names have been written, to decide on
			// the marker. When no row exists, ",101" is appended inside the outer array so the
			// client can tell the lookup failed. The names sent are then whatever the fields
			// already held.
			if ( (pr_default.getStatus(41) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(41);
		}

		/// <summary>
		/// Returns the location name for a UndCod and LocCod pair, using the same response layout
		/// as gxLoad_6: one inner array, plus a trailing 101 when no row is found.
		/// </summary>
		protected void gxLoad_7( short A922UndCod ,
								 short A509LocCod )
		{
			/* Using cursor T000944 */
			pr_default.execute(42, new Object[] {A922UndCod, A509LocCod});
			if ( (pr_default.getStatus(42) == 101) )
			{
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A512LocNom = T000944_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A512LocNom))+"\"");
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
		/// Returns the acquisition type description for TpaCod, using the same array response and
		/// 101 not-found marker as the other lookups.
		/// </summary>
		protected void gxLoad_8( string A899TpaCod )
		{
			/* Using cursor T000945 */
			pr_default.execute(43, new Object[] {A899TpaCod});
			if ( (pr_default.getStatus(43) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
				AnyError = 1;
				GX_FocusControl = edtTpaCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (AnyError == 0) )
			{
				A900TpaDes = T000945_A900TpaDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A900TpaDes))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(43) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(43);
		}

		/// <summary>
		/// Returns the supplier name. The null flag comes from the instance field n433ForCod, not
		/// from a parameter, so it reflects the last value set on the handler.
		/// </summary>
		protected void gxLoad_9( int A433ForCod )
		{
			/* Using cursor T000946 */
			pr_default.execute(44, new Object[] {n433ForCod, A433ForCod});
			if ( (pr_default.getStatus(44) == 101) )
			{
				if ( ! (0==A433ForCod) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
					AnyError = 1;
					GX_FocusControl = edtForCod_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( (AnyError == 0) )
			{
				A444ForNomComp = T000946_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A444ForNomComp))+"\"");
			context.GX_webresponse.AddString(")");
			// The 101 marker here depends only on the cursor status. When ForCod is 0 and no row
			// exists, no message is raised, yet the response still ends in ",101".
			if ( (pr_default.getStatus(44) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(44);
		}

		/// <summary>
		/// Checks only whether a row exists for the full key (DocNro, UndCod, DoeNroSequ). Unlike
		/// Load0945, it always sets RcdFound45 to 1 or 0 and copies no column values.
		/// </summary>
		protected void GetKey0945( )
		{
			/* Using cursor T000947 */
			pr_default.execute(45, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound45 = 1;
			}
			else
			{
				RcdFound45 = 0;
			}
			pr_default.close(45);
		}
	}
}
