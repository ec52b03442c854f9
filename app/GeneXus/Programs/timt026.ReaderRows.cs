/*
 * Handles saving, deleting, scanning and grid display for rows keyed by A671AssNro, A689RciCod and
 * A690RciNro inside the timt026 web form. Insert, Update and Delete each run a chain of hook and
 * check calls that stops at the first step leaving AnyError nonzero, then run one numbered
 * pr_default cursor and close it. ScanStart, ScanNext and ScanEnd walk cursor 24 over the rows of
 * the current A671AssNro and report each hit through RcdFound113. AddRow and SendRow write one
 * HTML table row per record, with hidden fields for the old Z values and the row flags. ReadRow
 * reads those fields back from the posted form by the same index suffix, so rows must be read in
 * the order they were sent, starting from the same nGXsfl_22_idx.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public partial class timt026 : GXDataArea
	{
		/// <summary>
		/// Runs the checks in order and stops at the first one that sets AnyError, then inserts
		/// through cursor 20; CloseExtendedTableCursors3I113 runs at the end whatever the outcome.
		/// </summary>
		protected void Insert3I113( )
		{
			BeforeValidate3I113( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3I113( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3I113( 0) ;
				CheckOptimisticConcurrency3I113( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3I113( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3I113( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003I27 */
							pr_default.execute(20, new Object[] {A671AssNro, A689RciCod, A690RciNro, n687RciQtd, A687RciQtd, n688RciCam, A688RciCam, n70UsbCod, A70UsbCod});
							pr_default.close(20);
							// A status of 1 after the insert is reported as a duplicate primary
							// key, so the row is not added and AnyError stays 1.
							if ( (pr_default.getStatus(20) == 1) )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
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
					// Runs only when the concurrency check set AnyError, and reloads the row
					// through Load3I113 instead of inserting.
					Load3I113( ) ;
				}
				// EndLevel3I113 runs whenever the validation steps passed, even if a later step
				// failed, so cursor 0 is handled the same way on both paths.
				EndLevel3I113( ) ;
			}
			CloseExtendedTableCursors3I113( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert3I113 but runs no ZM3I113 step and checks no status
		/// after its cursor.
		/// </summary>
		protected void Update3I113( )
		{
			BeforeValidate3I113( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3I113( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3I113( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3I113( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3I113( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003I28 */
							pr_default.execute(21, new Object[] {n687RciQtd, A687RciQtd, n688RciCam, A688RciCam, n70UsbCod, A70UsbCod, A671AssNro, A689RciCod, A690RciNro});
							// Cursor 21 takes the nullable value columns first and the three key
							// fields last, which is the reverse of cursor 20's order.
							pr_default.close(21);
							DeferredUpdate3I113( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Reads the row again by its key after the update, so the
									// fields hold what is now stored.
									getByPrimaryKey3I113( ) ;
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
				EndLevel3I113( ) ;
			}
			CloseExtendedTableCursors3I113( ) ;
		}

		protected void DeferredUpdate3I113( )
		{
		}

		/// <summary>
		/// Gx_mode is set to DLT before any hook runs, and the extended-table check is skipped
		/// because a row being removed needs no reference validation.
		/// </summary>
		protected void Delete3I113( )
		{
			Gx_mode = "DLT";
			BeforeValidate3I113( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3I113( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls3I113 and AfterConfirm3I113 both run before AnyError is tested
				// again, so the confirm hook also runs after a failed lookup.
				OnDeleteControls3I113( ) ;
				AfterConfirm3I113( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3I113( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T003I29 */
						pr_default.execute(22, new Object[] {A671AssNro, A689RciCod, A690RciNro});
						pr_default.close(22);
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel3I113 is made to run in DLT mode, so it closes cursor 0, and the mode the
			// other calls left behind is put back afterwards.
			sMode113 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3I113( ) ;
			Gx_mode = sMode113;
		}

		/// <summary>
		/// Looks up the row's A70UsbCod through cursor 23 and copies the first result's UsbNom,
		/// UsbInd, UsbNro, UsbDes values and their null flags into the fields, then closes the
		/// cursor.
		/// </summary>
		protected void OnDeleteControls3I113( )
		{
			standaloneModal3I113( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T003I25 */
				pr_default.execute(23, new Object[] {n70UsbCod, A70UsbCod});
				A147UsbNom = T003I25_A147UsbNom[0];
				n147UsbNom = T003I25_n147UsbNom[0];
				A161UsbInd = T003I25_A161UsbInd[0];
				n161UsbInd = T003I25_n161UsbInd[0];
				A159UsbNro = T003I25_A159UsbNro[0];
				n159UsbNro = T003I25_n159UsbNro[0];
				A160UsbNro = T003I25_A160UsbNro[0];
				n160UsbNro = T003I25_n160UsbNro[0];
				A158UsbDes = T003I25_A158UsbDes[0];
				n158UsbDes = T003I25_n158UsbDes[0];
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Cursor 0 is closed in every mode except INS. After any error, context.wjLoc is reset to
		/// empty.
		/// </summary>
		protected void EndLevel3I113( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// Opens cursor 24 for the current A671AssNro. Status 101 means there are no rows, so
		/// RcdFound113 stays 0. On a hit, only the two key parts RciCod and RciNro are copied.
		/// </summary>
		protected void ScanStart3I113( )
		{
			/* Using cursor T003I26 */
			pr_default.execute(24, new Object[] {A671AssNro});
			RcdFound113 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound113 = 1;
				A689RciCod = T003I26_A689RciCod[0];
				A690RciNro = T003I26_A690RciNro[0];
			}
		}

		/// <summary>
		/// RcdFound113 is cleared before each status check, so a 1 left from an earlier row never
		/// outlives the last record.
		/// </summary>
		protected void ScanNext3I113( )
		{
			pr_default.readNext(24);
			RcdFound113 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound113 = 1;
				A689RciCod = T003I26_A689RciCod[0];
				A690RciNro = T003I26_A690RciNro[0];
			}
		}

		/// <summary>
		/// Must follow a ScanStart3I113/ScanNext3I113 loop so that cursor 24 is released.
		/// </summary>
		protected void ScanEnd3I113( )
		{
			pr_default.close(24);
		}

		/// <summary>
		/// Empty hook. The Insert, Update and Delete chains call it between AnyError tests, so code
		/// added here that sets AnyError stops the operation.
		/// </summary>
		protected void AfterConfirm3I113( )
		{
		}

		protected void BeforeInsert3I113( )
		{
		}

		protected void BeforeUpdate3I113( )
		{
		}

		protected void BeforeDelete3I113( )
		{
		}

		protected void BeforeComplete3I113( )
		{
		}

		protected void BeforeValidate3I113( )
		{
		}

		/// <summary>
		/// Moves the grid index forward and pads it to four digits: index 7 gives "0007" and
		/// control names such as "USBCOD_0007". ReadRow3I113 must build the same names for the post
		/// to match.
		/// </summary>
		protected void AddRow3I113( )
		{
			nGXsfl_22_idx = (short)(nGXsfl_22_idx+1);
			sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)), 4, "0");
			chkavGxremove22_Internalname = "_GXREMOVE22_"+sGXsfl_22_idx;
			edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_22_idx;
			edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_22_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_22_idx;
			imgprompt_70_Internalname = "PROMPT_70_"+sGXsfl_22_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_22_idx;
			edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_22_idx;
			SendRow3I113( ) ;
		}

		/// <summary>
		/// Writes one table row whose cells, names and hidden fields all carry the current
		/// sGXsfl_22_idx suffix.
		/// </summary>
		protected void SendRow3I113( )
		{
			grid_header22( ) ;
			// Backcolorstyle 0 gives a transparent row with class+"Odd". Style 1 uses Allbackcolor
			// with "Uniform". Style 2 gives white with "Odd". Style 3 alternates by index parity,
			// so index 4 gets "Even" and 5 gets "Odd". With an empty subGrid1_Class, Linesclass
			// keeps whatever value it had before.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				if ( nGXsfl_22_idx%(2) == 0 )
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
			// Outside display mode the prompt image calls HZUsb with AV11Origem and this row's
			// USBCOD and nIsMod fields. In DSP mode the link is empty.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				imgprompt_70_Link = "javascript:HZUsb('"+StringUtil.RTrim( AV11Origem)+"',document.forms[0].USBCOD_"+sGXsfl_22_idx+",document.forms[0].nIsMod_113_"+sGXsfl_22_idx+");";
			}
			else
			{
				imgprompt_70_Link = "";
			}
			sClassString = subGrid1_Linesclass;
			sStyleString = (subGrid1_Backcolorstyle==0 ? "background:transparent;" : "")+"";
			WriteHtmlText( "<tr") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			/* Subfile cell */
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			// Changing the remove checkbox marks the row modified and calls gxRmvGridRow for this
			// index in grid 22.
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_113_"+sGXsfl_22_idx+"');;gxRmvGridRow('"+sGXsfl_22_idx+"',22)\" gxctx=\"_\" gxrow=\""+sGXsfl_22_idx+"\" onFocus=\"gxonfocus2(this, 16,'',22)\"";
			ClassString = "Attribute";
			// The checkbox is hidden with display:none when the row neither exists in the database
			// nor has been modified, so blank new rows show no remove box.
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+(!(nRcdExists_113!=0)&&!(nIsMod_113!=0) ? "display:none;position:absolute;" : "");
			gx_checkbox_ctrl( chkavGxremove22_Internalname, StringUtil.Str( (decimal)(Gxremove22), 1, 0), 1, 1, StringUtil.Str( (decimal)(1), 1, 0), "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(16);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_113_"+sGXsfl_22_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_22_idx+"\" onFocus=\"gxonfocus2(this, 17,'',22)\"";
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// The RciCod cell's enabled state comes from edtRciCodLayo_Enabled. The browser
			// upper-cases it on blur, matching the Upper call in ReadRow3I113.
			gx_single_line_edit2( edtRciCodLayo_Internalname, StringUtil.RTrim( A689RciCod), 6, 2, 1, 0, edtRciCodLayo_Enabled, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A689RciCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(17);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtRciCodLayo_Jsonclick, "", 22, 1, 1, "'HLP_TImt026.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_113_"+sGXsfl_22_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_22_idx+"\" onFocus=\"gxonfocus2(this, 18,'',22)\"";
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// RciNro uses the picture ZZZ9, which fits the 0 to 9999 range that ReadRow3I113
			// enforces.
			gx_single_line_edit2( edtRciNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A690RciNro), 4, 0, ",", "")), 5, 4, 1, 0, edtRciNroSequ_Enabled, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A690RciNro), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtRciNroSequ_Jsonclick, "", 22, 1, 1, "'HLP_TImt026.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_113_"+sGXsfl_22_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_22_idx+"\" onFocus=\"gxonfocus2(this, 19,'',22)\"";
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// The UsbCod cell is always enabled, because a literal 1 is passed instead of a flag
			// field.
			gx_single_line_edit2( edtUsbCod_Internalname, StringUtil.RTrim( A70UsbCod), 13, 14, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(19);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtUsbCod_Jsonclick, "", 22, 1, 1, "'HLP_TImt026.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"CENTER\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			ClassString = "Image";
			StyleString = "";
			gx_bitmap( imgprompt_70_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_70_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TImt026.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// UsbNom is passed an enabled value of 0 and no event tags, so it only shows the name
			// looked up for UsbCod.
			gx_single_line_edit2( edtUsbNom_Internalname, StringUtil.RTrim( A147UsbNom), 34, 35, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbNom_Jsonclick, "", 22, 1, 1, "'HLP_TImt026.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_113_"+sGXsfl_22_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_22_idx+"\" onFocus=\"gxonfocus2(this, 21,'',22)\"";
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// RciQtd uses the picture ZZ9 and is checked against 0 to 999 when read back.
			gx_single_line_edit2( edtRciQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A687RciQtd), 3, 0, ",", "")), 13, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A687RciQtd), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(21);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtRciQtdDias_Jsonclick, "", 22, 1, 1, "'HLP_TImt026.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* End of Subfile cell */
			WriteHtmlTextNl( "</tr>") ;
			// The Z fields hold the values the row was sent with. ReadRow3I113 restores them from
			// these hidden fields, so a post-back keeps the original values apart from the edited
			// A fields.
			GXCCtl = "Z689RciCod_" + sGXsfl_22_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z689RciCod));
			GXCCtl = "Z690RciNro_" + sGXsfl_22_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z690RciNro), 4, 0, ",", "")));
			GXCCtl = "Z687RciQtd_" + sGXsfl_22_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z687RciQtd), 3, 0, ",", "")));
			GXCCtl = "Z688RciCam_" + sGXsfl_22_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z688RciCam));
			GXCCtl = "Z70UsbCod_" + sGXsfl_22_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z70UsbCod));
			// nRcdExists_113 and nIsMod_113 make the round trip as hidden fields, and they drive
			// the checkbox visibility above and the client's row-modified marking.
			GXCCtl = "nRcdExists_113_" + sGXsfl_22_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_113), 4, 0, ",", "")));
			GXCCtl = "nIsMod_113_" + sGXsfl_22_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_113), 4, 0, ",", "")));
			// The enabled states and the prompt link are posted back too, because ReadRow3I113
			// restores them from the form rather than working them out again.
			gx_hidden_field( "RCICODLAYO"+"_"+sGXsfl_22_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciCodLayo_Enabled), 5, 0, ".", "")));
			gx_hidden_field( "RCINROSEQU"+"_"+sGXsfl_22_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciNroSequ_Enabled), 5, 0, ".", "")));
			gx_hidden_field( "PROMPT_70"+"_"+sGXsfl_22_idx+"Link", StringUtil.RTrim( imgprompt_70_Link));
		}

		/// <summary>
		/// Mirror of AddRow3I113: it moves the index forward and rebuilds the same suffixed names,
		/// then reads each control and hidden field of that row from the post.
		/// </summary>
		protected void ReadRow3I113( )
		{
			nGXsfl_22_idx = (short)(nGXsfl_22_idx+1);
			// LTrimStr gives the same zero-padded text as AddRow's Str and LTrim, for example
			// "0003", so the names match.
			sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
			chkavGxremove22_Internalname = "_GXREMOVE22_"+sGXsfl_22_idx;
			edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_22_idx;
			edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_22_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_22_idx;
			imgprompt_70_Internalname = "PROMPT_70_"+sGXsfl_22_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_22_idx;
			edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_22_idx;
			edtRciCodLayo_Enabled = (int)(NumberUtil.CToN( cgiGet( "RCICODLAYO"+"_"+sGXsfl_22_idx+"Enabled"), "", ""));
			edtRciNroSequ_Enabled = (int)(NumberUtil.CToN( cgiGet( "RCINROSEQU"+"_"+sGXsfl_22_idx+"Enabled"), "", ""));
			imgprompt_70_Link = cgiGet( "PROMPT_70"+"_"+sGXsfl_22_idx+"Link");
			// Gxremove22 becomes 1 only when the posted checkbox value equals 1. Any other value,
			// including an empty one, gives 0.
			if ( ( ( ( NumberUtil.CToN( cgiGet( chkavGxremove22_Internalname), ",", ".") == 1 ) ? 1 : 0 ) < 0 ) || ( ( ( NumberUtil.CToN( cgiGet( chkavGxremove22_Internalname), ",", ".") == 1 ) ? 1 : 0 ) > 9 ) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				AnyError = 1;
				GX_FocusControl = chkavGxremove22_Internalname;
				wbErr = true;
				Gxremove22 = 0;
			}
			else
			{
				Gxremove22 = (short)(( NumberUtil.CToN( cgiGet( chkavGxremove22_Internalname), ",", ".") == 1 ) ? 1 : 0);
			}
			A689RciCod = StringUtil.Upper( cgiGet( edtRciCodLayo_Internalname));
			// A RciNro outside 0 to 9999, for example "10000", adds a badnum message, sets
			// AnyError, moves focus to that cell and stores 0.
			if ( ( NumberUtil.CToN( cgiGet( edtRciNroSequ_Internalname), "", "") < 0 ) || ( NumberUtil.CToN( cgiGet( edtRciNroSequ_Internalname), "", "") > 9999 ) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				AnyError = 1;
				GX_FocusControl = edtRciNroSequ_Internalname;
				wbErr = true;
				A690RciNro = 0;
			}
			else
			{
				A690RciNro = (short)(NumberUtil.CToN( cgiGet( edtRciNroSequ_Internalname), "", ""));
			}
			// Setting n70UsbCod and n147UsbNom to false marks both as not null even when the
			// posted text is empty.
			A70UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
			n70UsbCod = false;
			A147UsbNom = cgiGet( edtUsbNom_Internalname);
			n147UsbNom = false;
			// A RciQtd outside 0 to 999 is handled the same way as RciNro: badnum, focus, value 0,
			// and it is still marked not null.
			if ( ( NumberUtil.CToN( cgiGet( edtRciQtdDias_Internalname), "", "") < 0 ) || ( NumberUtil.CToN( cgiGet( edtRciQtdDias_Internalname), "", "") > 999 ) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				AnyError = 1;
				GX_FocusControl = edtRciQtdDias_Internalname;
				wbErr = true;
				A687RciQtd = 0;
				n687RciQtd = false;
			}
			else
			{
				A687RciQtd = (short)(NumberUtil.CToN( cgiGet( edtRciQtdDias_Internalname), "", ""));
				n687RciQtd = false;
			}
			GXCCtl = "Z689RciCod_" + sGXsfl_22_idx;
			Z689RciCod = cgiGet( GXCCtl);
			GXCCtl = "Z690RciNro_" + sGXsfl_22_idx;
			Z690RciNro = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
			GXCCtl = "Z687RciQtd_" + sGXsfl_22_idx;
			Z687RciQtd = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
			GXCCtl = "Z688RciCam_" + sGXsfl_22_idx;
			Z688RciCam = cgiGet( GXCCtl);
			GXCCtl = "Z70UsbCod_" + sGXsfl_22_idx;
			Z70UsbCod = cgiGet( GXCCtl);
			// A688RciCam has no visible cell, so its current value is taken from its own hidden Z
			// field and always equals the value sent with the row.
			GXCCtl = "Z688RciCam_" + sGXsfl_22_idx;
			A688RciCam = cgiGet( GXCCtl);
			n688RciCam = false;
			GXCCtl = "nRcdExists_113_" + sGXsfl_22_idx;
			nRcdExists_113 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
			GXCCtl = "nIsMod_113_" + sGXsfl_22_idx;
			nIsMod_113 = (short)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
		}

		/// <summary>
		/// Copies the current enabled states of the RciNro and RciCod cells into the def fields as
		/// defaults.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtRciNroSequ_Enabled = edtRciNroSequ_Enabled;
			defedtRciCodLayo_Enabled = edtRciCodLayo_Enabled;
		}

	}

}
