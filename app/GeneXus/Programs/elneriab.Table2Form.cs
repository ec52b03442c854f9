/*
 * Writes the HTML for a layout table whose first row holds a single-line edit and whose second row
 * holds two grids side by side, all through WriteHtmlText calls in a fixed order. Which parts one
 * call writes depends on the wbgen argument and on the shared wbStart and wbEnd fields. When
 * wbStart matches a grid's number (20 or 23), the opening tag and header row of that grid are
 * written and wbStart is set to -1. When wbEnd matches, that grid is closed, its row count is
 * taken from its row index, and wbEnd is set to 0. Only when wbEnd is 23 is the outer table closed
 * and wb_table2_15_9W2e called with true; otherwise it is called with false.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class elneriab : GXDataArea
	{
		/// <summary>
		/// When wbgen is true, the outer table and the edit cell are written. The grid sections
		/// depend only on wbStart and wbEnd, so they can run even when wbgen is false.
		/// </summary>
		protected void wb_table2_15_9W2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				WriteHtmlText( "<table")  ;
				// If the internal name is empty, no id attribute is written.
				if ( StringUtil.StrCmp("", tbltbl15_Internalname)!=0 )
				{
					WriteHtmlText( " id=\""+tbltbl15_Internalname+"\"")  ;
				}
				// Nothing is added to sStyleString in this block, so the length check below writes
				// no style attribute for the outer table.
				sStyleString = "";
				if ( StringUtil.StrCmp("Table", "")!=0 )
				{
					WriteHtmlText( " class=\"")  ;
					WriteHtmlText( "Table")  ;
					WriteHtmlText( "\"")  ;
				}
				// StringUtil.Str pads the number to width 10 and LTrim removes the leading spaces,
				// so the attribute reads cellpadding="1".
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"")  ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"")  ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
				}
				WriteHtmlText( ">")  ;
				WriteHtmlTextNl( "<TBODY>")  ;
				WriteHtmlTextNl( "<TR>")  ;
				WriteHtmlTextNl( "<TD vAlign=top></TD>")  ;
				WriteHtmlText( "<TD vAlign=top>")  ;
				// Ties the edit to the current grid 20 row index, sGXsfl_20_idx, and to the focus
				// handler. The change and blur handlers are appended in the call below.
				TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_20_idx+"\" onFocus=\"gxonfocus2(this, 16,'',20)\"";
				/* Single line edit */
				ClassString = "Attribute";
				StyleString = "font-family:'Times New Roman'; font-size:11pt; font-weight:normal; font-style:italic; background:transparent";
				// The value is right-trimmed before output, and it is also formatted with a
				// picture made only of X characters.
				gx_single_line_edit2( edtavDsctextofolksonomia_Internalname, StringUtil.RTrim( AV271DscTe), 80, 112, edtavDsctextofolksonomia_Visible, 0, edtavDsctextofolksonomia_Enabled, 0, 0, 0, edtavDsctextofolksonomia_Link, edtavDsctextofolksonomia_Linktarget, StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV271DscTe, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\""+"  onBlur=\""+";GXOnBlur(16);"+"\"", 0, edtavDsctextofolksonomia_Jsonclick, "", 0, 1, 1, "'HLP_ElneRiab.htm'");
				WriteHtmlTextNl( "</TD></TR>")  ;
				WriteHtmlTextNl( "<TR>")  ;
				// This cell is left open so that the grid 20 markup written below lands inside it.
				WriteHtmlText( "<TD vAlign=top>")  ;
			}
			// Setting wbStart to -1 keeps this grid's opening tag and header from being written
			// again until wbStart is set to 20 again.
			if ( wbStart == 20 )
			{
				wbStart = -1;
				// Backcolorstyle values 0 to 3 set Backstyle, Backcolor and the lines class. Any
				// other value leaves these fields unchanged. A class suffix is added only when
				// subGrid2_Class is not empty.
				if ( subGrid2_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid2_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Odd";
					}
				}
				else if ( subGrid2_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrid2_Backstyle = 0;
					subGrid2_Backcolor = subGrid2_Allbackcolor;
					if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Uniform";
					}
				}
				else if ( subGrid2_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrid2_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Odd";
					}
					subGrid2_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subGrid2_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrid2_Backstyle = 1;
					// In report style, row parity only picks the class suffix, because both
					// branches set the same colour. For example, with class "Grid", index 4 gives
					// "GridEven" and index 5 gives "GridOdd".
					if ( ((int)((nGXsfl_20_idx) % (2))) == 0 )
					{
						subGrid2_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
						{
							subGrid2_Linesclass = subGrid2_Class+"Even";
						}
					}
					else
					{
						subGrid2_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
						{
							subGrid2_Linesclass = subGrid2_Class+"Odd";
						}
					}
				}
				WriteHtmlText( "<table id=\""+subGrid2_Internalname+"\"")  ;
				sStyleString = "";
				if ( StringUtil.StrCmp("Grid", "")!=0 )
				{
					WriteHtmlText( " class=\"")  ;
					WriteHtmlText( "Grid")  ;
					WriteHtmlText( "\"")  ;
				}
				// Unlike cellpadding, this value is not LTrimmed, so it keeps Str's padding to
				// width 3.
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"")  ;
				// Because border-width is always appended here, the grid table always gets a style
				// attribute.
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( 0, 3, 0) + ";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"")  ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"")  ;
				if ( StringUtil.StrCmp("all", "")!=0 )
				{
					if ( StringUtil.StrCmp("all", "none")!=0 )
					{
						WriteHtmlText( " rules=\""+"all"+"\"")  ;
					}
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
				}
				WriteHtmlTextNl( ">")  ;
				WriteHtmlText( "<tr")  ;
				WriteHtmlTextNl( ">")  ;
				// Picks the header row class and background. Style 0 gives Class+"Title" with a
				// transparent background. Style 1 gives "UniformTitle" and copies Allbackcolor
				// into Titlebackcolor. Every other value gives "Title" with Titlebackstyle 1.
				if ( subGrid2_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid2_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrid2_Class) > 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Title";
					}
				}
				else
				{
					subGrid2_Titlebackstyle = 1;
					if ( subGrid2_Backcolorstyle == 1 )
					{
						subGrid2_Titlebackcolor = subGrid2_Allbackcolor;
						if ( StringUtil.Len( subGrid2_Class) > 0 )
						{
							subGrid2_Linesclass = subGrid2_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrid2_Class) > 0 )
						{
							subGrid2_Linesclass = subGrid2_Class+"Title";
						}
					}
				}
				// A transparent background is added only when Titlebackstyle is 0. If the lines
				// class is empty, the class attribute is left out.
				sStyleString = ((subGrid2_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subGrid2_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">")  ;
				// Each of the three header cells is sent empty text.
				SendWebValue( "")  ;
				WriteHtmlTextNl( "</th>")  ;
				sStyleString = ((subGrid2_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subGrid2_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">")  ;
				SendWebValue( "")  ;
				WriteHtmlTextNl( "</th>")  ;
				sStyleString = ((subGrid2_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subGrid2_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">")  ;
				SendWebValue( "")  ;
				WriteHtmlTextNl( "</th>")  ;
				WriteHtmlTextNl( "</tr>")  ;
			}
			if ( wbEnd == 20 )
			{
				wbEnd = 0;
				// The row count is the row index minus one. For example, if nGXsfl_20_idx is 6
				// when the grid closes, nRC_Grid2 becomes 5.
				nRC_Grid2 = (short)(nGXsfl_20_idx-1);
				WriteHtmlText( "</table>")  ;
				WriteHtmlTextNl( "</TD>")  ;
				// Closes the grid 20 cell and opens the cell that grid 23 fills.
				WriteHtmlText( "<TD vAlign=top>")  ;
			}
			// Mirrors the grid 20 section, but it uses the subGrid1 fields and nGXsfl_23_idx, and
			// its cellpadding is 2 instead of 1.
			if ( wbStart == 23 )
			{
				wbStart = -1;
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
					if ( ((int)((nGXsfl_23_idx) % (2))) == 0 )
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
				WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"")  ;
				sStyleString = "";
				if ( StringUtil.StrCmp("Grid", "")!=0 )
				{
					WriteHtmlText( " class=\"")  ;
					WriteHtmlText( "Grid")  ;
					WriteHtmlText( "\"")  ;
				}
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"")  ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( 0, 3, 0) + ";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"")  ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"")  ;
				if ( StringUtil.StrCmp("all", "")!=0 )
				{
					if ( StringUtil.StrCmp("all", "none")!=0 )
					{
						WriteHtmlText( " rules=\""+"all"+"\"")  ;
					}
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
				}
				WriteHtmlTextNl( ">")  ;
				WriteHtmlText( "<tr")  ;
				WriteHtmlTextNl( ">")  ;
				if ( subGrid1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid1_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Title";
					}
				}
				else
				{
					subGrid1_Titlebackstyle = 1;
					if ( subGrid1_Backcolorstyle == 1 )
					{
						subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
				}
				// When edtavRotulocampo_Visible is 0, the first header cell is hidden with
				// display:none as well as getting the usual background rule.
				sStyleString = ((edtavRotulocampo_Visible==0) ? "display:none;" : "")+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subGrid1_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">")  ;
				SendWebValue( "")  ;
				WriteHtmlTextNl( "</th>")  ;
				sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subGrid1_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">")  ;
				// Unlike the other header cells, this one is sent a single space instead of empty
				// text.
				SendWebValue( " ")  ;
				WriteHtmlTextNl( "</th>")  ;
				WriteHtmlTextNl( "</tr>")  ;
			}
			// Closing grid 23 also closes the outer cell, row, body and table. This is the only
			// place the outer table is closed and the only path that passes true to
			// wb_table2_15_9W2e.
			if ( wbEnd == 23 )
			{
				wbEnd = 0;
				nRC_Grid1 = (short)(nGXsfl_23_idx-1);
				WriteHtmlText( "</table>")  ;
				WriteHtmlText( "</TD></TR></TBODY>")  ;
				WriteHtmlText( "</table>")  ;
				wb_table2_15_9W2e( true) ;
			}
			else
			{
				// Every call where wbEnd is not 23 ends by calling wb_table2_15_9W2e with false,
				// whatever wbgen was.
				wb_table2_15_9W2e( false) ;
			}
		}
	}
}
