/*
 * Handles the save action of an issue-entry screen and writes part of that screen's nested HTML
 * tables. E13242 runs a chain of checks and calls to other programs. Each step runs only while
 * AV41TemErro is still "N", and the first failure sets it to "S", usually with text in Gx_msg.
 * Changed values go back to the browser through ajax_rsp_assign_attri, and the outcome goes into
 * the message list that wb_table2_17_242 renders. Each wb_table start method opens its table and
 * calls the next nested start method. The matching method ending in "e" closes the tags and hands
 * wbgen to its enclosing table's "e" method, so with false no HTML is written but the chain still
 * runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Deploy.AzureCloud.Utils;
using System.Web.SessionState;
using GeneXus.Programs.btree_aux;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pelvavia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the issue from the screen fields by running the gated steps in order, so a later
      /// step never runs once an earlier one has set the flag. It ends with exactly one message
      /// list entry: the confirmation on success or Gx_msg on failure.
      /// </summary>
      protected void E13242( )
      {
         AV41TemErro = "N";
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // With the function "Filtrar" the flag stops all remaining steps, and this branch sets
            // no Gx_msg of its own.
            if ( StringUtil.StrCmp(AV59ScrTipFuncao, "Filtrar") == 0 )
            {
               AV41TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // RTrim makes fields holding only spaces count as blank, so at least one of year,
            // volume, number or period must have visible text.
            if ( (StringUtil.StrCmp(StringUtil.RTrim( AV22UsrAnoEdicao), "")==0) && (StringUtil.StrCmp(StringUtil.RTrim( AV23UsrNroVolume), "")==0) && (StringUtil.StrCmp(StringUtil.RTrim( AV24UsrNroEdicao), "")==0) && (StringUtil.StrCmp(StringUtil.RTrim( AV25UsrDscPeriodo), "")==0) )
            {
               AV41TemErro = "S";
               Gx_msg = "Os campos ano, volume, número e período estão todos nulos";
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // DateTime.MinValue is the empty date here, so an unset publication date stops the
            // save with its own message.
            if ( DateTime.MinValue == AV26UsrDatPublicacao )
            {
               AV41TemErro = "S";
               Gx_msg = "Informe a data de publicação";
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            if ( DateTime.MinValue == AV27UsrDatRecebimento )
            {
               AV41TemErro = "S";
               Gx_msg = "Informe a data de recebimento";
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // The loan category goes by reference and may come back changed, so it is sent to the
            // client afterwards; the same call may also set the flag and message.
            new GeneXus.Programs.pmip086(context ).execute( ref  AV28UsrCodCategoriaEmprestimo, ref  AV41TemErro, ref  Gx_msg) ;
            // Str with width 3 and no decimals pads on the left and LTrim strips that padding, so
            // 7 is sent as "7" rather than "  7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28UsrCodCategoriaEmprestimo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28UsrCodCategoriaEmprestimo), 3, 0)));
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // This call always overwrites the flag and message through out parameters, so its
            // result alone decides whether the next step runs.
            new GeneXus.Programs.garnorex385(context ).execute(  AV64UsrCodUnidadeDepositaria,  AV62UsrCodLocalizacao, out  AV41TemErro, out  Gx_msg) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64UsrCodUnidadeDepositaria", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64UsrCodUnidadeDepositaria), 3, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62UsrCodLocalizacao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62UsrCodLocalizacao), 3, 0)));
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // The tombo number is checked only when it is positive; zero or negative skips the
            // call and leaves the flag as it is.
            if ( AV29UsrNroTombo > 0 )
            {
               new GeneXus.Programs.garnorex013(context ).execute( ref  AV29UsrNroTombo, ref  AV41TemErro, ref  Gx_msg) ;
               // The wider width of 9 matches the tombo field's larger range, and the value is
               // resent because the call may have changed it by reference.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29UsrNroTombo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29UsrNroTombo), 9, 0)));
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            AV6DvoNroVolume = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
            // AV6DvoNroVolume is reset to 0 and the client is updated before this call, so the
            // value shown never carries over from an earlier request. The volume number used in
            // the steps below comes from this call, or from garnorex245 when no matching issue exists.
            new GeneXus.Programs.checafasciculoexistente(context ).execute(  AV18DocNro,  AV22UsrAnoEdicao,  AV23UsrNroVolume,  AV24UsrNroEdicao,  AV25UsrDscPeriodo, out  AV6DvoNroVolume, out  AV44IndFasciculoExistente) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22UsrAnoEdicao", AV22UsrAnoEdicao);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UsrNroVolume", AV23UsrNroVolume);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrNroEdicao", AV24UsrNroEdicao);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25UsrDscPeriodo", AV25UsrDscPeriodo);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
            // Only when no matching issue was found does garnorex245 get called with AV18DocNro and
            // AV6DvoNroVolume by reference. After it returns, the field is pushed to the client
            // again so the screen shows the value the later steps will use.
            if ( StringUtil.StrCmp(AV44IndFasciculoExistente, "N") == 0 )
            {
               new GeneXus.Programs.garnorex245(context ).execute( ref  AV18DocNro, ref  AV6DvoNroVolume) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // The temporary is set to 0 before each call because it goes by reference, so no value
            // left from an earlier use reaches garnorex341.
            GXt_int19 = 0;
            new GeneXus.Programs.garnorex341(context ).execute( ref  AV18DocNro, ref  AV33UndCod, ref  AV8DoeNroSequencia, ref  AV6DvoNroVolume, ref  GXt_int19, out  AV17IndExiste, out  AV45NroTomboAux) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
            // An "S" from garnorex341 means the issue already exists, which stops the insert with
            // a duplicate message.
            if ( StringUtil.StrCmp(AV17IndExiste, "S") == 0 )
            {
               AV41TemErro = "S";
               Gx_msg = "Fascículo já existente";
            }
         }
         if ( StringUtil.StrCmp(AV41TemErro, "N") == 0 )
         {
            // Only after every earlier check has passed does the insert run, with the volume
            // number settled by the steps above. All the screen fields are then sent back to the
            // client so it shows what was saved.
            new GeneXus.Programs.garnorex390(context ).execute(  AV18DocNro,  AV33UndCod,  AV8DoeNroSequencia,  AV6DvoNroVolume,  AV21UsrTipFasciculo,  AV22UsrAnoEdicao,  AV23UsrNroVolume,  AV24UsrNroEdicao,  AV25UsrDscPeriodo,  AV26UsrDatPublicacao,  AV27UsrDatRecebimento,  AV28UsrCodCategoriaEmprestimo,  AV62UsrCodLocalizacao,  AV29UsrNroTombo,  AV30UsrIndSituacao,  AV34TidIndNroTombo) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21UsrTipFasciculo", AV21UsrTipFasciculo);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22UsrAnoEdicao", AV22UsrAnoEdicao);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UsrNroVolume", AV23UsrNroVolume);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsrNroEdicao", AV24UsrNroEdicao);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25UsrDscPeriodo", AV25UsrDscPeriodo);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26UsrDatPublicacao", context.localUtil.Format(AV26UsrDatPublicacao, "99/99/9999"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27UsrDatRecebimento", context.localUtil.Format(AV27UsrDatRecebimento, "99/99/9999"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28UsrCodCategoriaEmprestimo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28UsrCodCategoriaEmprestimo), 3, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62UsrCodLocalizacao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62UsrCodLocalizacao), 3, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29UsrNroTombo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29UsrNroTombo), 9, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30UsrIndSituacao", StringUtil.Str( (decimal)(AV30UsrIndSituacao), 1, 0));
            // Ref arguments need assignable variables, so the literal "INS" and the formatted
            // entity code go through the temporaries GXt_char18 and GXt_char17.
            GXt_char18 = "INS";
            // The entity code is formatted to 10 digits and trimmed, so 42 goes as "42".
            GXt_char17 = StringUtil.Trim( StringUtil.Str( (decimal)(AV36HstCodEntidade), 10, 0));
            new GeneXus.Programs.garnorex301(context ).execute( ref  AV42HstTipEntidade, ref  GXt_char17, ref  AV10UsuCodCorr, ref  GXt_char18, ref  AV39HstCodEstacao, ref  AV33UndCod, ref  AV8DoeNroSequencia, ref  AV6DvoNroVolume) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
            // The confirmation is added only after the garnorex301 call has returned.
            GX_msglist.addItem("Fascículo inserido com sucesso");
         }
         else
         {
            // The message held in Gx_msg when the chain stopped is shown here; the step that set
            // the flag decides its text.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Writes a one-row table with the free-tombo label and the item count label, then closes
      /// itself and calls its own end method in either case.
      /// </summary>
      protected void wb_table3_104_242( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is a shared field and is cleared first, so no style from an earlier
            // table reaches this one.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            // Clicking this label runs the client-side handler named in the event string, with no
            // round trip written here.
            GxWebStd.gx_label_ctrl( context, lblTomboslivres_Internalname, 1, 1, 0, "Ver tombos livres", "", "", "", 7, lblTomboslivres_Jsonclick, "'',false,'e16241_client'", StyleString, ClassString, "HLP_PelvaVia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            // The caption comes from lblQtditens_Caption, so its text is whatever that field holds
            // when the table is rendered.
            GxWebStd.gx_label_ctrl( context, lblQtditens_Internalname, 1, 1, 0, lblQtditens_Caption, "", "", "", 0, lblQtditens_Jsonclick, "", StyleString, ClassString, "HLP_PelvaVia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The end method runs after the closing tags because this table's markup is already
            // complete.
            wb_table3_104_242e( true) ;
         }
         else
         {
            // With wbgen false the end method is still called, so the chain goes on without
            // writing markup.
            wb_table3_104_242e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer table and puts the message list in its first row, so messages from E13242
      /// appear above the fields. The second row is left open for wb_table4_23_242 to fill.
      /// </summary>
      protected void wb_table2_17_242( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The display mode comes from the context's message list, so how the messages look is
            // decided there.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The row and cell opened just above stay open; wb_table4_23_242e closes them once the
            // inner tables are written.
            wb_table4_23_242( true) ;
         }
         else
         {
            wb_table4_23_242( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and table that wb_table2_17_242 left open, then passes control to the
      /// outer table's end method.
      /// </summary>
      protected void wb_table4_23_242e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Calling wb_table2_17_242e here keeps the close order innermost first, which the
            // nested markup needs.
            wb_table2_17_242e( true) ;
         }
         else
         {
            wb_table2_17_242e( false) ;
         }
      }

      /// <summary>
      /// Opens the TableGrid table and one cell, then hands off to wb_table5_26_242 for the content
      /// of that cell.
      /// </summary>
      protected void wb_table4_23_242( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "TableGrid", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The cell opened here is closed in wb_table4_23_242e, after the inner table's end
            // chain reaches it.
            wb_table5_26_242( true) ;
         }
         else
         {
            wb_table5_26_242( false) ;
         }
      }

      /// <summary>
      /// Closes the cell and table opened in wb_table4_23_242 after the inner table's content, then
      /// calls that table's end method.
      /// </summary>
      protected void wb_table5_26_242e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // This hands control back up one level, so the closing tags of each enclosing table
            // follow in order.
            wb_table4_23_242e( true) ;
         }
         else
         {
            wb_table4_23_242e( false) ;
         }
      }

   }
}
