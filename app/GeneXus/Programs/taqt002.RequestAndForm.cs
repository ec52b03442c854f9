/*
 * Handles one request of the purchase-order screen and writes its form. A request that is not a
 * POST loads the order named by the first parameter, or opens in insert mode when there is none. A
 * POST reads back the mode, the confirmation flag, the key the page was drawn with (Z627PedNro),
 * the key now typed and the grid's row count, then dispatches the posted event to storing,
 * reloading or moving to another order. The form writer reads flags that this step leaves in
 * shared fields (Gx_mode, RcdFound73, AnyError, nKeyPressed) to choose how the grid is filled.
 * Each grid row writes hidden fields carrying its row suffix so the next post can read that row
 * back.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the purchase-order screen (taqt002) that its pieces call but do not hold: the request
   /// cycle (the key read from the post or the address, the posted event dispatched), the form with the
   /// order's fields and the grid of its purchase requests (one row per aqt0021 line, then blank rows for new
   /// ones), and the row rendering that the posted grid reads back. The order itself is only shown here; the
   /// lines are added and removed (ProcessLevel2573).
   /// </summary>
   public partial class taqt002 : GXHttpHandler, IRequiresSessionState
   {
      protected void UserMain( )
      {
         // Any method other than POST counts as a first display: no event is read and no hidden
         // state is restored.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the order named by the first parameter, if any. */
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               // The cast to int drops any fraction that NumberUtil.Val parses, so a parameter of
               // "123.9" loads order 123.
               A627PedNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AfterKeyLoadScreen( ) ;
            }
            else
            {
               // With no key the screen starts in insert mode, which is also the one mode in which
               // disable_std_buttons turns the delete button off.
               Gx_mode = "INS";
            }
            return;
         }
         // The mode and the old key come from hidden fields written when the page was last drawn;
         // btn_enter later compares Z627PedNro with the key read two lines below.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         Z627PedNro = (int)(context.localUtil.CToN( cgiGet( "Z627PedNro"), ",", "."));
         // nRC_Grid1 is the number of grid rows the previous page sent; after a failed store the
         // form writer replays exactly that many.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         A627PedNro = (int)(context.localUtil.CToN( cgiGet( edtPedNro_Internalname), ",", "."));
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // An event needs a type letter plus at least one more character; a missing or
         // one-character name leaves the post unhandled and changes nothing.
         if ( StringUtil.Len( sEvt) < 2 )
         {
            return;
         }
         // The post is marked handled as soon as the name is long enough, even if its body matches
         // none of the events below.
         context.wbHandled = 1;
         // The name is split into a type letter and a body: "EENTER." gives type "E" and body
         // "ENTER.", and "ENEXT." gives "E" and "NEXT.".
         sEvtType = StringUtil.Left( sEvt, 1);
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         // Only E events whose body ends in a dot go on; anything else returns, already marked
         // handled.
         if ( ( StringUtil.StrCmp(sEvtType, "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // Cutting the trailing dot turns "ENTER." into "ENTER", the form the comparisons below
         // expect.
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         // Only ENTER, GET, NEXT, PREVIOUS, FIRST and LAST are acted on here; any other body
         // leaves the state as it was read from the post.
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            AfterKeyLoadScreen( ) ;
         }
         else if ( ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) )
         {
            // Cursor 12 returns the smallest key above the current one and cursor 13 the largest
            // below it: with orders 5, 10 and 20 stored, NEXT from 10 gives 20 and PREVIOUS gives
            // 5.
            int cursor = ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) ? 12 : 13;
            /* Using cursor T002514 / T002515 */
            pr_default.execute(cursor, new Object[] {A627PedNro});
            RcdFound73 = 0;
            // Status 101 means no row was found; the key then stays as typed, so the same order is
            // reloaded along with the no-record message.
            if ( (pr_default.getStatus(cursor) != 101) )
            {
               RcdFound73 = 1;
               // The key is taken from whichever cursor ran, because each cursor has its own
               // result buffer.
               A627PedNro = ( cursor == 12 ) ? T002514_A627PedNro[0] : T002515_A627PedNro[0];
            }
            pr_default.close(cursor);
            if ( RcdFound73 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            AfterKeyLoadScreen( ) ;
         }
         else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) || ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
         {
            // FIRST keeps the order the scan starts on; an empty table gives the message and loads
            // with RcdFound73 at 0.
            ScanStart2573( ) ;
            if ( RcdFound73 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            // LAST steps through the whole scan, saving each key before stepping. When a step
            // finds nothing, the saved key is put back and RcdFound73 is set to 1 again, so with
            // orders 5, 10 and 20 the screen ends on 20.
            while ( ( RcdFound73 != 0 ) && ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
            {
               int last = A627PedNro;
               ScanNext2573( ) ;
               if ( RcdFound73 == 0 )
               {
                  A627PedNro = last;
                  RcdFound73 = 1;
               }
               else
               {
                  continue;
               }
               break;
            }
            // The scan is closed before the chosen order is loaded into the screen.
            ScanEnd2573( ) ;
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// Stores the grid: the order must exist and be the one read before (its key unchanged); its lines are then
      /// added and removed as the rows say, all committed together.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound73 after GetKey2573 says whether the typed order exists; this method never
         // inserts an order, so an unknown key stops here.
         GetKey2573( ) ;
         if ( RcdFound73 == 0 )
         {
            // The message is tied to the PEDNRO field and focus returns to the order box so the
            // user can retype the key.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PEDNRO");
            AnyError = 1;
            GX_FocusControl = edtPedNro_Internalname;
         }
         else if ( A627PedNro != Z627PedNro )
         {
            // A key that differs from the one the page was drawn with is put back and rejected, so
            // lines are never stored under an order the user has not loaded with GET.
            A627PedNro = Z627PedNro;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PEDNRO");
            AnyError = 1;
            GX_FocusControl = edtPedNro_Internalname;
         }
         else
         {
            // The order is read again in update mode and its modal settings are applied before the
            // grid rows are processed and the level is closed.
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
            standaloneModal( ) ;
            ProcessLevel2573( ) ;
            EndLevel2573( ) ;
            // On any error nKeyPressed stays 1, which makes wb_table1_2_2573 send back the posted
            // rows as they were typed instead of reloading them.
            if ( AnyError == 0 )
            {
               /* The grid is drawn again from the stored lines. */
               nKeyPressed = 0;
               GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // Only insert mode disables delete; other modes leave bttBtn_delete_Enabled as it already
         // was.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      /// <summary>A pending confirmation asks the user to confirm.</summary>
      protected void set_caption( )
      {
         // The prompt is added only when nothing has failed, so error messages are not joined by a
         // request to confirm.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: record buttons, messages, the order's fields, the grid of its requests, the buttons.</summary>
      protected void wb_table1_2_2573( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each navigation button posts an event string such as "EFIRST.", which UserMain splits
         // into type E and body FIRST.
         Button( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         Button( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         Button( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         Button( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Numbers are trimmed to their digit count, so order 42 appears as "42" in a six-digit
         // box.
         Field( "Pedido", edtPedNro_Internalname, StringUtil.LTrimStr( (decimal)(A627PedNro), 6, 0), 6, edtPedNro_Enabled);
         Button( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         Field( "Data", edtPedDat_Internalname, context.localUtil.Format(A621PedDat, "99/99/9999"), 10, edtPedDat_Enabled);
         Field( "Fornecedor", edtPedCodForn_Internalname, StringUtil.LTrimStr( (decimal)(A619PedCodForn), 6, 0), 6, edtPedCodForn_Enabled);
         Field( "Nome do fornecedor", edtPedNomForn_Internalname, StringUtil.RTrim( A626PedNomForn), 50, edtPedNomForn_Enabled);
         Field( "Condição de pagamento", edtCdpCod_Internalname, StringUtil.LTrimStr( (decimal)(A100CdpCod), 3, 0), 3, edtCdpCod_Enabled);
         Field( "Descrição", edtCdpDes_Internalname, StringUtil.RTrim( A101CdpDes), 40, edtCdpDes_Enabled);
         Field( "Pagamento", edtPedDesPaga_Internalname, StringUtil.RTrim( A622PedDesPaga), 40, edtPedDesPaga_Enabled);
         Field( "Transporte", edtPedDesTran_Internalname, StringUtil.RTrim( A623PedDesTran), 40, edtPedDesTran_Enabled);
         Field( "Prazo de entrega", edtPedPraEntr_Internalname, StringUtil.RTrim( A628PedPraEntr), 20, edtPedPraEntr_Enabled);
         Field( "Valor total", edtPedValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A631PedValTota, 10, 2, ",", "")), 10, edtPedValTota_Enabled);
         Field( "Frete", edtPedValFret_Internalname, StringUtil.LTrim( StringUtil.NToC( A629PedValFret, 10, 2, ",", "")), 10, edtPedValFret_Enabled);
         Field( "Outros", edtPedValOutr_Internalname, StringUtil.LTrim( StringUtil.NToC( A630PedValOutr, 10, 2, ",", "")), 10, edtPedValOutr_Enabled);
         Field( "Impresso", edtPedIndImpr_Internalname, StringUtil.RTrim( A625PedIndImpr), 1, edtPedIndImpr_Enabled);
         Field( "Cancelado", edtPedIndCanc_Internalname, StringUtil.RTrim( A624PedIndCanc), 1, edtPedIndCanc_Enabled);
         Field( "Unidade", edtPedCodUnid_Internalname, StringUtil.LTrimStr( (decimal)(A620PedCodUnid), 3, 0), 3, edtPedCodUnid_Enabled);
         context.WriteHtmlText( "<tr><td>Situação</td><td>") ;
         // Unlike the text fields, the situation is a combo box whose enabled state comes from the
         // control itself.
         GxWebStd.gx_combobox_ctrl1( context, cmbPedCampo1L, cmbPedCampo1L_Internalname, StringUtil.RTrim( A618PedCampo1L), "", "char", 1, cmbPedCampo1L.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_taqt002.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* Grid1: the purchase requests of the order */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\"><tr><th>Excluir</th><th>Solicitação</th><th>Título</th><th>Autor</th><th>Solicitada</th><th>Previsão</th><th>Recebida</th><th>Quantidade</th><th>Valor unitário</th><th>Total</th><th>Fornecedor</th><th>Nome</th><th>Pedido</th><th>Situação</th></tr>") ;
         // The row index restarts at zero on every drawing; SendRow2574 picks each row's even or
         // odd class from it.
         nGXsfl_100_idx = 0;
         // After a failed ENTER the posted rows are rebuilt, nRC_Grid1 of them, so nothing typed
         // is lost. The loop depends on ReadRow2574 advancing nGXsfl_100_idx, since nothing else
         // in the loop changes it.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The posted rows come back as they were sent, with their messages. */
            sMode74 = Gx_mode;
            while ( nGXsfl_100_idx < nRC_Grid1 )
            {
               ReadRow2574( ) ;
               SendRow2574( ) ;
            }
            // The order-level mode saved before the rows is put back once they have been replayed.
            Gx_mode = sMode74;
         }
         else if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && ( RcdFound73 != 0 ) )
         {
            // Stored lines are marked as existing and unmodified, so a later post can tell them
            // apart from new rows and SendRow2574 locks their request number.
            nRcdExists_74 = 1;
            nIsMod_74 = 0;
            ScanStart2574( ) ;
            while ( RcdFound74 != 0 )
            {
               init_level_properties74( ) ;
               getByPrimaryKey2574( ) ;
               standaloneNotModal2574( ) ;
               standaloneModal2574( ) ;
               AddRow2574( ) ;
               ScanNext2574( ) ;
            }
            ScanEnd2574( ) ;
         }
         // Blank rows follow for any found order unless the screen is only displaying.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( RcdFound73 != 0 ) )
         {
            /* Blank rows for new lines. */
            sMode74 = Gx_mode;
            // Blank rows are drawn in insert mode and flagged as neither existing nor deleted, so
            // their request-number cell follows edtSlcNro_Enabled and is not locked.
            Gx_mode = "INS";
            InitAll2574( ) ;
            init_level_properties74( ) ;
            standaloneNotModal2574( ) ;
            standaloneModal2574( ) ;
            nRcdExists_74 = 0;
            nIsMod_74 = 0;
            nRcdDeleted_74 = 0;
            // The count is three more than nBlankRcdUsr74, so with that field at 0 the grid ends
            // with 3 empty rows.
            nBlankRcdCount74 = (short)(nBlankRcdUsr74+3);
            while ( nBlankRcdCount74 > 0 )
            {
               AddRow2574( ) ;
               nBlankRcdCount74 = (short)(nBlankRcdCount74-1);
            }
            Gx_mode = sMode74;
         }
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Confirmar posts "EENTER.", which leads to btn_enter; Fechar posts "ECANCEL.".
         Button( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         Button( bttBtn_cancel_Internalname, "Fechar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table1_2_2573e( true) ;
      }

      void Button( string name, string caption, string evt, int visible, int enabled )
      {
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_taqt002.htm");
      }

      /// <summary>
      /// The caption is HTML-encoded before it is written; the same size is used for both the box
      /// length and its width.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_taqt002.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// One grid row: its cells (the request number can be typed in a new row; the rest come from the request),
      /// then the hidden fields ReadRow2574 reads back on post (old key, deleted/exists/modified flags, each
      /// cell's enabled state).
      /// </summary>
      protected void SendRow2574( )
      {
         Grid1Row = GXWebRow.GetNew(context) ;
         // Classes alternate by index: row 0 is GridEven, row 1 GridOdd, row 2 GridEven.
         subGrid1_Linesclass = ( ( nGXsfl_100_idx % 2 ) == 0 ) ? "GridEven" : "GridOdd";
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", subGrid1_Linesclass, ""});
         Cell( edtavnRcdDeleted_74_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", "")), 4, edtavnRcdDeleted_74_Enabled);
         // The request number is the line's key, so a stored line shows it read-only while a new
         // row lets it be typed.
         Cell( edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A819SlcNro), 6, 0, ",", "")), 6, ( nRcdExists_74 == 0 ) ? edtSlcNro_Enabled : 0);
         Cell( edtSlcDesL1Ti_Internalname, StringUtil.RTrim( A809SlcDesL1Ti), 40, edtSlcDesL1Ti_Enabled);
         Cell( edtSlcNomL1Au_Internalname, StringUtil.RTrim( A817SlcNomL1Au), 30, edtSlcNomL1Au_Enabled);
         Cell( edtSlcDatSoli_Internalname, context.localUtil.Format(A808SlcDatSoli, "99/99/9999"), 10, edtSlcDatSoli_Enabled);
         Cell( edtSlcDatPreR_Internalname, context.localUtil.Format(A806SlcDatPreR, "99/99/9999"), 10, edtSlcDatPreR_Enabled);
         Cell( edtSlcDatRece_Internalname, context.localUtil.Format(A807SlcDatRece, "99/99/9999"), 10, edtSlcDatRece_Enabled);
         Cell( edtSlcQuantid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SlcQuantid), 6, 0, ",", "")), 6, edtSlcQuantid_Enabled);
         Cell( edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A824SlcValUnit, 10, 2, ",", "")), 10, edtSlcValUnit_Enabled);
         Cell( edtSlcValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A823SlcValTota, 10, 2, ",", "")), 10, edtSlcValTota_Enabled);
         Cell( edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", "")), 6, edtForCod_Enabled);
         Cell( edtForNomAbre_Internalname, StringUtil.RTrim( A442ForNomAbre), 20, edtForNomAbre_Enabled);
         Cell( edtSlcNroPedi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A820SlcNroPedi), 6, 0, ",", "")), 6, edtSlcNroPedi_Enabled);
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {});
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbSlcIndSitu, cmbSlcIndSitu_Internalname, StringUtil.RTrim( A814SlcIndSitu)});
         context.WriteHtmlText( "</td>") ;
         // Each hidden name is a fixed prefix plus the row suffix, such as "nIsMod_74_" followed
         // by the suffix, so every row's old key and flags are read back separately.
         GXCCtl = "Z819SlcNro_" + sGXsfl_100_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z819SlcNro), 6, 0, ",", "")));
         GXCCtl = "nRcdDeleted_74_" + sGXsfl_100_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_74_" + sGXsfl_100_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", "")));
         GXCCtl = "nIsMod_74_" + sGXsfl_100_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", "")));
         Enabled( "vNRCDDELETED_74_", edtavnRcdDeleted_74_Enabled);
         // The enabled state written here follows the same rule as the cell above, so a stored
         // line's request number also reads back as disabled.
         Enabled( "SLCNRO_", ( nRcdExists_74 == 0 ) ? edtSlcNro_Enabled : 0);
         Enabled( "SLCDESL1TI_", edtSlcDesL1Ti_Enabled);
         Enabled( "SLCNOML1AU_", edtSlcNomL1Au_Enabled);
         Enabled( "SLCDATSOLI_", edtSlcDatSoli_Enabled);
         Enabled( "SLCDATPRER_", edtSlcDatPreR_Enabled);
         Enabled( "SLCDATRECE_", edtSlcDatRece_Enabled);
         Enabled( "SLCQUANTID_", edtSlcQuantid_Enabled);
         Enabled( "SLCVALUNIT_", edtSlcValUnit_Enabled);
         Enabled( "SLCVALTOTA_", edtSlcValTota_Enabled);
         Enabled( "FORCOD_", edtForCod_Enabled);
         Enabled( "FORNOMABRE_", edtForNomAbre_Enabled);
         Enabled( "SLCNROPEDI_", edtSlcNroPedi_Enabled);
         Enabled( "SLCINDSITU_", cmbSlcIndSitu.Enabled);
         // The prompt link for the request number is stored per row under the same suffix.
         GxWebStd.gx_hidden_field( context, "PROMPT_819_"+sGXsfl_100_idx+"Link", StringUtil.RTrim( imgprompt_100_Link));
         context.WriteHtmlText( "</tr>") ;
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>A grid cell: an input where the row lets it be typed, else the value shown.</summary>
      void Cell( string ctrl, string value, int size, int enabled )
      {
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {});
         // An enabled cell becomes an input box; a disabled one is added only as edit properties
         // of the row, carrying its value without a box.
         if ( enabled != 0 )
         {
            GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 1, -1, true, "left", "HLP_taqt002.htm");
         }
         else
         {
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
         }
         context.WriteHtmlText( "</td>") ;
      }

      void Enabled( string prefix, int enabled )
      {
         // Writes, for example, "SLCNRO_" plus the suffix plus "Enabled", holding 0 for a locked
         // cell or the control's own enabled value.
         GxWebStd.gx_hidden_field( context, prefix+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(enabled), 5, 0, ".", "")));
      }
   }
}
