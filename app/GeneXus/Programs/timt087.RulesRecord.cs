/*
 * Runs the row rules for one grid line, identified by a unit, a reader type and a category code:
 * it loads the row, fills insert defaults, validates the category link, checks for concurrent
 * changes and inserts. Values pass between the current A fields, the Z snapshot taken by ZM4C129,
 * the O copies and the cursor result buffers that pr_default.execute fills. Insert4C129 chains
 * validation, snapshot, concurrency check, confirmation and the insert, and goes on only while
 * AnyError stays 0. getByPrimaryKey4C129 switches Gx_mode to DSP around standaloneModal4C129 and
 * Load4C129, then restores it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.SecurityApi;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public partial class timt087 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes the Z snapshot that the concurrency check compares against. Codes 29 and 0 cover
		/// the non-key columns: outside insert they come from the T004C3 buffers just read, and on
		/// insert from the current values. Code -29, used after Load4C129, also copies the keys and
		/// the joined category columns. Any other code changes nothing.
		/// </summary>
		protected void ZM4C129( short GX_JID )
		{
			if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z415CecTipPraz = T004C3_A415CecTipPraz[0];
					Z409CecHorSema = T004C3_A409CecHorSema[0];
					Z1125CecNroDiaS = T004C3_A1125CecNroDiaS[0];
					Z413CecQtdPraz = T004C3_A413CecQtdPraz[0];
					Z412CecQtdMaxI = T004C3_A412CecQtdMaxI[0];
					Z414CecQtdSusp = T004C3_A414CecQtdSusp[0];
					Z411CecMinSema = T004C3_A411CecMinSema[0];
					Z410CecMinSaba = T004C3_A410CecMinSaba[0];
					Z408CecHorSaba = T004C3_A408CecHorSaba[0];
					Z407CecCampo1L = T004C3_A407CecCampo1L[0];
					Z1126CecInd1 = T004C3_A1126CecInd1[0];
					Z1127CedInd2 = T004C3_A1127CedInd2[0];
				}
				else
				{
					Z415CecTipPraz = A415CecTipPraz;
					Z409CecHorSema = A409CecHorSema;
					Z1125CecNroDiaS = A1125CecNroDiaS;
					Z413CecQtdPraz = A413CecQtdPraz;
					Z412CecQtdMaxI = A412CecQtdMaxI;
					Z414CecQtdSusp = A414CecQtdSusp;
					Z411CecMinSema = A411CecMinSema;
					Z410CecMinSaba = A410CecMinSaba;
					Z408CecHorSaba = A408CecHorSaba;
					Z407CecCampo1L = A407CecCampo1L;
					Z1126CecInd1 = A1126CecInd1;
					Z1127CedInd2 = A1127CedInd2;
				}
			}
			if ( GX_JID == -29 )
			{
				Z16UndCod = A16UndCod;
				Z51TiuCod = A51TiuCod;
				Z415CecTipPraz = A415CecTipPraz;
				Z409CecHorSema = A409CecHorSema;
				Z1125CecNroDiaS = A1125CecNroDiaS;
				Z413CecQtdPraz = A413CecQtdPraz;
				Z412CecQtdMaxI = A412CecQtdMaxI;
				Z414CecQtdSusp = A414CecQtdSusp;
				Z411CecMinSema = A411CecMinSema;
				Z410CecMinSaba = A410CecMinSaba;
				Z408CecHorSaba = A408CecHorSaba;
				Z407CecCampo1L = A407CecCampo1L;
				Z1126CecInd1 = A1126CecInd1;
				Z1127CedInd2 = A1127CedInd2;
				Z24CaeCod = A24CaeCod;
				Z190CaeNom = A190CaeNom;
				Z1066CaeIndAcum = A1066CaeIndAcum;
				Z394CaeIndVesp = A394CaeIndVesp;
			}
		}

		/// <summary>
		/// Category name and accumulation flag come from the category row, so they stay read-only.
		/// </summary>
		protected void standaloneNotModal4C129( )
		{
			edtCaeNom_Enabled = 0;
			cmbCaeIndAcum.Enabled = 0;
		}

		protected void standaloneModal4C129( )
		{
			// Defaults apply only on insert and only while Gx_BScreen is 0.
			// CheckExtendedTable4C129 sets it to 1 first, so validation never replaces a blank the
			// user left. For example, a new row with a blank type, 0 and 0 becomes "C", 22 and 9.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A415CecTipPraz)) && ( Gx_BScreen == 0 ) )
			{
				A415CecTipPraz = "C";
			}
			if ( IsIns( )  && (0==A409CecHorSema) && ( Gx_BScreen == 0 ) )
			{
				A409CecHorSema = 22;
			}
			if ( IsIns( )  && (0==A1125CecNroDiaS) && ( Gx_BScreen == 0 ) )
			{
				A1125CecNroDiaS = 9;
				// Clearing the null flag makes the insert store 9 rather than a database null.
				n1125CecNroDiaS = false;
			}
			// The category code is part of the key, so it can be typed only in INS mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCaeCod_Enabled = 0;
			}
			else
			{
				edtCaeCod_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the row and its joined category columns by the full three-part key through cursor
		/// 15. Any status other than 101 counts as found. OnLoadActions4C129 runs in both cases.
		/// </summary>
		protected void Load4C129( )
		{
			/* Using cursor T004C17 */
			pr_default.execute(15, new Object[] {A16UndCod, A51TiuCod, A24CaeCod});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound129 = 1;
				A415CecTipPraz = T004C17_A415CecTipPraz[0];
				A409CecHorSema = T004C17_A409CecHorSema[0];
				A1125CecNroDiaS = T004C17_A1125CecNroDiaS[0];
				n1125CecNroDiaS = T004C17_n1125CecNroDiaS[0];
				A190CaeNom = T004C17_A190CaeNom[0];
				A1066CaeIndAcum = T004C17_A1066CaeIndAcum[0];
				n1066CaeIndAcum = T004C17_n1066CaeIndAcum[0];
				A394CaeIndVesp = T004C17_A394CaeIndVesp[0];
				A413CecQtdPraz = T004C17_A413CecQtdPraz[0];
				A412CecQtdMaxI = T004C17_A412CecQtdMaxI[0];
				A414CecQtdSusp = T004C17_A414CecQtdSusp[0];
				A411CecMinSema = T004C17_A411CecMinSema[0];
				A410CecMinSaba = T004C17_A410CecMinSaba[0];
				A408CecHorSaba = T004C17_A408CecHorSaba[0];
				A407CecCampo1L = T004C17_A407CecCampo1L[0];
				A1126CecInd1 = T004C17_A1126CecInd1[0];
				n1126CecInd1 = T004C17_n1126CecInd1[0];
				A1127CedInd2 = T004C17_A1127CedInd2[0];
				n1127CedInd2 = T004C17_n1127CedInd2[0];
				ZM4C129( -29) ;
			}
			pr_default.close(15);
			OnLoadActions4C129( ) ;
		}

		/// <summary>
		/// Builds the description text that Insert4C129 appends to its log entry. The category code
		/// is formatted with the three-digit picture "ZZ9".
		/// </summary>
		protected void OnLoadActions4C129( )
		{
			AV7HstAlterouTipo = "Configuração para o Tipo de leitor: " + StringUtil.Trim( A51TiuCod) + ", categoria: " + context.localUtil.Format( (decimal)(A24CaeCod), "ZZ9");
			AssignAttri("", false, "AV7HstAlterouTipo", AV7HstAlterouTipo);
		}

		/// <summary>
		/// Gx_BScreen is set to 1 before standaloneModal4C129 runs, which stops the insert defaults
		/// from firing during validation.
		/// </summary>
		protected void CheckExtendedTable4C129( )
		{
			nIsDirty_129 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal4C129( ) ;
			/* Using cursor T004C4 */
			pr_default.execute(2, new Object[] {A24CaeCod});
			// Status 101 means no category has this code. The error is tied to the grid cell id
			// built from the row index, for example "CAECOD_" plus the value of sGXsfl_51_idx.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GXCCtl = "CAECOD_" + sGXsfl_51_idx;
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCaeCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A190CaeNom = T004C4_A190CaeNom[0];
			A1066CaeIndAcum = T004C4_A1066CaeIndAcum[0];
			n1066CaeIndAcum = T004C4_n1066CaeIndAcum[0];
			A394CaeIndVesp = T004C4_A394CaeIndVesp[0];
			pr_default.close(2);
			// Rule: a category whose indicator is "E" must have a quantity of 0 unless the type is
			// "H". With "E", "C" and 3 the row is rejected; with "E", "H" and 3 it passes.
			if ( ( StringUtil.StrCmp(A394CaeIndVesp, "E") == 0 ) && ( StringUtil.StrCmp(A415CecTipPraz, "H") != 0 ) && ( A413CecQtdPraz > 0 ) )
			{
				GXCCtl = "CECTIPPRAZ_" + sGXsfl_51_idx;
				GX_msglist.addItem("Para categorias do tipo Estender deixe a quantidade de dias igual a zero", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = cmbCecTipPraz_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			AV7HstAlterouTipo = "Configuração para o Tipo de leitor: " + StringUtil.Trim( A51TiuCod) + ", categoria: " + context.localUtil.Format( (decimal)(A24CaeCod), "ZZ9");
			AssignAttri("", false, "AV7HstAlterouTipo", AV7HstAlterouTipo);
		}

		/// <summary>
		/// Closes the category lookup cursor that CheckExtendedTable4C129 opened. Insert4C129 calls
		/// this on every path.
		/// </summary>
		protected void CloseExtendedTableCursors4C129( )
		{
			pr_default.close(2);
		}

		protected void enableDisable4C129( )
		{
		}

		/// <summary>
		/// Answers a client callback with the category's name, accumulation flag and indicator as a
		/// JSON-like array such as [["name","S","E"]]. When the category is missing, ",101" is
		/// added before the closing bracket. Each value is right-trimmed and encoded as a JS
		/// constant.
		/// </summary>
		protected void gxLoad_30( short A24CaeCod )
		{
			/* Using cursor T004C18 */
			pr_default.execute(16, new Object[] {A24CaeCod});
			if ( (pr_default.getStatus(16) == 101) )
			{
				GXCCtl = "CAECOD_" + sGXsfl_51_idx;
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCaeCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A190CaeNom = T004C18_A190CaeNom[0];
			A1066CaeIndAcum = T004C18_A1066CaeIndAcum[0];
			n1066CaeIndAcum = T004C18_n1066CaeIndAcum[0];
			A394CaeIndVesp = T004C18_A394CaeIndVesp[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A190CaeNom))+"\""+",");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1066CaeIndAcum))+"\""+",");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A394CaeIndVesp))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(16) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(16);
		}

		/// <summary>
		/// Checks only whether the key exists and sets RcdFound129 to 1 or 0. No columns are
		/// copied.
		/// </summary>
		protected void GetKey4C129( )
		{
			/* Using cursor T004C19 */
			pr_default.execute(17, new Object[] {A16UndCod, A51TiuCod, A24CaeCod});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound129 = 1;
			}
			else
			{
				RcdFound129 = 0;
			}
			pr_default.close(17);
		}

		protected void getByPrimaryKey4C129( )
		{
			/* Using cursor T004C3 */
			pr_default.execute(1, new Object[] {A16UndCod, A51TiuCod, A24CaeCod});
			// Besides the status, the returned unit and reader type must equal the current ones,
			// so a row belonging to another parent counts as not found.
			if ( (pr_default.getStatus(1) != 101) && ( T004C3_A16UndCod[0] == A16UndCod ) && ( StringUtil.StrCmp(T004C3_A51TiuCod[0], A51TiuCod) == 0 ) )
			{
				// ZM4C129(29) runs before InitializeNonKey4C129, so the Z snapshot holds the
				// database values before the A fields are reset and reloaded.
				ZM4C129( 29) ;
				RcdFound129 = 1;
				InitializeNonKey4C129( ) ;
				A415CecTipPraz = T004C3_A415CecTipPraz[0];
				A409CecHorSema = T004C3_A409CecHorSema[0];
				A1125CecNroDiaS = T004C3_A1125CecNroDiaS[0];
				n1125CecNroDiaS = T004C3_n1125CecNroDiaS[0];
				A413CecQtdPraz = T004C3_A413CecQtdPraz[0];
				A412CecQtdMaxI = T004C3_A412CecQtdMaxI[0];
				A414CecQtdSusp = T004C3_A414CecQtdSusp[0];
				A411CecMinSema = T004C3_A411CecMinSema[0];
				A410CecMinSaba = T004C3_A410CecMinSaba[0];
				A408CecHorSaba = T004C3_A408CecHorSaba[0];
				A407CecCampo1L = T004C3_A407CecCampo1L[0];
				A1126CecInd1 = T004C3_A1126CecInd1[0];
				n1126CecInd1 = T004C3_n1126CecInd1[0];
				A1127CedInd2 = T004C3_A1127CedInd2[0];
				n1127CedInd2 = T004C3_n1127CedInd2[0];
				A24CaeCod = T004C3_A24CaeCod[0];
				// The O fields keep the loaded values of seven columns as they stood at load time.
				O412CecQtdMaxI = A412CecQtdMaxI;
				O415CecTipPraz = A415CecTipPraz;
				O413CecQtdPraz = A413CecQtdPraz;
				O1125CecNroDiaS = A1125CecNroDiaS;
				n1125CecNroDiaS = false;
				O409CecHorSema = A409CecHorSema;
				O411CecMinSema = A411CecMinSema;
				O414CecQtdSusp = A414CecQtdSusp;
				Z16UndCod = A16UndCod;
				Z51TiuCod = A51TiuCod;
				Z24CaeCod = A24CaeCod;
				// DSP mode makes standaloneModal4C129 skip the insert defaults and lock the
				// category code while Load4C129 runs. The saved mode is restored afterwards.
				sMode129 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal4C129( ) ;
				Load4C129( ) ;
				Gx_mode = sMode129;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound129 = 0;
				InitializeNonKey4C129( ) ;
				sMode129 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal4C129( ) ;
				Gx_mode = sMode129;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display and delete modes the inputs are disabled.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes4C129( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside insert, re-reads the row with cursor 0. Status 103 is reported as a locked
		/// record.
		/// </summary>
		protected void CheckOptimisticConcurrency4C129( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T004C2 */
				pr_default.execute(0, new Object[] {A16UndCod, A51TiuCod, A24CaeCod});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"T0093"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries the result across three conditions. Status 101, or any
					// column that differs from the Z snapshot, marks the row as changed.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z415CecTipPraz, T004C2_A415CecTipPraz[0]) != 0 ) || ( Z409CecHorSema != T004C2_A409CecHorSema[0] ) || ( Z1125CecNroDiaS != T004C2_A1125CecNroDiaS[0] ) || ( Z413CecQtdPraz != T004C2_A413CecQtdPraz[0] ) || ( Z412CecQtdMaxI != T004C2_A412CecQtdMaxI[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z414CecQtdSusp != T004C2_A414CecQtdSusp[0] ) || ( Z411CecMinSema != T004C2_A411CecMinSema[0] ) || ( Z410CecMinSaba != T004C2_A410CecMinSaba[0] ) || ( Z408CecHorSaba != T004C2_A408CecHorSaba[0] ) || ( StringUtil.StrCmp(Z407CecCampo1L, T004C2_A407CecCampo1L[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z1126CecInd1, T004C2_A1126CecInd1[0]) != 0 ) || ( StringUtil.StrCmp(Z1127CedInd2, T004C2_A1127CedInd2[0]) != 0 ) )
					{
						// Each differing column is logged with its old and current values before
						// the single RecordWasChanged error is raised.
						if ( StringUtil.StrCmp(Z415CecTipPraz, T004C2_A415CecTipPraz[0]) != 0 )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecTipPraz");
							GXUtil.WriteLogRaw("Old: ",Z415CecTipPraz);
							GXUtil.WriteLogRaw("Current: ",T004C2_A415CecTipPraz[0]);
						}
						if ( Z409CecHorSema != T004C2_A409CecHorSema[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecHorSema");
							GXUtil.WriteLogRaw("Old: ",Z409CecHorSema);
							GXUtil.WriteLogRaw("Current: ",T004C2_A409CecHorSema[0]);
						}
						if ( Z1125CecNroDiaS != T004C2_A1125CecNroDiaS[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecNroDiaS");
							GXUtil.WriteLogRaw("Old: ",Z1125CecNroDiaS);
							GXUtil.WriteLogRaw("Current: ",T004C2_A1125CecNroDiaS[0]);
						}
						if ( Z413CecQtdPraz != T004C2_A413CecQtdPraz[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecQtdPraz");
							GXUtil.WriteLogRaw("Old: ",Z413CecQtdPraz);
							GXUtil.WriteLogRaw("Current: ",T004C2_A413CecQtdPraz[0]);
						}
						if ( Z412CecQtdMaxI != T004C2_A412CecQtdMaxI[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecQtdMaxI");
							GXUtil.WriteLogRaw("Old: ",Z412CecQtdMaxI);
							GXUtil.WriteLogRaw("Current: ",T004C2_A412CecQtdMaxI[0]);
						}
						if ( Z414CecQtdSusp != T004C2_A414CecQtdSusp[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecQtdSusp");
							GXUtil.WriteLogRaw("Old: ",Z414CecQtdSusp);
							GXUtil.WriteLogRaw("Current: ",T004C2_A414CecQtdSusp[0]);
						}
						if ( Z411CecMinSema != T004C2_A411CecMinSema[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecMinSema");
							GXUtil.WriteLogRaw("Old: ",Z411CecMinSema);
							GXUtil.WriteLogRaw("Current: ",T004C2_A411CecMinSema[0]);
						}
						if ( Z410CecMinSaba != T004C2_A410CecMinSaba[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecMinSaba");
							GXUtil.WriteLogRaw("Old: ",Z410CecMinSaba);
							GXUtil.WriteLogRaw("Current: ",T004C2_A410CecMinSaba[0]);
						}
						if ( Z408CecHorSaba != T004C2_A408CecHorSaba[0] )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecHorSaba");
							GXUtil.WriteLogRaw("Old: ",Z408CecHorSaba);
							GXUtil.WriteLogRaw("Current: ",T004C2_A408CecHorSaba[0]);
						}
						if ( StringUtil.StrCmp(Z407CecCampo1L, T004C2_A407CecCampo1L[0]) != 0 )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecCampo1L");
							GXUtil.WriteLogRaw("Old: ",Z407CecCampo1L);
							GXUtil.WriteLogRaw("Current: ",T004C2_A407CecCampo1L[0]);
						}
						if ( StringUtil.StrCmp(Z1126CecInd1, T004C2_A1126CecInd1[0]) != 0 )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CecInd1");
							GXUtil.WriteLogRaw("Old: ",Z1126CecInd1);
							GXUtil.WriteLogRaw("Current: ",T004C2_A1126CecInd1[0]);
						}
						if ( StringUtil.StrCmp(Z1127CedInd2, T004C2_A1127CedInd2[0]) != 0 )
						{
							GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CedInd2");
							GXUtil.WriteLogRaw("Old: ",Z1127CedInd2);
							GXUtil.WriteLogRaw("Current: ",T004C2_A1127CedInd2[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"T0093"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0, so the first failure skips the rest.
		/// </summary>
		protected void Insert4C129( )
		{
			BeforeValidate4C129( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4C129( ) ;
			}
			if ( AnyError == 0 )
			{
				// Code 0 in insert mode copies the current values into the Z snapshot.
				ZM4C129( 0) ;
				CheckOptimisticConcurrency4C129( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4C129( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4C129( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T004C20 */
							pr_default.execute(18, new Object[] {A16UndCod, A51TiuCod, A415CecTipPraz, A409CecHorSema, n1125CecNroDiaS, A1125CecNroDiaS, A413CecQtdPraz, A412CecQtdMaxI, A414CecQtdSusp, A411CecMinSema, A410CecMinSaba, A408CecHorSaba, A407CecCampo1L, n1126CecInd1, A1126CecInd1, n1127CedInd2, A1127CedInd2, A24CaeCod});
							pr_default.close(18);
							// Marks T0093 as updated in the smart cache so that cached reads of
							// the table refresh.
							dsDefault.SmartCacheProvider.SetUpdated("T0093") ;
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(18) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// A log entry is written only for a positive category code. It
								// uses the current user code and the description built by
								// OnLoadActions4C129.
								if ( A24CaeCod > 0 )
								{
									new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "INS", "Incluiu categoria de conf. para empréstimo. "+AV7HstAlterouTipo) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded so the shown values
					// match the database.
					Load4C129( ) ;
				}
				EndLevel4C129( ) ;
			}
			// Runs even after a validation error, so the category cursor never stays open.
			CloseExtendedTableCursors4C129( ) ;
		}
	}
}
