/*
 * Builds one row of the outer free-style grid held in GridcamposContainer and adds it to that
 * container, together with a nested grid rendered inside the row. sendrow_552 first picks the
 * row's CSS class and back color from subGridcampos_Backcolorstyle. It then lays out nested divs
 * holding five per-row editors: a number, two text fields, a radio group and a combo. Next it sets
 * up GridsubcamposContainer, calls RFAY3, and reads the nested grid's row index to write a per-row
 * count and collapsed flag as hidden fields. All state lives in instance fields shared with the
 * rest of the partial class, above all the row index pair nGXsfl_55_idx and sGXsfl_55_idx, which
 * the method advances as its last step.
 */
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using System.Web.SessionState;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data.Encryption;
using GeneXus.Web.Grid;
namespace GeneXus.Programs {
   public partial class talvinor322 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_552( )
      {
         // Called here and again as the last line, after the row index has moved on, so its work
         // stays in step with whichever sGXsfl_55_idx is current.
         this.SubsflControlProps_552( ) ;
         this.WBAY0( ) ;
         // Each call takes a fresh row object from the outer container; the row is only attached
         // to the container near the end, after every column has been added.
         GridcamposRow = GXWebRow.GetNew(context,GridcamposContainer);
         // Style codes 0 to 3 are handled below; any other value leaves subGridcampos_Backstyle,
         // subGridcampos_Backcolor and subGridcampos_Linesclass as the previous row left them,
         // since they are instance fields.
         if ( subGridcampos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcampos_Backstyle = 0;
            // When subGridcampos_Class is empty the lines class is not assigned at all, so it
            // keeps its earlier value rather than becoming a bare suffix such as "Odd".
            if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
            {
               subGridcampos_Linesclass = subGridcampos_Class+"Odd";
            }
         }
         else if ( subGridcampos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridcampos_Backstyle = 0;
            // Uniform style copies one shared color to every row instead of alternating.
            subGridcampos_Backcolor = subGridcampos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
            {
               subGridcampos_Linesclass = subGridcampos_Class+"Uniform";
            }
         }
         else if ( subGridcampos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridcampos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
            {
               subGridcampos_Linesclass = subGridcampos_Class+"Odd";
            }
            subGridcampos_Backcolor = (int)(0xFFFFFF) ;
         }
         else if ( subGridcampos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcampos_Backstyle = 1;
            // Parity of the one-based row index picks the suffix: index 2 gives Class+"Even",
            // index 3 gives Class+"Odd". Both branches set the same back color, so only the class
            // differs between rows.
            if ( ((int)((nGXsfl_55_idx) % (2))) == 0 )
            {
               subGridcampos_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
               {
                  subGridcampos_Linesclass = subGridcampos_Class+"Even";
               }
            }
            else
            {
               subGridcampos_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
               {
                  subGridcampos_Linesclass = subGridcampos_Class+"Odd";
               }
            }
         }
         // In wrapped mode the row's markup is written straight to the response, so the opening tr
         // is emitted here with the row index in data-gxrow, for example data-gxrow="0003".
         if ( GridcamposContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGridcampos_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_55_idx+"\">") ;
         }
         // Seven divs are opened here, and the first and fourth get ids made unique per row by
         // appending the padded index, for example divTable5_Internalname+"_0003". Every later
         // div_start is matched by a div_end, and the last six closes at the end of the method
         // bring the nesting back to zero.
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)(divTable5_Internalname+"_"+sGXsfl_55_idx),(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)(divTable2_Internalname+"_"+sGXsfl_55_idx),(short)1,(short)0,"px",(short)0,"px","MultiAcervo_FormContainer","left","top","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","middle","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)edtavGrd1nrocampo_Internalname,(String)"Grd1 Nro Campo",(String)"col-sm-3 AttributeLabel",(short)0,(bool)true,(String)""});
         // The onfocus handler is only attached when the editor is both enabled and visible;
         // otherwise TempTags is just blank space. The numeric arguments are passed through
         // unchanged.
         TempTags = " " + ((edtavGrd1nrocampo_Enabled!=0) && (edtavGrd1nrocampo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ") ;
         ROClassString = "Attribute";
         // The value is sent twice: once as a plain number string without grouping (NToC with 4
         // digits), and once formatted with the picture "ZZZ9". That formatted text is
         // left-trimmed only when the editor is enabled. The onchange and onblur hooks run
         // client-side integer validation before the generic change and blur events.
         GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavGrd1nrocampo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7Grd1NroCampo), 4, 0, ",", "")),((edtavGrd1nrocampo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7Grd1NroCampo), "ZZZ9")) : context.localUtil.Format( (decimal)(AV7Grd1NroCampo), "ZZZ9")),(String)(TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\""+" "+((edtavGrd1nrocampo_Enabled!=0&&edtavGrd1nrocampo_Visible!=0)?" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,63);\"":" ")),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGrd1nrocampo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtavGrd1nrocampo_Visible,edtavGrd1nrocampo_Enabled,(short)0,(String)"number",(String)"1",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // These two closes end the attribute div and the column div opened for the first field,
         // so the next field starts a new column.
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","middle","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","middle","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)edtavGrd1nroetiqueta_Internalname,(String)"Grd1 Nro Etiqueta",(String)"col-sm-3 AttributeLabel",(short)0,(bool)true,(String)""});
         // Same focus rule as the first editor, applied to the second field's enabled and visible
         // flags.
         TempTags = " " + ((edtavGrd1nroetiqueta_Enabled!=0) && (edtavGrd1nroetiqueta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 66,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ") ;
         ROClassString = "Attribute";
         // This field holds a string, so it is right-trimmed and formatted with the picture "999",
         // with a maximum length of 3. Its visible flag is passed as the constant 1 rather than
         // edtavGrd1nroetiqueta_Visible.
         GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavGrd1nroetiqueta_Internalname,StringUtil.RTrim( AV8Grd1NroEtiqueta),StringUtil.RTrim( context.localUtil.Format( AV8Grd1NroEtiqueta, "999")),(String)(TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\""+" "+((edtavGrd1nroetiqueta_Enabled!=0&&edtavGrd1nroetiqueta_Visible!=0)?" onblur=\""+""+";gx.evt.onblur(this,66);\"":" ")),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGrd1nroetiqueta_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,edtavGrd1nroetiqueta_Enabled,(short)0,(String)"text",(String)"",(short)3,(String)"chr",(short)1,(String)"row",(short)3,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","middle","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","middle","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)edtavGrd1dsccampo_Internalname,(String)"Grd1 Dsc Campo",(String)"col-sm-3 AttributeLabel",(short)0,(bool)true,(String)""});
         TempTags = " " + ((edtavGrd1dsccampo_Enabled!=0) && (edtavGrd1dsccampo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ") ;
         ROClassString = "Attribute";
         // The description editor sends the right-trimmed value with an empty formatted text and
         // allows up to 70 characters.
         GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavGrd1dsccampo_Internalname,StringUtil.RTrim( AV9Grd1DscCampo),(String)"",(String)(TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\""+" "+((edtavGrd1dsccampo_Enabled!=0&&edtavGrd1dsccampo_Visible!=0)?" onblur=\""+""+";gx.evt.onblur(this,69);\"":" ")),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGrd1dsccampo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,edtavGrd1dsccampo_Enabled,(short)0,(String)"text",(String)"",(short)70,(String)"chr",(short)1,(String)"row",(short)70,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","middle","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-4","left","middle","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         // This label is given an empty control id, unlike the other labels, which name their
         // editor's internal name.
         GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"Grd1 Ind Ativo",(String)"col-sm-3 MultiAcervo_AtributoSemBordaLabel",(short)0,(bool)true,(String)""});
         ClassString = "MultiAcervo_AtributoSemBorda";
         StyleString = "";
         TempTags = " " + ((radavGrd1indativo.Enabled!=0) && (radavGrd1indativo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ") ;
         // Items are added only when the radio group is empty and the request is an Ajax call,
         // which stops rows after the first from adding the same three items again. The control is
         // renamed per row, for example "vGRD1INDATIVO_0003".
         if ( radavGrd1indativo.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRD1INDATIVO_" + sGXsfl_55_idx;
            radavGrd1indativo.Name = GXCCtl;
            radavGrd1indativo.WebTags = "";
            radavGrd1indativo.addItem("S", "Sim", 0);
            radavGrd1indativo.addItem("N", "Não", 0);
            radavGrd1indativo.addItem("O", "Obsoleto", 0);
         }
         // On blur, the client upper-cases the chosen value before the generic blur event fires,
         // so the posted value matches the upper-case item codes "S", "N" and "O".
         GridcamposRow.AddColumnProperties("radio", 2, isAjaxCallMode(), new Object[] {(GXWebControl)(radavGrd1indativo),(String)radavGrd1indativo_Internalname,StringUtil.RTrim( AV12Grd1IndAtivo),(String)"",(short)1,(short)1,(short)0,(short)0,(String)StyleString,(String)ClassString,(String)"",(String)"",(short)0,(String)radavGrd1indativo_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)(TempTags+" onclick=\""+"gx.evt.onchange(this, event);\""+((radavGrd1indativo.Enabled!=0&&radavGrd1indativo.Visible!=0)?" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,72);\"":" "))});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","middle","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","middle","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)cmbavGrd1indativoantigo_Internalname,(String)"Grd1 Ind Ativo Antigo",(String)"col-sm-3 MultiAcervo_AtributoSemBordaLabel",(short)0,(bool)true,(String)""});
         TempTags = " " + ((cmbavGrd1indativoantigo.Enabled!=0) && (cmbavGrd1indativoantigo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ") ;
         // Same fill-once rule as the radio group, again only in Ajax mode and with a per-row
         // control name.
         if ( cmbavGrd1indativoantigo.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRD1INDATIVOANTIGO_" + sGXsfl_55_idx;
            cmbavGrd1indativoantigo.Name = GXCCtl;
            cmbavGrd1indativoantigo.WebTags = "";
            cmbavGrd1indativoantigo.addItem("S", "Sim", 0);
            cmbavGrd1indativoantigo.addItem("N", "Não", 0);
            cmbavGrd1indativoantigo.addItem("O", "Obsoleto", 0);
            // Right after the items are added, AV13Grd1IndAtivoAntigo is passed through
            // getValidValue so that it is checked against the combo's item list before being
            // rendered.
            if ( cmbavGrd1indativoantigo.ItemCount > 0 )
            {
               AV13Grd1IndAtivoAntigo = cmbavGrd1indativoantigo.getValidValue(AV13Grd1IndAtivoAntigo);
            }
         }
         GridcamposRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXWebControl)(cmbavGrd1indativoantigo),(String)cmbavGrd1indativoantigo_Internalname,StringUtil.RTrim( AV13Grd1IndAtivoAntigo),(short)1,(String)cmbavGrd1indativoantigo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'","char","",cmbavGrd1indativoantigo.Visible,cmbavGrd1indativoantigo.Enabled,(short)0,(short)0,(short)0,"em",(short)0,"","","MultiAcervo_AtributoSemBorda","","",(String)(TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\""+" "+((cmbavGrd1indativoantigo.Enabled!=0&&cmbavGrd1indativoantigo.Visible!=0)?" onblur=\""+""+";gx.evt.onblur(this,75);\"":" ")),"",(bool)true});
         // The combo's current value is set after the column is added, and its item list is then
         // pushed to the client as JavaScript. The last argument is the negation of
         // bGXsfl_55_Refreshing, so it depends on whether the grid is refreshing.
         cmbavGrd1indativoantigo.CurrentValue = StringUtil.RTrim( AV13Grd1IndAtivoAntigo);
         AssignProp("", false, cmbavGrd1indativoantigo_Internalname, "Values", (String)(cmbavGrd1indativoantigo.ToJavascriptSource()), !bGXsfl_55_Refreshing);
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","middle","div"});
         // This extra close ends the row div opened for the form container, before a second row
         // div is opened for the nested grid.
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
         // Marks where the nested grid sits inside this row's layout, using the container's name.
         GridcamposRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GridsubcamposContainer"});
         // In Ajax mode each outer row gets a brand new nested container. Otherwise the shared one
         // is cleared, so rows from the previous outer row are not carried into this one.
         if ( isAjaxCallMode( ) )
         {
            GridsubcamposContainer = new GXWebGrid( context);
         }
         else
         {
            GridsubcamposContainer.Clear();
         }
         GridsubcamposContainer.SetIsFreestyle(true);
         GridsubcamposContainer.SetWrapped(nGXWrapped);
         // Wrapped mode writes the grid's div and table start directly, with a fixed grid id. A
         // collapsed grid is rendered with display:none so it starts hidden.
         if ( GridsubcamposContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GridsubcamposContainerDivS\" data-gxgridid=\"78\">") ;
            sStyleString = "";
            if ( subGridsubcampos_Collapsed != 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, subGridsubcampos_Internalname, subGridsubcampos_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            GridsubcamposContainer.AddObjectProperty("GridName", "Gridsubcampos");
         }
         else
         {
            // In unwrapped mode the grid is described as an object for the client instead of
            // markup. Its look, selection, hover and collapse settings are copied from the
            // subGridsubcampos_ fields.
            GridsubcamposContainer.AddObjectProperty("GridName", "Gridsubcampos");
            GridsubcamposContainer.AddObjectProperty("Header", subGridsubcampos_Header);
            GridsubcamposContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
            GridsubcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GridsubcamposContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GridsubcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Backcolorstyle), 1, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Borderwidth), 4, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("CmpContext", "");
            GridsubcamposContainer.AddObjectProperty("InMasterPage", "false");
            // Columns are added in order, so each column's position follows the order of these
            // calls. Twenty columns are added; most carry no properties, and five carry the
            // current values of AV14Grd2NroSubcampo through AV18Grd2IndAtivoAntigo.
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The subfield number is sent as a plain string of up to 3 digits, with its enabled
            // and visible flags formatted as up to 5 digits.
            GridsubcamposColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14Grd2NroSubcampo), 3, 0, ".", "")));
            GridsubcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrd2nrosubcampo_Enabled), 5, 0, ".", "")));
            GridsubcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrd2nrosubcampo_Visible), 5, 0, ".", "")));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV15Grd2CodSubcampo));
            GridsubcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrd2codsubcampo_Enabled), 5, 0, ".", "")));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV16Grd2DscSubcampo));
            GridsubcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrd2dscsubcampo_Enabled), 5, 0, ".", "")));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV17Grd2IndAtivo));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            GridsubcamposColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The last column also carries the combo's visible and enabled flags, read from the
            // control itself rather than from separate fields.
            GridsubcamposColumn.AddObjectProperty("Value", StringUtil.RTrim( AV18Grd2IndAtivoAntigo));
            GridsubcamposColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrd2indativoantigo.Visible), 5, 0, ".", "")));
            GridsubcamposColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrd2indativoantigo.Enabled), 5, 0, ".", "")));
            GridsubcamposContainer.AddColumnProperties(GridsubcamposColumn);
            // The selection index is formatted with up to 4 digits and the two colors with up to
            // 9, so color values fit the width used here.
            GridsubcamposContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Selectedindex), 4, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Allowselection), 1, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Selectioncolor), 9, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Allowhovering), 1, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Hoveringcolor), 9, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Allowcollapsing), 1, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Collapsed), 1, 0, ".", "")));
         }
         // The nested grid's row index is read on the next line, so RFAY3 must run first.
         RFAY3( ) ;
         // The nested row count is taken as one less than the index RFAY3 leaves behind; for
         // example, an index of 4 gives a count of 3.
         nRC_GXsfl_78 = (int)(nGXsfl_78_idx-1);
         send_integrity_footer_hashes( ) ;
         // The count is stored in a hidden field whose name ends in the outer row index, for
         // example "nRC_GXsfl_78_0003", so each outer row reports its own nested count.
         GXCCtl = "nRC_GXsfl_78_" + sGXsfl_55_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_78), 8, 0, ",", "")));
         // Wrapped mode only has to close the table it opened. Unwrapped mode instead emits the
         // grid's data, keyed by the outer row index.
         if ( GridsubcamposContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            /* End of table */
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "GridsubcamposContainerData"+"_"+sGXsfl_55_idx, GridsubcamposContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GridcamposRow.AddGrid("Gridsubcampos", GridsubcamposContainer);
            }
            // Ajax and SPA requests write the grid values through gx_hidden_field; other requests
            // write a raw input tag, with the value placed inside single quotes exactly as
            // GridValuesHidden returns it.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GridsubcamposContainerDataV"+"_"+sGXsfl_55_idx, GridsubcamposContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridsubcamposContainerDataV"+"_"+sGXsfl_55_idx+"\" value='"+GridsubcamposContainer.GridValuesHidden()+"'/>") ;
            }
         }
         // These six closes match the divs still open at this point: the two wrapping the nested
         // grid, then four of the seven opened at the start of the row.
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","middle","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","middle","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
         send_integrity_lvl_hashesAY2( ) ;
         // The nested grid's collapsed state is saved per outer row, for example
         // "GRIDSUBCAMPOS_Collapsed_0003".
         GXCCtl = "GRIDSUBCAMPOS_Collapsed_" + sGXsfl_55_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Collapsed), 1, 0, ".", "")));
         // The row is added only after all of its columns and its nested grid are complete.
         // sendsecurityrow_552 runs next, while the index still names this row.
         GridcamposContainer.AddRow(GridcamposRow);
         sendsecurityrow_552( ) ;
         // The index wraps to 1 only on the last page, when the next value would exceed the
         // records per page. For example, with 10 records per page, index 10 becomes 1 when
         // subGridcampos_Islastpage is 1 and becomes 11 when it is not.
         nGXsfl_55_idx = ((subGridcampos_Islastpage==1)&&(nGXsfl_55_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_idx+1);
         // The string index is left-padded to four characters with zeros, so index 7 becomes
         // "0007"; every per-row control name and hidden field above uses this padded form.
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
         SubsflControlProps_552( ) ;
      }
   }
}
