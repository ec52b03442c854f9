/*
 * Renders one row of the outer Gridunidade grid, and inside that row a complete nested
 * Gridexemplares grid. sendrow_142 chooses the row's CSS class and background from the back color
 * style. It then opens a stack of layout divs and adds a label and a read-only edit for
 * AV18DscUnidade. Next it builds the nested grid, either as a literal HTML table header (wrapped
 * mode) or as a property object with one column descriptor per field (unwrapped mode). It then
 * calls RF6M5, stores the nested row count in a hidden field keyed by the outer row index, closes
 * the divs, commits the row and advances the shared outer index nGXsfl_14_idx / sGXsfl_14_idx.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class quariren095 : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the outer row whose index is currently in nGXsfl_14_idx, then leaves the index
		/// pointing at the next row. Every id or field name built here that carries sGXsfl_14_idx
		/// therefore belongs to this row only.
		/// </summary>
		protected void sendrow_142( )
		{
			// Runs before anything else, and again at the end after the index moves, so each pass
			// starts with the control properties set for the current sGXsfl_14_idx.
			this.SubsflControlProps_142( ) ;
			this.WB6M0( ) ;
			// Every AddColumnProperties call below adds to this fresh row object; it is only
			// committed to GridunidadeContainer near the end of the method.
			GridunidadeRow = GXWebRow.GetNew(context, GridunidadeContainer);
			// Only the values 0 to 3 are handled. For any other value, Backstyle, Backcolor and
			// Linesclass keep whatever they held from the previous row, because they are fields
			// rather than locals.
			if ( subGridunidade_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridunidade_Backstyle = 0;
				// The class suffix is only applied when a base class is set; with an empty
				// subGridunidade_Class, Linesclass is left as it was.
				if ( StringUtil.StrCmp(subGridunidade_Class, "") != 0 )
				{
					subGridunidade_Linesclass = subGridunidade_Class+"Odd";
				}
			}
			else if ( subGridunidade_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridunidade_Backstyle = 0;
				// Uniform style takes its color from the grid-wide Allbackcolor instead of a fixed
				// value.
				subGridunidade_Backcolor = subGridunidade_Allbackcolor;
				if ( StringUtil.StrCmp(subGridunidade_Class, "") != 0 )
				{
					subGridunidade_Linesclass = subGridunidade_Class+"Uniform";
				}
			}
			else if ( subGridunidade_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridunidade_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridunidade_Class, "") != 0 )
				{
					subGridunidade_Linesclass = subGridunidade_Class+"Odd";
				}
				// Header style always uses a fixed background value, whatever Allbackcolor holds.
				subGridunidade_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGridunidade_Backcolorstyle == 3 )
			{
				/* 'Stripped rows' style subfile background logic. */
				subGridunidade_Backstyle = 1;
				// Striped rows alternate on the parity of the row index: index 2 gives the "Even"
				// suffix and index 3 gives "Odd". Both branches assign the same color value, so
				// only the CSS class differs between rows.
				if ( ((int)((nGXsfl_14_idx) % (2))) == 0 )
				{
					subGridunidade_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGridunidade_Class, "") != 0 )
					{
						subGridunidade_Linesclass = subGridunidade_Class+"Even";
					}
				}
				else
				{
					subGridunidade_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGridunidade_Class, "") != 0 )
					{
						subGridunidade_Linesclass = subGridunidade_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row's <tr> is written straight to the response, with data-gxrow
			// carrying the zero-padded index, for example "0003". Otherwise the row exists only as
			// the GridunidadeRow object.
			if ( GridunidadeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGridunidade_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_14_idx+"\">") ;
			}
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)(divTable3_Internalname+"_"+sGXsfl_14_idx), (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"Table", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"row", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"col-xs-12", (string)"left", (string)"middle", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)(divTable1_Internalname+"_"+sGXsfl_14_idx), (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"Table", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"row", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"col-xs-12", (string)"left", (string)"middle", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)(divTable4_Internalname+"_"+sGXsfl_14_idx), (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"Table", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"row", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"col-xs-12", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)" gx-attribute", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* Text block */
			GridunidadeRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(string)edtavDscunidade_Internalname, "Dsc Unidade", (string)"col-sm-3 AttributeLabel", (short)(0), (bool)true, (string)""});
			// Set before the edit below, which receives ROClassString as its read-only class
			// argument.
			ROClassString = "Attribute";
			/* Single line edit */
			GridunidadeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDscunidade_Internalname, StringUtil.RTrim( AV18DscUnidade), (string)"", (string)"", "'"+sPrefix+"'"+",false,"+"''", (string)"", (string)"", (string)"", (string)"", edtavDscunidade_Jsonclick, (short)0, (string)"Attribute", (string)"", ROClassString, (string)"", (string)"", (short)1, (short)0, (short)0, (string)"text", (string)"", (short)80, (string)"chr", (short)1, (string)"row", (short)80, (short)0, (short)0, (short)14, (short)1, (short)-1, (short)-1, (bool)true, (string)"", (string)"left", (bool)true, (string)""});
			// These three div_end calls close the most recent opens: the gx-attribute wrapper, its
			// col-xs-12 and the row inside the Table4 div. That leaves seven divs open before the
			// next two are started.
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"row", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* div Control Props start */
			GridunidadeRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"", (short)(1), (short)(0), (string)"px", (short)(0), (string)"px", (string)"col-xs-12", (string)"left", (string)"top", (string)"", (string)"", (string)"div"});
			/* Subfile control */
			GridunidadeRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(string)"GridexemplaresContainer"});
			// An Ajax call builds a new nested container for every outer row, while a full render
			// reuses the same one and clears it. Either way, the previous row's items never leak
			// into this one.
			if ( isAjaxCallMode( ) )
			{
				GridexemplaresContainer = new GXWebGrid( context);
			}
			else
			{
				GridexemplaresContainer.Clear();
			}
			// The nested grid takes the same wrapped flag as the page, so the branch below follows
			// the render mode.
			GridexemplaresContainer.SetWrapped(nGXWrapped);
			// Wrapped mode writes the header row of the nested table here. It has 14 <th> cells in
			// the same order as the 14 column descriptors built in the unwrapped branch, and the
			// last four are hidden with display:none.
			if ( GridexemplaresContainer.GetWrapped() == 1 )
			{
				// The id is prefixed with sPrefix like every other id and name in this method, so
				// several instances of the component on one page get distinct element ids.
				context.WriteHtmlText( "<div id=\""+sPrefix+"GridexemplaresContainerDivS\" data-gxgridid=\"28\">") ;
				sStyleString = "";
				// The padding and spacing of 4 match the Cellpadding and Cellspacing values sent
				// in the unwrapped branch.
				GxWebStd.gx_table_start( context, subGridexemplares_Internalname, subGridexemplares_Internalname, "", "MultiAcervo_GridListagem", 0, "", "", 4, 4, sStyleString, "", "", 0);
				/* Add the header for the GXGridColumn. */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				/* Backstyle logic. */
				if ( subGridexemplares_Backcolorstyle == 0 )
				{
					// Style 0 gives no title background and the "Title" class suffix. Style 1 adds
					// Allbackcolor and "UniformTitle". Every other style, such as 2 or 3, keeps
					// the title backstyle of 1 but falls back to the plain "Title" suffix.
					subGridexemplares_Titlebackstyle = 0;
					// A length test is used here; for this purpose it behaves the same as the
					// StrCmp against "" used for the outer grid.
					if ( StringUtil.Len( subGridexemplares_Class) > 0 )
					{
						subGridexemplares_Linesclass = subGridexemplares_Class+"Title";
					}
				}
				else
				{
					subGridexemplares_Titlebackstyle = 1;
					if ( subGridexemplares_Backcolorstyle == 1 )
					{
						subGridexemplares_Titlebackcolor = subGridexemplares_Allbackcolor;
						if ( StringUtil.Len( subGridexemplares_Class) > 0 )
						{
							subGridexemplares_Linesclass = subGridexemplares_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridexemplares_Class) > 0 )
						{
							subGridexemplares_Linesclass = subGridexemplares_Class+"Title";
						}
					}
				}
				// Most header texts come from the edtav..._Title fields, which also feed the
				// "Title" property of the matching column descriptor, so both render modes show
				// the same headers.
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrdespecificacao_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrdcondicao_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrdsituacao_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				// Suporte has a literal header text, and its column descriptor below carries no
				// Title property.
				context.SendWebValue( "Suporte") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrdlocalizacao_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrdcatemprestimo_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				// The tombo number column is right-aligned, like the four hidden numeric columns;
				// all the other visible columns are left-aligned.
				context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrdnrotombo_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrdnomleitor_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( edtavGrddevolucaoprevista_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
				// Like Suporte, the description column uses a literal header and gets no Title in
				// its descriptor.
				context.SendWebValue( "Descrição") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The four hidden columns correspond to the last four descriptors, holding
				// exemplar number, item number, tomo number and unit. Their cells are still
				// emitted, so each row keeps the same column count as the header.
				context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "Nro seqüência exemplar") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "Nro seqüência exemplar") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "Tombo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\""+"nowrap"+"\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "Und. dep.") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Closes the header row; the data rows are not written by this block.
				context.WriteHtmlTextNl( "</tr>") ;
				/* Add the content to the GXGridColumn */
				GridexemplaresContainer.AddObjectProperty("GridName", "Gridexemplares");
			}
			else
			{
				// Unwrapped mode describes the grid as properties instead of HTML. Numbers are
				// formatted with NToC and then LTrim, so NToC(4, 4, 0) is trimmed of its leading
				// padding to give "4".
				GridexemplaresContainer.AddObjectProperty("GridName", "Gridexemplares");
				GridexemplaresContainer.AddObjectProperty("Header", subGridexemplares_Header);
				GridexemplaresContainer.AddObjectProperty("Class", "MultiAcervo_GridListagem");
				GridexemplaresContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(4), 4, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(4), 4, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Backcolorstyle), 1, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("CmpContext", sPrefix);
				GridexemplaresContainer.AddObjectProperty("InMasterPage", "false");
				// One GXWebColumn is created per field, and the order of the AddColumnProperties
				// calls must match the header order above. Each descriptor holds Value and
				// Enabled, plus Title for the columns that have one.
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV26GrdEspecificacao));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrdespecificacao_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdespecificacao_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV121GrdCondicao));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrdcondicao_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcondicao_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV34GrdSituacao));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrdsituacao_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdsituacao_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV124GrdTipSuporte));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdtipsuporte_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV28GrdLocalizacao));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrdlocalizacao_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdlocalizacao_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV24GrdCatEmprestimo));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrdcatemprestimo_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcatemprestimo_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Numeric values are formatted with width 9 and no decimals before trimming,
				// whereas text values are only right-trimmed.
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32GrdNroTombo), 9, 0, ".", "")));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrdnrotombo_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdnrotombo_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV29GrdNomLeitor));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrdnomleitor_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdnomleitor_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.RTrim( AV25GrdDevolucaoPrevista));
				GridexemplaresColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavGrddevolucaoprevista_Title));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddevolucaoprevista_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", AV123GrdDscExemplar);
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddscexemplar_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The hidden numeric columns use widths 4, 4, 2 and 3, set in the calls that
				// follow.
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30GrdNroExemplar), 4, 0, ".", "")));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdnroexemplar_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31GrdNroItem), 4, 0, ".", "")));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdnroitem_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33GrdNroTomo), 2, 0, ".", "")));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdnrotomo_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				GridexemplaresColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridexemplaresColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35GrdUnidade), 3, 0, ".", "")));
				GridexemplaresColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdunidade_Enabled), 5, 0, ".", "")));
				GridexemplaresContainer.AddColumnProperties(GridexemplaresColumn);
				// The selection, hover and collapse settings are sent as trimmed numeric strings,
				// with single-digit widths for the on/off flags and width 9 for the colors.
				GridexemplaresContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Selectedindex), 4, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Allowselection), 1, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Selectioncolor), 9, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Allowhovering), 1, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Hoveringcolor), 9, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Allowcollapsing), 1, 0, ".", "")));
				GridexemplaresContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexemplares_Collapsed), 1, 0, ".", "")));
			}
			// RF6M5 is called only after the container is prepared and wrapped-mode headers are
			// written, because the nested rows go into GridexemplaresContainer.
			RF6M5( ) ;
			// The nested row count is read back as the nested index minus one; a nested index of 6
			// on return gives a count of 5.
			nRC_GXsfl_28 = (short)(nGXsfl_28_idx-1);
			send_integrity_footer_hashes( ) ;
			// The hidden field name carries the outer row index, so each outer row records its own
			// nested count, for example "nRC_GXsfl_28_0003".
			GXCCtl = "nRC_GXsfl_28_" + sGXsfl_14_idx;
			// This count uses a width of 8 and "," as the decimal separator, whereas the column
			// values above use ".".
			GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_28), 8, 0, ",", "")));
			// Closes the table and div opened before the wrapped header.
			if ( GridexemplaresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				// A full, non-Ajax render serializes the nested grid state into a hidden field
				// whose name carries the outer row index.
				if ( ! isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"GridexemplaresContainerData"+"_"+sGXsfl_14_idx, GridexemplaresContainer.ToJavascriptSource());
				}
				if ( isAjaxCallMode( ) )
				{
					// In Ajax mode the nested grid travels inside the outer row object instead.
					GridunidadeRow.AddGrid("Gridexemplares", GridexemplaresContainer) ;
				}
				// Ajax and SPA requests emit the grid values through gx_hidden_field; a normal
				// page request writes the input element directly into the HTML.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"GridexemplaresContainerDataV"+"_"+sGXsfl_14_idx, GridexemplaresContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"GridexemplaresContainerDataV"+"_"+sGXsfl_14_idx+"\""+" value='"+GridexemplaresContainer.GridValuesHidden()+"'"+"/>") ;
				}
			}
			// These nine div_end calls close every div still open, innermost first: the col and
			// row opened before the subfile, then Table4, Table1's col (middle), row and Table1,
			// and finally Table3's col (middle), row and Table3. That keeps the markup balanced
			// with the ten opens and three earlier closes.
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"middle", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"middle", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			GridunidadeRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left", (string)"top", (string)"div"});
			// Row-level hashes are sent before the row is added to the container.
			send_integrity_lvl_hashes6M2( ) ;
			// The row is committed here, once all of its columns and its nested grid have been
			// added.
			GridunidadeContainer.AddRow(GridunidadeRow);
			sendsecurityrow_142( ) ;
			// The index wraps to 1 only on the last page, once it would pass the records per page.
			// With 10 per page on the last page, index 10 becomes 1; on any other page, or below
			// the limit, it just increments.
			nGXsfl_14_idx = (short)(((subGridunidade_Islastpage==1)&&(nGXsfl_14_idx+1>subGridunidade_fnc_Recordsperpage( )) ? 1 : nGXsfl_14_idx+1));
			// The string form is the index zero-padded to four characters, so 7 becomes "0007".
			// This is the suffix used in the ids and field names above.
			sGXsfl_14_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_14_idx), 4, 0), 4, "0");
			// Re-applies the control properties for the new index, so that later code and the next
			// sendrow_142 call see names for the next row.
			SubsflControlProps_142( ) ;
			/* End function sendrow_142 */
		}
	}
}
