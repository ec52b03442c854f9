/*
 * Saves the rows of grid 138, the nested child level of a web transaction, and closes out the
 * whole transaction. For each posted row it decides whether to insert, update or delete the child
 * record. It then writes the row's current values, old values and state flags back into the post
 * data for the next round trip. ProcessLevel3A6 wraps that loop and restores the transaction mode
 * afterwards. EndLevel3A6 commits when AnyError is still 0 and rolls back otherwise. The other
 * routines scan cursor 27 by the parent key, check access, set insert defaults, snapshot old
 * values into the Z fields and load one child row; all of them share state through class fields
 * such as Gx_mode, AnyError and the A/Z fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class timt063 : GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks every posted grid row, calling ReadRow3A7 first and then choosing an action from
		/// three per-row flags: whether the record existed when the row was loaded, whether it was
		/// modified, and whether it was marked deleted. Errors on one row set AnyError but do not
		/// stop the loop, so later rows are still processed and re-posted.
		/// </summary>
		protected void ProcessNestedLevel3A7( )
		{
			nGXsfl_138_idx = 0;
			// If nRC_GXsfl_138 is 0 there are no posted rows, and only the cleanup after the loop
			// runs.
			while ( nGXsfl_138_idx < nRC_GXsfl_138 )
			{
				ReadRow3A7( ) ;
				// Rows that neither existed nor changed get no database action, but their values
				// are still re-posted below.
				if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
				{
					standaloneNotModal3A7( ) ;
					GetKey3A7( ) ;
					// A row that was not loaded from the database and is not marked deleted is
					// new, so it is inserted whatever GetKey3A7 found.
					if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
					{
						Gx_mode = "INS";
						// The mode is set per row before each action; ProcessLevel3A6 puts back
						// the level's own mode once the loop ends.
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert3A7( ) ;
					}
					else
					{
						// Example: a loaded row that is marked deleted (existed 1, deleted 1) is
						// deleted; a loaded row that is only edited (existed 1, deleted 0) is
						// updated. A row added and then marked deleted (existed 0, deleted 1)
						// falls through with no action.
						if ( RcdFound7 != 0 )
						{
							if ( ( nRcdDeleted_7 != 0 ) && ( nRcdExists_7 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete3A7( ) ;
							}
							else
							{
								if ( nRcdExists_7 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update3A7( ) ;
								}
							}
						}
						else
						{
							// The row was loaded but its record is not found now; unless the user
							// also deleted it, this is reported as a record deleted by someone
							// else.
							if ( nRcdDeleted_7 == 0 )
							{
								// The control name carries the row suffix, so the message attaches
								// to this row's volume cell rather than to the grid as a whole.
								GXCCtl = "DVONROVOLU_" + sGXsfl_138_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								// AnyError set here makes EndLevel3A6 roll back the whole
								// transaction instead of committing.
								AnyError = 1;
								GX_FocusControl = edtDvoNroVolu_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Re-posts the row's current values as text. NToC takes a length and a decimal
				// count: a volume of 42 with length 6 and 0 decimals becomes "42" after LTrim.
				// Dates use the 99/99/9999 picture.
				ChangePostValue(edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")));
				ChangePostValue(edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ",", "")));
				ChangePostValue(edtavImgedtitem_Internalname, AV24ImgEdtItem);
				ChangePostValue(edtDitNroVolu_Internalname, StringUtil.RTrim( A487DitNroVolu));
				ChangePostValue(edtDitNroTomo_Internalname, StringUtil.RTrim( A486DitNroTomo));
				ChangePostValue(edtDitValExte_Internalname, StringUtil.RTrim( A489DitValExte));
				ChangePostValue(edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ",", "")));
				ChangePostValue(edtDvoDatCada_Internalname, context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
				ChangePostValue(edtDvoDatEfet_Internalname, context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
				ChangePostValue(dynCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ".", "")));
				ChangePostValue(edtDvoDatbaix_Internalname, context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
				ChangePostValue(edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A25LocCod), 3, 0, ",", "")));
				ChangePostValue(edtLocNom_Internalname, StringUtil.RTrim( A193LocNom));
				ChangePostValue(edtDvoDesMoti_Internalname, StringUtil.RTrim( A543DvoDesMoti));
				ChangePostValue(edtDvoDesVolu_Internalname, A544DvoDesVolu);
				// The ZT_ entries carry each old (Z) value under the row suffix so the next post
				// can compare against it, with dates converted by DToC. The T entries carry the O
				// values.
				ChangePostValue("ZT_Z22DvoNroVolu_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z22DvoNroVolu), 6, 0, ",", "")));
				ChangePostValue("ZT_Z23DvoNroTomo_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z23DvoNroTomo), 2, 0, ",", "")));
				ChangePostValue("ZT_Z28DvoDatEfet_"+sGXsfl_138_idx, context.localUtil.DToC( Z28DvoDatEfet, 0, "/"));
				ChangePostValue("ZT_Z545DvoIndFasc_"+sGXsfl_138_idx, StringUtil.RTrim( Z545DvoIndFasc));
				ChangePostValue("ZT_Z30DvoDatCada_"+sGXsfl_138_idx, context.localUtil.DToC( Z30DvoDatCada, 0, "/"));
				ChangePostValue("ZT_Z27DvoNroTomb_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z27DvoNroTomb), 9, 0, ",", "")));
				ChangePostValue("ZT_Z542DvoDatbaix_"+sGXsfl_138_idx, context.localUtil.DToC( Z542DvoDatbaix, 0, "/"));
				ChangePostValue("ZT_Z543DvoDesMoti_"+sGXsfl_138_idx, StringUtil.RTrim( Z543DvoDesMoti));
				ChangePostValue("ZT_Z548DvoQtdReno_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z548DvoQtdReno), 2, 0, ",", "")));
				ChangePostValue("ZT_Z1137DvoInd2_"+sGXsfl_138_idx, StringUtil.RTrim( Z1137DvoInd2));
				ChangePostValue("ZT_Z25LocCod_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z25LocCod), 3, 0, ",", "")));
				ChangePostValue("ZT_Z24CaeCod_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ",", "")));
				ChangePostValue("ZT_Z26SteNroSequ_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26SteNroSequ), 4, 0, ",", "")));
				ChangePostValue("T25LocCod_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O25LocCod), 3, 0, ",", "")));
				ChangePostValue("T27DvoNroTomb_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O27DvoNroTomb), 9, 0, ",", "")));
				// The three state flags go back with the row so the next request knows how this
				// row stands.
				ChangePostValue("nRcdDeleted_7_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_7_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", "")));
				ChangePostValue("nIsMod_7_"+sGXsfl_138_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", "")));
				// Control properties (enabled, link, target, tooltip, visible) are re-posted only
				// for rows marked modified.
				if ( nIsMod_7 != 0 )
				{
					ChangePostValue("DVONROVOLU_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", "")));
					ChangePostValue("DVONROTOMO_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", "")));
					ChangePostValue("vIMGEDTITEM_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgedtitem_Enabled), 5, 0, ".", "")));
					ChangePostValue("vIMGEDTITEM_"+sGXsfl_138_idx+"Link", StringUtil.RTrim( edtavImgedtitem_Link));
					ChangePostValue("vIMGEDTITEM_"+sGXsfl_138_idx+"Linktarget", StringUtil.RTrim( edtavImgedtitem_Linktarget));
					ChangePostValue("vIMGEDTITEM_"+sGXsfl_138_idx+"Tooltiptext", StringUtil.RTrim( edtavImgedtitem_Tooltiptext));
					ChangePostValue("vIMGEDTITEM_"+sGXsfl_138_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgedtitem_Visible), 5, 0, ".", "")));
					ChangePostValue("DITNROVOLU_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroVolu_Enabled), 5, 0, ".", "")));
					ChangePostValue("DITNROTOMO_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroTomo_Enabled), 5, 0, ".", "")));
					ChangePostValue("DITVALEXTE_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitValExte_Enabled), 5, 0, ".", "")));
					ChangePostValue("DVONROTOMB_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", "")));
					ChangePostValue("DVODATCADA_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatCada_Enabled), 5, 0, ".", "")));
					ChangePostValue("DVODATEFET_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", "")));
					ChangePostValue("CAECOD_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynCaeCod.Enabled), 5, 0, ".", "")));
					ChangePostValue("DVODATBAIX_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", "")));
					ChangePostValue("LOCCOD_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", "")));
					ChangePostValue("LOCNOM_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", "")));
					ChangePostValue("DVODESMOTI_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", "")));
					ChangePostValue("DVODESVOLU_"+sGXsfl_138_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", "")));
				}
			}
			InitAll3A7( ) ;
			if ( AnyError != 0 )
			{
			}
			// Clearing the flags keeps the last row's state from leaking into code that runs after
			// the loop.
			nRcdExists_7 = 0;
			nIsMod_7 = 0;
			nRcdDeleted_7 = 0;
		}

		/// <summary>
		/// The nested loop overwrites Gx_mode with INS, UPD or DLT per row, so the level's mode is
		/// saved first. Example: a parent in UPD whose last child row was inserted would otherwise
		/// be left in INS.
		/// </summary>
		protected void ProcessLevel3A6( )
		{
			sMode6 = Gx_mode;
			ProcessNestedLevel3A7( ) ;
			if ( AnyError != 0 )
			{
			}
			Gx_mode = sMode6;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the transaction. Cursor 6 is closed only when not inserting, and the
		/// before-complete rules run only without errors. The same fixed set of cursors is closed
		/// on both paths, followed by a commit when AnyError is 0 or a rollback otherwise.
		/// </summary>
		protected void EndLevel3A6( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3A6( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(7);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(23);
				pr_default.close(22);
				pr_default.close(2);
				pr_default.close(3);
				pr_default.close(4);
				pr_default.close(5);
				// AnyError is read again after the commit, so ConfirmValues3A0 runs only if it is
				// still 0, while trnEnded is set either way on this branch.
				context.CommitDataStores( "timt063",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues3A0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(23);
				pr_default.close(22);
				pr_default.close(2);
				pr_default.close(3);
				pr_default.close(4);
				pr_default.close(5);
				context.RollbackDataStores( "timt063",pr_default);
			}
			// IsModified is cleared on success and on failure alike.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure, wjLoc is reset to empty and nUserReturn to 0, so values set earlier
				// in this request do not survive the error.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 27 on the parent key (DocNro, UndCod, DoeNroSequ); a status of 101 is
		/// treated as no row, leaving RcdFound6 at 0. Callers use ScanStart, then ScanNext while
		/// RcdFound6 is 1, then ScanEnd.
		/// </summary>
		public void ScanStart3A6( )
		{
			/* Scan By routine */
			/* Using cursor T003A29 */
			pr_default.execute(27, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			RcdFound6 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound6 = 1;
			}
		}

		/// <summary>
		/// Advances the cursor opened by ScanStart3A6 and recomputes RcdFound6 the same way, with
		/// 101 ending the scan.
		/// </summary>
		protected void ScanNext3A6( )
		{
			/* Scan next routine */
			pr_default.readNext(27);
			RcdFound6 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound6 = 1;
			}
		}

		protected void ScanEnd3A6( )
		{
			// Closes cursor 27 and must follow the scan so the cursor is not left open.
			pr_default.close(27);
		}

		/// <summary>
		/// Runs pmip088 with AV62UsuCodCorr and the unit code, which returns an access indicator
		/// and a message, and pushes both to the client. A zero exemplar number is checked first
		/// and wins, so the permission message is not added in that case. Only an indicator of
		/// exactly "N" blocks; any other value, including empty, passes.
		/// </summary>
		protected void AfterConfirm3A6( )
		{
			/* After Confirm Rules */
			new GeneXus.Programs.pmip088(context ).execute(  AV62UsuCodCorr,  A16UndCod, out  AV25IndAcessoPermitido, out  AV42MsgErroPermissao) ;
			AssignAttri("", false, "AV25IndAcessoPermitido", AV25IndAcessoPermitido);
			AssignAttri("", false, "AV42MsgErroPermissao", AV42MsgErroPermissao);
			if ( 0 == A17DoeNroSequ )
			{
				GX_msglist.addItem("Você deve informar o número do exemplar.", 1, "");
				AnyError = 1;
			}
			else if ( StringUtil.StrCmp(AV25IndAcessoPermitido, "N") == 0 )
			{
				GX_msglist.addItem(AV42MsgErroPermissao, 1, "");
				AnyError = 1;
			}
		}

		protected void BeforeInsert3A6( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate3A6( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete3A6( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Called from EndLevel3A6 only while AnyError is 0.
		/// </summary>
		protected void BeforeComplete3A6( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate3A6( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets each header control's Enabled field to 0 and sends the same value to the browser
		/// through AssignProp as the text "0", so server state and page agree.
		/// </summary>
		protected void DisableAttributes3A6( )
		{
			edtavUndcod_Enabled = 0;
			AssignProp("", false, edtavUndcod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUndcod_Enabled), 5, 0), true);
			edtavDoenrosequencia_Enabled = 0;
			AssignProp("", false, edtavDoenrosequencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDoenrosequencia_Enabled), 5, 0), true);
			chkavIndassumetombolivre.Enabled = 0;
			AssignProp("", false, chkavIndassumetombolivre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIndassumetombolivre.Enabled), 5, 0), true);
			edtDocNro_Enabled = 0;
			AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
			edtUndCod_Enabled = 0;
			AssignProp("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndCod_Enabled), 5, 0), true);
			edtDoeNroSequ_Enabled = 0;
			AssignProp("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeNroSequ_Enabled), 5, 0), true);
			edtavDscchamada_Enabled = 0;
			AssignProp("", false, edtavDscchamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscchamada_Enabled), 5, 0), true);
			edtDoeDatBaix_Enabled = 0;
			AssignProp("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Enabled), 5, 0), true);
			edtDoeDatVali_Enabled = 0;
			AssignProp("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Enabled), 5, 0), true);
			edtTpaCod_Enabled = 0;
			AssignProp("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaCod_Enabled), 5, 0), true);
			edtTpaDsc_Enabled = 0;
			AssignProp("", false, edtTpaDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaDsc_Enabled), 5, 0), true);
			edtDoeCodProp_Enabled = 0;
			AssignProp("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeCodProp_Enabled), 5, 0), true);
			edtForCod_Enabled = 0;
			AssignProp("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForCod_Enabled), 5, 0), true);
			edtForNomComp_Enabled = 0;
			AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomComp_Enabled), 5, 0), true);
			edtDoeValor_Enabled = 0;
			AssignProp("", false, edtDoeValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeValor_Enabled), 5, 0), true);
			edtDoeDesMoed_Enabled = 0;
			AssignProp("", false, edtDoeDesMoed_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDesMoed_Enabled), 5, 0), true);
			edtDoeDatLimi_Enabled = 0;
			AssignProp("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatLimi_Enabled), 5, 0), true);
			edtDoeDesObse_Enabled = 0;
			AssignProp("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDesObse_Enabled), 5, 0), true);
			edtavDvonrovolumeapagar_Enabled = 0;
			AssignProp("", false, edtavDvonrovolumeapagar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDvonrovolumeapagar_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the old-value (Z) fields according to GX_JID. With 53 or 0, a non-insert takes the
		/// stored values from element 0 of the T003A3 buffers, while an insert takes the current A
		/// values. With -53, which Load3A7 passes after reading a row, the full set including key
		/// and description fields is copied from A, making the loaded values the baseline.
		/// </summary>
		protected void ZM3A7( short GX_JID )
		{
			if ( ( GX_JID == 53 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z28DvoDatEfet = T003A3_A28DvoDatEfet[0];
					Z545DvoIndFasc = T003A3_A545DvoIndFasc[0];
					Z30DvoDatCada = T003A3_A30DvoDatCada[0];
					Z27DvoNroTomb = T003A3_A27DvoNroTomb[0];
					Z542DvoDatbaix = T003A3_A542DvoDatbaix[0];
					Z543DvoDesMoti = T003A3_A543DvoDesMoti[0];
					Z548DvoQtdReno = T003A3_A548DvoQtdReno[0];
					Z1137DvoInd2 = T003A3_A1137DvoInd2[0];
					Z25LocCod = T003A3_A25LocCod[0];
					Z24CaeCod = T003A3_A24CaeCod[0];
					Z26SteNroSequ = T003A3_A26SteNroSequ[0];
				}
				else
				{
					Z28DvoDatEfet = A28DvoDatEfet;
					Z545DvoIndFasc = A545DvoIndFasc;
					Z30DvoDatCada = A30DvoDatCada;
					Z27DvoNroTomb = A27DvoNroTomb;
					Z542DvoDatbaix = A542DvoDatbaix;
					Z543DvoDesMoti = A543DvoDesMoti;
					Z548DvoQtdReno = A548DvoQtdReno;
					Z1137DvoInd2 = A1137DvoInd2;
					Z25LocCod = A25LocCod;
					Z24CaeCod = A24CaeCod;
					Z26SteNroSequ = A26SteNroSequ;
				}
			}
			if ( ( GX_JID == -53 ) )
			{
				Z17DoeNroSequ = A17DoeNroSequ;
				Z23DvoNroTomo = A23DvoNroTomo;
				Z28DvoDatEfet = A28DvoDatEfet;
				Z545DvoIndFasc = A545DvoIndFasc;
				Z30DvoDatCada = A30DvoDatCada;
				Z27DvoNroTomb = A27DvoNroTomb;
				Z544DvoDesVolu = A544DvoDesVolu;
				Z542DvoDatbaix = A542DvoDatbaix;
				Z543DvoDesMoti = A543DvoDesMoti;
				Z548DvoQtdReno = A548DvoQtdReno;
				Z1137DvoInd2 = A1137DvoInd2;
				Z5DocNro = A5DocNro;
				Z22DvoNroVolu = A22DvoNroVolu;
				Z16UndCod = A16UndCod;
				Z25LocCod = A25LocCod;
				Z24CaeCod = A24CaeCod;
				Z26SteNroSequ = A26SteNroSequ;
				Z487DitNroVolu = A487DitNroVolu;
				Z486DitNroTomo = A486DitNroTomo;
				Z489DitValExte = A489DitValExte;
				Z105DitDatPubl = A105DitDatPubl;
				Z190CaeNom = A190CaeNom;
				Z193LocNom = A193LocNom;
			}
		}

		/// <summary>
		/// Runs for every row that exists or changed, before its key lookup, and disables the tomo
		/// and registration-date cells; these enabled flags are what get re-posted for modified
		/// rows.
		/// </summary>
		protected void standaloneNotModal3A7( )
		{
			edtDvoNroTomo_Enabled = 0;
			edtDvoDatCada_Enabled = 0;
		}

		/// <summary>
		/// Applies insert defaults, checks the situation foreign key and sets key editability. On
		/// insert, the tomo is always forced to 0, even if one was entered.
		/// </summary>
		protected void standaloneModal3A7( )
		{
			if ( IsIns( )  )
			{
				A23DvoNroTomo = 0;
			}
			// The date, indicator and category defaults apply only while Gx_BScreen is 0 and the
			// field is still empty: MinValue dates become Gx_date, a blank indicator becomes "S"
			// and a zero category becomes E24CaeCod.
			if ( IsIns( )  && (DateTime.MinValue==A28DvoDatEfet) && ( Gx_BScreen == 0 ) )
			{
				A28DvoDatEfet = Gx_date;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A545DvoIndFasc)) && ( Gx_BScreen == 0 ) )
			{
				A545DvoIndFasc = "S";
				AssignAttri("", false, "A545DvoIndFasc", A545DvoIndFasc);
			}
			if ( IsIns( )  && (DateTime.MinValue==A30DvoDatCada) && ( Gx_BScreen == 0 ) )
			{
				A30DvoDatCada = Gx_date;
			}
			if ( IsIns( )  && (0==A24CaeCod) && ( Gx_BScreen == 0 ) )
			{
				A24CaeCod = E24CaeCod;
			}
			/* Using cursor T003A7 */
			pr_default.execute(5, new Object[] {n26SteNroSequ, A26SteNroSequ});
			// Status 101 means no matching situation row. That is an error only for a nonzero
			// code: A26SteNroSequ 0 with no row passes, while 5 with no row adds a
			// ForeignKeyNotFound message and sets AnyError.
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( (0==A26SteNroSequ) ) )
				{
					GX_msglist.addItem("Não existe 'Situação dos exemplares'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			pr_default.close(5);
			// The volume number is part of the row key, so it is editable only in INS mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtDvoNroVolu_Enabled = 0;
			}
			else
			{
				edtDvoNroVolu_Enabled = 1;
			}
			// Only for a fresh insert screen, the category name is looked up from the category
			// code chosen above.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T003A6 */
				pr_default.execute(4, new Object[] {A24CaeCod});
				A190CaeNom = T003A6_A190CaeNom[0];
				pr_default.close(4);
			}
		}

		/// <summary>
		/// Reads one child row by its full key (document, unit, sequence, volume, tomo) through
		/// cursor 28. On a hit it copies every column into the A fields, with null indicators for
		/// DvoInd2 and SteNroSequ. It then calls ZM3A7(-53) so these values become the old-value
		/// baseline.
		/// </summary>
		protected void Load3A7( )
		{
			/* Using cursor T003A30 */
			pr_default.execute(28, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound7 = 1;
				A28DvoDatEfet = T003A30_A28DvoDatEfet[0];
				A545DvoIndFasc = T003A30_A545DvoIndFasc[0];
				A30DvoDatCada = T003A30_A30DvoDatCada[0];
				A27DvoNroTomb = T003A30_A27DvoNroTomb[0];
				A544DvoDesVolu = T003A30_A544DvoDesVolu[0];
				A542DvoDatbaix = T003A30_A542DvoDatbaix[0];
				A543DvoDesMoti = T003A30_A543DvoDesMoti[0];
				A548DvoQtdReno = T003A30_A548DvoQtdReno[0];
				A190CaeNom = T003A30_A190CaeNom[0];
				A487DitNroVolu = T003A30_A487DitNroVolu[0];
				A486DitNroTomo = T003A30_A486DitNroTomo[0];
				A489DitValExte = T003A30_A489DitValExte[0];
				A105DitDatPubl = T003A30_A105DitDatPubl[0];
				A1137DvoInd2 = T003A30_A1137DvoInd2[0];
				n1137DvoInd2 = T003A30_n1137DvoInd2[0];
				A193LocNom = T003A30_A193LocNom[0];
				A25LocCod = T003A30_A25LocCod[0];
				A24CaeCod = T003A30_A24CaeCod[0];
				A26SteNroSequ = T003A30_A26SteNroSequ[0];
				n26SteNroSequ = T003A30_n26SteNroSequ[0];
				ZM3A7( -53) ;
			}
			// The cursor is closed and the load actions run whether or not a row was found.
			pr_default.close(28);
			OnLoadActions3A7( ) ;
		}

		protected void OnLoadActions3A7( )
		{
			// Builds the edit link by appending the URL-encoded document and volume numbers,
			// comma-separated, to the timt069.aspx link: document 15 and volume 2 give the query
			// "?15,2".
			edtavImgedtitem_Link = formatLink("timt069.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A22DvoNroVolu);
			// AV39LocCodAnt takes the old location code O25LocCod, not the current A25LocCod, and
			// is sent to the client as trimmed text of up to 3 digits.
			AV39LocCodAnt = O25LocCod;
			AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrimStr( (decimal)(AV39LocCodAnt), 3, 0));
		}
	}

}
