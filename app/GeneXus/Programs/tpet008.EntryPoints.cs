/*
 * Serves one web request of the exercise-issues screen. webExecute sets up once; INITTRN either
 * answers an AJAX request for a new grid row and stops, or prepares the form. UserMain then
 * restores the posted state and runs the pressed button, and Draw renders the exercise with its
 * issue grid. A fields hold the values as entered and Z fields the exercise as last read; buttons
 * compare the two keys to choose insert, update, delete or refusal. Writes run validation,
 * concurrency check, confirmation, SQL and level processing in order, and a check that sets
 * AnyError keeps the SQL from running.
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
   /// The members of tpet008 (the issues of a subscription's exercise: the exercise, pet0031, with its
   /// subscription's periodical, and its issues, pet008) that its pieces call and none of them holds: the fields
   /// they share, the construction and request cycle, the buttons, the exercise's writes (its concurrency check,
   /// insert, update and delete with the lines that forbid it), and the form, written as tpet004.EntryPoints.cs and tpet004
   /// (the same exercise in the payments screen) have them. Cursor numbers are those of tpet008__default.
   /// </summary>
   public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores into it and marks itself
      /// as the main program.
      /// </summary>
      public tpet008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested entry: runs inside the caller's context and loads no data stores itself.
      /// </summary>
      public tpet008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Entry for other programs: runs the full request cycle as a non-static handler.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // A web error, or an AJAX call (INITTRN sets one for a new-row request), skips event
         // handling and drawing; cleanup runs in every case.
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
         // The first request parameter tells a grid new-row call apart from an ordinary page
         // request.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // The next parameters are read in order: the posted row count, the new row's index,
            // then that index as posted text.
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_85_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_85_idx = GetNextPar( );
            // Marks the call as AJAX, so webExecute skips UserMain and Draw once gxnrGrid1_newrow
            // has produced the row.
            setAjaxCallMode();
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_85_idx, sGXsfl_85_idx) ;
            // Returns before the form description and focus are set, which only a full page needs.
            return  ;
         }
         Form.Meta.addItem("Description", "Fascículos do exercício", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the subscription number; Enter and Get later move it to the exercise
         // number.
         GX_FocusControl = edtAssNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         // Button and field states first follow the mode as posted; Draw sets them again after the
         // event may have changed that mode.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the exercise as read (Z values), the mode, the number of grid rows and the exercise's fields as drawn.</summary>
      protected void standaloneStartupServer( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z values come from hidden fields; btn_enter, btn_delete and
            // CheckOptimisticConcurrency57113 compare against them.
            Z57AssNro = (int)(context.localUtil.CToN( cgiGet( "Z57AssNro"), ",", "."));
            Z11AexNroExer = cgiGet( "Z11AexNroExer");
            Z8AexDatInic = context.localUtil.CToD( cgiGet( "Z8AexDatInic"), 0);
            Z7AexDatFimR = context.localUtil.CToD( cgiGet( "Z7AexDatFimR"), 0);
            Z13AexQtdParc = (short)(context.localUtil.CToN( cgiGet( "Z13AexQtdParc"), ",", "."));
            Z14AexValTota = context.localUtil.CToN( cgiGet( "Z14AexValTota"), ",", ".");
            Z12AexQtdMese = (short)(context.localUtil.CToN( cgiGet( "Z12AexQtdMese"), ",", "."));
            // Confirmation and modification flags travel with the page, so they survive between
            // posts.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // Number of issue rows the page held; the grid redraw after a failed Enter reads that
            // many rows back.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            // The A values are the exercise fields as the user left them, and these, not the Z
            // values, are what gets written.
            A57AssNro = (int)(context.localUtil.CToN( cgiGet( edtAssNro_Internalname), ",", "."));
            A11AexNroExer = cgiGet( edtAexNroExer_Internalname);
            // These dates are parsed with a different CToD format argument than the hidden Z dates
            // above, so each source keeps its own format.
            A8AexDatInic = context.localUtil.CToD( cgiGet( edtAexDatInic_Internalname), 2);
            A7AexDatFimR = context.localUtil.CToD( cgiGet( edtAexDatFimR_Internalname), 2);
            A13AexQtdParc = (short)(context.localUtil.CToN( cgiGet( edtAexQtdParc_Internalname), ",", "."));
            A14AexValTota = context.localUtil.CToN( cgiGet( edtAexValTota_Internalname), ",", ".");
            A12AexQtdMese = (short)(context.localUtil.CToN( cgiGet( edtAexQtdMese_Internalname), ",", "."));
            standaloneNotModal( ) ;
         }
         else
         {
            // First load without a post: standaloneNotModal runs before insert mode is set, and
            // standaloneModal after it.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Only a post carries an event.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // An event name must have at least three characters, start with E and end with a dot, as
         // the buttons' EENTER., EGET. and EDELETE. do; anything else is ignored.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // Marks the request as handled even when the name matches none of the branches below.
         context.wbHandled = 1;
         // Drops the leading E and the trailing dot: "EENTER." (7 characters) keeps 5 characters
         // from position 2, giving "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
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
         // Acts only once per ended transaction; clearing trnEnded makes a repeated call do
         // nothing.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // When the mode is INS at this point, InitAll57113 and both standalone steps run
            // again, so the screen is set up for the next new exercise.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll57113( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // A record being inserted has nothing stored to delete, so Delete is disabled in insert
         // mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }


      protected void set_caption( )
      {
         // The confirmation message is queued only when IsConfirmed is 1 and no error was raised.
         // It is the delete confirmation in delete mode and the general one otherwise.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void btn_enter( )
      {
         // nKeyPressed 1 tells the grid drawing that Enter was pressed, so after an error the
         // posted rows are shown instead of the stored ones.
         nKeyPressed = 1;
         // Looks up the key as entered, leaving RcdFound113 nonzero when that exercise exists.
         GetKey57113( ) ;
         if ( RcdFound113 == 1 )
         {
            // Found while inserting: the key is already taken.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ASSNRO");
               AnyError = 1;
            }
            else if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
            {
               // Found, but the key differs from the one last read. The screen returns to the read
               // key and the user must Get first. Example: read (7, 'A1'), typed (7, 'A2') which
               // exists, gives an error with the key back at (7, 'A1').
               A57AssNro = Z57AssNro;
               A11AexNroExer = Z11AexNroExer;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ASSNRO");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Same key in delete mode: delete, then close the transaction.
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               // Same key in any other mode is an update.
               Gx_mode = "UPD";
               Update57113( ) ;
            }
         }
         else
         {
            // Not found with the key unchanged while updating: the exercise was deleted after it
            // was read. Any other not-found case becomes an insert.
            if ( ( A57AssNro == Z57AssNro ) && ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) == 0 ) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ASSNRO");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert57113( ) ;
            }
         }
         // Focus goes to the exercise number for the next entry.
         GX_FocusControl = edtAexNroExer_Internalname;
         // After the delete branch, AfterTrn has already cleared trnEnded, so this call repeats
         // nothing.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Delete works only on the key last read; a changed key is put back and the delete
         // refused.
         if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
         {
            A57AssNro = Z57AssNro;
            A11AexNroExer = Z11AexNroExer;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ASSNRO");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         // A failed delete leaves the screen in update mode.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         // Reloads the screen from the key now in the fields, whatever the outcome.
         getByPrimaryKey( ) ;
      }

      protected void btn_get( )
      {
         // A lookup sets nKeyPressed to 2, so the grid shows stored rows, and resets IsConfirmed,
         // dropping any pending confirmation.
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Loads the exercise for the typed key; RcdFound113 is 0 when it does not exist.
         getEqualNoModal( ) ;
         if ( RcdFound113 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
         }
         GX_FocusControl = edtAexNroExer_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Starts the scan of exercises; RcdFound113 is 0 when the scan returns none.
         ScanStart57113( ) ;
         if ( RcdFound113 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // A found exercise is shown for update.
            Gx_mode = "UPD";
         }
         // The scan is closed before the screen is loaded by key.
         ScanEnd57113( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // move_previous sets RcdFound113; with no neighbour the message is shown and the mode is
         // left as it was.
         move_previous( ) ;
         if ( RcdFound113 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // move_next sets RcdFound113 the same way; with no next exercise only the message is
         // added.
         move_next( ) ;
         if ( RcdFound113 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart57113( ) ;
         if ( RcdFound113 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Reads on until the scan returns no more rows; getByPrimaryKey then loads the screen
            // from the key held at that point.
            while ( RcdFound113 != 0 )
            {
               ScanNext57113( ) ;
            }
            Gx_mode = "UPD";
         }
         ScanEnd57113( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Select only loads the exercise for the key; it neither changes the mode nor reports a
         // missing key.
         getEqualNoModal( ) ;
      }

   protected void CheckOptimisticConcurrency57113( )
   {
      // A new exercise has no stored row to compare with, so insert mode skips the check.
      if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
      {
         /* Using cursor T005612 */
         pr_default.execute(10, new Object[] {A57AssNro, A11AexNroExer});
         // Cursor 10 reads the row with a lock; status 103 is reported as the row being locked by
         // another user.
         if ( (pr_default.getStatus(10) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet0031"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // Status 101 (no row), or any stored value differing from its Z counterpart, means the
            // exercise was deleted or changed since it was read. Example: Z13AexQtdParc 12 against
            // a stored 10 gives the changed-record error. The key is not compared, since the row
            // is read by key.
            if ( (pr_default.getStatus(10) == 101) || !( Z8AexDatInic == T005712_A8AexDatInic[0] ) || !( Z7AexDatFimR == T005712_A7AexDatFimR[0] ) || ( Z12AexQtdMese != T005712_A12AexQtdMese[0] ) || ( Z13AexQtdParc != T005712_A13AexQtdParc[0] ) || !( Z14AexValTota == T005712_A14AexValTota[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet0031"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }
   }

   protected void Insert57113( )
   {
      // Validation comes first; each later step starts only while AnyError is 0.
      BeforeValidate57113( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable57113( ) ;
      }
      if ( AnyError == 0 )
      {
         ZM57113( 0) ;
         // Gx_mode is INS on this path, so the concurrency check returns at once.
         CheckOptimisticConcurrency57113( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm57113( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert57113( ) ;
               if ( AnyError == 0 )
               {
                  // Values follow the placeholder order of cursor 11, so changing one means
                  // changing the other.
                  pr_default.execute(11, new Object[] {A11AexNroExer, A8AexDatInic, A7AexDatFimR, A12AexQtdMese, A13AexQtdParc, A14AexValTota, A57AssNro});
                  pr_default.close(11);
                  // The cursor is closed before its status is read; status 1 is reported as a
                  // duplicate key.
                  if ( (pr_default.getStatus(11) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // ProcessLevel57113 runs only after the exercise row was written without
                        // error.
                        ProcessLevel57113( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           ResetCaption570( ) ;
                        }
                     }
                  }
               }
               else
               {
                  // A failure in BeforeInsert57113 shows the unexpected-error message.
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
         else
         {
            // When the concurrency check fails, Load57113 runs to reload the exercise.
            Load57113( ) ;
         }
         // EndLevel57113 runs whenever validation passed, whether or not the write succeeded; the
         // extended-table cursors are closed in every case.
         EndLevel57113( ) ;
      }
      CloseExtendedTableCursors57113( ) ;
   }

   protected void Update57113( )
   {
      BeforeValidate57113( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable57113( ) ;
      }
      if ( AnyError == 0 )
      {
         // Unlike insert, an update re-reads the row with a lock through cursor 10 and compares it
         // with the Z values.
         CheckOptimisticConcurrency57113( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm57113( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate57113( ) ;
               if ( AnyError == 0 )
               {
                  /* Update record */
                  pr_default.execute(12, new Object[] {A8AexDatInic, A7AexDatFimR, A12AexQtdMese, A13AexQtdParc, A14AexValTota, A57AssNro, A11AexNroExer});
                  pr_default.close(12);
                  // Status 103 after the UPDATE is reported as a lock.
                  if ( (pr_default.getStatus(12) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet0031"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  DeferredUpdate57113( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        ProcessLevel57113( ) ;
                        if ( AnyError == 0 )
                        {
                           // Reloads the screen so it shows the exercise as now stored.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           ResetCaption570( ) ;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         EndLevel57113( ) ;
      }
      CloseExtendedTableCursors57113( ) ;
   }

   protected void DeferredUpdate57113( )
   {
   }

   protected void delete( )
   {
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      BeforeValidate57113( ) ;
      if ( AnyError == 0 )
      {
         // Validation and the concurrency check must pass before any reference check.
         CheckOptimisticConcurrency57113( ) ;
      }
      if ( AnyError == 0 )
      {
         // The reference checks add errors. AfterConfirm57113 runs even when they fail, and the
         // test below then stops the delete.
         OnDeleteControls57113( ) ;
         AfterConfirm57113( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete57113( ) ;
            if ( AnyError == 0 )
            {
               // The exercise's issue rows are loaded by key and deleted one by one before the
               // exercise itself.
               ScanStart57143( ) ;
               while ( RcdFound143 != 0 )
               {
                  getByPrimaryKey57143( ) ;
                  Delete57143( ) ;
                  ScanNext57143( ) ;
               }
               ScanEnd57143( ) ;
               // An error from any row delete keeps the exercise row in place.
               if ( AnyError == 0 )
               {
                  // Cursor 13 deletes the exercise by its key.
                  pr_default.execute(13, new Object[] {A57AssNro, A11AexNroExer});
                  pr_default.close(13);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After a delete the screen moves to the next exercise; with none left it
                        // is reset and set to insert.
                        move_next( ) ;
                        if ( RcdFound113 == 0 )
                        {
                           InitAll57113( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                        ResetCaption570( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
      }
      // EndLevel57113 must run in delete mode. The mode the delete left (INS or UPD after success,
      // DLT after failure) is saved here and restored after it.
      sMode113 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel57113( ) ;
      Gx_mode = sMode113;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   protected void OnDeleteControls57113( )
   {
      // standaloneModal runs first; the reference checks run only while AnyError is 0.
      standaloneModal( ) ;
      if ( AnyError == 0 )
      {
         // Cursors 14, 15 and 16 each look for a row referring to the exercise by its key. Any
         // status other than 101, meaning a row was found, refuses the delete with a message
         // naming what refers to it.
         pr_default.execute(14, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(14) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Fascículos"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         // Each cursor is closed after its check and all three run, so every blocking reference is
         // reported at once.
         pr_default.close(14);
         pr_default.execute(15, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(15) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Parcelas"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(15);
         pr_default.execute(16, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(16) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Assinatura x centro de custos"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(16);
      }
   }


      protected void Draw( )
      {
         // Nothing is drawn while a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button and field states are set again because the event may have changed the mode.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            // The confirmation message is queued before the form, so the message list drawn first
            // includes it.
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_57113( ) ;
         }
      }

      /// <summary>The form: messages, the subscription exercise with its periodical, the grid of its issues (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_57113( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // Enabled flags for the key fields come from enableDisable; the periodical and title
         // below are always drawn read-only, with enabled 0.
         Field( "Assinatura", edtAssNro_Internalname, StringUtil.LTrimStr( (decimal)(A57AssNro), 6, 0), 6, edtAssNro_Enabled);
         Field( "Exercício", edtAexNroExer_Internalname, StringUtil.RTrim( A11AexNroExer), 4, edtAexNroExer_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The "=>" button posts EGET., which Process routes to btn_get.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TPet008.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A652PerNro), 6, 0), 6, 0);
         Field( "Título", edtPerDesLong_Internalname, StringUtil.RTrim( A643PerDesLong), 60, 0);
         Field( "Início", edtAexDatInic_Internalname, context.localUtil.Format( A8AexDatInic, "99/99/9999"), 10, edtAexDatInic_Enabled);
         Field( "Fim", edtAexDatFimR_Internalname, context.localUtil.Format( A7AexDatFimR, "99/99/9999"), 10, edtAexDatFimR_Enabled);
         Field( "Parcelas", edtAexQtdParc_Internalname, StringUtil.LTrimStr( (decimal)(A13AexQtdParc), 3, 0), 3, edtAexQtdParc_Enabled);
         Field( "Valor total", edtAexValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A14AexValTota, 10, 2, ",", "")), 10, edtAexValTota_Enabled);
         Field( "Meses", edtAexQtdMese_Internalname, StringUtil.LTrimStr( (decimal)(A12AexQtdMese), 3, 0), 3, edtAexQtdMese_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the issues of the exercise */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // The row index restarts at 0 for each drawing.
         nGXsfl_85_idx = 0;
         // After a failed Enter the rows are redrawn as posted, up to nRC_Grid1, so the user keeps
         // what was typed.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            // Gx_mode is saved and restored around the rows, so the exercise's mode survives the
            // row work.
            sMode143 = Gx_mode;
            while ( nGXsfl_85_idx < nRC_Grid1 )
            {
               ReadRow57143( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow57143( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode143;
         }
         else if ( RcdFound113 != 0 )
         {
            nRcdExists_143 = 1;
            nIsMod_143 = 0;
            ScanStart57143( ) ;
            while ( RcdFound143 != 0 )
            {
               init_level_properties143( ) ;
               getByPrimaryKey57143( ) ;
               standaloneNotModal57143( ) ;
               standaloneModal57143( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow57143( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext57143( ) ;
            }
            ScanEnd57143( ) ;
         }
         // Blank rows for new issues are added except when displaying or deleting.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new issues. */
            sMode143 = Gx_mode;
            Gx_mode = "INS";
            InitAll57143( ) ;
            init_level_properties143( ) ;
            standaloneNotModal57143( ) ;
            standaloneModal57143( ) ;
            // The blank rows are flagged as new, unmodified and not deleted.
            nRcdExists_143 = 0;
            nIsMod_143 = 0;
            nRcdDeleted_143 = 0;
            // Three blank rows are drawn in insert mode, and the exercise's mode is restored
            // afterwards.
            nBlankRcdCount143 = 3;
            while ( nBlankRcdCount143 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow57143( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount143 = (short)(nBlankRcdCount143-1);
            }
            Gx_mode = sMode143;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // Confirm and Delete post EENTER. and EDELETE.; Delete's enabled flag is 0 in insert
         // mode.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TPet008.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TPet008.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm57113( ) ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // The caption is HTML-encoded before it is written; each field takes one table row of
         // caption and edit box.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TPet008.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The exercise key is A57AssNro with the string A11AexNroExer; every key comparison here
      /// uses StringUtil.StrCmp for the string part.
      /// </summary>
      private string A11AexNroExer ;
      private short A12AexQtdMese ;
      private short A13AexQtdParc ;
      private decimal A14AexValTota ;
      private string A20AsfCampo1L ;
      private string A21AsfCampo2L ;
      private DateTime A22AsfDatDesc ;
      private DateTime A23AsfDatEfet ;
      private DateTime A24AsfDatPrev ;
      private string A25AsfDesPeri ;
      private string A26AsfIndAuse ;
      private string A27AsfIndFasc ;
      private short A28AsfNroAno ;
      private int A29AsfNroDocu ;
      private int A30AsfNroEdic ;
      private short A31AsfNroSequ ;
      private short A32AsfNroUltD ;
      private string A33AsfNroVolu ;
      private string A34AsfTipFasc ;
      private DateTime A51AssDatInic ;
      private string A53AssIndCanc ;
      private int A57AssNro ;
      private string A642PerDesAbre ;
      private string A643PerDesLong ;
      private int A652PerNro ;
      private string A654PerNroIssn ;
      private string A683PrdCod ;
      private DateTime A7AexDatFimR ;
      private DateTime A8AexDatInic ;
      /// <summary>
      /// Set to 1 by any failed check or write; each later step tests it before running.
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
      private string GXt_char35 ;
      private string GXt_char36 ;
      private string GXt_char37 ;
      private string GXt_char38 ;
      private string GXt_char39 ;
      private string GXt_char4 ;
      private string GXt_char40 ;
      private string GXt_char41 ;
      private string GXt_char42 ;
      private string GXt_char43 ;
      private string GXt_char44 ;
      private string GXt_char45 ;
      private string GXt_char46 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short GxWebError ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// Mode of the exercise screen, one of INS, UPD, DLT or DSP in the code here.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Posted back with the page. set_caption asks for confirmation when it is 1, and each lookup
      /// or navigation button resets it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private int O29AsfNroDocu ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// Nonzero when the last lookup, scan or move found an exercise; it decides Enter's branch
      /// and whether stored issues are drawn.
      /// </summary>
      private short RcdFound113 ;
      /// <summary>
      /// Nonzero while the scan of the exercise's issue rows still has a row.
      /// </summary>
      private short RcdFound143 ;
      private string StyleString ;
      private string[] T005710_A11AexNroExer ;
      private int[] T005710_A57AssNro ;
      private string[] T005711_A11AexNroExer ;
      private int[] T005711_A57AssNro ;
      /// <summary>
      /// The row read by cursor 10 under lock, which CheckOptimisticConcurrency57113 compares field
      /// by field with the Z values.
      /// </summary>
      private string[] T005712_A11AexNroExer ;
      private short[] T005712_A12AexQtdMese ;
      private short[] T005712_A13AexQtdParc ;
      private decimal[] T005712_A14AexValTota ;
      private int[] T005712_A57AssNro ;
      private DateTime[] T005712_A7AexDatFimR ;
      private DateTime[] T005712_A8AexDatInic ;
      private string[] T005716_A11AexNroExer ;
      private short[] T005716_A31AsfNroSequ ;
      private string[] T005716_A34AsfTipFasc ;
      private int[] T005716_A57AssNro ;
      private string[] T005717_A11AexNroExer ;
      private short[] T005717_A41AspNroParc ;
      private int[] T005717_A57AssNro ;
      private string[] T005718_A11AexNroExer ;
      private int[] T005718_A57AssNro ;
      private string[] T005718_A97CctCod ;
      private string[] T005719_A11AexNroExer ;
      private int[] T005719_A57AssNro ;
      private string[] T005720_A11AexNroExer ;
      private string[] T005720_A20AsfCampo1L ;
      private string[] T005720_A21AsfCampo2L ;
      private DateTime[] T005720_A22AsfDatDesc ;
      private DateTime[] T005720_A23AsfDatEfet ;
      private DateTime[] T005720_A24AsfDatPrev ;
      private string[] T005720_A25AsfDesPeri ;
      private string[] T005720_A26AsfIndAuse ;
      private string[] T005720_A27AsfIndFasc ;
      private short[] T005720_A28AsfNroAno ;
      private int[] T005720_A29AsfNroDocu ;
      private int[] T005720_A30AsfNroEdic ;
      private short[] T005720_A31AsfNroSequ ;
      private short[] T005720_A32AsfNroUltD ;
      private string[] T005720_A33AsfNroVolu ;
      private string[] T005720_A34AsfTipFasc ;
      private int[] T005720_A57AssNro ;
      private string[] T005721_A11AexNroExer ;
      private short[] T005721_A31AsfNroSequ ;
      private string[] T005721_A34AsfTipFasc ;
      private int[] T005721_A57AssNro ;
      private string[] T005725_A11AexNroExer ;
      private short[] T005725_A294DsfNroSequ ;
      private short[] T005725_A31AsfNroSequ ;
      private string[] T005725_A34AsfTipFasc ;
      private int[] T005725_A57AssNro ;
      private string[] T005726_A11AexNroExer ;
      private short[] T005726_A31AsfNroSequ ;
      private string[] T005726_A34AsfTipFasc ;
      private int[] T005726_A57AssNro ;
      private DateTime[] T005727_A51AssDatInic ;
      private string[] T005727_A53AssIndCanc ;
      private int[] T005727_A652PerNro ;
      private string[] T005728_A642PerDesAbre ;
      private string[] T005728_A643PerDesLong ;
      private string[] T005728_A654PerNroIssn ;
      private string[] T005728_A683PrdCod ;
      private bool[] T005728_n683PrdCod ;
      private string[] T00572_A11AexNroExer ;
      private string[] T00572_A20AsfCampo1L ;
      private string[] T00572_A21AsfCampo2L ;
      private DateTime[] T00572_A22AsfDatDesc ;
      private DateTime[] T00572_A23AsfDatEfet ;
      private DateTime[] T00572_A24AsfDatPrev ;
      private string[] T00572_A25AsfDesPeri ;
      private string[] T00572_A26AsfIndAuse ;
      private string[] T00572_A27AsfIndFasc ;
      private short[] T00572_A28AsfNroAno ;
      private int[] T00572_A29AsfNroDocu ;
      private int[] T00572_A30AsfNroEdic ;
      private short[] T00572_A31AsfNroSequ ;
      private short[] T00572_A32AsfNroUltD ;
      private string[] T00572_A33AsfNroVolu ;
      private string[] T00572_A34AsfTipFasc ;
      private int[] T00572_A57AssNro ;
      private string[] T00573_A11AexNroExer ;
      private string[] T00573_A20AsfCampo1L ;
      private string[] T00573_A21AsfCampo2L ;
      private DateTime[] T00573_A22AsfDatDesc ;
      private DateTime[] T00573_A23AsfDatEfet ;
      private DateTime[] T00573_A24AsfDatPrev ;
      private string[] T00573_A25AsfDesPeri ;
      private string[] T00573_A26AsfIndAuse ;
      private string[] T00573_A27AsfIndFasc ;
      private short[] T00573_A28AsfNroAno ;
      private int[] T00573_A29AsfNroDocu ;
      private int[] T00573_A30AsfNroEdic ;
      private short[] T00573_A31AsfNroSequ ;
      private short[] T00573_A32AsfNroUltD ;
      private string[] T00573_A33AsfNroVolu ;
      private string[] T00573_A34AsfTipFasc ;
      private int[] T00573_A57AssNro ;
      private string[] T00574_A11AexNroExer ;
      private short[] T00574_A12AexQtdMese ;
      private short[] T00574_A13AexQtdParc ;
      private decimal[] T00574_A14AexValTota ;
      private int[] T00574_A57AssNro ;
      private DateTime[] T00574_A7AexDatFimR ;
      private DateTime[] T00574_A8AexDatInic ;
      private string[] T00575_A11AexNroExer ;
      private short[] T00575_A12AexQtdMese ;
      private short[] T00575_A13AexQtdParc ;
      private decimal[] T00575_A14AexValTota ;
      private int[] T00575_A57AssNro ;
      private DateTime[] T00575_A7AexDatFimR ;
      private DateTime[] T00575_A8AexDatInic ;
      private DateTime[] T00576_A51AssDatInic ;
      private string[] T00576_A53AssIndCanc ;
      private int[] T00576_A652PerNro ;
      private string[] T00577_A642PerDesAbre ;
      private string[] T00577_A643PerDesLong ;
      private string[] T00577_A654PerNroIssn ;
      private string[] T00577_A683PrdCod ;
      private bool[] T00577_n683PrdCod ;
      private string[] T00578_A11AexNroExer ;
      private short[] T00578_A12AexQtdMese ;
      private short[] T00578_A13AexQtdParc ;
      private decimal[] T00578_A14AexValTota ;
      private DateTime[] T00578_A51AssDatInic ;
      private string[] T00578_A53AssIndCanc ;
      private int[] T00578_A57AssNro ;
      private string[] T00578_A642PerDesAbre ;
      private string[] T00578_A643PerDesLong ;
      private int[] T00578_A652PerNro ;
      private string[] T00578_A654PerNroIssn ;
      private string[] T00578_A683PrdCod ;
      private DateTime[] T00578_A7AexDatFimR ;
      private DateTime[] T00578_A8AexDatInic ;
      private bool[] T00578_n683PrdCod ;
      private string[] T00579_A11AexNroExer ;
      private int[] T00579_A57AssNro ;
      private string TempTags ;
      /// <summary>
      /// The exercise as last read, restored from hidden fields on each post. The key pair decides
      /// whether a change of key is refused, and the other fields detect changes by other users.
      /// </summary>
      private string Z11AexNroExer ;
      private short Z12AexQtdMese ;
      private short Z13AexQtdParc ;
      private decimal Z14AexValTota ;
      private string Z20AsfCampo1L ;
      private string Z21AsfCampo2L ;
      private DateTime Z22AsfDatDesc ;
      private DateTime Z23AsfDatEfet ;
      private DateTime Z24AsfDatPrev ;
      private string Z25AsfDesPeri ;
      private string Z26AsfIndAuse ;
      private string Z27AsfIndFasc ;
      private short Z28AsfNroAno ;
      private int Z29AsfNroDocu ;
      private int Z30AsfNroEdic ;
      private short Z31AsfNroSequ ;
      private short Z32AsfNroUltD ;
      private string Z33AsfNroVolu ;
      private string Z34AsfTipFasc ;
      private DateTime Z51AssDatInic ;
      private string Z53AssIndCanc ;
      private int Z57AssNro ;
      private string Z642PerDesAbre ;
      private string Z643PerDesLong ;
      private int Z652PerNro ;
      private string Z654PerNroIssn ;
      private string Z683PrdCod ;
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
      private int defedtAsfNroDocu_Enabled ;
      private int defedtAsfNroSequ_Enabled ;
      private int defedtAsfTipFasc_Enabled ;
      private int edtAexDatFimR_Enabled ;
      private string edtAexDatFimR_Internalname ;
      private string edtAexDatFimR_Jsonclick ;
      private int edtAexDatInic_Enabled ;
      private string edtAexDatInic_Internalname ;
      private string edtAexDatInic_Jsonclick ;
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
      private int edtAsfCampo1L_Enabled ;
      private string edtAsfCampo1L_Internalname ;
      private string edtAsfCampo1L_Jsonclick ;
      private int edtAsfCampo2L_Enabled ;
      private string edtAsfCampo2L_Internalname ;
      private string edtAsfCampo2L_Jsonclick ;
      private int edtAsfDatDesc_Enabled ;
      private string edtAsfDatDesc_Internalname ;
      private string edtAsfDatDesc_Jsonclick ;
      private int edtAsfDatEfet_Enabled ;
      private string edtAsfDatEfet_Internalname ;
      private string edtAsfDatEfet_Jsonclick ;
      private int edtAsfDatPrev_Enabled ;
      private string edtAsfDatPrev_Internalname ;
      private string edtAsfDatPrev_Jsonclick ;
      private int edtAsfDesPeri_Enabled ;
      private string edtAsfDesPeri_Internalname ;
      private string edtAsfDesPeri_Jsonclick ;
      private int edtAsfIndAuse_Enabled ;
      private string edtAsfIndAuse_Internalname ;
      private string edtAsfIndAuse_Jsonclick ;
      private int edtAsfIndFasc_Enabled ;
      private string edtAsfIndFasc_Internalname ;
      private string edtAsfIndFasc_Jsonclick ;
      private int edtAsfNroAno_Enabled ;
      private string edtAsfNroAno_Internalname ;
      private string edtAsfNroAno_Jsonclick ;
      private int edtAsfNroDocu_Enabled ;
      private string edtAsfNroDocu_Internalname ;
      private string edtAsfNroDocu_Jsonclick ;
      private int edtAsfNroEdic_Enabled ;
      private string edtAsfNroEdic_Internalname ;
      private string edtAsfNroEdic_Jsonclick ;
      private int edtAsfNroSequ_Enabled ;
      private string edtAsfNroSequ_Internalname ;
      private string edtAsfNroSequ_Jsonclick ;
      private int edtAsfNroUltD_Enabled ;
      private string edtAsfNroUltD_Internalname ;
      private string edtAsfNroUltD_Jsonclick ;
      private int edtAsfNroVolu_Enabled ;
      private string edtAsfNroVolu_Internalname ;
      private string edtAsfNroVolu_Jsonclick ;
      private int edtAsfTipFasc_Enabled ;
      private string edtAsfTipFasc_Internalname ;
      private string edtAsfTipFasc_Jsonclick ;
      private int edtAssDatInic_Enabled ;
      private string edtAssDatInic_Internalname ;
      private string edtAssDatInic_Jsonclick ;
      private int edtAssIndCanc_Enabled ;
      private string edtAssIndCanc_Internalname ;
      private string edtAssIndCanc_Jsonclick ;
      private int edtAssNro_Enabled ;
      private string edtAssNro_Internalname ;
      private string edtAssNro_Jsonclick ;
      private int edtPerDesAbre_Enabled ;
      private string edtPerDesAbre_Internalname ;
      private string edtPerDesAbre_Jsonclick ;
      private int edtPerDesLong_Enabled ;
      private string edtPerDesLong_Internalname ;
      private string edtPerDesLong_Jsonclick ;
      private int edtPerNroIssn_Enabled ;
      private string edtPerNroIssn_Internalname ;
      private string edtPerNroIssn_Jsonclick ;
      private string edtPerNro_Internalname ;
      private int edtPrdCod_Enabled ;
      private string edtPrdCod_Internalname ;
      private string edtPrdCod_Jsonclick ;
      private int edtavnRcdDeleted_143_Enabled ;
      private string edtavnRcdDeleted_143_Internalname ;
      private string edtavnRcdDeleted_143_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string i27AsfIndFasc ;
      private int idxLst ;
      /// <summary>
      /// 0 until webExecute's one-time setup has run.
      /// </summary>
      private short initialized ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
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
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private bool n683PrdCod ;
      /// <summary>
      /// Counts down the blank rows still to draw.
      /// </summary>
      private short nBlankRcdCount143 ;
      /// <summary>
      /// Current grid row; wb_table1_2_57113 sets it to 0 before drawing rows.
      /// </summary>
      private short nGXsfl_85_idx=1 ;
      private short nIsMod_143 ;
      /// <summary>
      /// 1 after Enter, 2 after Get and the navigation buttons; only 1 with an error makes the grid
      /// redraw the posted rows.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Number of grid rows on the page as posted, or as sent with a new-row request.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_143 ;
      /// <summary>
      /// 1 while stored issues are drawn, 0 for the blank new rows.
      /// </summary>
      private short nRcdExists_143 ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_85_idx="0001" ;
      /// <summary>
      /// Holds the mode across EndLevel57113 at the end of a delete.
      /// </summary>
      private string sMode113 ;
      /// <summary>
      /// Holds the exercise's mode while grid rows are drawn in their own mode.
      /// </summary>
      private string sMode143 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Backstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// 1 once a transaction has ended; AfterTrn acts on it once and clears it.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
      private string wcpOA11AexNroExer ;
   }
}
