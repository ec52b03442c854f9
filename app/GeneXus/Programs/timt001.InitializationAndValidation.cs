/*
 * Builds the control ids and default enabled or visible flags for a GeneXus web transaction form,
 * which has a header record and a repeating grid (Grid1). It also renders new grid rows on request
 * and answers two server-side field-validation callbacks. initialize_properties runs
 * init_default_properties first, so the fixed ids exist before the flags are set. gxnrGrid1_newrow
 * and both Valid_ methods share the A-prefixed attribute fields, the per-row Internalname fields
 * and the isValidOutput list. Each validator copies posted values into the attributes, does its
 * loading or lookup, then writes the list as JSON. cleanup flushes output and closes cursors, and
 * it closes connections only when IsMain.
 */
using System;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class timt001 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Gives every header control, button, text label, table, the form and the grid a fixed HTML
      /// id. The grid's per-row cell controls are not named here; gxnrGrid1_newrow gives them ids
      /// that end in the row index.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtPexCod_Internalname = "PEXCOD";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtPexCodIni_Internalname = "PEXCODINI";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtPexCodFim_Internalname = "PEXCODFIM";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtPexDatIniC_Internalname = "PEXDATINIC";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtPexDatFimC_Internalname = "PEXDATFIMC";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtPexDatIniN_Internalname = "PEXDATININ";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtPexDatFimN_Internalname = "PEXDATFIMN";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtPexNroRegI_Internalname = "PEXNROREGI";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtPexNroRegF_Internalname = "PEXNROREGF";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtPexDirSaid_Internalname = "PEXDIRSAID";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtPexNomArqS_Internalname = "PEXNOMARQS";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtPexCampo1_Internalname = "PEXCAMPO1";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtPexCampo2_Internalname = "PEXCAMPO2";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtPexCampo3_Internalname = "PEXCAMPO3";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtPexCampo4_Internalname = "PEXCAMPO4";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtPexCampo5_Internalname = "PEXCAMPO5";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Runs init_default_properties first, then blanks every Jsonclick and sets the Enabled and
      /// Visible flags, where 1 means on and 0 means off.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         edtPeuNomFoto_Jsonclick = "";
         edtPeuNroDigi_Jsonclick = "";
         edtPeuVerCart_Jsonclick = "";
         edtPeuNom_Jsonclick = "";
         edtUsbNomFoto_Jsonclick = "";
         edtUsbNroDigV_Jsonclick = "";
         edtUsbVerCart_Jsonclick = "";
         edtUsbNom_Jsonclick = "";
         imgprompt_787_Visible = 1;
         imgprompt_787_Link = "";
         imgprompt_787_Visible = 1;
         edtUsbCod_Jsonclick = "";
         edtavnRcdDeleted_104_Jsonclick = "";
         subGrid1_Class = "Grid";
         edtPeuNomFoto_Enabled = 1;
         edtPeuNroDigi_Enabled = 1;
         edtPeuVerCart_Enabled = 1;
         edtPeuNom_Enabled = 1;
         // The four Usb* display fields start disabled (0) while UsbCod stays enabled. Their
         // values are filled from the UsbCod lookup in Valid_Usbcod, not typed by the user.
         edtUsbNomFoto_Enabled = 0;
         edtUsbNroDigV_Enabled = 0;
         edtUsbVerCart_Enabled = 0;
         edtUsbNom_Enabled = 0;
         edtUsbCod_Enabled = 1;
         edtavnRcdDeleted_104_Enabled = 1;
         subGrid1_Backcolorstyle = 2;
         edtPexCampo5_Jsonclick = "";
         edtPexCampo5_Enabled = 1;
         edtPexCampo4_Jsonclick = "";
         edtPexCampo4_Enabled = 1;
         edtPexCampo3_Jsonclick = "";
         edtPexCampo3_Enabled = 1;
         edtPexCampo2_Jsonclick = "";
         edtPexCampo2_Enabled = 1;
         edtPexCampo1_Jsonclick = "";
         edtPexCampo1_Enabled = 1;
         edtPexNomArqS_Jsonclick = "";
         edtPexNomArqS_Enabled = 1;
         edtPexDirSaid_Jsonclick = "";
         edtPexDirSaid_Enabled = 1;
         edtPexNroRegF_Jsonclick = "";
         edtPexNroRegF_Enabled = 1;
         edtPexNroRegI_Jsonclick = "";
         edtPexNroRegI_Enabled = 1;
         edtPexDatFimN_Jsonclick = "";
         edtPexDatFimN_Enabled = 1;
         edtPexDatIniN_Jsonclick = "";
         edtPexDatIniN_Enabled = 1;
         edtPexDatFimC_Jsonclick = "";
         edtPexDatFimC_Enabled = 1;
         edtPexDatIniC_Jsonclick = "";
         edtPexDatIniC_Enabled = 1;
         edtPexCodFim_Jsonclick = "";
         edtPexCodFim_Enabled = 1;
         edtPexCodIni_Jsonclick = "";
         edtPexCodIni_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtPexCod_Jsonclick = "";
         edtPexCod_Enabled = 1;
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
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has an empty body, so every call to it, once per grid row and once in each validator, has
      /// no effect as written.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Renders grid rows from index nGXsfl_100_idx through nRC_Grid1 and sends the whole grid
      /// container back to the client. Each row's cell controls are renamed with the current index
      /// suffix before that row is sent.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                      short nGXsfl_100_idx ,
                                      string sGXsfl_100_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are built in insert mode ("INS"). The mode is also pushed to the client, so
         // the page's own copy of Gx_mode matches.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Names the controls for the starting row before the loop runs. The loop body only
         // renames them after a row has been sent, so without these lines the first row would
         // carry stale ids.
         edtavnRcdDeleted_104_Internalname = "vNRCDDELETED_104_"+sGXsfl_100_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_100_idx;
         imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_100_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_100_idx;
         edtUsbVerCart_Internalname = "USBVERCART_"+sGXsfl_100_idx;
         edtUsbNroDigV_Internalname = "USBNRODIGV_"+sGXsfl_100_idx;
         edtUsbNomFoto_Internalname = "USBNOMFOTO_"+sGXsfl_100_idx;
         edtPeuNom_Internalname = "PEUNOM_"+sGXsfl_100_idx;
         edtPeuVerCart_Internalname = "PEUVERCART_"+sGXsfl_100_idx;
         edtPeuNroDigi_Internalname = "PEUNRODIGI_"+sGXsfl_100_idx;
         edtPeuNomFoto_Internalname = "PEUNOMFOTO_"+sGXsfl_100_idx;
         // The bound is inclusive. If the starting index is already above nRC_Grid1, no row is
         // sent, but the container is still written below.
         while ( nGXsfl_100_idx <= nRC_Grid1 )
         {
            // Runs the header's standalone steps and then the row-level (2X104) ones before
            // SendRow2X104 emits the row, so each row is built from freshly set state.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal2X104( ) ;
            standaloneModal2X104( ) ;
            dynload_actions( ) ;
            SendRow2X104( ) ;
            nGXsfl_100_idx = (short)(nGXsfl_100_idx+1);
            // Turns the next index into a four-digit, zero-padded suffix. For example, 7 comes out
            // of Str as a padded "7", LTrim leaves "7", and PadL gives "0007", so the next row's
            // code cell becomes "USBCOD_0007".
            sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_100_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_104_Internalname = "vNRCDDELETED_104_"+sGXsfl_100_idx;
            edtUsbCod_Internalname = "USBCOD_"+sGXsfl_100_idx;
            imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_100_idx;
            edtUsbNom_Internalname = "USBNOM_"+sGXsfl_100_idx;
            edtUsbVerCart_Internalname = "USBVERCART_"+sGXsfl_100_idx;
            edtUsbNroDigV_Internalname = "USBNRODIGV_"+sGXsfl_100_idx;
            edtUsbNomFoto_Internalname = "USBNOMFOTO_"+sGXsfl_100_idx;
            edtPeuNom_Internalname = "PEUNOM_"+sGXsfl_100_idx;
            edtPeuVerCart_Internalname = "PEUVERCART_"+sGXsfl_100_idx;
            edtPeuNroDigi_Internalname = "PEUNRODIGI_"+sGXsfl_100_idx;
            edtPeuNomFoto_Internalname = "PEUNOMFOTO_"+sGXsfl_100_idx;
         }
         // Serializes the whole Grid1Container, with every row added by the loop, as JavaScript
         // into the response.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Clears IsConfirmed, calls getEqualNoModal, then runs the header's standalone steps. Both
      /// Valid_Pexcod and the screen flow use it once the key has been entered.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Moves focus to the PexCodIni field and tells the client, so the cursor lands on the
         // first field after the key PexCod.
         GX_FocusControl = edtPexCodIni_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Handles the validation callback for the key PexCod. The sixteen parameters map, in order,
      /// onto the header attributes, from PexCod through PexCampo5.
      /// </summary>
      public void Valid_Pexcod( short GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 ,
                                DateTime GX_Parm4 ,
                                DateTime GX_Parm5 ,
                                DateTime GX_Parm6 ,
                                DateTime GX_Parm7 ,
                                long GX_Parm8 ,
                                long GX_Parm9 ,
                                string GX_Parm10 ,
                                string GX_Parm11 ,
                                DateTime GX_Parm12 ,
                                DateTime GX_Parm13 ,
                                string GX_Parm14 ,
                                long GX_Parm15 ,
                                long GX_Parm16 )
      {
         A665PexCod = GX_Parm1;
         A667PexCodIni = GX_Parm2;
         A666PexCodFim = GX_Parm3;
         A670PexDatIniC = GX_Parm4;
         A668PexDatFimC = GX_Parm5;
         A671PexDatIniN = GX_Parm6;
         A669PexDatFimN = GX_Parm7;
         A675PexNroRegI = GX_Parm8;
         A674PexNroRegF = GX_Parm9;
         A672PexDirSaid = GX_Parm10;
         A673PexNomArqS = GX_Parm11;
         A660PexCampo1 = GX_Parm12;
         A661PexCampo2 = GX_Parm13;
         A662PexCampo3 = GX_Parm14;
         A663PexCampo4 = GX_Parm15;
         A664PexCampo5 = GX_Parm16;
         // Marks the request as handled before loading, drawing and building the reply.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw();
         dynload_actions( ) ;
         // The reply is a list with no names, so the receiver can only match entries by position.
         // It holds the current values first, then Gx_mode, then the Z-prefixed values in the same
         // attribute order, then the grid, three button flags and the messages. Any insertion or
         // reordering must be matched on the receiving side.
         isValidOutput.Add(StringUtil.RTrim( A667PexCodIni));
         isValidOutput.Add(StringUtil.RTrim( A666PexCodFim));
         // The four PexDat* dates use the "99/99/9999" picture, while PexCampo1 and PexCampo2
         // further down use "99/99/99".
         isValidOutput.Add(context.localUtil.Format(A670PexDatIniC, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A668PexDatFimC, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A671PexDatIniN, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A669PexDatFimN, "99/99/9999"));
         // Numbers are formatted ten wide with no decimals, and LTrim drops any left padding. For
         // example, a PexNroRegI of 1234 is sent as "1234".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A675PexNroRegI), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A674PexNroRegF), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A672PexDirSaid));
         isValidOutput.Add(StringUtil.RTrim( A673PexNomArqS));
         isValidOutput.Add(context.localUtil.Format(A660PexCampo1, "99/99/99"));
         isValidOutput.Add(context.localUtil.Format(A661PexCampo2, "99/99/99"));
         isValidOutput.Add(StringUtil.RTrim( A662PexCampo3));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A663PexCampo4), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A664PexCampo5), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z-prefixed block formats numbers with "," as the separator argument, where the
         // current values above use ".", and it formats dates with DToC rather than a picture.
         // Z665PexCod is formatted one digit wide.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z665PexCod), 1, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z667PexCodIni));
         isValidOutput.Add(StringUtil.RTrim( Z666PexCodFim));
         isValidOutput.Add(context.localUtil.DToC( Z670PexDatIniC, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z668PexDatFimC, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z671PexDatIniN, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z669PexDatFimN, 0, "/"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z675PexNroRegI), 10, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z674PexNroRegF), 10, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z672PexDirSaid));
         isValidOutput.Add(StringUtil.RTrim( Z673PexNomArqS));
         isValidOutput.Add(context.localUtil.DToC( Z660PexCampo1, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z661PexCampo2, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z662PexCampo3));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z663PexCampo4), 10, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z664PexCampo5), 10, 0, ",", "")));
         isValidOutput.Add(Grid1Container);
         // Sends the current enabled state of the Get, Enter and Check buttons, as left after
         // AfterKeyLoadScreen and Draw.
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Handles the validation callback for the grid's UsbCod cell. It reads the matching reader's
      /// name, VerCart, NroDigV and NomFoto through cursor 20 and returns them with any messages.
      /// </summary>
      public void Valid_Usbcod( string GX_Parm1 ,
                                string GX_Parm2 ,
                                short GX_Parm3 ,
                                short GX_Parm4 ,
                                string GX_Parm5 )
      {
         A787UsbCod = GX_Parm1;
         A786UsbNom = GX_Parm2;
         A962UsbVerCart = GX_Parm3;
         A952UsbNroDigV = GX_Parm4;
         A946UsbNomFoto = GX_Parm5;
         /* Using cursor T002X22 */
         pr_default.execute(20, new Object[] {A787UsbCod});
         // A cursor status of 101 is treated as "no matching row". That case adds a
         // ForeignKeyNotFound message tied to USBCOD, sets AnyError and moves focus to the code
         // cell.
         if ( (pr_default.getStatus(20) == 101) )
         {
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            // Copies the looked-up columns from the first slot of the cursor's result buffers.
            // This replaces the values posted in the parameters.
            A786UsbNom = T002X22_A786UsbNom[0];
            A962UsbVerCart = T002X22_A962UsbVerCart[0];
            A952UsbNroDigV = T002X22_A952UsbNroDigV[0];
            A946UsbNomFoto = T002X22_A946UsbNomFoto[0];
         }
         // Cursor 20 is closed on both the found and the not-found path, before any output is
         // built.
         pr_default.close(20);
         dynload_actions( ) ;
         // On error, the four dependent fields are reset to empty or zero, so values from the
         // parameters are not shown for a code that does not exist.
         if ( AnyError == 1 )
         {
            A786UsbNom = "";
            A962UsbVerCart = 0;
            A952UsbNroDigV = 0;
            A946UsbNomFoto = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A786UsbNom));
         // VerCart and NroDigV are formatted one digit wide with no decimals.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A962UsbVerCart), 1, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A952UsbNroDigV), 1, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A946UsbNomFoto));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Only the main program instance, where
      /// IsMain is set, closes the context's database connections.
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
      /// Closes cursors 21, 20, 13, 8 and 7, including cursor 20, which Valid_Usbcod uses for the
      /// reader lookup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(21);
         pr_default.close(20);
         pr_default.close(13);
         pr_default.close(8);
         pr_default.close(7);
      }

   }

}
