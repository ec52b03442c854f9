/*
 * Writes the HTML for grid 49 one table row at a time, and sets up the state that row writing
 * depends on. sendrow_492 picks the row class and background from subSubfile_Backcolorstyle and
 * writes one cell per control in a fixed order. It then advances nGXsfl_49_idx and rebuilds every
 * per-row control name, so the next call writes ids for the next row. RFAA2 resets that index to
 * row 1 and renames the controls before any row is written. Refresh only forwards to RFAA2, and
 * the three count helpers each return -1.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class quariren086 : GXDataArea {
		#region WorkWith
		/// <summary>
		/// Writes the row numbered nGXsfl_49_idx using the control names already built for that
		/// index, either by RFAA2 or by the previous call's trailing block. Calls must therefore
		/// stay sequential: the ids in each row come from state the last call left behind.
		/// </summary>
		protected void sendrow_492( )
		{

			// WBAA0 runs before any markup of this row is written; RFAA2 also calls it after
			// setting wbEnd.
			WBAA0( ) ;

			// Only styles 0 to 3 are handled. For any other value, Backstyle, Backcolor and
			// Linesclass keep whatever earlier rows left. In every branch a suffix is added to the
			// class only when subSubfile_Class is non-empty; otherwise Linesclass is left
			// unchanged.
			if ( ( subSubfile_Backcolorstyle == 0 ) )
			{
				subSubfile_Backstyle = 0;
				if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
				{
					subSubfile_Linesclass = subSubfile_Class+"Odd";
				}
			}
			else if ( ( subSubfile_Backcolorstyle == 1 ) )
			{
				// Style 1 gives every row the same color, subSubfile_Allbackcolor, and the
				// "Uniform" suffix.
				subSubfile_Backstyle = 0;
				subSubfile_Backcolor = subSubfile_Allbackcolor;
				if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
				{
					subSubfile_Linesclass = subSubfile_Class+"Uniform";
				}
			}
			else if ( ( subSubfile_Backcolorstyle == 2 ) )
			{
				subSubfile_Backstyle = 1;
				if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
				{
					subSubfile_Linesclass = subSubfile_Class+"Odd";
				}
				// Style 2 uses a single fixed color for every row, with the "Odd" suffix.
				subSubfile_Backcolor = (int)(0xC0C0C0);
			}
			else if ( ( subSubfile_Backcolorstyle == 3 ) )
			{
				subSubfile_Backstyle = 1;
				// Style 3 alternates by index parity. Row 1 is odd, so it gets 0xC0C0C0 and "Odd";
				// row 2 is even, so it gets 0xFFFFFF and "Even".
				if ( ( nGXsfl_49_idx % 2 ) == 0 )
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
			sClassString = subSubfile_Linesclass;
			// Only style 0 makes the tr transparent. The trailing +"" leaves the value unchanged.
			sStyleString = (((subSubfile_Backcolorstyle==0) ? "background:transparent;" : ""))+"";
			/* Subfile rows tags */
			context.WriteHtmlText( "<tr"+((StringUtil.Len( sClassString)==0) ? "" : " class=\""+sClassString+"\"")+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")) ;
			// The click and hover handlers receive a color, the grid's internal name, that name
			// with "_ROW" appended, and the row number. The number is formatted with no decimals
			// and left-trimmed, so row 7 is passed as 7.
			context.WriteHtmlText( " onclick='markrow(\""+context.BuildHTMLColor( 0xd5d5ff)+"\", \""+subSubfile_Internalname+"\", \""+subSubfile_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ".", ""))+");'") ;
			context.WriteHtmlText( " onmouseover='enterrow(\""+context.BuildHTMLColor( 0xffe0c0)+"\", \""+subSubfile_Internalname+"\", \""+subSubfile_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ".", ""))+");'") ;
			// When GetBrowserType() returns 2, no onmouseleave handler is added. Both branches
			// close the opening tr tag with ">".
			if ( context.GetBrowserType( ) != 2 )
			{
				context.WriteHtmlText( " onmouseleave='leaverow(\""+subSubfile_Internalname+"\", \""+subSubfile_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ".", ""))+");'>") ;
			}
			else
			{
				context.WriteHtmlText( ">") ;
			}
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			/* Subfile's Boolean Variable  */
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 38,'',49)\"" ;
			ClassString = "ReadonlyAttribute" ;
			// Inputs get a transparent background only when Backstyle is 0, which is the case for
			// styles 0 and 1, so the row's color shows through.
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			gx_checkbox_ctrl( chkavIndlinhaselecionada_Internalname, AV223IndLi, 1, 1, "S", "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(38);\"") ;
			context.WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 39,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			// The value is turned into text with up to 4 integer digits and no decimals, and the
			// picture "ZZZ9" gives the formatted form. On blur, valid_integer runs before
			// GXOnBlur(39).
			gx_single_line_edit2( edtavNrolinhaexibida_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV256NroLi), 4, 0, ",", "")), 5, 4, 1, 0, edtavNrolinhaexibida_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV256NroLi), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"valid_integer( this,'.');;GXOnBlur(39);\"", 0, edtavNrolinhaexibida_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			context.WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"CENTER\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			// The image value is also written to a hidden field named "GXimg" plus the control's
			// internal name, just before the bitmap for the same value.
			gx_hidden_field( "GXimg"+edtavImagemvinculos_Internalname, AV233Image);
			/* Image/Picture 2 Field */
			ClassString = "Image" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			gx_bitmap( edtavImagemvinculos_Internalname, "", AV233Image, 1, 0, "", edtavImagemvinculos_Tooltiptext, 0, 0, 0, 0, 0, 0, edtavImagemvinculos_Link, edtavImagemvinculos_Linktarget, 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_QuariRen086.htm'");
			context.WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"CENTER\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			// Same hidden field plus bitmap pair as the previous cell, this time for AV267Image
			// with its own tooltip and link.
			gx_hidden_field( "GXimg"+edtavImagemparalinks_Internalname, AV267Image);
			/* Image/Picture 2 Field */
			ClassString = "Image" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			gx_bitmap( edtavImagemparalinks_Internalname, "", AV267Image, 1, 0, "", edtavImagemparalinks_Tooltiptext, 0, 0, 0, 0, 0, 0, edtavImagemparalinks_Link, edtavImagemparalinks_Linktarget, 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_QuariRen086.htm'");
			context.WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 42,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			// Unlike the other text edits, this one passes edtavChamada_Link, so its text can
			// render as a link. The value is right-trimmed for both the raw and the formatted
			// argument.
			gx_single_line_edit2( edtavChamada_Internalname, StringUtil.RTrim( AV10Chamad), 29, 30, 1, 0, edtavChamada_Enabled, 0, 0, 0, edtavChamada_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV10Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(42);\"", 0, edtavChamada_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			context.WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 43,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			// AV23Linha is passed untrimmed as both the raw and the formatted value, with length
			// 200 and size 40. It is also the only edit here that passes 1 in the tenth argument.
			gx_single_line_edit2( edtavLinha_Internalname, AV23Linha, 40, 200, 1, 0, edtavLinha_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", AV23Linha, TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(43);\"", 0, edtavLinha_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			context.WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 44,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			gx_single_line_edit2( edtavDscedicaoanopublicacao_Internalname, StringUtil.RTrim( AV227DscEd), 79, 80, 1, 0, edtavDscedicaoanopublicacao_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV227DscEd, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(44);\"", 0, edtavDscedicaoanopublicacao_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			context.WriteHtmlTextNl( "</td>") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 45,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			// Same pattern as the previous text cell, with width 34 and length 35 and the value
			// right-trimmed.
			gx_single_line_edit2( edtavTiddes_Internalname, StringUtil.RTrim( AV158TidDe), 34, 35, 1, 0, edtavTiddes_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV158TidDe, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(45);\"", 0, edtavTiddes_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			context.WriteHtmlTextNl( "</td>") ;
			// The last three cells are written with display:none, so they travel with the row
			// without being visible. Each uses picture "ZZZZZ9" or "ZZZ9" and is validated as an
			// integer on blur.
			sStyleString = "display:none;";
			context.WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 46,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			gx_single_line_edit2( edtavDocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70DocNro), 6, 0, ",", "")), 7, 6, 0, 0, edtavDocnro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV70DocNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"valid_integer( this,'.');;GXOnBlur(46);\"", 0, edtavDocnro_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			sStyleString = "display:none;";
			context.WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 47,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			gx_single_line_edit2( edtavDvonrovolume_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV169DvoNr), 6, 0, ",", "")), 7, 6, 0, 0, edtavDvonrovolume_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV169DvoNr), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"valid_integer( this,'.');;GXOnBlur(47);\"", 0, edtavDvonrovolume_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			sStyleString = "display:none;";
			context.WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len( sStyleString)==0) ? "" : " style=\""+sStyleString+"\" ")+">") ;
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 48,'',49)\"" ;
			ClassString = "Attribute" ;
			StyleString = (((subSubfile_Backstyle==0) ? "background:transparent;" : ""))+"" ;
			ROClassString = ClassString ;
			gx_single_line_edit2( edtavNroartigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV218NroAr), 4, 0, ",", "")), 5, 4, 0, 0, edtavNroartigo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV218NroAr), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"valid_integer( this,'.');;GXOnBlur(48);\"", 0, edtavNroartigo_Jsonclick, "", 49, 1, 1, "'HLP_QuariRen086.htm'") ;
			context.WriteHtmlTextNl( "</tr>") ;
			// Moves to the next row. The index is padded to 4 digits, so index 7 becomes "0007"
			// and names such as "_LINHA_0007" follow. Every control written in this row needs its
			// name rebuilt here, or the next row would repeat this row's ids.
			nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
			chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_49_idx;
			edtavNrolinhaexibida_Internalname = "_NROLINHAEXIBIDA_"+sGXsfl_49_idx;
			edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_49_idx;
			edtavImagemparalinks_Internalname = "_IMAGEMPARALINKS_"+sGXsfl_49_idx;
			edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_49_idx;
			edtavLinha_Internalname = "_LINHA_"+sGXsfl_49_idx;
			edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_49_idx;
			edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_49_idx;
			edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_49_idx;
			edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_49_idx;
			edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_49_idx;
			/* End function sendrow_492 */
		}

		/// <summary>
		/// Refresh does no work of its own and fully depends on RFAA2.
		/// </summary>
		protected void Refresh( )
		{
			RFAA2( ) ;
		}

		protected void RFAA2( )
		{
			// Marks grid 49 as the grid being started; wbEnd is set to the same number only on the
			// path that goes on to write.
			wbStart = 49;
			// E28AA2 runs before the row index is reset, so it still sees whatever index the last
			// rendering left.
			E28AA2 ();
			// Resets to row 1 so the first sendrow_492 call writes ids ending in "_0001". These
			// names must match the renaming done at the end of sendrow_492.
			nGXsfl_49_idx = 1;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
			chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_49_idx;
			edtavNrolinhaexibida_Internalname = "_NROLINHAEXIBIDA_"+sGXsfl_49_idx;
			edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_49_idx;
			edtavImagemparalinks_Internalname = "_IMAGEMPARALINKS_"+sGXsfl_49_idx;
			edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_49_idx;
			edtavLinha_Internalname = "_LINHA_"+sGXsfl_49_idx;
			edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_49_idx;
			edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_49_idx;
			edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_49_idx;
			edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_49_idx;
			edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_49_idx;
			// The writing steps run only when context.wjLoc is empty and nUserReturn is not 1.
			// Otherwise the method stops after resetting the index and names, and E29AA2 and WBAA0
			// are skipped.
			if ( ( StringUtil.StrCmp( "", context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				// E29AA2 is called only on this path, after the row names for index 1 are in
				// place.
				E29AA2 ();
				wbEnd = 49;
				WBAA0( ) ;
			}
		}

		/// <summary>
		/// Returns -1 whatever the grid holds; the record-count and records-per-page helpers below
		/// do the same.
		/// </summary>
		protected int subSubfile_Pagecount( )
		{
			return -1 ;
		}

		protected int subSubfile_Recordcount( )
		{
			return -1 ;
		}

		protected int subSubfile_Recordsperpage( )
		{
			return -1 ;
		}
		#endregion
	}
}
