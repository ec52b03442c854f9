/*
 * Sets the starting enabled and visible state of the form's controls, renders new Grid1 rows on
 * request, and answers the field validation calls for AssNro, PerNro and UsbCod. Each Valid_
 * method copies its parameters into the record's attribute fields and looks up related rows
 * through numbered pr_default cursors. When a row is missing, it queues a ForeignKeyNotFound
 * message and sets AnyError. With AnyError at 1 the looked-up fields are blanked, and the values
 * are then appended to isValidOutput in a fixed order and written to the response as one JSON
 * string, so the client must read them positionally in that order. cleanup flushes output and
 * closes the cursors, and closes connections only when IsMain is set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cheetah;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Http.Server;
using GeneXus.Json;
using GeneXus.WebControls ;
using System.Xml.Serialization ;
using System.Web.UI;

using System ;
using System.Web ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
namespace GeneXus.Programs
{
   public partial class tpet022 : GXHttpHandler, IRequiresSessionState
   {
      protected void initialize_properties( )
      {
         // Runs first, so the assignments below take precedence for any field it also sets.
         init_default_properties();
         edtRciCampo1L_Jsonclick = "" ;
         edtRciQtdDias_Jsonclick = "" ;
         edtUsbDesLoca_Jsonclick = "" ;
         edtUsbNroRama_Jsonclick = "" ;
         edtUsbNroFonT_Jsonclick = "" ;
         cmbUsbIndAtiv_Jsonclick = "" ;
         edtUsbNom_Jsonclick = "" ;
         imgprompt_787_Visible = 1 ;
         imgprompt_787_Link = "" ;
         imgprompt_652_Visible = 1 ;
         edtUsbCod_Jsonclick = "" ;
         edtRciNroSequ_Jsonclick = "" ;
         edtRciCodLayo_Jsonclick = "" ;
         edtavnRcdDeleted_117_Jsonclick = "" ;
         bttBtn_help_Visible = 1 ;
         bttBtn_delete_Enabled = 1 ;
         bttBtn_delete_Visible = 1 ;
         bttBtn_cancel_Visible = 1 ;
         bttBtn_check_Enabled = 1 ;
         bttBtn_check_Visible = 1 ;
         bttBtn_enter_Enabled = 1 ;
         bttBtn_enter_Visible = 1 ;
         edtRciCampo1L_Enabled = 1 ;
         edtRciQtdDias_Enabled = 1 ;
         // UsbNom through UsbDesLoca are filled by Valid_Usbcod and start disabled (0), while the
         // grid key columns RciCodLayo, RciNroSequ and UsbCod stay editable (1).
         edtUsbDesLoca_Enabled = 0 ;
         edtUsbNroRama_Enabled = 0 ;
         edtUsbNroFonT_Enabled = 0 ;
         cmbUsbIndAtiv.Enabled = 0 ;
         edtUsbNom_Enabled = 0 ;
         edtUsbCod_Enabled = 1 ;
         edtRciNroSequ_Enabled = 1 ;
         edtRciCodLayo_Enabled = 1 ;
         edtavnRcdDeleted_117_Enabled = 1 ;
         subGrid1_Backcolorstyle = 0 ;
         edtPerQtdDias_Jsonclick = "" ;
         // The Per and Prd fields are filled by Valid_Pernro and start disabled; only PerNro and
         // AssNro take input in this block.
         edtPerQtdDias_Enabled = 0 ;
         edtPerNroIssn_Jsonclick = "" ;
         edtPerNroIssn_Enabled = 0 ;
         edtPerDesLong_Jsonclick = "" ;
         edtPerDesLong_Enabled = 0 ;
         edtPerDesAbre_Jsonclick = "" ;
         edtPerDesAbre_Enabled = 0 ;
         edtPrdDes_Jsonclick = "" ;
         edtPrdDes_Enabled = 0 ;
         edtPrdCod_Jsonclick = "" ;
         edtPrdCod_Enabled = 0 ;
         imgprompt_652_Visible = 1 ;
         imgprompt_652_Link = "" ;
         edtPerNro_Jsonclick = "" ;
         edtPerNro_Enabled = 1 ;
         bttBtn_get_Enabled = 1 ;
         bttBtn_get_Visible = 1 ;
         edtAssNro_Jsonclick = "" ;
         edtAssNro_Enabled = 1 ;
         bttBtn_select_Visible = 1 ;
         bttBtn_last_Visible = 1 ;
         bttBtn_next_Visible = 1 ;
         bttBtn_previous_Visible = 1 ;
         bttBtn_first_Visible = 1 ;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_49_idx ,
                                       string sGXsfl_49_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are rendered in insert mode, and the mode is echoed to the client before any
         // row is sent.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // The first row's control names use the caller's suffix string, so it is expected to be
         // the four-digit padded form of nGXsfl_49_idx.
         edtavnRcdDeleted_117_Internalname = "vNRCDDELETED_117_"+sGXsfl_49_idx ;
         edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_49_idx ;
         edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_49_idx ;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
         imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
         cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_49_idx ;
         edtUsbNroFonT_Internalname = "USBNROFONT_"+sGXsfl_49_idx ;
         edtUsbNroRama_Internalname = "USBNRORAMA_"+sGXsfl_49_idx ;
         edtUsbDesLoca_Internalname = "USBDESLOCA_"+sGXsfl_49_idx ;
         edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_49_idx ;
         edtRciCampo1L_Internalname = "RCICAMPO1L_"+sGXsfl_49_idx ;
         // Rows are produced from nGXsfl_49_idx up to nRC_Grid1 inclusive; for example, a start of
         // 3 and a count of 5 sends rows 3, 4 and 5, and a start above the count sends no rows but
         // still emits the container.
         while ( nGXsfl_49_idx <= nRC_Grid1 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal55117( ) ;
            standaloneModal55117( ) ;
            GXCCtl = "USBINDATIV_"+sGXsfl_49_idx ;
            cmbUsbIndAtiv.Name = GXCCtl;
            cmbUsbIndAtiv.WebTags = "";
            // The combo's name and items are set again on every pass, so each row's control
            // carries its own suffixed name.
            cmbUsbIndAtiv.addItem("S", "Sim", 0);
            cmbUsbIndAtiv.addItem("N", "Não", 0);
            // A blank active flag defaults to the combo item at index 1 and is pushed to the
            // client, so the row never renders with an empty selection.
            if ( ( cmbUsbIndAtiv.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A942UsbIndAtiv)) )
            {
               A942UsbIndAtiv = cmbUsbIndAtiv.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
            }
            dynload_actions( ) ;
            SendRow55117( ) ;
            nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
            // The suffix is rebuilt as four zero-padded digits, e.g. index 7 becomes "0007" and
            // the next row's user code control is "USBCOD_0007".
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_117_Internalname = "vNRCDDELETED_117_"+sGXsfl_49_idx ;
            edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_49_idx ;
            edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_49_idx ;
            edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
            imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
            edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
            cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_49_idx ;
            edtUsbNroFonT_Internalname = "USBNROFONT_"+sGXsfl_49_idx ;
            edtUsbNroRama_Internalname = "USBNRORAMA_"+sGXsfl_49_idx ;
            edtUsbDesLoca_Internalname = "USBDESLOCA_"+sGXsfl_49_idx ;
            edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_49_idx ;
            edtRciCampo1L_Internalname = "RCICAMPO1L_"+sGXsfl_49_idx ;
         }
         // All rows are serialized together once, after the loop.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      protected void AfterKeyLoadScreen( )
      {
         // IsConfirmed is cleared before getEqualNoModal so the reloaded key starts unconfirmed,
         // then focus moves to PerNro and is sent to the client.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtPerNro_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads the screen for the given AssNro and PerNro, then returns the looked-up fields, the
      /// Z-prefixed copies, the grid and three button states as one positional JSON array.
      /// </summary>
      public void Valid_Assnro( int GX_Parm1 ,
                                int GX_Parm2 )
      {
         A57AssNro = GX_Parm1;
         A652PerNro = GX_Parm2;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // On any error the Per and Prd fields are blanked, so the client never keeps values from
         // a failed load.
         if ( ( AnyError == 1 ) )
         {
            A642PerDesAbre = "" ;
            A643PerDesLong = "" ;
            A654PerNroIssn = "" ;
            A655PerQtdDias = 0 ;
            A683PrdCod = "" ;
            n683PrdCod = false ;
            A684PrdDes = "" ;
         }
         // Numbers are formatted with NToC to five (or three) digits and left-trimmed, e.g. 42
         // becomes "42"; the order of these Add calls is the order the client reads.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( A654PerNroIssn));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A655PerQtdDias), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( Z643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( Z654PerNroIssn));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z655PerQtdDias), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( Z684PrdDes));
         // The whole Grid1 container travels in the same array, so the grid is redrawn for the
         // loaded key.
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks that the periodical row exists and returns its fields plus the linked Prd
      /// description.
      /// </summary>
      public void Valid_Pernro( int GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 ,
                                string GX_Parm4 ,
                                string GX_Parm5 ,
                                short GX_Parm6 ,
                                string GX_Parm7 )
      {
         A652PerNro = GX_Parm1;
         A683PrdCod = GX_Parm2;
         n683PrdCod = false;
         A642PerDesAbre = GX_Parm3;
         A643PerDesLong = GX_Parm4;
         A654PerNroIssn = GX_Parm5;
         A655PerQtdDias = GX_Parm6;
         A684PrdDes = GX_Parm7;
         /* Using cursor T005519 */
         pr_default.execute(17, new Object[] {A652PerNro});
         // Status 101 is the not-found case: it queues the ForeignKeyNotFound message against
         // PERNRO and moves focus there.
         if ( ( pr_default.getStatus(17) == 101 ) )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
            AnyError = 1;
            GX_FocusControl = edtPerNro_Internalname;
         }
         // Fields are copied from the cursor only when AnyError is still 0; AnyError is not reset
         // in this method, so an earlier error also skips the copy.
         if ( ( AnyError == 0 ) )
         {
            A642PerDesAbre = T005519_A642PerDesAbre[0];
            A643PerDesLong = T005519_A643PerDesLong[0];
            A654PerNroIssn = T005519_A654PerNroIssn[0];
            A655PerQtdDias = T005519_A655PerQtdDias[0];
            A683PrdCod = T005519_A683PrdCod[0];
            n683PrdCod = T005519_n683PrdCod[0];
         }
         // Cursor 17 is closed before cursor 18 runs, which takes its key from the values just
         // copied.
         pr_default.close(17);
         /* Using cursor T005520 */
         pr_default.execute(18, new Object[] {n683PrdCod, A683PrdCod});
         // A missing Prd row is an error only when PrdCod is non-blank, so a periodical without a
         // PrdCod passes and keeps an empty description.
         if ( ( pr_default.getStatus(18) == 101 ) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         if ( ( AnyError == 0 ) )
         {
            A684PrdDes = T005520_A684PrdDes[0];
         }
         pr_default.close(18);
         dynload_actions( ) ;
         // On error all returned fields are blanked, including PrdDes, which otherwise would still
         // hold the parameter value.
         if ( ( AnyError == 1 ) )
         {
            A642PerDesAbre = "" ;
            A643PerDesLong = "" ;
            A654PerNroIssn = "" ;
            A655PerQtdDias = 0 ;
            A683PrdCod = "" ;
            n683PrdCod = false ;
            A684PrdDes = "" ;
         }
         // Six fields and the message list are returned in this fixed order.
         isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( A654PerNroIssn));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A655PerQtdDias), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks that the user row exists and returns its name, active flag combo and the three
      /// remaining fields.
      /// </summary>
      public void Valid_Usbcod( string GX_Parm1 ,
                                string GX_Parm2 ,
                                GXCombobox cmbGX_Parm3 ,
                                string GX_Parm4 ,
                                string GX_Parm5 ,
                                string GX_Parm6 )
      {
         A787UsbCod = GX_Parm1;
         A786UsbNom = GX_Parm2;
         // The client's combobox replaces the field, and its current value is read into
         // A942UsbIndAtiv and written back so the field and control agree.
         cmbUsbIndAtiv = cmbGX_Parm3;
         A942UsbIndAtiv = cmbUsbIndAtiv.CurrentValue;
         cmbUsbIndAtiv.CurrentValue = A942UsbIndAtiv;
         A954UsbNroFonT = GX_Parm4;
         A957UsbNroRama = GX_Parm5;
         A936UsbDesLoca = GX_Parm6;
         /* Using cursor T005533 */
         pr_default.execute(31, new Object[] {A787UsbCod});
         // Status 101 means no user row: the message targets USBCOD and focus moves to that
         // column.
         if ( ( pr_default.getStatus(31) == 101 ) )
         {
            GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
         }
         if ( ( AnyError == 0 ) )
         {
            A786UsbNom = T005533_A786UsbNom[0];
            A942UsbIndAtiv = T005533_A942UsbIndAtiv[0];
            // The combo's current value is updated together with the flag, so the control returned
            // below shows the looked-up value.
            cmbUsbIndAtiv.CurrentValue = A942UsbIndAtiv;
            A954UsbNroFonT = T005533_A954UsbNroFonT[0];
            A957UsbNroRama = T005533_A957UsbNroRama[0];
            A936UsbDesLoca = T005533_A936UsbDesLoca[0];
         }
         pr_default.close(31);
         dynload_actions( ) ;
         if ( ( AnyError == 1 ) )
         {
            A786UsbNom = "" ;
            A942UsbIndAtiv = "" ;
            // The combo is reset together with the flag so the blanked value is what the client
            // receives.
            cmbUsbIndAtiv.CurrentValue = A942UsbIndAtiv;
            A954UsbNroFonT = "" ;
            A957UsbNroRama = "" ;
            A936UsbDesLoca = "" ;
         }
         isValidOutput.Add(StringUtil.RTrim( A786UsbNom));
         // The combobox object itself is returned, not only its value, so the client can rebuild
         // the control.
         isValidOutput.Add(cmbUsbIndAtiv);
         isValidOutput.Add(StringUtil.RTrim( A954UsbNroFonT));
         isValidOutput.Add(StringUtil.RTrim( A957UsbNroRama));
         isValidOutput.Add(StringUtil.RTrim( A936UsbDesLoca));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Buffered output is flushed before cursors and connections close; connections close only
      /// when IsMain is set.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes a fixed list of cursors, including 17, 18 and 31 that the validators open, so those
      /// cursors are closed by the time cleanup completes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(32);
         pr_default.close(31);
         pr_default.close(24);
         pr_default.close(12);
         pr_default.close(11);
         pr_default.close(17);
         pr_default.close(18);
      }

   }

}
