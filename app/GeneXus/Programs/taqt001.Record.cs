using System;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	public partial class taqt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the record for A819SlcNro with cursor 13 and copies every column into its field.
		/// RcdFound72 is only set to 1 on a hit; nothing here sets it back to 0, so on a miss it
		/// keeps whatever value it had before the call.
		/// </summary>
		protected void Load2372( )
		{
         /* Using cursor T002315 */
         pr_default.execute(13, new Object[] {A819SlcNro});
         // Status 101 means the key matched no row, and all fields then keep their previous
         // values.
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound72 = 1;
            A444ForNomComp = T002315_A444ForNomComp[0];
            // Each field is assigned first and then sent to the client under the same name, so the
            // browser shows the value just read. Text fields are sent as they are.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
            A808SlcDatSoli = T002315_A808SlcDatSoli[0];
            // Dates are sent formatted with the "99/99/9999" picture rather than as raw date
            // values.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
            A806SlcDatPreR = T002315_A806SlcDatPreR[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
            A809SlcDesL1Ti = T002315_A809SlcDesL1Ti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
            A817SlcNomL1Au = T002315_A817SlcNomL1Au[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
            A803SlcCodAssu = T002315_A803SlcCodAssu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803SlcCodAssu", A803SlcCodAssu);
            A804SlcCodAuto = T002315_A804SlcCodAuto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A804SlcCodAuto", A804SlcCodAuto);
            A329EdiNomAbre = T002315_A329EdiNomAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329EdiNomAbre", A329EdiNomAbre);
            A482IdiDes = T002315_A482IdiDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
            A868TidDes = T002315_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A821SlcQtdVolu = T002315_A821SlcQtdVolu[0];
            // Numbers go through Str(value, width, decimals) and then LTrim, which removes the
            // left padding. For example, a quantity of 7 with width 3 becomes "  7" and is sent as
            // "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821SlcQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A821SlcQtdVolu), 3, 0)));
            A816SlcMesEdic = T002315_A816SlcMesEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A816SlcMesEdic", A816SlcMesEdic);
            A801SlcAnoEdic = T002315_A801SlcAnoEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A801SlcAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A801SlcAnoEdic), 4, 0)));
            A813SlcEdicao = T002315_A813SlcEdicao[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A813SlcEdicao", A813SlcEdicao);
            A518LpuNom = T002315_A518LpuNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
            A810SlcDesLocP = T002315_A810SlcDesLocP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810SlcDesLocP", A810SlcDesLocP);
            A824SlcValUnit = T002315_A824SlcValUnit[0];
            // The unit value keeps two decimals: 12.5 with width 10 and 2 decimals is sent as
            // "12.50".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
            A822SlcQuantid = T002315_A822SlcQuantid[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
            A820SlcNroPedi = T002315_A820SlcNroPedi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
            A812SlcNroDocu = T002315_A812SlcNroDocu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812SlcNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A812SlcNroDocu), 7, 0)));
            A807SlcDatRece = T002315_A807SlcDatRece[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
            A818SlcNomSoli = T002315_A818SlcNomSoli[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A818SlcNomSoli", A818SlcNomSoli);
            A805SlcCodUnid = T002315_A805SlcCodUnid[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A805SlcCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A805SlcCodUnid), 3, 0)));
            A814SlcIndSitu = T002315_A814SlcIndSitu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
            A815SlcIndTemC = T002315_A815SlcIndTemC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A815SlcIndTemC", A815SlcIndTemC);
            A780SetDes = T002315_A780SetDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A780SetDes", A780SetDes);
            A802SlcCampo1L = T002315_A802SlcCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A802SlcCampo1L", A802SlcCampo1L);
            A433ForCod = T002315_A433ForCod[0];
            // Each nullable foreign key is copied together with its n-flag. CheckExtendedTable2372
            // and the gxLoad_* methods pass that flag to the cursor next to the key.
            n433ForCod = T002315_n433ForCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            A334EdiNro = T002315_A334EdiNro[0];
            n334EdiNro = T002315_n334EdiNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334EdiNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A334EdiNro), 5, 0)));
            A480IdiCod = T002315_A480IdiCod[0];
            n480IdiCod = T002315_n480IdiCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
            A863TidCod = T002315_A863TidCod[0];
            n863TidCod = T002315_n863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A516LpuCod = T002315_A516LpuCod[0];
            n516LpuCod = T002315_n516LpuCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
            A97CctCod = T002315_A97CctCod[0];
            n97CctCod = T002315_n97CctCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A97CctCod", A97CctCod);
            A779SetCod = T002315_A779SetCod[0];
            n779SetCod = T002315_n779SetCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
            A4AcoNro = T002315_A4AcoNro[0];
            n4AcoNro = T002315_n4AcoNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
            A753SacNro = T002315_A753SacNro[0];
            n753SacNro = T002315_n753SacNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
            A169CurCod = T002315_A169CurCod[0];
            n169CurCod = T002315_n169CurCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
            A186DcpNro = T002315_A186DcpNro[0];
            n186DcpNro = T002315_n186DcpNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
            // Runs only on a hit, after every column has been copied.
            ZM2372( -2) ;
         }
         // The cursor is closed whether or not a row was found, before the derived values are
         // computed.
         pr_default.close(13);
         // Runs on a miss as well, so the total is then recomputed from whatever unit value and
         // quantity the fields already held.
         OnLoadActions2372( ) ;
		}

		/// <summary>
		/// Derives the total from the loaded fields. It is the only value computed on load.
		/// </summary>
		protected void OnLoadActions2372( )
		{
         // The quantity is cast to decimal so the product is computed in decimal. For example, a
         // unit value of 12.50 and a quantity of 4 give 50.00.
         A823SlcValTota = (decimal)(A824SlcValUnit*(decimal)(A822SlcQuantid));
         // Sent with width 10 and 2 decimals, the same format used for the unit value.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
      }

		/// <summary>
		/// Validates every foreign key of the record and refreshes the description fields that
		/// depend on those keys. For each key it runs one cursor. When no row is found and the key
		/// is not empty (non-zero number or non-blank text), it queues a ForeignKeyNotFound
		/// message, sets AnyError to 1 and moves focus to that key's field. An empty key is
		/// accepted as "no reference". The checks run in a fixed order and all of them run even
		/// after one fails.
		/// </summary>
		protected void CheckExtendedTable2372( )
		{
         // Gx_BScreen is set to 1 before standaloneModal runs, and the modal-only defaults run
         // before any key is checked.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T00234 */
         pr_default.execute(2, new Object[] {n433ForCod, A433ForCod});
         // A miss with a zero supplier code passes silently, because a zero code is treated as no
         // supplier.
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // AnyError accumulates across checks and is never cleared here. Once any key fails, this
         // and every later description copy is skipped, and those descriptions keep their previous
         // values.
         if ( AnyError == 0 )
         {
            A444ForNomComp = T00234_A444ForNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         }
         // Each check closes its own cursor before the next one opens.
         // CloseExtendedTableCursors2372 closes the same cursors again as a group.
         pr_default.close(2);
         /* Using cursor T00235 */
         pr_default.execute(3, new Object[] {n334EdiNro, A334EdiNro});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A334EdiNro) ) )
            {
               GX_msglist.addItem("Não existe 'Editora'.", "ForeignKeyNotFound", 1, "EDINRO");
               AnyError = 1;
               GX_FocusControl = edtEdiNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A329EdiNomAbre = T00235_A329EdiNomAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329EdiNomAbre", A329EdiNomAbre);
         }
         pr_default.close(3);
         /* Using cursor T00236 */
         pr_default.execute(4, new Object[] {n480IdiCod, A480IdiCod});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // Text keys count as empty when they are null, empty or only trailing blanks, because
            // of RTrim followed by IsNullOrEmpty.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod))) ) )
            {
               GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
               AnyError = 1;
               GX_FocusControl = edtIdiCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A482IdiDes = T00236_A482IdiDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
         }
         pr_default.close(4);
         /* Using cursor T00237 */
         pr_default.execute(5, new Object[] {n863TidCod, A863TidCod});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A863TidCod))) ) )
            {
               GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T00237_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
         }
         pr_default.close(5);
         /* Using cursor T00238 */
         pr_default.execute(6, new Object[] {n516LpuCod, A516LpuCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( (0==A516LpuCod) ) )
            {
               GX_msglist.addItem("Não existe 'Locais de publicação'.", "ForeignKeyNotFound", 1, "LPUCOD");
               AnyError = 1;
               GX_FocusControl = edtLpuCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A518LpuNom = T00238_A518LpuNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
         }
         pr_default.close(6);
         // The total is recomputed in the middle of the checks, so it always matches the current
         // unit value and quantity. For example, 3.25 × 10 gives 32.50.
         A823SlcValTota = (decimal)(A824SlcValUnit*(decimal)(A822SlcQuantid));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
         /* Using cursor T00239 */
         pr_default.execute(7, new Object[] {n97CctCod, A97CctCod});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A97CctCod))) ) )
            {
               GX_msglist.addItem("Não existe 'Centro de custos'.", "ForeignKeyNotFound", 1, "CCTCOD");
               AnyError = 1;
               GX_FocusControl = edtCctCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(7);
         /* Using cursor T002310 */
         pr_default.execute(8, new Object[] {n779SetCod, A779SetCod});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( (0==A779SetCod) ) )
            {
               GX_msglist.addItem("Não existe 'Setor'.", "ForeignKeyNotFound", 1, "SETCOD");
               AnyError = 1;
               GX_FocusControl = edtSetCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A780SetDes = T002310_A780SetDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A780SetDes", A780SetDes);
         }
         pr_default.close(8);
         /* Using cursor T002311 */
         pr_default.execute(9, new Object[] {n4AcoNro, A4AcoNro});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( (0==A4AcoNro) ) )
            {
               GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(9);
         /* Using cursor T002312 */
         pr_default.execute(10, new Object[] {n4AcoNro, A4AcoNro, n753SacNro, A753SacNro});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( (0==A4AcoNro) || (0==A753SacNro) ) )
            {
               GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(10);
         /* Using cursor T002313 */
         pr_default.execute(11, new Object[] {n169CurCod, A169CurCod});
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( (0==A169CurCod) ) )
            {
               GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
               AnyError = 1;
               GX_FocusControl = edtCurCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(11);
         /* Using cursor T002314 */
         pr_default.execute(12, new Object[] {n169CurCod, A169CurCod, n186DcpNro, A186DcpNro});
         if ( (pr_default.getStatus(12) == 101) )
         {
            if ( ! ( (0==A169CurCod) || (0==A186DcpNro) ) )
            {
               GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
               AnyError = 1;
               GX_FocusControl = edtCurCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(12);
      }

		/// <summary>
		/// Closes cursors 2 to 12, the set that CheckExtendedTable2372 opens. Cursor 13 used by
		/// Load2372 and cursors 14 to 18 used by the gxLoad_* methods are not in this set.
		/// </summary>
		protected void CloseExtendedTableCursors2372( )
		{
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(7);
         pr_default.close(8);
         pr_default.close(9);
         pr_default.close(10);
         pr_default.close(11);
         pr_default.close(12);
      }

		/// <summary>
		/// Delete is allowed only before confirmation, and only when the last load found a record.
		/// </summary>
		protected void enableDisable( )
		{
			if ( IsConfirmed == 0 )
			{
				// RcdFound72 is used directly as the Enabled value: 1 after a hit, otherwise
				// whatever it held before.
				bttBtn_delete_Enabled = RcdFound72;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
			else
			{
				// After confirmation the delete button is always disabled, whether or not a record
				// was loaded.
				bttBtn_delete_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Answers a supplier-name lookup for a single code. The parameter hides the field of the
		/// same name, so the cursor gets the passed code together with the field n433ForCod. The
		/// reply body has the form new Array( new Array("Abc")), and ",101" is added before the
		/// final parenthesis on a miss.
		/// </summary>
		protected void gxLoad_3( int A433ForCod )
		{
         /* Using cursor T002316 */
         pr_default.execute(14, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(14) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               // The error rules match CheckExtendedTable2372: a miss is reported only for a
               // non-zero code, and it sets AnyError and the focus.
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // Because AnyError accumulates, an error already raised earlier in the request also stops
         // this copy, and the reply then carries the previous name.
         if ( AnyError == 0 )
         {
            A444ForNomComp = T002316_A444ForNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         }
         // Headers are set before any body text is written. The body is JavaScript array text, not
         // HTML.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The name is RTrimmed and then encoded as a JavaScript constant, so quotes or
         // backslashes in the data cannot break the string literal.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A444ForNomComp))+"\"");
         context.GX_webresponse.AddString(")");
         // The cursor status is read again here, so this test must come before close(14). On a hit
         // the reply holds only the name.
         if ( (pr_default.getStatus(14) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")"+"");
         // The lookup cursor is closed only after the reply is fully written.
         pr_default.close(14);
      }

		/// <summary>
		/// Publisher lookup, built the same way as the supplier lookup but with cursor 15. It
		/// returns the short publisher name, and ",101" is added when a non-matching code is given.
		/// </summary>
		protected void gxLoad_4( int A334EdiNro )
		{
         /* Using cursor T002317 */
         pr_default.execute(15, new Object[] {n334EdiNro, A334EdiNro});
         if ( (pr_default.getStatus(15) == 101) )
         {
            // A zero publisher number is not reported on a miss, but ",101" is still added to the
            // reply, because that test looks only at the cursor status.
            if ( ! ( (0==A334EdiNro) ) )
            {
               GX_msglist.addItem("Não existe 'Editora'.", "ForeignKeyNotFound", 1, "EDINRO");
               AnyError = 1;
               GX_FocusControl = edtEdiNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A329EdiNomAbre = T002317_A329EdiNomAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329EdiNomAbre", A329EdiNomAbre);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A329EdiNomAbre))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(15) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")"+"");
         pr_default.close(15);
      }

		/// <summary>
		/// Language lookup with a text code on cursor 16. The emptiness test trims trailing blanks,
		/// so a blank code is never reported as missing.
		/// </summary>
		protected void gxLoad_5( String A480IdiCod )
		{
         /* Using cursor T002318 */
         pr_default.execute(16, new Object[] {n480IdiCod, A480IdiCod});
         if ( (pr_default.getStatus(16) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod))) ) )
            {
               GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
               AnyError = 1;
               GX_FocusControl = edtIdiCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A482IdiDes = T002318_A482IdiDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The language description is trimmed and encoded the same way as the other lookups
         // before it is quoted.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A482IdiDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(16) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")"+"");
         pr_default.close(16);
      }

		/// <summary>
		/// Document-type lookup with a text code on cursor 17. The emptiness rule and the reply
		/// shape are the same as for the language lookup.
		/// </summary>
		protected void gxLoad_6( String A863TidCod )
		{
         /* Using cursor T002319 */
         pr_default.execute(17, new Object[] {n863TidCod, A863TidCod});
         if ( (pr_default.getStatus(17) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A863TidCod))) ) )
            {
               GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T002319_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A868TidDes))+"\"");
         context.GX_webresponse.AddString(")");
         // The status test must stay before close(17), or the not-found marker could not be
         // computed.
         if ( (pr_default.getStatus(17) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")"+"");
         pr_default.close(17);
      }

		/// <summary>
		/// Publication-place lookup with a numeric code on cursor 18. A zero code is not reported
		/// as an error, but a miss still adds ",101" to the reply.
		/// </summary>
		protected void gxLoad_7( int A516LpuCod )
		{
         /* Using cursor T002320 */
         pr_default.execute(18, new Object[] {n516LpuCod, A516LpuCod});
         if ( (pr_default.getStatus(18) == 101) )
         {
            if ( ! ( (0==A516LpuCod) ) )
            {
               GX_msglist.addItem("Não existe 'Locais de publicação'.", "ForeignKeyNotFound", 1, "LPUCOD");
               AnyError = 1;
               GX_FocusControl = edtLpuCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            A518LpuNom = T002320_A518LpuNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The place name is right-trimmed and JavaScript-encoded, so the quoted value cannot
         // break out of the array literal.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A518LpuNom))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(18) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")"+"");
         pr_default.close(18);
      }

	}
}
