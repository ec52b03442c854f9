/*
 * Serves a web form for one subscription record, keyed by A57AssNro, with its periodical and a
 * grid of reader rows. Each request runs webExecute, which reads the posted values and mode,
 * passes the posted event name to a button handler, and then draws the page. The handlers share
 * three kinds of state: current (A) values, as-read (Z) values, and the flags Gx_mode, RcdFound116
 * and AnyError. Insert5B116, Update5B116 and delete() run each later step only while AnyError is
 * still 0, so the first failed check skips the writes. Navigation handlers move the key through
 * cursors and then reload the whole record with getByPrimaryKey. Cursor results land in the T005B
 * arrays and are read at index 0.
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
   /// The members of tpet011 (the periodical circulation route of a subscription by reader: the subscription,
   /// pet003, with its periodical, and the readers it goes to, AssinaturaLeitor) that its pieces call and none of
   /// them holds: the fields they share, the construction and request cycle, the subscription level (read,
   /// checked, moved through, written, deleted when nothing names it), the reader row writer and the form, written
   /// as tpet022.Navigation.cs (the route by user of the same subscription) has them. Cursor numbers are those of
   /// tpet011__default.
   /// </summary>
   public partial class tpet011 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: it builds its own context, loads the data stores into it and marks
      /// itself as the main object.
      /// </summary>
      public tpet011( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another object calls this one. It shares the caller's context, does not load
      /// data stores and is not the main object.
      /// </summary>
      public tpet011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the same cycle as a web request, with isStatic cleared first.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0. UserMain and Draw are
      /// skipped after a web error or on an ajax call, such as the new-row request handled in
      /// INITTRN. cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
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
         // The first parameter picks the request kind. Only the grid new-row request is handled
         // specially; any other value falls through to normal setup.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // The new-row request carries the row count, the numeric row index and its padded text
            // form, in that order, so the three GetNextPar calls must stay in this sequence.
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_60_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_60_idx = GetNextPar( );
            // Ajax call mode makes webExecute skip UserMain and Draw, so only the new row is
            // written for this request.
            setAjaxCallMode();
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_60_idx, sGXsfl_60_idx) ;
            return  ;
         }
         Form.Meta.addItem("Description", "Roteiro de circulação period.", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The subscription key field gets focus on a fresh page. Handlers later move focus to the
         // periodical field.
         GX_FocusControl = edtAssNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The request values must be loaded before the buttons are set and the event is handled,
      /// because the handlers compare the posted A values against the posted Z values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the subscription as read (Z values), the mode, the number of grid rows and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Restores the snapshot taken when the record was read.
            // CheckOptimisticConcurrency5B116 and the key checks in btn_enter and btn_delete
            // compare against these values, not against the database.
            Z57AssNro = (int)(context.localUtil.CToN( cgiGet( "Z57AssNro"), ",", "."));
            Z652PerNro = (int)(context.localUtil.CToN( cgiGet( "Z652PerNro"), ",", "."));
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode travels through the page, so a post continues in the mode the previous
            // response ended in (INS, UPD or DLT).
            Gx_mode = cgiGet( "Mode");
            // The posted row count tells wb_table1_2_5B116 how many grid rows to read back after a
            // failed Enter.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            A57AssNro = (int)(context.localUtil.CToN( cgiGet( edtAssNro_Internalname), ",", "."));
            A652PerNro = (int)(context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", "."));
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first GET always starts a new entry. standaloneModal then enables the key field
            // because the mode is INS.
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Only POSTs carry events, so a plain GET just draws the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // An event name must be at least 3 characters, start with "E" and end with ".". Anything
         // else is ignored, and wbHandled stays unchanged.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Strips the leading "E" and trailing ".". For example, "EENTER." has length 7,
         // Substring(2, 5) gives "ENTER", and the name is then matched below. Names that match
         // nothing still leave wbHandled at 1.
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

      /// <summary>
      /// Acts only when trnEnded is 1 and clears it first, so a second call in the same request
      /// does nothing unless the flag is set again in between.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a completed insert, every field is cleared and the mode state reapplied, so
            // the form is ready for the next new subscription.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll5B116( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // In insert mode nothing is stored yet, so the delete button is disabled. Other modes
         // leave the flag as it is.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }


      protected void set_caption( )
      {
         // A message appears only once the user has confirmed and no error is pending. Delete mode
         // gets the confirm-delete text; every other mode gets the must-confirm text.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void ResetCaption5B0( )
      {
      }

      protected void ZM5B116( short GX_JID )
      {
         // JID 2 or 0 records the periodical number as read. Outside insert mode it comes from the
         // row just fetched by cursor 4 (T005B6). In insert mode it comes from the typed value, so
         // Insert5B116's ZM5B116(0) copies A652PerNro into Z.
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            Z652PerNro = ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) ? T005B6_A652PerNro[0] : A652PerNro;
         }
         // JID -2 is used right after Load5B116. It snapshots every loaded value into its Z twin,
         // so the next post can tell what the user changed.
         if ( GX_JID == -2 )
         {
            Z57AssNro = A57AssNro;
            Z652PerNro = A652PerNro;
            Z642PerDesAbre = A642PerDesAbre;
            Z643PerDesLong = A643PerDesLong;
            Z654PerNroIssn = A654PerNroIssn;
            Z655PerQtdDias = A655PerQtdDias;
            Z683PrdCod = A683PrdCod;
            Z684PrdDes = A684PrdDes;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The subscription number is typed only for a new one; one read in display or delete mode shows its fields locked.</summary>
      protected void standaloneModal( )
      {
         // Only a new subscription may have its key typed. In UPD, DLT and DSP the key field is
         // read-only.
         edtAssNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         // This tests the saved mode sMode116, not Gx_mode. getByPrimaryKey sets Gx_mode to DSP
         // before calling here, so locking follows the mode the caller was really in.
         if ( ( StringUtil.StrCmp(sMode116, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode116, "DLT") == 0 ) )
         {
            DisableAttributes5B116( ) ;
         }
      }

      protected void Load5B116( )
      {
         /* Using cursor T005B9 */
         pr_default.execute(7, new Object[] {A57AssNro});
         // Status 101 is treated as no row. If nothing is found, RcdFound116 is left as it was
         // instead of being set to 0.
         if ( pr_default.getStatus(7) != 101 )
         {
            RcdFound116 = 1;
            A684PrdDes = T005B9_A684PrdDes[0];
            A642PerDesAbre = T005B9_A642PerDesAbre[0];
            A643PerDesLong = T005B9_A643PerDesLong[0];
            A654PerNroIssn = T005B9_A654PerNroIssn[0];
            A655PerQtdDias = T005B9_A655PerQtdDias[0];
            A652PerNro = T005B9_A652PerNro[0];
            A683PrdCod = T005B9_A683PrdCod[0];
            n683PrdCod = T005B9_n683PrdCod[0];
            ZM5B116( -2) ;
         }
         pr_default.close(7);
      }

      /// <summary>The subscription's periodical must exist; its periodicity's name comes with it.</summary>
      protected void CheckExtendedTable5B116( )
      {
         // Gx_BScreen is 1 only for the length of this standaloneModal call.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         /* Using cursor T005B10 */
         pr_default.execute(8, new Object[] {A652PerNro});
         // A missing periodical adds a ForeignKeyNotFound error on PERNRO and moves focus to it.
         // Setting AnyError stops Insert5B116 and Update5B116 before any write.
         if ( pr_default.getStatus(8) == 101 )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
            AnyError = 1;
            GX_FocusControl = edtPerNro_Internalname;
         }
         A642PerDesAbre = T005B10_A642PerDesAbre[0];
         A643PerDesLong = T005B10_A643PerDesLong[0];
         A654PerNroIssn = T005B10_A654PerNroIssn[0];
         A655PerQtdDias = T005B10_A655PerQtdDias[0];
         A683PrdCod = T005B10_A683PrdCod[0];
         n683PrdCod = T005B10_n683PrdCod[0];
         /* Using cursor T005B11 */
         pr_default.execute(9, new Object[] {n683PrdCod, A683PrdCod});
         A684PrdDes = ( pr_default.getStatus(9) != 101 ) ? T005B11_A684PrdDes[0] : "";
      }

      /// <summary>
      /// Closes the two cursors that CheckExtendedTable5B116 opens. Insert5B116 and Update5B116
      /// call this at the end whether or not the checks ran.
      /// </summary>
      protected void CloseExtendedTableCursors5B116( )
      {
         pr_default.close(8);
         pr_default.close(9);
      }

      /// <summary>
      /// Only tests whether the key exists and loads no fields. btn_enter and getEqualNoModal
      /// branch on the 1 or 0 it leaves in RcdFound116.
      /// </summary>
      protected void GetKey5B116( )
      {
         /* Using cursor T005B12 */
         pr_default.execute(10, new Object[] {A57AssNro});
         RcdFound116 = (short)(( pr_default.getStatus(10) != 101 ) ? 1 : 0);
         pr_default.close(10);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T005B6 */
         pr_default.execute(4, new Object[] {A57AssNro});
         // On a hit, the Z periodical snapshot is taken before the A values are overwritten.
         // Z57AssNro is then set to the stored key, so later key-change checks compare against it.
         if ( pr_default.getStatus(4) != 101 )
         {
            ZM5B116( 2) ;
            RcdFound116 = 1;
            A57AssNro = T005B6_A57AssNro[0];
            A652PerNro = T005B6_A652PerNro[0];
            Z57AssNro = A57AssNro;
            sMode116 = Gx_mode;
            // Switches to DSP only while standaloneModal and Load5B116 run, with the real mode
            // kept in sMode116, then restores it. Leaving DSP in place would make the page
            // read-only.
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load5B116( ) ;
            Gx_mode = sMode116;
         }
         else
         {
            RcdFound116 = 0;
            // For a key that is not stored, the non-key fields are blanked and the same mode swap
            // runs, so the key stays as typed and the other fields are emptied.
            InitializeNonKey5B116( ) ;
            sMode116 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode116;
         }
         pr_default.close(4);
      }

      protected void getEqualNoModal( )
      {
         GetKey5B116( ) ;
         // A missing key means a new record (INS); a stored key means editing (UPD).
         // getByPrimaryKey then loads fields or blanks them to match.
         Gx_mode = ( RcdFound116 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Cursor 11 returns the key after the current one. When there is none, A57AssNro keeps
         // its old value with RcdFound116 at 0, so btn_next reloads the same subscription and only
         // shows the no-more-records message.
         RcdFound116 = 0;
         /* Using cursor T005B13 */
         pr_default.execute(11, new Object[] {A57AssNro});
         if ( pr_default.getStatus(11) != 101 )
         {
            RcdFound116 = 1;
            A57AssNro = T005B13_A57AssNro[0];
         }
         pr_default.close(11);
      }

      protected void move_previous( )
      {
         // Same pattern as move_next, using cursor 12 for the key before the current one. At the
         // first record the key stays put and RcdFound116 is 0.
         RcdFound116 = 0;
         /* Using cursor T005B14 */
         pr_default.execute(12, new Object[] {A57AssNro});
         if ( pr_default.getStatus(12) != 101 )
         {
            RcdFound116 = 1;
            A57AssNro = T005B14_A57AssNro[0];
         }
         pr_default.close(12);
      }

      /// <summary>The subscription as read must still be the one stored (cursor T005515 reads it locked).</summary>
      protected void CheckOptimisticConcurrency5B116( )
      {
         // An insert has nothing stored to compare against, so only UPD and DLT are checked.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T005B15 */
            pr_default.execute(13, new Object[] {A57AssNro});
            // Status 103 is treated as a lock held elsewhere. The method returns at once with a
            // RecordIsLocked error.
            if ( pr_default.getStatus(13) == 103 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet003"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // A vanished row, or a periodical number different from the one read, counts as
            // changed. For example, if the record was read with periodical 12 (Z652PerNro 12) and
            // now stores 15, the update or delete is refused with RecordWasChanged.
            if ( ( pr_default.getStatus(13) == 101 ) || ( Z652PerNro != T005B15_A652PerNro[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"pet003"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert5B116( )
      {
         // Order: validate, check the periodical, snapshot, confirm, run pre-insert work, write
         // the subscription row, then the reader rows. Each step runs only while AnyError is 0.
         BeforeValidate5B116( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable5B116( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM5B116( 0) ;
            AfterConfirm5B116( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert5B116( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T005B16 */
                  pr_default.execute(14, new Object[] {A57AssNro, A652PerNro});
                  pr_default.close(14);
                  // Status 1 from the insert cursor is reported as a duplicate primary key.
                  if ( pr_default.getStatus(14) == 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     // The reader rows are processed only after the subscription row has been
                     // written.
                     ProcessLevel5B116( ) ;
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption5B0( ) ;
                     }
                  }
               }
            }
            // EndLevel5B116 runs whenever the checks passed, whether or not the write succeeded.
            EndLevel5B116( ) ;
         }
         CloseExtendedTableCursors5B116( ) ;
      }

      protected void Update5B116( )
      {
         BeforeValidate5B116( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable5B116( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency5B116( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm5B116( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate5B116( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T005B17 */
                     pr_default.execute(15, new Object[] {A652PerNro, A57AssNro});
                     pr_default.close(15);
                     if ( AnyError == 0 )
                     {
                        ProcessLevel5B116( ) ;
                        if ( AnyError == 0 )
                        {
                           // Reloading after a successful update refreshes the Z snapshot, so the
                           // next post is checked against the values just stored.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           ResetCaption5B0( ) ;
                        }
                     }
                  }
               }
            }
            EndLevel5B116( ) ;
         }
         CloseExtendedTableCursors5B116( ) ;
      }

      protected void btn_enter( )
      {
         // nKeyPressed 1 marks an Enter. If it fails, wb_table1_2_5B116 redraws the posted grid
         // rows instead of reloading stored ones.
         nKeyPressed = 1;
         GetKey5B116( ) ;
         if ( RcdFound116 == 1 )
         {
            // Stored key: INS means a duplicate. A key that differs from Z means the user typed
            // another existing key without Get; for example, after reading 10 and typing 11, the
            // key goes back to 10 with an error. DLT deletes, and anything else updates.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ASSNRO");
               AnyError = 1;
            }
            else if ( A57AssNro != Z57AssNro )
            {
               A57AssNro = Z57AssNro;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ASSNRO");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update5B116( ) ;
            }
         }
         else
         {
            // Key not stored: if it is the same key that was read in UPD, the record was deleted
            // meanwhile. Otherwise the Enter becomes an insert.
            if ( A57AssNro == Z57AssNro && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ASSNRO");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert5B116( ) ;
            }
         }
         // Focus goes to the periodical field because the key is usually locked after Enter.
         GX_FocusControl = edtPerNro_Internalname;
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Deleting is allowed only for the record that was read. A changed key is reset to the
         // read one, with an error asking for Get first.
         if ( A57AssNro != Z57AssNro )
         {
            A57AssNro = Z57AssNro;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ASSNRO");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         if ( AnyError != 0 )
         {
            // After a failed delete the form falls back to editing that record.
            Gx_mode = "UPD";
         }
         // Always reloads by key, so the page shows the stored state after the attempt, or the
         // neighbour that delete() moved to.
         getByPrimaryKey( ) ;
      }

      protected void btn_get( )
      {
         // nKeyPressed 2 and IsConfirmed 0 drop any pending confirmation when the user navigates.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // When the key is not found, getEqualNoModal has already set INS, so the typed key can go
         // straight into a new entry after the error message.
         if ( RcdFound116 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
         }
         GX_FocusControl = edtPerNro_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // When no subscription exists the scan leaves RcdFound116 at 0 and only a message is
         // shown. Otherwise the mode becomes UPD.
         ScanStart5B116( ) ;
         if ( RcdFound116 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         ScanEnd5B116( ) ;
         // Reloads by whatever A57AssNro holds after the scan and then reapplies field locking for
         // the new mode.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound116 == 0 )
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
         move_next( ) ;
         if ( RcdFound116 == 0 )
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
         ScanStart5B116( ) ;
         if ( RcdFound116 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Advances until the scan reports no more rows, then reloads by the key held at that
            // point.
            while ( RcdFound116 != 0 )
            {
               ScanNext5B116( ) ;
            }
            Gx_mode = "UPD";
         }
         ScanEnd5B116( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Sets the mode from the key's existence and loads it, without the not-found message
         // btn_get adds.
         getEqualNoModal( ) ;
      }

      /// <summary>The form: messages, the subscription with its periodical, the grid of its readers (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_5B116( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Assinatura", edtAssNro_Internalname, StringUtil.LTrimStr( (decimal)(A57AssNro), 5, 0), 5, edtAssNro_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TPet011.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0), 5, edtPerNro_Enabled);
         Field( "Abreviatura", edtPerDesAbre_Internalname, StringUtil.RTrim( A642PerDesAbre), 20, 0);
         Field( "Título", edtPerDesLong_Internalname, StringUtil.RTrim( A643PerDesLong), 60, 0);
         Field( "ISSN", edtPerNroIssn_Internalname, StringUtil.RTrim( A654PerNroIssn), 20, 0);
         Field( "Dias", edtPerQtdDias_Internalname, StringUtil.LTrimStr( (decimal)(A655PerQtdDias), 3, 0), 3, 0);
         Field( "Periodicidade", edtPrdDes_Internalname, StringUtil.RTrim( A684PrdDes), 15, 0);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the readers of the subscription */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // Starts at 0 because AddRow5B145 increments before naming, so the first row drawn is
         // 0001.
         nGXsfl_60_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode145 = Gx_mode;
            // Only ReadRow5B145 can advance nGXsfl_60_idx inside this loop, because SendRow5B145
            // does not change it. The loop ends only if ReadRow5B145 advances it.
            while ( nGXsfl_60_idx < nRC_Grid1 )
            {
               ReadRow5B145( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow5B145( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            // Reading posted rows can change the mode, so the subscription mode saved in sMode145
            // is put back afterwards.
            Gx_mode = sMode145;
         }
         else if ( RcdFound116 != 0 )
         {
            // Stored rows are sent as existing and unmodified. SendRow5B145 writes these flags
            // into each row's hidden fields.
            nRcdExists_145 = 1;
            nIsMod_145 = 0;
            ScanStart5B145( ) ;
            while ( RcdFound145 != 0 )
            {
               init_level_properties145( ) ;
               getByPrimaryKey5B145( ) ;
               standaloneNotModal5B145( ) ;
               standaloneModal5B145( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow5B145( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext5B145( ) ;
            }
            ScanEnd5B145( ) ;
         }
         // Blank rows are added only where the record can be edited, so DSP and DLT pages show
         // just the stored readers.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new readers. */
            sMode145 = Gx_mode;
            Gx_mode = "INS";
            InitAll5B145( ) ;
            init_level_properties145( ) ;
            standaloneNotModal5B145( ) ;
            standaloneModal5B145( ) ;
            nRcdExists_145 = 0;
            nIsMod_145 = 0;
            nRcdDeleted_145 = 0;
            // Exactly three blank rows are added. Each is set up in INS mode and flagged as not
            // existing, unmodified and not deleted.
            nBlankRcdCount145 = 3;
            while ( nBlankRcdCount145 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow5B145( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount145 = (short)(nBlankRcdCount145-1);
            }
            Gx_mode = sMode145;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // The button event names "EENTER." and "EDELETE." use the exact form that Process parses.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TPet011.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TPet011.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm5B116( ) ;
      }

      protected void delete()
      {
         // The mode is set to DLT and pushed to the ajax response first, so the checks and hooks
         // below run in delete mode.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate5B116();
         if (AnyError == 0)
         {
            CheckOptimisticConcurrency5B116();
         }
         if (AnyError == 0)
         {
            // The referential checks run before any row is removed, so a blocked delete leaves
            // everything in place.
            OnDeleteControls5B116();
            AfterConfirm5B116();
            if (AnyError == 0)
            {
               BeforeDelete5B116();
               if (AnyError == 0)
               {
                  // Each reader row of the subscription is loaded and deleted before cursor 16
                  // removes the subscription row itself.
                  ScanStart5B145();
                  while (RcdFound145 != 0)
                  {
                     getByPrimaryKey5B145();
                     Delete5B145();
                     ScanNext5B145();
                  }
                  ScanEnd5B145();
                  if (AnyError == 0)
                  {
                     pr_default.execute(16, new Object[] { A57AssNro});
                     pr_default.close(16);
                     if (AnyError == 0)
                     {
                        if (AnyError == 0)
                        {
                           // After a delete the form moves to the next subscription. With none
                           // left it clears to INS; otherwise it loads that record in UPD.
                           move_next();
                           if (RcdFound116 == 0)
                           {
                              InitAll5B116();
                              Gx_mode = "INS";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey();
                              Gx_mode = "UPD";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                           ResetCaption5B0();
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
         // EndLevel5B116 runs with the mode forced to DLT. The mode chosen above is then restored
         // and pushed, so the page shows the next record, not the deleted one.
         sMode116 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel5B116();
         Gx_mode = sMode116;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      protected void OnDeleteControls5B116()
      {
         // First refreshes the periodical and periodicity fields from cursors 17 and 18 and pushes
         // each to the ajax response.
         standaloneModal();
         if (AnyError == 0)
         {
            pr_default.execute(17, new Object[] { A652PerNro});
            A642PerDesAbre = T005B19_A642PerDesAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A643PerDesLong = T005B19_A643PerDesLong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
            A654PerNroIssn = T005B19_A654PerNroIssn[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
            A655PerQtdDias = T005B19_A655PerQtdDias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655PerQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A655PerQtdDias), 3, 0)));
            A683PrdCod = T005B19_A683PrdCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            n683PrdCod = T005B19_n683PrdCod[0];
            pr_default.close(17);
            pr_default.execute(18, new Object[] {n683PrdCod, A683PrdCod});
            A684PrdDes = T005B20_A684PrdDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
            pr_default.close(18);
         }
         if (AnyError == 0)
         {
            // Cursors 19 to 23 each test for rows that reference this subscription. Every one that
            // finds a row adds a CannotDeleteReferencedRecord message and sets AnyError.
            pr_default.execute(19, new Object[] {A57AssNro});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Coleção"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            // All five tests run even after one fails, so the user sees every blocking dependency
            // at once.
            pr_default.execute(20, new Object[] {A57AssNro});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Índices"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            pr_default.execute(21, new Object[] {A57AssNro});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Faltas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            pr_default.execute(22, new Object[] {A57AssNro});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Roteiro circulação por usuário"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            pr_default.execute(23, new Object[] {A57AssNro});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Exercício"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
         }
      }
      protected void Draw( )
      {
         // Nothing is drawn when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Buttons and the caption are recomputed here because the handler may have changed the
            // mode. For example, a successful delete that ends in INS disables the delete button.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_5B116( ) ;
         }
      }

      protected void AddRow5B145( )
      {
         // The index is left-padded to 4 digits (7 becomes "0007"). Every control in the row takes
         // it as a suffix, such as "LEICOD_0007", so each row's posted fields have distinct names.
         nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_145_Internalname = "vNRCDDELETED_145_"+sGXsfl_60_idx;
         edtLeiCod_Internalname = "LEICOD_"+sGXsfl_60_idx;
         edtLeiDesSeto_Internalname = "LEIDESSETO_"+sGXsfl_60_idx;
         edtLeiNomLeit_Internalname = "LEINOMLEIT_"+sGXsfl_60_idx;
         edtLeiNroRama_Internalname = "LEINRORAMA_"+sGXsfl_60_idx;
         edtLrcNroSeq_Internalname = "LRCNROSEQ_"+sGXsfl_60_idx;
         edtLrcQtdDias_Internalname = "LRCQTDDIAS_"+sGXsfl_60_idx;
         SendRow5B145( ) ;
      }

      protected void enableDisable( )
      {
      }

      /// <summary>Writes one reader row: its cells, then the hidden snapshot and state the post reads back (ReadRow5B145).</summary>
      protected void SendRow5B145( )
      {
         // A fresh row object is created for each row. It is added to Grid1Container only after
         // all its cells are in.
         Grid1Row = GXWebRow.GetNew(context);
         Cell( edtavnRcdDeleted_145_Internalname, StringUtil.LTrimStr( (decimal)(nRcdDeleted_145), 4, 0), edtavnRcdDeleted_145_Enabled);
         Cell( edtLeiCod_Internalname, StringUtil.LTrimStr( (decimal)(A497LeiCod), 4, 0), edtLeiCod_Enabled);
         Cell( edtLeiNomLeit_Internalname, StringUtil.RTrim( A499LeiNomLeit), edtLeiNomLeit_Enabled);
         Cell( edtLeiDesSeto_Internalname, StringUtil.RTrim( A498LeiDesSeto), edtLeiDesSeto_Enabled);
         Cell( edtLeiNroRama_Internalname, StringUtil.RTrim( A500LeiNroRama), edtLeiNroRama_Enabled);
         Cell( edtLrcNroSeq_Internalname, StringUtil.LTrimStr( (decimal)(A520LrcNroSeq), 4, 0), edtLrcNroSeq_Enabled);
         Cell( edtLrcQtdDias_Internalname, StringUtil.LTrimStr( (decimal)(A521LrcQtdDias), 3, 0), edtLrcQtdDias_Enabled);
         // The Z hidden fields carry reader code, sequence and days as sent. The state fields
         // carry the deleted, exists and modified flags, all suffixed with the row index.
         GxWebStd.gx_hidden_field( context, "Z497LeiCod_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z497LeiCod), 4, 0));
         GxWebStd.gx_hidden_field( context, "Z520LrcNroSeq_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z520LrcNroSeq), 4, 0));
         GxWebStd.gx_hidden_field( context, "Z521LrcQtdDias_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z521LrcQtdDias), 3, 0));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_145_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_145), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_145_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nRcdExists_145), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_145_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nIsMod_145), 4, 0));
         Grid1Container.AddRow(Grid1Row);
      }

      void Cell( string ctrl, string value, int enabled )
      {
         // Adds one edit column and also writes a hidden field named after the control plus
         // "Enabled", holding the 0 or 1 flag.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
      }

      /// <summary>A reader row already stored keeps its reader: only its sequence and days are edited.</summary>
      protected void DisableAttributes5B145( )
      {
         // All three editable cells (reader code, sequence and days) are set to 0 here.
         edtLeiCod_Enabled = 0;
         edtLrcNroSeq_Enabled = 0;
         edtLrcQtdDias_Enabled = 0;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // The same size value serves as both display width and maximum length, and the edit calls
         // the page's onchange handler.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TPet011.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
      /// <summary>
      /// The current values of the reader row being written or read in the grid.
      /// </summary>
      private short A497LeiCod ;
      private string A498LeiDesSeto ;
      private string A499LeiNomLeit ;
      private string A500LeiNroRama ;
      private short A520LrcNroSeq ;
      private short A521LrcQtdDias ;
      /// <summary>
      /// The current subscription key. Navigation moves and reloads through this field.
      /// </summary>
      private int A57AssNro ;
      private string A642PerDesAbre ;
      private string A643PerDesLong ;
      private int A652PerNro ;
      private string A654PerNroIssn ;
      private short A655PerQtdDias ;
      private string A683PrdCod ;
      private string A684PrdDes ;
      /// <summary>
      /// 0 while all checks pass. Any failed check sets it to 1, and later write steps test it
      /// before running.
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
      private short GxWebError ;
      private short Gx_BScreen ;
      /// <summary>
      /// Holds INS, UPD, DLT or DSP and travels through the page between requests.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// 1 when the last subscription lookup or move found a row, 0 when it did not.
      /// </summary>
      private short RcdFound116 ;
      private short RcdFound145 ;
      private string StyleString ;
      /// <summary>
      /// Cursor output buffers. After a cursor runs, its columns are read from element 0.
      /// </summary>
      private string[] T005B10_A642PerDesAbre ;
      private string[] T005B10_A643PerDesLong ;
      private string[] T005B10_A654PerNroIssn ;
      private short[] T005B10_A655PerQtdDias ;
      private string[] T005B10_A683PrdCod ;
      private bool[] T005B10_n683PrdCod ;
      private string[] T005B11_A684PrdDes ;
      private int[] T005B12_A57AssNro ;
      private int[] T005B13_A57AssNro ;
      private int[] T005B14_A57AssNro ;
      private int[] T005B15_A57AssNro ;
      private int[] T005B15_A652PerNro ;
      private string[] T005B19_A642PerDesAbre ;
      private string[] T005B19_A643PerDesLong ;
      private string[] T005B19_A654PerNroIssn ;
      private short[] T005B19_A655PerQtdDias ;
      private string[] T005B19_A683PrdCod ;
      private bool[] T005B19_n683PrdCod ;
      private string[] T005B20_A684PrdDes ;
      private int[] T005B21_A138ColNroLinh ;
      private int[] T005B21_A57AssNro ;
      private int[] T005B22_A491IndNroLinh ;
      private int[] T005B22_A57AssNro ;
      private short[] T005B23_A410FalNroLinh ;
      private int[] T005B23_A57AssNro ;
      private int[] T005B24_A57AssNro ;
      private string[] T005B24_A717RciCodLayo ;
      private short[] T005B24_A718RciNroSequ ;
      private string[] T005B25_A11AexNroExer ;
      private int[] T005B25_A57AssNro ;
      private int[] T005B26_A57AssNro ;
      private short[] T005B27_A497LeiCod ;
      private string[] T005B27_A498LeiDesSeto ;
      private string[] T005B27_A499LeiNomLeit ;
      private string[] T005B27_A500LeiNroRama ;
      private short[] T005B27_A520LrcNroSeq ;
      private short[] T005B27_A521LrcQtdDias ;
      private int[] T005B27_A57AssNro ;
      private string[] T005B28_A498LeiDesSeto ;
      private string[] T005B28_A499LeiNomLeit ;
      private string[] T005B28_A500LeiNroRama ;
      private short[] T005B29_A497LeiCod ;
      private int[] T005B29_A57AssNro ;
      private short[] T005B2_A497LeiCod ;
      private short[] T005B2_A520LrcNroSeq ;
      private short[] T005B2_A521LrcQtdDias ;
      private int[] T005B2_A57AssNro ;
      private string[] T005B33_A498LeiDesSeto ;
      private string[] T005B33_A499LeiNomLeit ;
      private string[] T005B33_A500LeiNroRama ;
      private short[] T005B34_A497LeiCod ;
      private int[] T005B34_A57AssNro ;
      private short[] T005B3_A497LeiCod ;
      private short[] T005B3_A520LrcNroSeq ;
      private short[] T005B3_A521LrcQtdDias ;
      private int[] T005B3_A57AssNro ;
      private string[] T005B4_A498LeiDesSeto ;
      private string[] T005B4_A499LeiNomLeit ;
      private string[] T005B4_A500LeiNroRama ;
      private int[] T005B5_A57AssNro ;
      private int[] T005B5_A652PerNro ;
      private int[] T005B6_A57AssNro ;
      private int[] T005B6_A652PerNro ;
      private string[] T005B7_A642PerDesAbre ;
      private string[] T005B7_A643PerDesLong ;
      private string[] T005B7_A654PerNroIssn ;
      private short[] T005B7_A655PerQtdDias ;
      private string[] T005B7_A683PrdCod ;
      private bool[] T005B7_n683PrdCod ;
      private string[] T005B8_A684PrdDes ;
      private int[] T005B9_A57AssNro ;
      private string[] T005B9_A642PerDesAbre ;
      private string[] T005B9_A643PerDesLong ;
      private int[] T005B9_A652PerNro ;
      private string[] T005B9_A654PerNroIssn ;
      private short[] T005B9_A655PerQtdDias ;
      private string[] T005B9_A683PrdCod ;
      private string[] T005B9_A684PrdDes ;
      private bool[] T005B9_n683PrdCod ;
      private string TempTags ;
      /// <summary>
      /// The values as read or as last sent. They are compared against the A values on the next
      /// post.
      /// </summary>
      private short Z497LeiCod ;
      private string Z498LeiDesSeto ;
      private string Z499LeiNomLeit ;
      private string Z500LeiNroRama ;
      private short Z520LrcNroSeq ;
      private short Z521LrcQtdDias ;
      private int Z57AssNro ;
      private string Z642PerDesAbre ;
      private string Z643PerDesLong ;
      private int Z652PerNro ;
      private string Z654PerNroIssn ;
      private short Z655PerQtdDias ;
      private string Z683PrdCod ;
      private string Z684PrdDes ;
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
      private int bttBtn_select_Enabled ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private int bttBtn_select_Visible ;
      private int defedtLeiCod_Enabled ;
      private int edtAssNro_Enabled ;
      private string edtAssNro_Internalname ;
      private string edtAssNro_Jsonclick ;
      private int edtLeiCod_Enabled ;
      private string edtLeiCod_Internalname ;
      private string edtLeiCod_Jsonclick ;
      private int edtLeiDesSeto_Enabled ;
      private string edtLeiDesSeto_Internalname ;
      private string edtLeiDesSeto_Jsonclick ;
      private int edtLeiNomLeit_Enabled ;
      private string edtLeiNomLeit_Internalname ;
      private string edtLeiNomLeit_Jsonclick ;
      private int edtLeiNroRama_Enabled ;
      private string edtLeiNroRama_Internalname ;
      private string edtLeiNroRama_Jsonclick ;
      private int edtLrcNroSeq_Enabled ;
      private string edtLrcNroSeq_Internalname ;
      private string edtLrcNroSeq_Jsonclick ;
      private int edtLrcQtdDias_Enabled ;
      private string edtLrcQtdDias_Internalname ;
      private string edtLrcQtdDias_Jsonclick ;
      private int edtPerDesAbre_Enabled ;
      private string edtPerDesAbre_Internalname ;
      private string edtPerDesAbre_Jsonclick ;
      private int edtPerDesLong_Enabled ;
      private string edtPerDesLong_Internalname ;
      private string edtPerDesLong_Jsonclick ;
      private int edtPerNroIssn_Enabled ;
      private string edtPerNroIssn_Internalname ;
      private string edtPerNroIssn_Jsonclick ;
      private int edtPerNro_Enabled ;
      private string edtPerNro_Internalname ;
      private string edtPerNro_Jsonclick ;
      private int edtPerQtdDias_Enabled ;
      private string edtPerQtdDias_Internalname ;
      private string edtPerQtdDias_Jsonclick ;
      private int edtPrdCod_Enabled ;
      private string edtPrdCod_Internalname ;
      private string edtPrdCod_Jsonclick ;
      private int edtPrdDes_Enabled ;
      private string edtPrdDes_Internalname ;
      private string edtPrdDes_Jsonclick ;
      private int edtavnRcdDeleted_145_Enabled ;
      private string edtavnRcdDeleted_145_Internalname ;
      private string edtavnRcdDeleted_145_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_497_Internalname ;
      private string imgprompt_497_Link ;
      private int imgprompt_497_Visible ;
      private string imgprompt_652_Internalname ;
      private string imgprompt_652_Link ;
      private int imgprompt_652_Visible ;
      private short initialized ;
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
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private bool n683PrdCod ;
      private short nBlankRcdCount145 ;
      /// <summary>
      /// Starts at 1 with the matching "0001" text, and is reset to 0 before each grid is drawn.
      /// </summary>
      private short nGXsfl_60_idx=1 ;
      private short nIsMod_145 ;
      /// <summary>
      /// 1 after Enter, 2 after Get or navigation. Only 1 makes the form redraw the posted grid
      /// rows.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// The number of grid rows posted back, used to read them again after a failed Enter.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// Row state flags written into each row's hidden fields by SendRow5B145.
      /// </summary>
      private short nRcdDeleted_145 ;
      private short nRcdExists_145 ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_60_idx="0001" ;
      /// <summary>
      /// Saved modes. These let a method switch Gx_mode for a moment and restore the caller's mode
      /// afterwards.
      /// </summary>
      private string sMode116 ;
      private string sMode145 ;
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
      /// Only when this is 1 does AfterTrn reset the form, and AfterTrn clears it again.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
   }
}
