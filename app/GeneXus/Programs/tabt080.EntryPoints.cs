/*
 * Serves one web screen that keys a copy by A258DocNro, A922UndCod and A281DoeNroSequ and lists
 * the subject rows stored under that copy. Each request takes one of three paths: a POST reads
 * back the typed key, the snapshots, the mode and the row count, then runs the posted button
 * event; a GET with parameters loads the copy they name; a bare GET starts insert mode. Every path
 * ends by drawing the form. Gx_mode ("INS", "UPD", "DSP", "DLT") is shared state that
 * getByPrimaryKey, CONFIRM_1L0 and DrawControls switch for a moment and then restore from sMode45
 * or sMode63. Each pr_default.execute here is closed again under the same cursor number within the
 * same method.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the screen of a copy's subjects (tabt080: the courses' subjects whose bibliography names a
   /// copy of a document) that its pieces call but do not hold: the fields, the request entry (the parameters
   /// name the copy: document, unit, sequence; a post runs the event its button names), the copy level (key
   /// check, read, load, snapshots, checks of the document and unit it names, next and previous copy), the
   /// confirmation checks, the end of a transaction, the drawing of the form (the copy's key, the grid of its
   /// subjects with three blank rows, the buttons) and the writing of one subject row. Cursor numbers are those of
   /// tabt080__default.
   /// </summary>
   public partial class tabt080 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Builds its own GxContext and loads the data stores into it, so this instance is the main
      /// handler; the other constructor reuses the caller's context and leaves IsMain false.
      /// </summary>
      public tabt080( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public tabt080( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Only the list control is created here, and it starts with no items; SendRow1L63 adds its
      /// two items the first time a row is written.
      /// </summary>
      protected override void createObjects( )
      {
         cmbDceTipBibl = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The initialized flag keeps createObjects and initialize to the first request on this
         // instance, while the property resets below run on every request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         initialize_properties( ) ;
         assign_properties_default( ) ;
         Form.Meta.addItem("Description", "Disciplinas dos exemplares", 0) ;
         // Per-request flags are cleared before any path runs, so an error flag from an earlier
         // request on the same instance does not carry into this one.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         AnyError = 0;
         // The first URL parameter both selects the path and, on a GET, is the first key part.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            ReadPostedCopy( ) ;
            DispatchEvent( ) ;
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
         {
            // Key parts are taken by position from the URL, and the casts truncate any fraction
            // toward zero, so "12.9" becomes 12.
            A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AfterKeyLoadScreen( ) ;
         }
         else
         {
            // With no parameter the screen opens in insert mode; InitAll1L45 runs before the
            // standalone pair, so the button states are computed for INS and delete starts
            // disabled.
            Gx_mode = "INS";
            InitAll1L45( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         // Drawing follows every path and every event, so the form shows whatever key and mode the
         // event left behind.
         Draw( ) ;
         cleanup();
      }

      /// <summary>The copy's key as typed, the key it was read with, the mode, the confirmation and the number of grid rows.</summary>
      protected void ReadPostedCopy( )
      {
         // The A fields take the key as typed in the controls, while the Z fields take the hidden
         // snapshots, so after this method both the typed key and the key the copy was read with
         // are held.
         A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
         A922UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
         A281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
         Z922UndCod = (short)(context.localUtil.CToN( cgiGet( "Z922UndCod"), ",", "."));
         Z281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z281DoeNroSequ"), ",", "."));
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
         // The mode comes back from a hidden field, so it survives the round trip; nRC_Grid1 later
         // bounds the row loop in CONFIRM_1L0.
         Gx_mode = cgiGet( "Mode");
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
      }

      /// <summary>The posted event runs the button routine of its name; the rows' snapshots are taken before a write or check.</summary>
      protected void DispatchEvent( )
      {
         // Event names end in a dot and must match exactly, since StrCmp returns 0 only for equal
         // strings.
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            // wbHandled marks the post as taken by a button, and only Enter and Check run
            // ConfirmValues1L0 before their routine; delete, get and the four navigation buttons
            // act on the posted key without that step.
            context.wbHandled = 1;
            ConfirmValues1L0( ) ;
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ECHECK.") == 0 )
         {
            context.wbHandled = 1;
            ConfirmValues1L0( ) ;
            btn_Check( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EDELETE.") == 0 )
         {
            context.wbHandled = 1;
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EGET.") == 0 )
         {
            context.wbHandled = 1;
            btn_get( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EFIRST.") == 0 )
         {
            context.wbHandled = 1;
            btn_first( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EPREVIOUS.") == 0 )
         {
            context.wbHandled = 1;
            btn_previous( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ENEXT.") == 0 )
         {
            context.wbHandled = 1;
            btn_next( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ELAST.") == 0 )
         {
            context.wbHandled = 1;
            btn_last( ) ;
         }
         else
         {
            // An empty or unknown event name falls back to AfterKeyLoadScreen, the same call a GET
            // with parameters makes.
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>Reads the copy the key names: update mode when it is stored, else insert mode.</summary>
      protected void getEqualNoModal( )
      {
         // The mode is chosen from the key check before getByPrimaryKey runs, because
         // getByPrimaryKey restores whatever mode it finds on entry; for example, a stored key
         // gives UPD and an unknown key gives INS.
         GetKey1L45( ) ;
         if ( RcdFound45 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Cursor 11 reads without a lock, and a status of 101 is taken as no row; only the existence
      /// is recorded, and no values are copied into the A fields.
      /// </summary>
      protected void GetKey1L45( )
      {
         /* Using cursor T001L13 */
         pr_default.execute(11, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound45 = 1;
         }
         else
         {
            RcdFound45 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Reads through cursor 5 without a lock and, on a hit, copies the row into both the A fields
      /// and the Z snapshot, so the snapshot posted later equals what was read.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001L7 */
         pr_default.execute(5, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // ZM1L45 acts only on -1, so this call with 1 changes nothing.
            ZM1L45( 1) ;
            RcdFound45 = 1;
            A258DocNro = T001L7_A258DocNro[0];
            A922UndCod = T001L7_A922UndCod[0];
            A281DoeNroSequ = T001L7_A281DoeNroSequ[0];
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            // The mode is forced to DSP for the first standaloneModal, so DisableAttributes1L45
            // runs while the copy loads; the real mode is then restored and standaloneModal runs
            // again. With UPD restored, the key controls, enter, check and delete all end enabled.
            sMode45 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1L45( ) ;
            Gx_mode = sMode45;
            standaloneModal( ) ;
         }
         else
         {
            // When nothing is found, the non-key fields are reset and the same DSP-then-restore
            // pass runs without Load1L45, so the key stays as typed.
            RcdFound45 = 0;
            InitializeNonKey1L45( ) ;
            sMode45 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode45;
            standaloneModal( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>Reads the copy by its key (cursor 8).</summary>
      protected void Load1L45( )
      {
         /* Using cursor T001L10 */
         pr_default.execute(8, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         // Only the hit branch assigns RcdFound45, so when no row is found it keeps its earlier
         // value; ZM1L45(-1) copies the A key into Z.
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound45 = 1;
            ZM1L45( -1) ;
         }
         pr_default.close(8);
      }

      /// <summary>The copy holds only its key: -1 keeps it as read.</summary>
      protected void ZM1L45( short GX_JID )
      {
         // For example, ZM1L45(-1) copies all three key parts into Z, while ZM1L45(1) or any other
         // value leaves Z unchanged.
         if ( GX_JID == -1 )
         {
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
         }
      }

      /// <summary>The document and the holding unit the copy names must exist.</summary>
      protected void CheckExtendedTable1L45( )
      {
         // The two lookups are independent, so both messages can appear in one pass; if both fail,
         // focus ends on the unit control, because that assignment comes last.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T001L8 */
         pr_default.execute(6, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         pr_default.close(6);
         /* Using cursor T001L9 */
         pr_default.execute(7, new Object[] {A922UndCod});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Cursors 6 and 7 are closed again even though CheckExtendedTable1L45 already closed them;
      /// CONFIRM_1L0 calls this right after that check.
      /// </summary>
      protected void CloseExtendedTableCursors1L45( )
      {
         pr_default.close(6);
         pr_default.close(7);
      }

      /// <summary>The copy after this one in key order (cursor 12).</summary>
      protected void move_next( )
      {
         // RcdFound45 is reset first, so when no later copy exists the key fields keep their
         // values and the caller sees 0. The parameters follow the placeholders of T001L14 in
         // order, hence DocNro three times and UndCod twice. Example: from (10,2,5), with (10,2,7)
         // and (10,3,1) stored, the next copy is (10,2,7).
         RcdFound45 = 0;
         /* Using cursor T001L14 */
         pr_default.execute(12, new Object[] {A258DocNro, A258DocNro, A922UndCod, A922UndCod, A258DocNro, A281DoeNroSequ});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound45 = 1;
            A258DocNro = T001L14_A258DocNro[0];
            A922UndCod = T001L14_A922UndCod[0];
            A281DoeNroSequ = T001L14_A281DoeNroSequ[0];
         }
         pr_default.close(12);
      }

      /// <summary>The copy before this one in key order (cursor 13).</summary>
      protected void move_previous( )
      {
         // Descending order with TOP 1 gives the nearest lower key. Example: from (10,3,1), with
         // (10,2,5) and (10,2,7) stored, the previous copy is (10,2,7), since DocNro is equal and
         // UndCod is lower.
         RcdFound45 = 0;
         /* Using cursor T001L15 */
         pr_default.execute(13, new Object[] {A258DocNro, A258DocNro, A922UndCod, A922UndCod, A258DocNro, A281DoeNroSequ});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound45 = 1;
            A258DocNro = T001L15_A258DocNro[0];
            A922UndCod = T001L15_A922UndCod[0];
            A281DoeNroSequ = T001L15_A281DoeNroSequ[0];
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Has no statements, but callers still run it before standaloneModal.
      /// </summary>
      protected void standaloneNotModal( )
      {
      }

      /// <summary>A new copy cannot be deleted; display mode writes nothing and locks the key, which is typed in the other modes.</summary>
      protected void standaloneModal( )
      {
         // The key controls are re-enabled on every call, so a later non-DSP call undoes an
         // earlier DSP pass. Worked cases: INS gives delete 0, enter 1, check 1; UPD and DLT give
         // 1, 1, 1; DSP gives delete 1, enter 0, check 0 and then runs DisableAttributes1L45.
         edtDocNro_Enabled = 1;
         edtUndCod_Enabled = 1;
         edtDoeNroSequ_Enabled = 1;
         bttBtn_delete_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 0 : 1;
         bttBtn_enter_Enabled = ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? 0 : 1;
         bttBtn_check_Enabled = bttBtn_enter_Enabled;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            DisableAttributes1L45( ) ;
         }
      }

      /// <summary>
      /// The checks of a confirmation, writing nothing: the copy's (its references on a delete, else the document and
      /// unit it names), then the course and subject of each grid row that is stored or was changed and is not deleted.
      /// </summary>
      protected void CONFIRM_1L0( )
      {
         // An error set by BeforeValidate1L45 skips every copy-level check below.
         BeforeValidate1L45( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls1L45( ) ;
            }
            else
            {
               CheckExtendedTable1L45( ) ;
               CloseExtendedTableCursors1L45( ) ;
            }
         }
         // Rows are checked only when the copy passed and the mode is not DLT. The loop body does
         // not advance nGXsfl_35_idx itself; the loop ends once the index reaches nRC_Grid1, so
         // with zero posted rows no row is checked.
         if ( ( AnyError == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            sMode45 = Gx_mode;
            nGXsfl_35_idx = 0;
            while ( nGXsfl_35_idx < nRC_Grid1 )
            {
               ReadRow1L63( ) ;
               // Examples: an untouched blank row (exists 0, modified 0) is skipped; a blank row
               // the user filled (exists 0, modified 1) is checked in INS; a stored row (exists 1)
               // is checked in UPD unless its deleted flag is set.
               if ( ( ( nRcdExists_63 != 0 ) || ( nIsMod_63 != 0 ) ) && ( nRcdDeleted_63 == 0 ) )
               {
                  Gx_mode = ( nRcdExists_63 == 0 ) ? "INS" : "UPD";
                  CheckExtendedTable1L63( ) ;
                  CloseExtendedTableCursors1L63( ) ;
               }
            }
            // The copy's mode comes back after the per-row switches, so later steps see the
            // screen's own mode.
            Gx_mode = sMode45;
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed is set only when AnyError stayed 0 through every step; after any error
            // it keeps the posted value.
            IsConfirmed = 1;
         }
      }

      protected void ResetCaption1L0( )
      {
      }

      /// <summary>After a stored transaction a new copy's form is cleared for the next one.</summary>
      protected void AfterTrn( )
      {
         // trnEnded is cleared first, so the reset runs once per ended transaction; in INS mode
         // the copy is cleared and the standalone pair runs again on the cleared values, while
         // other modes keep the copy on screen.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll1L45( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void Draw( )
      {
         // When gx_redirect reports a redirect, nothing is rendered; otherwise the headers, the
         // form opening, the controls and the form end are written in that order.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            DrawControls( ) ;
            RenderHtmlCloseForm1L45( ) ;
         }
      }

      /// <summary>The form: messages, the copy's key, the grid of its subjects (stored ones, then three blank rows), the buttons.</summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // Each key part is formatted with widths 6, 3 and 4, the sizes declared for @DocNro,
         // @UndCod and @DoeNroSequ in tabt080__default; the enabled flags come from
         // standaloneModal.
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")), 6, edtDocNro_Enabled);
         DrawField( "Unidade", edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", "")), 3, edtUndCod_Enabled);
         DrawField( "Exemplar", edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", "")), 4, edtDoeNroSequ_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         DrawButton( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\"><tr><th>Eliminar</th><th>Curso</th><th>Disciplina</th><th>Bibliografia</th><th>Nome do curso</th><th>Sigla</th><th>Nome da disciplina</th></tr>") ;
         // The row index starts again at 0 for this draw, and sMode63 keeps the screen's mode
         // across the UPD and INS switches made for rows.
         nGXsfl_35_idx = 0;
         /* The rows' delete cells and list are open again after a post read their states back. */
         edtavnRcdDeleted_63_Enabled = 1;
         cmbDceTipBibl.Enabled = 1;
         sMode63 = Gx_mode;
         // Stored rows are listed only when GetKey1L45 finds the typed key stored, so a new key
         // shows only blank rows; cursor 29, which the scan reads, is closed here after
         // ScanEnd1L63.
         GetKey1L45( ) ;
         if ( RcdFound45 != 0 )
         {
            Gx_mode = "UPD";
            ScanStart1L63( ) ;
            while ( RcdFound63 != 0 )
            {
               init_level_properties63( ) ;
               getByPrimaryKey1L63( ) ;
               // Each stored row is sent as existing, unmodified and not deleted, so CONFIRM_1L0
               // checks it again in UPD unless the user marks it deleted.
               nRcdExists_63 = 1;
               nIsMod_63 = 0;
               nRcdDeleted_63 = 0;
               standaloneNotModal1L63( ) ;
               standaloneModal1L63( ) ;
               AddRow1L63( ) ;
               ScanNext1L63( ) ;
            }
            ScanEnd1L63( ) ;
            pr_default.close(29);
         }
         // In DSP nothing new can be entered, so no blank rows are drawn.
         if ( StringUtil.StrCmp(sMode63, "DSP") != 0 )
         {
            /* Blank rows for new subjects. */
            Gx_mode = "INS";
            InitAll1L63( ) ;
            // Blank rows default to "B", the first list item. Cleared Z snapshots and zero flags
            // mean a blank row posted back unchanged is skipped by CONFIRM_1L0.
            A182DceTipBibl = "B";
            init_level_properties63( ) ;
            standaloneNotModal1L63( ) ;
            standaloneModal1L63( ) ;
            nRcdExists_63 = 0;
            nIsMod_63 = 0;
            nRcdDeleted_63 = 0;
            Z169CurCod = 0;
            Z186DcpNro = 0;
            Z182DceTipBibl = "";
            // The same prepared values go out three times, so all three blank rows start
            // identical.
            for ( int blank = 0 ; blank < 3 ; blank++ )
            {
               AddRow1L63( ) ;
            }
         }
         // The screen's mode is restored before the buttons are drawn, so their enabled flags
         // match the real mode.
         Gx_mode = sMode63;
         context.WriteHtmlText( "</table>") ;
         DrawButton( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         DrawButton( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         DrawButton( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         // The four navigation buttons are always drawn enabled, whatever the mode.
         DrawButton( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         DrawButton( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         DrawButton( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         DrawButton( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
      }

      /// <summary>One subject as a grid row: its delete mark and values under the row's control names, and its state and snapshot fields.</summary>
      protected void SendRow1L63( )
      {
         // Cell control names come from the Internalname fields, while the hidden fields below
         // carry the sGXsfl_35_idx suffix, so each row's snapshot and flags post back under names
         // of their own.
         context.WriteHtmlText( "<tr>") ;
         Cell( edtavnRcdDeleted_63_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_63), 4, 0, ",", "")), 4, edtavnRcdDeleted_63_Enabled, "");
         Cell( edtCurCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A169CurCod), 5, 0, ",", "")), 5, edtCurCod_Enabled, "");
         Cell( edtDcpNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A186DcpNro), 4, 0, ",", "")), 4, edtDcpNro_Enabled, "");
         context.WriteHtmlText( "<td>") ;
         cmbDceTipBibl.Name = cmbDceTipBibl_Internalname;
         // One list object serves every row, so its two items are added on the first row only, and
         // just the current value changes per row.
         if ( cmbDceTipBibl.ItemCount == 0 )
         {
            cmbDceTipBibl.addItem("B", "Básica", 0);
            cmbDceTipBibl.addItem("C", "Complementar", 0);
         }
         // RTrim drops trailing blanks, so the held value compares equal to an item code such as
         // "B".
         cmbDceTipBibl.CurrentValue = StringUtil.RTrim( A182DceTipBibl);
         GxWebStd.gx_combobox_ctrl1( context, cmbDceTipBibl, cmbDceTipBibl_Internalname, StringUtil.RTrim( A182DceTipBibl), "", "char", 1, cmbDceTipBibl.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt080.htm");
         context.WriteHtmlText( "</td>") ;
         // The course and subject names are written as cells with widths 40, 5 and 40, beside the
         // editable key cells.
         Cell( edtCurNom_Internalname, StringUtil.RTrim( A170CurNom), 40, edtCurNom_Enabled, "");
         Cell( edtDcpCodAbre_Internalname, StringUtil.RTrim( A184DcpCodAbre), 5, edtDcpCodAbre_Enabled, "");
         Cell( edtDcpNom_Internalname, StringUtil.RTrim( A185DcpNom), 40, edtDcpNom_Enabled, "");
         context.WriteHtmlText( "</tr>") ;
         // The row snapshots use the same widths as the visible cells, so a value read back parses
         // the same way it was written.
         GxWebStd.gx_hidden_field( context, "ZT_Z169CurCod_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z169CurCod), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z186DcpNro_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z186DcpNro), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z182DceTipBibl_"+sGXsfl_35_idx, StringUtil.RTrim( Z182DceTipBibl));
         // The three state flags go out as hidden fields, so CONFIRM_1L0 can tell stored, changed
         // and deleted rows apart on the next post.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_63_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_63), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_63_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_63), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_63_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_63), 4, 0, ",", "")));
      }

      /// <summary>
      /// Wraps one single-line edit in a table cell, passing size twice and passing the enabled
      /// flag and tags through unchanged.
      /// </summary>
      void Cell( string ctrl, string value, int size, int enabled, string tags )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, tags, 0, "", "", 0, 1, -1, true, "left", "HLP_tabt080.htm");
         context.WriteHtmlText( "</td>") ;
      }

      private int A169CurCod ;
      private string A170CurNom ;
      private string A182DceTipBibl ;
      private string A184DcpCodAbre ;
      private string A185DcpNom ;
      private short A186DcpNro ;
      /// <summary>
      /// A258DocNro, A922UndCod and A281DoeNroSequ hold the copy's key as it currently stands, and
      /// the Z fields further down hold the key as read or as posted back.
      /// </summary>
      private int A258DocNro ;
      private short A281DoeNroSequ ;
      private short A922UndCod ;
      /// <summary>
      /// Starts each request at 0 and is set to 1 when a check fails; CONFIRM_1L0 tests it between
      /// steps.
      /// </summary>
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
      private string GXt_char2 ;
      private string GXt_char3 ;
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
      /// <summary>
      /// In this code it holds "INS", "UPD", "DSP" or "DLT" and decides the button states in
      /// standaloneModal and the checks in CONFIRM_1L0.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// 1 when the last copy read or key check found a row, and 0 when the last one found none.
      /// </summary>
      private short RcdFound45 ;
      /// <summary>
      /// Keeps the scan in DrawControls going while it is non-zero.
      /// </summary>
      private short RcdFound63 ;
      private string StyleString ;
      /// <summary>
      /// The T001L* arrays are one-element buffers that tabt080__default.getResults fills by
      /// position; for example, getByPrimaryKey reads T001L7_* right after cursor 5 has run.
      /// </summary>
      private int[] T001L10_A258DocNro ;
      private short[] T001L10_A281DoeNroSequ ;
      private short[] T001L10_A922UndCod ;
      private int[] T001L11_A258DocNro ;
      private short[] T001L12_A922UndCod ;
      private int[] T001L13_A258DocNro ;
      private short[] T001L13_A281DoeNroSequ ;
      private short[] T001L13_A922UndCod ;
      private int[] T001L14_A258DocNro ;
      private short[] T001L14_A281DoeNroSequ ;
      private short[] T001L14_A922UndCod ;
      private int[] T001L15_A258DocNro ;
      private short[] T001L15_A281DoeNroSequ ;
      private short[] T001L15_A922UndCod ;
      private int[] T001L16_A258DocNro ;
      private short[] T001L16_A281DoeNroSequ ;
      private short[] T001L16_A922UndCod ;
      private int[] T001L19_A258DocNro ;
      private short[] T001L19_A281DoeNroSequ ;
      private short[] T001L19_A922UndCod ;
      private string[] T001L19_A97CctCod ;
      private int[] T001L20_A258DocNro ;
      private short[] T001L20_A281DoeNroSequ ;
      private short[] T001L20_A316DvoNroTomo ;
      private int[] T001L20_A317DvoNroVolu ;
      private short[] T001L20_A922UndCod ;
      private int[] T001L21_A258DocNro ;
      private short[] T001L21_A281DoeNroSequ ;
      private short[] T001L21_A922UndCod ;
      private int[] T001L22_A169CurCod ;
      private string[] T001L22_A170CurNom ;
      private string[] T001L22_A182DceTipBibl ;
      private string[] T001L22_A184DcpCodAbre ;
      private string[] T001L22_A185DcpNom ;
      private short[] T001L22_A186DcpNro ;
      private int[] T001L22_A258DocNro ;
      private short[] T001L22_A281DoeNroSequ ;
      private short[] T001L22_A922UndCod ;
      private string[] T001L23_A170CurNom ;
      private string[] T001L24_A184DcpCodAbre ;
      private string[] T001L24_A185DcpNom ;
      private int[] T001L25_A169CurCod ;
      private short[] T001L25_A186DcpNro ;
      private int[] T001L25_A258DocNro ;
      private short[] T001L25_A281DoeNroSequ ;
      private short[] T001L25_A922UndCod ;
      private string[] T001L29_A170CurNom ;
      private int[] T001L2_A169CurCod ;
      private string[] T001L2_A182DceTipBibl ;
      private short[] T001L2_A186DcpNro ;
      private int[] T001L2_A258DocNro ;
      private short[] T001L2_A281DoeNroSequ ;
      private short[] T001L2_A922UndCod ;
      private string[] T001L30_A184DcpCodAbre ;
      private string[] T001L30_A185DcpNom ;
      private int[] T001L31_A169CurCod ;
      private short[] T001L31_A186DcpNro ;
      private int[] T001L31_A258DocNro ;
      private short[] T001L31_A281DoeNroSequ ;
      private short[] T001L31_A922UndCod ;
      private int[] T001L32_A258DocNro ;
      private short[] T001L33_A922UndCod ;
      private int[] T001L3_A169CurCod ;
      private string[] T001L3_A182DceTipBibl ;
      private short[] T001L3_A186DcpNro ;
      private int[] T001L3_A258DocNro ;
      private short[] T001L3_A281DoeNroSequ ;
      private short[] T001L3_A922UndCod ;
      private string[] T001L4_A170CurNom ;
      private string[] T001L5_A184DcpCodAbre ;
      private string[] T001L5_A185DcpNom ;
      private int[] T001L6_A258DocNro = new int[1] ;
      private short[] T001L6_A281DoeNroSequ = new short[1] ;
      private short[] T001L6_A922UndCod = new short[1] ;
      private int[] T001L7_A258DocNro ;
      private short[] T001L7_A281DoeNroSequ ;
      private short[] T001L7_A922UndCod ;
      private int[] T001L8_A258DocNro ;
      private short[] T001L9_A922UndCod ;
      private string TempTags ;
      /// <summary>
      /// The snapshot of the current row, written as the ZT_ hidden fields and cleared for blank
      /// rows.
      /// </summary>
      private int Z169CurCod ;
      private string Z170CurNom ;
      private string Z182DceTipBibl ;
      private string Z184DcpCodAbre ;
      private string Z185DcpNom ;
      private short Z186DcpNro ;
      private int Z258DocNro ;
      private short Z281DoeNroSequ ;
      private short Z922UndCod ;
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
      private GXCombobox cmbDceTipBibl ;
      private string cmbDceTipBibl_Internalname ;
      private string cmbDceTipBibl_Jsonclick ;
      private int defedtCurCod_Enabled ;
      private int defedtDcpNro_Enabled ;
      private int edtCurCod_Enabled ;
      private string edtCurCod_Internalname ;
      private string edtCurCod_Jsonclick ;
      private int edtCurNom_Enabled ;
      private string edtCurNom_Internalname ;
      private string edtCurNom_Jsonclick ;
      private int edtDcpCodAbre_Enabled ;
      private string edtDcpCodAbre_Internalname ;
      private string edtDcpCodAbre_Jsonclick ;
      private int edtDcpNom_Enabled ;
      private string edtDcpNom_Internalname ;
      private string edtDcpNom_Jsonclick ;
      private int edtDcpNro_Enabled ;
      private string edtDcpNro_Internalname ;
      private string edtDcpNro_Jsonclick ;
      private int edtDocNro_Enabled ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private int edtDoeNroSequ_Enabled ;
      private string edtDoeNroSequ_Internalname ;
      private string edtDoeNroSequ_Jsonclick ;
      private int edtUndCod_Enabled ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private int edtavnRcdDeleted_63_Enabled ;
      private string edtavnRcdDeleted_63_Internalname ;
      private string edtavnRcdDeleted_63_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_169_Internalname ;
      private string imgprompt_169_Link ;
      private int imgprompt_169_Visible ;
      private string imgprompt_186_Internalname ;
      private string imgprompt_186_Link ;
      private int imgprompt_186_Visible ;
      private string imgprompt_258_Internalname ;
      private string imgprompt_258_Link ;
      private int imgprompt_258_Visible ;
      private string imgprompt_922_Internalname ;
      private string imgprompt_922_Link ;
      private int imgprompt_922_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      /// <summary>
      /// The row position shared by the draw and the confirmation loop; sGXsfl_35_idx is the text
      /// suffix of the row's hidden field names.
      /// </summary>
      private short nGXsfl_35_idx ;
      /// <summary>
      /// nIsMod_63, nRcdDeleted_63 and nRcdExists_63 are the current row's flags, which decide in
      /// CONFIRM_1L0 whether the row is checked.
      /// </summary>
      private short nIsMod_63 ;
      private short nKeyPressed ;
      /// <summary>
      /// The number of grid rows posted back, which bounds the row loop in CONFIRM_1L0.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_63 ;
      private short nRcdExists_63 ;
      /// <summary>
      /// Runs the cursors of tabt080__default by number; each execute here is closed under the same
      /// number.
      /// </summary>
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_35_idx ;
      /// <summary>
      /// Holds the copy's mode while getByPrimaryKey and CONFIRM_1L0 switch Gx_mode.
      /// </summary>
      private string sMode45 ;
      /// <summary>
      /// Holds the screen's mode while DrawControls builds rows in UPD and INS.
      /// </summary>
      private string sMode63 ;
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
      /// Set to 1 when a transaction ended; AfterTrn clears it and resets the screen.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
      /// <summary>
      /// 0 until the first request has created and initialized this instance's objects.
      /// </summary>
      private short initialized ;
   }
}
