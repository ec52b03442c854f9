/*
 * Backs a single-record maintenance screen whose rows are keyed by A147SlcNro. It validates the
 * fields entered on the form, answers per-field lookup requests and moves between records in key
 * order. It also routes the enter, delete and get buttons to insert, update or delete. The methods
 * share the A* attribute fields, the Z147SlcNro snapshot of the loaded key, the mode string
 * Gx_mode, the RcdFound122 flag and the AnyError flag. Cursors in pr_default are addressed by
 * number, and each method closes the ones it opens. A status of 101 means the cursor returned no
 * row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Standard Methods

		/// <summary>
		/// Checks the record against its related data. An error adds a message, sets AnyError to 1
		/// and moves focus to the field at fault, but checking carries on, so one pass can report
		/// several errors. Along the way it recalculates the total and fills the description fields
		/// from the related rows.
		/// </summary>
		protected void CheckExtendedTable3Y122( )
		{
			nIsDirty_122 = 0;
			// Gx_BScreen is set and sent to the client before standaloneModal runs, so that
			// routine sees the value 1.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// A date passes when it is empty (DateTime.MinValue) or on or after 1 January 1753.
			// For example, 1700-03-01 is rejected and 2021-06-15 passes.
			if ( ! ( (DateTime.MinValue==A220SlcDatSoli) || ( A220SlcDatSoli >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Data da solicítação fora do intervalo", "OutOfRange", 1, "SLCDATSOLI");
				AnyError = 1;
				GX_FocusControl = edtSlcDatSoli_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same range rule as the request date, applied to the expected receipt date.
			if ( ! ( (DateTime.MinValue==A900SlcDatPreR) || ( A900SlcDatPreR >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Previsão de recebimento fora do intervalo", "OutOfRange", 1, "SLCDATPRER");
				AnyError = 1;
				GX_FocusControl = edtSlcDatPreR_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			nIsDirty_122 = 1;
			// The total is always the unit value times the quantity, recalculated on every check.
			// For example, 12.50 * 4 gives 50.00, which is sent to the client trimmed to 10 digits
			// with 2 decimals.
			A913SlcValTota = A914SlcValUnit * (decimal)(A912SlcQuantid);
			AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
			/* Using cursor T003Y16 */
			pr_default.execute(14, new Object[] {A221SlcNroDocu});
			// The title is taken from the row for A221SlcNroDocu when one exists. Otherwise it is
			// cleared to empty and its null flag is set false, so no error is raised for a missing
			// document.
			if ( (pr_default.getStatus(14) != 101) )
			{
				A904SlcDscTitu = T003Y16_A904SlcDscTitu[0];
				AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
				n904SlcDscTitu = T003Y16_n904SlcDscTitu[0];
			}
			else
			{
				nIsDirty_122 = 1;
				A904SlcDscTitu = "";
				n904SlcDscTitu = false;
				AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
			}
			pr_default.close(14);
			/* Using cursor T003Y9 */
			pr_default.execute(7, new Object[] {n110CctCod, A110CctCod});
			// A missing row is only an error when the code has text after RTrim. A blank or
			// all-space code counts as no reference.
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A110CctCod)) ) )
				{
					GX_msglist.addItem("Não existe 'Centro de custos'.", "ForeignKeyNotFound", 1, "CCTCOD");
					AnyError = 1;
					GX_FocusControl = edtCctCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(7);
			/* Using cursor T003Y11 */
			pr_default.execute(9, new Object[] {n7AcoNro, A7AcoNro});
			if ( (pr_default.getStatus(9) == 101) )
			{
				// A zero AcoNro counts as no reference, so a missing row raises no error.
				if ( ! (0==A7AcoNro) )
				{
					GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A192AcoDes = T003Y11_A192AcoDes[0];
			AssignAttri("", false, "A192AcoDes", A192AcoDes);
			pr_default.close(9);
			/* Using cursor T003Y12 */
			pr_default.execute(10, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
			if ( (pr_default.getStatus(10) == 101) )
			{
				// The sub-area key has two parts, and the error is raised only when both are
				// non-zero. For example, AcoNro 3 with SacNro 0 passes without a lookup error,
				// while 3 and 5 with no row fails. The message focuses the AcoNro field.
				if ( ! ( (0==A7AcoNro) || (0==A8SacNro) ) )
				{
					GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A127SacNom = T003Y12_A127SacNom[0];
			AssignAttri("", false, "A127SacNom", A127SacNom);
			pr_default.close(10);
			/* Using cursor T003Y13 */
			pr_default.execute(11, new Object[] {n108CurCod, A108CurCod});
			if ( (pr_default.getStatus(11) == 101) )
			{
				// A zero CurCod counts as no reference.
				if ( ! (0==A108CurCod) )
				{
					GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
					AnyError = 1;
					GX_FocusControl = edtCurCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A125CurNom = T003Y13_A125CurNom[0];
			AssignAttri("", false, "A125CurNom", A125CurNom);
			pr_default.close(11);
			/* Using cursor T003Y14 */
			pr_default.execute(12, new Object[] {n108CurCod, A108CurCod, n109DcpNro, A109DcpNro});
			if ( (pr_default.getStatus(12) == 101) )
			{
				// Same two-part rule as the sub-area: a zero CurCod or a zero DcpNro skips the
				// error. The message focuses CurCod.
				if ( ! ( (0==A108CurCod) || (0==A109DcpNro) ) )
				{
					GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
					AnyError = 1;
					GX_FocusControl = edtCurCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A126DcpNom = T003Y14_A126DcpNom[0];
			AssignAttri("", false, "A126DcpNom", A126DcpNom);
			pr_default.close(12);
		}

		/// <summary>
		/// Closes cursors 14, 7, 9, 10, 11 and 12, the same ones CheckExtendedTable3Y122 opens.
		/// This lets a caller release them on a path where that method's own closes were not
		/// reached.
		/// </summary>
		protected void CloseExtendedTableCursors3Y122( )
		{
			pr_default.close(14);
			pr_default.close(7);
			pr_default.close(9);
			pr_default.close(10);
			pr_default.close(11);
			pr_default.close(12);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a lookup for the document title using cursor 16, separate from cursor 14 in the
		/// full check. With a title of "ABC", the response body is [["ABC"]]. When no row is found,
		/// the body is [[""],101], with the title cleared.
		/// </summary>
		protected void gxLoad_50( int A221SlcNroDocu )
		{
			/* Using cursor T003Y18 */
			pr_default.execute(16, new Object[] {A221SlcNroDocu});
			if ( (pr_default.getStatus(16) != 101) )
			{
				A904SlcDscTitu = T003Y18_A904SlcDscTitu[0];
				AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
				n904SlcDscTitu = T003Y18_n904SlcDscTitu[0];
			}
			else
			{
				A904SlcDscTitu = "";
				n904SlcDscTitu = false;
				AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// Writes the response as an outer array holding an array of values, followed by the
			// not-found marker 101 when the cursor found nothing.
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A904SlcDscTitu))+"\"")
			;
			AddString( "]")
			;
			if ( (pr_default.getStatus(16) == 101) )
			{
				AddString( ","+"101")
				;
			}
			AddString( "]")
			;
			pr_default.close(16);
		}

		/// <summary>
		/// Existence check only. The inner array stays empty, so the body is [[]] on a hit and
		/// [[],101] on a miss. An error message is queued only for a non-blank missing code.
		/// </summary>
		protected void gxLoad_43( String A110CctCod )
		{
			/* Using cursor T003Y19 */
			pr_default.execute(17, new Object[] {n110CctCod, A110CctCod});
			if ( (pr_default.getStatus(17) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A110CctCod)) ) )
				{
					GX_msglist.addItem("Não existe 'Centro de custos'.", "ForeignKeyNotFound", 1, "CCTCOD");
					AnyError = 1;
					GX_FocusControl = edtCctCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "]")
			;
			if ( (pr_default.getStatus(17) == 101) )
			{
				AddString( ","+"101")
				;
			}
			AddString( "]")
			;
			pr_default.close(17);
		}

		/// <summary>
		/// Returns the area description as [["desc"]], adding the marker 101 when the area row is
		/// missing. A zero key queues no error.
		/// </summary>
		protected void gxLoad_45( short A7AcoNro )
		{
			/* Using cursor T003Y20 */
			pr_default.execute(18, new Object[] {n7AcoNro, A7AcoNro});
			if ( (pr_default.getStatus(18) == 101) )
			{
				if ( ! (0==A7AcoNro) )
				{
					GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A192AcoDes = T003Y20_A192AcoDes[0];
			AssignAttri("", false, "A192AcoDes", A192AcoDes);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A192AcoDes))+"\"")
			;
			AddString( "]")
			;
			if ( (pr_default.getStatus(18) == 101) )
			{
				AddString( ","+"101")
				;
			}
			AddString( "]")
			;
			pr_default.close(18);
		}

		/// <summary>
		/// Two-part lookup for the sub-area name. The error is queued only when both AcoNro and
		/// SacNro are non-zero, and the result uses the same array layout as the other lookups.
		/// </summary>
		protected void gxLoad_46( short A7AcoNro ,
		                          short A8SacNro )
		{
			/* Using cursor T003Y21 */
			pr_default.execute(19, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
			if ( (pr_default.getStatus(19) == 101) )
			{
				if ( ! ( (0==A7AcoNro) || (0==A8SacNro) ) )
				{
					GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A127SacNom = T003Y21_A127SacNom[0];
			AssignAttri("", false, "A127SacNom", A127SacNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A127SacNom))+"\"")
			;
			AddString( "]")
			;
			if ( (pr_default.getStatus(19) == 101) )
			{
				AddString( ","+"101")
				;
			}
			AddString( "]")
			;
			pr_default.close(19);
		}

		/// <summary>
		/// Course-name lookup following the same pattern. A zero CurCod counts as no reference.
		/// </summary>
		protected void gxLoad_47( int A108CurCod )
		{
			/* Using cursor T003Y22 */
			pr_default.execute(20, new Object[] {n108CurCod, A108CurCod});
			if ( (pr_default.getStatus(20) == 101) )
			{
				if ( ! (0==A108CurCod) )
				{
					GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
					AnyError = 1;
					GX_FocusControl = edtCurCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A125CurNom = T003Y22_A125CurNom[0];
			AssignAttri("", false, "A125CurNom", A125CurNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A125CurNom))+"\"")
			;
			AddString( "]")
			;
			if ( (pr_default.getStatus(20) == 101) )
			{
				AddString( ","+"101")
				;
			}
			AddString( "]")
			;
			pr_default.close(20);
		}

		/// <summary>
		/// Discipline-name lookup keyed by CurCod and DcpNro. A zero in either part suppresses the
		/// error.
		/// </summary>
		protected void gxLoad_48( int A108CurCod ,
		                          short A109DcpNro )
		{
			/* Using cursor T003Y23 */
			pr_default.execute(21, new Object[] {n108CurCod, A108CurCod, n109DcpNro, A109DcpNro});
			if ( (pr_default.getStatus(21) == 101) )
			{
				if ( ! ( (0==A108CurCod) || (0==A109DcpNro) ) )
				{
					GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
					AnyError = 1;
					GX_FocusControl = edtCurCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A126DcpNom = T003Y23_A126DcpNom[0];
			AssignAttri("", false, "A126DcpNom", A126DcpNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A126DcpNom))+"\"")
			;
			AddString( "]")
			;
			if ( (pr_default.getStatus(21) == 101) )
			{
				AddString( ","+"101")
				;
			}
			AddString( "]")
			;
			pr_default.close(21);
		}

		/// <summary>
		/// Only tests whether a row with the current A147SlcNro exists and sets RcdFound122 to 1 or
		/// 0. No fields are loaded; getByPrimaryKey does that.
		/// </summary>
		protected void GetKey3Y122( )
		{
			/* Using cursor T003Y24 */
			pr_default.execute(22, new Object[] {A147SlcNro});
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound122 = 1;
			}
			else
			{
				RcdFound122 = 0;
			}
			pr_default.close(22);
		}

		/// <summary>
		/// Loads the row for A147SlcNro into the attribute fields and sends the visible ones to the
		/// client. It then records the key in Z147SlcNro and runs standaloneModal and Load3Y122 in
		/// display mode. If that produces an error, the record is treated as not found and its
		/// non-key fields are reset.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T003Y3 */
			pr_default.execute(1, new Object[] {A147SlcNro});
			// The key read back is also compared with the requested key, so a row is accepted only
			// on an exact match.
			if ( (pr_default.getStatus(1) != 101) && ( T003Y3_A147SlcNro[0] == A147SlcNro ) )
			{
				ZM3Y122( 37) ;
				RcdFound122 = 1;
				A220SlcDatSoli = T003Y3_A220SlcDatSoli[0];
				AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
				A900SlcDatPreR = T003Y3_A900SlcDatPreR[0];
				AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
				A902SlcDesL1Ti = T003Y3_A902SlcDesL1Ti[0];
				AssignAttri("", false, "A902SlcDesL1Ti", A902SlcDesL1Ti);
				A908SlcNomL1Au = T003Y3_A908SlcNomL1Au[0];
				AssignAttri("", false, "A908SlcNomL1Au", A908SlcNomL1Au);
				A897SlcCodAssu = T003Y3_A897SlcCodAssu[0];
				AssignAttri("", false, "A897SlcCodAssu", A897SlcCodAssu);
				A898SlcCodAuto = T003Y3_A898SlcCodAuto[0];
				AssignAttri("", false, "A898SlcCodAuto", A898SlcCodAuto);
				A911SlcQtdVolu = T003Y3_A911SlcQtdVolu[0];
				AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrimStr( (decimal)(A911SlcQtdVolu), 3, 0));
				A903SlcDesLocP = T003Y3_A903SlcDesLocP[0];
				A914SlcValUnit = T003Y3_A914SlcValUnit[0];
				AssignAttri("", false, "A914SlcValUnit", StringUtil.LTrimStr( A914SlcValUnit, 10, 2));
				A912SlcQuantid = T003Y3_A912SlcQuantid[0];
				AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
				A910SlcNroPedi = T003Y3_A910SlcNroPedi[0];
				AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
				A221SlcNroDocu = T003Y3_A221SlcNroDocu[0];
				AssignAttri("", false, "A221SlcNroDocu", StringUtil.LTrimStr( (decimal)(A221SlcNroDocu), 7, 0));
				A901SlcDatRece = T003Y3_A901SlcDatRece[0];
				AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
				A909SlcNomSoli = T003Y3_A909SlcNomSoli[0];
				AssignAttri("", false, "A909SlcNomSoli", A909SlcNomSoli);
				A899SlcCodUnid = T003Y3_A899SlcCodUnid[0];
				AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
				A222SlcIndSitu = T003Y3_A222SlcIndSitu[0];
				AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
				A906SlcIndTemC = T003Y3_A906SlcIndTemC[0];
				AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
				A896SlcCampo1L = T003Y3_A896SlcCampo1L[0];
				A1045SlcCodLeit = T003Y3_A1045SlcCodLeit[0];
				AssignAttri("", false, "A1045SlcCodLeit", A1045SlcCodLeit);
				n1045SlcCodLeit = T003Y3_n1045SlcCodLeit[0];
				A1130SlcTipBibl = T003Y3_A1130SlcTipBibl[0];
				n1130SlcTipBibl = T003Y3_n1130SlcTipBibl[0];
				A18ForCod = T003Y3_A18ForCod[0];
				n18ForCod = T003Y3_n18ForCod[0];
				A43EdiNro = T003Y3_A43EdiNro[0];
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				n43EdiNro = T003Y3_n43EdiNro[0];
				A2IdiCod = T003Y3_A2IdiCod[0];
				n2IdiCod = T003Y3_n2IdiCod[0];
				A1TidCod = T003Y3_A1TidCod[0];
				n1TidCod = T003Y3_n1TidCod[0];
				A6LpuCod = T003Y3_A6LpuCod[0];
				n6LpuCod = T003Y3_n6LpuCod[0];
				A110CctCod = T003Y3_A110CctCod[0];
				AssignAttri("", false, "A110CctCod", A110CctCod);
				n110CctCod = T003Y3_n110CctCod[0];
				A53SetCod = T003Y3_A53SetCod[0];
				n53SetCod = T003Y3_n53SetCod[0];
				A7AcoNro = T003Y3_A7AcoNro[0];
				AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
				n7AcoNro = T003Y3_n7AcoNro[0];
				A8SacNro = T003Y3_A8SacNro[0];
				AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
				n8SacNro = T003Y3_n8SacNro[0];
				A108CurCod = T003Y3_A108CurCod[0];
				AssignAttri("", false, "A108CurCod", StringUtil.LTrimStr( (decimal)(A108CurCod), 5, 0));
				n108CurCod = T003Y3_n108CurCod[0];
				A109DcpNro = T003Y3_A109DcpNro[0];
				AssignAttri("", false, "A109DcpNro", StringUtil.LTrimStr( (decimal)(A109DcpNro), 4, 0));
				n109DcpNro = T003Y3_n109DcpNro[0];
				// Z147SlcNro holds the key as last loaded. btn_enter and btn_delete compare
				// A147SlcNro with it to tell whether the user has typed a different key since
				// loading.
				Z147SlcNro = A147SlcNro;
				// The caller's mode is saved and restored around the display-mode steps, so
				// loading does not change whether the screen is inserting or updating.
				sMode122 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load3Y122( ) ;
				if ( AnyError == 1 )
				{
					RcdFound122 = 0;
					InitializeNonKey3Y122( ) ;
				}
				Gx_mode = sMode122;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and standaloneModal still
				// runs in display mode before the caller's mode is restored.
				RcdFound122 = 0;
				InitializeNonKey3Y122( ) ;
				sMode122 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode122;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode to INS when the key is absent and to UPD when it exists, then loads
		/// whatever getByPrimaryKey finds for that key.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey3Y122( ) ;
			if ( RcdFound122 == 0 )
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
		/// Cursor 23 is opened from the current key. Rows whose key is less than or equal to it are
		/// skipped, and the first larger key becomes current. For example, with current key 10 and
		/// rows 8, 10, 12, the key becomes 12. Only the key is set here; the caller loads the
		/// record.
		/// </summary>
		protected void move_next( )
		{
			RcdFound122 = 0;
			/* Using cursor T003Y25 */
			pr_default.execute(23, new Object[] {A147SlcNro});
			if ( (pr_default.getStatus(23) != 101) )
			{
				while ( (pr_default.getStatus(23) != 101) && ( ( T003Y25_A147SlcNro[0] <= A147SlcNro ) ) )
				{
					pr_default.readNext(23);
				}
				if ( (pr_default.getStatus(23) != 101) && ( ( T003Y25_A147SlcNro[0] > A147SlcNro ) ) )
				{
					A147SlcNro = T003Y25_A147SlcNro[0];
					AssignAttri("", false, "A147SlcNro", StringUtil.LTrim( A147SlcNro.ToString()));
					RcdFound122 = 1;
				}
			}
			pr_default.close(23);
		}

		/// <summary>
		/// Mirror of move_next: rows with a key greater than or equal to the current one are
		/// skipped, and the first smaller key becomes current. For example, with current key 10 and
		/// rows returned as 12, 10, 7, the key becomes 7. RcdFound122 stays 0 when no such row
		/// exists.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound122 = 0;
			/* Using cursor T003Y26 */
			pr_default.execute(24, new Object[] {A147SlcNro});
			if ( (pr_default.getStatus(24) != 101) )
			{
				while ( (pr_default.getStatus(24) != 101) && ( ( T003Y26_A147SlcNro[0] >= A147SlcNro ) ) )
				{
					pr_default.readNext(24);
				}
				if ( (pr_default.getStatus(24) != 101) && ( ( T003Y26_A147SlcNro[0] < A147SlcNro ) ) )
				{
					A147SlcNro = T003Y26_A147SlcNro[0];
					AssignAttri("", false, "A147SlcNro", StringUtil.LTrim( A147SlcNro.ToString()));
					RcdFound122 = 1;
				}
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Decides what enter does from the mode, whether the key exists (from GetKey3Y122) and
		/// whether the key was edited since loading. In insert mode it inserts. If the row exists
		/// with an unchanged key, it deletes or updates. If the row does not exist, it inserts
		/// unless the screen was updating an unchanged key.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey3Y122( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtSlcDatSoli_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert3Y122( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound122 == 1 )
				{
					// The row exists but the key differs from the loaded one. The user must load
					// the record before changing it, so nothing is written.
					if ( A147SlcNro != Z147SlcNro )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "SLCNRO");
						AnyError = 1;
						GX_FocusControl = edtSlcNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Delete record */
						if ( IsDlt( )  )
						{
							delete();
							AfterTrn( ) ;
							GX_FocusControl = edtSlcDatSoli_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Update record */
							Update3Y122( ) ;
							GX_FocusControl = edtSlcDatSoli_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// An edited key with no matching row is treated as a new record and inserted.
					if ( A147SlcNro != Z147SlcNro )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						/* Insert record */
						GX_FocusControl = edtSlcDatSoli_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert3Y122( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Same key, no row and update mode means the loaded record no longer
						// exists, so a message is queued instead of inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "SLCNRO");
							AnyError = 1;
							GX_FocusControl = edtSlcNro_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Insert record */
							GX_FocusControl = edtSlcDatSoli_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert3Y122( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs at the end of every path through enter.
			AfterTrn( ) ;
		}

		/// <summary>
		/// A delete needs the key shown to be the key that was loaded. After a successful delete,
		/// getByPrimaryKey reloads by that key, which finds no row and clears the form. On error
		/// the mode stays UPD so the record can be retried. Open cursors are closed in both cases.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A147SlcNro != Z147SlcNro )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "SLCNRO");
				AnyError = 1;
				GX_FocusControl = edtSlcNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete();
				AfterTrn( ) ;
				GX_FocusControl = edtSlcDatSoli_Internalname;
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
		/// Looks up the record for the typed key, with IsConfirmed reset to 0. A missing key queues
		/// a not-found message. Either way, focus ends on the request-date field and the standalone
		/// routines run after the load.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			if ( RcdFound122 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "SLCNRO");
				AnyError = 1;
				GX_FocusControl = edtSlcNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GX_FocusControl = edtSlcDatSoli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart3Y122 positions on the first record and sets RcdFound122. The scan is ended
		/// before getByPrimaryKey loads that record. With no records, a message is shown and the
		/// mode is left unchanged.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart3Y122( ) ;
			if ( RcdFound122 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtSlcDatSoli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd3Y122( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Steps to the record before the current key through move_previous, then loads it. When
		/// there is none, a message is shown and getByPrimaryKey runs with the unchanged key.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			if ( RcdFound122 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtSlcDatSoli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		#endregion
	}
}
