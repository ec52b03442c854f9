/*
 * Handles the server-side saving of a web form whose header record is keyed by A258DocNro,
 * A922UndCod and A281DoeNroSequ, together with a nested grid (Grid2) of child rows that add
 * A317DvoNroVolu and A316DvoNroTomo to that key. Before a header delete, descriptive fields are
 * reloaded and the delete is refused while any of three dependent tables still reference the
 * header. The grid pass reads each posted row and uses its exists, modified and deleted flags to
 * insert, update or delete it, then writes the row's values back into the post data. Database
 * access goes through numbered pr_default cursors, where status 101 means no row was found. Errors
 * are queued in GX_msglist and set AnyError to 1, and later steps check AnyError before they
 * continue.
 */
using System;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Mail.Store;
using System.Timers;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Security.Principal;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Programs;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class tabt064 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Runs the header's modal setup first, then, only if that left no error, reloads the
		/// descriptions for TpaCod, the UndCod/LocCod pair and ForCod. Each one is sent to the Ajax
		/// response so the screen shown for a delete displays current text.
		/// </summary>
		protected void OnDeleteControls1H45( )
		{
			standaloneModal1H45( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001H48 */
				pr_default.execute(46, new Object[] {A899TpaCod});
				A900TpaDes = T001H48_A900TpaDes[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
				pr_default.close(46);
				/* Using cursor T001H49 */
				pr_default.execute(47, new Object[] {A922UndCod, A509LocCod});
				A512LocNom = T001H49_A512LocNom[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
				pr_default.close(47);
				/* Using cursor T001H50 */
				pr_default.execute(48, new Object[] {n433ForCod, A433ForCod});
				A444ForNomComp = T001H50_A444ForNomComp[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
				pr_default.close(48);
			}
			// Checks for referencing rows. Each of cursors 49 to 51 is run with the header key,
			// and any row found adds a GXM_del message naming the dependent table. All three
			// checks run even after one fails, so the user sees every blocking reference at once.
			if ( AnyError == 0 )
			{
				/* Using cursor T001H51 */
				pr_default.execute(49, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(49) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Centros de custos do exemplar"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(49);
				/* Using cursor T001H52 */
				pr_default.execute(50, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(50) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Relação Exemplar x Disciplina"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(50);
				/* Using cursor T001H53 */
				pr_default.execute(51, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				if ( (pr_default.getStatus(51) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Volumes"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(51);
			}
		}

		/// <summary>
		/// The loop body never increments nGXsfl_172_idx itself, so it relies on ReadRow1H41 to
		/// load the row at that index and move on; with nRC_Grid2 equal to 0 the body never runs.
		/// </summary>
		protected void ProcessNestedLevel1H41( )
		{
			nGXsfl_172_idx = 0;
			while ( nGXsfl_172_idx < nRC_Grid2 )
			{
				ReadRow1H41( ) ;
				// Rows that neither exist in the database nor were edited are skipped entirely, so
				// blank grid lines are never saved.
				if ( ( nRcdExists_41 != 0 ) || ( nIsMod_41 != 0 ) )
				{
					standaloneNotModal1H41( ) ;
					GetKey1H41( ) ;
					// The row was not loaded from the database and is not marked deleted, so it is
					// a new row. GetKey1H41 decides between an insert (no matching key) and a
					// DuplicatePrimaryKey error (key already present).
					if ( ( nRcdExists_41 == 0 ) && ( nRcdDeleted_41 == 0 ) )
					{
						if ( RcdFound41 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert1H41( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1 ;
						}
					}
					else
					{
						// The row came from the database or is marked deleted. If the key still
						// exists, a deleted flag on an existing row triggers a delete and an edit
						// flag triggers an update. A new row that was also marked deleted matches
						// neither test and is silently ignored.
						if ( RcdFound41 != 0 )
						{
							if ( ( nRcdDeleted_41 != 0 ) && ( nRcdExists_41 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete1H41( ) ;
							}
							else
							{
								if ( ( nIsMod_41 != 0 ) && ( nRcdExists_41 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update1H41( ) ;
								}
							}
						}
						else
						{
							// The key no longer exists in the database. Only rows not marked
							// deleted report GXM_recdeleted; a row the user meant to delete anyway
							// passes without error.
							if ( nRcdDeleted_41 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1 ;
							}
						}
					}
				}
				// Every processed row has its current values written back under its own control
				// names, so a page re-rendered after an error still shows what was entered.
				// Numbers use the field's digit count, for example 6 digits for A317DvoNroVolu and
				// 3 for A79CaeCod, and dates use the 99/99/9999 picture.
				ChangePostValue( edtavnRcdDeleted_41_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")));
				ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")));
				ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", "")));
				ChangePostValue( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 6, 0, ",", "")));
				ChangePostValue( edtDvoDesVolu_Internalname, A310DvoDesVolu);
				ChangePostValue( edtDvoDatbaix_Internalname, context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
				ChangePostValue( edtDvoDesMoti_Internalname, StringUtil.RTrim( A309DvoDesMoti));
				ChangePostValue( edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ",", "")));
				ChangePostValue( edtDvoDatEfet_Internalname, context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
				ChangePostValue( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", "")));
				ChangePostValue( edtCaeNom_Internalname, StringUtil.RTrim( A84CaeNom));
				// The ZT_ fields carry each row's Z copies, suffixed with sGXsfl_172_idx, so the
				// values captured in ZM1H41 are posted back with the page.
				ChangePostValue( "ZT_"+"Z315DvoNroTomb_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 6, 0, ",", "")));
				ChangePostValue( "ZT_"+"Z306DvoDatbaix_"+sGXsfl_172_idx, context.localUtil.DToC( Z306DvoDatbaix, 0, "/"));
				ChangePostValue( "ZT_"+"Z309DvoDesMoti_"+sGXsfl_172_idx, StringUtil.RTrim( Z309DvoDesMoti));
				ChangePostValue( "ZT_"+"Z318DvoQtdReno_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", "")));
				ChangePostValue( "ZT_"+"Z308DvoDatEfet_"+sGXsfl_172_idx, context.localUtil.DToC( Z308DvoDatEfet, 0, "/"));
				ChangePostValue( "ZT_"+"Z79CaeCod_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", "")));
				// The row flags are reposted so that the next request can rebuild each row's
				// exists, modified and deleted state.
				ChangePostValue( "nRcdDeleted_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")));
				ChangePostValue( "nRcdExists_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", "")));
				ChangePostValue( "nIsMod_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", "")));
				// Enabled states are reposted only for modified rows. They use "." as the decimal
				// separator, where the value fields above use ",".
				if ( nIsMod_41 != 0 )
				{
					ChangePostValue( "vNRCDDELETED_41_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVONROVOLU_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVONROTOMO_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVONROTOMB_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVODESVOLU_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVODATBAIX_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVODESMOTI_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVOQTDRENO_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DVODATEFET_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", "")));
					ChangePostValue( "CAECOD_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
					ChangePostValue( "CAENOM_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")));
				}
			}
			// The flags are cleared after the loop so that the last row's state does not carry
			// into later processing.
			InitAll1H41( ) ;
			/* Start of After( level) rules */
			/* End of After( level) rules */
			if ( AnyError != 0 )
			{
			}
			nRcdExists_41 = 0;
			nIsMod_41 = 0;
			nRcdDeleted_41 = 0;
		}

		/// <summary>
		/// ProcessNestedLevel1H41 sets Gx_mode to INS, UPD or DLT for each row. The header's mode
		/// is saved first and restored after the loop so the header continues in its own mode.
		/// </summary>
		protected void ProcessLevel1H45( )
		{
			/* Save parent mode. */
			sMode45 = Gx_mode;
			ProcessNestedLevel1H41( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode45;
			// The restored mode is sent back to the client so the client and server agree on the
			// header's mode.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 4 is closed only outside insert mode. On any error, context.wjLoc and nUserReturn
		/// are cleared so the request does not carry on to a location or return value.
		/// </summary>
		protected void EndLevel1H45( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 52 over the header key. RcdFound45 is 1 while a current row is available.
		/// ScanNext1H45 advances the cursor, and ScanEnd1H45 must be called to close it, because
		/// neither of the other two closes it.
		/// </summary>
		protected void ScanStart1H45( )
		{
			/* Using cursor T001H54 */
			pr_default.execute(52, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			RcdFound45 = 0 ;
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound45 = 1 ;
			}
		}

		protected void ScanNext1H45( )
		{
			// Reads the next row of cursor 52. RcdFound45 drops to 0 once the cursor returns
			// status 101, which is the loop's end signal.
			pr_default.readNext(52);
			RcdFound45 = 0 ;
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound45 = 1 ;
			}
		}

		protected void ScanEnd1H45( )
		{
			pr_default.close(52);
		}

		protected void AfterConfirm1H45( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1H45( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1H45( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1H45( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1H45( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1H45( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets every header field's Enabled value to 0 and pushes each one to the client as an
		/// Enabled property. Str with length 5 turns the 0 into "0" after the leading blanks are
		/// trimmed.
		/// </summary>
		protected void DisableAttributes1H45( )
		{
			edtUndNomComp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomComp_Enabled), 5, 0)));
			edtUndNomSigl_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomSigl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomSigl_Enabled), 5, 0)));
			edtDoeDatAqui_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatAqui_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatAqui_Enabled), 5, 0)));
			edtTpaCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaCod_Enabled), 5, 0)));
			edtTpaDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaDes_Enabled), 5, 0)));
			edtLocCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
			edtLocNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNom_Enabled), 5, 0)));
			edtDoeDatBaix_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatBaix_Enabled), 5, 0)));
			edtDoeDesMoti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoti_Enabled), 5, 0)));
			edtDoeValor_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeValor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeValor_Enabled), 5, 0)));
			edtDoeDesMoed_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoed_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoed_Enabled), 5, 0)));
			edtDoeDesObse_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesObse_Enabled), 5, 0)));
			edtForCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
			edtForNomComp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNomComp_Enabled), 5, 0)));
			edtDoeDatLimi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatLimi_Enabled), 5, 0)));
			edtDoeDatVali_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatVali_Enabled), 5, 0)));
			edtDoeCodProp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodProp_Enabled), 5, 0)));
			edtDoeCodCent_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodCent_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodCent_Enabled), 5, 0)));
			edtDoeQtdReno_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeQtdReno_Enabled), 5, 0)));
			edtDoeIndNovo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeIndNovo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeIndNovo_Enabled), 5, 0)));
			edtDoeCampo1L_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCampo1L_Enabled), 5, 0)));
		}

		/// <summary>
		/// Captures the Z values that represent the row as it was before editing. GX_JID 8 or 0
		/// covers the updatable columns: outside insert mode they come from the T001H3 buffer read
		/// earlier, and in insert mode from the current A values. GX_JID -8, used by Load1H41,
		/// copies every attribute, key columns and CaeNom included.
		/// </summary>
		protected void ZM1H41( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z315DvoNroTomb = T001H3_A315DvoNroTomb[0];
					Z306DvoDatbaix = T001H3_A306DvoDatbaix[0];
					Z309DvoDesMoti = T001H3_A309DvoDesMoti[0];
					Z318DvoQtdReno = T001H3_A318DvoQtdReno[0];
					Z308DvoDatEfet = T001H3_A308DvoDatEfet[0];
					Z79CaeCod = T001H3_A79CaeCod[0];
				}
				else
				{
					Z315DvoNroTomb = A315DvoNroTomb;
					Z306DvoDatbaix = A306DvoDatbaix;
					Z309DvoDesMoti = A309DvoDesMoti;
					Z318DvoQtdReno = A318DvoQtdReno;
					Z308DvoDatEfet = A308DvoDatEfet;
					Z79CaeCod = A79CaeCod;
				}
			}
			if ( GX_JID == -8 )
			{
				Z922UndCod = A922UndCod;
				Z281DoeNroSequ = A281DoeNroSequ;
				Z316DvoNroTomo = A316DvoNroTomo;
				Z315DvoNroTomb = A315DvoNroTomb;
				Z310DvoDesVolu = A310DvoDesVolu;
				Z306DvoDatbaix = A306DvoDatbaix;
				Z309DvoDesMoti = A309DvoDesMoti;
				Z318DvoQtdReno = A318DvoQtdReno;
				Z308DvoDatEfet = A308DvoDatEfet;
				Z258DocNro = A258DocNro;
				Z317DvoNroVolu = A317DvoNroVolu;
				Z79CaeCod = A79CaeCod;
				Z84CaeNom = A84CaeNom;
			}
		}

		/// <summary>
		/// Checks that the parent item identified by A258DocNro and A317DvoNroVolu exists. The
		/// ForeignKeyNotFound error carries no control name, so no field gets focus. Cursor 2 is
		/// closed in both cases.
		/// </summary>
		protected void standaloneNotModal1H41( )
		{
			/* Using cursor T001H4 */
			pr_default.execute(2, new Object[] {A258DocNro, A317DvoNroVolu});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1 ;
			}
			if ( AnyError == 0 )
			{
			}
			pr_default.close(2);
		}

		/// <summary>
		/// The key columns volume and tomo can be edited only while inserting; once the row exists
		/// they are locked so the key cannot change. In display or delete mode (sMode41 DSP or DLT)
		/// all row attributes are disabled.
		/// </summary>
		protected void standaloneModal1H41( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtDvoNroVolu_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
			}
			else
			{
				edtDvoNroVolu_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtDvoNroTomo_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
			}
			else
			{
				edtDvoNroTomo_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(sMode41, "DSP") == 0 || StringUtil.StrCmp(sMode41, "DLT") == 0 )
			{
				DisableAttributes1H41( ) ;
			}
		}

		/// <summary>
		/// Reads the full child row by its five-part key. When found, RcdFound41 is set to 1, each
		/// column is copied and sent to the client, and ZM1H41(-8) takes the complete snapshot.
		/// OnLoadActions1H41 runs whether or not a row was found.
		/// </summary>
		protected void Load1H41( )
		{
			/* Using cursor T001H55 */
			pr_default.execute(53, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			if ( (pr_default.getStatus(53) != 101) )
			{
				RcdFound41 = 1 ;
				A310DvoDesVolu = T001H55_A310DvoDesVolu[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
				A315DvoNroTomb = T001H55_A315DvoNroTomb[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 6, 0)));
				A306DvoDatbaix = T001H55_A306DvoDatbaix[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
				A309DvoDesMoti = T001H55_A309DvoDesMoti[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
				A318DvoQtdReno = T001H55_A318DvoQtdReno[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
				A308DvoDatEfet = T001H55_A308DvoDatEfet[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
				A84CaeNom = T001H55_A84CaeNom[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
				A79CaeCod = T001H55_A79CaeCod[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
				ZM1H41( -8) ;
			}
			pr_default.close(53);
			OnLoadActions1H41( ) ;
		}

		protected void OnLoadActions1H41( )
		{
		}

		/// <summary>
		/// Gx_BScreen is set to 1 before the row's modal setup runs. The code then checks that
		/// A79CaeCod exists in the loan-category table. A miss reports an error on CAECOD and moves
		/// focus there; otherwise CaeNom is filled from the lookup.
		/// </summary>
		protected void CheckExtendedTable1H41( )
		{
			Gx_BScreen = 1;
			standaloneModal1H41( ) ;
			/* Using cursor T001H5 */
			pr_default.execute(3, new Object[] {A79CaeCod});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
				AnyError = 1 ;
				GX_FocusControl = edtCaeCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A84CaeNom = T001H5_A84CaeNom[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
			}
			pr_default.close(3);
		}

		protected void CloseExtendedTableCursors1H41( )
		{
			// Closes the same cursor 3 that CheckExtendedTable1H41 uses, for callers that need to
			// release it separately.
			pr_default.close(3);
		}

		protected void enableDisable1H41( )
		{
		}

		/// <summary>
		/// Answers an Ajax validation of CaeCod with a JavaScript array literal. A found name X
		/// produces new Array( new Array("X")); a miss appends ,101 after the inner array.
		/// A84CaeNom is refreshed only when AnyError is 0, so after a miss the previous name is the
		/// one sent.
		/// </summary>
		protected void gxLoad_10( short A79CaeCod )
		{
			/* Using cursor T001H56 */
			pr_default.execute(54, new Object[] {A79CaeCod});
			if ( (pr_default.getStatus(54) == 101) )
			{
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
				AnyError = 1 ;
				GX_FocusControl = edtCaeCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A84CaeNom = T001H56_A84CaeNom[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// RTrim removes padding and EncodeJSConstant escapes the name so it can sit inside the
			// double-quoted JavaScript string.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A84CaeNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(54) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(54);
		}

		/// <summary>
		/// Only tests whether a row with the five-part key exists, setting RcdFound41 to 1 or 0.
		/// ProcessNestedLevel1H41 uses this to choose between insert, update, delete or an error.
		/// </summary>
		protected void GetKey1H41( )
		{
			/* Using cursor T001H57 */
			pr_default.execute(55, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			if ( (pr_default.getStatus(55) != 101) )
			{
				RcdFound41 = 1 ;
			}
			else
			{
				RcdFound41 = 0 ;
			}
			pr_default.close(55);
		}
	}
}
