/*
 * Renders one row of the outer grid Grid1 and, inside it, the nested grid Grid2 of child records
 * for that parent row. The method first picks the row's stripe class and back color. It then lays
 * out a label and a value control for each parent field, chosen by nKeyPressed, AnyError and
 * Gx_mode. Child rows either come from a record scan or are rebuilt from the values posted for
 * this row, and blank rows are added in INS mode. Per-row state such as Z-prefixed values, row
 * flags, mode, Enabled flags and prompt links goes into hidden fields whose names end with
 * sGXsfl_50_idx, so many parent rows can share one page. Fields such as Gx_mode, Grid2Container,
 * the Grid2 counters and the class strings are shared across calls, so the method saves, resets or
 * restores them around each use.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per parent row. Before the call, sGXsfl_50_idx and nGXsfl_50_idx must already
      /// hold that row's index, and the A-prefixed attributes must hold the parent record's values.
      /// Every control id, hidden field name and the stripe choice below are built from those
      /// indexes, and the attributes are rendered exactly as they stand.
      /// </summary>
      protected void SendRow1H45( )
      {
         // A new row object is taken on every call, so no properties carry over from the previous
         // parent row. Everything below is added to it, and it joins Grid1Container only in the
         // very last step.
         Grid1Row = GXWebRow.GetNew(context);
         // Backcolorstyle decides how the row is striped. Styles 0 and 1 keep backstyle 0, while
         // styles 2 and 3 set backstyle 1. A value outside 0 to 3 matches no branch, so backstyle,
         // back color and line class stay as the previous row left them. In every branch the line
         // class is rebuilt only when subGrid1_Class is non-empty; otherwise subGrid1_Linesclass
         // keeps its previous value.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               // Style 0 changes no color. It only gives the row the Odd variant of the base
               // class, for example GridOdd when subGrid1_Class is Grid.
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            subGrid1_Backstyle = 0;
            // Style 1 uses the single configured color subGrid1_Allbackcolor for every row. It
            // pushes that color to the client as the Backcolor property of Grid1ContainerDiv. The
            // number is formatted by Str at width 9 with no decimals and then left-trimmed, so no
            // padding spaces are sent.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               // With subGrid1_Class set to Grid, the row class becomes GridUniform, and it is the
               // same for every row under this style.
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // Style 2 sets the fixed value 16777215 and the Odd class on every row, whatever the
            // row's position. It pushes the color to the client in the same format as style 1.
            subGrid1_Backcolor = 16777215;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            subGrid1_Backstyle = 1;
            // Style 3 alternates on the numeric row index, converted to decimal for the remainder.
            // Index 4 leaves remainder 0, so it gets color 0 and the Even class. Index 5 leaves
            // remainder 1, so it gets 16777215 and the Odd class. Each row sends its own Backcolor
            // property to the client.
            if ( (( nGXsfl_50_idx % new decimal(2)) == 0) )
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
               subGrid1_Backcolor = 16777215;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // In wrapped mode 1, the opening tr tag is written straight to the response with the line
         // class computed above and an empty style attribute. The matching closing tag is written
         // near the end of this method under the same check, so the two checks must stay in step.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\""+""+"\">") ;
         }
         // When Grid1 is not paging, the nested grid's first-record counter is restored from the
         // posted field GRID2_nFirstRecordOnPage_ followed by the row index. It is parsed by CToN
         // and cast to int. While Grid1 is paging the counter starts at 0 instead. It is set to 0
         // again after the row is sent, so the value only lives for this one row.
         if ( GRID1_IsPaging == 0 )
         {
            GXCCtl = "GRID2_nFirstRecordOnPage_" + sGXsfl_50_idx;
            GRID2_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         }
         else
         {
            GRID2_nFirstRecordOnPage = 0;
         }
         // Prompt links are built only when Gx_mode is not DSP. In display mode they are empty
         // strings, so the prompt images added further down carry no link. Each link names a
         // selection page and a target control whose id ends with this row's index, and passes the
         // row's nIsMod_45 form field by the same suffix.
         imgprompt_433_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('gx00i0.aspx',[{Ctrl:gx.dom.el('FORCOD_"+sGXsfl_50_idx+"'), id:'FORCOD_"+sGXsfl_50_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_45_"+sGXsfl_50_idx+",'', false,false);" : "");
         imgprompt_899_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('gx0040.aspx',[{Ctrl:gx.dom.el('TPACOD_"+sGXsfl_50_idx+"'), id:'TPACOD_"+sGXsfl_50_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_45_"+sGXsfl_50_idx+",'', false,false);" : "");
         // Unlike the other two links, this one passes A922UndCod ahead of the target control. The
         // value is formatted by NToC to three integer digits with a dot separator and then
         // left-trimmed. A922UndCod = 12 thus gives the argument '12', so the prompt gets the
         // row's current unit code along with the LOCCOD target.
         imgprompt_509_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('gx0141.aspx',['" + StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ".", "")) + "',{Ctrl:gx.dom.el('LOCCOD_"+sGXsfl_50_idx+"'), id:'LOCCOD_"+sGXsfl_50_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_45_"+sGXsfl_50_idx+",'', false,false);" : "");
         // Row layout: an outer row and cell, then a table named tblTable3_Internalname plus an
         // underscore and the row index, then one row per field with a label cell and a value
         // cell. The calls append elements in sequence, so reordering them reorders the rendered
         // controls.
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrid1_Linesclass,""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable3_Internalname+"_"+sGXsfl_50_idx),(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         // ClassString, StyleString and ROClassString are shared fields, and each control call
         // takes their current values. That is why they are reassigned before every control.
         // Labels use TextBlock, edits use Attribute with the read-only class equal to the normal
         // one, and prompt images use Image.
         ClassString = "TextBlock";
         StyleString = "";
         // Labels are passed with type code 4 and a fixed caption string. Their Jsonclick field is
         // passed through as it stands, and no event tags are attached.
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock7_Internalname,(short)1,(short)1,(short)0,"Unidade depositária","","","",(short)0,(String)lblTextblock7_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The value string comes from A922UndCod through NToC with three digits, no decimals and
         // a comma as decimal separator, then left-trimmed. The display form uses picture ZZ9.
         // This edit gets no TempTags and an empty event string, so whether it can be edited
         // depends only on edtUndCod_Enabled.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtUndCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", "")),"",(short)3,"chr",(short)1,"row",(short)3,(short)1,(int)edtUndCod_Enabled,(short)1,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"),"",(short)0,(String)edtUndCod_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock8_Internalname,(short)1,(short)1,(short)0,"Nro seqüência exemplar","","","",(short)0,(String)lblTextblock8_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Built the same way as the unit code edit, but with four digits and picture ZZZ9. These
         // two edits are the only ones in the row that pass 1 in the position right after the
         // Enabled value; every other edit passes 0 there.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeNroSequ_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", "")),"",(short)4,"chr",(short)1,"row",(short)4,(short)1,(int)edtDoeNroSequ_Enabled,(short)1,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A281DoeNroSequ), "ZZZ9"),"",(short)0,(String)edtDoeNroSequ_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock9_Internalname,(short)1,(short)1,(short)0,"Nome completo","","","",(short)0,(String)lblTextblock9_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Text attributes are right-trimmed before they are sent and displayed with a picture of
         // forty X positions. Like the other read-only descriptive fields (UndNomSigl, TpaDes,
         // LocNom, ForNomComp), it has no onfocus, onchange or onblur code.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtUndNomComp_Internalname,StringUtil.RTrim( A925UndNomComp),"",(short)40,"chr",(short)1,"row",(short)40,(short)1,(int)edtUndNomComp_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A925UndNomComp, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)0,(String)edtUndNomComp_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock10_Internalname,(short)1,(short)1,(short)0,"Sigla","","","",(short)0,(String)lblTextblock10_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtUndNomSigl_Internalname,StringUtil.RTrim( A926UndNomSigl),"",(short)3,"chr",(short)1,"row",(short)3,(short)1,(int)edtUndNomSigl_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A926UndNomSigl, "XXX")),"",(short)0,(String)edtUndNomSigl_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock11_Internalname,(short)1,(short)1,(short)0,"Data início assinatura","","","",(short)0,(String)lblTextblock11_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         // Each editable field gets TempTags. Its gxoch1 handler sets this row's nIsMod_45 form
         // value to 1 when the field changes. Its onfocus call passes a field number (78 here),
         // the grid number 50 and the row index. The same field number is repeated in that field's
         // gx.evt.onblur call.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Date fields use picture 99/99/9999 for both the value and the display form. On blur
         // they run gx.date.valid_date with day-month-year order before the shared blur event
         // fires.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeDatAqui_Internalname,context.localUtil.Format(A271DoeDatAqui, "99/99/9999"),"",(short)10,"chr",(short)1,"row",(short)10,(short)1,(int)edtDoeDatAqui_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( A271DoeDatAqui, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(78);\"","",(short)0,(String)edtDoeDatAqui_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock12_Internalname,(short)1,(short)1,(short)0,"Tipo de aquisição","","","",(short)0,(String)lblTextblock12_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         // TempTags is rebuilt before every editable field because it embeds that field's own
         // event number. If it were reused without rebuilding, the next field would carry the
         // previous field's number (78 instead of 83 here).
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The @! picture is used for both formatting and display. On blur the client upper-cases
         // the typed text before the blur event, so for example ab1 becomes AB1.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtTpaCod_Internalname,StringUtil.RTrim( A899TpaCod),"",(short)3,"chr",(short)1,"row",(short)3,(short)1,(int)edtTpaCod_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A899TpaCod, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(83);\"","",(short)0,(String)edtTpaCod_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         ClassString = "Image";
         StyleString = "";
         // This prompt image sits right after the TpaCod edit. It uses prompt.gif, takes its
         // visibility from imgprompt_899_Visible and uses the link built near the top. In DSP mode
         // that link is empty.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode(), new Object[] {(String)imgprompt_899_Internalname,"","prompt.gif","GeneXusX",imgprompt_899_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,imgprompt_899_Link,"",(short)0,"","",StyleString,ClassString,"","","''",""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock13_Internalname,(short)1,(short)1,(short)0,"Descrição","","","",(short)0,(String)lblTextblock13_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This is a read-only description next to TpaCod, with a ten-position picture and no
         // event code, unlike the TpaCod edit before it.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtTpaDes_Internalname,StringUtil.RTrim( A900TpaDes),"",(short)10,"chr",(short)1,"row",(short)10,(short)1,(int)edtTpaDes_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A900TpaDes, "XXXXXXXXXX")),"",(short)0,(String)edtTpaDes_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock14_Internalname,(short)1,(short)1,(short)0,"Localização","","","",(short)0,(String)lblTextblock14_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Integer fields run gx.num.valid_integer with a dot before the blur event. A509LocCod is
         // sent as up to three digits and displayed with picture ZZ9.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtLocCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", "")),"",(short)3,"chr",(short)1,"row",(short)3,(short)1,(int)edtLocCod_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A509LocCod), "ZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(93);\"","",(short)0,(String)edtLocCod_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         ClassString = "Image";
         StyleString = "";
         // The prompt image for LocCod uses the link that also carries A922UndCod. Its visibility
         // comes from imgprompt_509_Visible.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode(), new Object[] {(String)imgprompt_509_Internalname,"","prompt.gif","GeneXusX",imgprompt_509_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,imgprompt_509_Link,"",(short)0,"","",StyleString,ClassString,"","","''",""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock15_Internalname,(short)1,(short)1,(short)0,"Nome da localização","","","",(short)0,(String)lblTextblock15_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // LocNom is displayed with the @! picture but, being read-only, gets no upper-casing
         // handler.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtLocNom_Internalname,StringUtil.RTrim( A512LocNom),"",(short)45,"chr",(short)1,"row",(short)45,(short)1,(int)edtLocNom_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A512LocNom, "@!")),"",(short)0,(String)edtLocNom_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock16_Internalname,(short)1,(short)1,(short)0,"Data baixa / Fim assinatura","","","",(short)0,(String)lblTextblock16_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This second date field follows the same picture and day-month-year check as the first.
         // Only its event number, 103, differs.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeDatBaix_Internalname,context.localUtil.Format(A272DoeDatBaix, "99/99/9999"),"",(short)10,"chr",(short)1,"row",(short)10,(short)1,(int)edtDoeDatBaix_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( A272DoeDatBaix, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(103);\"","",(short)0,(String)edtDoeDatBaix_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock17_Internalname,(short)1,(short)1,(short)0,"Motivo","","","",(short)0,(String)lblTextblock17_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 108,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Free-text fields have an onblur that only fires the blur event, with no client-side
         // check. The value is right-trimmed and displayed with a picture of 25 X positions.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeDesMoti_Internalname,StringUtil.RTrim( A277DoeDesMoti),"",(short)25,"chr",(short)1,"row",(short)25,(short)1,(int)edtDoeDesMoti_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A277DoeDesMoti, "XXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(108);\"","",(short)0,(String)edtDoeDesMoti_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock18_Internalname,(short)1,(short)1,(short)0,"Valor do exemplar","","","",(short)0,(String)lblTextblock18_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 113,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The amount is converted by NToC to 14 positions with 2 decimals and a comma as decimal
         // separator. It is displayed with picture ZZZ,ZZZ,ZZ9.99. On blur, gx.num.valid_decimal
         // checks it with a dot, a comma and two decimals before the blur event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeValor_Internalname,StringUtil.LTrim( StringUtil.NToC( A96DoeValor, 14, 2, ",", "")),"",(short)14,"chr",(short)1,"row",(short)14,(short)1,(int)edtDoeValor_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( A96DoeValor, "ZZZ,ZZZ,ZZ9.99"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(113);\"","",(short)0,(String)edtDoeValor_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock19_Internalname,(short)1,(short)1,(short)0,"Moeda","","","",(short)0,(String)lblTextblock19_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 118,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This is a five-position free-text field with the same blur-only handler as the other
         // free-text fields.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeDesMoed_Internalname,StringUtil.RTrim( A276DoeDesMoed),"",(short)5,"chr",(short)1,"row",(short)5,(short)1,(int)edtDoeDesMoed_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A276DoeDesMoed, "XXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(118);\"","",(short)0,(String)edtDoeDesMoed_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock20_Internalname,(short)1,(short)1,(short)0,"Observações","","","",(short)0,(String)lblTextblock20_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 123,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeDesObse_Internalname,StringUtil.RTrim( A278DoeDesObse),"",(short)30,"chr",(short)1,"row",(short)30,(short)1,(int)edtDoeDesObse_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A278DoeDesObse, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(123);\"","",(short)0,(String)edtDoeDesObse_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock21_Internalname,(short)1,(short)1,(short)0,"Código","","","",(short)0,(String)lblTextblock21_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 128,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // A433ForCod is sent as up to six digits with picture ZZZZZ9 and checked by valid_integer
         // on blur. It is followed by its prompt image.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtForCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", "")),"",(short)6,"chr",(short)1,"row",(short)6,(short)1,(int)edtForCod_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A433ForCod), "ZZZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(128);\"","",(short)0,(String)edtForCod_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         ClassString = "Image";
         StyleString = "";
         // The prompt image after ForCod takes its visibility from imgprompt_433_Visible, and its
         // link is empty in DSP mode.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode(), new Object[] {(String)imgprompt_433_Internalname,"","prompt.gif","GeneXusX",imgprompt_433_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,imgprompt_433_Link,"",(short)0,"","",StyleString,ClassString,"","","''",""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock22_Internalname,(short)1,(short)1,(short)0,"Nome","","","",(short)0,(String)lblTextblock22_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // ForNomComp is read-only: sixty X positions, right-trimmed, with no event code.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtForNomComp_Internalname,StringUtil.RTrim( A444ForNomComp),"",(short)60,"chr",(short)1,"row",(short)60,(short)1,(int)edtForNomComp_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A444ForNomComp, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)0,(String)edtForNomComp_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock23_Internalname,(short)1,(short)1,(short)0,"Limite para pesquisa","","","",(short)0,(String)lblTextblock23_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 138,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The two date fields that follow both reuse the date picture and the day-month-year blur
         // check, with event numbers 138 and 143.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeDatLimi_Internalname,context.localUtil.Format(A273DoeDatLimi, "99/99/9999"),"",(short)10,"chr",(short)1,"row",(short)10,(short)1,(int)edtDoeDatLimi_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( A273DoeDatLimi, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(138);\"","",(short)0,(String)edtDoeDatLimi_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock24_Internalname,(short)1,(short)1,(short)0,"Data validade","","","",(short)0,(String)lblTextblock24_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 143,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeDatVali_Internalname,context.localUtil.Format(A275DoeDatVali, "99/99/9999"),"",(short)10,"chr",(short)1,"row",(short)10,(short)1,(int)edtDoeDatVali_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( A275DoeDatVali, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(143);\"","",(short)0,(String)edtDoeDatVali_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock25_Internalname,(short)1,(short)1,(short)0,"Código proprietário","","","",(short)0,(String)lblTextblock25_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 148,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This three-position @! field, like the cost-centre code after it, is upper-cased on
         // blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeCodProp_Internalname,StringUtil.RTrim( A270DoeCodProp),"",(short)3,"chr",(short)1,"row",(short)3,(short)1,(int)edtDoeCodProp_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A270DoeCodProp, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(148);\"","",(short)0,(String)edtDoeCodProp_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock26_Internalname,(short)1,(short)1,(short)0,"Código centro de custo","","","",(short)0,(String)lblTextblock26_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 153,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeCodCent_Internalname,StringUtil.RTrim( A269DoeCodCent),"",(short)6,"chr",(short)1,"row",(short)6,(short)1,(int)edtDoeCodCent_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A269DoeCodCent, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(153);\"","",(short)0,(String)edtDoeCodCent_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock27_Internalname,(short)1,(short)1,(short)0,"Quantidade de renovações","","","",(short)0,(String)lblTextblock27_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 158,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // A283DoeQtdReno is sent as up to two digits with picture Z9 and checked by valid_integer
         // on blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeQtdReno_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", "")),"",(short)2,"chr",(short)1,"row",(short)2,(short)1,(int)edtDoeQtdReno_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A283DoeQtdReno), "Z9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(158);\"","",(short)0,(String)edtDoeQtdReno_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock28_Internalname,(short)1,(short)1,(short)0,"Novo registro (S/N)","","","",(short)0,(String)lblTextblock28_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 163,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This one-position @! field passes 1 as its length but 2 in the later size position. It
         // is upper-cased on blur like the other @! fields.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeIndNovo_Internalname,StringUtil.RTrim( A279DoeIndNovo),"",(short)1,"chr",(short)1,"row",(short)2,(short)1,(int)edtDoeIndNovo_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A279DoeIndNovo, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(163);\"","",(short)0,(String)edtDoeIndNovo_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode(), new Object[] {(String)lblTextblock29_Internalname,(short)1,(short)1,(short)0,"Campo livre 1","","","",(short)0,(String)lblTextblock29_Jsonclick,"",StyleString,ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_"+sGXsfl_50_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 168,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // This is the last parent field, a ten-position free-text edit with a blur-only handler.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtDoeCampo1L_Internalname,StringUtil.RTrim( A267DoeCampo1L),"",(short)10,"chr",(short)1,"row",(short)10,(short)1,(int)edtDoeCampo1L_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( A267DoeCampo1L, "XXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(168);\"","",(short)0,(String)edtDoeCampo1L_Jsonclick,"",(short)50,(short)1,(short)-1,(bool)true,"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         // After the last field, one more cell holds a subfile element naming Grid2Container, so
         // the nested grid is rendered inside this parent row.
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"Grid2Container"});
         // The same Grid2Container object is reused for every parent row. It is cleared first so
         // that child columns and rows from the previous parent row are not carried into this one.
         Grid2Container.Clear();
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("Class", "Grid");
         // Cellpadding 1 and cellspacing 2 are sent as left-trimmed text. The backcolor style
         // comes from subGrid2_Backcolorstyle, formatted to one digit.
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         // Grid2 columns are defined in display order: the nRcdDeleted_41 flag, the Dvo fields,
         // CaeCod, one column with no properties, and CaeNom. Each column takes its Value and
         // Enabled text from the fields as they stand before this call adds any child row.
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 6, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", A310DvoDesVolu);
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         // Dates use the 99/99/9999 picture here as well, and text values are right-trimmed.
         Grid2Column.AddObjectProperty("Value", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.RTrim( A309DvoDesMoti));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         // This column is added without a Value or Enabled property, yet it still takes a position
         // between CaeCod and CaeNom.
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
         Grid2Column.AddObjectProperty("Value", StringUtil.RTrim( A84CaeNom));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         // Selection and collapsing are turned off. The Collapsed value is still passed on from
         // subGrid2_Collapsed, formatted to up to nine digits.
         Grid2Container.AddObjectProperty("Allowselection", "false");
         Grid2Container.AddObjectProperty("Allowcollapsing", "false");
         Grid2Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 9, 0, ".", "")));
         // The child row counter starts at 0 for each parent row. Its final value is written to
         // the hidden field nRC_Grid2 with the row suffix once all child rows, blank ones
         // included, have been added.
         nGXsfl_172_idx = 0;
         // On key 1 with no errors, the child rows are read fresh. The blank row count is set to 5
         // both before and after the scan. In INS mode no existing records are scanned and only
         // the blank rows are added.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount41 = 5;
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Every child record found is initialised, fetched and added as a row. The loop
               // ends only when RcdFound41 becomes 0, so it relies on ScanNext1H41 changing that
               // value. ScanEnd1H41 is called once afterwards, pairing with ScanStart1H41.
               nRcdExists_41 = 1;
               ScanStart1H41( ) ;
               while ( RcdFound41 != 0 )
               {
                  init_level_properties41( ) ;
                  getByPrimaryKey1H41( ) ;
                  AddRow1H41( ) ;
                  ScanNext1H41( ) ;
               }
               ScanEnd1H41( ) ;
               nBlankRcdCount41 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            // Keys 3 and 4, and key 1 when AnyError is set, rebuild the child rows from the posted
            // form instead of scanning. The standalone steps run once before the loop, not once
            // per row as in the final branch.
            standaloneNotModal1H41( ) ;
            standaloneModal1H41( ) ;
            // The mode is saved here because a row below may switch Gx_mode to INS, and the saved
            // value is restored after the loop.
            sMode41 = Gx_mode;
            // The loop runs until the child counter reaches nRC_Grid2, the posted row count. It
            // ends only if a call in its body advances nGXsfl_172_idx.
            while ( nGXsfl_172_idx < nRC_Grid2 )
            {
               ReadRow1H41( ) ;
               // Each child control's Enabled flag is read from the posted field named with the
               // control, the child suffix sGXsfl_172_idx and Enabled. It is parsed by CToN and
               // sent back to the client through ajax_rsp_assign_prop. The same pattern repeats
               // for every Grid2 column below.
               edtavnRcdDeleted_41_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_41_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_41_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0)));
               edtDvoNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROVOLU_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
               edtDvoNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMO_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
               edtDvoNroTomb_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMB_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomb_Enabled), 5, 0)));
               edtDvoDesVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESVOLU_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesVolu_Enabled), 5, 0)));
               edtDvoDatbaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATBAIX_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatbaix_Enabled), 5, 0)));
               edtDvoDesMoti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESMOTI_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesMoti_Enabled), 5, 0)));
               edtDvoQtdReno_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOQTDRENO_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoQtdReno_Enabled), 5, 0)));
               edtDvoDatEfet_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATEFET_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatEfet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatEfet_Enabled), 5, 0)));
               edtCaeCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
               edtCaeNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAENOM_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeNom_Enabled), 5, 0)));
               // The prompt link of the CaeCod column is taken back as posted for this child row,
               // not rebuilt.
               imgprompt_79_Link = cgiGet( "PROMPT_79_"+sGXsfl_172_idx+"Link");
               // A child row with nRcdExists_41 equal to 0 is handled in INS mode, and
               // standaloneModal1H41 runs again under that mode. Once switched, Gx_mode stays INS
               // for the later rows of this pass until the saved mode is restored after the loop.
               if ( ( nRcdExists_41 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1H41( ) ;
               }
               // SendRow1H41 emits the child row once its flags and mode are set.
               SendRow1H41( ) ;
            }
            Gx_mode = sMode41;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Any other key value loads every child record whatever the mode. For each record it
            // runs the standalone steps before adding it. The key-1 branch differs: it skips the
            // scan in INS mode and runs no standalone steps per record.
            nBlankRcdCount41 = 5;
            nRcdExists_41 = 1;
            ScanStart1H41( ) ;
            while ( RcdFound41 != 0 )
            {
               init_level_properties41( ) ;
               getByPrimaryKey1H41( ) ;
               standaloneNotModal1H41( ) ;
               standaloneModal1H41( ) ;
               AddRow1H41( ) ;
               ScanNext1H41( ) ;
            }
            ScanEnd1H41( ) ;
         }
         // Blank rows are prepared in INS mode. The current mode is saved, the child level is
         // initialised and run through the standalone steps, and the existence and modified flags
         // are cleared, so the blank rows count as new and unchanged.
         sMode41 = Gx_mode;
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         InitAll1H41( ) ;
         init_level_properties41( ) ;
         standaloneNotModal1H41( ) ;
         standaloneModal1H41( ) ;
         nRcdExists_41 = 0;
         nIsMod_41 = 0;
         // Extra blank rows requested by the user are added only when the parsed event grid and
         // row ids sum to zero, or when the event targets grid 50 at this exact row. With
         // nBlankRcdCount41 = 5 and nBlankRcdUsr41 = 3, the targeted row gets 8 blank rows and
         // every other row gets 5. In the posted-form branch the count is not set in this method,
         // so it keeps its prior value.
         if ( (0==GeneXus.Utils.NumberUtil.Val( EvtGridId, ".")+GeneXus.Utils.NumberUtil.Val( EvtRowId, ".")) || ( ( new decimal(50) == GeneXus.Utils.NumberUtil.Val( EvtGridId, ".") ) && ( GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == GeneXus.Utils.NumberUtil.Val( sGXsfl_50_idx, ".") ) ) )
         {
            nBlankRcdCount41 = (short)(nBlankRcdUsr41+nBlankRcdCount41);
         }
         // fRowAdded makes sure focus is set only once, on the first blank row added during key 4.
         fRowAdded = 0;
         // One blank row is added per pass until the count reaches 0. A count of zero or less adds
         // no blank rows.
         while ( nBlankRcdCount41 > 0 )
         {
            AddRow1H41( ) ;
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               // On key 4 the focus control becomes the DvoNroTomb control, and the client is told
               // through GX_FocusControl.
               GX_FocusControl = edtDvoNroTomb_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nBlankRcdCount41 = (short)(nBlankRcdCount41-1);
         }
         // The mode saved before the blank rows is restored, so Gx_mode and the vMODE hidden field
         // below show the mode the parent row was in.
         Gx_mode = sMode41;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Grid2Container is serialised only after every child row, blank ones included, has been
         // added. Moving this earlier would leave rows out of the hidden field named
         // Grid2ContainerData with the row suffix.
         GxWebStd.gx_hidden_field( context, "Grid2ContainerData_"+sGXsfl_50_idx, Grid2Container.ToJavascriptSource());
         // In an Ajax call the nested grid is also attached to the parent row object under the
         // name Grid2.
         if ( isAjaxCallMode( ) )
         {
            Grid1Row.AddGrid("Grid2", Grid2Container);
         }
         // The grid values go either through gx_hidden_field in an Ajax request, or into a hidden
         // input tag written directly to the response, with the value in single quotes.
         if ( context.isAjaxRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Grid2ContainerDataV_"+sGXsfl_50_idx, Grid2Container.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" name=\"Grid2ContainerDataV_"+sGXsfl_50_idx+"\" value='"+Grid2Container.GridValuesHidden()+"'>") ;
         }
         // The hidden fields written between this call and the matching call with null belong to
         // this parent row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // The Z-prefixed values are written one hidden field each, named like the field plus the
         // row index, so every parent row keeps its own copy. Dates go through DToC with a slash
         // separator, and numbers through NToC with a comma as decimal separator.
         GXCCtl = "Z271DoeDatAqui_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z271DoeDatAqui, 0, "/"));
         GXCCtl = "Z272DoeDatBaix_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z272DoeDatBaix, 0, "/"));
         GXCCtl = "Z277DoeDesMoti_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z277DoeDesMoti));
         GXCCtl = "Z96DoeValor_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ",", "")));
         GXCCtl = "Z276DoeDesMoed_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z276DoeDesMoed));
         GXCCtl = "Z278DoeDesObse_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z278DoeDesObse));
         GXCCtl = "Z273DoeDatLimi_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z273DoeDatLimi, 0, "/"));
         GXCCtl = "Z275DoeDatVali_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z275DoeDatVali, 0, "/"));
         GXCCtl = "Z270DoeCodProp_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z270DoeCodProp));
         GXCCtl = "Z269DoeCodCent_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z269DoeCodCent));
         GXCCtl = "Z283DoeQtdReno_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z283DoeQtdReno), 2, 0, ",", "")));
         GXCCtl = "Z279DoeIndNovo_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z279DoeIndNovo));
         GXCCtl = "Z267DoeCampo1L_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z267DoeCampo1L));
         GXCCtl = "Z509LocCod_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", "")));
         GXCCtl = "Z899TpaCod_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z899TpaCod));
         GXCCtl = "Z433ForCod_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
         // nRC_Grid2 with the row suffix records how many child rows this parent row emitted,
         // taken from the counter that started at 0 above. The posted-form branch compares its
         // loop against a posted nRC_Grid2.
         GXCCtl = "nRC_Grid2_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_172_idx), 4, 0, ",", "")));
         // The row state flags nRcdDeleted_45, nRcdExists_45 and nIsMod_45 are written per parent
         // row. In the browser, nIsMod_45 is also set to 1 by the gxoch1 handler of any editable
         // field.
         GXCCtl = "nRcdDeleted_45_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_45_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", "")));
         GXCCtl = "nIsMod_45_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", "")));
         // vMODE records the parent row's mode as restored after the blank child rows were added.
         GXCCtl = "vMODE_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The parent controls' Enabled flags are written as hidden fields named with the control,
         // the row suffix and Enabled, using a dot separator and up to five digits. Child controls
         // are read back with that same naming.
         GxWebStd.gx_hidden_field( context, "UNDCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOENROSEQU_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "UNDNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomComp_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "UNDNOMSIGL_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomSigl_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEDATAQUI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatAqui_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TPACOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TPADES_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaDes_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "LOCCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "LOCNOM_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEDATBAIX_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatBaix_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEDESMOTI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoti_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEVALOR_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeValor_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEDESMOED_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoed_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEDESOBSE_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesObse_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FORCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FORNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomComp_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEDATLIMI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEDATVALI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatVali_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOECODPROP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodProp_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOECODCENT_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEQTDRENO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOEINDNOVO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeIndNovo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DOECAMPO1L_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCampo1L_Enabled), 5, 0, ".", "")));
         // The three parent prompt links are also posted with the row, under names PROMPT_ plus
         // the number, the row suffix and Link. In DSP mode the posted links are empty.
         GxWebStd.gx_hidden_field( context, "PROMPT_899_"+sGXsfl_50_idx+"Link", StringUtil.RTrim( imgprompt_899_Link));
         GxWebStd.gx_hidden_field( context, "PROMPT_509_"+sGXsfl_50_idx+"Link", StringUtil.RTrim( imgprompt_509_Link));
         GxWebStd.gx_hidden_field( context, "PROMPT_433_"+sGXsfl_50_idx+"Link", StringUtil.RTrim( imgprompt_433_Link));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The Grid2 page counters are shared fields, so they are reset once the row is sent and
         // the next parent row does not inherit them.
         GRID2_nFirstRecordOnPage = 0;
         GRID2_nCurrentRecord = 0;
         // With a divisor of 1, every row index leaves remainder 0, so every wrapped row gets its
         // closing tr tag.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            if ( ( 1 > 0 ) && ( ((int)((nGXsfl_50_idx) % (1))) == 0 ) )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The finished row joins Grid1Container last, after its nested grid and hidden fields
         // have been produced.
         Grid1Container.AddRow(Grid1Row);
      }
   }
}
