/*
 * Serves a web page for editing one field-content record, keyed by document number, item, article,
 * sequence and repetition, together with a grid of its subfield rows. Each request goes through
 * webExecute. Objects are created once, then INITTRN either answers an Ajax request for one new
 * grid row or fills the entity-type combobox and resets the context flags. On a normal request,
 * UserMain reads a posted form and dispatches the posted event, and Draw writes the page.
 * A-prefixed fields hold the values being edited and Z-prefixed fields hold the values as read; a
 * post carries the Z values back as hidden fields, so they survive between requests. Gx_mode
 * chooses insert, display or delete behaviour; it is saved and restored around the writing of grid
 * rows.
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
   /// The members of tmat002 (the content of a document's MARC-like field, MAT011, with its subfields, MAT012) that
   /// its pieces call and none of them holds: the fields they share, the construction and request cycle (the form
   /// read on a post, the posted event dispatched), the field level's snapshots and confirmation, the row writer of
   /// the subfield grid, and the form, written as tnpt003.EntryPoints.cs and tmat001.Navigation.cs (the same kind of screen) have them.
   /// Cursor numbers are those of tmat002__default.
   /// </summary>
   public partial class tmat002 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the entry point of a request. It builds its own context and loads
      /// every data store before taking the one named Default. It sets IsMain true and picks a
      /// theme, which the context-taking constructor does not do.
      /// </summary>
      public tmat002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Reuses the caller's context instead of building one. No data stores are loaded here, so
      /// that context must already hold a store named Default, or dsDefault receives whatever
      /// GetDataStore returns for a missing name.
      /// </summary>
      public tmat002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Clears isStatic, then runs the whole request cycle of webExecute: initialise, read,
      /// dispatch and draw.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Only the entity-type combobox needs an object built ahead of time. The text edits and
         // buttons are addressed through their internal-name strings.
         cmbScdTipEnti = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Objects are created and initialised only while initialized is still 0. createObjects
         // comes first so that the combobox exists before INITTRN adds its items.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The page body is skipped when an error was flagged, or when INITTRN switched to Ajax
         // mode for a new grid row. That request writes only the row, while cleanup still runs in
         // every case.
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
         // The first URL parameter tells an Ajax new-row request apart from an ordinary page
         // request.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // The new-row request passes three more parameters in a fixed order: the posted row
            // count, the numeric row index, and the same index as its text suffix. They must be
            // read in that order because GetNextPar consumes them one by one.
            nRC_GXsfl_60 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_60_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_60_idx = GetNextPar( );
            // Ajax mode is set before the row is written, so the Cell helpers pass it to
            // AddColumnProperties and webExecute then skips UserMain and Draw. The return also
            // skips the combobox setup below.
            setAjaxCallMode();
            gxnrGrid1_newrow( ) ;
            return  ;
         }
         // The combobox name carries the current row suffix, so with the default suffix "0001" it
         // posts as SCDTIPENTI_0001.
         cmbScdTipEnti.Name = "SCDTIPENTI_" + sGXsfl_60_idx;
         cmbScdTipEnti.WebTags = "";
         // Each item pairs a two-letter code, which is the value stored in ScdTipEnti and posted,
         // with the caption shown to the user.
         cmbScdTipEnti.addItem("NU", "Não usa", 0);
         cmbScdTipEnti.addItem("AT", "Autoridade", 0);
         cmbScdTipEnti.addItem("AU", "Autor", 0);
         cmbScdTipEnti.addItem("ED", "Editora", 0);
         cmbScdTipEnti.addItem("FU", "Função", 0);
         cmbScdTipEnti.addItem("ID", "Idioma", 0);
         cmbScdTipEnti.addItem("LP", "Local publicação", 0);
         cmbScdTipEnti.addItem("PC", "Palavra-chave", 0);
         cmbScdTipEnti.addItem("PE", "Periódico", 0);
         cmbScdTipEnti.addItem("AR", "Agrupar Reserva", 0);
         cmbScdTipEnti.addItem("ES", "Estendido", 0);
         cmbScdTipEnti.addItem("DC", "Documento", 0);
         Form.Meta.addItem("Description", "Conteúdo dos campos do documento", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The document number edit gets the initial focus, since it is the first key field of the
         // record.
         GX_FocusControl = edtDocNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the field content as read (Z values), the mode, the number of grid rows and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         // Only a POST carries a form to read. Any other method starts a fresh page in insert mode
         // instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z values come back from hidden fields. They are parsed with the two separator
            // characters passed and then cast down. A decimal-to-short cast throws
            // OverflowException when the value is out of range, so a posted article of 40000 would
            // fail here.
            Z5DocNro = (int)(context.localUtil.CToN( cgiGet( "Z5DocNro"), ",", "."));
            Z241CedNroItem = (int)(context.localUtil.CToN( cgiGet( "Z241CedNroItem"), ",", "."));
            Z242CedNroArti = (short)(context.localUtil.CToN( cgiGet( "Z242CedNroArti"), ",", "."));
            Z243CedNroSeqC = (short)(context.localUtil.CToN( cgiGet( "Z243CedNroSeqC"), ",", "."));
            Z244CedNroRepC = (short)(context.localUtil.CToN( cgiGet( "Z244CedNroRepC"), ",", "."));
            Z417CedVal1Ind = cgiGet( "Z417CedVal1Ind");
            Z418CedVal2Ind = cgiGet( "Z418CedVal2Ind");
            Z416CedCampo1L = cgiGet( "Z416CedCampo1L");
            // IsConfirmed travels through the post, which lets the Enter that follows a successful
            // check (CONFIRM_4I0) be recognised as the confirming one.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // nRC_GXsfl_60 is the number of grid rows the last page held. wb_table1_2_4I134 reads
            // that many rows back after a failed Enter.
            nRC_GXsfl_60 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_60"), ",", "."));
            // The current values are read from the visible edits by their internal names, not from
            // the Z hidden fields.
            A5DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
            A241CedNroItem = (int)(context.localUtil.CToN( cgiGet( edtCedNroItem_Internalname), ",", "."));
            A242CedNroArti = (short)(context.localUtil.CToN( cgiGet( edtCedNroArti_Internalname), ",", "."));
            A243CedNroSeqC = (short)(context.localUtil.CToN( cgiGet( edtCedNroSeqC_Internalname), ",", "."));
            A244CedNroRepC = (short)(context.localUtil.CToN( cgiGet( edtCedNroRepC_Internalname), ",", "."));
            A417CedVal1Ind = cgiGet( edtCedVal1Ind_Internalname);
            A418CedVal2Ind = cgiGet( edtCedVal2Ind_Internalname);
            // The null flag is true when indicator 2 is empty or all spaces: "  " right-trims to
            // "" and sets it, while "1 " does not.
            n418CedVal2Ind = String.IsNullOrEmpty(StringUtil.RTrim( A418CedVal2Ind));
            A416CedCampo1L = cgiGet( edtCedCampo1L_Internalname);
            standaloneNotModal( ) ;
         }
         else
         {
            // For a fresh page, standaloneNotModal runs before the mode is set. The mode is then
            // forced to INS, so standaloneModal sees insert mode.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Events arrive only in a POST. A GET never dispatches anything.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // A valid event name is at least three characters long, starts with E and ends with a
         // dot, like the EENTER. that the Confirmar button posts. Any other name is ignored and
         // wbHandled stays 0.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // The request counts as handled as soon as the name has the right shape, even when no
         // branch below matches it.
         context.wbHandled = 1;
         // Keeps the characters between the leading E and the trailing dot, so EENTER. becomes
         // ENTER and ELSCR. becomes LSCR.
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
            // LSCR is not tied to any button written by this page's form; it loads the screen
            // after a key is given.
            AfterKeyLoadScreen( ) ;
         }
      }

      protected void AfterTrn( )
      {
         // Acts once per finished transaction, because trnEnded is reset to 0 at once. After an
         // insert, InitAll4I134 clears the values and the standalone steps run again, which leaves
         // the form ready for the next new record.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll4I134( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // A record that does not exist yet cannot be deleted, so the delete button is disabled in
         // insert mode. Other modes leave its state as it was set. Draw calls this again because
         // an event can change Gx_mode after UserMain.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }


      protected void set_caption( )
      {
         // The prompt appears only after a check has passed without errors. In delete mode it asks
         // to confirm the deletion; otherwise it asks the user to confirm.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void ResetCaption4I0( )
      {
      }

      /// <summary>The checks of Enter passed: the next Enter confirms.</summary>
      protected void CONFIRM_4I0( )
      {
         BeforeValidate4I134( ) ;
         if ( AnyError == 0 )
         {
            // The extended-table check runs only when BeforeValidate4I134 raised no error. Its
            // cursors are closed right after it, whatever its result.
            CheckExtendedTable4I134( ) ;
            CloseExtendedTableCursors4I134( ) ;
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed is set only when both checks left AnyError at 0. It goes out with the
            // page, and the next post reads it back.
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Sets the Z snapshot according to GX_JID. With 2 or 0, the non-key values come from row 0
      /// of the T004I5 read when the record is not being inserted, so that read must have been made
      /// first; in insert mode they come from the current values. With -2, every value, keys
      /// included, is copied from the current ones. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM4I134( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z417CedVal1Ind = T004I5_A417CedVal1Ind[0];
               Z418CedVal2Ind = T004I5_A418CedVal2Ind[0];
               Z416CedCampo1L = T004I5_A416CedCampo1L[0];
            }
            else
            {
               Z417CedVal1Ind = A417CedVal1Ind;
               Z418CedVal2Ind = A418CedVal2Ind;
               Z416CedCampo1L = A416CedCampo1L;
            }
         }
         if ( GX_JID == -2 )
         {
            Z5DocNro = A5DocNro;
            Z241CedNroItem = A241CedNroItem;
            Z242CedNroArti = A242CedNroArti;
            Z243CedNroSeqC = A243CedNroSeqC;
            Z244CedNroRepC = A244CedNroRepC;
            Z417CedVal1Ind = A417CedVal1Ind;
            Z418CedVal2Ind = A418CedVal2Ind;
            Z416CedCampo1L = A416CedCampo1L;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>Writes one subfield row: its cells, then the hidden snapshot and state the post reads back (ReadRow4I135).</summary>
      protected void SendRow4I135( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         // The deleted flag is the first cell, so a user can mark a row for deletion. Numbers are
         // written with four digits and no decimals, so 7 is written as "7".
         Cell( edtavnRcdDeleted_135_Internalname, StringUtil.LTrimStr( (decimal)(nRcdDeleted_135), 4, 0), edtavnRcdDeleted_135_Enabled);
         Cell( edtScdNroAgru_Internalname, StringUtil.LTrimStr( (decimal)(A245ScdNroAgru), 4, 0), edtScdNroAgru_Enabled);
         Cell( edtScdNroSeqS_Internalname, StringUtil.LTrimStr( (decimal)(A246ScdNroSeqS), 4, 0), edtScdNroSeqS_Enabled);
         Cell( edtScdNroRepS_Internalname, StringUtil.LTrimStr( (decimal)(A247ScdNroRepS), 4, 0), edtScdNroRepS_Enabled);
         // The entity type goes through the combobox overload, which writes the stored two-letter
         // code as the selected value.
         Cell( cmbScdTipEnti, cmbScdTipEnti_Internalname, A248ScdTipEnti);
         Cell( edtScdCodEnti_Internalname, StringUtil.RTrim( A249ScdCodEnti), edtScdCodEnti_Enabled);
         Cell( edtScdCampo1L_Internalname, StringUtil.RTrim( A250ScdCampo1L), edtScdCampo1L_Enabled);
         // Each hidden name carries the row suffix, for example Z245ScdNroAgru_0002, so every
         // row's snapshot posts under its own name and ReadRow4I135 can tell the rows apart.
         GxWebStd.gx_hidden_field( context, "Z245ScdNroAgru_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z245ScdNroAgru), 4, 0));
         GxWebStd.gx_hidden_field( context, "Z246ScdNroSeqS_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z246ScdNroSeqS), 4, 0));
         GxWebStd.gx_hidden_field( context, "Z247ScdNroRepS_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z247ScdNroRepS), 4, 0));
         GxWebStd.gx_hidden_field( context, "Z248ScdTipEnti_"+sGXsfl_60_idx, StringUtil.RTrim( Z248ScdTipEnti));
         GxWebStd.gx_hidden_field( context, "Z249ScdCodEnti_"+sGXsfl_60_idx, StringUtil.RTrim( Z249ScdCodEnti));
         GxWebStd.gx_hidden_field( context, "Z250ScdCampo1L_"+sGXsfl_60_idx, StringUtil.RTrim( Z250ScdCampo1L));
         // ScdValRecu has no visible cell, but its Z snapshot still travels with the row.
         GxWebStd.gx_hidden_field( context, "Z1302ScdValRecu_"+sGXsfl_60_idx, StringUtil.RTrim( Z1302ScdValRecu));
         // The row state (deleted, exists, modified) is also written as hidden fields, so a post
         // can tell stored rows from new or deleted ones.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_135_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_135), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_135_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nRcdExists_135), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_135_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nIsMod_135), 4, 0));
         // The row is added to the grid container only after all its cells and hidden fields are
         // written.
         Grid1Container.AddRow(Grid1Row);
      }

      void Cell( string ctrl, string value, int enabled )
      {
         // Adds an edit column in which the value appears twice in the property array. The hidden
         // field named after the control plus "Enabled" records the enabled state, so 0 is written
         // as "0".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
      }

      void Cell( GXCombobox cmb, string ctrl, string value )
      {
         // The combobox column takes the combobox object itself, and its Enabled property, not a
         // passed flag, supplies the hidden enabled value.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmb, ctrl, value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(cmb.Enabled), 5, 0));
      }

      protected void Draw( )
      {
         // Nothing is written when a redirect is pending. Otherwise buttons, enabled states and
         // the caption are settled before the headers and the form are written, in that order.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_4I134( ) ;
         }
      }

      /// <summary>The form: messages, the field content of a document, the grid of its subfields (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_4I134( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The message list comes first, so errors and confirmation prompts appear above the
         // fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // Display widths follow the key sizes: document and item take 6 digits, article and
         // sequence 4, and repetition 3.
         Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0), 6, edtDocNro_Enabled);
         Field( "Item", edtCedNroItem_Internalname, StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0), 6, edtCedNroItem_Enabled);
         Field( "Artigo", edtCedNroArti_Internalname, StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0), 4, edtCedNroArti_Enabled);
         Field( "Sequência", edtCedNroSeqC_Internalname, StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0), 4, edtCedNroSeqC_Enabled);
         Field( "Repetição", edtCedNroRepC_Internalname, StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0), 3, edtCedNroRepC_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The arrow button posts EGET., which Process maps to btn_get, to load the record for the
         // keys typed.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TMat002.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Indicador 1", edtCedVal1Ind_Internalname, StringUtil.RTrim( A417CedVal1Ind), 2, edtCedVal1Ind_Enabled);
         Field( "Indicador 2", edtCedVal2Ind_Internalname, StringUtil.RTrim( A418CedVal2Ind), 2, edtCedVal2Ind_Enabled);
         Field( "Campo livre", edtCedCampo1L_Internalname, StringUtil.RTrim( A416CedCampo1L), 60, edtCedCampo1L_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the subfields of the field */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // The row index starts at 0 for every grid written. Each row written advances it.
         nGXsfl_60_idx = 0;
         // After a failed Enter, the rows are rebuilt from the post, nRC_GXsfl_60 of them, so the
         // user's edits are not lost. ReadRow4I135 must advance nGXsfl_60_idx, since this loop has
         // no other step. The mode is saved and restored because reading a row can change it.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode135 = Gx_mode;
            while ( nGXsfl_60_idx < nRC_GXsfl_60 )
            {
               ReadRow4I135( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow4I135( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode135;
         }
         else if ( RcdFound134 != 0 )
         {
            nRcdExists_135 = 1;
            nIsMod_135 = 0;
            ScanStart4I135( ) ;
            while ( RcdFound135 != 0 )
            {
               init_level_properties135( ) ;
               getByPrimaryKey4I135( ) ;
               standaloneNotModal4I135( ) ;
               standaloneModal4I135( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow4I135( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext4I135( ) ;
            }
            ScanEnd4I135( ) ;
         }
         // Blank rows are added only outside display and delete mode. They are written in insert
         // mode with all three row flags at 0. There are three of them, so a field with 2 stored
         // subfields shows 5 rows.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new subfields. */
            sMode135 = Gx_mode;
            Gx_mode = "INS";
            InitAll4I135( ) ;
            init_level_properties135( ) ;
            standaloneNotModal4I135( ) ;
            standaloneModal4I135( ) ;
            nRcdExists_135 = 0;
            nIsMod_135 = 0;
            nRcdDeleted_135 = 0;
            nBlankRcdCount135 = 3;
            while ( nBlankRcdCount135 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow4I135( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount135 = (short)(nBlankRcdCount135-1);
            }
            // The saved mode is restored, so the forced INS applies only to the blank rows.
            Gx_mode = sMode135;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // The Confirmar button posts EENTER. and the Eliminar button posts EDELETE.; their
         // enabled states come from disable_std_buttons and enableDisable.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TMat002.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TMat002.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm4I134( ) ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // Writes one labelled table row. The caption is passed through GxWebStd.Html before it
         // goes into the page, and the edit fires the client change event.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TMat002.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The A-prefixed fields hold the current values. The Ced ones belong to the field record and
      /// the Scd ones to the grid row being read or written.
      /// </summary>
      private string A1208ScdNomEnti ;
      private string A1302ScdValRecu ;
      private int A241CedNroItem ;
      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A245ScdNroAgru ;
      private short A246ScdNroSeqS ;
      private short A247ScdNroRepS ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private string A250ScdCampo1L ;
      private string A416CedCampo1L ;
      private string A417CedVal1Ind ;
      private string A418CedVal2Ind ;
      private int A5DocNro ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short Gx_BScreen ;
      /// <summary>
      /// Gx_mode holds the mode codes compared in this class (INS, DLT, DSP). It is posted as the
      /// hidden field Mode.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// RcdFound134 is nonzero when the field record was found. In that case the page lists its
      /// stored subfields.
      /// </summary>
      private short RcdFound134 ;
      private short RcdFound135 ;
      private string StyleString ;
      /// <summary>
      /// Each T004I array buffers the columns of one cursor read. Element 0 holds the row read, as
      /// ZM4I134 uses it for T004I5.
      /// </summary>
      private int[] T004I10_A241CedNroItem ;
      private short[] T004I10_A242CedNroArti ;
      private short[] T004I10_A243CedNroSeqC ;
      private short[] T004I10_A244CedNroRepC ;
      private int[] T004I10_A5DocNro ;
      private int[] T004I11_A241CedNroItem ;
      private short[] T004I11_A242CedNroArti ;
      private short[] T004I11_A243CedNroSeqC ;
      private short[] T004I11_A244CedNroRepC ;
      private int[] T004I11_A5DocNro ;
      private int[] T004I15_A241CedNroItem ;
      private short[] T004I15_A242CedNroArti ;
      private short[] T004I15_A243CedNroSeqC ;
      private short[] T004I15_A244CedNroRepC ;
      private int[] T004I15_A5DocNro ;
      private string[] T004I16_A1302ScdValRecu ;
      private int[] T004I16_A241CedNroItem ;
      private short[] T004I16_A242CedNroArti ;
      private short[] T004I16_A243CedNroSeqC ;
      private short[] T004I16_A244CedNroRepC ;
      private short[] T004I16_A245ScdNroAgru ;
      private short[] T004I16_A246ScdNroSeqS ;
      private short[] T004I16_A247ScdNroRepS ;
      private string[] T004I16_A248ScdTipEnti ;
      private string[] T004I16_A249ScdCodEnti ;
      private string[] T004I16_A250ScdCampo1L ;
      private int[] T004I16_A5DocNro ;
      private int[] T004I17_A241CedNroItem ;
      private short[] T004I17_A242CedNroArti ;
      private short[] T004I17_A243CedNroSeqC ;
      private short[] T004I17_A244CedNroRepC ;
      private short[] T004I17_A245ScdNroAgru ;
      private short[] T004I17_A246ScdNroSeqS ;
      private short[] T004I17_A247ScdNroRepS ;
      private int[] T004I17_A5DocNro ;
      private int[] T004I21_A241CedNroItem ;
      private short[] T004I21_A242CedNroArti ;
      private short[] T004I21_A243CedNroSeqC ;
      private short[] T004I21_A244CedNroRepC ;
      private short[] T004I21_A245ScdNroAgru ;
      private short[] T004I21_A246ScdNroSeqS ;
      private short[] T004I21_A247ScdNroRepS ;
      private int[] T004I21_A5DocNro ;
      private int[] T004I22_A5DocNro ;
      private string[] T004I2_A1302ScdValRecu ;
      private int[] T004I2_A241CedNroItem ;
      private short[] T004I2_A242CedNroArti ;
      private short[] T004I2_A243CedNroSeqC ;
      private short[] T004I2_A244CedNroRepC ;
      private short[] T004I2_A245ScdNroAgru ;
      private short[] T004I2_A246ScdNroSeqS ;
      private short[] T004I2_A247ScdNroRepS ;
      private string[] T004I2_A248ScdTipEnti ;
      private string[] T004I2_A249ScdCodEnti ;
      private string[] T004I2_A250ScdCampo1L ;
      private int[] T004I2_A5DocNro ;
      private string[] T004I3_A1302ScdValRecu ;
      private int[] T004I3_A241CedNroItem ;
      private short[] T004I3_A242CedNroArti ;
      private short[] T004I3_A243CedNroSeqC ;
      private short[] T004I3_A244CedNroRepC ;
      private short[] T004I3_A245ScdNroAgru ;
      private short[] T004I3_A246ScdNroSeqS ;
      private short[] T004I3_A247ScdNroRepS ;
      private string[] T004I3_A248ScdTipEnti ;
      private string[] T004I3_A249ScdCodEnti ;
      private string[] T004I3_A250ScdCampo1L ;
      private int[] T004I3_A5DocNro ;
      private int[] T004I4_A241CedNroItem ;
      private short[] T004I4_A242CedNroArti ;
      private short[] T004I4_A243CedNroSeqC ;
      private short[] T004I4_A244CedNroRepC ;
      private string[] T004I4_A416CedCampo1L ;
      private string[] T004I4_A417CedVal1Ind ;
      private string[] T004I4_A418CedVal2Ind ;
      private int[] T004I4_A5DocNro ;
      private bool[] T004I4_n418CedVal2Ind ;
      private int[] T004I5_A241CedNroItem ;
      private short[] T004I5_A242CedNroArti ;
      private short[] T004I5_A243CedNroSeqC ;
      private short[] T004I5_A244CedNroRepC ;
      private string[] T004I5_A416CedCampo1L ;
      private string[] T004I5_A417CedVal1Ind ;
      private string[] T004I5_A418CedVal2Ind ;
      private int[] T004I5_A5DocNro ;
      private bool[] T004I5_n418CedVal2Ind ;
      private int[] T004I6_A5DocNro ;
      private int[] T004I7_A241CedNroItem ;
      private short[] T004I7_A242CedNroArti ;
      private short[] T004I7_A243CedNroSeqC ;
      private short[] T004I7_A244CedNroRepC ;
      private string[] T004I7_A416CedCampo1L ;
      private string[] T004I7_A417CedVal1Ind ;
      private string[] T004I7_A418CedVal2Ind ;
      private int[] T004I7_A5DocNro ;
      private bool[] T004I7_n418CedVal2Ind ;
      private int[] T004I8_A5DocNro ;
      private int[] T004I9_A241CedNroItem ;
      private short[] T004I9_A242CedNroArti ;
      private short[] T004I9_A243CedNroSeqC ;
      private short[] T004I9_A244CedNroRepC ;
      private int[] T004I9_A5DocNro ;
      private string TempTags ;
      /// <summary>
      /// The Z-prefixed fields are the snapshot of values as read. For the field level they come
      /// from ZM4I134 or from the post; for grid rows they are written out per row in SendRow4I135.
      /// </summary>
      private string Z1208ScdNomEnti ;
      private string Z1302ScdValRecu ;
      private int Z241CedNroItem ;
      private short Z242CedNroArti ;
      private short Z243CedNroSeqC ;
      private short Z244CedNroRepC ;
      private short Z245ScdNroAgru ;
      private short Z246ScdNroSeqS ;
      private short Z247ScdNroRepS ;
      private string Z248ScdTipEnti ;
      private string Z249ScdCodEnti ;
      private string Z250ScdCampo1L ;
      private string Z416CedCampo1L ;
      private string Z417CedVal1Ind ;
      private string Z418CedVal2Ind ;
      private int Z5DocNro ;
      private string ZZ416CedCampo1L ;
      private string ZZ417CedVal1Ind ;
      private string ZZ418CedVal2Ind ;
      private string bodyStyle ;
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
      private string cmbScdTipEnti_Internalname ;
      private string cmbScdTipEnti_Jsonclick ;
      private int defedtScdNroAgru_Enabled ;
      private int defedtScdNroRepS_Enabled ;
      private int defedtScdNroSeqS_Enabled ;
      private IGxDataStore dsDefault ;
      private int edtCedCampo1L_Backcolor ;
      private int edtCedCampo1L_Enabled ;
      private string edtCedCampo1L_Internalname ;
      private string edtCedCampo1L_Jsonclick ;
      private int edtCedNroArti_Backcolor ;
      private int edtCedNroArti_Enabled ;
      private string edtCedNroArti_Internalname ;
      private string edtCedNroArti_Jsonclick ;
      private int edtCedNroItem_Backcolor ;
      private int edtCedNroItem_Enabled ;
      private string edtCedNroItem_Internalname ;
      private string edtCedNroItem_Jsonclick ;
      private int edtCedNroRepC_Backcolor ;
      private int edtCedNroRepC_Enabled ;
      private string edtCedNroRepC_Internalname ;
      private string edtCedNroRepC_Jsonclick ;
      private int edtCedNroSeqC_Backcolor ;
      private int edtCedNroSeqC_Enabled ;
      private string edtCedNroSeqC_Internalname ;
      private string edtCedNroSeqC_Jsonclick ;
      private int edtCedVal1Ind_Backcolor ;
      private int edtCedVal1Ind_Enabled ;
      private string edtCedVal1Ind_Internalname ;
      private string edtCedVal1Ind_Jsonclick ;
      private int edtCedVal2Ind_Backcolor ;
      private int edtCedVal2Ind_Enabled ;
      private string edtCedVal2Ind_Internalname ;
      private string edtCedVal2Ind_Jsonclick ;
      private int edtDocNro_Backcolor ;
      private int edtDocNro_Enabled ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private int edtScdCampo1L_Enabled ;
      private string edtScdCampo1L_Internalname ;
      private string edtScdCampo1L_Jsonclick ;
      private int edtScdCodEnti_Enabled ;
      private string edtScdCodEnti_Internalname ;
      private string edtScdCodEnti_Jsonclick ;
      private int edtScdNroAgru_Enabled ;
      private string edtScdNroAgru_Internalname ;
      private string edtScdNroAgru_Jsonclick ;
      private int edtScdNroRepS_Enabled ;
      private string edtScdNroRepS_Internalname ;
      private string edtScdNroRepS_Jsonclick ;
      private int edtScdNroSeqS_Enabled ;
      private string edtScdNroSeqS_Internalname ;
      private string edtScdNroSeqS_Jsonclick ;
      private int edtavnRcdDeleted_135_Enabled ;
      private string edtavnRcdDeleted_135_Internalname ;
      private string edtavnRcdDeleted_135_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgprompt_5_Internalname ;
      private string imgprompt_5_Link ;
      private int imgprompt_5_Visible ;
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
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      /// <summary>
      /// True when indicator 2 was posted empty or all spaces.
      /// </summary>
      private bool n418CedVal2Ind ;
      /// <summary>
      /// nGXsfl_60_idx is the numeric row index, and sGXsfl_60_idx below is its four-digit text
      /// suffix used in every per-row control name.
      /// </summary>
      private int nGXsfl_60_idx=1 ;
      private short nIsDirty_134 ;
      private short nIsDirty_135 ;
      private short nIsMod_135 ;
      private short nKeyPressed ;
      /// <summary>
      /// nRC_GXsfl_60 is the row count of the last page, taken from the post or from the Ajax
      /// new-row parameters.
      /// </summary>
      private int nRC_GXsfl_60 ;
      /// <summary>
      /// nRcdDeleted_135, nRcdExists_135 and nIsMod_135 are the state of the grid row being
      /// written. SendRow4I135 sends them out as hidden fields.
      /// </summary>
      private short nRcdDeleted_135 ;
      private short nRcdExists_135 ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_60_fel_idx ;
      private string sGXsfl_60_idx="0001" ;
      private string sImgUrl ;
      private string sMode134 ;
      /// <summary>
      /// sMode135 keeps Gx_mode while grid rows are read or written in another mode.
      /// </summary>
      private string sMode135 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private bool toggleJsOutput ;
      /// <summary>
      /// trnEnded set to 1 lets AfterTrn reset the form once. AfterTrn clears it back to 0.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;

      /// <summary>
      /// A nonzero AnyError blocks confirmation, silences the confirmation prompt and makes the
      /// grid rebuild from the posted rows.
      /// </summary>
      private short AnyError ;
      private GXCombobox cmbScdTipEnti ;
      private int idxLst ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Allowselection ;
      /// <summary>
      /// nBlankRcdCount135 counts down the blank rows still to write, starting from 3.
      /// </summary>
      private short nBlankRcdCount135 ;
      /// <summary>
      /// initialized is 0 until the first pass of webExecute has created and initialised the
      /// objects.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// A nonzero GxWebError stops webExecute from running UserMain and Draw.
      /// </summary>
      private short GxWebError ;
   }
}
