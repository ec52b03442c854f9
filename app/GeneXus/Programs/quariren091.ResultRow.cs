/*
 * Renders the first part of one row of the result grid. It picks the row's background style, color
 * and CSS line class, then adds nested div, table, row and cell column properties to a new row
 * object. These hold a row-number edit field, a links image, two fixed icons and a title/subtitle
 * textarea, and then sendrow_98230 is called. Element ids take the suffix sGXsfl_98_idx so each
 * row's ids differ, and the scratch fields TempTags, ClassString, StyleString and sImgUrl are
 * overwritten for every control. In wrapped mode the opening tr is written directly and cells,
 * rows and tables are closed with CloseTag, so each open must be matched in the same order.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Diagnostics;
using GeneXus.Http;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class quariren091 : GXDataArea, IRequiresSessionState
   {
      protected void sendrow_982( )
      {
         // These two calls run before the row object is created, so any per-row state they set is
         // in place before any column property is added.
         SubsflControlProps_982( ) ;
         WB4T0( ) ;
         // Every AddColumnProperties call below goes to this fresh row object from the grid
         // container, in the order the markup should nest.
         GridresultadoRow = GXWebRow.GetNew(context,GridresultadoContainer);
         // Background style values 0 to 3 each set Backstyle and Linesclass; any other value
         // leaves Backstyle, Backcolor and Linesclass as an earlier row left them.
         if ( subGridresultado_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridresultado_Backstyle = 0;
            // An empty grid class leaves Linesclass unchanged, so the tr written below keeps
            // whatever class it last held.
            if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
            {
               subGridresultado_Linesclass = subGridresultado_Class+"Odd";
            }
         }
         else if ( subGridresultado_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridresultado_Backstyle = 0;
            // Uniform style copies one shared color to every row, unlike the header and report
            // branches, which set white.
            subGridresultado_Backcolor = subGridresultado_Allbackcolor;
            if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
            {
               subGridresultado_Linesclass = subGridresultado_Class+"Uniform";
            }
         }
         else if ( subGridresultado_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridresultado_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
            {
               subGridresultado_Linesclass = subGridresultado_Class+"Odd";
            }
            // Header style always forces white, whatever Allbackcolor holds.
            subGridresultado_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridresultado_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridresultado_Backstyle = 1;
            // Report style alternates by row index parity. Both branches set the same white, so
            // only the class suffix differs: with class "Grid", index 4 gives "GridEven" and index
            // 5 gives "GridOdd".
            if ( ((int)((nGXsfl_98_idx) % (2))) == 0 )
            {
               subGridresultado_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
               {
                  subGridresultado_Linesclass = subGridresultado_Class+"Even";
               }
            }
            else
            {
               subGridresultado_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridresultado_Class, "") != 0 )
               {
                  subGridresultado_Linesclass = subGridresultado_Class+"Odd";
               }
            }
         }
         // Only in wrapped mode is the tr written straight to the output, carrying the chosen line
         // class and the row index as data-gxrow. Non-wrapped rendering skips it.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGridresultado_Linesclass+"\" style=\"\""+" data-gxrow=\""+sGXsfl_98_idx+"\">") ;
         }
         // The suffix "_"+sGXsfl_98_idx keeps ids unique per row: with a row index string such as
         // "0003", the id becomes the table name plus "_0003". Divs without a name get an empty
         // id.
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)divTable13_Internalname+"_"+sGXsfl_98_idx,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)divTable5_Internalname+"_"+sGXsfl_98_idx,(short)1,(short)0,"px",(short)0,"px","MultiAcervo_RegistroContainer","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-2","left","top","","","div"});
         // This outer table stays open through the whole left column. In wrapped mode its cell,
         // row and table are closed by the last three CloseTag blocks before the col-sm-2 div
         // ends.
         GridresultadoRow.AddColumnProperties("table", -1, this.isAjaxCallMode( ), new Object[] {(String)tblTable15_Internalname+"_"+sGXsfl_98_idx,(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridresultadoRow.AddColumnProperties("row", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         GridresultadoRow.AddColumnProperties("cell", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         // The label names the edit control's internal name, so it is tied to the row-number field
         // added next.
         GridresultadoRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(String)edtavNrolinhaexibida_Internalname,"Linha","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
         // The onfocus handler, with this row's index and grid 98, is attached only when the field
         // is both enabled and visible. Otherwise TempTags is two spaces, so the string
         // concatenation below still works.
         if ( ( edtavNrolinhaexibida_Enabled != 0 ) && ( edtavNrolinhaexibida_Visible != 0 ) )
         {
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 109,'',false,'" + sGXsfl_98_idx + "',98)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "Attribute";
         // The number is passed twice: once as raw text from NToC with 4 digits and no decimals,
         // and once formatted with the "ZZZ9" picture for display. The onblur integer validation
         // is appended only when the field is enabled and visible, while onchange validation is
         // always present.
         GridresultadoRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavNrolinhaexibida_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91NroLinhaExibida), 4, 0, ",", "")),((edtavNrolinhaexibida_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV91NroLinhaExibida), "ZZZ9")) : context.localUtil.Format( (decimal)(AV91NroLinhaExibida), "ZZZ9")),(String)(TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((((edtavNrolinhaexibida_Enabled!=0)&&(edtavNrolinhaexibida_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,109);\"" : " "))),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavNrolinhaexibida_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavNrolinhaexibida_Enabled,(short)0,(String)"number",(String)"1",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)0,(short)98,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         GridresultadoRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
         // In wrapped mode the first cell of tblTable15 is closed here before the second cell
         // opens. Non-wrapped rendering relies on the row object's own structure.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         // The second cell gets left alignment through vendor-prefixed text-align values, passed
         // through CSSHelper.Prettify, with vertical middle alignment.
         GridresultadoRow.AddColumnProperties("cell", -1, this.isAjaxCallMode( ), new Object[] {"",(String)" style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:middle")+"\"",""});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {"","Vínculos","gx-form-item ImageLabel",(short)0,true,"width: 25%;"});
         // Unlike the row-number field, this onfocus passes an empty row string, although the grid
         // number 98 is kept.
         if ( ( edtavImagemvinculos_Enabled != 0 ) && ( edtavImagemvinculos_Visible != 0 ) )
         {
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 112,'',false,'',98)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ClassString = "Image";
         StyleString = "";
         // The blob flag is true when both the stored image and its GXI URL are empty, or when the
         // stored image is non-empty. It is false only when the stored image is empty and the GXI
         // URL is not, so a plain URL is then shown.
         AV60ImagemVinculos_IsBlob = (bool.Parse((((String.IsNullOrEmpty(StringUtil.RTrim( AV60ImagemVinculos)) && String.IsNullOrEmpty(StringUtil.RTrim( AV236Imagemvinculos_GXI)) ) ? "true" : "false"))) || (!String.IsNullOrEmpty(StringUtil.RTrim( AV60ImagemVinculos)) ));
         // A non-empty stored image wins and is turned into a relative URL. Otherwise the GXI URL
         // is used as it is, which may be empty.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV60ImagemVinculos)) ? AV236Imagemvinculos_GXI : context.PathToRelativeUrl( AV60ImagemVinculos));
         // The click event string raises 'DETALHARPOPUP' with the row index appended, so the
         // handler can tell which result row was clicked.
         GridresultadoRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavImagemvinculos_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavImagemvinculos_Visible,(short)1,(String)"",(String)edtavImagemvinculos_Tooltiptext,(short)0,(short)-1,(short)0,(String)"",(short)0,(String)"",(short)0,(short)0,(short)5,(String)edtavImagemvinculos_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHARPOPUP\\'."+sGXsfl_98_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV60ImagemVinculos_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         GridresultadoRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         GridresultadoRow.AddColumnProperties("cell", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         // A second table, tblTable16, is nested inside the third cell to stack the two icons in
         // two rows.
         GridresultadoRow.AddColumnProperties("table", -1, this.isAjaxCallMode( ), new Object[] {(String)tblTable16_Internalname+"_"+sGXsfl_98_idx,(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
         GridresultadoRow.AddColumnProperties("row", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         GridresultadoRow.AddColumnProperties("cell", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         // This image has no row-specific binding: its onfocus passes an empty row and grid 0.
         if ( ( imgImagemvinculosclips_Enabled != 0 ) && ( imgImagemvinculosclips_Visible != 0 ) )
         {
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 117,'',false,'',0)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ClassString = "Image";
         StyleString = "";
         // The icon is looked up by its fixed image identifier for the current theme, so it is the
         // same for every row.
         sImgUrl = context.GetImagePath( "40c75332-e945-4631-8516-b82774c1aec6", "", context.GetTheme( ));
         // The 'VINCULOSPOPUP' event string carries no row suffix, unlike the 'DETALHARPOPUP'
         // strings, and the image is fixed at 24 by 24 px.
         GridresultadoRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)imgImagemvinculosclips_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)imgImagemvinculosclips_Visible,(int)imgImagemvinculosclips_Enabled,(String)"",(String)imgImagemvinculosclips_Tooltiptext,(short)0,(short)0,(short)24,(String)"px",(short)24,(String)"px",(short)0,(short)0,(short)5,(String)imgImagemvinculosclips_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'VINCULOSPOPUP\\'."+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)" data-gx-image "+TempTags,(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         // Closes the first cell and row of tblTable16 before its second row is opened below.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("row");
         }
         GridresultadoRow.AddColumnProperties("row", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         GridresultadoRow.AddColumnProperties("cell", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         ClassString = "Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "e7685707-9606-42c9-8d3d-08ea7f03c836", "", context.GetTheme( ));
         // This image navigates through its Link and Linktarget instead of raising an event, so no
         // event string or focus tags are passed.
         GridresultadoRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)imgImagemparalinks_Internalname,(String)sImgUrl,(String)imgImagemparalinks_Link,(String)imgImagemparalinks_Linktarget,(String)"",(String)context.GetTheme( ),(int)imgImagemparalinks_Visible,(short)1,(String)"",(String)imgImagemparalinks_Tooltiptext,(short)0,(short)0,(short)24,(String)"px",(short)24,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)" data-gx-image ",(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("row");
         }
         // Closing order matters: tblTable16's table first, then the cell, row and table of the
         // outer tblTable15, which contained it.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("table");
         }
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("row");
         }
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("table");
         }
         // Ends the col-xs-12 col-sm-2 column div, which holds the row number and icons.
         GridresultadoRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
         // The col-sm-9 column opens beside the col-sm-2 one and holds the result text table.
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-9","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)divTableresultado_Internalname+"_"+sGXsfl_98_idx,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
         // The result table carries tblResultado_Tooltiptext as its tooltip, and its id is
         // suffixed per row like the others.
         GridresultadoRow.AddColumnProperties("table", -1, this.isAjaxCallMode( ), new Object[] {(String)tblResultado_Internalname+"_"+sGXsfl_98_idx,(short)1,"Table","","","","",tblResultado_Tooltiptext,"",(short)1,(short)2,"","","","px","px",""});
         GridresultadoRow.AddColumnProperties("row", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         GridresultadoRow.AddColumnProperties("cell", -1, this.isAjaxCallMode( ), new Object[] {"","",""});
         GridresultadoRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GridresultadoRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(String)edtavTitulosubtitulo_Internalname,"Titulo Subtitulo","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
         if ( ( edtavTitulosubtitulo_Enabled != 0 ) && ( edtavTitulosubtitulo_Visible != 0 ) )
         {
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 129,'',false,'" + sGXsfl_98_idx + "',98)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The textarea shows the right-trimmed title text, and its click raises the same
         // row-suffixed 'DETALHARPOPUP' event as the links image, so both open the same detail.
         GridresultadoRow.AddColumnProperties("html_textarea", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavTitulosubtitulo_Internalname,StringUtil.RTrim( AV152TituloSubtitulo),"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((((edtavTitulosubtitulo_Enabled!=0)&&(edtavTitulosubtitulo_Visible!=0)) ? " onblur=\";gx.evt.onblur(this,129);\"" : " "))),(short)1,(short)1,(int)edtavTitulosubtitulo_Enabled,(short)0,(short)80,(String)"chr",(short)5,(String)"row",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"350",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"","'"+""+"'"+",false,"+"'"+"E\\'DETALHARPOPUP\\'."+sGXsfl_98_idx+"'",(short)5});
         GridresultadoRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
         // In wrapped mode only the first cell of tblResultado is closed. Its row and table, and
         // the divs opened from the col-sm-9 column onward, are still open when the next method is
         // called.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("cell");
         }
         sendrow_98230( ) ;
         /* End function sendrow_982 */
      }
   }
}
