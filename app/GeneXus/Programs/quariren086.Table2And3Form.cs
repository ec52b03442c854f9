/*
 * Writes the HTML for two nested layout tables of a web form, using state held on the partial
 * class. One method renders a three-row block of text editors for AV242RolNr, AV243RolNr and
 * AV244RolNr inside a subfile row. For each field it uses the field's Enabled and Visible flags to
 * choose an editable textarea, a hidden field, or a hidden field plus a read-only span. The other
 * method opens an outer table and, driven by the wbStart and wbEnd flags rather than its argument,
 * writes the grid's opening tag and title row or its closing tags. Both end by calling their
 * matching method ending in e, passing true only when they wrote their closing markup; they share
 * the class-wide ClassString, StyleString and sStyleString scratch fields, which each block
 * reassigns before use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class quariren086 : GXDataArea
	{
		/// <summary>
		/// Renders three stacked editor cells when wbgen is true; when false it writes nothing and
		/// only calls wb_table3_52_AA2e(false). Each cell follows one rule: enabled and visible
		/// gives a textarea holding the right-trimmed value, enabled but invisible gives only a
		/// hidden field, and disabled always gives a hidden field, followed by a read-only span
		/// when visible.
		/// </summary>
		protected void wb_table3_52_AA2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				// The id attribute is written only if the internal name is non-blank after
				// right-trimming, so an all-space name produces no id.
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl52_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl52_Internalname+"\"") ;
				}
				// sStyleString is reset here and nothing is added to it in this method, so the
				// style attribute below is not emitted for this table.
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
				{
					WriteHtmlText( " class=\""+"Table"+""+"\"") ;
				}
				// LTrim strips the leading padding from the ten-character Str result, so the
				// attribute reads cellpadding="1".
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				// TempTags ties the control to the current subfile row through sGXsfl_49_idx; the
				// 53 passed to gxonfocus2 matches the GXOnBlur(53) call in the textarea, so both
				// events name the same control.
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_49_idx + "\" onFocus=\"gxonfocus2(this, 53,'',49)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// smlStyle keeps the base style before the visibility suffix is added; the
				// read-only span uses it instead of StyleString.
				smlStyle = StyleString;
				StyleString += (edtavRolnrodocumento_Visible==0) ? ";display:none;" : "";
				// An enabled control becomes a textarea when visible; when invisible, its value is
				// still posted back through a hidden field.
				if ( edtavRolnrodocumento_Enabled != 0 )
				{
					if ( edtavRolnrodocumento_Visible != 0 )
					{
						// The value is written as the textarea body with trailing spaces trimmed;
						// maxlength caps client input at 71680 characters, while the second field
						// below allows 51200.
						WriteHtmlTextNl( "<textarea cols=80 rows=10 name=\""+edtavRolnrodocumento_Internalname+"\" id=\""+edtavRolnrodocumento_Internalname+"\"  maxlength=\"71680\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+";"+"GXOnBlur(53);"+"\" style=\""+StyleString+"\"  class=\""+ClassString+"\" >");
						SendWebValue( StringUtil.RTrim( AV242RolNr)) ;
						WriteHtmlText( "</textarea>") ;
					}
					else
					{
						gx_hidden_field( edtavRolnrodocumento_Internalname, StringUtil.RTrim( AV242RolNr));
					}
				}
				// A disabled control always carries its value in a hidden field so that it is
				// still posted back; the span only displays it.
				if ( edtavRolnrodocumento_Enabled == 0 )
				{
					gx_hidden_field( edtavRolnrodocumento_Internalname, StringUtil.RTrim( AV242RolNr));
					if ( edtavRolnrodocumento_Visible != 0 )
					{
						// StringSearch returns 1 only when ClassString already starts with
						// Readonly, so the prefix is added once: Attribute becomes
						// ReadonlyAttribute, ReadonlyAttribute is left unchanged, and an empty
						// class stays empty.
						if ( (StringUtil.Len( ClassString)!=0) && ( StringUtil.StringSearch( ClassString, "Readonly", 1) != 1) )
						{
							ClassString = "Readonly"+ClassString;
						}
						smlStyle += (edtavRolnrodocumento_Visible==0) ? ";display:none;" : "";
						WriteHtmlText( "<span id=\"span_"+edtavRolnrodocumento_Internalname+"\""+" overflow=\"hidden\";\"") ;
						if ( StringUtil.Len( ClassString) > 0 )
						{
							WriteHtmlText( " class=\""+ClassString+"\"") ;
						}
						if ( StringUtil.Len( smlStyle) > 0 )
						{
							WriteHtmlText( " style=\""+smlStyle+"\" ") ;
						}
						WriteHtmlText( ">") ;
						SendWebValueEnter( StringUtil.RTrim( AV242RolNr));
						WriteHtmlText( "</span>") ;
					}
				}
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				// Same pattern as the first cell, for AV243RolNr with control number 54 and a
				// 51200 maxlength.
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_49_idx + "\" onFocus=\"gxonfocus2(this, 54,'',49)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				smlStyle = StyleString;
				StyleString += (edtavRolnrofasciculo_Visible==0) ? ";display:none;" : "";
				if ( edtavRolnrofasciculo_Enabled != 0 )
				{
					if ( edtavRolnrofasciculo_Visible != 0 )
					{
						WriteHtmlTextNl( "<textarea cols=80 rows=10 name=\""+edtavRolnrofasciculo_Internalname+"\" id=\""+edtavRolnrofasciculo_Internalname+"\"  maxlength=\"51200\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+";"+"GXOnBlur(54);"+"\" style=\""+StyleString+"\"  class=\""+ClassString+"\" >");
						SendWebValue( StringUtil.RTrim( AV243RolNr)) ;
						WriteHtmlText( "</textarea>") ;
					}
					else
					{
						gx_hidden_field( edtavRolnrofasciculo_Internalname, StringUtil.RTrim( AV243RolNr));
					}
				}
				if ( edtavRolnrofasciculo_Enabled == 0 )
				{
					gx_hidden_field( edtavRolnrofasciculo_Internalname, StringUtil.RTrim( AV243RolNr));
					if ( edtavRolnrofasciculo_Visible != 0 )
					{
						if ( (StringUtil.Len( ClassString)!=0) && ( StringUtil.StringSearch( ClassString, "Readonly", 1) != 1) )
						{
							ClassString = "Readonly"+ClassString;
						}
						smlStyle += (edtavRolnrofasciculo_Visible==0) ? ";display:none;" : "";
						WriteHtmlText( "<span id=\"span_"+edtavRolnrofasciculo_Internalname+"\""+" overflow=\"hidden\";\"") ;
						if ( StringUtil.Len( ClassString) > 0 )
						{
							WriteHtmlText( " class=\""+ClassString+"\"") ;
						}
						if ( StringUtil.Len( smlStyle) > 0 )
						{
							WriteHtmlText( " style=\""+smlStyle+"\" ") ;
						}
						WriteHtmlText( ">") ;
						SendWebValueEnter( StringUtil.RTrim( AV243RolNr));
						WriteHtmlText( "</span>") ;
					}
				}
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				// Third cell, for AV244RolNr with control number 55 and the same 71680 maxlength
				// as the first.
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_49_idx + "\" onFocus=\"gxonfocus2(this, 55,'',49)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				smlStyle = StyleString;
				StyleString += (edtavRolnroartigo_Visible==0) ? ";display:none;" : "";
				if ( edtavRolnroartigo_Enabled != 0 )
				{
					if ( edtavRolnroartigo_Visible != 0 )
					{
						WriteHtmlTextNl( "<textarea cols=80 rows=10 name=\""+edtavRolnroartigo_Internalname+"\" id=\""+edtavRolnroartigo_Internalname+"\"  maxlength=\"71680\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+";"+"GXOnBlur(55);"+"\" style=\""+StyleString+"\"  class=\""+ClassString+"\" >");
						SendWebValue( StringUtil.RTrim( AV244RolNr)) ;
						WriteHtmlText( "</textarea>") ;
					}
					else
					{
						gx_hidden_field( edtavRolnroartigo_Internalname, StringUtil.RTrim( AV244RolNr));
					}
				}
				if ( edtavRolnroartigo_Enabled == 0 )
				{
					gx_hidden_field( edtavRolnroartigo_Internalname, StringUtil.RTrim( AV244RolNr));
					if ( edtavRolnroartigo_Visible != 0 )
					{
						if ( (StringUtil.Len( ClassString)!=0) && ( StringUtil.StringSearch( ClassString, "Readonly", 1) != 1) )
						{
							ClassString = "Readonly"+ClassString;
						}
						smlStyle += (edtavRolnroartigo_Visible==0) ? ";display:none;" : "";
						WriteHtmlText( "<span id=\"span_"+edtavRolnroartigo_Internalname+"\""+" overflow=\"hidden\";\"") ;
						if ( StringUtil.Len( ClassString) > 0 )
						{
							WriteHtmlText( " class=\""+ClassString+"\"") ;
						}
						if ( StringUtil.Len( smlStyle) > 0 )
						{
							WriteHtmlText( " style=\""+smlStyle+"\" ") ;
						}
						WriteHtmlText( ">") ;
						SendWebValueEnter( StringUtil.RTrim( AV244RolNr));
						WriteHtmlText( "</span>") ;
					}
				}
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				// The closing markup has been written, so the completion method is told true.
				wb_table3_52_AA2e( true) ;
			}
			else
			{
				// Nothing was written, but the completion method still runs, with false.
				wb_table3_52_AA2e( false) ;
			}
		}

		/// <summary>
		/// Opens an outer table around the subfile grid when wbgen is true, writes the grid header
		/// if wbStart is 49, and writes the grid and outer closing tags if wbEnd is 49. Because the
		/// closing part depends on wbEnd and not on wbgen, one call can open the table and a later
		/// call close it, with the rows written in between.
		/// </summary>
		protected void wb_table2_37_AA2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl37_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl37_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
				{
					WriteHtmlText( " class=\""+"Table"+""+"\"") ;
				}
				// Border zero is written both as an attribute and as border-width in sStyleString,
				// so unlike the table in wb_table3_52_AA2 this one does emit a style attribute.
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
			}
			if ( wbStart == 49 )
			{
				// Resetting wbStart to -1 stops the grid header from being written again on a
				// later call.
				wbStart = -1;
				// Picks the row background from subSubfile_Backcolorstyle: 0 means no colour, 1
				// means uniform using subSubfile_Allbackcolor, 2 means one fixed colour, and 3
				// means colours alternating by row index. Any other value changes nothing. The
				// Odd, Uniform or Even class suffix is applied only when subSubfile_Class is
				// non-empty.
				if ( subSubfile_Backcolorstyle == 0 )
				{
					/* Table start */
					subSubfile_Backstyle = 0;
					if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Odd";
					}
				}
				else if ( subSubfile_Backcolorstyle == 1 )
				{
					subSubfile_Backstyle = 0;
					subSubfile_Backcolor = subSubfile_Allbackcolor;
					if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Uniform";
					}
				}
				else if ( subSubfile_Backcolorstyle == 2 )
				{
					subSubfile_Backstyle = 1;
					if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Odd";
					}
					subSubfile_Backcolor = (int)(0xC0C0C0);
				}
				else if ( subSubfile_Backcolorstyle == 3 )
				{
					subSubfile_Backstyle = 1;
					// Alternation follows the parity of nGXsfl_49_idx: index 2 takes the first
					// colour and the Even class, while index 3 takes the second colour and the Odd
					// class, the same colour that style 2 uses.
					if ( ( nGXsfl_49_idx % 2 == 0 ) )
					{
						subSubfile_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"Even";
						}
					}
					else
					{
						subSubfile_Backcolor = (int)(0xC0C0C0);
						if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"Odd";
						}
					}
				}
				// The _ROW hidden field is written as 0 each time the grid starts.
				gx_hidden_field( subSubfile_Internalname+"_ROW", "0");
				WriteHtmlText( "<table id=\""+subSubfile_Internalname+"\"");
				sStyleString = "";
				if ( StringUtil.StrCmp("Grid", "") != 0 )
				{
					WriteHtmlText( " class=\""+"Grid"+""+"\"") ;
				}
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(4), 10, 0))+"\"") ;
				// Both comparisons are on constants, so rules="all" is always written.
				if ( ( StringUtil.StrCmp("all", "") != 0 ) && ( StringUtil.StrCmp("all", "none") != 0 ) )
				{
					WriteHtmlText( " rules=\""+"all"+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				// After the tr opens, the title style is chosen: style 0 keeps the header
				// transparent with the Title class, and any other style turns transparency off;
				// style 1 also copies subSubfile_Allbackcolor into the title colour and uses
				// UniformTitle. This overwrites subSubfile_Linesclass with the title class
				// whenever subSubfile_Class is non-empty.
				WriteHtmlText( "<tr");
				WriteHtmlTextNl( ">") ;
				/* Subfile titles */
				if ( subSubfile_Backcolorstyle == 0 )
				{
					subSubfile_Titlebackstyle = 0;
					if ( StringUtil.Len(subSubfile_Class) > 0 )
					{
						subSubfile_Linesclass = subSubfile_Class+"Title";
					}
				}
				else
				{
					subSubfile_Titlebackstyle = 1;
					if ( subSubfile_Backcolorstyle == 1 )
					{
						subSubfile_Titlebackcolor = subSubfile_Allbackcolor;
						if ( StringUtil.Len(subSubfile_Class) > 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len(subSubfile_Class) > 0 )
						{
							subSubfile_Linesclass = subSubfile_Class+"Title";
						}
					}
				}
				// Each th repeats one pattern: background:transparent only when the title back
				// style is 0, with class and style attributes omitted when empty. With style 0 and
				// class Grid, the first header becomes <th align="LEFT" nowrap class="GridTitle"
				// style="background:transparent;" >.
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				// The first four columns have empty titles.
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"CENTER\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"CENTER\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "Chamada") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				// This column alone has a fixed width of 250px and no nowrap, so its title may
				// wrap.
				WriteHtmlText( "<th align=\"LEFT\" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(250), 4, 0))+"px"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "Informações") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "Edição / Editora / Ano") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "Material") ;
				WriteHtmlTextNl( "</th>") ;
				// The last three columns are hidden, with display:none placed before any
				// transparent background.
				sStyleString = "display:none;"+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = "display:none;"+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = "display:none;"+((subSubfile_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile_Linesclass;
				WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
			if ( wbEnd == 49 )
			{
				// wbEnd is reset to 0 so the closing tags are written only once.
				wbEnd = 0;
				// The row count is the index minus one: an index of 6 gives nRC_Subfile 5, and an
				// index of 1 gives 0.
				nRC_Subfile = (short)(nGXsfl_49_idx-1);
				// Closes the grid table first, then the outer cell, row, body and table that were
				// opened when wbgen was true.
				WriteHtmlText( "</table>") ;
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_37_AA2e( true) ;
			}
			else
			{
				// When the grid is not being closed, the completion method gets false, even if the
				// outer table was opened in this call.
				wb_table2_37_AA2e( false) ;
			}
		}
	}
}
