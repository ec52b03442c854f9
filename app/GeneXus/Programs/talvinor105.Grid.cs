/*
 * Builds one row of a paged grid: it picks the row's background style, color and CSS line class
 * from the grid's back-color mode and the row's position, then adds one checkbox cell and twelve
 * edit cells, each bound to a per-row variable. Raw table markup is written only when the
 * container is wrapped; otherwise the cells are described only through AddColumnProperties. The
 * row index nGXsfl_85_idx and its zero-padded string sGXsfl_85_idx are state shared across calls.
 * They suffix the checkbox name, tag the row and its client events, and are advanced once the row
 * is attached, so each call builds the next row.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Reorg;
   using GeneXus.Metadata;
   using GeneXus.WebControls;

   public partial class talvinor105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per row. The order is fixed: the control props are refreshed for the current
      /// index, a new row is filled and attached, then the index moves on and the props are
      /// refreshed again for the next call.
      /// </summary>
      protected void sendrow_852( )
      {
         // Called here and again at the end, after the index advances, so anything it derives from
         // the row index matches the row being built.
         SubsflControlProps_852( ) ;
         WBB00( ) ;
         // Each call starts a fresh row object. The cells added below go into it, and it joins
         // Grid2Container only at the AddRow call near the end.
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         // Back-color modes 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and
         // Linesclass as they were left by the previous call or by initialization.
         if ( subGrid2_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid2_Backstyle = 0;
            // An empty grid class leaves Linesclass unchanged, so no suffix such as "Odd" is
            // appended to an empty string.
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
         else if ( subGrid2_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid2_Backstyle = 0;
            // Uniform mode copies the grid-wide color, so every row shares one background.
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
            // Header mode fixes the row color after the class is chosen; the color does not depend
            // on the row index.
            subGrid2_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid2_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid2_Backstyle = 1;
            // Report mode alternates the class by index parity, for example index 2 gives "Even"
            // and index 3 gives "Odd". Both branches set the same color, so only the class differs
            // between rows.
            if ( ((int)(nGXsfl_85_idx) % (2)) == 0 )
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
         // Wrapped mode makes this method emit the row's tr tag itself. The gxrow attribute
         // carries the padded index, for example "0003" for row 3.
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+"MultiAcervo_GridListagem"+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_85_idx+"\">") ;
         }
         if ( Grid2Container.GetWrapped() == 1 )
         {
            // The checkbox cell is written with an empty alignment, unlike the numeric (right) and
            // text (left) cells that follow.
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
         }
         // The onfocus handler is added only when the checkbox is enabled and visible; otherwise
         // TempTags is just blanks. The handler passes the cell number 86, the padded row index
         // and the grid number 85, which ties the focus event to this row.
         TempTags = " " + ((chkavGrdindselecao.Enabled!=0&&chkavGrdindselecao.Visible!=0)&&(chkavGrdindselecao.Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         // The per-row name makes each checkbox distinct, for example "vGRDINDSELECAO_" plus
         // "0003" gives "vGRDINDSELECAO_0003".
         GXCCtl = "vGRDINDSELECAO_" + sGXsfl_85_idx ;
         chkavGrdindselecao.Name = GXCCtl;
         chkavGrdindselecao.WebTags = "";
         chkavGrdindselecao.Caption = "";
         chkavGrdindselecao.CheckedValue = "N";
         // Normalizes the selection flag to exactly "S" or "N" before rendering: "S  " becomes "S"
         // after the right trim, while "" or "X" becomes "N".
         AV18GrdIndSelecao = ((StringUtil.StrCmp(StringUtil.RTrim( AV18GrdIndSelecao), "S")==0) ? "S" : "N") ;
         /* Subfile cell */
         Grid2Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavGrdindselecao_Internalname,(String)AV18GrdIndSelecao,(String)"",(String)"",(short)-1,chkavGrdindselecao.Enabled,(string)"S",(string)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+" onclick=\"gx.fn.checkboxClick(86, this, 'S', 'N','');gx.evt.onchange(this, event);\""+((chkavGrdindselecao.Enabled!=0&&chkavGrdindselecao.Visible!=0)&&(chkavGrdindselecao.Enabled!=0) ? " onblur=\";gx.evt.onblur(this,86);\"" : " ")});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            // Numeric cells are right-aligned and text cells left-aligned, matching the alignment
            // argument passed to AddColumnProperties for each cell.
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // Every numeric edit cell follows this pattern. The value is passed twice: first
         // unformatted through NToC (here 3 digits and 0 decimals), then through the picture
         // "ZZ9". When the cell is enabled the formatted text is left-trimmed, so 7 shows as "7";
         // when disabled it keeps the picture's leading blanks, "  7". The onchange and onblur
         // handlers run integer validation before the event fires. This is the only cell that also
         // gets an inline color built from its forecolor.
         TempTags = " " + ((edtavGrdnrosequencia_Enabled!=0&&edtavGrdnrosequencia_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnrosequencia_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17GrdNroSequencia), 3, 0, ",", "")),((edtavGrdnrosequencia_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV17GrdNroSequencia), "ZZ9")) : context.localUtil.Format( (decimal)(AV17GrdNroSequencia), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnrosequencia_Enabled!=0&&edtavGrdnrosequencia_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,87);\"" : " "),"'',false,''","","","","",edtavGrdnrosequencia_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavGrdnrosequencia_Forecolor)+";",ROClassString,"","",(short)-1,(int)edtavGrdnrosequencia_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
         }
         // Text cells pass the right-trimmed value with an empty formatted value and no
         // client-side validation. The size argument (15 here) sets the cell's width in
         // characters.
         TempTags = " " + ((edtavGrdnomfornecedor_Enabled!=0&&edtavGrdnomfornecedor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 88,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnomfornecedor_Internalname,StringUtil.RTrim( AV19GrdNomFornecedor),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdnomfornecedor_Enabled!=0&&edtavGrdnomfornecedor_Visible!=0) ? " onblur=\";gx.evt.onblur(this,88);\"" : " "),"'',false,''","","","","",edtavGrdnomfornecedor_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdnomfornecedor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)15,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
         }
         // Same text-cell pattern as the previous cell, with a width of 40.
         TempTags = " " + ((edtavGrddsccondicaopagamento_Enabled!=0&&edtavGrddsccondicaopagamento_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrddsccondicaopagamento_Internalname,StringUtil.RTrim( AV20GrdDscCondicaoPagamento),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrddsccondicaopagamento_Enabled!=0&&edtavGrddsccondicaopagamento_Visible!=0) ? " onblur=\";gx.evt.onblur(this,89);\"" : " "),"'',false,''","","","","",edtavGrddsccondicaopagamento_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrddsccondicaopagamento_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // For integer cells the NToC length, the picture length and the size argument agree:
         // "ZZZZZ9" has 6 characters, and 6 is passed both to NToC and as the size. Changing one
         // of them without the others would make the display and the width disagree.
         TempTags = " " + ((edtavGrdnrosc_Enabled!=0&&edtavGrdnrosc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnrosc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21GrdNroSC), 6, 0, ",", "")),((edtavGrdnrosc_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21GrdNroSC), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV21GrdNroSC), "ZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnrosc_Enabled!=0&&edtavGrdnrosc_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,90);\"" : " "),"'',false,''","","","","",edtavGrdnrosc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdnrosc_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // Same as the sequence cell, with 3 digits and the picture "ZZ9"; a value of 45 shows as
         // "45" when enabled and " 45" when disabled.
         TempTags = " " + ((edtavGrdcodunidadedepositaria_Enabled!=0&&edtavGrdcodunidadedepositaria_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcodunidadedepositaria_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40GrdCodUnidadeDepositaria), 3, 0, ",", "")),((edtavGrdcodunidadedepositaria_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV40GrdCodUnidadeDepositaria), "ZZ9")) : context.localUtil.Format( (decimal)(AV40GrdCodUnidadeDepositaria), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdcodunidadedepositaria_Enabled!=0&&edtavGrdcodunidadedepositaria_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,91);\"" : " "),"'',false,''","","","","",edtavGrdcodunidadedepositaria_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdcodunidadedepositaria_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
         }
         // This is the widest text cell, with size 50. Like the other text cells it is
         // right-trimmed and has no validation.
         TempTags = " " + ((edtavGrddsctitulo_Enabled!=0&&edtavGrddsctitulo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrddsctitulo_Internalname,StringUtil.RTrim( AV22GrdDscTitulo),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrddsctitulo_Enabled!=0&&edtavGrddsctitulo_Visible!=0) ? " onblur=\";gx.evt.onblur(this,92);\"" : " "),"'',false,''","","","","",edtavGrddsctitulo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrddsctitulo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // Six-digit integer cell; for example 123 renders as "123" when enabled and "   123" when
         // disabled.
         TempTags = " " + ((edtavGrdqtdexemplares_Enabled!=0&&edtavGrdqtdexemplares_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdqtdexemplares_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25GrdQtdExemplares), 6, 0, ",", "")),((edtavGrdqtdexemplares_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV25GrdQtdExemplares), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV25GrdQtdExemplares), "ZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdqtdexemplares_Enabled!=0&&edtavGrdqtdexemplares_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,93);\"" : " "),"'',false,''","","","","",edtavGrdqtdexemplares_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdqtdexemplares_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // Decimal cells call decimal validation with 2 places instead of integer validation. The
         // picture "ZZ,ZZZ,ZZ9.99" has 13 characters, which matches both the NToC length 13 with 2
         // decimals and the size 13. This cell is typed "text" rather than "number".
         TempTags = " " + ((edtavGrdprdunitario_Enabled!=0&&edtavGrdprdunitario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdprdunitario_Internalname,StringUtil.LTrim( StringUtil.NToC( AV26GrdPrdUnitario, 13, 2, ",", "")),((edtavGrdprdunitario_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV26GrdPrdUnitario, "ZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( AV26GrdPrdUnitario, "ZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavGrdprdunitario_Enabled!=0&&edtavGrdprdunitario_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,94);\"" : " "),"'',false,''","","","","",edtavGrdprdunitario_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdprdunitario_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // Same decimal pattern at a smaller width. The picture "ZZZ,ZZ9.99" has 10 characters,
         // matching the NToC length and size of 10.
         TempTags = " " + ((edtavGrdpreitem_Enabled!=0&&edtavGrdpreitem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdpreitem_Internalname,StringUtil.LTrim( StringUtil.NToC( AV27GrdPreItem, 10, 2, ",", "")),((edtavGrdpreitem_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV27GrdPreItem, "ZZZ,ZZ9.99")) : context.localUtil.Format( AV27GrdPreItem, "ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavGrdpreitem_Enabled!=0&&edtavGrdpreitem_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,95);\"" : " "),"'',false,''","","","","",edtavGrdpreitem_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdpreitem_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // Same 13-character decimal picture and size as the unit-value cell, so both columns line
         // up at the same width.
         TempTags = " " + ((edtavGrdvalacumulado_Enabled!=0&&edtavGrdvalacumulado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 96,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdvalacumulado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV28GrdValAcumulado, 13, 2, ",", "")),((edtavGrdvalacumulado_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV28GrdValAcumulado, "ZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( AV28GrdValAcumulado, "ZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavGrdvalacumulado_Enabled!=0&&edtavGrdvalacumulado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,96);\"" : " "),"'',false,''","","","","",edtavGrdvalacumulado_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdvalacumulado_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // Six-digit integer cell with the same picture and size pairing as the earlier six-digit
         // cells. Its handlers use cell number 97.
         TempTags = " " + ((edtavGrdcodfornecedor_Enabled!=0&&edtavGrdcodfornecedor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcodfornecedor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23GrdCodFornecedor), 6, 0, ",", "")),((edtavGrdcodfornecedor_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23GrdCodFornecedor), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV23GrdCodFornecedor), "ZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdcodfornecedor_Enabled!=0&&edtavGrdcodfornecedor_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,97);\"" : " "),"'',false,''","","","","",edtavGrdcodfornecedor_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdcodfornecedor_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
         }
         // This is the last cell, with cell number 98, so the numbers run from 86 to 98 across the
         // thirteen cells in row order.
         TempTags = " " + ((edtavGrdcodcondicaopagamento_Enabled!=0&&edtavGrdcodcondicaopagamento_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_85_idx+"',85)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcodcondicaopagamento_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24GrdCodCondicaoPagamento), 3, 0, ",", "")),((edtavGrdcodcondicaopagamento_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24GrdCodCondicaoPagamento), "ZZ9")) : context.localUtil.Format( (decimal)(AV24GrdCodCondicaoPagamento), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdcodcondicaopagamento_Enabled!=0&&edtavGrdcodcondicaopagamento_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,98);\"" : " "),"'',false,''","","","","",edtavGrdcodcondicaopagamento_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrdcodcondicaopagamento_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         // Runs after every cell is added and before the row is attached to the container.
         send_integrity_lvl_hashesB02( ) ;
         // Attaches the finished row. Cells added after this point would not be part of this
         // call's row.
         Grid2Container.AddRow(Grid2Row);
         // Runs after the row is attached and before the index advances, so it still sees the
         // current row's index.
         sendsecurityrow_852( ) ;
         // The index wraps back to 1 only on the last page, once the next index would pass the
         // page size. For example, with 10 records per page, index 10 on the last page becomes 1;
         // on any other page it becomes 11.
         nGXsfl_85_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_85_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
         // Rebuilds the string form as four zero-padded digits, so 11 becomes "0011". The string
         // form is what control names and client events use.
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         // Refreshes the props again so the next call starts with values derived from the advanced
         // index.
         SubsflControlProps_852( ) ;
         /* End function sendrow_852 */
      }
   }
}
