/*
 * Holds the defaults, rendering tail and validation logic of a web transaction with a header
 * record and a grid of detail rows. Header and row fields are reset to empty values and echoed to
 * the browser through the AJAX context, and control names and initial enabled or visible flags are
 * set up before rendering. The form is closed by writing hidden state fields, encryption and state
 * data, and script references. Two AJAX entry points look up the record on cursor 23 and return a
 * JSON list of values and messages. Grid rows are generated by index, and cursors are closed at
 * cleanup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class tpet004 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the Z-prefixed values, confirmation flags, mode and focus as hidden inputs so they
      /// come back with the next post. The closing tags then follow in a fixed order: the form
      /// closes after the state is sent, and the scripts are added before the body ends.
      /// </summary>
      protected void RenderHtmlCloseForm56113( )
      {
         // Numbers are formatted to a fixed width and then left-trimmed. For example, Str of 5 at
         // width 3 gives "  5", which is sent as "5".
         GxWebStd.gx_hidden_field( context, "Z57AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z11AexNroExer", StringUtil.RTrim( Z11AexNroExer));
         GxWebStd.gx_hidden_field( context, "Z8AexDatInic", context.localUtil.DToC( Z8AexDatInic, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z7AexDatFimR", context.localUtil.DToC( Z7AexDatFimR, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z6AexDatAssi", context.localUtil.DToC( Z6AexDatAssi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z13AexQtdParc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13AexQtdParc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z14AexValTota", StringUtil.LTrim( StringUtil.NToC( Z14AexValTota, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The hidden row count is taken from the current grid row index, so it reflects how many
         // rows the grid loop has reached.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_55_idx), 4, 0, ",", "")));
         // Mode is written twice, under "Mode" and "vMODE", and both come from the same Gx_mode
         // value.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Resets every non-key header field to its empty value: MinValue for dates, 0 for numbers.
      /// Each reset is pushed at once through ajax_rsp_assign_attri, so the browser shows the
      /// cleared value without a full redraw.
      /// </summary>
      protected void InitializeNonKey56113( )
      {
         A8AexDatInic = DateTime.MinValue;
         // Dates are sent through the "99/99/9999" picture, so a MinValue date reaches the client
         // in the same shape as any other date.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
         A7AexDatFimR = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
         A6AexDatAssi = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6AexDatAssi", context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
         A13AexQtdParc = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
         A14AexValTota = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
      }

      /// <summary>
      /// Clears the two key fields first and then delegates the rest to InitializeNonKey56113. A
      /// caller that needs to keep the key should call InitializeNonKey56113 directly.
      /// </summary>
      protected void InitAll56113( )
      {
         A57AssNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
         A11AexNroExer = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
         InitializeNonKey56113( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Row-level counterpart of InitializeNonKey56113 for the detail grid fields. The values are
      /// zeroed or emptied and echoed to the client in the same way, one assignment per field.
      /// </summary>
      protected void InitializeNonKey56115( )
      {
         A38AspDatVenc = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38AspDatVenc", context.localUtil.Format(A38AspDatVenc, "99/99/9999"));
         A40AspNroDocu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40AspNroDocu", A40AspNroDocu);
         A43AspValAPag = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43AspValAPag", StringUtil.LTrim( StringUtil.Str( A43AspValAPag, 10, 2)));
         A37AspDatBaix = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37AspDatBaix", context.localUtil.Format(A37AspDatBaix, "99/99/9999"));
         A45AspValPago = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45AspValPago", StringUtil.LTrim( StringUtil.Str( A45AspValPago, 10, 2)));
         A42AspValAcre = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42AspValAcre", StringUtil.LTrim( StringUtil.Str( A42AspValAcre, 10, 2)));
         A44AspValDesc = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44AspValDesc", StringUtil.LTrim( StringUtil.Str( A44AspValDesc, 10, 2)));
         A39AspDesNota = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39AspDesNota", A39AspDesNota);
         A35AspCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35AspCampo1L", A35AspCampo1L);
         A36AspCampo2L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36AspCampo2L", A36AspCampo2L);
      }

      /// <summary>
      /// Clears the row key before the non-key row fields, in the same order InitAll56113 uses for
      /// the header.
      /// </summary>
      protected void InitAll56115( )
      {
         A41AspNroParc = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41AspNroParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A41AspNroParc), 3, 0)));
         InitializeNonKey56115( ) ;
      }

      protected void StandaloneModalInsert56115( )
      {
      }

      /// <summary>
      /// Registers the calendar and theme stylesheets, then every script listed in the form. The
      /// query strings appended to each file name are passed along with the file names.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         // The form's script collection is walked with a 1-based index up to and including Count,
         // so Item(1) is the first entry. An empty collection adds nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9221613");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Called from RenderHtmlCloseForm56113 after the form is closed, so the message and page
      /// scripts load at the end of the body.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tpet004.js", "?9221613");
      }

      /// <summary>
      /// Puts the row key field back to its stored default enabled state and tells the client of
      /// the new "Enabled" property.
      /// </summary>
      protected void init_level_properties115( )
      {
         edtAspNroParc_Enabled = defedtAspNroParc_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspNroParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspNroParc_Enabled), 5, 0)));
      }

      /// <summary>
      /// Fixes the HTML ids used for each button, label, edit and table. The grid column ids are
      /// not set here; gxnrGrid1_newrow builds them per row.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtAssNro_Internalname = "ASSNRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtAexNroExer_Internalname = "AEXNROEXER";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtAexDatInic_Internalname = "AEXDATINIC";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtAexDatFimR_Internalname = "AEXDATFIMR";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtAexDatAssi_Internalname = "AEXDATASSI";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtAexQtdParc_Internalname = "AEXQTDPARC";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtAexValTota_Internalname = "AEXVALTOTA";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_57_Internalname = "PROMPT_57";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Must run init_default_properties first so control names exist before properties are set.
      /// Every edit, button and prompt then starts enabled and visible with an empty click script.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtAspCampo2L_Jsonclick = "";
         edtAspCampo1L_Jsonclick = "";
         edtAspDesNota_Jsonclick = "";
         edtAspValDesc_Jsonclick = "";
         edtAspValAcre_Jsonclick = "";
         edtAspValPago_Jsonclick = "";
         edtAspDatBaix_Jsonclick = "";
         edtAspValAPag_Jsonclick = "";
         edtAspNroDocu_Jsonclick = "";
         edtAspDatVenc_Jsonclick = "";
         edtAspNroParc_Jsonclick = "";
         edtavnRcdDeleted_115_Jsonclick = "";
         edtAspCampo2L_Enabled = 1;
         edtAspCampo1L_Enabled = 1;
         edtAspDesNota_Enabled = 1;
         edtAspValDesc_Enabled = 1;
         edtAspValAcre_Enabled = 1;
         edtAspValPago_Enabled = 1;
         edtAspDatBaix_Enabled = 1;
         edtAspValAPag_Enabled = 1;
         edtAspNroDocu_Enabled = 1;
         edtAspDatVenc_Enabled = 1;
         edtAspNroParc_Enabled = 1;
         edtavnRcdDeleted_115_Enabled = 1;
         subGrid1_Backcolorstyle = 2;
         edtAexValTota_Jsonclick = "";
         edtAexValTota_Enabled = 1;
         edtAexQtdParc_Jsonclick = "";
         edtAexQtdParc_Enabled = 1;
         edtAexDatAssi_Jsonclick = "";
         edtAexDatAssi_Enabled = 1;
         edtAexDatFimR_Jsonclick = "";
         edtAexDatFimR_Enabled = 1;
         edtAexDatInic_Jsonclick = "";
         edtAexDatInic_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtAexNroExer_Jsonclick = "";
         edtAexNroExer_Enabled = 1;
         imgprompt_57_Visible = 1;
         imgprompt_57_Link = "";
         edtAssNro_Jsonclick = "";
         edtAssNro_Enabled = 1;
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // Sets the message list display mode to 1 for this handler.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Builds grid rows in insert mode from the given starting index up to nRC_Grid1 inclusive,
      /// then returns the grid container as JavaScript. If the start index is already above
      /// nRC_Grid1, the loop does not run and only the container is sent. The parameters share
      /// names with fields, so the loop advances the local copies and leaves the field values
      /// alone.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                      short nGXsfl_55_idx ,
                                      string sGXsfl_55_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // The control names for the first row are set before the loop so that SendRow56115 on the
         // first pass uses the starting row's suffix.
         edtavnRcdDeleted_115_Internalname = "vNRCDDELETED_115_"+sGXsfl_55_idx;
         edtAspNroParc_Internalname = "ASPNROPARC_"+sGXsfl_55_idx;
         edtAspDatVenc_Internalname = "ASPDATVENC_"+sGXsfl_55_idx;
         edtAspNroDocu_Internalname = "ASPNRODOCU_"+sGXsfl_55_idx;
         edtAspValAPag_Internalname = "ASPVALAPAG_"+sGXsfl_55_idx;
         edtAspDatBaix_Internalname = "ASPDATBAIX_"+sGXsfl_55_idx;
         edtAspValPago_Internalname = "ASPVALPAGO_"+sGXsfl_55_idx;
         edtAspValAcre_Internalname = "ASPVALACRE_"+sGXsfl_55_idx;
         edtAspValDesc_Internalname = "ASPVALDESC_"+sGXsfl_55_idx;
         edtAspDesNota_Internalname = "ASPDESNOTA_"+sGXsfl_55_idx;
         edtAspCampo1L_Internalname = "ASPCAMPO1L_"+sGXsfl_55_idx;
         edtAspCampo2L_Internalname = "ASPCAMPO2L_"+sGXsfl_55_idx;
         while ( nGXsfl_55_idx <= nRC_Grid1 )
         {
            // Header standalone logic runs before row standalone logic on every pass, so row rules
            // see header values already set for this request.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal56115( ) ;
            standaloneModal56115( ) ;
            dynload_actions( ) ;
            SendRow56115( ) ;
            nGXsfl_55_idx = (short)(nGXsfl_55_idx+1);
            // Rebuilds the four-digit suffix for the next row. For example, index 7 gives Str "
            // 7", LTrim "7" and PadL "0007", so the next names become "ASPNROPARC_0007" and so on.
            // The names are refreshed after the increment so the next SendRow56115 targets the new
            // row.
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_115_Internalname = "vNRCDDELETED_115_"+sGXsfl_55_idx;
            edtAspNroParc_Internalname = "ASPNROPARC_"+sGXsfl_55_idx;
            edtAspDatVenc_Internalname = "ASPDATVENC_"+sGXsfl_55_idx;
            edtAspNroDocu_Internalname = "ASPNRODOCU_"+sGXsfl_55_idx;
            edtAspValAPag_Internalname = "ASPVALAPAG_"+sGXsfl_55_idx;
            edtAspDatBaix_Internalname = "ASPDATBAIX_"+sGXsfl_55_idx;
            edtAspValPago_Internalname = "ASPVALPAGO_"+sGXsfl_55_idx;
            edtAspValAcre_Internalname = "ASPVALACRE_"+sGXsfl_55_idx;
            edtAspValDesc_Internalname = "ASPVALDESC_"+sGXsfl_55_idx;
            edtAspDesNota_Internalname = "ASPDESNOTA_"+sGXsfl_55_idx;
            edtAspCampo1L_Internalname = "ASPCAMPO1L_"+sGXsfl_55_idx;
            edtAspCampo2L_Internalname = "ASPCAMPO2L_"+sGXsfl_55_idx;
         }
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Runs after the key has been entered. It clears confirmation, loads the record through
      /// getEqualNoModal, and checks that the referenced value exists on cursor 23. A status of 101
      /// is treated as no matching row: a ForeignKeyNotFound message is added on ASSNRO and
      /// AnyError is set. The cursor is closed whether or not the row was found.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         pr_default.execute(23, new Object[] {A57AssNro});
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(23);
         // The focus is then set to the start-date field regardless of the lookup outcome, which
         // replaces the focus assigned in the error branch during this same call.
         GX_FocusControl = edtAexDatInic_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// AJAX check for the single key field. It repeats the cursor 23 existence test but sends
      /// back only the message list as JSON. The focus field is changed on error but is not echoed
      /// through the AJAX context here.
      /// </summary>
      public void Valid_Assnro( int GX_Parm1 )
      {
         A57AssNro = GX_Parm1;
         pr_default.execute(23, new Object[] {A57AssNro});
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
         }
         pr_default.close(23);
         /*  Sending validation outputs */
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// AJAX handler for leaving the second key field. It copies all seven posted header values
      /// into the A fields, marks the request as handled, reloads the record through
      /// AfterKeyLoadScreen, and redraws. It then returns the current values, mode, Z values, grid,
      /// button states and messages.
      /// </summary>
      public void Valid_Aexnroexer( int GX_Parm1 ,
                                    string GX_Parm2 ,
                                    DateTime GX_Parm3 ,
                                    DateTime GX_Parm4 ,
                                    DateTime GX_Parm5 ,
                                    short GX_Parm6 ,
                                    decimal GX_Parm7 )
      {
         A57AssNro = GX_Parm1;
         A11AexNroExer = GX_Parm2;
         A8AexDatInic = GX_Parm3;
         A7AexDatFimR = GX_Parm4;
         A6AexDatAssi = GX_Parm5;
         A13AexQtdParc = GX_Parm6;
         A14AexValTota = GX_Parm7;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // The order of these Add calls fixes the order of the entries in the JSON response.
         // Inserting or removing one shifts the position of every entry after it.
         isValidOutput.Add(context.localUtil.Format(A8AexDatInic, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
         // Current values here use "." as the separator argument, while the Z values below use
         // ",", the same as the hidden fields in RenderHtmlCloseForm56113.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A13AexQtdParc), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A14AexValTota, 10, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z11AexNroExer));
         isValidOutput.Add(context.localUtil.DToC( Z8AexDatInic, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z7AexDatFimR, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z6AexDatAssi, 0, "/"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13AexQtdParc), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z14AexValTota, 10, 2, ",", "")));
         isValidOutput.Add(Grid1Container);
         // Only the enabled flags of the get, enter and check buttons are returned, so state
         // changes on other buttons made during the redraw are not part of this response.
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Flushes the response before releasing the cursors. Connections are closed only when this
      /// handler is the main program, so a handler invoked by another keeps the caller's
      /// connections open.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the five cursors this handler opens: 22, 16, 9, 8 and 23. Cursor 23 is also closed
      /// right after each lookup above, so it is closed again here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(22);
         pr_default.close(16);
         pr_default.close(9);
         pr_default.close(8);
         pr_default.close(23);
      }
   }

}
