/*
 * Draws the page's HTML form by writing table markup and GeneXus controls straight into the
 * response context, and sets up its request entry points and the scripts and styles it needs. The
 * toolbar table holds the action buttons and the subtitle. A bordered table holds the menu
 * headings, the course and discipline fields, the confirmation checkbox and the pair of category
 * fields. Each nested table is written by a method that opens it and then calls a matching method
 * ending in "e", which closes the enclosing cell and goes on with the outer table, so the calls
 * form one chain. The flag passed down the chain decides whether anything is written; with false
 * the chain still runs to its end but emits nothing. getresponse runs the page's lifecycle methods
 * in order while a local message list is swapped in.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web.UI.WebControls.WebParts;

namespace GeneXus.Programs {
   public partial class dormetec : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens the bordered table and writes its first row of three menu headings. It then opens
      /// the first cell of the second row and hands that cell's content to wb_table3_28_I72. With
      /// wbgen false nothing is written, but the same chain is still followed.
      /// </summary>
      protected void wb_table2_18_I72( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // StringUtil.Str formats the value 2 to a width of 3 with no decimals, so the border
            // width of 2 pixels is built into the inline style string here.
            sStyleString = sStyleString + "border:" + StringUtil.Str( (decimal)(2), 3, 0) + "px solid;";
            // The table gets the "TableGrid" class and the border style built above, unlike the
            // other tables on this page, which use the "Table" class and an empty style.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "TableGrid", 2, "", "", 3, 5, sStyleString, "", 0);
            base.context.WriteHtmlText( "<tbody>") ;
            base.context.WriteHtmlText( "<tr>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TBLeftMenu";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, 1, 1, 0, "Identificação", "", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TBLeftMenu";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, 1, 1, 0, "Apagar relacionamento", "", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TBLeftMenu";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, 1, 1, 0, "Substituir categoria para empréstimo", "", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "</tr>") ;
            base.context.WriteHtmlText( "<tr>") ;
            base.context.WriteHtmlText( "<td>") ;
            // The course and discipline table is nested inside this open cell. The cell and the
            // row are closed later by wb_table3_28_I72e, not here.
            wb_table3_28_I72( true) ;
         }
         else
         {
            wb_table3_28_I72( false) ;
         }
      }

      /// <summary>
      /// Continues the bordered table after the course and discipline table. It closes that cell,
      /// writes the confirmation checkbox in the next cell, and opens a third cell for the category
      /// table drawn by wb_table4_50_I72. All three cells sit in the same row.
      /// </summary>
      protected void wb_table3_28_I72e( bool wbgen )
      {
         if ( wbgen )
         {
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            // sGXsfl_64_idx, the current row index of grid 64, goes into the onfocus handler. The
            // number 48 is the same one used by the onclick and onblur handlers below, which ties
            // the client events to this control.
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 48,'',false,'" + sGXsfl_64_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox stores "S" when it is ticked and "N" when it is not, as the
            // checkboxClick call shows. After a click, onchange fires, so the new value is
            // reported right away rather than on blur.
            GxWebStd.gx_checkbox_ctrl( context, chkavScrindconfirmar_Internalname, AV17ScrIndConfirmar, "", 1, 1, "S", "Confirma processamento", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(48, this, 'S', 'N');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(48);\"") ;
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            wb_table4_50_I72( true) ;
         }
         else
         {
            wb_table4_50_I72( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Runs after the category table is finished. It closes the cell and the row, then the tbody
      /// and the bordered table that wb_table2_18_I72 opened, and passes control on to
      /// wb_table2_18_I72e.
      /// </summary>
      protected void wb_table4_50_I72e( bool wbgen )
      {
         if ( wbgen )
         {
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "</tr>") ;
            base.context.WriteHtmlText( "</tbody>") ;
            base.context.WriteHtmlText( "</table>") ;
            wb_table2_18_I72e( true) ;
         }
         else
         {
            wb_table2_18_I72e( false) ;
         }
      }

      /// <summary>
      /// Writes a two-row table of source and target category codes. Each row holds a label, a
      /// three-digit numeric edit and a prompt image. It then calls wb_table4_50_I72e to close the
      /// enclosing table.
      /// </summary>
      protected void wb_table4_50_I72( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            base.context.WriteHtmlText( "<tbody>") ;
            base.context.WriteHtmlText( "<tr>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, 1, 1, 0, "Mudar da categoria", "", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 55,'',false,'" + sGXsfl_64_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The stored value is written with NToC using 3 digits and 0 decimals, then
            // left-trimmed; the shown text uses the "ZZ9" picture, which suppresses leading zeros.
            // For example, 7 is sent as "7" and shown as 7. The field takes 3 characters, and on
            // blur valid_integer checks that the entry is a whole number. The enabled argument is
            // fixed at 1, so this field cannot be disabled from its own property.
            GxWebStd.gx_single_line_edit( context, edtavScrcodcategoriade_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22ScrCodCategoriaDe), 3, 0, ",", "")), "", 3, "chr", 1, "row", 3, 1, 1, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV22ScrCodCategoriaDe), "ZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(55);\"", 0, edtavScrcodcategoriade_Jsonclick, "", 0, 1, -1, true, "right", "HLP_DormeTec.htm");
            /* Active images/pictures */
            ClassString = "Image";
            StyleString = "";
            // The prompt icon carries a link taken from imgprompt_Scrcodcategoriade_Link, which
            // lets a prompt page be set for this field at run time.
            GxWebStd.gx_bitmap( context, imgprompt_Scrcodcategoriade_Internalname, "", "prompt.gif", "GeneXusX", 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, imgprompt_Scrcodcategoriade_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "</tr>") ;
            base.context.WriteHtmlText( "<tr>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, 1, 1, 0, "Para a categoria", "", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 60,'',false,'" + sGXsfl_64_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // This edit is built like the source category edit above: 3 digits, the "ZZ9" picture
            // and an integer check on blur. It differs only in holding AV23ScrCodCategoriaPara and
            // using number 60 for its events.
            GxWebStd.gx_single_line_edit( context, edtavScrcodcategoriapara_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23ScrCodCategoriaPara), 3, 0, ",", "")), "", 3, "chr", 1, "row", 3, 1, 1, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV23ScrCodCategoriaPara), "ZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(60);\"", 0, edtavScrcodcategoriapara_Jsonclick, "", 0, 1, -1, true, "right", "HLP_DormeTec.htm");
            /* Active images/pictures */
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgprompt_Scrcodcategoriapara_Internalname, "", "prompt.gif", "GeneXusX", 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, imgprompt_Scrcodcategoriapara_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "</tr>") ;
            base.context.WriteHtmlText( "</tbody>") ;
            base.context.WriteHtmlText( "</table>") ;
            wb_table4_50_I72e( true) ;
         }
         else
         {
            wb_table4_50_I72e( false) ;
         }
      }

      /// <summary>
      /// Writes the course and discipline table. Each of its two rows holds a label, a numeric code
      /// edit, a "-" separator and a name edit. It then calls wb_table3_28_I72e, which writes the
      /// checkbox and the category part in the enclosing row.
      /// </summary>
      protected void wb_table3_28_I72( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            base.context.WriteHtmlText( "<tbody>") ;
            base.context.WriteHtmlText( "<tr>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, 1, 1, 0, "Curso", "", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td style=\"width:59px\">") ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // The course code edit uses 5 digits and the "ZZZZ9" picture, so it fits values up to
            // 99999. Its enabled state comes from edtavParmnrocurso_Enabled, and it has no focus
            // or blur handlers, unlike the editable category fields.
            GxWebStd.gx_single_line_edit( context, edtavParmnrocurso_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ParmNroCurso), 5, 0, ",", "")), "", 5, "chr", 1, "row", 5, 1, edtavParmnrocurso_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV12ParmNroCurso), "ZZZZ9"), "", 0, edtavParmnrocurso_Jsonclick, "", 0, 1, 1, true, "right", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td style=\"width:3px\">") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, 1, 1, 0, "-", "", "", "", 0, lblTextblock11_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 37,'',false,'" + sGXsfl_64_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The course name is right-trimmed before it is written. The field shows 80
            // characters, but its picture of 100 "X" characters and its length argument of 100
            // allow up to 100.
            GxWebStd.gx_single_line_edit( context, edtavScrnomcurso_Internalname, StringUtil.RTrim( AV16ScrNomCurso), "", 80, "chr", 1, "row", 100, 1, edtavScrnomcurso_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV16ScrNomCurso, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(37);\"", 0, edtavScrnomcurso_Jsonclick, "", 0, 1, 1, true, "left", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "</tr>") ;
            base.context.WriteHtmlText( "<tr>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, 1, 1, 0, "Disciplina", "", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // The discipline code uses 4 digits with the "ZZZ9" picture, which matches the short
            // type of AV13ParmNroDisciplina. Its enabled state comes from its own property.
            GxWebStd.gx_single_line_edit( context, edtavParmnrodisciplina_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13ParmNroDisciplina), 4, 0, ",", "")), "", 4, "chr", 1, "row", 4, 1, edtavParmnrodisciplina_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV13ParmNroDisciplina), "ZZZ9"), "", 0, edtavParmnrodisciplina_Jsonclick, "", 0, 1, 1, true, "right", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, 1, 1, 0, "-", "", "", "", 0, lblTextblock12_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 46,'',false,'" + sGXsfl_64_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The discipline name is shown and limited to 80 characters, with a picture of 80 "X"
            // characters, unlike the course name's 100.
            GxWebStd.gx_single_line_edit( context, edtavScrnomdisciplina_Internalname, StringUtil.RTrim( AV15ScrNomDisciplina), "", 80, "chr", 1, "row", 80, 1, edtavScrnomdisciplina_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV15ScrNomDisciplina, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(46);\"", 0, edtavScrnomdisciplina_Jsonclick, "", 0, 1, 1, true, "left", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "</tr>") ;
            base.context.WriteHtmlText( "</tbody>") ;
            base.context.WriteHtmlText( "</table>") ;
            wb_table3_28_I72e( true) ;
         }
         else
         {
            wb_table3_28_I72e( false) ;
         }
      }

      /// <summary>
      /// Writes the toolbar table: five buttons, followed by the subtitle in the last cell of the
      /// same row. It then calls wb_table1_2_I72e.
      /// </summary>
      protected void wb_table1_2_I72( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            base.context.WriteHtmlText( "<tbody>") ;
            base.context.WriteHtmlText( "<tr>") ;
            base.context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 5,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The event string "EREFRESH." names the server event the button raises. The onclick
            // handler first points the client's grid events at grid 64. Each button's onfocus
            // handler uses its own number: 5, 7, 9, 11 and 13.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton1_Internalname, "Recarregar", "Atualizar os dados da tela", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton1_Jsonclick, "EREFRESH.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 3, 0)+",null);", "", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 7,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The single quotes in the event name are escaped with backslashes so that the
            // generated JavaScript keeps them inside its quoted string.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton4_Internalname, "Apagar", "Remover relacionamento do exemplar com o curso e disciplina", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton4_Jsonclick, "E\\'APAGAR\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 3, 0)+",null);", "", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 9,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton5_Internalname, "Substituir categoria", "Trocar a categoria para empréstimo dos exemplares marcados", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton5_Jsonclick, "E\\'SUBSTITUIR CATEGORIA\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 3, 0)+",null);", "", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 11,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // This button uses a fixed button type of 2 instead of context.GetButtonType(), and
            // passes 3 where the other buttons pass 5 or 1.
            GxWebStd.gx_button_ctrl( context, 2, bttButton2_Internalname, "Ajuda", "Ajuda", "", StyleString, ClassString, 1, 1, "standard", 3, bttButton2_Jsonclick, "EHELP.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 3, 0)+",null);", "", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"" + "gx.evt.onfocus(this, 13,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton3_Internalname, "Fechar", "Fechar", "", StyleString, ClassString, 1, 1, "standard", 1, bttButton3_Jsonclick, "ECANCEL.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 3, 0)+",null);", "", "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "SubTitle";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "Manutenção avançada do acervo por curso e disciplina", "", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "HLP_DormeTec.htm");
            base.context.WriteHtmlText( "</td>") ;
            base.context.WriteHtmlText( "</tr>") ;
            base.context.WriteHtmlText( "</tbody>") ;
            base.context.WriteHtmlText( "</table>") ;
            wb_table1_2_I72e( true) ;
         }
         else
         {
            wb_table1_2_I72e( false) ;
         }
      }

      /// <summary>
      /// Takes the page's call parameters by position: index 0 is the course number and index 1 is
      /// the discipline number. createObjects and initialize must run first, or initialize could
      /// overwrite the values assigned here.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Convert.ToInt32 throws if the argument cannot be converted, so a parameter that is not
         // numeric stops the page before any rendering.
         AV12ParmNroCurso = (int)(Convert.ToInt32(getParm(obj,0)));
         // The value is also sent into the Ajax response as a trimmed string up to 5 digits wide,
         // so the client-side copy of AV12ParmNroCurso matches the server value.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ParmNroCurso", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12ParmNroCurso), 5, 0)));
         AV13ParmNroDisciplina = (short)(Convert.ToInt16(getParm(obj,1)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ParmNroDisciplina", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13ParmNroDisciplina), 4, 0)));
      }

      /// <summary>
      /// Produces the page when it is embedded in a wrapping response. The HTML is written to the
      /// context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and the page's own LclMsgLst is swapped in while it
         // runs. The caller's list is put back on the last line, so messages from this page do not
         // mix with the caller's.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // These flags mark the parameters as already received and the output as wrapped.
         // context.SetWrapped(true) must stay in effect until cleanup has finished.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // The three lifecycle steps run in a fixed order, and cleanup follows them before the
         // wrapping state and the message list are restored.
         PAI72( ) ;
         WSI72( ) ;
         WEI72( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the theme stylesheet and every script source listed on the form. The string
      /// after each file name is appended to it as a query suffix.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         // Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 to Count
         // inclusive. If the list is empty, the loop does not run.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each script path is right-trimmed before it is added, so trailing spaces do not end
            // up in the script reference.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?9493639") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the Portuguese message script and the page's own script, each with its own query
      /// suffix.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("dormetec.js", "?9493639");
      }

   }
}
