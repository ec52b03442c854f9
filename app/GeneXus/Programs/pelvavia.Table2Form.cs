/*
 * Finishes rendering a grid named Subfile1 for a page that lists items (its meta description reads
 * "Lista de fascículos") and starts the page's request handling. wb_table2_17_242e either writes
 * the grid's header as a plain HTML table or describes every column as properties on
 * Subfile1Container for client-side rendering, depending on the container's wrapped flag. When
 * wbEnd reaches 84 it closes the grid, records the row count and moves on to wb_table3_104_242.
 * wb_table3_104_242e then sets wbLoad. WS242 runs START242, which resets the render flags and
 * calls STRUP240, and then EVT242. Fields such as Subfile1Container, the subSubfile1_* style
 * values and the AV* row values carry state between these methods.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using System.Drawing.Imaging;
   using GeneXus.Http;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.WebControls;

   public partial class pelvavia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The header is written only when wbgen is true, but the wbEnd check at the bottom runs
      /// either way, so the grid can be closed in a pass that emitted no header.
      /// </summary>
      protected void wb_table2_17_242e( bool wbgen )
      {
         if ( wbgen )
         {
            // The grid's markup goes inside a freshly reopened pre block, and the end-of-grid
            // branch closes it again with a matching pair of tags.
            context.WriteHtmlText( "</pre>") ;
            context.WriteHtmlText( "<pre/>") ;
            context.WriteHtmlText( "<p></p>") ;
            context.WriteHtmlText( "<pre>") ;
            // The wrapped flag must be set from nGXWrapped before it is read. A value of 1 makes
            // the server write the header cells itself; any other value sends a column description
            // for the client to build the grid.
            Subfile1Container.SetWrapped(nGXWrapped);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               // sStyleString is cleared so gx_table_start gets no inline style left over from
               // earlier use of the shared field.
               sStyleString = "";
               // The 1 and 3 passed here match the Cellpadding and Cellspacing values sent in the
               // unwrapped branch, so both rendering paths lay the grid out alike.
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "Grid", 0, "", "", 1, 3, sStyleString, "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Backcolorstyle picks the heading class suffix. For example, with
               // subSubfile1_Class "Grid", style 1 gives "GridUniformTitle", while style 0 or any
               // other value gives "GridTitle". If the class is empty, Linesclass keeps whatever
               // value it already had.
               if ( subSubfile1_Backcolorstyle == 0 )
               {
                  /* Subfile title */
                  subSubfile1_Titlebackstyle = 0;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
               else
               {
                  // Any nonzero style marks the title as styled, but only style 1 also copies the
                  // all-rows back colour into the title colour.
                  subSubfile1_Titlebackstyle = 1;
                  if ( subSubfile1_Backcolorstyle == 1 )
                  {
                     subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
                     if ( StringUtil.Len( subSubfile1_Class) > 0 )
                     {
                        subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subSubfile1_Class) > 0 )
                     {
                        subSubfile1_Linesclass = subSubfile1_Class+"Title";
                     }
                  }
               }
               // Seventeen headings are written, in the same order as the seventeen columns added
               // in the other branch, so adding, removing or moving a column means changing both
               // lists. The first heading and the last two are blank and sit over the edit-image
               // column and the two link columns. Numeric and date headings are right-aligned.
               context.WriteHtmlText( "<th align=\""+""+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Publicação") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Ano") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Volume") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Número") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Período") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Duplicata") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Tombo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Cadastramento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Recebimento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Cat.empréstimo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Localização") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Situação") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "Item") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The header row is closed before GridName is set. GridName is set in both branches
               // so the container is named whichever way it renders.
               context.WriteHtmlTextNl( "</tr>") ;
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               // In the unwrapped path the grid is described only through container properties.
               // Every number is turned into text before it is added.
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Class", "Grid");
               // NToC formats the value to a fixed width with no decimals, and LTrim strips the
               // left padding. For example, 1 with width 4 becomes "   1" and then "1".
               Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("CmpContext", "");
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               // Each column gets a new GXWebColumn. Reusing the Subfile1Column variable works
               // because AddColumnProperties is called before it is replaced. The order of these
               // calls sets the column order.
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The image URL goes through convertURL before it is sent. This column and the
               // final link column carry no Enabled property, unlike the data columns.
               Subfile1Column.AddObjectProperty("Value", context.convertURL( AV20ImgEditar));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgeditar_Link));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Dates use the "99/99/9999" picture through localUtil, so the day and month order
               // follows the context's local settings.
               Subfile1Column.AddObjectProperty("Value", context.localUtil.Format(AV47DitDatPublicacao, "99/99/9999"));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDitdatpublicacao_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV46DitAnoEdicao));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDitanoedicao_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV50DitNroVolume));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDitnrovolume_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV48DitNroEdicao));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDitnroedicao_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV52DitValExtensaoPeriodo));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDitvalextensaoperiodo_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The width passed to NToC is 2 here, 9 for the next column and 6 for the later
               // volume column. LTrim removes the padding, so a value of 12345 in the 9-wide
               // column is sent as "12345".
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7DvoNroTomo), 2, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDvonrotomo_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56DvoNroTombo), 9, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDvonrotombo_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", context.localUtil.Format(AV53DvoDatCadastramento, "99/99/9999"));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDvodatcadastramento_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", context.localUtil.Format(AV54DvoDatEfetivoRecebimento, "99/99/9999"));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDvodatefetivorecebimento_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV58CaeNom));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCaenom_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV63LocNom));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLocnom_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55DvoIndSituacao), 1, 0, ".", "")));
               // The two combo-box columns read their Enabled state from the combo controls
               // themselves rather than from separate edtav fields.
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavDvoindsituacao.Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV51DitTipFasciculo));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavDittipfasciculo.Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6DvoNroVolume), 6, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDvonrovolume_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // This column carries a Value, an Enabled flag and a Link together, so it shows its
               // text as a link.
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV19Artigos));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavArtigos_Enabled), 5, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavArtigos_Link));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV13Circulacao));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavCirculacao_Link));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               // Row selection and hover highlighting are turned on, with their colours sent as
               // numbers up to 9 digits wide. Collapsing is turned off, but the Collapsed value is
               // still sent.
               Subfile1Container.AddObjectProperty("Allowselection", "true");
               Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowhover", "true");
               Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowcollapsing", "false");
               Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 9, 0, ".", "")));
            }
         }
         // A wbEnd of 84 marks the end of this grid. It is reset to 0 at once so a later pass does
         // not close the grid a second time.
         if ( wbEnd == 84 )
         {
            wbEnd = 0;
            // The row counter appears to point one past the last row written, so a counter of 6
            // after five rows gives nRC_Subfile1 = 5. The result is cast to short.
            nRC_Subfile1 = (short)(nGXsfl_84_idx-1);
            // The same wrapped flag that chose how the header was written decides how the grid is
            // closed.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
            }
            else
            {
               // The paging state is stored on the container before it is serialized, so the
               // client receives the end-of-data flag and the first record shown on the page.
               Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
               Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
               sStyleString = " style=\"display:none;\"";
               sStyleString = "";
               // The empty div is where the client builds the grid from the container data.
               context.WriteHtmlText( "<div id=\"Subfile1ContainerDiv\" "+sStyleString+"></div>") ;
               // The container is registered under "_Subfile1" for the AJAX response and is also
               // written into a hidden field below, so it is available on both kinds of request.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container);
               GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               // In an AJAX request the grid values go through gx_hidden_field. On a full page
               // load they are written as a raw input tag inside single quotes.
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'>") ;
               }
            }
            // The pre block opened for the grid is closed and a new one is opened for the next
            // table, which is then rendered with generation on.
            context.WriteHtmlText( "</pre>") ;
            context.WriteHtmlText( "<pre>") ;
            wb_table3_104_242( true) ;
         }
         else
         {
            // When the grid has not reached its end, the next table is still visited with
            // generation off, so the call chain goes on without emitting its markup.
            wb_table3_104_242( false) ;
         }
      }

      /// <summary>
      /// This closes the next table's block, writes two non-breaking spaces, and sets wbLoad
      /// whether or not anything was written.
      /// </summary>
      protected void wb_table3_104_242e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</pre>") ;
            context.WriteHtmlText( "&nbsp; &nbsp; ") ;
         }
         // wbLoad is set last, after this table's markup, and START242 clears it again at the
         // start of each handling pass.
         wbLoad = true;
      }

      /// <summary>
      /// START242 resets the render flags and context fields before STRUP240 runs, so that work
      /// starts from a known state.
      /// </summary>
      protected void START242( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)(Form.Meta)).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)(Form.Meta)).addItem("Version", "10_1_6-46473", 0) ;
         ((GXWebListControl)(Form.Meta)).addItem("Description", "Lista de fascículos", 0) ;
         // wjLoc, nUserReturn and wbHandled are cleared here, before any event handling can change
         // them during this pass.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr is cleared right before STRUP240, so an error flag left from earlier does not
         // carry into this pass.
         wbErr = false;
         STRUP240( ) ;
      }

      /// <summary>
      /// The order matters: START242 must run before EVT242 so events see the flags and context
      /// values reset for this request.
      /// </summary>
      protected void WS242( )
      {
         START242( ) ;
         EVT242( ) ;
      }
   }

}
