/*
 * Renders part of a web component's form and handles the component's entry points for parameters,
 * binding, state restore and response. The first table method writes a row with a multi-line
 * comment box and a clickable image whose click raises the 'NOVO COMENTARIO' event. The second
 * writes a table holding two grids, Gridcampos and Gridvinculos. Each grid is written as literal
 * HTML when wrapped, or otherwise as container properties serialized into hidden fields, and it is
 * closed on a later call where wbEnd equals its id (22 or 26). componentprepare and setparameters
 * load seven parameters into AV variables, and componentprepare compares them with posted wcpO
 * copies to decide whether the component counts as just created.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class quariren092 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Called with wbgen true to write the table, or false to skip the markup; in both cases it
		/// ends by calling wb_table4_46_6L2e with the same flag.
		/// </summary>
		protected void wb_table4_46_6L2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
				GxWebStd.gx_label_element( context, edtavDscnovocomentario_Internalname, "Novo comentário", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
				// The onfocus handler carries sPrefix, so the event reaches this component
				// instance, and the current sGXsfl_22_idx value.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'"+sPrefix+"',false,'"+sGXsfl_22_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The textarea shows AV52DscNovoComentario and is editable according to
				// edtavDscnovocomentario_Enabled; onchange and onblur only forward to the client
				// event layer.
				GxWebStd.gx_html_textarea( context, edtavDscnovocomentario_Internalname, AV52DscNovoComentario, "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", 0, 1, edtavDscnovocomentario_Enabled, 0, 80, "chr", 2, "row", StyleString, ClassString, "", "", "250", 1, 0, "","",(short)(-1), true, "", "'"+sPrefix+"'"+",false,"+"''", 0, "HLP_QuariRen092.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\">") ;
				// Because 1!=0 is always true, the image always gets the onfocus handler.
				TempTags = " " + ((1!=0) ? " onfocus=\"gx.evt.onfocus(this, 52,'"+sPrefix+"',false,'',0)\"" : "");
				ClassString = "Image";
				StyleString = "";
				// The image URL is resolved from a fixed image key and the current theme; the same
				// URL then feeds GetImageSrcSet for the srcset.
				sImgUrl = context.GetImagePath( "9567ca99-0a95-4002-9859-005fa72f60ed", "", context.GetTheme( ));
				// The click argument builds the event name sPrefix+"E'NOVO COMENTARIO'." with
				// escaped quotes, so the click is routed as a named user event of this component.
				GxWebStd.gx_bitmap( context, imgComentar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, imgComentar_Enabled, "", imgComentar_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 5, imgComentar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'NOVO COMENTARIO\\'.'"+"", StyleString, ClassString, "", "", "", "", " data-gx-image "+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_QuariRen092.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				// The end callback runs only after the closing tags are written, with true to mark
				// that the table was generated.
				wb_table4_46_6L2e( true) ;
			}
			else
			{
				wb_table4_46_6L2e( false) ;
			}
		}

		/// <summary>
		/// Writes the outer table and opens Gridcampos when wbgen is true. Closing Gridcampos,
		/// opening and closing Gridvinculos, and closing the outer table happen only on calls where
		/// wbEnd matches the grid id.
		/// </summary>
		protected void wb_table1_19_6L2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The container's wrapped flag is copied from nGXWrapped; getresponse sets it to
				// 1, so in that path the grid is written as a literal HTML table.
				GridcamposContainer.SetWrapped(nGXWrapped);
				if ( GridcamposContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridcamposContainerDivS\" data-gxgridid=\"22\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridcampos_Internalname, subGridcampos_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Backcolorstyle picks the title styling: 0 gives no title background, 1
					// copies Allbackcolor into the title background color, and any other value
					// only sets the title backstyle. For example, Class "Grid" with Backcolorstyle
					// 1 gives Linesclass "GridUniformTitle"; with 0 or 2 it gives "GridTitle".
					if ( subGridcampos_Backcolorstyle == 0 )
					{
						subGridcampos_Titlebackstyle = 0;
						// With an empty class, Linesclass keeps its previous value.
						if ( StringUtil.Len( subGridcampos_Class) > 0 )
						{
							subGridcampos_Linesclass = subGridcampos_Class+"Title";
						}
					}
					else
					{
						subGridcampos_Titlebackstyle = 1;
						if ( subGridcampos_Backcolorstyle == 1 )
						{
							subGridcampos_Titlebackcolor = subGridcampos_Allbackcolor;
							if ( StringUtil.Len( subGridcampos_Class) > 0 )
							{
								subGridcampos_Linesclass = subGridcampos_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridcampos_Class) > 0 )
							{
								subGridcampos_Linesclass = subGridcampos_Class+"Title";
							}
						}
					}
					// Both header cells have empty text; the first is hidden with display:none
					// when edtavRotulocampo_Visible is 0.
					context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\"  style=\""+(edtavRotulocampo_Visible==0 ? "display:none;" : "")+"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\"  style=\""+""+"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridcamposContainer.AddObjectProperty("GridName", "Gridcampos");
				}
				else
				{
					// In unwrapped mode the grid is described as properties for the client to
					// render. Numbers are formatted with NToC and LTrim, so Cellpadding 1 becomes
					// "1".
					GridcamposContainer.AddObjectProperty("GridName", "Gridcampos");
					GridcamposContainer.AddObjectProperty("Header", subGridcampos_Header);
					GridcamposContainer.AddObjectProperty("Class", "Grid");
					GridcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Backcolorstyle), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("CmpContext", sPrefix);
					GridcamposContainer.AddObjectProperty("InMasterPage", "false");
					// A fresh column object is created, filled and added for each column. Columns
					// are added in the same order as the wrapped headers: the label column, then
					// the AV109Linha column.
					GridcamposColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV169RotuloCampo));
					GridcamposColumn.AddObjectProperty("Backstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRotulocampo_Backstyle), 1, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRotulocampo_Visible), 5, 0, ".", "")));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcamposColumn.AddObjectProperty("Value", AV109Linha);
					GridcamposColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinha_Forecolor), 9, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinha_Enabled), 5, 0, ".", "")));
					GridcamposColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavLinha_Link));
					GridcamposColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtavLinha_Linktarget));
					GridcamposColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavLinha_Tooltiptext));
					GridcamposContainer.AddColumnProperties(GridcamposColumn);
					GridcamposContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Selectedindex), 4, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Allowselection), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Selectioncolor), 9, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Allowhovering), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Hoveringcolor), 9, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Allowcollapsing), 1, 0, ".", "")));
					GridcamposContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Collapsed), 1, 0, ".", "")));
				}
			}
			// Closing pass for Gridcampos: wbEnd is reset so that this block and the grid's
			// closing markup run once.
			if ( wbEnd == 22 )
			{
				wbEnd = 0;
				// Stores one less than the current row index as nRC_GXsfl_22; an index of 6 gives
				// 5.
				nRC_GXsfl_22 = (int)(nGXsfl_22_idx-1);
				if ( GridcamposContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridcamposContainerDiv\" "+sStyleString+"></div>") ;
					// The filled container is registered with the ajax response under
					// sPrefix+"_Gridcampos".
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Gridcampos", (Object)(GridcamposContainer));
					// Full page requests, neither ajax nor SPA, also get the grid's JavaScript
					// source in a hidden field.
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridcamposContainerData", GridcamposContainer.ToJavascriptSource());
					}
					// The grid values go through gx_hidden_field for ajax or SPA requests;
					// otherwise they are written as a raw input whose value sits inside single
					// quotes.
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridcamposContainerDataV", GridcamposContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"GridcamposContainerDataV\""+" value='"+GridcamposContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// Gridvinculos is opened only inside the Gridcampos closing pass, so it lands in
				// the next cell of the same row after Gridcampos is complete.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GridvinculosContainer.SetWrapped(nGXWrapped);
				if ( GridvinculosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridvinculosContainerDivS\" data-gxgridid=\"26\">") ;
					sStyleString = "";
					// When subGridvinculos_Visible is 0, display:none is appended to the style
					// passed to the table start, so the wrapped table is hidden.
					if ( subGridvinculos_Visible == 0 )
					{
						sStyleString = sStyleString + "display:none;";
					}
					GxWebStd.gx_table_start( context, subGridvinculos_Internalname, subGridvinculos_Internalname, "", "MultiAcervo_GridListagem", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					if ( subGridvinculos_Backcolorstyle == 0 )
					{
						subGridvinculos_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridvinculos_Class) > 0 )
						{
							subGridvinculos_Linesclass = subGridvinculos_Class+"Title";
						}
					}
					else
					{
						subGridvinculos_Titlebackstyle = 1;
						if ( subGridvinculos_Backcolorstyle == 1 )
						{
							subGridvinculos_Titlebackcolor = subGridvinculos_Allbackcolor;
							if ( StringUtil.Len( subGridvinculos_Class) > 0 )
							{
								subGridvinculos_Linesclass = subGridvinculos_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridvinculos_Class) > 0 )
							{
								subGridvinculos_Linesclass = subGridvinculos_Class+"Title";
							}
						}
					}
					// The first header shows edtavNomarquivo_Title; the second, image-class header
					// is empty.
					context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\"  style=\""+""+"\" >") ;
					context.SendWebValue( edtavNomarquivo_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\"  style=\""+""+"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridvinculosContainer.AddObjectProperty("GridName", "Gridvinculos");
				}
				else
				{
					GridvinculosContainer.AddObjectProperty("GridName", "Gridvinculos");
					GridvinculosContainer.AddObjectProperty("Header", subGridvinculos_Header);
					GridvinculosContainer.AddObjectProperty("Class", "MultiAcervo_GridListagem");
					GridvinculosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Backcolorstyle), 1, 0, ".", "")));
					// Unlike Gridcampos, this container also carries a Visible property, so the
					// client can hide the grid in unwrapped mode.
					GridvinculosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Visible), 5, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("CmpContext", sPrefix);
					GridvinculosContainer.AddObjectProperty("InMasterPage", "false");
					GridvinculosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridvinculosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV124NomArquivo));
					GridvinculosColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavNomarquivo_Title));
					GridvinculosContainer.AddColumnProperties(GridvinculosColumn);
					GridvinculosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					// The second column's value is AV230VncValConteudo with its link target; no
					// other column properties are sent.
					GridvinculosColumn.AddObjectProperty("Value", AV230VncValConteudo);
					GridvinculosColumn.AddObjectProperty("Linktarget", StringUtil.RTrim( edtavVncvalconteudo_Linktarget));
					GridvinculosContainer.AddColumnProperties(GridvinculosColumn);
					GridvinculosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Selectedindex), 4, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Allowselection), 1, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Selectioncolor), 9, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Allowhovering), 1, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Hoveringcolor), 9, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Allowcollapsing), 1, 0, ".", "")));
					GridvinculosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Collapsed), 1, 0, ".", "")));
				}
			}
			// Closing pass for Gridvinculos: it closes the grid, then the outer cell, row and
			// table, and signals completion with true. Any call where wbEnd is not 26 ends with
			// false instead.
			if ( wbEnd == 26 )
			{
				wbEnd = 0;
				// As with Gridcampos, the stored row count is the current index minus one.
				nRC_GXsfl_26 = (int)(nGXsfl_26_idx-1);
				if ( GridvinculosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// The container div is hidden whenever the grid is not visible, matching the
					// display:none used for the wrapped table.
					if ( subGridvinculos_Visible != 0 )
					{
						sStyleString = "";
					}
					else
					{
						sStyleString = " style=\"display:none;\"";
					}
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridvinculosContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Gridvinculos", (Object)(GridvinculosContainer));
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridvinculosContainerData", GridvinculosContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridvinculosContainerDataV", GridvinculosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"GridvinculosContainerDataV\""+" value='"+GridvinculosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_19_6L2e( true) ;
			}
			else
			{
				wb_table1_19_6L2e( false) ;
			}
		}

		/// <summary>
		/// Used when the component is run directly. Objects are created and initialised before the
		/// seven parameters are read from positions 0 to 6. Convert.ToInt16 and Convert.ToInt32
		/// throw OverflowException for values outside their range.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV44DocNro = (int)(Convert.ToInt32(getParm(obj,0)));
			// AssignAttri publishes each value to the client under its variable name; numbers are
			// trimmed text of a fixed length, here 6 digits.
			AssignAttri(sPrefix, false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
			AV196TidIndModoPublicacao = (string)getParm(obj,1);
			AssignAttri(sPrefix, false, "AV196TidIndModoPublicacao", AV196TidIndModoPublicacao);
			AV210UndCodSele = (short)(Convert.ToInt16(getParm(obj,2)));
			AssignAttri(sPrefix, false, "AV210UndCodSele", StringUtil.LTrimStr( (decimal)(AV210UndCodSele), 3, 0));
			AV83IndModeloApresentacao = (string)getParm(obj,3);
			AssignAttri(sPrefix, false, "AV83IndModeloApresentacao", AV83IndModeloApresentacao);
			AV58DvoNroVolume = (int)(Convert.ToInt32(getParm(obj,4)));
			AssignAttri(sPrefix, false, "AV58DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV58DvoNroVolume), 6, 0));
			AV131NroArtigo = (short)(Convert.ToInt16(getParm(obj,5)));
			AssignAttri(sPrefix, false, "AV131NroArtigo", StringUtil.LTrimStr( (decimal)(AV131NroArtigo), 4, 0));
			AV141ParmTipOperador = (string)getParm(obj,6);
			AssignAttri(sPrefix, false, "AV141ParmTipOperador", AV141ParmTipOperador);
		}

		/// <summary>
		/// Produces the component output by running PA6L2, WS6L2 and WE6L2 in order, with wrapped
		/// rendering on. The returned string is always empty because the markup is written to the
		/// context.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			// The context's message list is swapped for the component's own list for the whole
			// run, and the original is restored before returning.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			// nGXWrapped 1 makes the table methods write grids as literal HTML.
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA6L2( ) ;
			WS6L2( ) ;
			WE6L2( ) ;
			cleanup();
			context.SetWrapped(false);
			/* End function Response */
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Stores, as strings, what the caller passed for each of the seven parameters in positions
		/// 0 to 6; does nothing once the URL has been created.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ))
			{
				return  ;
			}
			sCtrlAV44DocNro = (string)getParm(obj,0);
			sCtrlAV196TidIndModoPublicacao = (string)getParm(obj,1);
			sCtrlAV210UndCodSele = (string)getParm(obj,2);
			sCtrlAV83IndModeloApresentacao = (string)getParm(obj,3);
			sCtrlAV58DvoNroVolume = (string)getParm(obj,4);
			sCtrlAV131NroArtigo = (string)getParm(obj,5);
			sCtrlAV141ParmTipOperador = (string)getParm(obj,6);
		}

		/// <summary>
		/// The prefix is the component prefix followed by the sub-file prefix, and it must be set
		/// before PA6L2 and WCParametersGet use it.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			PA6L2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Here obj[0] and obj[1] are the prefixes, so the seven parameters sit at positions 2 to
		/// 8, two later than in setparameters.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "quariren092", GetJustCreated( ));
			// Full INITWEB runs only when start has not been done and the component is not
			// dynamic; otherwise only default properties and web controls are initialised.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA6L2( ) ;
			// On a POST to an existing component before global start, the parameters come from
			// WCParametersGet; in every other case they come from obj.
			if ( ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV44DocNro = (int)(Convert.ToInt32(getParm(obj,2)));
				AssignAttri(sPrefix, false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
				AV196TidIndModoPublicacao = (string)getParm(obj,3);
				AssignAttri(sPrefix, false, "AV196TidIndModoPublicacao", AV196TidIndModoPublicacao);
				AV210UndCodSele = (short)(Convert.ToInt16(getParm(obj,4)));
				AssignAttri(sPrefix, false, "AV210UndCodSele", StringUtil.LTrimStr( (decimal)(AV210UndCodSele), 3, 0));
				AV83IndModeloApresentacao = (string)getParm(obj,5);
				AssignAttri(sPrefix, false, "AV83IndModeloApresentacao", AV83IndModeloApresentacao);
				AV58DvoNroVolume = (int)(Convert.ToInt32(getParm(obj,6)));
				AssignAttri(sPrefix, false, "AV58DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV58DvoNroVolume), 6, 0));
				AV131NroArtigo = (short)(Convert.ToInt16(getParm(obj,7)));
				AssignAttri(sPrefix, false, "AV131NroArtigo", StringUtil.LTrimStr( (decimal)(AV131NroArtigo), 4, 0));
				AV141ParmTipOperador = (string)getParm(obj,8);
				AssignAttri(sPrefix, false, "AV141ParmTipOperador", AV141ParmTipOperador);
			}
			// The wcpO values are the parameters posted back from the previous response, parsed as
			// numbers with "," and "." as separators.
			wcpOAV44DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV44DocNro"), ",", "."));
			wcpOAV196TidIndModoPublicacao = cgiGet( sPrefix+"wcpOAV196TidIndModoPublicacao");
			wcpOAV210UndCodSele = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV210UndCodSele"), ",", "."));
			wcpOAV83IndModeloApresentacao = cgiGet( sPrefix+"wcpOAV83IndModeloApresentacao");
			wcpOAV58DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV58DvoNroVolume"), ",", "."));
			wcpOAV131NroArtigo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV131NroArtigo"), ",", "."));
			wcpOAV141ParmTipOperador = cgiGet( sPrefix+"wcpOAV141ParmTipOperador");
			// If the component is not new and any parameter differs from its posted copy, it is
			// marked just created so that it starts over. For example, DocNro 11 against a posted
			// 10 triggers this.
			if ( ! GetJustCreated( ) && ( ( AV44DocNro != wcpOAV44DocNro ) || ( StringUtil.StrCmp(AV196TidIndModoPublicacao, wcpOAV196TidIndModoPublicacao) != 0 ) || ( AV210UndCodSele != wcpOAV210UndCodSele ) || ( StringUtil.StrCmp(AV83IndModeloApresentacao, wcpOAV83IndModeloApresentacao) != 0 ) || ( AV58DvoNroVolume != wcpOAV58DvoNroVolume ) || ( AV131NroArtigo != wcpOAV131NroArtigo ) || ( StringUtil.StrCmp(AV141ParmTipOperador, wcpOAV141ParmTipOperador) != 0 ) ) )
			{
				setjustcreated();
			}
			// The copies are then set to the current values, so the next comparison sees these
			// parameters.
			wcpOAV44DocNro = AV44DocNro;
			wcpOAV196TidIndModoPublicacao = AV196TidIndModoPublicacao;
			wcpOAV210UndCodSele = AV210UndCodSele;
			wcpOAV83IndModeloApresentacao = AV83IndModeloApresentacao;
			wcpOAV58DvoNroVolume = AV58DvoNroVolume;
			wcpOAV131NroArtigo = AV131NroArtigo;
			wcpOAV141ParmTipOperador = AV141ParmTipOperador;
		}

	}
}
