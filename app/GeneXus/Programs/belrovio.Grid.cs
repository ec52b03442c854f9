/*
 * Builds the markup for part of one row of the Gridresultado grid. Every label, edit, textarea,
 * button and combobox is appended in order to GridresultadoRow as a named element kind plus a
 * positional argument array. Nesting comes from matched div_start/div_end entries, and the
 * table/row/cell closers are sent only when the container reports it is wrapped. Control ids are
 * suffixed with sGXsfl_26_idx so each row's controls stay distinct. Focus and blur handlers are
 * attached only to controls that are both enabled and visible. The row then continues in
 * sendrow_26290.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.WebControls;
   public partial class belrovio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Appends this row's elements in document order, so moving a call moves the element and can
      /// unbalance the div_start/div_end nesting. Several divs opened before this method are closed
      /// here, and the last three opened here stay open when control passes to sendrow_26290.
      /// </summary>
      protected void sendrow_26260( )
      {
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-5", "left", "top", "", "", "div"});
         /* Table start */
         GridresultadoRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {tblTable14_Internalname+"_"+sGXsfl_26_idx, (short)1, "Table", "", "", "", "", "", "", (short)1, (short)2, "", "", "", "px", "px", ""});
         // Opens the first row and cell of the Table14 table begun just above, whose id also
         // carries the row index. Their closing tags are emitted below only in wrapped mode.
         GridresultadoRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         // This first cell holds only the label, which is visible according to
         // lblTxtexemplares_Visible.
         GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         /* Text block */
         GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxtexemplares_Internalname, "Exemplares:", "", "", lblTxtexemplares_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", (short)0, "", lblTxtexemplares_Visible, (short)1, (short)0});
         // In wrapped mode the label's cell is closed explicitly before the second cell opens.
         // Otherwise no closer is written, and the next "cell" entry begins directly.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         // The second cell holds the labelled multi-line field for AV59DscQuadroExemplares inside
         // a gx-attribute div.
         GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         /* Attribute/Variable Label */
         GridresultadoRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavDscquadroexemplares_Internalname, "Dsc Quadro Exemplares", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Multiple line edit */
         TempTags = " " + ((edtavDscquadroexemplares_Enabled!=0&&edtavDscquadroexemplares_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
         // ClassString, StyleString and TempTags are shared fields that each control overwrites
         // just before use. Each value must therefore be set again immediately before the
         // AddColumnProperties call that reads it.
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The value is right-trimmed, so trailing padding does not appear in the box. The 80 with
         // "chr" and the 3 with "row" size the textarea. The onblur handler is added only when the
         // field is enabled and visible, matching the onfocus test in TempTags.
         GridresultadoRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavDscquadroexemplares_Internalname, StringUtil.RTrim( AV59DscQuadroExemplares), "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavDscquadroexemplares_Enabled!=0&&edtavDscquadroexemplares_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,95);\"" : " "), (short)1, edtavDscquadroexemplares_Visible, edtavDscquadroexemplares_Enabled, (short)0, (short)80, "chr", (short)3, "row", StyleString, ClassString, "", "", "200", (short)(-1), (short)0, "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)0});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         // Closes the second cell in wrapped mode, mirroring the check that closed the first cell.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         // In wrapped mode the row and then the table are closed, in that order, so the closers
         // nest correctly. Four div_end entries follow to close enclosing divs opened before this
         // method.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("row");
         }
         /* Table end */
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("table");
         }
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-1", "Right", "top", "", "", "div"});
         /* Table start */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable1_Internalname+"_"+sGXsfl_26_idx, (short)1, (short)0, "px", (short)0, "px", "TableCustomRight", "left", "top", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         // Unlike the field handlers, this onfocus string is fixed. It does not depend on enabled
         // or visible state, and it carries no row index.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
         /* Button Start */
         ClassString = "MultiAcervo_Botao";
         StyleString = "";
         // The button id is suffixed with the row index. Clicking it calls gx.evt.setGridEvt with
         // the grid number produced by StringUtil.Str(26, 2, 0), which is "26", so the click is
         // tied to this grid. The client-side event name passed is e18p82_client, and
         // bttBtnreservar_Visible controls whether the button shows.
         GridresultadoRow.AddColumnProperties("button", 2, isAjaxCallMode( ), new Object[] {bttBtnreservar_Internalname+"_"+sGXsfl_26_idx, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(26), 2, 0)+",null);", "Reservar", bttBtnreservar_Jsonclick, (short)7, "Clique aqui para abrir a tela de reservas", "", StyleString, ClassString, bttBtnreservar_Visible, (short)1, "standard", "'"+""+"'"+",false,"+"'"+"e18p82_client"+"'", TempTags, "", (short)2});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"Right", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 hidden-sm hidden-md hidden-lg", "left", "middle", "", "", "div"});
         /* Table start */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTableinvisivel_Internalname+"_"+sGXsfl_26_idx, divTableinvisivel_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "middle", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         /* Attribute/Variable Label */
         GridresultadoRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavDocnro_Internalname, "DocNro", "col-sm-3 AttributeLabel", (short)0, true, ""});
         /* Single line edit */
         TempTags = " " + ((edtavDocnro_Enabled!=0&&edtavDocnro_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 106,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
         // The following fields sit in a block classed col-xs-12 hidden-sm hidden-md hidden-lg,
         // inside a div whose visibility comes from divTableinvisivel_Visible.
         ROClassString = "Attribute";
         // Two strings are passed for AV30DocNro. The first is the raw value from NToC with 6
         // digits, 0 decimals and comma separator, left-trimmed. The second is the display text
         // from the "ZZZZZ9" picture, which blanks leading zeros, so 42 becomes "    42". When the
         // field is enabled that text is left-trimmed to "42"; when disabled the padding is kept.
         // Both onchange and onblur (the latter only when enabled and visible) run
         // gx.num.valid_integer with '.'.
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavDocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30DocNro), 6, 0, ",", "")), ((edtavDocnro_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30DocNro), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV30DocNro), "ZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+";gx.evt.onchange(this, event)\" "+((edtavDocnro_Enabled!=0&&edtavDocnro_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;"+";gx.evt.onblur(this,106);\"" : " "), "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDocnro_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavDocnro_Enabled, (short)0, "number", "1", (short)6, "chr", (short)1, "row", (short)6, (short)0, (short)0, (short)26, (short)1, (short)(-1), (short)0, true, "", "right", false, ""});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "middle", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         /* Attribute/Variable Label */
         GridresultadoRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavDvonrovolume_Internalname, "Número volume", "col-sm-3 AttributeLabel", (short)0, true, ""});
         /* Single line edit */
         TempTags = " " + ((edtavDvonrovolume_Enabled!=0&&edtavDvonrovolume_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 110,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
         // ROClassString is set again here because it is shared with the previous edit.
         ROClassString = "Attribute";
         // This follows the same pattern as the DocNro edit, here for AV63DvoNroVolume. With the
         // "ZZZZZ9" picture, for example, 7 shows as "7" when enabled and as "     7" when
         // disabled. Its focus and blur handlers carry their own numeric arguments.
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavDvonrovolume_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63DvoNroVolume), 6, 0, ",", "")), ((edtavDvonrovolume_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV63DvoNroVolume), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV63DvoNroVolume), "ZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;"+";gx.evt.onchange(this, event)\" "+((edtavDvonrovolume_Enabled!=0&&edtavDvonrovolume_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;"+";gx.evt.onblur(this,110);\"" : " "), "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDvonrovolume_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavDvonrovolume_Enabled, (short)0, "number", "1", (short)6, "chr", (short)1, "row", (short)6, (short)0, (short)0, (short)26, (short)1, (short)(-1), (short)0, true, "", "right", false, ""});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "middle", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         /* Attribute/Variable Label */
         GridresultadoRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {cmbavTidtipacervo_Internalname, "Tid Tip Acervo", "col-sm-3 AttributeLabel", (short)0, true, ""});
         // The combobox exposes Enabled and Visible as properties of the control object, not as
         // separate fields, but the handler rule is the same as for the edits.
         TempTags = " " + ((cmbavTidtipacervo.Enabled!=0&&cmbavTidtipacervo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 114,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
         /* ComboBox */
         if ( ( cmbavTidtipacervo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // The control is renamed with the row index, so each row's combobox posts under its
            // own name.
            GXCCtl = "vTIDTIPACERVO_" + sGXsfl_26_idx;
            cmbavTidtipacervo.Name = GXCCtl;
            cmbavTidtipacervo.WebTags = "";
            // The four fixed items are added in this order. Their codes B, A, M and T are the
            // values stored in AV172TidTipAcervo.
            cmbavTidtipacervo.addItem("B", "Bibliográfico", 0);
            cmbavTidtipacervo.addItem("A", "Arquivos", 0);
            cmbavTidtipacervo.addItem("M", "Museu", 0);
            cmbavTidtipacervo.addItem("T", "Técnico", 0);
            if ( cmbavTidtipacervo.ItemCount > 0 )
            {
               // The current value is passed through getValidValue so that it agrees with the list
               // just built before it is rendered.
               AV172TidTipAcervo = cmbavTidtipacervo.getValidValue(AV172TidTipAcervo);
            }
         }
         // The combobox object itself is passed first, together with the right-trimmed
         // AV172TidTipAcervo as its value.
         GridresultadoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavTidtipacervo, cmbavTidtipacervo_Internalname, StringUtil.RTrim( AV172TidTipAcervo), (short)1, cmbavTidtipacervo_Jsonclick, (short)0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", (short)1, cmbavTidtipacervo.Enabled, (short)0, (short)0, (short)0, "em", (short)0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((cmbavTidtipacervo.Enabled!=0&&cmbavTidtipacervo.Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,114);\"" : " "), "", true});
         // CurrentValue is set to the same trimmed value after rendering, so the control object
         // and the variable agree.
         cmbavTidtipacervo.CurrentValue = StringUtil.RTrim( AV172TidTipAcervo);
         // Sends the combobox's item list to the client as JavaScript source. The last argument is
         // true only when bGXsfl_26_Refreshing is false.
         AssignProp("", false, cmbavTidtipacervo_Internalname, "Values", cmbavTidtipacervo.ToJavascriptSource(), !bGXsfl_26_Refreshing);
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "middle", "", "", "div"});
         /* Div Control */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         // The three divs opened just above (row, col-xs-12 and gx-attribute) are still open here.
         // sendrow_26290 therefore writes inside them and carries the row on.
         sendrow_26290( ) ;
      }

   }

}
