/*
 * Maintains the detail grid of a header record keyed by A21UsuCod, where each row is keyed by
 * A109UndCod and holds the flags A950OpuInd, A948OpuInd and A949OpuInd. Insert5G149, Update5G149
 * and Delete5G149 run the same chain of steps, and each step runs only while AnyError is still 0.
 * Before any write, CheckOptimisticConcurrency5G149 re-reads the stored row and compares it with
 * the Z values. SendRow5G149 writes each grid row as HTML together with hidden fields holding
 * those Z values, and ReadRow5G149 reads them back from the next post, so the two must use the
 * same control names. The remaining methods emit the page shell and reset field values.
 */
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class timt084 : GXDataArea
	{
		protected void CheckOptimisticConcurrency5G149( )
		{
			// Insert mode has no stored row to compare with, so the check runs only for other
			// modes; cursor 0 stays open and EndLevel5G149 closes it under the same condition.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				pr_default.execute(0, new Object[] {n21UsuCod, A21UsuCod, A109UndCod});
				// Status 103 is reported as a lock held on the stored row, and the operation is
				// stopped with AnyError.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("lock", new   object[]  {"T0088"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else
				{
					// Status 101 (row no longer found) or any flag that differs from its Z value
					// after trailing blanks are trimmed counts as a change by someone else; for
					// example "S" and "S  " compare equal.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z950OpuInd.TrimEnd( ' ' ), T005G2_A950OpuInd[0].TrimEnd( ' ' )) != 0 ) || ( StringUtil.StrCmp(Z948OpuInd.TrimEnd( ' ' ), T005G2_A948OpuInd[0].TrimEnd( ' ' )) != 0 ) || ( StringUtil.StrCmp(Z949OpuInd.TrimEnd( ' ' ), T005G2_A949OpuInd[0].TrimEnd( ' ' )) != 0 ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new   object[]  {"T0088"}), "RecordWasChanged", 1);
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Validation, the concurrency check, the hooks and the insert through cursor 20 run in
		/// that order, and each step is skipped once AnyError is set; the extended-table cursors
		/// are closed on every path.
		/// </summary>
		protected void Insert5G149( )
		{
			BeforeValidate5G149( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckExtendedTable5G149( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				// ZM5G149(0) runs just before the concurrency check, so the row's Z values are set
				// first.
				ZM5G149( 0) ;
				CheckOptimisticConcurrency5G149( ) ;
				if ( ( AnyError == 0 ) )
				{
					AfterConfirm5G149( ) ;
					if ( ( AnyError == 0 ) )
					{
						BeforeInsert5G149( ) ;
						if ( ( AnyError == 0 ) )
						{
							pr_default.execute(20, new Object[] {n21UsuCod, A21UsuCod, n950OpuInd, A950OpuInd, n948OpuInd, A948OpuInd, n949OpuInd, A949OpuInd, A109UndCod});
							pr_default.close(20);
							// Status 1 after the insert is reported as a duplicate primary key,
							// which means the grid already holds this unit for this header key.
							if ( (pr_default.getStatus(20) == 1) )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
							}
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check set AnyError, the row is loaded again instead of
					// being inserted.
					Load5G149( ) ;
				}
				EndLevel5G149( ) ;
			}
			CloseExtendedTableCursors5G149( ) ;
		}

		protected void Update5G149( )
		{
			BeforeValidate5G149( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckExtendedTable5G149( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				CheckOptimisticConcurrency5G149( ) ;
				if ( ( AnyError == 0 ) )
				{
					AfterConfirm5G149( ) ;
					if ( ( AnyError == 0 ) )
					{
						BeforeUpdate5G149( ) ;
						if ( ( AnyError == 0 ) )
						{
							// Cursor 21 writes the three flags; the header key and A109UndCod come
							// last in the parameters and select the row.
							pr_default.execute(21, new Object[] {n950OpuInd, A950OpuInd, n948OpuInd, A948OpuInd, n949OpuInd, A949OpuInd, n21UsuCod, A21UsuCod, A109UndCod});
							pr_default.close(21);
							DeferredUpdate5G149( ) ;
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
									// After a successful update the row is read again by its
									// primary key, so the fields show what was stored.
									getByPrimaryKey5G149( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
				EndLevel5G149( ) ;
			}
			CloseExtendedTableCursors5G149( ) ;
		}

		protected void DeferredUpdate5G149( )
		{
		}

		/// <summary>
		/// Only the concurrency check guards the delete; the extended-table checks used by insert
		/// and update are not run here.
		/// </summary>
		protected void Delete5G149( )
		{
			Gx_mode = "DLT";
			BeforeValidate5G149( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckOptimisticConcurrency5G149( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				// OnDeleteControls5G149 fills A296UndNom for the row about to be deleted, before
				// the hooks and cursor 22 run.
				OnDeleteControls5G149( ) ;
				AfterConfirm5G149( ) ;
				if ( ( AnyError == 0 ) )
				{
					BeforeDelete5G149( ) ;
					if ( ( AnyError == 0 ) )
					{
						pr_default.execute(22, new Object[] {n21UsuCod, A21UsuCod, A109UndCod});
						pr_default.close(22);
						if ( ( AnyError == 0 ) )
						{
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel5G149 must run in DLT mode so that its mode test closes cursor 0; the
			// caller's mode is saved first and restored afterwards.
			sMode149 = Gx_mode ;
			Gx_mode = "DLT";
			EndLevel5G149( ) ;
			Gx_mode = sMode149;
		}

		protected void OnDeleteControls5G149( )
		{
			standaloneModal5G149( ) ;
			if ( ( AnyError == 0 ) )
			{
				// Cursor 23 looks up the unit name for A109UndCod; its result buffers are copied
				// before the cursor is closed.
				pr_default.execute(23, new Object[] {A109UndCod});
				A296UndNom = T005G25_A296UndNom[0];
				n296UndNom = T005G25_n296UndNom[0];
				pr_default.close(23);
			}
		}

		protected void EndLevel5G149( )
		{
			// Cursor 0 is opened only by the concurrency check outside insert mode, so it is
			// closed only in that case.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				pr_default.close(0);
			}
			if ( ( AnyError != 0 ) )
			{
				// When an error occurred, context.wjLoc is cleared so the page carries no jump
				// location out of this request.
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// Cursor 24 lists the rows under the current header key; RcdFound149 is 1 while a row was
		/// fetched and 0 once status 101 ends the scan, and callers must finish with ScanEnd5G149.
		/// </summary>
		protected void ScanStart5G149( )
		{
			pr_default.execute(24, new Object[] {n21UsuCod, A21UsuCod});
			RcdFound149 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound149 = 1;
				A109UndCod = T005G26_A109UndCod[0];
			}
		}

		protected void ScanNext5G149( )
		{
			pr_default.readNext(24);
			RcdFound149 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound149 = 1;
				A109UndCod = T005G26_A109UndCod[0];
			}
		}

		protected void ScanEnd5G149( )
		{
			pr_default.close(24);
		}

		protected void AfterConfirm5G149( )
		{
		}

		protected void BeforeInsert5G149( )
		{
		}

		protected void BeforeUpdate5G149( )
		{
		}

		protected void BeforeDelete5G149( )
		{
		}

		protected void BeforeComplete5G149( )
		{
		}

		protected void BeforeValidate5G149( )
		{
		}

		/// <summary>
		/// Moves to the next grid row, builds that row's control names and then sends the row.
		/// </summary>
		protected void AddRow5G149( )
		{
			nGXsfl_21_idx = (short)(nGXsfl_21_idx+1);
			// The row number becomes a four-digit zero-padded suffix; row 7 gives "0007", so its
			// code field is named "UNDCOD_0007".
			sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0");
			chkavGxremove21_Internalname = "_GXREMOVE21_"+sGXsfl_21_idx;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_21_idx;
			imgprompt_109_Internalname = "PROMPT_109_"+sGXsfl_21_idx;
			edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_21_idx;
			cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_21_idx;
			SendRow5G149( ) ;
		}

		protected void SendRow5G149( )
		{
			grid_header21( ) ;
			// Backcolorstyle 0 gives transparent rows with the Odd class, 1 gives one color with
			// the Uniform class, 2 gives white with Odd, and 3 alternates Even and Odd classes.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Row parity picks the class; row 4 gets the Even suffix and row 3 the Odd suffix,
				// and both get white.
				if ( ((int)((nGXsfl_21_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The unit prompt is a link only when the mode is neither display nor update; in those
			// two modes the link is empty and the icon does nothing.
			imgprompt_109_Link = (((StringUtil.StrCmp(Gx_mode, "DSP")!=0)&&(StringUtil.StrCmp(Gx_mode, "UPD")!=0)) ? "javascript:HZUnDep(document.forms[0].UNDCOD_"+sGXsfl_21_idx+",document.forms[0].nIsMod_149_"+sGXsfl_21_idx+");" : "");
			sClassString = subGrid1_Linesclass;
			sStyleString = (subGrid1_Backcolorstyle==0 ? "background:transparent;" : "")+"";
			WriteHtmlText( "<tr") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			// Ticking the remove box marks the row as modified and removes the grid row on the
			// client; gxrow ties the event to this row number.
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_149_"+sGXsfl_21_idx+"');;gxRmvGridRow('"+sGXsfl_21_idx+"',21)\" gxctx=\"_\" gxrow=\""+sGXsfl_21_idx+"\" onFocus=\"gxonfocus2(this, 17,'',21)\"";
			ClassString = "Attribute";
			// The remove checkbox is hidden and taken out of the layout for a row that was neither
			// loaded from storage nor modified.
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+( ((nRcdExists_149!=0)||(nIsMod_149!=0)) ? "" : "display:none;position:absolute;");
			gx_checkbox_ctrl( chkavGxremove21_Internalname, StringUtil.Str( (decimal)(Gxremove21), 1, 0), 1, 1, StringUtil.Str( (decimal)(1), 1, 0), "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(17);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"");
			WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_149_"+sGXsfl_21_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_21_idx+"\" onFocus=\"gxonfocus2(this, 18,'',21)\"";
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// The unit code is shown in a three-character field with the mask ZZ9, which matches
			// the 0 to 999 range that ReadRow5G149 accepts.
			gx_single_line_edit2( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")), 19, 3, 1, 0, edtUndCod_Enabled, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtUndCod_Jsonclick, "", 21, 1, 1, "'HLP_TImt084.htm'");
			WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"CENTER\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			ClassString = "Image";
			StyleString = "";
			gx_bitmap( imgprompt_109_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_109_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TImt084.htm'");
			WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// The unit name uses a 40-character mask and no editing flag is passed for it, so it
			// only displays the value read from storage.
			gx_single_line_edit2( edtUndNomComp_Internalname, StringUtil.RTrim( A296UndNom), 39, 40, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A296UndNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUndNomComp_Jsonclick, "", 21, 1, 1, "'HLP_TImt084.htm'");
			WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_149_"+sGXsfl_21_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_21_idx+"\" onFocus=\"gxonfocus2(this, 20,'',21)\"";
			// The combo's current value is set from A950OpuInd before rendering, so the stored
			// flag appears selected.
			cmbOpuIndMovi.CurrentValue = A950OpuInd;
			gx_combobox_ctrl( cmbOpuIndMovi, cmbOpuIndMovi_Internalname, A950OpuInd, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbOpuIndMovi_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(20);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", "'HLP_TImt084.htm'");
			WriteHtmlTextNl( "</td>") ;
			WriteHtmlTextNl( "</tr>") ;
			// The Z values, the row's existence and modified flags, the code field's enabled state
			// and the prompt link all go into hidden fields with the row suffix; ReadRow5G149
			// reads each one back under the same name.
			GXCCtl = "Z109UndCod_" + sGXsfl_21_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109UndCod), 3, 0, ",", "")));
			GXCCtl = "Z950OpuInd_" + sGXsfl_21_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z950OpuInd));
			GXCCtl = "Z948OpuInd_" + sGXsfl_21_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z948OpuInd));
			GXCCtl = "Z949OpuInd_" + sGXsfl_21_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z949OpuInd));
			GXCCtl = "nRcdExists_149_" + sGXsfl_21_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_149), 4, 0, ",", "")));
			GXCCtl = "nIsMod_149_" + sGXsfl_21_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_149), 4, 0, ",", "")));
			gx_hidden_field( "UNDCOD_"+sGXsfl_21_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", "")));
			gx_hidden_field( "PROMPT_109_"+sGXsfl_21_idx+"Link", StringUtil.RTrim( imgprompt_109_Link));
		}

		/// <summary>
		/// Reads the posted values of the next grid row, in the same order and with the same
		/// control names as SendRow5G149.
		/// </summary>
		protected void ReadRow5G149( )
		{
			nGXsfl_21_idx = (short)(nGXsfl_21_idx+1);
			sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0");
			chkavGxremove21_Internalname = "_GXREMOVE21_"+sGXsfl_21_idx;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_21_idx;
			imgprompt_109_Internalname = "PROMPT_109_"+sGXsfl_21_idx;
			edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_21_idx;
			cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_21_idx;
			edtUndCod_Enabled = (int)(NumberUtil.CToN( cgiGet( "UNDCOD_"+sGXsfl_21_idx+"Enabled"), "", ""));
			imgprompt_109_Link = cgiGet( "PROMPT_109_"+sGXsfl_21_idx+"Link");
			if ( ( ( ( NumberUtil.CToN( cgiGet( chkavGxremove21_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? 1 : 0) < 0 ) || ( ( ( NumberUtil.CToN( cgiGet( chkavGxremove21_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? 1 : 0) > 9 ) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				AnyError = 1;
				GX_FocusControl = chkavGxremove21_Internalname;
				wbErr = true;
				Gxremove21 = 0;
			}
			else
			{
				Gxremove21 = (short)(( NumberUtil.CToN( cgiGet( chkavGxremove21_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? 1 : 0);
			}
			// A code outside 0 to 999 is reported, focus moves to the field and A109UndCod becomes
			// 0; otherwise the posted text is converted to a short.
			if ( ( ( NumberUtil.CToN( cgiGet( edtUndCod_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtUndCod_Internalname), "", "") > Convert.ToDecimal( 999 )) ) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				wbErr = true;
				A109UndCod = 0;
			}
			else
			{
				A109UndCod = (short)(NumberUtil.CToN( cgiGet( edtUndCod_Internalname), "", ""));
			}
			A296UndNom = cgiGet( edtUndNomComp_Internalname);
			n296UndNom = false;
			cmbOpuIndMovi.Name = cmbOpuIndMovi_Internalname;
			cmbOpuIndMovi.CurrentValue = cgiGet( cmbOpuIndMovi_Internalname);
			A950OpuInd = cgiGet( cmbOpuIndMovi_Internalname);
			n950OpuInd = false;
			GXCCtl = "Z109UndCod_" + sGXsfl_21_idx;
			Z109UndCod = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
			GXCCtl = "Z950OpuInd_" + sGXsfl_21_idx;
			Z950OpuInd = cgiGet( GXCCtl);
			GXCCtl = "Z948OpuInd_" + sGXsfl_21_idx;
			Z948OpuInd = cgiGet( GXCCtl);
			GXCCtl = "Z949OpuInd_" + sGXsfl_21_idx;
			Z949OpuInd = cgiGet( GXCCtl);
			// A948OpuInd and A949OpuInd have no visible controls in the grid, so their current
			// values are taken from the posted Z hidden fields.
			GXCCtl = "Z948OpuInd_" + sGXsfl_21_idx;
			A948OpuInd = cgiGet( GXCCtl);
			n948OpuInd = false;
			GXCCtl = "Z949OpuInd_" + sGXsfl_21_idx;
			A949OpuInd = cgiGet( GXCCtl);
			n949OpuInd = false;
			// nRcdExists_149 and nIsMod_149 come back from the hidden fields and drive the remove
			// checkbox's visibility when the row is sent again.
			GXCCtl = "nRcdExists_149_" + sGXsfl_21_idx;
			nRcdExists_149 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
			GXCCtl = "nIsMod_149_" + sGXsfl_21_idx;
			nIsMod_149 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
		}

		/// <summary>
		/// Writes one meta tag for each Meta and Metaequiv item, using 1-based indexes up to
		/// ItemCount.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			context.ResponseContentType( "text/html");
			context.SetHeader( "pragma", "no-cache");
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			addContentType = true;
			idxLst = 1;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				// A Content-Type entry, matched without regard to case, also sets the response
				// content type and turns off the default UTF-8 meta tag written below.
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
				{
					addContentType = false;
					context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
				}
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
		}

		/// <summary>
		/// Opens the page: title, optional base URL, client scripts and a body that posts back to
		/// timt084.aspx.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
			WriteHtmlText( Form.Headerrawhtml) ;
			WriteHtmlTextNl( "</head>") ;
			FormProcess = " onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\"";
			WriteHtmlText( "<body bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("timt084.aspx") + "\">") ;
			// Empty event fields are written here for the client scripts to fill with the event,
			// grid and row of a posted action.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>The original header values, the grid's row count and the mode go back with the post.</summary>
		public override void RenderHtmlCloseForm( )
		{
			// Z21UsuCod and Z546UsuNom carry the header's loaded values to the next post.
			gx_hidden_field( "Z21UsuCod", StringUtil.RTrim( Z21UsuCod));
			gx_hidden_field( "Z546UsuNom", StringUtil.RTrim( Z546UsuNom));
			gx_hidden_field( "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			gx_hidden_field( "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			gx_hidden_field( "Mode", StringUtil.RTrim( Gx_mode));
			gx_hidden_field( "_MODE", StringUtil.RTrim( Gx_mode));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			// nRC_Grid1 is the last row index sent, so after rendering it equals the number of
			// grid rows; ConfirmValues5G0 loops up to nRC_Grid1.
			gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_21_idx), 4, 0, ",", "")));
			gx_hidden_field( "_GXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			gx_hidden_field( "OPUIND1", StringUtil.RTrim( A948OpuInd));
			gx_hidden_field( "OPUIND2", StringUtil.RTrim( A949OpuInd));
			WriteHtmlTextNl( "</form>") ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Runs the server startup step and returns the AJAX call mode it left in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartupServer( ) ;
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			Draw();
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetPgmname( )
		{
			return "TImt084" ;
		}

		public override string GetPgmdesc( )
		{
			return "Operadores X Unidades depositárias" ;
		}

		protected void InitializeNonKey5G82( )
		{
			A546UsuNom = "";
			n546UsuNom = false;
		}

		/// <summary>
		/// Resets the header key and then its non-key fields, setting each null indicator to false.
		/// </summary>
		protected void InitAll5G82( )
		{
			A21UsuCod = "";
			n21UsuCod = false;
			InitializeNonKey5G82( ) ;
		}

		protected void InitializeNonKey5G149( )
		{
			A296UndNom = "";
			n296UndNom = false;
			A950OpuInd = "";
			n950OpuInd = false;
			A948OpuInd = "";
			n948OpuInd = false;
			A949OpuInd = "";
			n949OpuInd = false;
		}

		/// <summary>
		/// After the row is cleared, A950OpuInd gets the value of i950OpuInd instead of staying
		/// empty, so a new row starts with that flag.
		/// </summary>
		protected void InitAll5G149( )
		{
			A109UndCod = 0;
			InitializeNonKey5G149( ) ;
			A950OpuInd = i950OpuInd;
			n950OpuInd = false;
		}

		protected void assign_properties_default( )
		{
			// The code field's current enabled state is kept as its default.
			defedtUndCod_Enabled = edtUndCod_Enabled;
		}

		/// <summary>
		/// For rows 1 to nRC_Grid1, each ZT_-prefixed posted Z value is copied into the matching Z
		/// field name and the ZT_ entry is removed; with nRC_Grid1 at 0 the loop body never runs.
		/// </summary>
		protected void ConfirmValues5G0( )
		{
			// Counting starts from 0, which gives the names the "0000" suffix before the loop
			// moves to row 1.
			nGXsfl_21_idx = 0;
			sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0");
			chkavGxremove21_Internalname = "_GXREMOVE21_"+sGXsfl_21_idx;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_21_idx;
			imgprompt_109_Internalname = "PROMPT_109_"+sGXsfl_21_idx;
			edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_21_idx;
			cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_21_idx;
			while ( nGXsfl_21_idx < nRC_Grid1 )
			{
				nGXsfl_21_idx = (short)(nGXsfl_21_idx+1);
				sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0");
				chkavGxremove21_Internalname = "_GXREMOVE21_"+sGXsfl_21_idx;
				edtUndCod_Internalname = "UNDCOD_"+sGXsfl_21_idx;
				imgprompt_109_Internalname = "PROMPT_109_"+sGXsfl_21_idx;
				edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_21_idx;
				cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_21_idx;
				ChangePostValue( "Z109UndCod_" + sGXsfl_21_idx, cgiGet( "ZT_Z109UndCod_"+sGXsfl_21_idx)) ;
				DeletePostValue( "ZT_Z109UndCod_"+sGXsfl_21_idx) ;
				ChangePostValue( "Z950OpuInd_" + sGXsfl_21_idx, cgiGet( "ZT_Z950OpuInd_"+sGXsfl_21_idx)) ;
				DeletePostValue( "ZT_Z950OpuInd_"+sGXsfl_21_idx) ;
				ChangePostValue( "Z948OpuInd_" + sGXsfl_21_idx, cgiGet( "ZT_Z948OpuInd_"+sGXsfl_21_idx)) ;
				DeletePostValue( "ZT_Z948OpuInd_"+sGXsfl_21_idx) ;
				ChangePostValue( "Z949OpuInd_" + sGXsfl_21_idx, cgiGet( "ZT_Z949OpuInd_"+sGXsfl_21_idx)) ;
				DeletePostValue( "ZT_Z949OpuInd_"+sGXsfl_21_idx) ;
			}
		}

	}
}
