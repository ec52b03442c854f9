/*
 * Runs the delete path of the timt034 web form and the record steps around it. `delete` validates,
 * checks concurrency, refreshes display-only lookup fields, reapplies the `AfterConfirm3Y122`
 * checks, then runs cursor 27 keyed on A147SlcNro and marks aqt001 updated in the smart cache.
 * After a successful delete the form moves to the next record in update mode, or is cleared for
 * insert when none is found. `EndLevel3Y122` then commits or rolls back the data stores. The steps
 * share the AnyError flag, Gx_mode and the A-prefixed attribute fields, and AssignAttri mirrors
 * each change to the client. The rest of the file disables the inputs, writes the page head and
 * form opening, and emits an encrypted hash over fields the client must not change.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gx_mode is set to DLT first so the later hooks and EndLevel3Y122 run in delete mode.
		/// Each later step runs only while AnyError is still 0, so the first step that fails stops
		/// the chain and leaves the row in place.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate3Y122( ) ;
			if ( AnyError == 0 )
			{
				// Checks optimistic concurrency before anything is removed. An error raised here
				// skips every later step, and the delete never runs.
				CheckOptimisticConcurrency3Y122( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3Y122( ) ;
				// The same field checks used when saving also apply on delete. For example, a row
				// whose A222SlcIndSitu is "E" sets AnyError here and is kept.
				AfterConfirm3Y122( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3Y122( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						pr_default.execute(27, new Object[] {A147SlcNro});
						pr_default.close(27);
						// Marks aqt001 as changed in the smart cache so later cached reads of it
						// are refreshed after this delete.
						dsDefault.SmartCacheProvider.SetUpdated("aqt001");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// Repositions after the deleted row, and RcdFound122 picks the
								// next mode. If no row is found, the fields are cleared and the
								// mode becomes INS. If a row is found, it is loaded by key and the
								// mode becomes UPD.
								move_next( ) ;
								if ( RcdFound122 == 0 )
								{
									InitAll3Y122( ) ;
									Gx_mode = "INS";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
								ResetCaption3Y0( ) ;
							}
						}
						else
						{
							/* Use same message for all generated delete errors */
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The chosen mode is saved and DLT is forced again only for EndLevel3Y122, then
			// restored. If an earlier step failed, the saved mode is still DLT.
			sMode122 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel3Y122( ) ;
			Gx_mode = sMode122;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Reloads the descriptive fields shown with the record from cursors 28 to 32 and
		/// recomputes the total. The screen then reflects current data when the delete is
		/// confirmed.
		/// </summary>
		protected void OnDeleteControls3Y122( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(28, new Object[] {A221SlcNroDocu});
				// A cursor status of 101 is treated as no row. In that case the title is blanked
				// and its null flag is set to false instead of reading the buffer.
				if ( (pr_default.getStatus(28) != 101) )
				{
					A904SlcDscTitu = T003Y30_A904SlcDscTitu[0];
					AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
					n904SlcDscTitu = T003Y30_n904SlcDscTitu[0];
				}
				else
				{
					A904SlcDscTitu = "";
					n904SlcDscTitu = false;
					AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
				}
				pr_default.close(28);
				// Cursors 29 to 32 are read without a status check. The first buffer element is
				// taken as the description whether or not a row matched.
				pr_default.execute(29, new Object[] {n7AcoNro, A7AcoNro});
				A192AcoDes = T003Y31_A192AcoDes[0];
				AssignAttri("", false, "A192AcoDes", A192AcoDes);
				pr_default.close(29);
				pr_default.execute(30, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
				A127SacNom = T003Y32_A127SacNom[0];
				AssignAttri("", false, "A127SacNom", A127SacNom);
				pr_default.close(30);
				pr_default.execute(31, new Object[] {n108CurCod, A108CurCod});
				A125CurNom = T003Y33_A125CurNom[0];
				AssignAttri("", false, "A125CurNom", A125CurNom);
				pr_default.close(31);
				pr_default.execute(32, new Object[] {n108CurCod, A108CurCod, n109DcpNro, A109DcpNro});
				A126DcpNom = T003Y34_A126DcpNom[0];
				AssignAttri("", false, "A126DcpNom", A126DcpNom);
				pr_default.close(32);
				// The total is unit value times quantity, formatted with 10 digits and 2 decimals.
				// For example, 12.50 × 4 gives 50.00. A zero quantity gives 0.00.
				A913SlcValTota = (decimal)(A914SlcValUnit*(decimal)(A912SlcQuantid));
				AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
			}
		}

		/// <summary>
		/// Ends the unit of work. Cursor 0 is closed except in insert mode, then the data stores
		/// are committed when AnyError is 0 and rolled back otherwise.
		/// </summary>
		protected void EndLevel3Y122( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3Y122( ) ;
			}
			if ( AnyError == 0 )
			{
				// Closes the lookup cursors before the commit so none stays open past the end of
				// the transaction. The rollback branch closes the same set.
				pr_default.close(1);
				pr_default.close(29);
				pr_default.close(30);
				pr_default.close(31);
				pr_default.close(32);
				pr_default.close(28);
				context.CommitDataStores( "timt034", pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues3Y0( ) ;
				}
				// trnEnded is set only on the commit branch. A rollback leaves it unchanged.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(29);
				pr_default.close(30);
				pr_default.close(31);
				pr_default.close(32);
				pr_default.close(28);
				context.RollbackDataStores( "timt034", pr_default);
			}
			// IsModified is cleared on both outcomes, even after a rollback.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, clears the pending location and the return flag held in the context.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 33 for the current A147SlcNro. RcdFound122 is 1 when a row is present and 0
		/// at status 101. ScanNext3Y122 advances the same cursor, and ScanEnd3Y122 must close it
		/// after the loop.
		/// </summary>
		public void ScanStart3Y122( )
		{
			pr_default.execute(33, new Object[] {A147SlcNro});
			RcdFound122 = 0;
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound122 = 1;
			}
		}

		protected void ScanNext3Y122( )
		{
			pr_default.readNext(33);
			RcdFound122 = 0;
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound122 = 1;
			}
		}

		protected void ScanEnd3Y122( )
		{
			pr_default.close(33);
		}

		/// <summary>
		/// Checks run in a fixed order and only the first failure is reported, with focus moved to
		/// its field where one applies. For example, if both A911SlcQtdVolu and A912SlcQuantid are
		/// 0, only the volume message appears.
		/// </summary>
		protected void AfterConfirm3Y122( )
		{
			if ( ( A911SlcQtdVolu == 0 ) )
			{
				GX_msglist.addItem("Informe a quantidade de volumes", 1, "SLCQTDVOLU");
				AnyError = 1;
				GX_FocusControl = edtSlcQtdVolu_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ( A912SlcQuantid == 0 ) )
			{
				GX_msglist.addItem("Informe a quantidade de exemplares", 1, "SLCQUANTID");
				AnyError = 1;
				GX_FocusControl = edtSlcQuantid_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ( A899SlcCodUnid == 0 ) )
			{
				GX_msglist.addItem("Informe a unidade depositária", 1, "SLCCODUNID");
				AnyError = 1;
				GX_FocusControl = edtSlcCodUnid_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( StringUtil.StrCmp(A222SlcIndSitu, "E") == 0 || StringUtil.StrCmp(A222SlcIndSitu, "C") == 0 )
			{
				GX_msglist.addItem("SC encerrada ou cancelada", 1, "");
				AnyError = 1;
			}
			else if ( A221SlcNroDocu > 0 && ( StringUtil.StrCmp(A222SlcIndSitu, "S") == 0 || StringUtil.StrCmp(A222SlcIndSitu, "N") == 0 ) )
			{
				GX_msglist.addItem("SC com status de sugestão deve ter número do documento em branco", 1, "SLCNRODOCU");
				AnyError = 1;
				GX_FocusControl = edtSlcNroDocu_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( StringUtil.StrCmp(A222SlcIndSitu, "A") == 0 && ( A221SlcNroDocu == 0 ) )
			{
				GX_msglist.addItem("Informe o número do documento", 1, "SLCNRODOCU");
				AnyError = 1;
				GX_FocusControl = edtSlcNroDocu_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// paqp001 fills A147SlcNro by reference before the insert. The new number is then sent to
		/// the client, formatted to six digits.
		/// </summary>
		protected void BeforeInsert3Y122( )
		{
			new paqp001(context ).execute( ref  A147SlcNro) ;
			AssignAttri("", false, "A147SlcNro", StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
		}

		/// <summary>
		/// The hooks for update, delete, complete and validate are empty. They are still called in
		/// sequence by the delete path and EndLevel3Y122.
		/// </summary>
		protected void BeforeUpdate3Y122( )
		{
		}

		protected void BeforeDelete3Y122( )
		{
		}

		protected void BeforeComplete3Y122( )
		{
		}

		protected void BeforeValidate3Y122( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on each input and combo listed here and pushes each property to the
		/// client, so the whole form turns read-only. A control added to the form stays editable
		/// unless it is also added here.
		/// </summary>
		protected void DisableAttributes3Y122( )
		{
			edtSlcNro_Enabled = 0;
			AssignProp("", false, edtSlcNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNro_Enabled), 5, 0), true);
			cmbSlcIndSitu.Enabled = 0;
			AssignProp("", false, cmbSlcIndSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSlcIndSitu.Enabled), 5, 0), true);
			edtSlcDatSoli_Enabled = 0;
			AssignProp("", false, edtSlcDatSoli_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatSoli_Enabled), 5, 0), true);
			edtSlcDatPreR_Enabled = 0;
			AssignProp("", false, edtSlcDatPreR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatPreR_Enabled), 5, 0), true);
			edtSlcDatRece_Enabled = 0;
			AssignProp("", false, edtSlcDatRece_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatRece_Enabled), 5, 0), true);
			edtSlcNroDocu_Enabled = 0;
			AssignProp("", false, edtSlcNroDocu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNroDocu_Enabled), 5, 0), true);
			edtSlcDscTitu_Enabled = 0;
			AssignProp("", false, edtSlcDscTitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDscTitu_Enabled), 5, 0), true);
			edtSlcNomSoli_Enabled = 0;
			AssignProp("", false, edtSlcNomSoli_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNomSoli_Enabled), 5, 0), true);
			edtSlcQuantid_Enabled = 0;
			AssignProp("", false, edtSlcQuantid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcQuantid_Enabled), 5, 0), true);
			edtSlcQtdVolu_Enabled = 0;
			AssignProp("", false, edtSlcQtdVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcQtdVolu_Enabled), 5, 0), true);
			edtSlcCodUnid_Enabled = 0;
			AssignProp("", false, edtSlcCodUnid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodUnid_Enabled), 5, 0), true);
			edtCctCod_Enabled = 0;
			AssignProp("", false, edtCctCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCctCod_Enabled), 5, 0), true);
			edtAcoNro_Enabled = 0;
			AssignProp("", false, edtAcoNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAcoNro_Enabled), 5, 0), true);
			edtAcoDes_Enabled = 0;
			AssignProp("", false, edtAcoDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAcoDes_Enabled), 5, 0), true);
			edtSacNro_Enabled = 0;
			AssignProp("", false, edtSacNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSacNro_Enabled), 5, 0), true);
			edtSacNom_Enabled = 0;
			AssignProp("", false, edtSacNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSacNom_Enabled), 5, 0), true);
			edtCurCod_Enabled = 0;
			AssignProp("", false, edtCurCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurCod_Enabled), 5, 0), true);
			edtCurNom_Enabled = 0;
			AssignProp("", false, edtCurNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurNom_Enabled), 5, 0), true);
			edtDcpNro_Enabled = 0;
			AssignProp("", false, edtDcpNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDcpNro_Enabled), 5, 0), true);
			edtDcpNom_Enabled = 0;
			AssignProp("", false, edtDcpNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDcpNom_Enabled), 5, 0), true);
			edtSlcNroPedi_Enabled = 0;
			AssignProp("", false, edtSlcNroPedi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNroPedi_Enabled), 5, 0), true);
			cmbSlcIndTemC.Enabled = 0;
			AssignProp("", false, cmbSlcIndTemC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSlcIndTemC.Enabled), 5, 0), true);
			edtSlcDesL1Ti_Enabled = 0;
			AssignProp("", false, edtSlcDesL1Ti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDesL1Ti_Enabled), 5, 0), true);
			edtSlcNomL1Au_Enabled = 0;
			AssignProp("", false, edtSlcNomL1Au_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNomL1Au_Enabled), 5, 0), true);
			edtSlcCodAssu_Enabled = 0;
			AssignProp("", false, edtSlcCodAssu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodAssu_Enabled), 5, 0), true);
			edtSlcCodAuto_Enabled = 0;
			AssignProp("", false, edtSlcCodAuto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodAuto_Enabled), 5, 0), true);
			edtSlcValUnit_Enabled = 0;
			AssignProp("", false, edtSlcValUnit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcValUnit_Enabled), 5, 0), true);
			edtEdiNro_Enabled = 0;
			AssignProp("", false, edtEdiNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNro_Enabled), 5, 0), true);
			edtEdiNomAbre_Enabled = 0;
			AssignProp("", false, edtEdiNomAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNomAbre_Enabled), 5, 0), true);
			edtSlcCodLeit_Enabled = 0;
			AssignProp("", false, edtSlcCodLeit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodLeit_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes3Y122( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues3Y0( )
		{
		}

		/// <summary>
		/// Writes the standard HTML headers with the form's meta and meta-equiv values.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the title, optional base URL, styles and scripts, then opens the body and the
		/// main form. The order matters because CloseHtmlHeader must follow every head element.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty, so relative links keep
			// their default resolution otherwise.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser types 1 or 5 that report version "7.0". The other
			// scripts are added for every browser.
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20244181231198", false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
			// The body starts with opacity 0.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'");
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to timt034.aspx with A147SlcNro URL-encoded as the query string,
			// so the record key travels with each submit.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("timt034.aspx") + "?" + UrlEncode(""+A147SlcNro) +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// Adds a hidden, disabled submit input to the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Stores whether JavaScript output is enabled at this point for later rendering.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Builds an ordered list of a fixed salt and the formatted values of protected fields. It
		/// then writes the encrypted hash of that list into the hidden field "hsh". The key comes
		/// from decrypting the GX_SESSION_ID cookie with the server key. Changing a field, its
		/// format picture or the list order changes the hash.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshTImt034");
			forbiddenHiddens.Add("SlcIndSitu", StringUtil.RTrim( context.localUtil.Format( A222SlcIndSitu, "@!")));
			forbiddenHiddens.Add("SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
			forbiddenHiddens.Add("SlcNroPedi", context.localUtil.Format( (decimal)(A910SlcNroPedi), "ZZZZZ9"));
			forbiddenHiddens.Add("SlcIndTemC", StringUtil.RTrim( context.localUtil.Format( A906SlcIndTemC, "@!")));
			forbiddenHiddens.Add("SlcDesL1Ti", StringUtil.RTrim( context.localUtil.Format( A902SlcDesL1Ti, "")));
			forbiddenHiddens.Add("SlcNomL1Au", StringUtil.RTrim( context.localUtil.Format( A908SlcNomL1Au, "")));
			forbiddenHiddens.Add("SlcCodAssu", StringUtil.RTrim( context.localUtil.Format( A897SlcCodAssu, "@!")));
			forbiddenHiddens.Add("SlcCodAuto", StringUtil.RTrim( context.localUtil.Format( A898SlcCodAuto, "")));
			forbiddenHiddens.Add("SlcValUnit", context.localUtil.Format( A914SlcValUnit, "ZZZ,ZZ9.99"));
			forbiddenHiddens.Add("SlcCodLeit", StringUtil.RTrim( context.localUtil.Format( A1045SlcCodLeit, "@!")));
			forbiddenHiddens.Add("SlcTipSitu", StringUtil.RTrim( context.localUtil.Format( A1207SlcTipSitu, "")));
			forbiddenHiddens.Add("ForCod", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"));
			forbiddenHiddens.Add("LpuCod", context.localUtil.Format( (decimal)(A6LpuCod), "ZZZZ9"));
			forbiddenHiddens.Add("SlcDesLocP", StringUtil.RTrim( context.localUtil.Format( A903SlcDesLocP, "")));
			forbiddenHiddens.Add("SetCod", context.localUtil.Format( (decimal)(A53SetCod), "ZZZZZ9"));
			forbiddenHiddens.Add("SlcCampo1L", StringUtil.RTrim( context.localUtil.Format( A896SlcCampo1L, "")));
			forbiddenHiddens.Add("SlcTipBibl", StringUtil.RTrim( context.localUtil.Format( A1130SlcTipBibl, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the same property list as JSON, so the logged values match what was hashed.
			GXUtil.WriteLogInfo("timt034:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

	}
}
