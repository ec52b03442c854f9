/*
 * Runs the save side of a document form, including the grid of linked files stored for each
 * document. Before a delete, OnDeleteControls435 checks thirteen dependent tables. ProcessLevel435
 * then walks every grid row, and ProcessNestedLevel4353 picks insert, update or delete for each
 * row from its posted flags. EndLevel435 commits or rolls back the whole unit of work. Each row's
 * data lives in shared fields: A-prefixed fields hold current values, Z-prefixed fields hold the
 * values last read or saved, and Gx_mode holds the current mode. The row mode is set inside the
 * grid loop, so the parent mode has to be saved and restored around it. Load4353,
 * OnLoadActions4353 and CheckExtendedTable4353 build each row's open link from a URL or path
 * looked up by file type and repository.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class timt081 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Refuses a delete while other tables still reference the document. It runs only if
		/// standaloneModal found no error. Cursors 14 to 26 are each queried with the document
		/// number. Any row found adds a "cannot delete" message naming the referencing entity and
		/// sets AnyError. The checks do not stop at the first hit, so one attempt reports every
		/// blocking reference. Each cursor is closed before the next one opens.
		/// </summary>
		protected void OnDeleteControls435( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(14, new Object[] {A258DocNro});
				// The code treats status 101 as "no row returned", so any other status means a
				// referencing row exists.
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Campos do documento"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				pr_default.execute(15, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Comentários relacionados ao documento"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				pr_default.execute(16, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Itens do documento"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				pr_default.execute(17, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Exemplares"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				pr_default.execute(18, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Complemento do documento"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				pr_default.execute(19, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Notas de título"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				pr_default.execute(20, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Documentos: arquivos vinculado"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				pr_default.execute(21, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Editoras do documento"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				pr_default.execute(22, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Docto X Palavra roteadora"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				pr_default.execute(23, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Reservas do Documento"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
				pr_default.execute(24, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(24) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Docto X Palavra-chave"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
				pr_default.execute(25, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Notas Gerais"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				pr_default.execute(26, new Object[] {A258DocNro});
				if ( (pr_default.getStatus(26) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Responsabilidades"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
			}
		}

		/// <summary>
		/// Processes every posted grid row from index 0 up to nRC_Grid. The loop body never
		/// increments nGXsfl_34_idx, so the loop depends on ReadRow4353 or the methods it calls to
		/// move the index forward.
		/// </summary>
		protected void ProcessNestedLevel4353( )
		{
			nGXsfl_34_idx = 0;
			while ( nGXsfl_34_idx < nRC_Grid )
			{
				ReadRow4353( ) ;
				// Rows that neither exist in the database nor were edited, such as blank new
				// lines, skip all database work. Their posted values are still rewritten below.
				if ( ( nRcdExists_53 != 0 ) || ( nIsMod_53 != 0 ) )
				{
					standaloneNotModal4353( ) ;
					GetKey4353( ) ;
					// A row that is not yet stored and not marked deleted is inserted, but only if
					// GetKey4353 found no row with that key. Otherwise the row is rejected as a
					// duplicate key and focus moves to the link-number field.
					if ( ( nRcdExists_53 == 0 ) && ( nRcdDeleted_53 == 0 ) )
					{
						if ( RcdFound53 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert4353( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtDviNroVinc_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// For a stored row that is still in the database, the flags decide the
						// action. Deleted and existing gives DLT. Modified and existing gives UPD.
						// For example, nRcdExists_53=1, nIsMod_53=1, nRcdDeleted_53=0 and
						// RcdFound53=1 leads to Update4353.
						if ( RcdFound53 != 0 )
						{
							if ( ( nRcdDeleted_53 != 0 ) && ( nRcdExists_53 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete4353( ) ;
							}
							else
							{
								if ( ( nIsMod_53 != 0 ) && ( nRcdExists_53 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update4353( ) ;
								}
							}
						}
						else
						{
							// The row was expected in the database but is gone. This is reported
							// as an error unless the user had also marked it for deletion, in
							// which case nothing needs doing.
							if ( nRcdDeleted_53 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1;
								GX_FocusControl = edtDviNroVinc_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's current values back into the posted form, so the next round
				// trip sees them. Numbers go through NToC with width 3 for the link number and 5
				// for the repository number.
				ChangePostValue( edtDviNroVinc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A302DviNroVinc), 3, 0, ",", "")) ) ;
				ChangePostValue( edtDviNomArqu_Internalname, StringUtil.RTrim( A300DviNomArqu)) ;
				ChangePostValue( edtDviDesVinc_Internalname, StringUtil.RTrim( A299DviDesVinc)) ;
				ChangePostValue( cmbDviTipArqu_Internalname, StringUtil.RTrim( A303DviTipArqu)) ;
				ChangePostValue( edtDviNroRepo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1080DviNroRepo), 5, 0, ",", ""))) ;
				ChangePostValue( edtavImgabrir_Internalname, StringUtil.RTrim( AV30ImgAbrir)) ;
				// Hidden ZT_ fields carry each row's Z values, suffixed with the row index, so the
				// Z state survives to the next post.
				ChangePostValue( "ZT_Z302DviNroVinc_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z302DviNroVinc), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z303DviTipArqu_"+sGXsfl_34_idx, StringUtil.RTrim( Z303DviTipArqu)) ;
				ChangePostValue( "ZT_Z300DviNomArqu_"+sGXsfl_34_idx, StringUtil.RTrim( Z300DviNomArqu)) ;
				ChangePostValue( "ZT_Z299DviDesVinc_"+sGXsfl_34_idx, StringUtil.RTrim( Z299DviDesVinc)) ;
				ChangePostValue( "ZT_Z298DviCampo1L_"+sGXsfl_34_idx, StringUtil.RTrim( Z298DviCampo1L)) ;
				ChangePostValue( "ZT_Z1080DviNroRepo_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1080DviNroRepo), 5, 0, ",", ""))) ;
				// The three row flags are also posted per row, so each row's exists, modified and
				// deleted state survives to the next post.
				ChangePostValue( "nRcdDeleted_53_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_53), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_53_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_53), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_53_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_53), 4, 0, ",", ""))) ;
				// Control properties such as Enabled, Link, Linktarget and Visible are re-posted
				// only for rows the user modified.
				if ( nIsMod_53 != 0 )
				{
					ChangePostValue( "DVINROVINC_"+sGXsfl_34_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDviNroVinc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DVINOMARQU_"+sGXsfl_34_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDviNomArqu_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DVIDESVINC_"+sGXsfl_34_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDviDesVinc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DVITIPARQU_"+sGXsfl_34_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDviTipArqu.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DVINROREPO_"+sGXsfl_34_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDviNroRepo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "vIMGABRIR_"+sGXsfl_34_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgabrir_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "vIMGABRIR_"+sGXsfl_34_idx+"Link", StringUtil.RTrim( edtavImgabrir_Link)) ;
					ChangePostValue( "vIMGABRIR_"+sGXsfl_34_idx+"Linktarget", StringUtil.RTrim( edtavImgabrir_Linktarget)) ;
					ChangePostValue( "vIMGABRIR_"+sGXsfl_34_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgabrir_Visible), 5, 0, ".", ""))) ;
				}
			}
			// Clears the row buffer and the three flags after the loop, so the last row's state
			// does not carry into later processing.
			InitAll4353( ) ;
			nRcdExists_53 = 0;
			nIsMod_53 = 0;
			nRcdDeleted_53 = 0;
		}

		/// <summary>
		/// Row processing sets Gx_mode to INS, UPD or DLT for each row. This method keeps the
		/// parent mode in sMode5 and restores it afterwards, then sends the restored mode to the
		/// client. Without this, EndLevel435 would test the last row's mode.
		/// </summary>
		protected void ProcessLevel435( )
		{
			/* Save parent mode. */
			sMode5 = Gx_mode;
			ProcessNestedLevel4353( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode5;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Ends the transaction. Cursor 10 is closed in every mode except insert. The commit
		/// happens only if AnyError is still 0 after BeforeComplete435. ConfirmValues430 runs only
		/// if the commit raised no error, and trnEnded is set after any commit attempt. On error,
		/// the work is rolled back, and wjLoc and nUserReturn are cleared so no redirect or return
		/// follows. IsModified is reset in both paths.
		/// </summary>
		protected void EndLevel435( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(10);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete435( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores( "TImt081");
				if ( AnyError == 0 )
				{
					ConfirmValues430( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "TImt081");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = (short)(0);
			}
		}

		/// <summary>
		/// Starts a scan of cursor 27 for the current document number. RcdFound5 is 1 while a row
		/// is current and 0 once the cursor returns status 101.
		/// </summary>
		protected void ScanStart435( )
		{
			pr_default.execute(27, new Object[] {A258DocNro});
			RcdFound5 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound5 = 1;
			}
		}

		/// <summary>
		/// Moves cursor 27 to its next row and updates RcdFound5 the same way. ScanEnd435 has an
		/// empty body and does not close cursor 27.
		/// </summary>
		protected void ScanNext435( )
		{
			pr_default.readNext(27);
			RcdFound5 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound5 = 1;
			}
		}

		protected void ScanEnd435( )
		{
		}

		/// <summary>
		/// These hook methods have empty bodies, so calls to them, such as BeforeComplete435 in
		/// EndLevel435, currently do nothing.
		/// </summary>
		protected void AfterConfirm435( )
		{
		}

		protected void BeforeInsert435( )
		{
		}

		protected void BeforeUpdate435( )
		{
		}

		protected void BeforeDelete435( )
		{
		}

		protected void BeforeComplete435( )
		{
		}

		protected void BeforeValidate435( )
		{
		}

		/// <summary>
		/// Locks the document-number and item-number fields and pushes Enabled=0 for both to the
		/// browser.
		/// </summary>
		protected void DisableAttributes435( )
		{
			edtDocNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
			edtDviNroItem_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroItem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroItem_Enabled), 5, 0)));
		}

		/// <summary>
		/// Fills the Z fields. For GX_JID 18 or 0 outside insert mode, the non-key Z values come
		/// from the first row of the T00433 buffer. In insert mode they are copied from the current
		/// A values. For GX_JID -18, every Z field, keys included, is copied from A. Load4353 does
		/// this right after reading a row, so Z then matches the stored row.
		/// </summary>
		protected void ZM4353( short GX_JID )
		{
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z303DviTipArqu = T00433_A303DviTipArqu[0];
					Z300DviNomArqu = T00433_A300DviNomArqu[0];
					Z299DviDesVinc = T00433_A299DviDesVinc[0];
					Z298DviCampo1L = T00433_A298DviCampo1L[0];
					Z1080DviNroRepo = T00433_A1080DviNroRepo[0];
				}
				else
				{
					Z303DviTipArqu = A303DviTipArqu;
					Z300DviNomArqu = A300DviNomArqu;
					Z299DviDesVinc = A299DviDesVinc;
					Z298DviCampo1L = A298DviCampo1L;
					Z1080DviNroRepo = A1080DviNroRepo;
				}
			}
			if ( GX_JID == -18 )
			{
				Z258DocNro = A258DocNro;
				Z301DviNroItem = A301DviNroItem;
				Z302DviNroVinc = A302DviNroVinc;
				Z303DviTipArqu = A303DviTipArqu;
				Z300DviNomArqu = A300DviNomArqu;
				Z299DviDesVinc = A299DviDesVinc;
				Z298DviCampo1L = A298DviCampo1L;
				Z1080DviNroRepo = A1080DviNroRepo;
			}
		}

		/// <summary>
		/// Always disables the item-number field and sends the state to the browser, whatever the
		/// mode.
		/// </summary>
		protected void standaloneNotModal4353( )
		{
			edtDviNroItem_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroItem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroItem_Enabled), 5, 0)));
			edtDviNroItem_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroItem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroItem_Enabled), 5, 0)));
		}

		/// <summary>
		/// Defaults the file type to "09" only when Gx_BScreen is 0, the mode is INS and the type
		/// is blank. CheckExtendedTable4353 sets Gx_BScreen to 1 before calling here, so validation
		/// never overwrites a blank type.
		/// </summary>
		protected void standaloneModal4353( )
		{
			if ( (0==Gx_BScreen) && (StringUtil.StrCmp(Gx_mode, "INS")==0) && (String.IsNullOrEmpty(StringUtil.RTrim( A303DviTipArqu))) )
			{
				A303DviTipArqu = "09";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
			}
			// The link number can be edited only in insert mode. In every other mode the field is
			// disabled.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtDviNroVinc_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
			}
			else
			{
				edtDviNroVinc_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
			}
			// In display or delete mode all row attributes are disabled.
			if ( ( StringUtil.StrCmp(sMode53, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode53, "DLT") == 0 ) )
			{
				DisableAttributes4353( ) ;
			}
		}

		/// <summary>
		/// Reads one row by document, item and link number through cursor 28. If found, it copies
		/// the columns and the repository null flag, then snapshots them into Z. RcdFound53 is only
		/// ever set to 1 here, never to 0. OnLoadActions4353 runs whether or not a row was found.
		/// </summary>
		protected void Load4353( )
		{
			/* Using cursor T004334 */
			pr_default.execute(28, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound53 = 1;
				A303DviTipArqu = T004334_A303DviTipArqu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
				A300DviNomArqu = T004334_A300DviNomArqu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
				A299DviDesVinc = T004334_A299DviDesVinc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
				A298DviCampo1L = T004334_A298DviCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A298DviCampo1L", A298DviCampo1L);
				A1080DviNroRepo = T004334_A1080DviNroRepo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1080DviNroRepo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1080DviNroRepo), 5, 0)));
				n1080DviNroRepo = T004334_n1080DviNroRepo[0];
				ZM4353( -18) ;
			}
			pr_default.close(28);
			OnLoadActions4353( ) ;
		}

		/// <summary>
		/// Derives the row's URL, link and path. Cursor 2, keyed by file type and repository number
		/// (with its null flag), supplies the URL. With no match, the URL becomes empty and its
		/// null flag false.
		/// </summary>
		protected void OnLoadActions4353( )
		{
			/* Using cursor T00436 */
			pr_default.execute(2, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
			if ( (pr_default.getStatus(2) != 101) )
			{
				A1081DviDscURL = T00436_A1081DviDscURL[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
				n1081DviDscURL = T00436_n1081DviDscURL[0];
			}
			else
			{
				A1081DviDscURL = "";
				n1081DviDscURL = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
			}
			pr_default.close(2);
			// Type "08" joins the trimmed URL and the trimmed file name, so URL "X/" and file
			// "a.pdf" give "X/a.pdf". Type "09" uses the file name alone. Any other type leaves
			// AV31Link as it was before the call.
			if ( StringUtil.StrCmp(A303DviTipArqu, "08") == 0 )
			{
				AV31Link = StringUtil.Trim( A1081DviDscURL) + StringUtil.Trim( A300DviNomArqu);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Link", AV31Link);
			}
			else if ( StringUtil.StrCmp(A303DviTipArqu, "09") == 0 )
			{
				AV31Link = StringUtil.Trim( A300DviNomArqu);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Link", AV31Link);
			}
			// The link from the step above becomes the open-image control's link.
			edtavImgabrir_Link = formatLink(AV31Link) ;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Link", edtavImgabrir_Link);
			/* Using cursor T00439 */
			pr_default.execute(3, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				A1082DviDscCami = T00439_A1082DviDscCami[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
				n1082DviDscCami = T00439_n1082DviDscCami[0];
			}
			else
			{
				A1082DviDscCami = "";
				n1082DviDscCami = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Validation-time version of the lookups in OnLoadActions4353. It first sets Gx_BScreen to
		/// 1 and runs standaloneModal4353, then repeats the URL, link and path derivation.
		/// </summary>
		protected void CheckExtendedTable4353( )
		{
			Gx_BScreen = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal4353( ) ;
			/* Using cursor T00436 */
			pr_default.execute(2, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
			if ( (pr_default.getStatus(2) != 101) )
			{
				A1081DviDscURL = T00436_A1081DviDscURL[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
				n1081DviDscURL = T00436_n1081DviDscURL[0];
			}
			else
			{
				A1081DviDscURL = "";
				n1081DviDscURL = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
			}
			pr_default.close(2);
			if ( StringUtil.StrCmp(A303DviTipArqu, "08") == 0 )
			{
				AV31Link = StringUtil.Trim( A1081DviDscURL) + StringUtil.Trim( A300DviNomArqu);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Link", AV31Link);
			}
			else if ( StringUtil.StrCmp(A303DviTipArqu, "09") == 0 )
			{
				AV31Link = StringUtil.Trim( A300DviNomArqu);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Link", AV31Link);
			}
			edtavImgabrir_Link = formatLink(AV31Link) ;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Link", edtavImgabrir_Link);
			/* Using cursor T00439 */
			pr_default.execute(3, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				A1082DviDscCami = T00439_A1082DviDscCami[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
				n1082DviDscCami = T00439_n1082DviDscCami[0];
			}
			else
			{
				A1082DviDscCami = "";
				n1082DviDscCami = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Closes cursors 2 and 3 used by the URL and path lookups.
		/// </summary>
		protected void CloseExtendedTableCursors4353( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable4353( )
		{
		}

		/// <summary>
		/// Answers a browser request for the URL of a given file type and repository. The lookup
		/// uses the parameters, except for the repository null flag, which comes from the field
		/// n1080DviNroRepo.
		/// </summary>
		protected void gxLoad_19( int A258DocNro ,
		                          int A301DviNroItem ,
		                          short A302DviNroVinc ,
		                          String A303DviTipArqu ,
		                          int A1080DviNroRepo )
		{
			/* Using cursor T004337 */
			pr_default.execute(29, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
			if ( (pr_default.getStatus(29) != 101) )
			{
				A1081DviDscURL = T004337_A1081DviDscURL[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
				n1081DviDscURL = T004337_n1081DviDscURL[0];
			}
			else
			{
				A1081DviDscURL = "";
				n1081DviDscURL = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// The reply is a JavaScript array literal. When a URL U is found it is new Array( new
			// Array("U")). When none is found it is new Array( new Array(""),101).
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1081DviDscURL)) + "\"");
			context.GX_webresponse.AddString(")");
			// The status is read before cursor 29 is closed, so the 101 marker reflects this
			// lookup.
			if ( (pr_default.getStatus(29) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(29);
		}

	}
}
