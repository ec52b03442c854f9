/*
 * Runs the web form for one exercise of a subscription. Construction either creates the request
 * context or takes the caller's. webExecute then initializes once and prepares the controls.
 * Unless an error is flagged or the call is an Ajax one, it reads the request, dispatches the
 * posted event and renders the page, and it cleans up in every case. Steps share state through
 * instance fields: the A fields hold the values on screen, the Z fields the values as read or
 * posted back, and Gx_mode the mode. IsConfirmed records whether the Enter checks passed. A GET
 * starts in insert mode, while a POST restores everything from the form before Process runs.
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
   /// The members of tpet017 (the exercises of a subscription, pet0031, with the subscription, pet003,
   /// its periodical and the supplier, Abt022) that its pieces call and none of them holds: the fields they share, the construction
   /// and request cycle (the form read on a post, the posted event dispatched), the confirmation, the snapshots and
   /// mode rule, and the form, written as tpet004.EntryPoints.cs (the same generation) has them. Cursor
   /// numbers are those of tpet017__default.
   /// </summary>
   public partial class tpet017 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry used when the handler serves a request on its own.
      /// </summary>
      public tpet017( )
      {
         // A standalone run creates and owns its context and loads the data stores into it before
         // anything else runs.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain marks this handler as top level; the other constructor sets it false.
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Entry for a call from another program: it reuses the caller's context and loads no data
      /// stores or theme.
      /// </summary>
      public tpet017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         // isStatic is cleared before webExecute runs the full request cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo must exist before INITTRN, which names it and adds its items.
         cmbAexIndVige = new GXCombobox();
         
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so an instance where it
         // is already set skips them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // UserMain and Draw are skipped when GxWebError is nonzero or the request is an Ajax
         // call.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         // Runs on every path through webExecute, whether or not the page was drawn.
         cleanup();
      }

      protected void INITENV( )
      {
      }

      protected void INITTRN( )
      {
         // Properties are reset before the first parameter is taken, so each request starts from
         // the same defaults.
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         cmbAexIndVige.Name = "AEXINDVIGE";
         cmbAexIndVige.WebTags = "";
         // The stored codes are S and N, and the captions Sim and Não are only shown. The code is
         // what comes back into A9AexIndVige on a post.
         cmbAexIndVige.addItem("S", "Sim", 0);
         cmbAexIndVige.addItem("N", "Não", 0);
         Form.Meta.addItem("Description", "Exercícios da assinatura", 0) ;
         // Clearing wjLoc, nUserReturn and wbHandled stops a value from an earlier request from
         // carrying over. Process sets wbHandled to 1 again once an event name passes its checks.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the subscription number, the first key field.
         GX_FocusControl = edtAssNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // The order matters. Posted values and the mode are restored first, then buttons and
         // enabling follow that mode, and only then does Process act on them.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the exercise as read (Z values), the mode and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         // On a post, the Z values come from the hidden Z fields and the A values from the typed
         // controls. Nothing is reread from the database in this method.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The (int) and (short) casts drop any fraction CToN returns. A number outside the
            // target range, such as 40000 for a short field, makes the decimal conversion throw
            // OverflowException.
            Z57AssNro = (int)(context.localUtil.CToN( cgiGet( "Z57AssNro"), ",", "."));
            Z11AexNroExer = cgiGet( "Z11AexNroExer");
            Z6AexDatAssi = context.localUtil.CToD( cgiGet( "Z6AexDatAssi"), 0);
            Z8AexDatInic = context.localUtil.CToD( cgiGet( "Z8AexDatInic"), 0);
            Z12AexQtdMese = (short)(context.localUtil.CToN( cgiGet( "Z12AexQtdMese"), ",", "."));
            Z7AexDatFimR = context.localUtil.CToD( cgiGet( "Z7AexDatFimR"), 0);
            Z14AexValTota = context.localUtil.CToN( cgiGet( "Z14AexValTota"), ",", ".");
            Z13AexQtdParc = (short)(context.localUtil.CToN( cgiGet( "Z13AexQtdParc"), ",", "."));
            Z10AexNroAuto = cgiGet( "Z10AexNroAuto");
            Z9AexIndVige = cgiGet( "Z9AexIndVige");
            Z5AexCampo1L = cgiGet( "Z5AexCampo1L");
            Z433ForCod = (int)(context.localUtil.CToN( cgiGet( "Z433ForCod"), ",", "."));
            // IsConfirmed comes back from the form, so a confirmation set on one post is seen on
            // the next.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode is whatever the form posts as Mode; nothing here checks it against the
            // values tested later.
            Gx_mode = cgiGet( "Mode");
            A57AssNro = (int)(context.localUtil.CToN( cgiGet( edtAssNro_Internalname), ",", "."));
            A11AexNroExer = cgiGet( edtAexNroExer_Internalname);
            A6AexDatAssi = context.localUtil.CToD( cgiGet( edtAexDatAssi_Internalname), 2);
            A8AexDatInic = context.localUtil.CToD( cgiGet( edtAexDatInic_Internalname), 2);
            A12AexQtdMese = (short)(context.localUtil.CToN( cgiGet( edtAexQtdMese_Internalname), ",", "."));
            A7AexDatFimR = context.localUtil.CToD( cgiGet( edtAexDatFimR_Internalname), 2);
            A14AexValTota = context.localUtil.CToN( cgiGet( edtAexValTota_Internalname), ",", ".");
            A13AexQtdParc = (short)(context.localUtil.CToN( cgiGet( edtAexQtdParc_Internalname), ",", "."));
            A10AexNroAuto = cgiGet( edtAexNroAuto_Internalname);
            // The combo's CurrentValue and A9AexIndVige take the same posted code, so the redrawn
            // combo keeps the choice.
            cmbAexIndVige.CurrentValue = cgiGet( cmbAexIndVige_Internalname);
            A9AexIndVige = cgiGet( cmbAexIndVige_Internalname);
            A5AexCampo1L = cgiGet( edtAexCampo1L_Internalname);
            A433ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
            // Unlike the GET branch, a post does not call standaloneModal here and keeps the
            // posted mode.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first GET has no form to read. Setting INS before standaloneModal opens the key
            // fields for typing, and disable_std_buttons then disables the delete button.
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Only posts carry events; a GET just renders.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // The name must be at least three characters long, begin with E and end with a dot, as
         // EGET., EENTER. and EDELETE. do. Anything else returns without marking the request
         // handled.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // wbHandled is set before matching, so a well-formed but unknown name such as EFOO. is
         // still marked handled and calls nothing.
         context.wbHandled = 1;
         // Strips the leading E and the trailing dot. For EENTER., length 7, it takes 5 characters
         // from position 2, giving ENTER.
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
            AfterKeyLoadScreen( ) ;
         }
      }

      protected void AfterTrn( )
      {
         // Acts at most once per finished transaction, because trnEnded is cleared at once and a
         // second call then does nothing.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode InitAll5F113 runs, and the two standalone steps run again over the
            // values it leaves.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll5F113( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // Only insert mode touches the button; in any other mode bttBtn_delete_Enabled keeps its
         // current value. Draw calls this again, so a mode changed during Process is reflected.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }


      protected void set_caption( )
      {
         // A message is added only when the form is confirmed and no error was raised:
         // GXM_confdelete in delete mode, GXM_mustconfirm in every other mode.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void ResetCaption5F0( )
      {
      }

      /// <summary>The checks of Enter passed: the next Enter confirms.</summary>
      protected void CONFIRM_5F0( )
      {
         // Each step runs only if no earlier one set AnyError, and the extended-table cursors are
         // closed right after the check even when it fails. Example: an error in
         // BeforeValidate5F113 skips both checks and leaves IsConfirmed as it was.
         BeforeValidate5F113( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable5F113( ) ;
            CloseExtendedTableCursors5F113( ) ;
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// GX_JID 0 or 1 refreshes the non-key Z values, and the key snapshots Z57AssNro and
      /// Z11AexNroExer are left alone. Outside insert mode they come from the row in the T005F3
      /// buffers, and in insert mode from the current A values. GX_JID -1 copies every A value, key
      /// included, and any other number changes nothing.
      /// </summary>
      protected void ZM5F113( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Example: after a read in update mode with 12 months stored, Z12AexQtdMese becomes
               // 12 even if A12AexQtdMese already holds another value.
               Z6AexDatAssi = T005F3_A6AexDatAssi[0];
               Z8AexDatInic = T005F3_A8AexDatInic[0];
               Z12AexQtdMese = T005F3_A12AexQtdMese[0];
               Z7AexDatFimR = T005F3_A7AexDatFimR[0];
               Z14AexValTota = T005F3_A14AexValTota[0];
               Z13AexQtdParc = T005F3_A13AexQtdParc[0];
               Z10AexNroAuto = T005F3_A10AexNroAuto[0];
               Z9AexIndVige = T005F3_A9AexIndVige[0];
               Z5AexCampo1L = T005F3_A5AexCampo1L[0];
               Z433ForCod = T005F3_A433ForCod[0];
            }
            else
            {
               // A new row has no stored version, so its snapshot equals what is on screen.
               Z6AexDatAssi = A6AexDatAssi;
               Z8AexDatInic = A8AexDatInic;
               Z12AexQtdMese = A12AexQtdMese;
               Z7AexDatFimR = A7AexDatFimR;
               Z14AexValTota = A14AexValTota;
               Z13AexQtdParc = A13AexQtdParc;
               Z10AexNroAuto = A10AexNroAuto;
               Z9AexIndVige = A9AexIndVige;
               Z5AexCampo1L = A5AexCampo1L;
               Z433ForCod = A433ForCod;
            }
         }
         if ( GX_JID == -1 )
         {
            // Only this branch snapshots the key fields as well.
            Z57AssNro = A57AssNro;
            Z11AexNroExer = A11AexNroExer;
            Z6AexDatAssi = A6AexDatAssi;
            Z8AexDatInic = A8AexDatInic;
            Z12AexQtdMese = A12AexQtdMese;
            Z7AexDatFimR = A7AexDatFimR;
            Z14AexValTota = A14AexValTota;
            Z13AexQtdParc = A13AexQtdParc;
            Z10AexNroAuto = A10AexNroAuto;
            Z9AexIndVige = A9AexIndVige;
            Z5AexCampo1L = A5AexCampo1L;
            Z433ForCod = A433ForCod;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The key is typed only for a new exercise; one read in display or delete mode shows its fields locked.</summary>
      protected void standaloneModal( )
      {
         // The subscription number and exercise number form the key, so both are editable only in
         // insert mode and locked in every other mode.
         edtAssNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         edtAexNroExer_Enabled = edtAssNro_Enabled;
         // Display and delete also lock the remaining fields through DisableAttributes5F113; other
         // modes leave them unchanged here.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes5F113( ) ;
         }
      }

      protected void Draw( )
      {
         // Nothing is written when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Buttons and enabling are computed again after Process, so a mode changed by an event
            // shows in the page.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_5F113( ) ;
         }
      }

      /// <summary>The form: messages, the subscription with its periodical, the exercise's fields, the buttons.</summary>
      protected void wb_table1_2_5F113( )
      {
         // The layout is a single table: the message list on top, then one caption and edit row
         // per Field call, then the buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // Whole numbers are written with LTrimStr at up to 6 digits and no decimals.
         Field( "Assinatura", edtAssNro_Internalname, StringUtil.LTrimStr( (decimal)(A57AssNro), 6, 0), 6, edtAssNro_Enabled);
         // These four describe the subscription and its periodical and are always passed with
         // enabled set to 0.
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A652PerNro), 6, 0), 6, 0);
         Field( "Abreviatura", edtPerDesAbre_Internalname, StringUtil.RTrim( A642PerDesAbre), 20, 0);
         Field( "Periodicidade", edtPrdDes_Internalname, StringUtil.RTrim( A684PrdDes), 15, 0);
         Field( "Cancelada", edtAssIndCanc_Internalname, StringUtil.RTrim( A53AssIndCanc), 1, 0);
         Field( "Exercício", edtAexNroExer_Internalname, StringUtil.RTrim( A11AexNroExer), 4, edtAexNroExer_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The => button posts EGET., which Process turns into GET and hands to btn_get.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TPet017.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // Dates are written with the 99/99/9999 picture.
         Field( "Assinado em", edtAexDatAssi_Internalname, context.localUtil.Format( A6AexDatAssi, "99/99/9999"), 10, edtAexDatAssi_Enabled);
         Field( "Início", edtAexDatInic_Internalname, context.localUtil.Format( A8AexDatInic, "99/99/9999"), 10, edtAexDatInic_Enabled);
         Field( "Meses", edtAexQtdMese_Internalname, StringUtil.LTrimStr( (decimal)(A12AexQtdMese), 3, 0), 3, edtAexQtdMese_Enabled);
         Field( "Fim", edtAexDatFimR_Internalname, context.localUtil.Format( A7AexDatFimR, "99/99/9999"), 10, edtAexDatFimR_Enabled);
         // The total is written in 12 characters with 2 decimals.
         Field( "Valor total", edtAexValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A14AexValTota, 12, 2, ",", "")), 12, edtAexValTota_Enabled);
         Field( "Parcelas", edtAexQtdParc_Internalname, StringUtil.LTrimStr( (decimal)(A13AexQtdParc), 3, 0), 3, edtAexQtdParc_Enabled);
         Field( "Autorização", edtAexNroAuto_Internalname, StringUtil.RTrim( A10AexNroAuto), 10, edtAexNroAuto_Enabled);
         // The supplier code follows edtForCod_Enabled, while the name beside it is always passed
         // with enabled set to 0.
         Field( "Fornecedor", edtForCod_Internalname, StringUtil.LTrimStr( (decimal)(A433ForCod), 6, 0), 6, edtForCod_Enabled);
         Field( "Nome", edtForNomComp_Internalname, StringUtil.RTrim( A444ForNomComp), 60, 0);
         context.WriteHtmlText( "<tr><td>Vigente</td><td>") ;
         // The combo takes its enabled state from the combo object itself and shows the stored
         // code in A9AexIndVige.
         GxWebStd.gx_combobox_ctrl1( context, cmbAexIndVige, cmbAexIndVige_Internalname, StringUtil.RTrim( A9AexIndVige), "", "char", 1, cmbAexIndVige.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_TPet017.htm");
         context.WriteHtmlText( "</td></tr></tbody></table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TPet017.htm");
         // Eliminar gets bttBtn_delete_Enabled, which disable_std_buttons sets to 0 in insert
         // mode.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TPet017.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm5F113( ) ;
      }

      /// <summary>
      /// Writes one form row: the caption, passed through GxWebStd.Html, in the first cell and the
      /// edit in the second. size serves as both the visible and the maximum length, value is
      /// passed twice, and every edit calls gx.evt.onchange on change.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TPet017.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The A fields hold the screen values of the exercise, its subscription, periodical and
      /// supplier. standaloneStartupServer fills the editable ones from a post, and Draw writes
      /// them out.
      /// </summary>
      private string A10AexNroAuto ;
      private string A11AexNroExer ;
      private short A12AexQtdMese ;
      private short A13AexQtdParc ;
      private decimal A14AexValTota ;
      private int A433ForCod ;
      private string A444ForNomComp ;
      private string A449ForNroFone ;
      private string A53AssIndCanc ;
      private int A57AssNro ;
      private string A58AssNroExer ;
      private string A5AexCampo1L ;
      private string A642PerDesAbre ;
      private int A652PerNro ;
      private string A683PrdCod ;
      private string A684PrdDes ;
      private DateTime A6AexDatAssi ;
      private DateTime A7AexDatFimR ;
      private DateTime A8AexDatInic ;
      private string A9AexIndVige ;
      /// <summary>
      /// A nonzero value stops the later steps of CONFIRM_5F0 and suppresses the message from
      /// set_caption.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// INS on a first GET, otherwise the posted Mode; INS, DSP and DLT are the values tested
      /// here.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// 1 once the Enter checks passed; it travels through the form between posts.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private short RcdFound113 ;
      private string StyleString ;
      /// <summary>
      /// The T005F arrays are one-element buffers, one per column of a cursor read; the bool arrays
      /// among them are null flags.
      /// </summary>
      private string[] T005F10_A642PerDesAbre ;
      private string[] T005F10_A683PrdCod ;
      private bool[] T005F10_n683PrdCod ;
      private string[] T005F11_A684PrdDes ;
      private string[] T005F12_A444ForNomComp ;
      private string[] T005F12_A449ForNroFone ;
      private string[] T005F13_A11AexNroExer ;
      private int[] T005F13_A57AssNro ;
      private string[] T005F14_A11AexNroExer ;
      private int[] T005F14_A57AssNro ;
      private string[] T005F15_A11AexNroExer ;
      private int[] T005F15_A57AssNro ;
      private string[] T005F16_A10AexNroAuto ;
      private string[] T005F16_A11AexNroExer ;
      private short[] T005F16_A12AexQtdMese ;
      private short[] T005F16_A13AexQtdParc ;
      private decimal[] T005F16_A14AexValTota ;
      private int[] T005F16_A433ForCod ;
      private int[] T005F16_A57AssNro ;
      private string[] T005F16_A5AexCampo1L ;
      private DateTime[] T005F16_A6AexDatAssi ;
      private DateTime[] T005F16_A7AexDatFimR ;
      private DateTime[] T005F16_A8AexDatInic ;
      private string[] T005F16_A9AexIndVige ;
      private string[] T005F20_A53AssIndCanc ;
      private string[] T005F20_A58AssNroExer ;
      private int[] T005F20_A652PerNro ;
      private string[] T005F21_A642PerDesAbre ;
      private string[] T005F21_A683PrdCod ;
      private bool[] T005F21_n683PrdCod ;
      private string[] T005F22_A684PrdDes ;
      private string[] T005F23_A444ForNomComp ;
      private string[] T005F23_A449ForNroFone ;
      private string[] T005F24_A11AexNroExer ;
      private short[] T005F24_A31AsfNroSequ ;
      private string[] T005F24_A34AsfTipFasc ;
      private int[] T005F24_A57AssNro ;
      private string[] T005F25_A11AexNroExer ;
      private short[] T005F25_A41AspNroParc ;
      private int[] T005F25_A57AssNro ;
      private string[] T005F26_A11AexNroExer ;
      private int[] T005F26_A57AssNro ;
      private string[] T005F26_A97CctCod ;
      private string[] T005F27_A11AexNroExer ;
      private int[] T005F27_A57AssNro ;
      private string[] T005F2_A10AexNroAuto ;
      private string[] T005F2_A11AexNroExer ;
      private short[] T005F2_A12AexQtdMese ;
      private short[] T005F2_A13AexQtdParc ;
      private decimal[] T005F2_A14AexValTota ;
      private int[] T005F2_A433ForCod ;
      private int[] T005F2_A57AssNro ;
      private string[] T005F2_A5AexCampo1L ;
      private DateTime[] T005F2_A6AexDatAssi ;
      private DateTime[] T005F2_A7AexDatFimR ;
      private DateTime[] T005F2_A8AexDatInic ;
      private string[] T005F2_A9AexIndVige ;
      /// <summary>
      /// ZM5F113 copies this row into the Z fields outside insert mode.
      /// </summary>
      private string[] T005F3_A10AexNroAuto ;
      private string[] T005F3_A11AexNroExer ;
      private short[] T005F3_A12AexQtdMese ;
      private short[] T005F3_A13AexQtdParc ;
      private decimal[] T005F3_A14AexValTota ;
      private int[] T005F3_A433ForCod ;
      private int[] T005F3_A57AssNro ;
      private string[] T005F3_A5AexCampo1L ;
      private DateTime[] T005F3_A6AexDatAssi ;
      private DateTime[] T005F3_A7AexDatFimR ;
      private DateTime[] T005F3_A8AexDatInic ;
      private string[] T005F3_A9AexIndVige ;
      private string[] T005F4_A53AssIndCanc ;
      private string[] T005F4_A58AssNroExer ;
      private int[] T005F4_A652PerNro ;
      private string[] T005F5_A642PerDesAbre ;
      private string[] T005F5_A683PrdCod ;
      private bool[] T005F5_n683PrdCod ;
      private string[] T005F6_A684PrdDes ;
      private string[] T005F7_A444ForNomComp ;
      private string[] T005F7_A449ForNroFone ;
      private string[] T005F8_A10AexNroAuto ;
      private string[] T005F8_A11AexNroExer ;
      private short[] T005F8_A12AexQtdMese ;
      private short[] T005F8_A13AexQtdParc ;
      private decimal[] T005F8_A14AexValTota ;
      private int[] T005F8_A433ForCod ;
      private string[] T005F8_A444ForNomComp ;
      private string[] T005F8_A449ForNroFone ;
      private string[] T005F8_A53AssIndCanc ;
      private int[] T005F8_A57AssNro ;
      private string[] T005F8_A58AssNroExer ;
      private string[] T005F8_A5AexCampo1L ;
      private string[] T005F8_A642PerDesAbre ;
      private int[] T005F8_A652PerNro ;
      private string[] T005F8_A683PrdCod ;
      private string[] T005F8_A684PrdDes ;
      private DateTime[] T005F8_A6AexDatAssi ;
      private DateTime[] T005F8_A7AexDatFimR ;
      private DateTime[] T005F8_A8AexDatInic ;
      private string[] T005F8_A9AexIndVige ;
      private bool[] T005F8_n683PrdCod ;
      private string[] T005F9_A53AssIndCanc ;
      private string[] T005F9_A58AssNroExer ;
      private int[] T005F9_A652PerNro ;
      private string TempTags ;
      /// <summary>
      /// The Z fields keep the exercise as last read or posted back, alongside the A values being
      /// edited.
      /// </summary>
      private string Z10AexNroAuto ;
      private string Z11AexNroExer ;
      private short Z12AexQtdMese ;
      private short Z13AexQtdParc ;
      private decimal Z14AexValTota ;
      private int Z433ForCod ;
      private string Z444ForNomComp ;
      private string Z449ForNroFone ;
      private string Z53AssIndCanc ;
      private int Z57AssNro ;
      private string Z58AssNroExer ;
      private string Z5AexCampo1L ;
      private string Z642PerDesAbre ;
      private int Z652PerNro ;
      private string Z683PrdCod ;
      private string Z684PrdDes ;
      private DateTime Z6AexDatAssi ;
      private DateTime Z7AexDatFimR ;
      private DateTime Z8AexDatInic ;
      private string Z9AexIndVige ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private int bttBtn_check_Visible ;
      /// <summary>
      /// 0 disables Eliminar; only insert mode sets it here.
      /// </summary>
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
      private GXCombobox cmbAexIndVige ;
      private string cmbAexIndVige_Internalname ;
      private string cmbAexIndVige_Jsonclick ;
      private int edtAexCampo1L_Enabled ;
      private string edtAexCampo1L_Internalname ;
      private string edtAexCampo1L_Jsonclick ;
      private int edtAexDatAssi_Enabled ;
      private string edtAexDatAssi_Internalname ;
      private string edtAexDatAssi_Jsonclick ;
      private int edtAexDatFimR_Enabled ;
      private string edtAexDatFimR_Internalname ;
      private string edtAexDatFimR_Jsonclick ;
      private int edtAexDatInic_Enabled ;
      private string edtAexDatInic_Internalname ;
      private string edtAexDatInic_Jsonclick ;
      private int edtAexNroAuto_Enabled ;
      private string edtAexNroAuto_Internalname ;
      private string edtAexNroAuto_Jsonclick ;
      private int edtAexNroExer_Enabled ;
      private string edtAexNroExer_Internalname ;
      private string edtAexNroExer_Jsonclick ;
      private int edtAexQtdMese_Enabled ;
      private string edtAexQtdMese_Internalname ;
      private string edtAexQtdMese_Jsonclick ;
      private int edtAexQtdParc_Enabled ;
      private string edtAexQtdParc_Internalname ;
      private string edtAexQtdParc_Jsonclick ;
      private int edtAexValTota_Enabled ;
      private string edtAexValTota_Internalname ;
      private string edtAexValTota_Jsonclick ;
      private int edtAssIndCanc_Enabled ;
      private string edtAssIndCanc_Internalname ;
      private string edtAssIndCanc_Jsonclick ;
      private int edtAssNroExer_Enabled ;
      private string edtAssNroExer_Internalname ;
      private string edtAssNroExer_Jsonclick ;
      /// <summary>
      /// 1 only in insert mode, when the key may be typed; edtAexNroExer_Enabled copies it.
      /// </summary>
      private int edtAssNro_Enabled ;
      private string edtAssNro_Internalname ;
      private string edtAssNro_Jsonclick ;
      private int edtForCod_Enabled ;
      private string edtForCod_Internalname ;
      private string edtForCod_Jsonclick ;
      private int edtForNomComp_Enabled ;
      private string edtForNomComp_Internalname ;
      private string edtForNomComp_Jsonclick ;
      private int edtForNroFone_Enabled ;
      private string edtForNroFone_Internalname ;
      private string edtForNroFone_Jsonclick ;
      private int edtPerDesAbre_Enabled ;
      private string edtPerDesAbre_Internalname ;
      private string edtPerDesAbre_Jsonclick ;
      private int edtPerNro_Enabled ;
      private string edtPerNro_Internalname ;
      private string edtPerNro_Jsonclick ;
      private int edtPrdCod_Enabled ;
      private string edtPrdCod_Internalname ;
      private string edtPrdCod_Jsonclick ;
      private int edtPrdDes_Enabled ;
      private string edtPrdDes_Internalname ;
      private string edtPrdDes_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_433_Internalname ;
      private string imgprompt_433_Link ;
      private int imgprompt_433_Visible ;
      private string imgprompt_57_Internalname ;
      private string imgprompt_57_Link ;
      private int imgprompt_57_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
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
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private bool n683PrdCod ;
      private short nKeyPressed ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      /// <summary>
      /// Holds the posted _EventName, then, once it passes the checks in Process, the bare event
      /// name.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sMode113 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// AfterTrn acts only when this is 1 and then sets it back to 0.
      /// </summary>
      private int trnEnded ;

      /// <summary>
      /// While 0, webExecute runs createObjects and initialize before the request.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// A nonzero value stops webExecute from running UserMain and Draw.
      /// </summary>
      private short GxWebError ;
      private bool wbErr ;
   }
}
