using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Db.DynamicSQL;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Web.Services;
namespace GeneXus.Programs
{
   public partial class belroto : GXDataArea, IRequiresSessionState
   {
#if false // these fields repeat belroto.cs's declarations
		private short subGridcampos_Backcolorstyle ;

		private short subGridcampos_Borderwidth ;
      private short AV35Gr1NroSeqCampo ;
      private short AV34Gr1NroRepCampo ;
      private short subGridcampos_Allowselection ;
      private short subGridcampos_Allowhovering ;
      private short subGridcampos_Allowcollapsing ;
      private short subGridcampos_Collapsed ;
      private short nGXWrapped ;
      private int edtavGr1nroseqcampo_Visible ;
      private int edtavGr1nrorepcampo_Visible ;
      private int edtavGr1valanteriorindicadores_Visible ;
      /// <summary>
      /// Holds the Gridcampos row count taken when the grid ends. It starts at 0 until then.
      /// </summary>
      private int nRC_GXsfl_90=0 ;
      private int edtavGr1nroetiqueta_Enabled ;
      private int edtavGr1nroetiqueta_Visible ;
      private int edtavGr1indrepeticao_Enabled ;
      private int edtavGr1indrepeticao_Visible ;
      private int edtavGr1nomcampo_Enabled ;
      private int edtavGr1nomcampo_Visible ;
      private int edtavGr1valindicador1_Visible ;
      private int edtavGr1valindicador2_Visible ;
      private int edtavGr1valanteriorindicadores_Enabled ;
      private int edtavGr1nroseqcampo_Enabled ;
      private int edtavGr1nrorepcampo_Enabled ;
      private int subGridcampos_Selectedindex ;
      private int subGridcampos_Selectioncolor ;
      private int subGridcampos_Hoveringcolor ;
      private String sStyleString ;
      private String subGridcampos_Internalname ;
      private String subGridcampos_Header ;
      private String AV33Gr1NroEtiqueta ;
      private String AV31Gr1IndRepeticao ;
      private String AV32Gr1NomCampo ;
      private String AV36Gr1ValIndicador1 ;
      private String AV37Gr1ValIndicador2 ;
      private String AV153Gr1ValAnteriorIndicadores ;
      private bool wbLoad ;
      private bool wbErr ;
      private GXWebGrid GridcamposContainer ;
      private GXWebGrid GridsubcamposContainer ;
      private GXWebColumn GridcamposColumn ;
      private GXWebForm Form ;
#endif
      /// <summary>
      /// The row index is 1-based, so a value of 1 means no row has been written yet.
      /// </summary>
      private int nGXsfl_90_idx=1 ;
#if false
		private short wbEnd ;
		private short wbStart ;
#endif
		/// <summary>
		/// Ends the layout block that wraps the Gridcampos grid (grid 90). When wbgen is true it
		/// closes the two divs left open by the preceding table, opens the row and full-width
		/// column that hold the grid, and declares the grid's columns. The closing half runs only
		/// when wbEnd equals 90, which marks the end of the grid's rows.
		/// </summary>
		protected void wb_table2_71_1E2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "middle", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
				GridcamposContainer.SetIsFreestyle(true);
				GridcamposContainer.SetWrapped(nGXWrapped);
				// In wrapped mode the grid is written straight into the page as an HTML table.
				// Otherwise nothing is written here: the grid is described as object properties
				// and columns, and the client builds the markup from that description.
				if ( GridcamposContainer.GetWrapped()==1 )
				{
					context.WriteHtmlText( "<div id=\""+"GridcamposContainerDivS"+"\" data-gxgridid=\"90\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridcampos_Internalname, subGridcampos_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
					GridcamposContainer.AddObjectProperty("GridName", "Gridcampos");
				}
				else
				{
					GridcamposContainer.AddObjectProperty("GridName", "Gridcampos");
					GridcamposContainer.AddObjectProperty("Header", subGridcampos_Header);
					GridcamposContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
					GridcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
					GridcamposContainer.AddObjectProperty("Class", "FreeStyleGrid");
					GridcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Backcolorstyle), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Borderwidth), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("CmpContext", "");
					GridcamposContainer.AddObjectProperty("InMasterPage", "false");
					// Each GetNew/AddColumnProperties pair adds one column, and the columns are
					// matched to the cells of a row by position. Columns without properties are
					// still needed as placeholders. Removing or reordering any of them shifts
					// every later column onto the wrong cell.
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// This column carries only an image path, resolved against the current theme.
					GridcamposColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ))));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The tag, repetition flag and field name columns each send their current
					// value plus Enabled and Visible flags. The flags are written as plain
					// integers up to 5 digits wide.
					GridcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV33Gr1NroEtiqueta));
					GridcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nroetiqueta_Enabled), 5, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nroetiqueta_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV31Gr1IndRepeticao));
					GridcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1indrepeticao_Enabled), 5, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1indrepeticao_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV32Gr1NomCampo));
					GridcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nomcampo_Enabled), 5, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nomcampo_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The two indicator columns send only Value and Visible. No Enabled flag is
					// sent for them here.
					GridcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV36Gr1ValIndicador1));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1valindicador1_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV37Gr1ValIndicador2));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1valindicador2_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV153Gr1ValAnteriorIndicadores));
					GridcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1valanteriorindicadores_Enabled), 5, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1valanteriorindicadores_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The sequence number is formatted at most 4 digits wide and the repetition
					// number at most 3. These widths must match the numbers the grid is expected
					// to show.
					GridcamposColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35Gr1NroSeqCampo), 4, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nroseqcampo_Enabled), 5, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nroseqcampo_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34Gr1NroRepCampo), 3, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nrorepcampo_Enabled), 5, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGr1nrorepcampo_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					// Selection, hover and collapse settings go last, after all columns. Colors
					// are formatted up to 9 digits wide, and the flags up to 1 digit.
					GridcamposContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Selectedindex), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Allowselection), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Selectioncolor), 9, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Allowhovering), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Hoveringcolor), 9, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Allowcollapsing), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Collapsed), 1, 0, ".", "")));
				}
			}
			// wbEnd is set to 90 once the last grid row is written. Resetting it to 0 ensures the
			// closing markup and hidden fields are emitted only once.
			if ( wbEnd == 90 )
			{
				wbEnd = 0;
				// nGXsfl_90_idx points at the next row slot and starts at 1, so one less than it
				// is the number of rows rendered. For example, after 5 rows the index is 6 and the
				// row count is 5.
				nRC_GXsfl_90 = (int)(nGXsfl_90_idx-1);
				if ( GridcamposContainer.GetWrapped()==1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					// The empty container div is the spot where the client renders the grid from
					// the data assigned just after.
					context.WriteHtmlText( "<div id=\""+"GridcamposContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcampos", GridcamposContainer);
					// The full grid definition goes out only on a normal page request. Ajax and
					// SPA responses already carry it through ajax_rsp_assign_grid, so they need
					// only the row values.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
					GxWebStd.gx_hidden_field( context, "GridcamposContainerData", GridcamposContainer.ToJavascriptSource());
					}
					// The row values are always sent, but on a normal request they are written as
					// a raw input element instead of through gx_hidden_field.
					if (context.isAjaxRequest( ) || context.isSpaRequest( ))
					{
					GxWebStd.gx_hidden_field( context, "GridcamposContainerDataV", GridcamposContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GridcamposContainerDataV"+"\" value='"+GridcamposContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// Closes the grid's column and row, then opens the row for the next layout table.
				// That table is called with true only after the grid has ended, so its markup
				// follows the grid's closing tags.
				GxWebStd.gx_div_end( context, "left", "middle", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
				wb_table3_168_1E2( true) ;
			}
			else
			{
				wb_table3_168_1E2( false) ;
			}
		}

		/// <summary>
		/// Ends the outermost layout: it closes the last column and row plus the five enclosing
		/// divs, seven closings in all. It also repeats the grid-closing logic for both Gridcampos
		/// (90) and Gridsubcampos (132), but only in full Ajax mode.
		/// </summary>
		protected void wb_table3_168_1E2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "middle", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
			}
			// Each grid id is checked separately and wbEnd is reset after a match. This way a grid
			// whose closing was already written above is not closed twice.
			if ( wbEnd == 90 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GridcamposContainer.GetWrapped()==1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GridcamposContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcampos", GridcamposContainer);
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
						GxWebStd.gx_hidden_field( context, "GridcamposContainerData", GridcamposContainer.ToJavascriptSource());
						}
						if (context.isAjaxRequest( ) || context.isSpaRequest( ))
						{
						GxWebStd.gx_hidden_field( context, "GridcamposContainerDataV", GridcamposContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GridcamposContainerDataV"+"\" value='"+GridcamposContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			if ( wbEnd == 132 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GridsubcamposContainer.GetWrapped()==1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GridsubcamposContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Gridsubcampos", GridsubcamposContainer);
						// Gridsubcampos tests isAjaxCallMode instead of the Ajax/SPA request
						// checks used for Gridcampos, to decide whether the full definition is
						// sent.
						if ( ! isAjaxCallMode( ) )
						{
							GxWebStd.gx_hidden_field( context, "GridsubcamposContainerData", GridsubcamposContainer.ToJavascriptSource());
						}
						if (context.isAjaxRequest( ) || context.isSpaRequest( ))
						{
						GxWebStd.gx_hidden_field( context, "GridsubcamposContainerDataV", GridsubcamposContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GridsubcamposContainerDataV"+"\" value='"+GridsubcamposContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// wbLoad marks that the whole page body has been generated. START1E2 sets it back to
			// false for the next request.
			wbLoad = true;
		}

		/// <summary>
		/// Resets the per-request render state before the startup routine STRUP1E0 runs: wbLoad,
		/// wbEnd, wbStart, the redirect location, the user-return flag and the handled flag.
		/// </summary>
		protected void START1E2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// SPA requests replace only part of the page, so the meta tags in the head are added
			// only on full page loads.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Entrada de registro bibliográfico Marc no documento", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// wbErr must be cleared before startup so that an error flag from earlier processing
			// does not carry into this request.
			wbErr = false;
			STRUP1E0( ) ;
		}

		/// <summary>
		/// Entry point for request handling. The page state is initialised before events are
		/// processed, and that order is required because the event handling reads the reset flags.
		/// </summary>
		protected void WS1E2( )
		{
			START1E2( ) ;
			EVT1E2( ) ;
		}
	}
}
