using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class tpet011 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Runs once per grid row while nGXsfl_60_idx is below nRC_Grid1, with row state taken from
		/// ReadRow5B145. The three flags pick the action. With exists=0 and deleted=0, the row is
		/// inserted if its key is absent and reported as a duplicate if present. With exists=1,
		/// deleted=1 and the key found, the row is deleted. With exists=1, modified=1 and the key
		/// found, the row is updated.
		/// </summary>
		protected void ProcessNestedLevel5B145( )
		{
			nGXsfl_60_idx = 0;
			while ( nGXsfl_60_idx < nRC_Grid1 )
			{
				ReadRow5B145( ) ;
				// Rows that were neither loaded nor edited, such as blank grid lines, skip every
				// database step but are still posted back below.
				if ( ( nRcdExists_145 != 0 ) || ( nIsMod_145 != 0 ) )
				{
					standaloneNotModal5B145( ) ;
					GetKey5B145( ) ;
					// A new row that was not marked deleted: GetKey5B145 has just set RcdFound145
					// for its (A57AssNro, A497LeiCod) key.
					if ( ( nRcdExists_145 == 0 ) && ( nRcdDeleted_145 == 0 ) )
					{
						if ( RcdFound145 == 0 )
						{
							Gx_mode = "INS";
							httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							/* Insert record */
							Insert5B145( ) ;
						}
						else
						{
							// The key typed for a new row already exists, so the row is refused
							// and focus moves to the key field.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtLeiCod_Internalname;
							httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound145 != 0 )
						{
							if ( ( nRcdDeleted_145 != 0 ) && ( nRcdExists_145 != 0 ) )
							{
								Gx_mode = "DLT";
								httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								/* Delete record */
								Delete5B145( ) ;
							}
							else
							{
								if ( nIsMod_145 != 0 )
								{
									if ( nRcdExists_145 != 0 )
									{
										Gx_mode = "UPD";
										httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
										/* Update record */
										Update5B145( ) ;
									}
								}
							}
						}
						else
						{
							// The row was loaded earlier but its key is now gone. This is an error
							// unless the user also marked it deleted, in which case nothing needs
							// doing.
							if ( nRcdDeleted_145 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
								GX_FocusControl = edtLeiCod_Internalname;
								httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's values, its Z* read-time values and its flags back into the
				// posted data, with hidden fields suffixed by sGXsfl_60_idx. A re-rendered form
				// then keeps the user's input, and the next concurrency check can use the Z*
				// values. For example, A521LrcQtdDias = 7 is posted as "7", using a 2-digit width.
				ChangePostValue( edtavnRcdDeleted_145_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_145), 4, 0, ",", ""))) ;
				ChangePostValue( edtLeiCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A497LeiCod), 4, 0, ",", ""))) ;
				ChangePostValue( edtLeiDesSeto_Internalname, StringUtil.RTrim( A498LeiDesSeto)) ;
				ChangePostValue( edtLeiNomLeit_Internalname, StringUtil.RTrim( A499LeiNomLeit)) ;
				ChangePostValue( edtLeiNroRama_Internalname, StringUtil.RTrim( A500LeiNroRama)) ;
				ChangePostValue( edtLrcNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A520LrcNroSeq), 4, 0, ",", ""))) ;
				ChangePostValue( edtLrcQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A521LrcQtdDias), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z497LeiCod_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z497LeiCod), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z520LrcNroSeq_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z520LrcNroSeq), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z521LrcQtdDias_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z521LrcQtdDias), 2, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_145_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_145), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_145_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_145), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_145_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_145), 4, 0, ",", ""))) ;
				// Enabled states are re-posted only for edited rows.
				if ( nIsMod_145 != 0 )
				{
					ChangePostValue( "vNRCDDELETED_145_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_145_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LEICOD_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLeiCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LEIDESSETO_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLeiDesSeto_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LEINOMLEIT_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLeiNomLeit_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LEINRORAMA_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLeiNroRama_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LRCNROSEQ_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLrcNroSeq_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "LRCQTDDIAS_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLrcQtdDias_Enabled), 5, 0, ".", ""))) ;
				}
			}
			/* Start of After( level) rules */
			/* End of After( level) rules */
			InitAll5B145( ) ;
			// Resets the row flags so values from the last grid row do not carry into later
			// processing.
			nRcdExists_145 = 0;
			nIsMod_145 = 0;
			nRcdDeleted_145 = 0;
		}

		/// <summary>
		/// Each child row sets Gx_mode to INS, UPD or DLT. The parent's mode is saved first and
		/// restored afterward, both on the server and on the client, so parent-level logic sees its
		/// own mode again.
		/// </summary>
		protected void ProcessLevel5B116( )
		{
			/* Save parent mode. */
			sMode116 = Gx_mode;
			ProcessNestedLevel5B145( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode116;
			httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the parent level. Cursor 13 is closed only outside insert mode.
		/// BeforeComplete5B116 can still set AnyError before the commit. ConfirmValues5B0 runs only
		/// if the commit leaves AnyError at 0. trnEnded is set to 1 on every path that commits, and
		/// any error instead rolls back all changes to the "Tpet011" stores.
		/// </summary>
		protected void EndLevel5B116( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(13);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete5B116( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores( "Tpet011");
				if ( AnyError == 0 )
				{
					ConfirmValues5B0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "Tpet011");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, wjLoc is emptied and nUserReturn is zeroed.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Scans parent rows for A57AssNro through cursor 24. ScanStart5B116 opens the cursor,
		/// ScanNext5B116 advances it, and ScanEnd5B116 closes it. RcdFound116 is 1 after each call
		/// whose status is not 101 and 0 otherwise.
		/// </summary>
		protected void ScanStart5B116( )
		{
			/* Scan By routine */
			/* Using cursor T005B26 */
			pr_default.execute(24, new Object[] {A57AssNro});
			RcdFound116 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound116 = 1;
			}
			/* End Scan By routine */
		}

		protected void ScanNext5B116( )
		{
			/* Scan next routine */
			pr_default.readNext(24);
			RcdFound116 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound116 = 1;
			}
		}

		protected void ScanEnd5B116( )
		{
			pr_default.close(24);
		}

		/// <summary>
		/// The parent-level rule hooks are empty. EndLevel5B116 calls BeforeComplete5B116 just
		/// before committing, so code placed there that sets AnyError would turn the commit into a
		/// rollback.
		/// </summary>
		protected void AfterConfirm5B116( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert5B116( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate5B116( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete5B116( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete5B116( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate5B116( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Turns off editing of every parent field and sends each Enabled value as "0" to the
		/// client.
		/// </summary>
		protected void DisableAttributes5B116( )
		{
			edtAssNro_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtAssNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssNro_Enabled), 5, 0)));
			edtPerNro_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
			edtPrdCod_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtPrdCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdCod_Enabled), 5, 0)));
			edtPrdDes_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtPrdDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdDes_Enabled), 5, 0)));
			edtPerDesAbre_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtPerDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesAbre_Enabled), 5, 0)));
			edtPerDesLong_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesLong_Enabled), 5, 0)));
			edtPerNroIssn_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtPerNroIssn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNroIssn_Enabled), 5, 0)));
			edtPerQtdDias_Enabled = 0;
			httpContext.ajax_rsp_assign_prop("", false, edtPerQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerQtdDias_Enabled), 5, 0)));
		}

		/// <summary>
		/// Records the Z* old values used by CheckOptimisticConcurrency5B145. For GX_JID 4 or 0
		/// outside insert mode, they come from the T005B3 buffer just read. In insert mode they
		/// come from the current A* values, so an Insert5B145 call with A521LrcQtdDias = 3 sets
		/// Z521LrcQtdDias = 3.
		/// </summary>
		protected void ZM5B145( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z520LrcNroSeq = T005B3_A520LrcNroSeq[0];
					Z521LrcQtdDias = T005B3_A521LrcQtdDias[0];
				}
				else
				{
					Z520LrcNroSeq = A520LrcNroSeq;
					Z521LrcQtdDias = A521LrcQtdDias;
				}
			}
			// GX_JID -4 is used after Load5B145 fills the fields, and snapshots the parent key,
			// the child key, the data fields and the looked-up description fields.
			if ( GX_JID == -4 )
			{
				Z57AssNro = A57AssNro;
				Z520LrcNroSeq = A520LrcNroSeq;
				Z521LrcQtdDias = A521LrcQtdDias;
				Z497LeiCod = A497LeiCod;
				Z498LeiDesSeto = A498LeiDesSeto;
				Z499LeiNomLeit = A499LeiNomLeit;
				Z500LeiNroRama = A500LeiNroRama;
			}
		}

		protected void standaloneNotModal5B145( )
		{
		}

		/// <summary>
		/// A497LeiCod is editable only in insert mode, because it forms part of the key used by
		/// every child cursor. When the caller's saved mode in sMode145 is DSP or DLT, all child
		/// fields are disabled.
		/// </summary>
		protected void standaloneModal5B145( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtLeiCod_Enabled = 0;
				httpContext.ajax_rsp_assign_prop("", false, edtLeiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLeiCod_Enabled), 5, 0)));
			}
			else
			{
				edtLeiCod_Enabled = 1;
				httpContext.ajax_rsp_assign_prop("", false, edtLeiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLeiCod_Enabled), 5, 0)));
			}
			if ( ( StringUtil.StrCmp(sMode145, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode145, "DLT") == 0 ) )
			{
				DisableAttributes5B145( ) ;
			}
		}

		/// <summary>
		/// Reads the row for (A57AssNro, A497LeiCod) through cursor 25. On a hit it copies every
		/// field, pushes the values to the client and snapshots them with ZM5B145(-4). A miss
		/// leaves RcdFound145 and the A* fields as they were.
		/// </summary>
		protected void Load5B145( )
		{
			/* Using cursor T005B27 */
			pr_default.execute(25, new Object[] {A57AssNro, A497LeiCod});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound145 = 1;
				A498LeiDesSeto = T005B27_A498LeiDesSeto[0];
				httpContext.ajax_rsp_assign_attri("", false, "A498LeiDesSeto", A498LeiDesSeto);
				A499LeiNomLeit = T005B27_A499LeiNomLeit[0];
				httpContext.ajax_rsp_assign_attri("", false, "A499LeiNomLeit", A499LeiNomLeit);
				A500LeiNroRama = T005B27_A500LeiNroRama[0];
				httpContext.ajax_rsp_assign_attri("", false, "A500LeiNroRama", A500LeiNroRama);
				A520LrcNroSeq = T005B27_A520LrcNroSeq[0];
				httpContext.ajax_rsp_assign_attri("", false, "A520LrcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A520LrcNroSeq), 4, 0)));
				A521LrcQtdDias = T005B27_A521LrcQtdDias[0];
				httpContext.ajax_rsp_assign_attri("", false, "A521LrcQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A521LrcQtdDias), 2, 0)));
				ZM5B145( -4) ;
			}
			pr_default.close(25);
			OnLoadActions5B145( ) ;
		}

		protected void OnLoadActions5B145( )
		{
		}

		/// <summary>
		/// Checks that A497LeiCod exists through cursor 2. If not, it raises an error and moves
		/// focus to that field. Because the description copy tests AnyError, an error raised
		/// earlier (for example by a previous grid row) also stops the copy, even when the lookup
		/// succeeds.
		/// </summary>
		protected void CheckExtendedTable5B145( )
		{
			Gx_BScreen = 1;
			standaloneModal5B145( ) ;
			/* Using cursor T005B4 */
			pr_default.execute(2, new Object[] {A497LeiCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitor'.", "ForeignKeyNotFound", 1, "LEICOD");
				AnyError = 1;
				GX_FocusControl = edtLeiCod_Internalname;
				httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A498LeiDesSeto = T005B4_A498LeiDesSeto[0];
				httpContext.ajax_rsp_assign_attri("", false, "A498LeiDesSeto", A498LeiDesSeto);
				A499LeiNomLeit = T005B4_A499LeiNomLeit[0];
				httpContext.ajax_rsp_assign_attri("", false, "A499LeiNomLeit", A499LeiNomLeit);
				A500LeiNroRama = T005B4_A500LeiNroRama[0];
				httpContext.ajax_rsp_assign_attri("", false, "A500LeiNroRama", A500LeiNroRama);
			}
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors5B145( )
		{
			pr_default.close(2);
		}

		protected void enableDisable5B145( )
		{
		}

		/// <summary>
		/// Answers an AJAX lookup for one A497LeiCod. It writes a JavaScript array literal such as
		/// new Array( new Array("desc","name","ext") ). When the key is missing, it appends ",101"
		/// before the closing parenthesis, and the three strings are whatever the fields held
		/// before. Each value is right-trimmed and escaped with EncodeJSConstant.
		/// </summary>
		protected void gxLoad_5( short A497LeiCod )
		{
			/* Using cursor T005B28 */
			pr_default.execute(26, new Object[] {A497LeiCod});
			if ( (pr_default.getStatus(26) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitor'.", "ForeignKeyNotFound", 1, "LEICOD");
				AnyError = 1;
				GX_FocusControl = edtLeiCod_Internalname;
				httpContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A498LeiDesSeto = T005B28_A498LeiDesSeto[0];
				httpContext.ajax_rsp_assign_attri("", false, "A498LeiDesSeto", A498LeiDesSeto);
				A499LeiNomLeit = T005B28_A499LeiNomLeit[0];
				httpContext.ajax_rsp_assign_attri("", false, "A499LeiNomLeit", A499LeiNomLeit);
				A500LeiNroRama = T005B28_A500LeiNroRama[0];
				httpContext.ajax_rsp_assign_attri("", false, "A500LeiNroRama", A500LeiNroRama);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array("+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A498LeiDesSeto))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A499LeiNomLeit))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A500LeiNroRama))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(26) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(26);
		}

		/// <summary>
		/// Checks only whether the key exists, and sets RcdFound145 to 1 or 0. No fields are
		/// loaded, so A* values typed by the user are kept.
		/// </summary>
		protected void GetKey5B145( )
		{
			/* Using cursor T005B29 */
			pr_default.execute(27, new Object[] {A57AssNro, A497LeiCod});
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound145 = 1;
			}
			else
			{
				RcdFound145 = 0;
			}
			pr_default.close(27);
		}

		/// <summary>
		/// Loads a row by key through cursor 1, and also requires the returned A57AssNro to equal
		/// the current one. ZM5B145(4) runs before the A* fields are overwritten, so the Z* values
		/// capture the stored row. Mode is switched to DSP for standaloneModal5B145 and Load5B145,
		/// and then restored from sMode145. On a miss, the non-key fields are reset and the key
		/// field's enabled state is still refreshed.
		/// </summary>
		protected void getByPrimaryKey5B145( )
		{
			/* Using cursor T005B3 */
			pr_default.execute(1, new Object[] {A57AssNro, A497LeiCod});
			if ( (pr_default.getStatus(1) != 101) && ( T005B3_A57AssNro[0] == A57AssNro ) )
			{
				ZM5B145( 4) ;
				RcdFound145 = 1;
				InitializeNonKey5B145( ) ;
				A520LrcNroSeq = T005B3_A520LrcNroSeq[0];
				httpContext.ajax_rsp_assign_attri("", false, "A520LrcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A520LrcNroSeq), 4, 0)));
				A521LrcQtdDias = T005B3_A521LrcQtdDias[0];
				httpContext.ajax_rsp_assign_attri("", false, "A521LrcQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A521LrcQtdDias), 2, 0)));
				A497LeiCod = T005B3_A497LeiCod[0];
				httpContext.ajax_rsp_assign_attri("", false, "A497LeiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A497LeiCod), 4, 0)));
				Z57AssNro = A57AssNro;
				Z497LeiCod = A497LeiCod;
				sMode145 = Gx_mode;
				Gx_mode = "DSP";
				httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal5B145( ) ;
				Load5B145( ) ;
				Gx_mode = sMode145;
				httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound145 = 0;
				InitializeNonKey5B145( ) ;
				sMode145 = Gx_mode;
				Gx_mode = "DSP";
				httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal5B145( ) ;
				Gx_mode = sMode145;
				httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs only outside insert mode. Cursor 0 rereads the row. Status 103 is reported as a
		/// lock. Status 101, or a difference between a Z* value and the stored value, is reported
		/// as a change. For example, with Z521LrcQtdDias = 5 and a stored value of 7, the result is
		/// RecordWasChanged. Cursor 0 stays open here and is closed by EndLevel5B145.
		/// </summary>
		protected void CheckOptimisticConcurrency5B145( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T005B2 */
				pr_default.execute(0, new Object[] {A57AssNro, A497LeiCod});
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet011"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z520LrcNroSeq != T005B2_A520LrcNroSeq[0] ) || ( Z521LrcQtdDias != T005B2_A521LrcQtdDias[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet011"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// The insert runs in this order: rule hooks, foreign key check, Z* snapshot, concurrency
		/// check, hooks, then cursor 28. Any step that sets AnyError stops the later ones. If the
		/// concurrency check fails, Load5B145 reloads the stored values.
		/// CloseExtendedTableCursors5B145 runs on every path.
		/// </summary>
		protected void Insert5B145( )
		{
			BeforeValidate5B145( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5B145( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM5B145( 0) ;
				CheckOptimisticConcurrency5B145( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5B145( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert5B145( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T005B30 */
							pr_default.execute(28, new Object[] {A57AssNro, A520LrcNroSeq, A521LrcQtdDias, A497LeiCod});
							pr_default.close(28);
							// Status 1 from the insert cursor is reported as a duplicate key.
							if ( (pr_default.getStatus(28) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
					Load5B145( ) ;
				}
				EndLevel5B145( ) ;
			}
			CloseExtendedTableCursors5B145( ) ;
		}

		/// <summary>
		/// The update follows the same order as Insert5B145 but writes through cursor 29, where
		/// status 103 is reported as a lock. A successful write is followed by
		/// getByPrimaryKey5B145, so the Z* values match the saved row before the next save.
		/// </summary>
		protected void Update5B145( )
		{
			BeforeValidate5B145( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5B145( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5B145( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5B145( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate5B145( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T005B31 */
							pr_default.execute(29, new Object[] {A520LrcNroSeq, A521LrcQtdDias, A57AssNro, A497LeiCod});
							pr_default.close(29);
							if ( (pr_default.getStatus(29) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet011"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate5B145( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey5B145( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel5B145( ) ;
			}
			CloseExtendedTableCursors5B145( ) ;
		}

		protected void DeferredUpdate5B145( )
		{
		}

		/// <summary>
		/// Forces DLT mode and skips the foreign key check. Once the concurrency check passes, it
		/// runs OnDeleteControls5B145 and the hooks, then deletes through cursor 30. EndLevel5B145
		/// always runs in DLT mode, so cursor 0 is closed even when an error stopped the delete.
		/// </summary>
		protected void Delete5B145( )
		{
			Gx_mode = "DLT";
			httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate5B145( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5B145( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls5B145( ) ;
				AfterConfirm5B145( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete5B145( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T005B32 */
						pr_default.execute(30, new Object[] {A57AssNro, A497LeiCod});
						pr_default.close(30);
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode145 = Gx_mode;
			Gx_mode = "DLT";
			httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel5B145( ) ;
			Gx_mode = sMode145;
			httpContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refreshes the description fields for A497LeiCod through cursor 31 before a delete, and
		/// pushes them to the client.
		/// </summary>
		protected void OnDeleteControls5B145( )
		{
			standaloneModal5B145( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T005B33 */
				pr_default.execute(31, new Object[] {A497LeiCod});
				A498LeiDesSeto = T005B33_A498LeiDesSeto[0];
				httpContext.ajax_rsp_assign_attri("", false, "A498LeiDesSeto", A498LeiDesSeto);
				A499LeiNomLeit = T005B33_A499LeiNomLeit[0];
				httpContext.ajax_rsp_assign_attri("", false, "A499LeiNomLeit", A499LeiNomLeit);
				A500LeiNroRama = T005B33_A500LeiNroRama[0];
				httpContext.ajax_rsp_assign_attri("", false, "A500LeiNroRama", A500LeiNroRama);
				pr_default.close(31);
			}
		}

		/// <summary>
		/// Cursor 0 is opened only by the concurrency check outside insert mode, so it is closed
		/// here only outside insert mode. On error, wjLoc and nUserReturn are reset.
		/// </summary>
		protected void EndLevel5B145( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Scans the child keys for A57AssNro through cursor 32. Each hit sets RcdFound145 to 1 and
		/// loads A497LeiCod. Each miss sets RcdFound145 to 0, and ScanEnd5B145 closes the cursor.
		/// </summary>
		protected void ScanStart5B145( )
		{
			/* Using cursor T005B34 */
			pr_default.execute(32, new Object[] {A57AssNro});
			RcdFound145 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound145 = 1;
				A497LeiCod = T005B34_A497LeiCod[0];
				httpContext.ajax_rsp_assign_attri("", false, "A497LeiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A497LeiCod), 4, 0)));
			}
		}

		protected void ScanNext5B145( )
		{
			/* Scan next routine */
			pr_default.readNext(32);
			RcdFound145 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound145 = 1;
				A497LeiCod = T005B34_A497LeiCod[0];
				httpContext.ajax_rsp_assign_attri("", false, "A497LeiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A497LeiCod), 4, 0)));
			}
		}

		protected void ScanEnd5B145( )
		{
			pr_default.close(32);
		}

		/// <summary>
		/// The child-level rule hooks are empty. Insert5B145, Update5B145 and Delete5B145 call them
		/// in this order: BeforeValidate, AfterConfirm, then the Before hook for that action. If
		/// code here sets AnyError, the steps after it do not run.
		/// </summary>
		protected void AfterConfirm5B145( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert5B145( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate5B145( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete5B145( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete5B145( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate5B145( )
		{
			/* Before Validate Rules */
		}

	}
}
