/*
 * Handles the web page for one document's title notes, from request to drawn HTML. webExecute sets
 * up the instance once, reads the first parameter, then runs UserMain and Draw in that order.
 * UserMain either loads the document named in the address, or reads a post and sends the "ENTER"
 * event to btn_enter, which checks and updates through numbered cursors. Draw then writes the form
 * and the notes grid, and each note row nests a grid of responsibility rows. The A and Z fields
 * carry the current values and the last-loaded snapshot between these steps, and hidden fields
 * carry them across the post.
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
   /// The members of the title notes screen (tabt048) that its pieces call but do not hold: its fields (attributes,
   /// snapshots, the cursors' buffers, controls' names and states), initialize() with the data store, the page's
   /// creation, the request cycle (the document read from the address or the post, the posted event dispatched),
   /// the document level (read by its key, its type checked, its title and type updated, with its notes and their
   /// responsibilities processed below it), the form and the row writers of the notes grid (each note drawing the
   /// grid of its responsibilities). Cursor numbers are those of tabt048__default.
   /// </summary>
   public partial class tabt048 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page runs on its own: it builds its own context and loads the data stores
      /// before anything queries them, and marks itself as main.
      /// </summary>
      public tabt048( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
      }

      /// <summary>
      /// Used when called from inside another object: it shares the caller's context instead of
      /// making one, so no data stores are loaded here.
      /// </summary>
      public tabt048( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Only the type-of-author combo is built here. Its items are added later by SendRow0G35 the
      /// first time a responsibility row is drawn.
      /// </summary>
      protected override void createObjects( )
      {
         cmbAutTipAuto = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The flag is kept on the instance, so createObjects and initialize (buffers, grids, data
         // store provider) run once per instance. Every later request reuses them and only resets
         // the properties below.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         // Properties and defaults are reset before UserMain reads the request, so values left
         // from an earlier request don't leak into this one.
         initialize_properties( ) ;
         assign_properties_default( ) ;
         context.SetTheme("GeneXusX");
         // The first parameter is taken before UserMain, which reads it only on a non-POST request
         // as the document number.
         gxfirstwebparm = GetNextPar( );
         UserMain( ) ;
         // Draw runs after UserMain whatever happened there, so the page is drawn from the
         // attributes, error flags and row counts that UserMain left behind.
         Draw( ) ;
         cleanup();
      }

      /// <summary>A plain page shows the document its first parameter names; a post reads the form and runs its event.</summary>
      protected void UserMain( )
      {
         // Any method other than POST counts as a plain page request.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            // Insert mode is set first. AfterKeyLoadScreen runs only for a non-blank parameter, so
            // a bare address keeps mode INS with nothing loaded.
            Gx_mode = "INS";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               // The parameter is parsed with "." as the decimal point and truncated to int, so
               // "125" loads document 125. A blank parameter never reaches this line.
               A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AfterKeyLoadScreen( ) ;
            }
            return;
         }
         // On a post, the mode, the confirm flag and the notes row count come from hidden fields.
         // nRC_Grid1 is what Draw later uses to re-read the posted note rows after a refused
         // Enter.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         // The Z values are the snapshot posted back with the form. btn_enter compares Z258DocNro
         // with the typed number to be sure the document was loaded before it is changed.
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
         Z242DocDesL1Ti = cgiGet( "Z242DocDesL1Ti");
         Z863TidCod = cgiGet( "Z863TidCod");
         // The current values come from the visible edit controls, under their internal names, so
         // whatever the user typed overrides what was loaded.
         A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
         A242DocDesL1Ti = cgiGet( edtDocDesL1Ti_Internalname);
         A863TidCod = cgiGet( edtTidCod_Internalname);
         sEvt = cgiGet( "_EventName");
         // An event name is accepted only if it has at least 3 characters, starts with "E" and
         // ends with ".". Anything else, including no event, just reloads the document by the
         // posted key.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            getEqualNoModal( ) ;
            return;
         }
         // Marks the request as handled before the event runs.
         context.wbHandled = 1;
         // The leading "E" and trailing "." are stripped. "EENTER." (7 characters) keeps 5
         // characters from position 2, giving "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // Only ENTER stores anything. Other events, such as "EGET." from the get button, become
         // "GET" and fall through to reloading by key.
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else
         {
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// Stores the document's title notes: the document must exist and be the one read before, its type must
      /// exist; its title and type are changed, then the notes' rows are processed (each with its responsibilities)
      /// and all is committed together (EndLevel0G5).
      /// </summary>
      protected void btn_enter( )
      {
         // Marks that Enter was pressed. Draw and SendRow0G34 test this together with AnyError to
         // redraw the posted rows instead of the stored ones.
         nKeyPressed = 1;
         GetKey0G5( ) ;
         // A number with no stored document is refused before anything is checked or written, and
         // the message is tied to the DOCNRO control.
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            return;
         }
         // The typed number must match the one loaded last. For example, loading 100 and then
         // typing 200 before Enter is refused, so the user has to fetch 200 first.
         if ( A258DocNro != Z258DocNro )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            return;
         }
         // From here the document counts as an update, which standaloneModal and the row levels
         // can see.
         Gx_mode = "UPD";
         BeforeValidate0G5( ) ;
         CheckExtendedTable0G5( ) ;
         // Closes cursor 8, which CheckExtendedTable0G5 opened for the type lookup.
         CloseExtendedTableCursors0G5( ) ;
         // The update and the note processing run only if every check so far passed. Any error
         // leaves the stored row unchanged.
         if ( AnyError == 0 )
         {
            BeforeUpdate0G5( ) ;
            /* Using cursor T000G18 */
            pr_default.execute(16, new Object[] {A242DocDesL1Ti, A863TidCod, A258DocNro});
            pr_default.close(16);
            // Notes and their responsibilities are processed only after the document row has been
            // updated.
            ProcessLevel0G5( ) ;
         }
         // Runs on both outcomes, so the end of the transaction is decided there whether or not an
         // error was raised.
         EndLevel0G5( ) ;
         // AnyError may also have been set while the notes were processed, so the success message
         // appears only when every level passed.
         if ( AnyError == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            /* The grids are drawn again from the stored notes. */
            getEqualNoModal( ) ;
         }
      }

      protected void GetKey0G5( )
      {
         /* Using cursor T000G13 */
         pr_default.execute(11, new Object[] {A258DocNro});
         // Status 101 is treated as no row, so any other status counts as found.
         RcdFound5 = (short)((pr_default.getStatus(11) != 101) ? 1 : 0);
         pr_default.close(11);
      }

      /// <summary>The document's title and type (cursor 7); an unknown one clears them.</summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000G9 */
         pr_default.execute(7, new Object[] {A258DocNro});
         // A found row fills the current values from the one-element buffers, then copies them
         // into the Z snapshot. This snapshot is what the next post is checked against.
         if ( pr_default.getStatus(7) != 101 )
         {
            RcdFound5 = 1;
            A242DocDesL1Ti = T000G9_A242DocDesL1Ti[0];
            A863TidCod = T000G9_A863TidCod[0];
            // Setting Z258DocNro here is what makes btn_enter's check at the next Enter pass for
            // the number just loaded.
            Z258DocNro = A258DocNro;
            Z242DocDesL1Ti = A242DocDesL1Ti;
            Z863TidCod = A863TidCod;
         }
         else
         {
            // An unknown number clears the non-key values through InitializeNonKey0G5 and keeps
            // the typed number.
            RcdFound5 = 0;
            InitializeNonKey0G5( ) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Runs two queries: a key check that sets the mode (INS if absent, UPD if present), then the
      /// full read of the title and type.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0G5( ) ;
         Gx_mode = ( RcdFound5 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void standaloneNotModal( )
      {
         // The type prompt link is emptied in display mode, so the prompt can't open there. In
         // every other mode it points at the type selection popup for the TIDCOD control.
         imgprompt_863_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx0010.aspx',[{Ctrl:gx.dom.el('TIDCOD'), id:'TIDCOD',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
      }

      /// <summary>Confirm and check are closed in display mode only.</summary>
      protected void standaloneModal( )
      {
         bttBtn_enter_Enabled = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? 0 : 1;
         // Check always follows Enter's state.
         bttBtn_check_Enabled = bttBtn_enter_Enabled;
      }

      /// <summary>The document's type must exist (cursor 8).</summary>
      protected void CheckExtendedTable0G5( )
      {
         // Screen flag set before validation, and the button states are refreshed for the current
         // mode.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000G10 */
         pr_default.execute(8, new Object[] {A863TidCod});
         // Status 101 means no type row has this code, for example a code typed by hand that
         // doesn't exist. The error is raised and focus moves to the type field.
         if ( pr_default.getStatus(8) == 101 )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Closes the type lookup cursor opened by CheckExtendedTable0G5. btn_enter calls this right
      /// after the check.
      /// </summary>
      protected void CloseExtendedTableCursors0G5( )
      {
         pr_default.close(8);
      }

      /// <summary>
      /// The page: the document's fields, the grid of its notes (after a refused post, the rows as posted; else the
      /// stored notes and a blank one), the confirm button and the hidden state.
      /// </summary>
      protected void Draw( )
      {
         // After a redirect nothing is written, not even the headers.
         if ( GxWebStd.gx_redirect( context) )
         {
            return;
         }
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table><tbody>") ;
         // The document number is written left-trimmed with 6 digits and no decimals, so 125 shows
         // as "125".
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, edtDocNro_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The get button posts "EGET.", which UserMain turns into a reload of the document whose
         // number is in the field.
         DrawButton( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         context.WriteHtmlText( "</td></tr>") ;
         // The title field uses the same caption label as the note title in SendRow0G34.
         DrawField( lblTextblock2_Caption, edtDocDesL1Ti_Internalname, StringUtil.RTrim( A242DocDesL1Ti), 70, edtDocDesL1Ti_Enabled);
         DrawField( "Tipo de documento", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, edtTidCod_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         /* Grid1: the notes, each with the grid of its responsibilities */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // The row index starts at 0 on every draw, whatever value it kept from the field's
         // initial 1.
         nGXsfl_35_idx = 0;
         // After a refused Enter, the note rows are rebuilt from the post, so the user's input is
         // shown again rather than the stored notes.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode34 = Gx_mode;
            // The loop stops only when nGXsfl_35_idx reaches the posted count nRC_Grid1, so each
            // ReadRow0G34/SendRow0G34 pair has to move the index on.
            while ( nGXsfl_35_idx < nRC_Grid1 )
            {
               ReadRow0G34( ) ;
               SendRow0G34( ) ;
            }
            // Row handling can change Gx_mode, so the document's mode is restored after the loop.
            Gx_mode = sMode34;
         }
         else if ( RcdFound5 != 0 )
         {
            // Clearing the flag makes each note row in SendRow0G34 draw its stored
            // responsibilities, not posted ones.
            nKeyPressed = 0;
            // Stored notes are marked as existing, unmodified and not deleted. SendRow0G34 writes
            // these flags into each row's hidden fields.
            nRcdExists_34 = 1;
            nIsMod_34 = 0;
            nRcdDeleted_34 = 0;
            ScanStart0G34( ) ;
            // Scans every stored note of the document. Each pass loads the note, sets its controls
            // and adds its row before moving to the next.
            while ( RcdFound34 != 0 )
            {
               init_level_properties34( ) ;
               getByPrimaryKey0G34( ) ;
               standaloneNotModal0G34( ) ;
               standaloneModal0G34( ) ;
               AddRow0G34( ) ;
               ScanNext0G34( ) ;
            }
            ScanEnd0G34( ) ;
            /* A blank note for a new one. */
            sMode34 = Gx_mode;
            Gx_mode = "INS";
            A231DntNroSequ = 0;
            InitAll0G34( ) ;
            init_level_properties34( ) ;
            standaloneNotModal0G34( ) ;
            standaloneModal0G34( ) ;
            // With nRcdExists_34 at 0, SendRow0G34 skips the stored-responsibility scan for this
            // blank note and gives it only blank responsibility rows.
            nRcdExists_34 = 0;
            AddRow0G34( ) ;
            // The document's mode is restored after the blank note.
            Gx_mode = sMode34;
         }
         context.WriteHtmlText( "</table>") ;
         // The confirm button posts "EENTER.", which UserMain sends to btn_enter. standaloneModal
         // disables it in display mode.
         DrawButton( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         RenderHtmlCloseForm0G5( ) ;
      }

      /// <summary>
      /// One note: its fields, the grid of its responsibilities (as posted after a refused post; else the stored
      /// ones of a stored note, and blank rows for new ones), its snapshot and state fields.
      /// </summary>
      protected void SendRow0G34( )
      {
         // A fresh row object is taken for each note and added to Grid1Container at the end.
         Grid1Row = GXWebRow.GetNew(context);
         context.WriteHtmlText( "<tr><td><table>") ;
         // The note's sequence number is written with 4 digits and no decimals.
         DrawField( lblTextblock4_Caption, edtDntNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A231DntNroSequ), 4, 0, ",", "")), 4, edtDntNroSequ_Enabled);
         DrawField( lblTextblock2_Caption, edtDntDesTitu_Internalname, StringUtil.RTrim( A230DntDesTitu), 80, edtDntDesTitu_Enabled);
         DrawField( lblTextblock6_Caption, edtDntDesFisi_Internalname, StringUtil.RTrim( A229DntDesFisi), 80, edtDntDesFisi_Enabled);
         DrawField( lblTextblock7_Caption, edtDntCampo1L_Internalname, StringUtil.RTrim( A228DntCampo1L), 40, edtDntCampo1L_Enabled);
         context.WriteHtmlText( "</table>") ;
         // The responsibilities table takes its id and class from subGrid2. The first column is
         // the delete flag shown per row.
         context.WriteHtmlText( "<table id=\""+subGrid2_Internalname+"\" class=\""+subGrid2_Class+"\"><tr><th>Eliminar</th><th>Sequência</th><th>Autor</th><th>Nome</th><th>Tipo de autor</th><th>Responsabilidade</th><th>Função</th><th>Nome da função</th><th>Abreviatura</th></tr>") ;
         // The responsibility index is reset for every note, so each note counts its rows from 0.
         // That count is later written as its nRC_Grid2 field.
         nGXsfl_62_idx = 0;
         // Same refused-Enter test as in Draw. nRC_Grid2 must hold this note's posted
         // responsibility count when this runs.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            // Saves the mode so it can be restored after the posted rows are redrawn.
            sMode35 = Gx_mode;
            while ( nGXsfl_62_idx < nRC_Grid2 )
            {
               ReadRow0G35( ) ;
               SendRow0G35( ) ;
            }
            Gx_mode = sMode35;
         }
         else
         {
            // Only a stored note reads stored responsibilities. A new note has none yet.
            if ( nRcdExists_34 != 0 )
            {
               // Stored responsibilities are flagged as existing, unmodified and not deleted.
               // SendRow0G35 writes these flags into each row's hidden fields.
               nRcdExists_35 = 1;
               nIsMod_35 = 0;
               nRcdDeleted_35 = 0;
               ScanStart0G35( ) ;
               while ( RcdFound35 != 0 )
               {
                  init_level_properties35( ) ;
                  getByPrimaryKey0G35( ) ;
                  standaloneNotModal0G35( ) ;
                  standaloneModal0G35( ) ;
                  AddRow0G35( ) ;
                  ScanNext0G35( ) ;
               }
               ScanEnd0G35( ) ;
            }
            // Every note gets blank responsibility rows in INS mode with key 0, after any stored
            // ones.
            sMode35 = Gx_mode;
            Gx_mode = "INS";
            A295DtaNroSequ = 0;
            InitAll0G35( ) ;
            init_level_properties35( ) ;
            standaloneNotModal0G35( ) ;
            standaloneModal0G35( ) ;
            // Flags for the blank rows: not existing, unmodified, not deleted.
            nRcdExists_35 = 0;
            nIsMod_35 = 0;
            nRcdDeleted_35 = 0;
            // Five blank rows are added. The counter goes 5, 4, 3, 2, 1, and AddRow0G35 runs once
            // for each value before the loop stops at 0.
            nBlankRcdCount35 = 5;
            while ( nBlankRcdCount35 > 0 )
            {
               AddRow0G35( ) ;
               nBlankRcdCount35 = (short)(nBlankRcdCount35-1);
            }
            // The note's mode is restored after the blank responsibility rows.
            Gx_mode = sMode35;
         }
         context.WriteHtmlText( "</table></td></tr>") ;
         // The note's snapshot goes into hidden fields suffixed with the note's index text. For
         // the first note that is "0001", giving "Z231DntNroSequ_0001".
         GxWebStd.gx_hidden_field( context, "Z231DntNroSequ_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z231DntNroSequ), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z230DntDesTitu_"+sGXsfl_35_idx, StringUtil.RTrim( Z230DntDesTitu));
         GxWebStd.gx_hidden_field( context, "Z229DntDesFisi_"+sGXsfl_35_idx, StringUtil.RTrim( Z229DntDesFisi));
         GxWebStd.gx_hidden_field( context, "Z228DntCampo1L_"+sGXsfl_35_idx, StringUtil.RTrim( Z228DntCampo1L));
         // The number of responsibility rows drawn for this note is stored with the note's suffix,
         // so a post can tell how many rows to read back for it.
         GxWebStd.gx_hidden_field( context, "nRC_Grid2_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_62_idx), 4, 0, ",", "")));
         // The note's deleted, exists and modified flags go into hidden fields under the same
         // suffix.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_34_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_34), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_34_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_34), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_34_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_34), 4, 0, ",", "")));
         // Enabled states are written with "." as the decimal point and 5 digits, one per note
         // control.
         GxWebStd.gx_hidden_field( context, "DNTNROSEQU_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntNroSequ_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DNTDESTITU_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntDesTitu_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DNTDESFISI_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntDesFisi_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DNTCAMPO1L_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntCampo1L_Enabled), 5, 0, ".", "")));
         // The note row joins the notes grid only after its nested table and hidden fields are
         // written.
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>One responsibility as a row of its note's grid: its values under the row's control names, its state and snapshot fields.</summary>
      protected void SendRow0G35( )
      {
         // A fresh row object is taken for each responsibility and added to Grid2Container at the
         // end.
         Grid2Row = GXWebRow.GetNew(context);
         // The combo is shared by every row, so its three items (P, E, V) are added only while it
         // is empty. Otherwise each row would add them again.
         if ( cmbAutTipAuto.ItemCount == 0 )
         {
            cmbAutTipAuto.WebTags = "";
            cmbAutTipAuto.addItem("P", "Pessoal", 0);
            cmbAutTipAuto.addItem("E", "Entidade", 0);
            cmbAutTipAuto.addItem("V", "Evento", 0);
         }
         // Each row renames the combo to the current row's internal name before drawing it.
         cmbAutTipAuto.Name = cmbAutTipAuto_Internalname;
         context.WriteHtmlText( "<tr>") ;
         // The first cell is the editable delete flag, shown under the "Eliminar" header.
         Cell( edtavnRcdDeleted_35_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_35), 4, 0, ",", "")), 4, edtavnRcdDeleted_35_Enabled);
         // The responsibility's sequence is written with 3 digits.
         Cell( edtDtaNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A295DtaNroSequ), 3, 0, ",", "")), 3, edtDtaNroSequ_Enabled);
         // The author number is written with 6 digits.
         Cell( edtAutNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A74AutNro), 6, 0, ",", "")), 6, edtAutNro_Enabled);
         Cell( edtAutNom_Internalname, StringUtil.RTrim( A71AutNom), 40, edtAutNom_Enabled);
         context.WriteHtmlText( "<td>") ;
         // The author type is shown through the shared combo with its current code selected, and
         // its enabled state comes from the combo itself.
         GxWebStd.gx_combobox_ctrl1( context, cmbAutTipAuto, cmbAutTipAuto_Internalname, StringUtil.RTrim( A75AutTipAuto), "", "char", 1, cmbAutTipAuto.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, cmbAutTipAuto_Jsonclick, "", "", true, "");
         context.WriteHtmlText( "</td>") ;
         Cell( edtDtaTipResp_Internalname, StringUtil.RTrim( A296DtaTipResp), 1, edtDtaTipResp_Enabled);
         // The function code is written with 4 digits.
         Cell( edtFunCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A450FunCod), 4, 0, ",", "")), 4, edtFunCod_Enabled);
         Cell( edtFunNom_Internalname, StringUtil.RTrim( A452FunNom), 30, edtFunNom_Enabled);
         Cell( edtFunDesAbre_Internalname, StringUtil.RTrim( A451FunDesAbre), 20, edtFunDesAbre_Enabled);
         context.WriteHtmlText( "</tr>") ;
         // The snapshot fields use the row suffix. It starts as "00010001", which is the note's
         // four digits followed by the row's four.
         GxWebStd.gx_hidden_field( context, "Z295DtaNroSequ_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z295DtaNroSequ), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z296DtaTipResp_"+sGXsfl_62_idx, StringUtil.RTrim( Z296DtaTipResp));
         GxWebStd.gx_hidden_field( context, "Z74AutNro_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z74AutNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z450FunCod_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z450FunCod), 4, 0, ",", "")));
         // The row's deleted, exists and modified flags go into hidden fields under the same
         // suffix.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_35_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_35), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_35_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_35), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_35_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_35), 4, 0, ",", "")));
         // Enabled states go into hidden fields, one per column, under the row suffix.
         GxWebStd.gx_hidden_field( context, "vNRCDDELETED_35_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_35_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DTANROSEQU_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDtaNroSequ_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AUTNRO_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAutNro_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AUTNOM_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAutNom_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AUTTIPAUTO_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAutTipAuto.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DTATIPRESP_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDtaTipResp_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FUNCOD_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFunCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FUNNOM_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFunNom_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FUNDESABRE_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFunDesAbre_Enabled), 5, 0, ".", "")));
         Grid2Container.AddRow(Grid2Row);
      }

      /// <summary>
      /// Writes one table cell holding a single-line edit. The size is used for both the field
      /// length and the width, and the value is repeated as the control's title.
      /// </summary>
      void Cell( string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt048.htm");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// Called once per instance from webExecute. It gives every string field an initial value,
      /// creates the form and both grid containers, and allocates the cursors' output buffers
      /// before the data store provider is built on them.
      /// </summary>
      public override void initialize( )
      {
         A228DntCampo1L = "";
         A229DntDesFisi = "";
         A230DntDesTitu = "";
         A242DocDesL1Ti = "";
         A296DtaTipResp = "";
         A451FunDesAbre = "";
         A452FunNom = "";
         A71AutNom = "";
         A75AutTipAuto = "";
         A863TidCod = "";
         FormProcess = "";
         GXCCtl = "";
         GX_FocusControl = "";
         Gx_mode = "";
         Z228DntCampo1L = "";
         Z229DntDesFisi = "";
         Z230DntDesTitu = "";
         Z242DocDesL1Ti = "";
         Z296DtaTipResp = "";
         Z451FunDesAbre = "";
         Z452FunNom = "";
         Z71AutNom = "";
         Z75AutTipAuto = "";
         Z863TidCod = "";
         bttBtn_cancel_Internalname = "";
         bttBtn_check_Internalname = "";
         bttBtn_delete_Internalname = "";
         bttBtn_enter_Internalname = "";
         bttBtn_first_Internalname = "";
         bttBtn_get_Internalname = "";
         bttBtn_help_Internalname = "";
         bttBtn_last_Internalname = "";
         bttBtn_next_Internalname = "";
         bttBtn_previous_Internalname = "";
         bttBtn_select_Internalname = "";
         cmbAutTipAuto_Internalname = "";
         cmbAutTipAuto_Jsonclick = "";
         edtAutNom_Internalname = "";
         edtAutNom_Jsonclick = "";
         edtAutNro_Internalname = "";
         edtAutNro_Jsonclick = "";
         edtDntCampo1L_Internalname = "";
         edtDntCampo1L_Jsonclick = "";
         edtDntDesFisi_Internalname = "";
         edtDntDesFisi_Jsonclick = "";
         edtDntDesTitu_Internalname = "";
         edtDntNroSequ_Internalname = "";
         edtDntNroSequ_Jsonclick = "";
         edtDocDesL1Ti_Internalname = "";
         edtDocNro_Internalname = "";
         edtDocNro_Jsonclick = "";
         edtDtaNroSequ_Internalname = "";
         edtDtaNroSequ_Jsonclick = "";
         edtDtaTipResp_Internalname = "";
         edtDtaTipResp_Jsonclick = "";
         edtFunCod_Internalname = "";
         edtFunCod_Jsonclick = "";
         edtFunDesAbre_Internalname = "";
         edtFunDesAbre_Jsonclick = "";
         edtFunNom_Internalname = "";
         edtFunNom_Jsonclick = "";
         edtTidCod_Internalname = "";
         edtTidCod_Jsonclick = "";
         edtavnRcdDeleted_35_Internalname = "";
         edtavnRcdDeleted_35_Jsonclick = "";
         gxfirstwebparm = "";
         imgprompt_450_Internalname = "";
         imgprompt_450_Link = "";
         imgprompt_74_Internalname = "";
         imgprompt_74_Link = "";
         imgprompt_863_Internalname = "";
         imgprompt_863_Link = "";
         lblTextblock1_Internalname = "";
         lblTextblock2_Caption = "";
         lblTextblock2_Internalname = "";
         lblTextblock3_Internalname = "";
         lblTextblock4_Caption = "";
         lblTextblock4_Internalname = "";
         lblTextblock5_Internalname = "";
         lblTextblock6_Caption = "";
         lblTextblock6_Internalname = "";
         lblTextblock7_Caption = "";
         lblTextblock7_Internalname = "";
         sDynURL = "";
         sEvt = "";
         sMode34 = "";
         sMode35 = "";
         sMode5 = "";
         subGrid1_Class = "";
         subGrid1_Internalname = "";
         subGrid2_Class = "";
         subGrid2_Internalname = "";
         tblTable1_Internalname = "";
         tblTable2_Internalname = "";
         tblTable3_Internalname = "";
         Form = new GXWebForm();
         Grid1Container = new GXWebGrid( context);
         Grid2Container = new GXWebGrid( context);
         isValidOutput = new GxUnknownObjectCollection();
         // Each buffer holds one element. After a cursor runs, its row's values are read from
         // index 0, as getByPrimaryKey does with T000G9.
         T000G2_A296DtaTipResp = new string[] {""} ;
         T000G2_A74AutNro = new int[1] ;
         T000G2_A450FunCod = new short[1] ;
         T000G3_A295DtaNroSequ = new short[1] ;
         T000G3_A296DtaTipResp = new string[] {""} ;
         T000G3_A74AutNro = new int[1] ;
         T000G3_A450FunCod = new short[1] ;
         T000G4_A71AutNom = new string[] {""} ;
         T000G4_A75AutTipAuto = new string[] {""} ;
         T000G5_A452FunNom = new string[] {""} ;
         T000G5_A451FunDesAbre = new string[] {""} ;
         T000G6_A230DntDesTitu = new string[] {""} ;
         T000G6_A229DntDesFisi = new string[] {""} ;
         T000G6_A228DntCampo1L = new string[] {""} ;
         T000G7_A231DntNroSequ = new short[1] ;
         T000G7_A230DntDesTitu = new string[] {""} ;
         T000G7_A229DntDesFisi = new string[] {""} ;
         T000G7_A228DntCampo1L = new string[] {""} ;
         T000G8_A258DocNro = new int[1] ;
         T000G8_A242DocDesL1Ti = new string[] {""} ;
         T000G8_A863TidCod = new string[] {""} ;
         T000G9_A258DocNro = new int[1] ;
         T000G9_A242DocDesL1Ti = new string[] {""} ;
         T000G9_A863TidCod = new string[] {""} ;
         T000G10_A863TidCod = new string[] {""} ;
         T000G11_A258DocNro = new int[1] ;
         T000G11_A242DocDesL1Ti = new string[] {""} ;
         T000G11_A863TidCod = new string[] {""} ;
         T000G12_A863TidCod = new string[] {""} ;
         T000G13_A258DocNro = new int[1] ;
         T000G14_A258DocNro = new int[1] ;
         T000G15_A258DocNro = new int[1] ;
         T000G16_A258DocNro = new int[1] ;
         T000G16_A242DocDesL1Ti = new string[] {""} ;
         T000G16_A863TidCod = new string[] {""} ;
         T000G20_A863TidCod = new string[] {""} ;
         T000G21_A258DocNro = new int[1] ;
         T000G21_A113CedNroItem = new int[1] ;
         T000G21_A112CedNroArti = new short[1] ;
         T000G21_A115CedNroSeqC = new short[1] ;
         T000G21_A114CedNroRepC = new short[1] ;
         T000G22_A258DocNro = new int[1] ;
         T000G22_A135CmtNroSequ = new int[1] ;
         T000G23_A258DocNro = new int[1] ;
         T000G23_A301DviNroItem = new int[1] ;
         T000G23_A302DviNroVinc = new short[1] ;
         T000G24_A258DocNro = new int[1] ;
         T000G24_A317DvoNroVolu = new int[1] ;
         T000G25_A258DocNro = new int[1] ;
         T000G25_A922UndCod = new short[1] ;
         T000G25_A281DoeNroSequ = new short[1] ;
         T000G26_A258DocNro = new int[1] ;
         T000G26_A130CmdCodSist = new string[] {""} ;
         T000G27_A258DocNro = new int[1] ;
         T000G27_A180DavNroSeq = new short[1] ;
         T000G28_A258DocNro = new int[1] ;
         T000G28_A334EdiNro = new int[1] ;
         T000G29_A258DocNro = new int[1] ;
         T000G29_A682PlrTip = new string[] {""} ;
         T000G29_A681PlrNro = new int[1] ;
         T000G30_A258DocNro = new int[1] ;
         T000G30_A727ResNroSeq = new int[1] ;
         T000G31_A258DocNro = new int[1] ;
         T000G31_A289DpcNroSeq = new short[1] ;
         T000G32_A258DocNro = new int[1] ;
         T000G32_A288DonNroSeq = new short[1] ;
         T000G33_A258DocNro = new int[1] ;
         T000G33_A176DauNroSequ = new short[1] ;
         T000G34_A258DocNro = new int[1] ;
         T000G35_A230DntDesTitu = new string[] {""} ;
         T000G35_A229DntDesFisi = new string[] {""} ;
         T000G35_A228DntCampo1L = new string[] {""} ;
         T000G36_A258DocNro = new int[1] ;
         T000G36_A231DntNroSequ = new short[1] ;
         T000G40_A231DntNroSequ = new short[1] ;
         T000G41_A71AutNom = new string[] {""} ;
         T000G41_A75AutTipAuto = new string[] {""} ;
         T000G41_A296DtaTipResp = new string[] {""} ;
         T000G41_A452FunNom = new string[] {""} ;
         T000G41_A451FunDesAbre = new string[] {""} ;
         T000G41_A74AutNro = new int[1] ;
         T000G41_A450FunCod = new short[1] ;
         T000G42_A71AutNom = new string[] {""} ;
         T000G42_A75AutTipAuto = new string[] {""} ;
         T000G43_A452FunNom = new string[] {""} ;
         T000G43_A451FunDesAbre = new string[] {""} ;
         T000G44_A258DocNro = new int[1] ;
         T000G44_A231DntNroSequ = new short[1] ;
         T000G44_A295DtaNroSequ = new short[1] ;
         T000G48_A71AutNom = new string[] {""} ;
         T000G48_A75AutTipAuto = new string[] {""} ;
         T000G49_A452FunNom = new string[] {""} ;
         T000G49_A451FunDesAbre = new string[] {""} ;
         T000G50_A295DtaNroSequ = new short[1] ;
         T000G51_A863TidCod = new string[] {""} ;
         // The outer array's position is the cursor number. Position 7 holds T000G9's buffers
         // (read by execute(7)), 8 holds T000G10's and 11 holds T000G13's. The empty entries, such
         // as position 16 for the update T000G18, belong to cursors that return no columns.
         pr_default = new DataStoreProvider(context, new tabt048__default(),
            new Object[][] {
                 new Object[] {T000G2_A296DtaTipResp, T000G2_A74AutNro, T000G2_A450FunCod}
                ,new Object[] {T000G3_A295DtaNroSequ, T000G3_A296DtaTipResp, T000G3_A74AutNro, T000G3_A450FunCod}
                ,new Object[] {T000G4_A71AutNom, T000G4_A75AutTipAuto}
                ,new Object[] {T000G5_A452FunNom, T000G5_A451FunDesAbre}
                ,new Object[] {T000G6_A230DntDesTitu, T000G6_A229DntDesFisi, T000G6_A228DntCampo1L}
                ,new Object[] {T000G7_A231DntNroSequ, T000G7_A230DntDesTitu, T000G7_A229DntDesFisi, T000G7_A228DntCampo1L}
                ,new Object[] {T000G8_A258DocNro, T000G8_A242DocDesL1Ti, T000G8_A863TidCod}
                ,new Object[] {T000G9_A258DocNro, T000G9_A242DocDesL1Ti, T000G9_A863TidCod}
                ,new Object[] {T000G10_A863TidCod}
                ,new Object[] {T000G11_A258DocNro, T000G11_A242DocDesL1Ti, T000G11_A863TidCod}
                ,new Object[] {T000G12_A863TidCod}
                ,new Object[] {T000G13_A258DocNro}
                ,new Object[] {T000G14_A258DocNro}
                ,new Object[] {T000G15_A258DocNro}
                ,new Object[] {T000G16_A258DocNro, T000G16_A242DocDesL1Ti, T000G16_A863TidCod}
                ,new Object[] {}
                ,new Object[] {}
                ,new Object[] {}
                ,new Object[] {T000G20_A863TidCod}
                ,new Object[] {T000G21_A258DocNro, T000G21_A113CedNroItem, T000G21_A112CedNroArti, T000G21_A115CedNroSeqC, T000G21_A114CedNroRepC}
                ,new Object[] {T000G22_A258DocNro, T000G22_A135CmtNroSequ}
                ,new Object[] {T000G23_A258DocNro, T000G23_A301DviNroItem, T000G23_A302DviNroVinc}
                ,new Object[] {T000G24_A258DocNro, T000G24_A317DvoNroVolu}
                ,new Object[] {T000G25_A258DocNro, T000G25_A922UndCod, T000G25_A281DoeNroSequ}
                ,new Object[] {T000G26_A258DocNro, T000G26_A130CmdCodSist}
                ,new Object[] {T000G27_A258DocNro, T000G27_A180DavNroSeq}
                ,new Object[] {T000G28_A258DocNro, T000G28_A334EdiNro}
                ,new Object[] {T000G29_A258DocNro, T000G29_A682PlrTip, T000G29_A681PlrNro}
                ,new Object[] {T000G30_A258DocNro, T000G30_A727ResNroSeq}
                ,new Object[] {T000G31_A258DocNro, T000G31_A289DpcNroSeq}
                ,new Object[] {T000G32_A258DocNro, T000G32_A288DonNroSeq}
                ,new Object[] {T000G33_A258DocNro, T000G33_A176DauNroSequ}
                ,new Object[] {T000G34_A258DocNro}
                ,new Object[] {T000G35_A230DntDesTitu, T000G35_A229DntDesFisi, T000G35_A228DntCampo1L}
                ,new Object[] {T000G36_A258DocNro, T000G36_A231DntNroSequ}
                ,new Object[] {}
                ,new Object[] {}
                ,new Object[] {}
                ,new Object[] {T000G40_A231DntNroSequ}
                ,new Object[] {T000G41_A71AutNom, T000G41_A75AutTipAuto, T000G41_A296DtaTipResp, T000G41_A452FunNom, T000G41_A451FunDesAbre, T000G41_A74AutNro, T000G41_A450FunCod}
                ,new Object[] {T000G42_A71AutNom, T000G42_A75AutTipAuto}
                ,new Object[] {T000G43_A452FunNom, T000G43_A451FunDesAbre}
                ,new Object[] {T000G44_A258DocNro, T000G44_A231DntNroSequ, T000G44_A295DtaNroSequ}
                ,new Object[] {}
                ,new Object[] {}
                ,new Object[] {}
                ,new Object[] {T000G48_A71AutNom, T000G48_A75AutTipAuto}
                ,new Object[] {T000G49_A452FunNom, T000G49_A451FunDesAbre}
                ,new Object[] {T000G50_A295DtaNroSequ}
                ,new Object[] {T000G51_A863TidCod}
            }
         );
      }

      /// <summary>
      /// Zero until the first webExecute runs the one-time setup.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// One-element output buffers, named after the cursor that fills them and the attribute they
      /// carry.
      /// </summary>
      private string[] T000G2_A296DtaTipResp ;
      private int[] T000G2_A74AutNro ;
      private short[] T000G2_A450FunCod ;
      private short[] T000G3_A295DtaNroSequ ;
      private string[] T000G3_A296DtaTipResp ;
      private int[] T000G3_A74AutNro ;
      private short[] T000G3_A450FunCod ;
      private string[] T000G4_A71AutNom ;
      private string[] T000G4_A75AutTipAuto ;
      private string[] T000G5_A452FunNom ;
      private string[] T000G5_A451FunDesAbre ;
      private string[] T000G6_A230DntDesTitu ;
      private string[] T000G6_A229DntDesFisi ;
      private string[] T000G6_A228DntCampo1L ;
      private short[] T000G7_A231DntNroSequ ;
      private string[] T000G7_A230DntDesTitu ;
      private string[] T000G7_A229DntDesFisi ;
      private string[] T000G7_A228DntCampo1L ;
      private int[] T000G8_A258DocNro ;
      private string[] T000G8_A242DocDesL1Ti ;
      private string[] T000G8_A863TidCod ;
      private int[] T000G9_A258DocNro ;
      private string[] T000G9_A242DocDesL1Ti ;
      private string[] T000G9_A863TidCod ;
      private string[] T000G10_A863TidCod ;
      private int[] T000G11_A258DocNro ;
      private string[] T000G11_A242DocDesL1Ti ;
      private string[] T000G11_A863TidCod ;
      private string[] T000G12_A863TidCod ;
      private int[] T000G13_A258DocNro ;
      private int[] T000G14_A258DocNro ;
      private int[] T000G15_A258DocNro ;
      private int[] T000G16_A258DocNro ;
      private string[] T000G16_A242DocDesL1Ti ;
      private string[] T000G16_A863TidCod ;
      private string[] T000G20_A863TidCod ;
      private int[] T000G21_A258DocNro ;
      private int[] T000G21_A113CedNroItem ;
      private short[] T000G21_A112CedNroArti ;
      private short[] T000G21_A115CedNroSeqC ;
      private short[] T000G21_A114CedNroRepC ;
      private int[] T000G22_A258DocNro ;
      private int[] T000G22_A135CmtNroSequ ;
      private int[] T000G23_A258DocNro ;
      private int[] T000G23_A301DviNroItem ;
      private short[] T000G23_A302DviNroVinc ;
      private int[] T000G24_A258DocNro ;
      private int[] T000G24_A317DvoNroVolu ;
      private int[] T000G25_A258DocNro ;
      private short[] T000G25_A922UndCod ;
      private short[] T000G25_A281DoeNroSequ ;
      private int[] T000G26_A258DocNro ;
      private string[] T000G26_A130CmdCodSist ;
      private int[] T000G27_A258DocNro ;
      private short[] T000G27_A180DavNroSeq ;
      private int[] T000G28_A258DocNro ;
      private int[] T000G28_A334EdiNro ;
      private int[] T000G29_A258DocNro ;
      private string[] T000G29_A682PlrTip ;
      private int[] T000G29_A681PlrNro ;
      private int[] T000G30_A258DocNro ;
      private int[] T000G30_A727ResNroSeq ;
      private int[] T000G31_A258DocNro ;
      private short[] T000G31_A289DpcNroSeq ;
      private int[] T000G32_A258DocNro ;
      private short[] T000G32_A288DonNroSeq ;
      private int[] T000G33_A258DocNro ;
      private short[] T000G33_A176DauNroSequ ;
      private int[] T000G34_A258DocNro ;
      private string[] T000G35_A230DntDesTitu ;
      private string[] T000G35_A229DntDesFisi ;
      private string[] T000G35_A228DntCampo1L ;
      private int[] T000G36_A258DocNro ;
      private short[] T000G36_A231DntNroSequ ;
      private short[] T000G40_A231DntNroSequ ;
      private string[] T000G41_A71AutNom ;
      private string[] T000G41_A75AutTipAuto ;
      private string[] T000G41_A296DtaTipResp ;
      private string[] T000G41_A452FunNom ;
      private string[] T000G41_A451FunDesAbre ;
      private int[] T000G41_A74AutNro ;
      private short[] T000G41_A450FunCod ;
      private string[] T000G42_A71AutNom ;
      private string[] T000G42_A75AutTipAuto ;
      private string[] T000G43_A452FunNom ;
      private string[] T000G43_A451FunDesAbre ;
      private int[] T000G44_A258DocNro ;
      private short[] T000G44_A231DntNroSequ ;
      private short[] T000G44_A295DtaNroSequ ;
      private string[] T000G48_A71AutNom ;
      private string[] T000G48_A75AutTipAuto ;
      private string[] T000G49_A452FunNom ;
      private string[] T000G49_A451FunDesAbre ;
      private short[] T000G50_A295DtaNroSequ ;
      private string[] T000G51_A863TidCod ;
      /// <summary>
      /// Current values of the document, note and responsibility being handled. They are filled
      /// from the post, from cursor buffers or by the row writers.
      /// </summary>
      private string A228DntCampo1L ;
      private string A229DntDesFisi ;
      private string A230DntDesTitu ;
      private short A231DntNroSequ ;
      private string A242DocDesL1Ti ;
      private int A258DocNro ;
      private short A295DtaNroSequ ;
      private string A296DtaTipResp ;
      private short A450FunCod ;
      private string A451FunDesAbre ;
      private string A452FunNom ;
      private string A71AutNom ;
      private int A74AutNro ;
      private string A75AutTipAuto ;
      private string A863TidCod ;
      /// <summary>
      /// Set to 1 by any failed check. It blocks the update in btn_enter and switches the grids to
      /// redrawing the posted rows.
      /// </summary>
      private short AnyError ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private GXWebGrid Grid1Container ;
      private GXWebGrid Grid2Container ;
      private short Gx_BScreen ;
      /// <summary>
      /// Mode string: "INS" for new, "UPD" for stored, and "DSP" for display, which empties the
      /// type prompt link and disables the confirm and check buttons.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private short RcdFound34 ;
      private short RcdFound35 ;
      /// <summary>
      /// 1 when the last key lookup found the document. Draw shows stored notes only when it is
      /// non-zero.
      /// </summary>
      private short RcdFound5 ;
      /// <summary>
      /// Snapshot of the values as last loaded. It is written out with the rows and read back on
      /// post for comparison.
      /// </summary>
      private string Z228DntCampo1L ;
      private string Z229DntDesFisi ;
      private string Z230DntDesTitu ;
      private short Z231DntNroSequ ;
      private string Z242DocDesL1Ti ;
      private int Z258DocNro ;
      private short Z295DtaNroSequ ;
      private string Z296DtaTipResp ;
      private short Z450FunCod ;
      private string Z451FunDesAbre ;
      private string Z452FunNom ;
      private string Z71AutNom ;
      private int Z74AutNro ;
      private string Z75AutTipAuto ;
      private string Z863TidCod ;
      private string bttBtn_cancel_Internalname ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private int bttBtn_check_Visible ;
      private int bttBtn_delete_Enabled ;
      private string bttBtn_delete_Internalname ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Enabled ;
      private string bttBtn_enter_Internalname ;
      private int bttBtn_enter_Visible ;
      private string bttBtn_first_Internalname ;
      private int bttBtn_first_Visible ;
      private int bttBtn_get_Enabled ;
      private string bttBtn_get_Internalname ;
      private int bttBtn_get_Visible ;
      private string bttBtn_help_Internalname ;
      private int bttBtn_help_Visible ;
      private string bttBtn_last_Internalname ;
      private int bttBtn_last_Visible ;
      private string bttBtn_next_Internalname ;
      private int bttBtn_next_Visible ;
      private string bttBtn_previous_Internalname ;
      private int bttBtn_previous_Visible ;
      private string bttBtn_select_Internalname ;
      private int bttBtn_select_Visible ;
      private GXCombobox cmbAutTipAuto ;
      private string cmbAutTipAuto_Internalname ;
      private string cmbAutTipAuto_Jsonclick ;
      private int defedtDntNroSequ_Enabled ;
      private int defedtDtaNroSequ_Enabled ;
      private int edtAutNom_Enabled ;
      private string edtAutNom_Internalname ;
      private string edtAutNom_Jsonclick ;
      private int edtAutNro_Enabled ;
      private string edtAutNro_Internalname ;
      private string edtAutNro_Jsonclick ;
      private int edtDntCampo1L_Enabled ;
      private string edtDntCampo1L_Internalname ;
      private string edtDntCampo1L_Jsonclick ;
      private int edtDntDesFisi_Enabled ;
      private string edtDntDesFisi_Internalname ;
      private string edtDntDesFisi_Jsonclick ;
      private int edtDntDesTitu_Enabled ;
      private string edtDntDesTitu_Internalname ;
      private int edtDntNroSequ_Enabled ;
      private string edtDntNroSequ_Internalname ;
      private string edtDntNroSequ_Jsonclick ;
      private int edtDocDesL1Ti_Enabled ;
      private string edtDocDesL1Ti_Internalname ;
      private int edtDocNro_Enabled ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private int edtDtaNroSequ_Enabled ;
      private string edtDtaNroSequ_Internalname ;
      private string edtDtaNroSequ_Jsonclick ;
      private int edtDtaTipResp_Enabled ;
      private string edtDtaTipResp_Internalname ;
      private string edtDtaTipResp_Jsonclick ;
      private int edtFunCod_Enabled ;
      private string edtFunCod_Internalname ;
      private string edtFunCod_Jsonclick ;
      private int edtFunDesAbre_Enabled ;
      private string edtFunDesAbre_Internalname ;
      private string edtFunDesAbre_Jsonclick ;
      private int edtFunNom_Enabled ;
      private string edtFunNom_Internalname ;
      private string edtFunNom_Jsonclick ;
      private int edtTidCod_Enabled ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private int edtavnRcdDeleted_35_Enabled ;
      private string edtavnRcdDeleted_35_Internalname ;
      private string edtavnRcdDeleted_35_Jsonclick ;
      private string gxfirstwebparm ;
      private int idxLst ;
      private string imgprompt_450_Internalname ;
      private string imgprompt_450_Link ;
      private int imgprompt_450_Visible ;
      private string imgprompt_74_Internalname ;
      private string imgprompt_74_Link ;
      private int imgprompt_74_Visible ;
      private string imgprompt_863_Internalname ;
      private string imgprompt_863_Link ;
      private int imgprompt_863_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Caption ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Caption ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock6_Caption ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock7_Caption ;
      private string lblTextblock7_Internalname ;
      /// <summary>
      /// Countdown of blank responsibility rows still to add for the current note.
      /// </summary>
      private short nBlankRcdCount35 ;
      /// <summary>
      /// Index of the note row being handled. Draw resets it to 0 before filling the grid.
      /// </summary>
      private int nGXsfl_35_idx=1 ;
      private short nGXsfl_62_idx=1 ;
      private short nIsMod_34 ;
      private short nIsMod_35 ;
      /// <summary>
      /// 1 only between btn_enter and the redraw. Together with AnyError it selects the posted rows
      /// over the stored ones.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Number of note rows posted back, read from the "nRC_Grid1" field.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRC_Grid2 ;
      private short nRcdDeleted_34 ;
      private short nRcdDeleted_35 ;
      private short nRcdExists_34 ;
      private short nRcdExists_35 ;
      /// <summary>
      /// Runs the numbered cursors of tabt048__default and fills the buffers registered in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      /// <summary>
      /// Text form of the note index that suffixes the note's hidden field names.
      /// </summary>
      private string sGXsfl_35_idx="0001" ;
      /// <summary>
      /// Row suffix for responsibility fields: the note's four digits followed by the row's four.
      /// </summary>
      private string sGXsfl_62_idx="00010001" ;
      private string sMode34 ;
      private string sMode35 ;
      private string sMode5 ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Borderwidth ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private short subGrid2_Backcolorstyle ;
      private string subGrid2_Class ;
      private string subGrid2_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      /// <summary>
      /// Transaction-ended flag kept on the instance.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
      /// <summary>
      /// Row objects rebuilt for each note and each responsibility by the row writers.
      /// </summary>
      private GXWebRow Grid1Row ;
      private GXWebRow Grid2Row ;
   }
}
