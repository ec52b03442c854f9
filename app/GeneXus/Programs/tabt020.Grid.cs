/*
 * Builds one row of the Grid1 subfile for the current row index (nGXsfl_49_idx, and its string
 * form sGXsfl_49_idx) and appends it to Grid1Container. It first picks the row's background style
 * and CSS line class from subGrid1_Backcolorstyle. It then adds one column per field to a new
 * GXWebRow as edit, bitmap or combobox properties, and most of these carry client event tags that
 * mark the row as modified. Between ajax_sending_grid_row(Grid1Row) and
 * ajax_sending_grid_row(null) it writes hidden fields for the Z-prefixed values, the row status
 * counters, each control's Enabled flag and the prompt link, each named with the row index as a
 * suffix. All input comes from shared instance fields, so they must hold the current row's values
 * when this runs.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tabt020 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Renders the row whose values are currently loaded in the A, Z and nRcd/nIsMod fields.
      /// ClassString, StyleString, ROClassString, TempTags and GXCCtl are scratch fields that are
      /// reassigned before each column, so their values after the call describe only the last
      /// column written.
      /// </summary>
      protected void SendRow0N16( )
      {
         /* Send recordset as Rows */
         Grid1Row = GXWebRow.GetNew(context);
         // Only styles 0 to 3 are handled. With any other value, Backstyle, Backcolor and
         // Linesclass keep whatever an earlier row or call left in them.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // If subGrid1_Class is empty, Linesclass is not touched here and keeps its previous
            // value. Otherwise a base class such as "Grid" becomes "GridOdd" for every row in this
            // style.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // Uniform style copies the grid-wide colour to the row and sends it to the client
            // container as a property.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            // The colour is formatted with Str at 9 digits and no decimals, then left-trimmed, so
            // a value of 255 is sent as "255" rather than as a padded string.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // Header style forces the row colour to 0 and sends that value to the client. The line
            // class stays "Odd" for every row.
            subGrid1_Backcolor = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Report style alternates by row index parity. For example, index 2 gives the "Even"
            // suffix and index 3 gives "Odd". Both branches set the colour to 0, so only the line
            // class differs between rows.
            if ( ((int)(((nGXsfl_49_idx) % (2))) == 0) )
            {
               subGrid1_Backcolor = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // The prompt link is built only when Gx_mode is not "DSP". It becomes a javascript call
         // that opens gx00d0.aspx, with the USBCOD_<idx> control as its output and this row's
         // nIsMod_16_<idx> form field passed along. In "DSP" mode the link is empty.
         imgprompt_787_Link = (StringUtil.StrCmp(Gx_mode, "DSP")!=0 ? "javascript:gx.popup.openPrompt('"+"gx00d0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"USBCOD_"+sGXsfl_49_idx+"'), id:'"+"USBCOD_"+sGXsfl_49_idx+"'"+",isOut:true"+",isKey:false"+",isLastKey:false}"+"],"+"gx.dom.form()"+".nIsMod_16_"+sGXsfl_49_idx+",'', false,"+"false);" : "");
         // For the first column, the gxoch1 handler sets nIsMod_16_<idx> to 1 and also calls
         // gxRmvGridRow for this row of grid 49. The onfocus number 50 matches the
         // gx.evt.onblur(50) call added with the column below.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);;gxRmvGridRow('" + sGXsfl_49_idx + "',49)\" " + " onfocus=\"gx.evt.onfocus(this, 50,'',false,'" + sGXsfl_49_idx + "',49)\"";
         ClassString = "Attribute";
         StyleString = "";
         // ROClassString is set from ClassString and then set to "Attribute" again. Both give the
         // same result while ClassString is "Attribute".
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // nRcdDeleted_16 is shown as a 4-wide integer. The value is passed as NToC with a ","
         // separator and left-trimmed, and the display uses the "9999" picture. Its onblur checks
         // the input for an integer before firing the blur event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavnRcdDeleted_16_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)-1,(int)edtavnRcdDeleted_16_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(nRcdDeleted_16), "9999"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(50);\"",(short)0,edtavnRcdDeleted_16_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"right"});
         // The remaining columns set only the nIsMod flag on change and leave out gxRmvGridRow.
         // Each column's onfocus number (51 to 60) equals the number in its own onblur call.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 51,'',false,'" + sGXsfl_49_idx + "',49)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // ResNroSeq is a 6-wide integer with the "ZZZZZ9" picture, so 42 shows with leading
         // blanks instead of zeros. This is the only edit column here that passes 1 instead of 0
         // in the eleventh position of its property array.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtResNroSeq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A727ResNroSeq), 6, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)6,(short)-1,(int)edtResNroSeq_Enabled,(short)1,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A727ResNroSeq), "ZZZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(51);\"",(short)0,edtResNroSeq_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 52,'',false,'" + sGXsfl_49_idx + "',49)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // Dates use the "99/99/9999" picture for both the value and the display. The onblur
         // validator is called with a length of 10 and 'DMY' order, so the typed input is checked
         // day first.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtResDatSoli_Internalname,context.localUtil.Format(A723ResDatSoli, "99/99/9999"),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)-1,(int)edtResDatSoli_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A723ResDatSoli, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(52);\"",(short)0,edtResDatSoli_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 53,'',false,'" + sGXsfl_49_idx + "',49)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // Same date layout as the previous column, using the ResDatVali field and focus and blur
         // number 53.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtResDatVali_Internalname,context.localUtil.Format(A724ResDatVali, "99/99/9999"),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)-1,(int)edtResDatVali_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A724ResDatVali, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(53);\"",(short)0,edtResDatVali_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 54,'',false,'" + sGXsfl_49_idx + "',49)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // ResNroVolu uses the same 6-wide integer layout and "ZZZZZ9" picture as ResNroSeq.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtResNroVolu_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A729ResNroVolu), 6, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)6,(short)-1,(int)edtResNroVolu_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A729ResNroVolu), "ZZZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(54);\"",(short)0,edtResNroVolu_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 55,'',false,'" + sGXsfl_49_idx + "',49)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // ResNroTomo is only 2 wide with the "Z9" picture, so values above 99 do not fit the
         // displayed mask.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtResNroTomo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A728ResNroTomo), 2, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)-1,(int)edtResNroTomo_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A728ResNroTomo), "Z9"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(55);\"",(short)0,edtResNroTomo_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 56,'',false,'" + sGXsfl_49_idx + "',49)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // UsbCod is right-trimmed and shown with the "@!" picture. Its onblur uppercases the
         // typed text in the browser before firing the blur event, and the column is left aligned.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUsbCod_Internalname,StringUtil.RTrim( A787UsbCod),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)14,(short)-1,(int)edtUsbCod_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,StringUtil.RTrim( context.localUtil.Format( A787UsbCod, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(56);\"",(short)0,edtUsbCod_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"left"});
         ClassString = "Image";
         StyleString = "";
         // The prompt image uses the link computed at the start of the method, so in "DSP" mode it
         // gets an empty link. Its visibility comes from imgprompt_787_Visible.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(string)imgprompt_787_Internalname,(string)"",(string)"prompt.gif",(string)"GeneXusX",imgprompt_787_Visible,(short)1,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"",(short)0,(string)"",(short)0,(short)0,(string)imgprompt_787_Link,(string)"",(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"''",(string)""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // UsbDatVali and UsbNom pass an empty string instead of TempTags. They therefore get no
         // change, focus or blur handlers, and editing them does not set nIsMod.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUsbDatVali_Internalname,context.localUtil.Format(A934UsbDatVali, "99/99/9999"),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)-1,(int)edtUsbDatVali_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A934UsbDatVali, "99/99/9999"),(string)"",(short)0,edtUsbDatVali_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"right"});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // UsbNom is right-trimmed and shown with a 35-character "X" picture, so longer text is
         // cut in the display.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUsbNom_Internalname,StringUtil.RTrim( A786UsbNom),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)35,(short)-1,(int)edtUsbNom_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,StringUtil.RTrim( context.localUtil.Format( A786UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),(string)"",(short)0,edtUsbNom_Jsonclick,"",(short)49,(short)1,(short)-1,(bool)true,(string)"left"});
         ClassString = "Attribute";
         StyleString = "";
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 59,'',false,'" + sGXsfl_49_idx + "',49)\"";
         // The combo's name and item list are set up only when the row index is 1 and the request
         // is an Ajax call. Every other row reuses whatever items cmbResIndAvis already holds.
         if ( ( nGXsfl_49_idx == 1 ) && ( isAjaxCallMode( ) ) )
         {
            GXCCtl = "RESINDAVIS_" + sGXsfl_49_idx;
            cmbResIndAvis.Name = GXCCtl;
            cmbResIndAvis.WebTags = "";
            cmbResIndAvis.addItem("S", "Sim", 0);
            cmbResIndAvis.addItem("N", "Não", 0);
            // When the field is blank after right-trimming and the combo has items, it is filled
            // with getItemValue(1). The new value is also sent to the client as an attribute, so
            // the client and the server hold the same default.
            if ( ( cmbResIndAvis.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A725ResIndAvis)) )
            {
               A725ResIndAvis = cmbResIndAvis.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbResIndAvis,(string)cmbResIndAvis_Internalname,A725ResIndAvis,(string)"",(string)"char",(short)-1,cmbResIndAvis.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbResIndAvis_Jsonclick,(string)"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(59);\"",(bool)true});
         // CurrentValue is assigned after the row's properties are added. The item list is then
         // sent to the client under the internal name as its "Values" property.
         cmbResIndAvis.CurrentValue = A725ResIndAvis;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndAvis_Internalname, "Values", cmbResIndAvis.ToJavascriptSource());
         ClassString = "Attribute";
         StyleString = "";
         // The second combo follows the same pattern as the first, with focus and blur number 60.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_49_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 60,'',false,'" + sGXsfl_49_idx + "',49)\"";
         if ( ( nGXsfl_49_idx == 1 ) && ( isAjaxCallMode( ) ) )
         {
            // This combo gets four items, added in order. The same index-1 default rule applies
            // when A726ResIndCanc is blank.
            GXCCtl = "RESINDCANC_" + sGXsfl_49_idx;
            cmbResIndCanc.Name = GXCCtl;
            cmbResIndCanc.WebTags = "";
            cmbResIndCanc.addItem("A", "Ativa", 0);
            cmbResIndCanc.addItem("C", "Cancelou", 0);
            cmbResIndCanc.addItem("E", "Expirou", 0);
            cmbResIndCanc.addItem("U", "Usou", 0);
            if ( ( cmbResIndCanc.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A726ResIndCanc)) )
            {
               A726ResIndCanc = cmbResIndCanc.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbResIndCanc,(string)cmbResIndCanc_Internalname,A726ResIndCanc,(string)"",(string)"char",(short)-1,cmbResIndCanc.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbResIndCanc_Jsonclick,(string)"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(60);\"",(bool)true});
         // As with the first combo, the current value and the JavaScript item list are pushed
         // after the column is added.
         cmbResIndCanc.CurrentValue = A726ResIndCanc;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndCanc_Internalname, "Values", cmbResIndCanc.ToJavascriptSource());
         // Opens the row scope for the hidden fields below, which is closed again by the null call
         // before the row is added to the container.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // Each Z field goes into a hidden input named after the field plus the row index, so each
         // row keeps its own copy on the page. Numbers use NToC with a "," separator and are
         // left-trimmed.
         GXCCtl = "Z727ResNroSeq_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z727ResNroSeq), 6, 0, ",", "")));
         GXCCtl = "Z723ResDatSoli_" + sGXsfl_49_idx;
         // Z dates are written with DToC using "/" as the separator, not through the display
         // picture used for the visible columns.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z723ResDatSoli, 0, "/"));
         GXCCtl = "Z724ResDatVali_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z724ResDatVali, 0, "/"));
         GXCCtl = "Z729ResNroVolu_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729ResNroVolu), 6, 0, ",", "")));
         GXCCtl = "Z728ResNroTomo_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z728ResNroTomo), 2, 0, ",", "")));
         GXCCtl = "Z725ResIndAvis_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z725ResIndAvis));
         GXCCtl = "Z726ResIndCanc_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z726ResIndCanc));
         // Z721ResCampo1L and Z722ResCodUnid have no visible column in this row, so they appear
         // only as hidden fields.
         GXCCtl = "Z721ResCampo1L_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z721ResCampo1L));
         GXCCtl = "Z722ResCodUnid_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z722ResCodUnid), 3, 0, ",", "")));
         GXCCtl = "Z787UsbCod_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z787UsbCod));
         // The deleted, exists and modified counters are written per row with a width of 4.
         // nIsMod_16_<idx> is the field that the column change handlers set to 1 on the client.
         GXCCtl = "nRcdDeleted_16_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_16_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_16), 4, 0, ",", "")));
         GXCCtl = "nIsMod_16_" + sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_16), 4, 0, ",", "")));
         // Enabled flags are written with a width of 5 and a "." separator, unlike the "," used
         // for the data values above. The name pattern is CONTROLNAME_<idx>Enabled.
         GxWebStd.gx_hidden_field( context, "vNRCDDELETED_16_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_16_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESNROSEQ_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResNroSeq_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESDATSOLI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDatSoli_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESDATVALI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDatVali_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESNROVOLU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResNroVolu_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESNROTOMO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResNroTomo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "USBCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "USBDATVALI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbDatVali_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "USBNOM_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNom_Enabled), 5, 0, ".", "")));
         // For the two combos the flag comes from the combo objects' own Enabled property, not
         // from a separate edt…_Enabled field.
         GxWebStd.gx_hidden_field( context, "RESINDAVIS_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndAvis.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESINDCANC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndCanc.Enabled), 5, 0, ".", "")));
         // The prompt link is also saved per row, so its empty or filled state in "DSP" mode
         // travels with the row.
         GxWebStd.gx_hidden_field( context, "PROMPT_787_"+sGXsfl_49_idx+"Link", StringUtil.RTrim( imgprompt_787_Link));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is appended only after all columns and hidden fields are written. Each call
         // adds exactly one row to Grid1Container.
         Grid1Container.AddRow(Grid1Row);
      }
   }
}
