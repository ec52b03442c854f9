/*
 * Renders one row of the outer grid, Grid1. The row is a small table of labels and inputs, and it
 * holds a nested grid, Grid2, with that row's child records. First it picks the row's background
 * and CSS class from subGrid1_Backcolorstyle. Then it builds the prompt links and adds each field,
 * suffixing every control name with sGXsfl_50_idx so posted values can be matched back to this
 * row. Grid2 is refilled either from a database scan or from the rows posted in the request,
 * depending on nKeyPressed and AnyError, and is then padded with blank insert rows. The method
 * works on shared instance state (Gx_mode, the A and Z attribute fields, the Enabled flags and
 * both grid containers), saves and restores Gx_mode around the child-row work, and ends by writing
 * hidden fields and appending the row to Grid1Container.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Db;
namespace GeneXus.Programs
{
   public partial class tabt063 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Callers must point nGXsfl_50_idx and sGXsfl_50_idx at the row being emitted and load the
      /// A-prefixed fields for that record first. Every control name and value below reads them,
      /// and this method never sets them.
      /// </summary>
      protected void SendRow0845( )
      {
         // Each call takes a fresh GXWebRow from the context. Everything added below belongs to
         // this row until it is appended to Grid1Container as the last step.
         Grid1Row = GeneXus.WebControls.GXWebRow.GetNew(context);
         // The background rule is chosen by subGrid1_Backcolorstyle. A value outside 0 to 3
         // matches no branch, so subGrid1_Backstyle, subGrid1_Backcolor and subGrid1_Linesclass
         // keep whatever the previous row left in them.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // The suffix is applied only when a base class exists. With an empty subGrid1_Class,
            // subGrid1_Linesclass is left untouched. For example, a class of "Grid" becomes
            // "GridOdd".
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // Uniform style copies the single subGrid1_Allbackcolor into the per-row color, so
            // every row gets the same value before it is pushed to the client.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            // The color goes out in the Ajax response as a left-trimmed 9-digit integer string on
            // the Grid1ContainerDiv element. For example, 255 is sent as "255".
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
            // Header style always uses the "Odd" suffix and the fixed constant below, whatever the
            // row index is.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // The constant is assigned first and then sent through the same Ajax property call
            // used by the other styles.
            subGrid1_Backcolor = (int)(0xFFFFFF);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Report style alternates on the numeric row index. An even index gets the constant
            // 0x0 and the "Even" suffix, and an odd index gets 0xFFFFFF and "Odd". With
            // subGrid1_Class "Grid", index 4 gives "GridEven" and index 3 gives "GridOdd".
            if ( (((int)((nGXsfl_50_idx) % (2))) == 0) )
            {
               // The color is set for every even row, whether or not a class is configured. Only
               // the class suffix depends on subGrid1_Class.
               subGrid1_Backcolor = (int)(0x0);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               // Odd rows mirror the even branch, using the other constant and the "Odd" suffix.
               subGrid1_Backcolor = (int)(0xFFFFFF);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // A raw table-row opening tag is written only when Grid1Container is wrapped. The
         // matching closing tag is written near the end of this method under the same test, so the
         // two must stay paired.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The style attribute is always empty here, and the class comes from
            // subGrid1_Linesclass as chosen above.
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\""+""+"\">") ;
         }
         // When GRID1_IsPaging is 0, this outer row's Grid2 first-record offset is read from the
         // request. Otherwise it starts at 0. In either case it is reset to 0 again after the row
         // is finished.
         if ( GRID1_IsPaging == 0 )
         {
            // The posted field name is GRID2_nFirstRecordOnPage_ followed by this row's
            // sGXsfl_50_idx, so each outer row reads its own value.
            GXCCtl = "GRID2_nFirstRecordOnPage_" + sGXsfl_50_idx;
            // CToN parses the posted text with the separators given. The result is cast to int
            // before it is stored.
            GRID2_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         }
         else
         {
            GRID2_nFirstRecordOnPage = 0;
         }
         // In DSP mode the link is empty, so the prompt image does nothing. Otherwise it opens a
         // selection page whose target controls are this row's copies, named by suffixing
         // sGXsfl_50_idx. The row's nIsMod_45_ flag is passed along.
         imgprompt_433_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx00i0.aspx',[{Ctrl:gx.dom.el('FORCOD_"+sGXsfl_50_idx+"'), id:'FORCOD_"+sGXsfl_50_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_45_"+sGXsfl_50_idx+",'', false,false);");
         // Same pattern for the TPACOD_ control of this row. The link is empty only in DSP mode.
         imgprompt_899_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx0040.aspx',[{Ctrl:gx.dom.el('TPACOD_"+sGXsfl_50_idx+"'), id:'TPACOD_"+sGXsfl_50_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_45_"+sGXsfl_50_idx+",'', false,false);");
         // This prompt lists two controls of the row. UNDCOD_ is flagged isOut false and LOCCOD_
         // is flagged isOut true.
         imgprompt_509_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx0141.aspx',[{Ctrl:gx.dom.el('UNDCOD_"+sGXsfl_50_idx+"'), id:'UNDCOD_"+sGXsfl_50_idx+"',isOut:false,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('LOCCOD_"+sGXsfl_50_idx+"'), id:'LOCCOD_"+sGXsfl_50_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_45_"+sGXsfl_50_idx+",'', false,false);");
         // Unlike the other three links, this one is also blanked in UPD mode, so the UNDCOD_
         // prompt is active only when Gx_mode is neither DSP nor UPD.
         imgprompt_922_Link = (((StringUtil.StrCmp(Gx_mode, "DSP")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0)) ? "" : "javascript:gx.popup.openPrompt('gx0130.aspx',[{Ctrl:gx.dom.el('UNDCOD_"+sGXsfl_50_idx+"'), id:'UNDCOD_"+sGXsfl_50_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_45_"+sGXsfl_50_idx+",'', false,false);");
         /* Start of Array data block */
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subGrid1_Linesclass,(string)""});
         // Layout entries (row, cell, table) pass -1 as the second argument. They only build the
         // skeleton that the labels and inputs sit in.
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // The nested table id is tblTable3_Internalname plus "_" plus the row index, so each
         // outer row gets its own distinct table element.
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(string)(tblTable3_Internalname+"_"+sGXsfl_50_idx),(short)(1),(string)"Table",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(1),(short)(2),(string)"",(string)"",(string)"",(string)"px",(string)"px"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // ClassString, StyleString and ROClassString are shared scratch fields. They are
         // reassigned right before each control, so every AddColumnProperties call picks up the
         // values set just above it.
         ClassString = "TextBlock";
         StyleString = "";
         // Each field is preceded by a label entry carrying its caption text and the label's own
         // internal name and Jsonclick handler.
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock7_Internalname,(short)(1),(short)(1),(short)(0),(string)"Unidade depositária",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock7_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // For editable fields, TempTags makes gxoch1 set this row's nIsMod_45_ control to 1 on
         // change. That is the same flag written back as a hidden field at the end. The onfocus
         // handler receives grid number 50 and the row index.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 58,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         // ROClassString, the class given for the read-only rendering, is set equal to the normal
         // class for every field in this row.
         ROClassString = ClassString ;
         // The UndCod value is sent as trimmed integer text (7 gives "7") and displayed with the
         // "ZZ9" picture. On blur the browser checks for an integer before firing the blur event.
         // Whether it is editable comes from edtUndCod_Enabled, which is also echoed in a hidden
         // field below.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUndCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", "")),(string)"",(short)(3),(string)"chr",(short)(1),(string)"row",(short)(3),(short)(1),(int)(edtUndCod_Enabled),(short)(1),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(58);\"",(short)(0),(string)edtUndCod_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         ClassString = "Image" ;
         StyleString = "";
         // The prompt image next to UndCod uses imgprompt_922_Link, which is blank in DSP or UPD
         // mode. Its visibility comes from imgprompt_922_Visible.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(string)imgprompt_922_Internalname,(string)"",(string)"prompt.gif",(string)"GeneXusX",imgprompt_922_Visible,(short)(1),(string)"",(string)"",(short)(0),(short)(0),(short)(0),(string)"",(short)(0),(string)"",(short)(0),(short)(0),(string)imgprompt_922_Link,(string)"",(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"''",(string)""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         // The next field pair repeats the label, cell and edit pattern for DoeNroSequ.
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock8_Internalname,(short)(1),(short)(1),(short)(0),(string)"Nro seqüência exemplar",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock8_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // The focus handler number differs per field (58, 63, 78 and so on) while the change flag
         // stays the row's shared nIsMod_45_ control.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 63,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeNroSequ is a four-digit integer: text length 4, display picture "ZZZ9", validated as
         // an integer on blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeNroSequ_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", "")),(string)"",(short)(4),(string)"chr",(short)(1),(string)"row",(short)(4),(short)(1),(int)(edtDoeNroSequ_Enabled),(short)(1),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A281DoeNroSequ), "ZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(63);\"",(short)(0),(string)edtDoeNroSequ_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock9_Internalname,(short)(1),(short)(1),(short)(0),(string)"Nome completo",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock9_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // Fields without a TempTags assignment, such as this one, pass an empty event string, so
         // editing them neither raises the row's change flag nor runs a focus handler.
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // UndNomComp is right-trimmed text shown with a 40-position "X" picture. Its enabled
         // state still comes from its own edtUndNomComp_Enabled field.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUndNomComp_Internalname,StringUtil.RTrim( A925UndNomComp),(string)"",(short)(40),(string)"chr",(short)(1),(string)"row",(short)(40),(short)(1),(int)(edtUndNomComp_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A925UndNomComp, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)(0),(string)edtUndNomComp_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock10_Internalname,(short)(1),(short)(1),(short)(0),(string)"Sigla",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock10_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // UndNomSigl follows the same pattern with a three-position picture and no event
         // handlers.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUndNomSigl_Internalname,StringUtil.RTrim( A926UndNomSigl),(string)"",(short)(3),(string)"chr",(short)(1),(string)"row",(short)(3),(short)(1),(int)(edtUndNomSigl_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A926UndNomSigl, "XXX")),"",(short)(0),(string)edtUndNomSigl_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         // The label text is passed literally, so any change to the caption is made in this
         // argument.
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock11_Internalname,(short)(1),(short)(1),(short)(0),(string)"Data início assinatura",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock11_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeDatAqui is written with the "99/99/9999" picture both as value and display. On blur
         // the browser validates it as a DMY date before firing the blur event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeDatAqui_Internalname,context.localUtil.Format(A271DoeDatAqui, "99/99/9999"),(string)"",(short)(10),(string)"chr",(short)(1),(string)"row",(short)(10),(short)(1),(int)(edtDoeDatAqui_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A271DoeDatAqui, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(78);\"",(short)(0),(string)edtDoeDatAqui_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock12_Internalname,(short)(1),(short)(1),(short)(0),(string)"Tipo de aquisição",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock12_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // The TpaCod change and focus wiring below matches the other editable fields, using focus
         // number 83.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // TpaCod is formatted with the "@!" picture on the server and upper-cased by its onblur
         // handler in the browser before the blur event fires.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTpaCod_Internalname,StringUtil.RTrim( A899TpaCod),(string)"",(short)(3),(string)"chr",(short)(1),(string)"row",(short)(3),(short)(1),(int)(edtTpaCod_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A899TpaCod, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(83);\"",(short)(0),(string)edtTpaCod_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         ClassString = "Image" ;
         StyleString = "";
         // The prompt image for TpaCod uses imgprompt_899_Link, which is blank only in DSP mode.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(string)imgprompt_899_Internalname,(string)"",(string)"prompt.gif",(string)"GeneXusX",imgprompt_899_Visible,(short)(1),(string)"",(string)"",(short)(0),(short)(0),(short)(0),(string)"",(short)(0),(string)"",(short)(0),(short)(0),(string)imgprompt_899_Link,(string)"",(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"''",(string)""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock13_Internalname,(short)(1),(short)(1),(short)(0),(string)"Descrição",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock13_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // TpaDes is display text with a ten-position picture and no change flag or focus wiring.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTpaDes_Internalname,StringUtil.RTrim( A900TpaDes),(string)"",(short)(10),(string)"chr",(short)(1),(string)"row",(short)(10),(short)(1),(int)(edtTpaDes_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A900TpaDes, "XXXXXXXXXX")),"",(short)(0),(string)edtTpaDes_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         // The location code field follows, paired below with the prompt that fills LOCCOD_.
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock14_Internalname,(short)(1),(short)(1),(short)(0),(string)"Localização",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock14_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // LocCod is a three-digit integer shown with "ZZ9" and validated as an integer on blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtLocCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", "")),(string)"",(short)(3),(string)"chr",(short)(1),(string)"row",(short)(3),(short)(1),(int)(edtLocCod_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A509LocCod), "ZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(93);\"",(short)(0),(string)edtLocCod_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         ClassString = "Image" ;
         StyleString = "";
         // This prompt image carries imgprompt_509_Link, the link that lists both UNDCOD_ and
         // LOCCOD_ of this row.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(string)imgprompt_509_Internalname,(string)"",(string)"prompt.gif",(string)"GeneXusX",imgprompt_509_Visible,(short)(1),(string)"",(string)"",(short)(0),(short)(0),(short)(0),(string)"",(short)(0),(string)"",(short)(0),(short)(0),(string)imgprompt_509_Link,(string)"",(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"''",(string)""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock15_Internalname,(short)(1),(short)(1),(short)(0),(string)"Nome da localização",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock15_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // LocNom is right-trimmed text with the "@!" picture and no event handlers.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtLocNom_Internalname,StringUtil.RTrim( A512LocNom),(string)"",(short)(45),(string)"chr",(short)(1),(string)"row",(short)(45),(short)(1),(int)(edtLocNom_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A512LocNom, "@!")),"",(short)(0),(string)edtLocNom_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock16_Internalname,(short)(1),(short)(1),(short)(0),(string)"Data baixa / Fim assinatura",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock16_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // DoeDatBaix gets focus number 103 and the same change flag as every other editable field
         // in the row.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeDatBaix uses the same date picture and DMY validation as the other date fields.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeDatBaix_Internalname,context.localUtil.Format(A272DoeDatBaix, "99/99/9999"),(string)"",(short)(10),(string)"chr",(short)(1),(string)"row",(short)(10),(short)(1),(int)(edtDoeDatBaix_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A272DoeDatBaix, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(103);\"",(short)(0),(string)edtDoeDatBaix_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock17_Internalname,(short)(1),(short)(1),(short)(0),(string)"Motivo",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock17_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // DoeDesMoti is wired for change and focus like the other editable fields.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 108,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeDesMoti is 25-position free text. Its onblur only fires the blur event, with no
         // client-side validation step.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeDesMoti_Internalname,StringUtil.RTrim( A277DoeDesMoti),(string)"",(short)(25),(string)"chr",(short)(1),(string)"row",(short)(25),(short)(1),(int)(edtDoeDesMoti_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A277DoeDesMoti, "XXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(108);\"",(short)(0),(string)edtDoeDesMoti_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock18_Internalname,(short)(1),(short)(1),(short)(0),(string)"Valor do exemplar",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock18_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // DoeValor uses focus number 113 in its handler string.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 113,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeValor is converted with 2 decimals into a 14-character field and shown with the
         // "ZZZ,ZZZ,ZZ9.99" picture. On blur the browser validates it as a decimal with 2 places.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeValor_Internalname,StringUtil.LTrim( StringUtil.NToC( A96DoeValor, 14, 2, ",", "")),(string)"",(short)(14),(string)"chr",(short)(1),(string)"row",(short)(14),(short)(1),(int)(edtDoeValor_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A96DoeValor, "ZZZ,ZZZ,ZZ9.99"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(113);\"",(short)(0),(string)edtDoeValor_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock19_Internalname,(short)(1),(short)(1),(short)(0),(string)"Moeda",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock19_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 118,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeDesMoed is five-position text with no validation beyond firing the blur event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeDesMoed_Internalname,StringUtil.RTrim( A276DoeDesMoed),(string)"",(short)(5),(string)"chr",(short)(1),(string)"row",(short)(5),(short)(1),(int)(edtDoeDesMoed_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A276DoeDesMoed, "XXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(118);\"",(short)(0),(string)edtDoeDesMoed_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock20_Internalname,(short)(1),(short)(1),(short)(0),(string)"Observações",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock20_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 123,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeDesObse is 30-position text wired like DoeDesMoti.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeDesObse_Internalname,StringUtil.RTrim( A278DoeDesObse),(string)"",(short)(30),(string)"chr",(short)(1),(string)"row",(short)(30),(short)(1),(int)(edtDoeDesObse_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A278DoeDesObse, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(123);\"",(short)(0),(string)edtDoeDesObse_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         // The code field that follows is the one the FORCOD_ prompt link fills.
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock21_Internalname,(short)(1),(short)(1),(short)(0),(string)"Código",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock21_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 128,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // ForCod is a six-digit integer shown with "ZZZZZ9" and validated as an integer on blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtForCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", "")),(string)"",(short)(6),(string)"chr",(short)(1),(string)"row",(short)(6),(short)(1),(int)(edtForCod_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A433ForCod), "ZZZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(128);\"",(short)(0),(string)edtForCod_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         ClassString = "Image" ;
         StyleString = "";
         // The prompt image for ForCod uses imgprompt_433_Link, which is blank only in DSP mode.
         Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(string)imgprompt_433_Internalname,(string)"",(string)"prompt.gif",(string)"GeneXusX",imgprompt_433_Visible,(short)(1),(string)"",(string)"",(short)(0),(short)(0),(short)(0),(string)"",(short)(0),(string)"",(short)(0),(short)(0),(string)imgprompt_433_Link,(string)"",(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"''",(string)""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock22_Internalname,(short)(1),(short)(1),(short)(0),(string)"Nome",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock22_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // ForNomComp is display text with a 60-position picture and no event wiring.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtForNomComp_Internalname,StringUtil.RTrim( A444ForNomComp),(string)"",(short)(60),(string)"chr",(short)(1),(string)"row",(short)(60),(short)(1),(int)(edtForNomComp_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A444ForNomComp, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)(0),(string)edtForNomComp_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock23_Internalname,(short)(1),(short)(1),(short)(0),(string)"Limite para pesquisa",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock23_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 138,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeDatLimi uses the same date picture and DMY validation as the other dates.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeDatLimi_Internalname,context.localUtil.Format(A273DoeDatLimi, "99/99/9999"),(string)"",(short)(10),(string)"chr",(short)(1),(string)"row",(short)(10),(short)(1),(int)(edtDoeDatLimi_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A273DoeDatLimi, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(138);\"",(short)(0),(string)edtDoeDatLimi_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock24_Internalname,(short)(1),(short)(1),(short)(0),(string)"Data validade",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock24_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 143,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeDatVali uses the same date handling, with focus number 143.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeDatVali_Internalname,context.localUtil.Format(A275DoeDatVali, "99/99/9999"),(string)"",(short)(10),(string)"chr",(short)(1),(string)"row",(short)(10),(short)(1),(int)(edtDoeDatVali_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( A275DoeDatVali, "99/99/9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(143);\"",(short)(0),(string)edtDoeDatVali_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock25_Internalname,(short)(1),(short)(1),(short)(0),(string)"Código proprietário",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock25_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 148,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeCodProp is three characters, formatted with "@!" and upper-cased on blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeCodProp_Internalname,StringUtil.RTrim( A270DoeCodProp),(string)"",(short)(3),(string)"chr",(short)(1),(string)"row",(short)(3),(short)(1),(int)(edtDoeCodProp_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A270DoeCodProp, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(148);\"",(short)(0),(string)edtDoeCodProp_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock26_Internalname,(short)(1),(short)(1),(short)(0),(string)"Código centro de custo",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock26_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 153,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeCodCent is six characters, handled the same way as DoeCodProp.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeCodCent_Internalname,StringUtil.RTrim( A269DoeCodCent),(string)"",(short)(6),(string)"chr",(short)(1),(string)"row",(short)(6),(short)(1),(int)(edtDoeCodCent_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A269DoeCodCent, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(153);\"",(short)(0),(string)edtDoeCodCent_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock27_Internalname,(short)(1),(short)(1),(short)(0),(string)"Quantidade de renovações",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock27_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 158,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeQtdReno is a two-digit integer with the "Z9" picture and integer validation on blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeQtdReno_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", "")),(string)"",(short)(2),(string)"chr",(short)(1),(string)"row",(short)(2),(short)(1),(int)(edtDoeQtdReno_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A283DoeQtdReno), "Z9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(158);\"",(short)(0),(string)edtDoeQtdReno_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"right"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock28_Internalname,(short)(1),(short)(1),(short)(0),(string)"Novo registro (S/N)",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock28_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 163,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeIndNovo is formatted with "@!" and upper-cased on blur. Its value length argument is
         // 1.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeIndNovo_Internalname,StringUtil.RTrim( A279DoeIndNovo),(string)"",(short)(1),(string)"chr",(short)(1),(string)"row",(short)(2),(short)(1),(int)(edtDoeIndNovo_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A279DoeIndNovo, "@!")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(163);\"",(short)(0),(string)edtDoeIndNovo_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         ClassString = "TextBlock";
         StyleString = "";
         Grid1Row.AddColumnProperties("label", 4, isAjaxCallMode( ), new Object[] {(string)lblTextblock29_Internalname,(short)(1),(short)(1),(short)(0),(string)"Campo livre 1",(string)"",(string)"",(string)"",(short)(0),(string)lblTextblock29_Jsonclick,(string)"",(string)StyleString,(string)ClassString});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_45_" + sGXsfl_50_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 168,'',false,'"+sGXsfl_50_idx+"',50)\"";
         ClassString = "Attribute" ;
         StyleString = "";
         ROClassString = ClassString ;
         // DoeCampo1L is ten-position text with no client-side validation.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDoeCampo1L_Internalname,StringUtil.RTrim( A267DoeCampo1L),(string)"",(short)(10),(string)"chr",(short)(1),(string)"row",(short)(10),(short)(1),(int)(edtDoeCampo1L_Enabled),(short)(0),(short)(0),(short)(0),(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( A267DoeCampo1L, "XXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(168);\"",(short)(0),(string)edtDoeCampo1L_Jsonclick,(string)"",(short)(50),(short)(1),(short)(-1),(bool)true,(string)"left"});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // The last cell holds the nested grid, and the subfile entry below names Grid2Container
         // as its content.
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)""});
         // The subfile entry only references the container by name. Its columns and rows are
         // filled next, before the row is finished.
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"Grid2Container"});
         // Grid2Container is one instance reused for every outer row, so it is cleared first.
         // Without this, columns and rows from the previous outer row would stay in it.
         Grid2Container.Clear();
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("Class", "Grid");
         // Cellpadding 1 and cellspacing 2 are sent as trimmed numeric strings.
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // The child grid's background style comes from subGrid2_Backcolorstyle, formatted as one
         // digit.
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         // Each child column is a new GXWebColumn holding Value and Enabled. Value is read from
         // the shared A-prefixed fields as they stand when this definition is built, before any
         // child rows are loaded.
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // The first column carries the per-row deleted marker nRcdDeleted_41 and its own enabled
         // flag.
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         // This column is appended with no properties at all. It still occupies a position, so the
         // columns after it keep their places.
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 6, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // DvoDesVolu is passed as is, without the trimming applied to the other text columns.
         Grid2Column.AddObjectProperty("Value", A310DvoDesVolu);
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // Child dates use the same "99/99/9999" picture as the outer row's dates.
         Grid2Column.AddObjectProperty("Value", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.RTrim( A309DvoDesMoti));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         // Another column is appended with no properties, again only holding a position.
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.RTrim( A84CaeNom));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.RTrim( A225DitNroVolu));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroVolu_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.RTrim( A224DitNroTomo));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroTomo_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.RTrim( A227DitValExte));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitValExte_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitDatPubl_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         // Selection and collapsing are switched off. The collapsed state itself comes from
         // subGrid2_Collapsed.
         Grid2Container.AddObjectProperty("Allowselection", "false");
         Grid2Container.AddObjectProperty("Allowcollapsing", "false");
         Grid2Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 9, 0, ".", "")));
         // The child row index restarts at 0 for each outer row. Whichever branch runs below emits
         // child rows from this position.
         nGXsfl_172_idx = 0;
         // With nKeyPressed 1 and no error, child records are loaded from the database. With
         // nKeyPressed 3 or 4, or 1 with AnyError set, they are rebuilt from the posted request.
         // In every other case they are loaded from the database with per-record standalone setup.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five blank rows are scheduled for the end. In INS mode no existing child records are
            // read, so only those blank rows appear.
            nBlankRcdCount41 = 5;
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               // Rows loaded by the scan are marked as existing records.
               nRcdExists_41 = 1;
               // ScanStart0841 positions the scan, and RcdFound41 stays nonzero while a record is
               // current. Each pass resets level properties, loads the record by key, emits it
               // with AddRow0841 and advances with ScanNext0841. ScanEnd0841 must follow the loop.
               ScanStart0841( ) ;
               while ( RcdFound41 != 0 )
               {
                  init_level_properties41( ) ;
                  getByPrimaryKey0841( ) ;
                  AddRow0841( ) ;
                  ScanNext0841( ) ;
               }
               ScanEnd0841( ) ;
               // The blank row count is set back to 5 after the scan, whatever the loop left in
               // it.
               nBlankRcdCount41 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            // Here the child rows come from the request rather than the database, so data the user
            // entered is shown again. The standalone routines run once, before any row is read.
            standaloneNotModal0841( ) ;
            standaloneModal0841( ) ;
            // The current mode is saved because a row below may switch Gx_mode to INS. It is
            // restored once the loop ends.
            sMode41 = Gx_mode;
            // The loop runs until the child index reaches nRC_Grid2. Nothing in this loop body
            // increments nGXsfl_172_idx, so ReadRow0841 or SendRow0841 must advance it or the loop
            // cannot end.
            while ( nGXsfl_172_idx < nRC_Grid2 )
            {
               // ReadRow0841 is called before the flags below are read. Each flag's field name
               // uses sGXsfl_172_idx, the current child row's index.
               ReadRow0841( ) ;
               // Each child column's enabled state is read back from the posted field named with
               // the column's name, the child index and "Enabled", then sent to the client as an
               // Ajax property. For example, index "0001" reads "DVONROVOLU_0001Enabled".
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
               edtDitNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITNROVOLU_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitNroVolu_Enabled), 5, 0)));
               edtDitNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITNROTOMO_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitNroTomo_Enabled), 5, 0)));
               edtDitValExte_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITVALEXTE_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitValExte_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitValExte_Enabled), 5, 0)));
               edtDitDatPubl_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITDATPUBL_"+sGXsfl_172_idx+"Enabled"), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitDatPubl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitDatPubl_Enabled), 5, 0)));
               // The two child prompt links are taken exactly as posted for this child row, not
               // rebuilt here.
               imgprompt_317_Link = cgiGet( "PROMPT_317_"+sGXsfl_172_idx+"Link");
               imgprompt_79_Link = cgiGet( "PROMPT_79_"+sGXsfl_172_idx+"Link");
               // If the row just read is not an existing record and the form is not already in INS
               // mode, Gx_mode switches to INS and modal setup reruns before the row is sent. The
               // mode then stays INS for the remaining posted rows until the saved mode is
               // restored.
               if ( ( nRcdExists_41 == 0 ) && ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0841( ) ;
               }
               // SendRow0841 emits the child row using the mode and flags just established.
               SendRow0841( ) ;
            }
            // The saved mode is restored and pushed to the client, so the outer row continues in
            // its original mode.
            Gx_mode = sMode41;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // The default path loads child records from the database with five blank rows
            // scheduled, even when no key was pressed.
            nBlankRcdCount41 = 5;
            nRcdExists_41 = 1;
            // The scan works like the first branch, except the standalone routines run for every
            // record before AddRow0841.
            ScanStart0841( ) ;
            while ( RcdFound41 != 0 )
            {
               init_level_properties41( ) ;
               getByPrimaryKey0841( ) ;
               standaloneNotModal0841( ) ;
               standaloneModal0841( ) ;
               AddRow0841( ) ;
               ScanNext0841( ) ;
            }
            ScanEnd0841( ) ;
         }
         // The blank rows are built in INS mode. The current mode is saved so it can be restored
         // after they are emitted.
         sMode41 = Gx_mode;
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // InitAll0841 and the level and standalone routines reset the child attributes, so each
         // blank row starts from initial values, not from the last loaded record.
         InitAll0841( ) ;
         init_level_properties41( ) ;
         standaloneNotModal0841( ) ;
         standaloneModal0841( ) ;
         // Blank rows are marked as not existing and not modified.
         nRcdExists_41 = 0;
         nIsMod_41 = 0;
         // && binds tighter than ||, so this holds when EvtGridId plus EvtRowId is 0, or when
         // EvtGridId is 50 and EvtRowId equals this row's index. For example, EvtGridId 50 and
         // EvtRowId 3 on row 3 passes, and the same event on row 4 does not.
         if ( (GeneXus.Utils.NumberUtil.Val( EvtGridId, ".")+GeneXus.Utils.NumberUtil.Val( EvtRowId, ".")==Convert.ToDecimal(0))||(Convert.ToDecimal(50)==GeneXus.Utils.NumberUtil.Val( EvtGridId, "."))&&(GeneXus.Utils.NumberUtil.Val( EvtRowId, ".")==GeneXus.Utils.NumberUtil.Val( sGXsfl_50_idx, ".")) )
         {
            // The user-requested extra blank rows are added to the scheduled count. For example, 5
            // plus nBlankRcdUsr41 of 3 gives 8. In the posted-rows branch the count is whatever
            // value nBlankRcdCount41 already held, because that branch does not set it.
            nBlankRcdCount41 = (short)(nBlankRcdUsr41+nBlankRcdCount41);
         }
         // fRowAdded limits the focus change below to the first blank row added.
         fRowAdded = 0;
         // One AddRow0841 call is made per remaining blank row, counting down to 0. A count of 0
         // or less adds none.
         while ( nBlankRcdCount41 > 0 )
         {
            AddRow0841( ) ;
            // When nKeyPressed is 4, focus moves to the DvoNroVolu control of the first blank row,
            // and this is announced to the client once.
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               GX_FocusControl = edtDvoNroVolu_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nBlankRcdCount41 = (short)(nBlankRcdCount41-1);
         }
         // The mode saved before the blank rows is restored and sent to the client.
         Gx_mode = sMode41;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Grid2ContainerData_"+sGXsfl_50_idx, Grid2Container.ToJavascriptSource());
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode the child container is also attached to the row object itself.
            Grid1Row.AddGrid("Grid2", Grid2Container);
         }
         // The grid values are written as a hidden field through GxWebStd for Ajax requests.
         // Otherwise a raw hidden input tag with a single-quoted value is written.
         if ( context.isAjaxRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Grid2ContainerDataV_"+sGXsfl_50_idx, Grid2Container.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" name=\""+"Grid2ContainerDataV_"+sGXsfl_50_idx+"\" value='"+Grid2Container.GridValuesHidden()+"'>") ;
         }
         // The hidden fields written from here on sit between this call with Grid1Row and the
         // later call with null.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         /* End of Array data block */
         GXCCtl = "Z922UndCod_" + sGXsfl_50_idx;
         // The Z-prefixed counterparts of the row's attributes are written as hidden fields named
         // with the row index, so they return with the next post. Numbers use the same digit
         // counts as their inputs.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
         GXCCtl = "Z281DoeNroSequ_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
         GXCCtl = "Z271DoeDatAqui_" + sGXsfl_50_idx;
         // Z-prefixed dates are written with DToC using "/" as the separator, not with the
         // "99/99/9999" picture used for display.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z271DoeDatAqui, 0, "/"));
         GXCCtl = "Z272DoeDatBaix_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z272DoeDatBaix, 0, "/"));
         GXCCtl = "Z277DoeDesMoti_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z277DoeDesMoti));
         GXCCtl = "Z96DoeValor_" + sGXsfl_50_idx;
         // Z96DoeValor is written with 12 digits and 2 decimals.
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
         GXCCtl = "nRC_Grid2_" + sGXsfl_50_idx;
         // The child index reached after all child and blank rows is stored under nRC_Grid2_ plus
         // this row's index.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_172_idx), 4, 0, ",", "")));
         GXCCtl = "nRcdDeleted_45_" + sGXsfl_50_idx;
         // The row's deleted, exists and modified flags are sent per outer row. nIsMod_45_ is the
         // control that the gxoch1 handlers above set to 1 on change.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_45_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", "")));
         GXCCtl = "nIsMod_45_" + sGXsfl_50_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_50_idx;
         // vMODE_ carries Gx_mode as restored after the child-row work, not the INS mode used for
         // blank rows.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Each outer field's enabled state is written as a hidden field named with the field's
         // name, the row index and "Enabled". This is the same naming pattern the posted-rows
         // branch reads for child columns.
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
         // The four prompt links computed at the top are saved as hidden fields named PROMPT_, the
         // number, the row index and "Link". The child rows' prompt links are read back under the
         // same pattern.
         GxWebStd.gx_hidden_field( context, "PROMPT_922_"+sGXsfl_50_idx+"Link", StringUtil.RTrim( imgprompt_922_Link));
         GxWebStd.gx_hidden_field( context, "PROMPT_899_"+sGXsfl_50_idx+"Link", StringUtil.RTrim( imgprompt_899_Link));
         GxWebStd.gx_hidden_field( context, "PROMPT_509_"+sGXsfl_50_idx+"Link", StringUtil.RTrim( imgprompt_509_Link));
         GxWebStd.gx_hidden_field( context, "PROMPT_433_"+sGXsfl_50_idx+"Link", StringUtil.RTrim( imgprompt_433_Link));
         // Passing null closes the span of hidden fields opened with Grid1Row above.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The Grid2 paging counters are reset, so the next outer row does not start from this
         // row's values.
         GRID2_nFirstRecordOnPage = 0;
         GRID2_nCurrentRecord = 0;
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is 0, so this test always passes. The closing tag is written
            // whenever the container is wrapped, matching the opening tag written earlier.
            if ( ((int)((nGXsfl_50_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The finished row is appended to Grid1Container only after all its columns, the nested
         // grid and the hidden fields are in place.
         Grid1Container.AddRow(Grid1Row);
      }
   }
}
