/*
 * Serves the web screen for one subscription exercise and its grid of installments. A constructor
 * sets up the context, and webExecute runs each request. An Ajax new-row call is answered with one
 * grid row and nothing else. On a POST, standaloneStartupServer loads the posted values into the A
 * fields (as typed) and the Z fields (as read), and Process then picks a button handler from the
 * posted event name. Draw writes the form and the grid. The grid rows are the posted rows after a
 * failed Enter, otherwise the stored installments, followed by blank rows. All steps share state
 * through instance fields, above all Gx_mode, IsConfirmed, AnyError, the grid counters and the
 * per-row flags.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The members of tpet004 (the payments of a subscription's exercise: the exercise, pet0031, with its
   /// installments, pet004) that its pieces call and none of them holds: the fields they share, the construction
   /// and request cycle (the form read on a post, the posted event dispatched), the confirmation, the row writer
   /// of the installment grid, and the form, written as tmat002.EntryPoints.cs (the same kind of screen) has them. Cursor
   /// numbers are those of tpet004__default.
   /// </summary>
   public partial class tpet004 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level construction builds a fresh context, loads the data stores into it and sets the
      /// theme. IsMain is true here and false in the other constructor.
      /// </summary>
      public tpet004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested construction reuses the caller's context, so this constructor loads no data stores
      /// and sets no theme.
      /// </summary>
      public tpet004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         // isStatic is cleared before the request cycle runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // An Ajax call flagged in INITTRN skips UserMain and Draw, so only the row written by
         // gxnrGrid1_newrow goes back. cleanup still runs in every case.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      protected void INITENV( )
      {
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first parameter selects the call kind. "gxajaxNewRow_Grid1" is followed by three
         // more parameters: the row count, the row index as a number and the row index as text.
         // That branch returns before the form description, the focus and wbErr are set.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_55_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_55_idx = GetNextPar( );
            setAjaxCallMode();
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_55_idx, sGXsfl_55_idx) ;
            return  ;
         }
         Form.Meta.addItem("Description", "Assinaturas: Pagamentos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the subscription number field.
         GX_FocusControl = edtAssNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Order matters here. The posted values and Gx_mode are loaded first, the buttons and
         // controls are then enabled or disabled for that mode, and only then does Process run a
         // handler that works on them.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the exercise as read (Z values), the mode, the number of grid rows and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z fields carry the exercise as it was last read, so a change can be told apart
            // from the stored values. Z dates are parsed with date format code 0, while the typed
            // A dates below use code 2.
            Z57AssNro = (int)(context.localUtil.CToN( cgiGet( "Z57AssNro"), ",", "."));
            Z11AexNroExer = cgiGet( "Z11AexNroExer");
            Z8AexDatInic = context.localUtil.CToD( cgiGet( "Z8AexDatInic"), 0);
            Z7AexDatFimR = context.localUtil.CToD( cgiGet( "Z7AexDatFimR"), 0);
            Z6AexDatAssi = context.localUtil.CToD( cgiGet( "Z6AexDatAssi"), 0);
            Z13AexQtdParc = (short)(context.localUtil.CToN( cgiGet( "Z13AexQtdParc"), ",", "."));
            Z14AexValTota = context.localUtil.CToN( cgiGet( "Z14AexValTota"), ",", ".");
            // IsConfirmed and IsModified are read back from the post, so the confirmation state
            // set on an earlier request reaches the handlers.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // nRC_Grid1 is the number of grid rows posted. wb_table1_2_56113 re-reads exactly that
            // many rows after a failed Enter.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            // The A fields hold the values as the user typed them, read from the visible controls
            // by their internal names.
            A57AssNro = (int)(context.localUtil.CToN( cgiGet( edtAssNro_Internalname), ",", "."));
            A11AexNroExer = cgiGet( edtAexNroExer_Internalname);
            A8AexDatInic = context.localUtil.CToD( cgiGet( edtAexDatInic_Internalname), 2);
            A7AexDatFimR = context.localUtil.CToD( cgiGet( edtAexDatFimR_Internalname), 2);
            A6AexDatAssi = context.localUtil.CToD( cgiGet( edtAexDatAssi_Internalname), 2);
            A13AexQtdParc = (short)(context.localUtil.CToN( cgiGet( edtAexQtdParc_Internalname), ",", "."));
            A14AexValTota = context.localUtil.CToN( cgiGet( edtAexValTota_Internalname), ",", ".");
            // A post takes Gx_mode from the request, so only the mode-independent startup runs
            // here.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first display (any non-POST request) opens in insert mode, and standaloneModal
            // runs only once Gx_mode is set.
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Only a POST dispatches an event. Any other request ends here with wbHandled left at 0.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // A valid event name has at least three characters, starts with "E" and ends with ".", as
         // the buttons' "EENTER." and "EGET." do. Any other name is ignored.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Substring counts positions from 1, so it drops the leading "E" and the trailing dot.
         // For example, "EENTER." has length 7, so taking 5 characters from position 2 gives
         // "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
         {
            btn_Check( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            btn_get( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
         {
            btn_first( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
         {
            btn_previous( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
         {
            btn_next( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            btn_last( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
         {
            btn_select( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            // "LSCR" loads the screen after a key was entered. A name matching no branch does
            // nothing, but wbHandled is already 1.
            AfterKeyLoadScreen( ) ;
         }
      }

      protected void AfterTrn( )
      {
         // After a finished transaction the flag is cleared first, so a second call does not
         // repeat the reset. In insert mode the fields are also blanked with InitAll56113 and the
         // standalone steps run again, leaving the form ready for a new exercise.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll56113( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // Insert mode has no stored record to delete, so Delete is disabled. Other modes leave
         // bttBtn_delete_Enabled as it is.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }


      protected void set_caption( )
      {
         // Once the checks have passed, the user is told to press Enter again. The message asks to
         // confirm the deletion in DLT mode and asks for confirmation in any other mode.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The checks of Enter passed: the next Enter confirms.</summary>
      protected void CONFIRM_560( )
      {
         // The extended-table checks run only when BeforeValidate56113 raised no error, and their
         // cursors are closed right after. IsConfirmed becomes 1 only if AnyError is still 0 after
         // both steps.
         BeforeValidate56113( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable56113( ) ;
            CloseExtendedTableCursors56113( ) ;
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>Writes one installment row: its cells, then the hidden snapshot and state the post reads back (ReadRow56115).</summary>
      protected void SendRow56115( )
      {
         // Each call starts a new row, which collects the row's cells until it is added to the
         // grid at the end.
         Grid1Row = GXWebRow.GetNew(context);
         // The deleted flag appears both as a cell and as the hidden field nRcdDeleted_115_ below.
         Cell( edtavnRcdDeleted_115_Internalname, StringUtil.LTrimStr( (decimal)(nRcdDeleted_115), 4, 0), edtavnRcdDeleted_115_Enabled);
         // LTrimStr writes the installment number with width 3 and no decimals, so 7 becomes "7".
         Cell( edtAspNroParc_Internalname, StringUtil.LTrimStr( (decimal)(A41AspNroParc), 3, 0), edtAspNroParc_Enabled);
         Cell( edtAspDatVenc_Internalname, context.localUtil.Format( A38AspDatVenc, "99/99/9999"), edtAspDatVenc_Enabled);
         Cell( edtAspNroDocu_Internalname, StringUtil.RTrim( A40AspNroDocu), edtAspNroDocu_Enabled);
         // NToC writes amounts with 12 digits, 2 decimals and "," as the decimal point, with LTrim
         // removing the padding. For example, 1234.5 becomes "1234,50".
         Cell( edtAspValAPag_Internalname, StringUtil.LTrim( StringUtil.NToC( A43AspValAPag, 12, 2, ",", "")), edtAspValAPag_Enabled);
         Cell( edtAspDatBaix_Internalname, context.localUtil.Format( A37AspDatBaix, "99/99/9999"), edtAspDatBaix_Enabled);
         Cell( edtAspValPago_Internalname, StringUtil.LTrim( StringUtil.NToC( A45AspValPago, 12, 2, ",", "")), edtAspValPago_Enabled);
         Cell( edtAspValAcre_Internalname, StringUtil.LTrim( StringUtil.NToC( A42AspValAcre, 12, 2, ",", "")), edtAspValAcre_Enabled);
         Cell( edtAspValDesc_Internalname, StringUtil.LTrim( StringUtil.NToC( A44AspValDesc, 12, 2, ",", "")), edtAspValDesc_Enabled);
         Cell( edtAspDesNota_Internalname, StringUtil.RTrim( A39AspDesNota), edtAspDesNota_Enabled);
         Cell( edtAspCampo1L_Internalname, StringUtil.RTrim( A35AspCampo1L), edtAspCampo1L_Enabled);
         Cell( edtAspCampo2L_Internalname, StringUtil.RTrim( A36AspCampo2L), edtAspCampo2L_Enabled);
         // Each hidden name ends with the row index text (the field default is "0001"), so every
         // row's snapshot posts under its own names. The Z values are the row as stored and are
         // posted back to detect changes.
         GxWebStd.gx_hidden_field( context, "Z41AspNroParc_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(Z41AspNroParc), 3, 0));
         GxWebStd.gx_hidden_field( context, "Z38AspDatVenc_"+sGXsfl_55_idx, context.localUtil.DToC( Z38AspDatVenc, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z40AspNroDocu_"+sGXsfl_55_idx, StringUtil.RTrim( Z40AspNroDocu));
         GxWebStd.gx_hidden_field( context, "Z43AspValAPag_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z43AspValAPag, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z37AspDatBaix_"+sGXsfl_55_idx, context.localUtil.DToC( Z37AspDatBaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z45AspValPago_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z45AspValPago, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z42AspValAcre_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z42AspValAcre, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z44AspValDesc_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z44AspValDesc, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z39AspDesNota_"+sGXsfl_55_idx, StringUtil.RTrim( Z39AspDesNota));
         GxWebStd.gx_hidden_field( context, "Z35AspCampo1L_"+sGXsfl_55_idx, StringUtil.RTrim( Z35AspCampo1L));
         GxWebStd.gx_hidden_field( context, "Z36AspCampo2L_"+sGXsfl_55_idx, StringUtil.RTrim( Z36AspCampo2L));
         // The row state travels with the row, so the post can tell deleted, existing and modified
         // rows from new ones.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_115_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_115), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_115_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(nRcdExists_115), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_115_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(nIsMod_115), 4, 0));
         // The row is added to the grid only after all its cells and hidden fields are written.
         Grid1Container.AddRow(Grid1Row);
      }

      void Cell( string ctrl, string value, int enabled )
      {
         // The value is passed twice in the column properties. The cell's enabled state is also
         // posted in a hidden field named after the control, written with width 5.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
      }

      protected void Draw( )
      {
         // Nothing is rendered when a redirect has been set.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // The buttons and controls are set again because the event handler may have changed
            // Gx_mode since standaloneStartup ran. The confirmation message is added before the
            // header, so it appears in the message list written at the top of the form.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_56113( ) ;
         }
      }

      /// <summary>The form: messages, the subscription exercise, the grid of its installments (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_56113( )
      {
         // The page is one table: the message list, the exercise fields, the installment grid,
         // then the buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Assinatura", edtAssNro_Internalname, StringUtil.LTrimStr( (decimal)(A57AssNro), 6, 0), 6, edtAssNro_Enabled);
         Field( "Exercício", edtAexNroExer_Internalname, StringUtil.RTrim( A11AexNroExer), 4, edtAexNroExer_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The "=>" button posts "EGET.", which Process sends to btn_get.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TPet004.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Início", edtAexDatInic_Internalname, context.localUtil.Format( A8AexDatInic, "99/99/9999"), 10, edtAexDatInic_Enabled);
         Field( "Fim", edtAexDatFimR_Internalname, context.localUtil.Format( A7AexDatFimR, "99/99/9999"), 10, edtAexDatFimR_Enabled);
         Field( "Assinado em", edtAexDatAssi_Internalname, context.localUtil.Format( A6AexDatAssi, "99/99/9999"), 10, edtAexDatAssi_Enabled);
         Field( "Parcelas", edtAexQtdParc_Internalname, StringUtil.LTrimStr( (decimal)(A13AexQtdParc), 3, 0), 3, edtAexQtdParc_Enabled);
         Field( "Valor total", edtAexValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A14AexValTota, 12, 2, ",", "")), 12, edtAexValTota_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the installments of the exercise */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // The row index restarts at 0 for each draw, and every row writer advances it.
         nGXsfl_55_idx = 0;
         // After an Enter that raised errors, the rows are redrawn from the post, so the user's
         // edits are kept. The loop ends only when ReadRow56115 has advanced nGXsfl_55_idx up to
         // nRC_Grid1. Gx_mode is saved and restored around the loop because row reading may change
         // it.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode115 = Gx_mode;
            while ( nGXsfl_55_idx < nRC_Grid1 )
            {
               ReadRow56115( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow56115( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode115;
         }
         else if ( RcdFound113 != 0 )
         {
            // Stored rows are drawn as existing and unmodified. Each pass fetches the row by its
            // key and runs the row-level standalone steps before AddRow56115 writes it.
            nRcdExists_115 = 1;
            nIsMod_115 = 0;
            ScanStart56115( ) ;
            while ( RcdFound115 != 0 )
            {
               init_level_properties115( ) ;
               getByPrimaryKey56115( ) ;
               standaloneNotModal56115( ) ;
               standaloneModal56115( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow56115( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext56115( ) ;
            }
            // The scan is closed once RcdFound115 drops to 0.
            ScanEnd56115( ) ;
         }
         // Blank rows are offered only outside display and delete modes. Gx_mode is forced to INS
         // while they are drawn, so they render as new, unstored and undeleted rows, and it is
         // restored afterwards.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new installments. */
            sMode115 = Gx_mode;
            Gx_mode = "INS";
            InitAll56115( ) ;
            init_level_properties115( ) ;
            standaloneNotModal56115( ) ;
            standaloneModal56115( ) ;
            nRcdExists_115 = 0;
            nIsMod_115 = 0;
            nRcdDeleted_115 = 0;
            // Starting from 3, the loop writes one row for each of 3, 2 and 1, and stops at 0,
            // giving three blank rows.
            nBlankRcdCount115 = 3;
            while ( nBlankRcdCount115 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow56115( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount115 = (short)(nBlankRcdCount115-1);
            }
            Gx_mode = sMode115;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // Confirmar posts "EENTER."; Eliminar posts "EDELETE." and is disabled in insert mode by
         // disable_std_buttons.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TPet004.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TPet004.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm56113( ) ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // The caption is HTML-escaped. The size is used both as the field's length and as its
         // width, and onchange hands the edit to the client-side event handler.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TPet004.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The A fields hold the current values: those of the exercise and those of the installment
      /// row being read or drawn.
      /// </summary>
      private string A11AexNroExer ;
      private short A13AexQtdParc ;
      private decimal A14AexValTota ;
      private string A35AspCampo1L ;
      private string A36AspCampo2L ;
      private DateTime A37AspDatBaix ;
      private DateTime A38AspDatVenc ;
      private string A39AspDesNota ;
      private string A40AspNroDocu ;
      private short A41AspNroParc ;
      private decimal A42AspValAcre ;
      private decimal A43AspValAPag ;
      private decimal A44AspValDesc ;
      private decimal A45AspValPago ;
      private int A57AssNro ;
      private DateTime A6AexDatAssi ;
      private DateTime A7AexDatFimR ;
      private DateTime A8AexDatInic ;
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char2 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char3 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// A nonzero RcdFound113 means the exercise was found, and only then are stored installments
      /// drawn.
      /// </summary>
      private short RcdFound113 ;
      /// <summary>
      /// The installment scan loop keeps going while RcdFound115 is nonzero.
      /// </summary>
      private short RcdFound115 ;
      private string StyleString ;
      /// <summary>
      /// Cursor result buffers hold one array per selected column, and the cursor number is part of
      /// each name.
      /// </summary>
      private string[] T005610_A11AexNroExer ;
      private int[] T005610_A57AssNro ;
      private string[] T005611_A11AexNroExer ;
      private int[] T005611_A57AssNro ;
      private string[] T005612_A11AexNroExer ;
      private short[] T005612_A13AexQtdParc ;
      private decimal[] T005612_A14AexValTota ;
      private int[] T005612_A57AssNro ;
      private DateTime[] T005612_A6AexDatAssi ;
      private DateTime[] T005612_A7AexDatFimR ;
      private DateTime[] T005612_A8AexDatInic ;
      private string[] T005616_A11AexNroExer ;
      private short[] T005616_A31AsfNroSequ ;
      private string[] T005616_A34AsfTipFasc ;
      private int[] T005616_A57AssNro ;
      private string[] T005617_A11AexNroExer ;
      private int[] T005617_A57AssNro ;
      private string[] T005617_A97CctCod ;
      private string[] T005618_A11AexNroExer ;
      private int[] T005618_A57AssNro ;
      private string[] T005619_A11AexNroExer ;
      private string[] T005619_A35AspCampo1L ;
      private string[] T005619_A36AspCampo2L ;
      private DateTime[] T005619_A37AspDatBaix ;
      private DateTime[] T005619_A38AspDatVenc ;
      private string[] T005619_A39AspDesNota ;
      private string[] T005619_A40AspNroDocu ;
      private short[] T005619_A41AspNroParc ;
      private decimal[] T005619_A42AspValAcre ;
      private decimal[] T005619_A43AspValAPag ;
      private decimal[] T005619_A44AspValDesc ;
      private decimal[] T005619_A45AspValPago ;
      private int[] T005619_A57AssNro ;
      private string[] T005620_A11AexNroExer ;
      private short[] T005620_A41AspNroParc ;
      private int[] T005620_A57AssNro ;
      private string[] T005624_A11AexNroExer ;
      private short[] T005624_A41AspNroParc ;
      private int[] T005624_A57AssNro ;
      private int[] T005625_A57AssNro ;
      private string[] T00562_A11AexNroExer ;
      private string[] T00562_A35AspCampo1L ;
      private string[] T00562_A36AspCampo2L ;
      private DateTime[] T00562_A37AspDatBaix ;
      private DateTime[] T00562_A38AspDatVenc ;
      private string[] T00562_A39AspDesNota ;
      private string[] T00562_A40AspNroDocu ;
      private short[] T00562_A41AspNroParc ;
      private decimal[] T00562_A42AspValAcre ;
      private decimal[] T00562_A43AspValAPag ;
      private decimal[] T00562_A44AspValDesc ;
      private decimal[] T00562_A45AspValPago ;
      private int[] T00562_A57AssNro ;
      private string[] T00563_A11AexNroExer ;
      private string[] T00563_A35AspCampo1L ;
      private string[] T00563_A36AspCampo2L ;
      private DateTime[] T00563_A37AspDatBaix ;
      private DateTime[] T00563_A38AspDatVenc ;
      private string[] T00563_A39AspDesNota ;
      private string[] T00563_A40AspNroDocu ;
      private short[] T00563_A41AspNroParc ;
      private decimal[] T00563_A42AspValAcre ;
      private decimal[] T00563_A43AspValAPag ;
      private decimal[] T00563_A44AspValDesc ;
      private decimal[] T00563_A45AspValPago ;
      private int[] T00563_A57AssNro ;
      private string[] T00564_A11AexNroExer ;
      private short[] T00564_A13AexQtdParc ;
      private decimal[] T00564_A14AexValTota ;
      private int[] T00564_A57AssNro ;
      private DateTime[] T00564_A6AexDatAssi ;
      private DateTime[] T00564_A7AexDatFimR ;
      private DateTime[] T00564_A8AexDatInic ;
      private string[] T00565_A11AexNroExer ;
      private short[] T00565_A13AexQtdParc ;
      private decimal[] T00565_A14AexValTota ;
      private int[] T00565_A57AssNro ;
      private DateTime[] T00565_A6AexDatAssi ;
      private DateTime[] T00565_A7AexDatFimR ;
      private DateTime[] T00565_A8AexDatInic ;
      private int[] T00566_A57AssNro ;
      private string[] T00567_A11AexNroExer ;
      private short[] T00567_A13AexQtdParc ;
      private decimal[] T00567_A14AexValTota ;
      private int[] T00567_A57AssNro ;
      private DateTime[] T00567_A6AexDatAssi ;
      private DateTime[] T00567_A7AexDatFimR ;
      private DateTime[] T00567_A8AexDatInic ;
      private int[] T00568_A57AssNro ;
      private string[] T00569_A11AexNroExer ;
      private int[] T00569_A57AssNro ;
      private string TempTags ;
      /// <summary>
      /// The Z fields hold the values as read or as last posted back, and the installment Z fields
      /// are written per row in hidden fields.
      /// </summary>
      private string Z11AexNroExer ;
      private short Z13AexQtdParc ;
      private decimal Z14AexValTota ;
      private string Z35AspCampo1L ;
      private string Z36AspCampo2L ;
      private DateTime Z37AspDatBaix ;
      private DateTime Z38AspDatVenc ;
      private string Z39AspDesNota ;
      private string Z40AspNroDocu ;
      private short Z41AspNroParc ;
      private decimal Z42AspValAcre ;
      private decimal Z43AspValAPag ;
      private decimal Z44AspValDesc ;
      private decimal Z45AspValPago ;
      private int Z57AssNro ;
      private DateTime Z6AexDatAssi ;
      private DateTime Z7AexDatFimR ;
      private DateTime Z8AexDatInic ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private int bttBtn_check_Visible ;
      private int bttBtn_delete_Enabled ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Enabled ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private int bttBtn_first_Visible ;
      private int bttBtn_get_Enabled ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private int bttBtn_get_Visible ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private int bttBtn_help_Visible ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private int bttBtn_last_Visible ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private int bttBtn_next_Visible ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private int bttBtn_previous_Visible ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private int bttBtn_select_Visible ;
      private int defedtAspNroParc_Enabled ;
      private int edtAexDatAssi_Enabled ;
      private string edtAexDatAssi_Internalname ;
      private string edtAexDatAssi_Jsonclick ;
      private int edtAexDatFimR_Enabled ;
      private string edtAexDatFimR_Internalname ;
      private string edtAexDatFimR_Jsonclick ;
      private int edtAexDatInic_Enabled ;
      private string edtAexDatInic_Internalname ;
      private string edtAexDatInic_Jsonclick ;
      private int edtAexNroExer_Enabled ;
      private string edtAexNroExer_Internalname ;
      private string edtAexNroExer_Jsonclick ;
      private int edtAexQtdParc_Enabled ;
      private string edtAexQtdParc_Internalname ;
      private string edtAexQtdParc_Jsonclick ;
      private int edtAexValTota_Enabled ;
      private string edtAexValTota_Internalname ;
      private string edtAexValTota_Jsonclick ;
      private int edtAspCampo1L_Enabled ;
      private string edtAspCampo1L_Internalname ;
      private string edtAspCampo1L_Jsonclick ;
      private int edtAspCampo2L_Enabled ;
      private string edtAspCampo2L_Internalname ;
      private string edtAspCampo2L_Jsonclick ;
      private int edtAspDatBaix_Enabled ;
      private string edtAspDatBaix_Internalname ;
      private string edtAspDatBaix_Jsonclick ;
      private int edtAspDatVenc_Enabled ;
      private string edtAspDatVenc_Internalname ;
      private string edtAspDatVenc_Jsonclick ;
      private int edtAspDesNota_Enabled ;
      private string edtAspDesNota_Internalname ;
      private string edtAspDesNota_Jsonclick ;
      private int edtAspNroDocu_Enabled ;
      private string edtAspNroDocu_Internalname ;
      private string edtAspNroDocu_Jsonclick ;
      private int edtAspNroParc_Enabled ;
      private string edtAspNroParc_Internalname ;
      private string edtAspNroParc_Jsonclick ;
      private int edtAspValAPag_Enabled ;
      private string edtAspValAPag_Internalname ;
      private string edtAspValAPag_Jsonclick ;
      private int edtAspValAcre_Enabled ;
      private string edtAspValAcre_Internalname ;
      private string edtAspValAcre_Jsonclick ;
      private int edtAspValDesc_Enabled ;
      private string edtAspValDesc_Internalname ;
      private string edtAspValDesc_Jsonclick ;
      private int edtAspValPago_Enabled ;
      private string edtAspValPago_Internalname ;
      private string edtAspValPago_Jsonclick ;
      private int edtAssNro_Enabled ;
      private string edtAssNro_Internalname ;
      private string edtAssNro_Jsonclick ;
      private int edtavnRcdDeleted_115_Enabled ;
      private string edtavnRcdDeleted_115_Internalname ;
      private string edtavnRcdDeleted_115_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_57_Internalname ;
      private string imgprompt_57_Link ;
      private int imgprompt_57_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      /// <summary>
      /// The row index starts as 1 and, in text form, as "0001". The text form is the four-digit
      /// suffix of every hidden row field name.
      /// </summary>
      private short nGXsfl_55_idx=1 ;
      private short nIsMod_115 ;
      /// <summary>
      /// A value of 1 together with AnyError makes wb_table1_2_56113 redraw the posted rows rather
      /// than the stored ones.
      /// </summary>
      private short nKeyPressed ;
      private short nRC_Grid1 ;
      private short nRcdDeleted_115 ;
      private short nRcdExists_115 ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_55_idx="0001" ;
      /// <summary>
      /// Saved copies of Gx_mode, so it can be restored after drawing or reading rows in another
      /// mode.
      /// </summary>
      private string sMode113 ;
      private string sMode115 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// A value of 1 marks a finished transaction for AfterTrn, which clears it again.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;

      /// <summary>
      /// Counts down the blank rows still to be written and ends at 0.
      /// </summary>
      private short nBlankRcdCount115 ;
      private short initialized ;
      private short GxWebError ;
   }
}
