/*
 * Writes one row of the editable grid numbered 31 as an HTML table row, then writes that row's
 * hidden fields. The row's class and background come from subGrid1_Backcolorstyle, subGrid1_Class
 * and, for the report style, the parity of nGXsfl_31_idx. Each cell opens a td and hands the
 * control to a gx_* helper. Every control id, script argument and hidden-field name ends in
 * sGXsfl_31_idx, which ties posted values back to this row. The caller must set the A- and
 * Z-prefixed values, both row indexes, Gx_mode and the two row flags before each call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class timt033 : GXDataArea
	{
		#region Workwith
		/// <summary>
		/// Builds the row markup and the hidden fields from the current field values, so these
		/// values must already hold this row's data when it is called.
		/// </summary>
		protected void SendRow3P12( )
		{
			// Runs before any of this row's markup or styling is produced.
			grid_header31( ) ;
			// Only styles 0 to 3 are handled. Any other value writes no new Backstyle, Backcolor
			// or Linesclass, so those keep whatever an earlier row left in them. An empty
			// subGrid1_Class leaves Linesclass unchanged in every branch.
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
				// Every row gets the same colour, copied from subGrid1_Allbackcolor.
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
				// The header style gives every row one fixed background value. Only the Odd class
				// suffix is used here.
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				// Row parity picks the class suffix: index 4 gives "Even" and index 5 gives "Odd".
				// Both branches assign the same colour, so only the class differs between
				// alternating rows.
				if ( ((int)((nGXsfl_31_idx) % (2))) == 0 )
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
			// In DSP or UPD mode the link is empty, so the prompt image does nothing. Otherwise,
			// for a row suffix s, the script call names the fields CAECOD_s and nIsMod_12_s, so
			// the prompt fills and flags only this row.
			imgprompt_145_Link = (((StringUtil.StrCmp(Gx_mode, "DSP")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0)) ? "" : ("javascript:HZCatEmp(document.forms[0].CAECOD_"+sGXsfl_31_idx+",document.forms[0].nIsMod_12_"+sGXsfl_31_idx+");"));
			sClassString = subGrid1_Linesclass;
			// Only style 0 makes the row itself transparent. The other styles rely on the class
			// and the colour set above.
			sStyleString = ((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "")+"";
			/* Table start */
			WriteHtmlText( "<tr") ;
			// The class attribute is written only when a class was chosen. An empty Linesclass
			// gives a bare tr.
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			// The style attribute is likewise left out when empty, which happens for every style
			// except 0.
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			/* Subfile cell */
			sStyleString = "";
			// Each cell clears sStyleString just before this, so the style check that follows
			// writes nothing for these cells.
			WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			// The change handler of the remove checkbox marks this row modified through its
			// nIsMod_12_ field and calls gxRmvGridRow with the row index and grid 31. The focus
			// handler passes 22, the number of this column.
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');;gxRmvGridRow('"+sGXsfl_31_idx+"',31)\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 22,'',31)\"";
			ClassString = "Attribute";
			// The checkbox is hidden and taken out of the layout unless the record exists or the
			// row has been modified. A blank, untouched row therefore shows no remove box.
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+(((nRcdExists_12!=0)||(nIsMod_12!=0)) ? "" : "display:none;position:absolute;");
			// Gxremove31 is shown as a one-digit value, and "1" is passed as the checked value.
			// The blur handler validates the value as an integer before the shared form change
			// handler runs.
			gx_checkbox_ctrl( chkavGxremove31_Internalname, StringUtil.Str( (decimal)(Gxremove31), 1, 0), 1, 1, StringUtil.Str( (decimal)(1), 1, 0), "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(22);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"");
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
			// Each editable cell carries the same GXSetRowModified handler, so editing any field
			// sets this row's nIsMod_12_ flag. Only the focus number changes, here 23.
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 23,'',31)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// edtCaeCod_Enabled controls whether the code can be edited, and its state is also
			// posted at the end of the row. NToC formats A145CaeCod to width 3 and LTrim strips
			// the left padding, so 7 is sent as "7".
			gx_single_line_edit2( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A145CaeCod), 3, 0, ",", "")), 9, 3, 1, 0, edtCaeCod_Enabled, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A145CaeCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(23);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtCaeCod_Jsonclick, "", 31, 1, 1, "'HLP_TImt033.htm'");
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
			// The image's link is the mode-dependent script built earlier, so in DSP or UPD mode
			// it carries an empty link.
			gx_bitmap( imgprompt_145_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_145_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TImt033.htm'");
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
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// The name cell passes 0 where the other edits pass their enabled flag, and it gets no
			// TempTags. It therefore has no change or focus handlers and takes no focus number,
			// which is why the numbers skip from 23 to 25.
			gx_single_line_edit2( edtCaeNom_Internalname, StringUtil.RTrim( A146CaeNom), 29, 30, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A146CaeNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtCaeNom_Jsonclick, "", 31, 1, 1, "'HLP_TImt033.htm'");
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
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 25,'',31)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// Width 5 and picture "ZZZZ9" match the five-digit A141TreQtd. The same width is used
			// for its Z-prefixed hidden field below.
			gx_single_line_edit2( edtTreQtdTipD_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A141TreQtd), 5, 0, ",", "")), 12, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A141TreQtd), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(25);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtTreQtdTipD_Jsonclick, "", 31, 1, 1, "'HLP_TImt033.htm'");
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
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 26,'',31)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// A140TreQtd is rendered at width 3, consistent with its hidden field Z140TreQtd.
			gx_single_line_edit2( edtTreQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A140TreQtd), 3, 0, ",", "")), 19, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A140TreQtd), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(26);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtTreQtdDias_Jsonclick, "", 31, 1, 1, "'HLP_TImt033.htm'");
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
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 27,'',31)\"";
			/* ComboBox */
			cmbTreTipPraz.CurrentValue = A882TreTip;
			gx_combobox_ctrl( cmbTreTipPraz, cmbTreTipPraz_Internalname, A882TreTip, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbTreTipPraz_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(27);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", "'HLP_TImt033.htm'");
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
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 28,'',31)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// A884TreHor is rendered at width 2 with picture "Z9". Its focus number is 28.
			gx_single_line_edit2( edtTreHorMaxi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A884TreHor), 2, 0, ",", "")), 10, 2, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A884TreHor), "Z9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(28);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtTreHorMaxi_Jsonclick, "", 31, 1, 1, "'HLP_TImt033.htm'");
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
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 29,'',31)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// A883TreMin uses the same two-digit width and picture as the field before it.
			gx_single_line_edit2( edtTreMinMaxi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A883TreMin), 2, 0, ",", "")), 9, 2, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A883TreMin), "Z9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(29);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtTreMinMaxi_Jsonclick, "", 31, 1, 1, "'HLP_TImt033.htm'");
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
			TempTags = " gxoch1=\"GXSetRowModified('nIsMod_12_"+sGXsfl_31_idx+"');\" gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 30,'',31)\"";
			ClassString = "Attribute";
			StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
			ROClassString = ClassString;
			// A143TreQtd is rendered at width 4, the last visible column, with focus number 30.
			gx_single_line_edit2( edtTreQtdSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A143TreQtd), 4, 0, ",", "")), 15, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A143TreQtd), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(30);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtTreQtdSusp_Jsonclick, "", 31, 1, 1, "'HLP_TImt033.htm'");
			WriteHtmlTextNl( "</td>") ;
			// The hidden fields below are written after the closing tr, outside any cell. They
			// still carry the row suffix, so each one maps to this row.
			WriteHtmlTextNl( "</tr>") ;
			/* End of table */
			GXCCtl = "Z145CaeCod_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145CaeCod), 3, 0, ",", "")));
			GXCCtl = "Z882TreTip_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z882TreTip));
			GXCCtl = "Z883TreMin_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z883TreMin), 2, 0, ",", "")));
			GXCCtl = "Z140TreQtd_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z140TreQtd), 3, 0, ",", "")));
			GXCCtl = "Z141TreQtd_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141TreQtd), 5, 0, ",", "")));
			GXCCtl = "Z142TreCam_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.RTrim( Z142TreCam));
			GXCCtl = "Z143TreQtd_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z143TreQtd), 4, 0, ",", "")));
			GXCCtl = "Z884TreHor_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z884TreHor), 2, 0, ",", "")));
			// These names match the ones the client handlers above write to, for example
			// nIsMod_12_s. Posting them returns both row flags with the form.
			GXCCtl = "nRcdExists_12_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_12), 4, 0, ",", "")));
			GXCCtl = "nIsMod_12_" + sGXsfl_31_idx;
			gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_12), 4, 0, ",", "")));
			// The code's enabled state is formatted with "." as separator, while the other hidden
			// numbers use ",". The prompt link is also posted under its row-suffixed name.
			gx_hidden_field( "CAECOD_"+sGXsfl_31_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
			gx_hidden_field( "PROMPT_145_"+sGXsfl_31_idx+"Link", StringUtil.RTrim( imgprompt_145_Link));
			/* End function SendRow3P12 */
		}
		#endregion

	}
}
