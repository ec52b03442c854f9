/*
 * Renders one row of the Grid2 subfile (grid number 172) for a web handler. The method picks the
 * row's background colour and CSS line class, then builds the link on the CaeCod prompt image. It
 * adds one editable or image cell per column to a new GXWebRow, writes per-row hidden fields, and
 * appends the row to Grid2Container. It reads state that the caller must set beforehand: the row
 * suffixes sGXsfl_172_idx and sGXsfl_50_idx, the numeric index nGXsfl_172_idx, the current
 * A-prefixed attribute values, the Z-prefixed values, the record-state counters and each column's
 * _Enabled value. The hidden fields are written between two ajax_sending_grid_row calls, the first
 * taking this row and the second taking null.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlClient;
using GeneXus.WebControls;
using GeneXus.Http.Client;




namespace GeneXus.Programs {
   public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per row to emit. All control names it builds end in sGXsfl_172_idx, so that
      /// suffix must already hold the row being rendered, or the cells will collide with another
      /// row's names.
      /// </summary>
      protected void SendRow1H41( )
      {
         // A new row object is created on each call; every cell below goes into it, and it reaches
         // the grid only at the final AddRow.
         Grid2Row = GXWebRow.GetNew(context);
         // Style 0 sets no background colour and only picks the "Odd" line class. That class is
         // set only when subGrid2_Class is non-empty, so with no base class Linesclass keeps
         // whatever value it already had.
         if ( subGrid2_Backcolorstyle == 0 )
         {
            subGrid2_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
         else if ( subGrid2_Backcolorstyle == 1 )
         {
            // Style 1 uses the single colour in subGrid2_Allbackcolor for every row and sends it
            // to the client as the Backcolor property of Grid2ContainerDiv.
            subGrid2_Backstyle = 0;
            subGrid2_Backcolor = subGrid2_Allbackcolor;
            // The colour goes out as a whole number of up to 9 digits with no decimals,
            // left-trimmed; 0xF0F0F0, for example, is sent as "15790320".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid2ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid2_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Uniform";
            }
         }
         else if ( subGrid2_Backcolorstyle == 2 )
         {
            // Style 2 gives every row the same fixed colour 0xF0F0F0 with the "Odd" class, so rows
            // do not alternate.
            subGrid2_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
            subGrid2_Backcolor = (int)(0xF0F0F0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid2ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid2_Backcolor), 9, 0)));
         }
         else if ( subGrid2_Backcolorstyle == 3 )
         {
            subGrid2_Backstyle = 1;
            // Style 3 alternates by the parity of the numeric row index. Index 4 gets colour 0x0
            // and the "Even" class; index 5 gets 0xF0F0F0 and "Odd". The parity comes from
            // nGXsfl_172_idx, not from the string suffix.
            if ( ( nGXsfl_172_idx % 2 == 0 ) )
            {
               subGrid2_Backcolor = (int)(0x0);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid2ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid2_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Even";
               }
            }
            else
            {
               subGrid2_Backcolor = (int)(0xF0F0F0);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid2ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid2_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Odd";
               }
            }
         }
         // In any mode other than "DSP", the prompt opens gx00h0.aspx and writes its result into
         // this row's CAECOD_ control, passing the row's nIsMod_41 control. In "DSP" mode the link
         // is an empty string, so the image has no action.
         imgprompt_79_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('gx00h0.aspx',[{Ctrl:gx.dom.el('CAECOD_"+sGXsfl_172_idx+"'), id:'CAECOD_"+sGXsfl_172_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_41_"+sGXsfl_172_idx+",'', false,false);" : "");
         // The gxoch1 handler flags this row as modified (nIsMod_41) and also flags the enclosing
         // row of grid 50 (nIsMod_45). Only this first tag set also calls gxRmvGridRow. The
         // onfocus call passes control number 173 together with the row suffix and grid 172.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);;gxRmvGridRow('"+sGXsfl_172_idx+"',172)\"  onfocus=\"gx.evt.onfocus(this, 173,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The nRcdDeleted_41 cell shows the counter as up to 4 digits with picture "9999", is
         // enabled per edtavnRcdDeleted_41_Enabled, and checks for an integer on blur before
         // raising the blur event.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavnRcdDeleted_41_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)-1,(short)edtavnRcdDeleted_41_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(nRcdDeleted_41), "9999"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(173);\""),(short)0,edtavnRcdDeleted_41_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The DvoNroVolu cell gets an empty event string, so unlike most cells it carries no
         // change, focus or blur handlers. Its value is at most 6 digits with picture "ZZZZZ9".
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoNroVolu_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)6,(short)-1,(short)edtDvoNroVolu_Enabled,(short)1,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(A317DvoNroVolu), "ZZZZZ9"),(String)"",(short)0,edtDvoNroVolu_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // DvoNroTomo is handled like DvoNroVolu, with no event handlers, but holds only 2 digits
         // with picture "Z9".
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoNroTomo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)-1,(short)edtDvoNroTomo_Enabled,(short)1,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(A316DvoNroTomo), "Z9"),(String)"",(short)0,edtDvoNroTomo_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         // The tag string is rebuilt before each later cell. It keeps both modified flags, drops
         // gxRmvGridRow and changes only the focus control number, which runs 176 to 182.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 176,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // DvoNroTomb is a 6-digit integer with "ZZZZZ9" and integer validation on blur, paired
         // with focus number 176.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoNroTomb_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 6, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)6,(short)-1,(short)edtDvoNroTomb_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(A315DvoNroTomb), "ZZZZZ9"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(176);\""),(short)0,edtDvoNroTomb_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 177,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The description is passed as the raw string with no trimming. Its length 36864 is cast
         // to int because it exceeds the range of short, which every other length here uses. On
         // blur it fires only the event, with no validation.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoDesVolu_Internalname,(String)A310DvoDesVolu,(String)"",(short)0,(String)"px",(short)17,(String)"px",(int)36864,(short)-1,(short)edtDvoDesVolu_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)A310DvoDesVolu,(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(177);\""),(short)0,edtDvoDesVolu_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 178,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The date is formatted with picture "99/99/9999". On the client it is checked on blur as
         // a 10-character date in day-month-year order.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoDatbaix_Internalname,context.localUtil.Format(A306DvoDatbaix, "99/99/9999"),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)-1,(short)edtDvoDatbaix_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( A306DvoDatbaix, "99/99/9999"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(178);\""),(short)0,edtDvoDatbaix_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 179,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // DvoDesMoti is right-trimmed both as the value and as the formatted text. The
         // 25-character picture matches the length of 25 given to the cell.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoDesMoti_Internalname,StringUtil.RTrim( A309DvoDesMoti),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)-1,(short)edtDvoDesMoti_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( A309DvoDesMoti, "XXXXXXXXXXXXXXXXXXXXXXXXX")),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(179);\""),(short)0,edtDvoDesMoti_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 180,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // DvoQtdReno is a 2-digit integer with "Z9", validated as an integer on blur, with focus
         // number 180.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoQtdReno_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)-1,(short)edtDvoQtdReno_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(A318DvoQtdReno), "Z9"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(180);\""),(short)0,edtDvoQtdReno_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 181,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // DvoDatEfet uses the same date format and client date check as DvoDatbaix, with focus
         // number 181.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDvoDatEfet_Internalname,context.localUtil.Format(A308DvoDatEfet, "99/99/9999"),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)-1,(short)edtDvoDatEfet_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( A308DvoDatEfet, "99/99/9999"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(181);\""),(short)0,edtDvoDatEfet_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_172_idx+"',1);gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 182,'',false,'"+sGXsfl_172_idx+"',172)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // CaeCod is the control that the prompt link targets (CAECOD_ plus the row suffix). It
         // holds up to 3 digits with picture "ZZ9".
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCaeCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)-1,(short)edtCaeCod_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(A79CaeCod), "ZZ9"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(182);\""),(short)0,edtCaeCod_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"right"});
         /* Subfile cell */
         ClassString = "Image";
         StyleString = "";
         // The prompt image uses prompt.gif, takes its visibility from imgprompt_79_Visible and
         // its click action from the link built earlier. In "DSP" mode it shows with no action.
         Grid2Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(String)imgprompt_79_Internalname,(String)"",(String)"prompt.gif",(String)"GeneXusX",(short)imgprompt_79_Visible,(short)1,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"",(short)0,(String)"",(short)0,(short)0,(String)imgprompt_79_Link,(String)"",(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"''",(String)""});
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // CaeNom gets no event string, so it has no client handlers. It is right-trimmed with a
         // 30-character picture.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCaeNom_Internalname,StringUtil.RTrim( A84CaeNom),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)-1,(short)edtCaeNom_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( A84CaeNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),(String)"",(short)0,edtCaeNom_Jsonclick,(String)"",(short)172,(short)1,(short)-1,(bool)(true),(String)"left"});
         // The hidden fields below are written between this call with the row and the later call
         // with null.
         context.httpAjaxContext.ajax_sending_grid_row(Grid2Row);
         // The Z-prefixed values are written as hidden fields, one set per row, named by the value
         // plus the row suffix. Only six columns get one; DvoNroVolu, DvoNroTomo and DvoDesVolu do
         // not.
         GXCCtl = "Z315DvoNroTomb_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 6, 0, ",", "")));
         GXCCtl = "Z306DvoDatbaix_" + sGXsfl_172_idx;
         // Dates are written with DToC using "/" as the separator rather than the display picture
         // used in the visible cells.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z306DvoDatbaix, 0, "/"));
         GXCCtl = "Z309DvoDesMoti_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z309DvoDesMoti));
         GXCCtl = "Z318DvoQtdReno_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", "")));
         GXCCtl = "Z308DvoDatEfet_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z308DvoDatEfet, 0, "/"));
         GXCCtl = "Z79CaeCod_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", "")));
         // The three record-state counters (deleted, exists, modified) are written per row.
         // nIsMod_41 is the same control the cells' gxoch1 handlers set to 1 on the client.
         GXCCtl = "nRcdDeleted_41_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_41_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", "")));
         GXCCtl = "nIsMod_41_" + sGXsfl_172_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", "")));
         // Each column's enabled state is sent as a hidden "<NAME>_<suffix>Enabled" field of up to
         // 5 digits. These use "." as the separator where the value fields above use ",".
         GxWebStd.gx_hidden_field( context, "vNRCDDELETED_41_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVONROVOLU_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVONROTOMO_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVONROTOMB_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVODESVOLU_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVODATBAIX_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVODESMOTI_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVOQTDRENO_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DVODATEFET_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAECOD_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAENOM_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")));
         // The prompt link is also written as a hidden field, so it is sent with the row as well
         // as in the image cell. In "DSP" mode it is empty.
         GxWebStd.gx_hidden_field( context, "PROMPT_79_"+sGXsfl_172_idx+"Link", StringUtil.RTrim( imgprompt_79_Link));
         // Passing null closes the bracket opened with this row, so output that follows is not
         // written while this row is set.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The finished row is appended to Grid2Container, so rows appear in the order the caller
         // invokes this method.
         Grid2Container.AddRow(Grid2Row);
      }
   }
}
