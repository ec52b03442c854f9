/*
 * Runs one request of the subscription-route screen: a post rebuilds the subscription key, its
 * earlier values (the Z fields) and the mode from the form, then sends the posted event to a
 * button handler, while a first request starts in insert mode. The handlers move through
 * subscriptions with cursors, read one by key, check its periodical and write it. AnyError is the
 * shared flag that stops every later step once set, and Gx_mode (INS, UPD, DLT, DSP) decides what
 * Enter does. RcdFound116 says whether the last read found a subscription, and wb_table1_2_55116
 * then draws the form and the grid of route rows from this state.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The members of tpet022 (the circulation route of a periodical subscription among readers: the subscription,
   /// pet003, with its periodical, pet001, and periodicity, pet016; the route rows in Pet022) that its pieces call
   /// and none of them holds: the request cycle (the form read on a post, the posted event dispatched), the
   /// subscription level (read, checked, moved through, written, its buttons and lookups), and the form with the
   /// grid of route rows, written as tmat001.Navigation.cs and tabt020 (the same kind of screen) have them. Cursor numbers
   /// are those of tpet022__default.
   /// </summary>
   public partial class tpet022 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         // Request entry point; all the work goes through standaloneStartup.
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // The order matters: the posted mode must be read before disable_std_buttons looks at it,
         // and the event is dispatched only after fields and button states are set.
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
            // Each number is parsed with the two separator characters given and then narrowed to
            // int or short, so an empty field becomes whatever CToN returns for it.
            Z57AssNro = (int)(context.localUtil.CToN( cgiGet( "Z57AssNro"), ",", "."));
            Z652PerNro = (int)(context.localUtil.CToN( cgiGet( "Z652PerNro"), ",", "."));
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            // The typed key can differ from Z57AssNro; btn_enter and btn_delete compare the two to
            // catch a key changed without a Get first.
            A57AssNro = (int)(context.localUtil.CToN( cgiGet( edtAssNro_Internalname), ",", "."));
            A652PerNro = (int)(context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", "."));
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // Insert mode is set before standaloneModal so the subscription number opens as an
            // editable field.
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Event names come as a type letter, the name and a closing dot. For example "EENTER."
            // gives type "E", then "ENTER." and, once the dot is dropped, "ENTER", which matches
            // the event strings the buttons carry.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_get( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        context.wbHandled = 1;
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Any event that is not empty marks the request handled, even one of a type or name
               // that matched no branch.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // trnEnded is cleared at once, so this reset runs a single time for each finished
         // transaction.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // After a successful insert the fields are cleared and the modal states are set
               // again, so the form is ready for another new subscription.
               InitAll55116( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // No stored subscription exists yet in insert mode, so Delete is off.
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void enableDisable( )
      {
      }

      protected void set_caption( )
      {
         // Adds a message only for a confirmed request with no error; delete mode gets the delete
         // confirmation text and the other modes the must-confirm text.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }


      protected void ResetCaption550( )
      {
      }

      protected void ZM55116( short GX_JID )
      {
         // JID 2 or 0 records the periodical number as read. Outside insert mode it comes straight
         // from the T00556 row, and in insert mode from the typed value, so
         // CheckOptimisticConcurrency55116 compares against what was really read.
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            Z652PerNro = ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) ? T00556_A652PerNro[0] : A652PerNro;
         }
         // JID -2 copies every loaded field into its Z twin once Load55116 has filled them.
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
         // getByPrimaryKey sets Gx_mode to DSP around this call, so the lock test below uses
         // sMode116, the mode saved before that switch.
         edtAssNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         if ( ( StringUtil.StrCmp(sMode116, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode116, "DLT") == 0 ) )
         {
            DisableAttributes55116( ) ;
         }
      }

      protected void Load55116( )
      {
         /* Using cursor T00559 */
         pr_default.execute(7, new Object[] {A57AssNro});
         if ( pr_default.getStatus(7) != 101 )
         {
            RcdFound116 = 1;
            A684PrdDes = T00559_A684PrdDes[0];
            A642PerDesAbre = T00559_A642PerDesAbre[0];
            A643PerDesLong = T00559_A643PerDesLong[0];
            A654PerNroIssn = T00559_A654PerNroIssn[0];
            A655PerQtdDias = T00559_A655PerQtdDias[0];
            A652PerNro = T00559_A652PerNro[0];
            A683PrdCod = T00559_A683PrdCod[0];
            // n683PrdCod is the null flag of the periodicity code and travels with it to the
            // periodicity lookup.
            n683PrdCod = T00559_n683PrdCod[0];
            ZM55116( -2) ;
         }
         pr_default.close(7);
      }

      /// <summary>The subscription's periodical must exist; its periodicity's name comes with it.</summary>
      protected void CheckExtendedTable55116( )
      {
         // Gx_BScreen is raised only while standaloneModal runs.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         /* Using cursor T005510 */
         pr_default.execute(8, new Object[] {A652PerNro});
         // A missing periodical puts the focus on its field and sets AnyError, which stops
         // Insert55116 and Update55116 before anything is written.
         if ( pr_default.getStatus(8) == 101 )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
            AnyError = 1;
            GX_FocusControl = edtPerNro_Internalname;
         }
         A642PerDesAbre = T005510_A642PerDesAbre[0];
         A643PerDesLong = T005510_A643PerDesLong[0];
         A654PerNroIssn = T005510_A654PerNroIssn[0];
         A655PerQtdDias = T005510_A655PerQtdDias[0];
         A683PrdCod = T005510_A683PrdCod[0];
         n683PrdCod = T005510_n683PrdCod[0];
         /* Using cursor T005511 */
         pr_default.execute(9, new Object[] {n683PrdCod, A683PrdCod});
         A684PrdDes = ( pr_default.getStatus(9) != 101 ) ? T005511_A684PrdDes[0] : "";
      }

      protected void CloseExtendedTableCursors55116( )
      {
         pr_default.close(8);
         pr_default.close(9);
      }

      /// <summary>Answers the client's lookup of a periodical: its names, ISSN, days and periodicity, and 101 when none exists.</summary>
      protected void gxLoad_2( int A652PerNro )
      {
         /* Using cursor T00557 */
         pr_default.execute(5, new Object[] {A652PerNro});
         if ( pr_default.getStatus(5) == 101 )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
            AnyError = 1;
         }
         A642PerDesAbre = T00557_A642PerDesAbre[0];
         A643PerDesLong = T00557_A643PerDesLong[0];
         A654PerNroIssn = T00557_A654PerNroIssn[0];
         A655PerQtdDias = T00557_A655PerQtdDias[0];
         A683PrdCod = T00557_A683PrdCod[0];
         n683PrdCod = T00557_n683PrdCod[0];
         context.GX_webresponse.AppendHeader( "Content-Type", "text/plain;charset=utf-8");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A642PerDesAbre))+"\",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A643PerDesLong))+"\",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A654PerNroIssn))+"\",");
         // Days are written with up to 3 digits, no decimals and leading blanks trimmed, so 7
         // becomes "7".
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A655PerQtdDias), 3, 0, ".", "")))+"\",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A683PrdCod))+"\"");
         context.GX_webresponse.AddString(")");
         if ( pr_default.getStatus(5) == 101 )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(5);
      }

      /// <summary>Answers the client's lookup of a periodicity: its name, and 101 when none exists.</summary>
      protected void gxLoad_3( string A683PrdCod )
      {
         /* Using cursor T00558 */
         pr_default.execute(6, new Object[] {n683PrdCod, A683PrdCod});
         // The periodicity name stays empty when the code matches no row, and 101 is then added to
         // the reply.
         A684PrdDes = ( pr_default.getStatus(6) != 101 ) ? T00558_A684PrdDes[0] : "";
         context.GX_webresponse.AppendHeader( "Content-Type", "text/plain;charset=utf-8");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A684PrdDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( pr_default.getStatus(6) == 101 )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Checks only that the key exists and loads no fields; btn_enter uses the answer to choose
      /// between insert and update.
      /// </summary>
      protected void GetKey55116( )
      {
         /* Using cursor T005512 */
         pr_default.execute(10, new Object[] {A57AssNro});
         RcdFound116 = (short)(( pr_default.getStatus(10) != 101 ) ? 1 : 0);
         pr_default.close(10);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T00556 */
         pr_default.execute(4, new Object[] {A57AssNro});
         if ( pr_default.getStatus(4) != 101 )
         {
            // ZM55116(2) reads from the fetched T00556 row, so it holds the stored periodical even
            // before the A fields below are assigned.
            ZM55116( 2) ;
            RcdFound116 = 1;
            A57AssNro = T00556_A57AssNro[0];
            A652PerNro = T00556_A652PerNro[0];
            // Setting Z57AssNro here lets a later Enter see the key as unchanged.
            Z57AssNro = A57AssNro;
            sMode116 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load55116( ) ;
            Gx_mode = sMode116;
         }
         else
         {
            RcdFound116 = 0;
            // When no row exists the typed key stays and only the other fields are cleared.
            InitializeNonKey55116( ) ;
            sMode116 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode116;
         }
         pr_default.close(4);
      }

      protected void getEqualNoModal( )
      {
         GetKey55116( ) ;
         // The mode is chosen before the read: a key with no row becomes an insert, so
         // standaloneModal keeps the key editable.
         Gx_mode = ( RcdFound116 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // RcdFound116 is cleared first; when the cursor returns nothing the current key stays as
         // it is and the caller reports that there is nothing to browse.
         RcdFound116 = 0;
         /* Using cursor T005513 */
         pr_default.execute(11, new Object[] {A57AssNro});
         if ( pr_default.getStatus(11) != 101 )
         {
            RcdFound116 = 1;
            A57AssNro = T005513_A57AssNro[0];
         }
         pr_default.close(11);
      }

      protected void move_previous( )
      {
         RcdFound116 = 0;
         /* Using cursor T005514 */
         pr_default.execute(12, new Object[] {A57AssNro});
         if ( pr_default.getStatus(12) != 101 )
         {
            RcdFound116 = 1;
            A57AssNro = T005514_A57AssNro[0];
         }
         pr_default.close(12);
      }

      /// <summary>The subscription as read must still be the one stored (cursor T005515 reads it locked).</summary>
      protected void CheckOptimisticConcurrency55116( )
      {
         // Only a stored subscription can have changed, so insert mode skips this check.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T005515 */
            pr_default.execute(13, new Object[] {A57AssNro});
            // Status 103 means the row is locked by someone else, and the function stops at once
            // with that message.
            if ( pr_default.getStatus(13) == 103 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet003"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // A vanished row, or a periodical number that differs from the one read, counts as
            // changed. For example, read with periodical 7 and now stored as 9, the test 7 != 9
            // rejects the update.
            if ( ( pr_default.getStatus(13) == 101 ) || ( Z652PerNro != T005515_A652PerNro[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"pet003"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert55116( )
      {
         // The steps run in a fixed order: validate, check the periodical, record Z values,
         // confirm, the before-insert step, the write, then the route-row level. Each one runs
         // only while AnyError is still 0.
         BeforeValidate55116( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable55116( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM55116( 0) ;
            AfterConfirm55116( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert55116( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T005516 */
                  pr_default.execute(14, new Object[] {A57AssNro, A652PerNro});
                  pr_default.close(14);
                  // Status 1 from the insert cursor is reported as a duplicate subscription
                  // number.
                  if ( pr_default.getStatus(14) == 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     ProcessLevel55116( ) ;
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption550( ) ;
                     }
                  }
               }
            }
            // EndLevel55116 runs whenever validation passed, even when a later step failed, and
            // the extended-table cursors are closed on every path.
            EndLevel55116( ) ;
         }
         CloseExtendedTableCursors55116( ) ;
      }

      protected void Update55116( )
      {
         BeforeValidate55116( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable55116( ) ;
         }
         if ( AnyError == 0 )
         {
            // The concurrency check follows validation and comes before the confirm and
            // before-update steps, so a changed or locked row stops everything before the write.
            CheckOptimisticConcurrency55116( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm55116( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate55116( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T005517 */
                     pr_default.execute(15, new Object[] {A652PerNro, A57AssNro});
                     pr_default.close(15);
                     if ( AnyError == 0 )
                     {
                        ProcessLevel55116( ) ;
                        if ( AnyError == 0 )
                        {
                           // After a successful update the subscription is read again, so the Z
                           // values match what is now stored.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           ResetCaption550( ) ;
                        }
                     }
                  }
               }
            }
            EndLevel55116( ) ;
         }
         CloseExtendedTableCursors55116( ) ;
      }

      protected void btn_enter( )
      {
         // nKeyPressed 1 tells the grid renderer that Enter was pressed; after a failed Enter it
         // shows the posted rows again instead of the stored ones.
         nKeyPressed = 1;
         GetKey55116( ) ;
         if ( RcdFound116 == 1 )
         {
            // With an existing row, an insert is a duplicate key, and a changed key in any other
            // mode is reset to the one read. For example, typed 10 with Z 12 resets to 12 and asks
            // for a Get first.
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
               Update55116( ) ;
            }
         }
         else
         {
            // No row for an unchanged key in update mode means the subscription was deleted after
            // it was read; any other case becomes an insert.
            if ( A57AssNro == Z57AssNro && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ASSNRO");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert55116( ) ;
            }
         }
         // After any Enter the focus goes to the periodical field.
         GX_FocusControl = edtPerNro_Internalname;
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Delete acts only on the subscription that was read; a changed key is put back and
         // reported.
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
            // On an error the form returns to update mode so the user can correct or retry.
            Gx_mode = "UPD";
         }
         // Reading again shows the outcome: after a delete the key finds no row and the other
         // fields are cleared.
         getByPrimaryKey( ) ;
      }

      protected void btn_get( )
      {
         // Browsing and Get set nKeyPressed 2 and clear IsConfirmed, so the grid is drawn from
         // stored rows and no confirmation is pending.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Even when nothing is found, getEqualNoModal has already set insert mode, so the typed
         // key can become a new subscription.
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
         // ScanStart55116 sets RcdFound116; update mode is set only when a row exists, and
         // getByPrimaryKey then reads whatever key A57AssNro holds.
         ScanStart55116( ) ;
         if ( RcdFound116 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         ScanEnd55116( ) ;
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
         ScanStart55116( ) ;
         if ( RcdFound116 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // The scan is walked until RcdFound116 drops to 0, and the read below then uses the
            // key A57AssNro holds at that point.
            while ( RcdFound116 != 0 )
            {
               ScanNext55116( ) ;
            }
            Gx_mode = "UPD";
         }
         ScanEnd55116( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Unlike Get, Select neither clears IsConfirmed nor reports a missing key.
         getEqualNoModal( ) ;
      }

      /// <summary>The form: messages, the subscription with its periodical, the grid of its route rows (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_55116( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // The key field follows edtAssNro_Enabled from standaloneModal; the periodical's derived
         // fields below are passed 0 and drawn read-only.
         Field( "Assinatura", edtAssNro_Internalname, StringUtil.LTrimStr( (decimal)(A57AssNro), 5, 0), 5, edtAssNro_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TPet022.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0), 5, edtPerNro_Enabled);
         Field( "Abreviatura", edtPerDesAbre_Internalname, StringUtil.RTrim( A642PerDesAbre), 20, 0);
         Field( "Título", edtPerDesLong_Internalname, StringUtil.RTrim( A643PerDesLong), 60, 0);
         Field( "ISSN", edtPerNroIssn_Internalname, StringUtil.RTrim( A654PerNroIssn), 20, 0);
         Field( "Dias", edtPerQtdDias_Internalname, StringUtil.LTrimStr( (decimal)(A655PerQtdDias), 3, 0), 3, 0);
         Field( "Periodicidade", edtPrdDes_Internalname, StringUtil.RTrim( A684PrdDes), 15, 0);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the route rows of the subscription */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         nGXsfl_49_idx = 0;
         // After a failed Enter the posted rows are drawn again, so the user's edits survive. The
         // loop runs until nGXsfl_49_idx reaches nRC_Grid1, the row count taken from the post.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode117 = Gx_mode;
            while ( nGXsfl_49_idx < nRC_Grid1 )
            {
               ReadRow55117( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow55117( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode117;
         }
         else if ( RcdFound116 != 0 )
         {
            // Stored route rows are drawn only when a subscription was found, and each is read and
            // its modal state set before AddRow55117.
            nRcdExists_117 = 1;
            nIsMod_117 = 0;
            ScanStart55117( ) ;
            while ( RcdFound117 != 0 )
            {
               init_level_properties117( ) ;
               getByPrimaryKey55117( ) ;
               standaloneNotModal55117( ) ;
               standaloneModal55117( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow55117( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext55117( ) ;
            }
            ScanEnd55117( ) ;
         }
         // Display and delete modes get no blank rows, since nothing can be added there.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new route rows. */
            sMode117 = Gx_mode;
            // Blank rows are drawn in insert mode, and the saved mode is put back afterwards.
            Gx_mode = "INS";
            InitAll55117( ) ;
            init_level_properties117( ) ;
            standaloneNotModal55117( ) ;
            standaloneModal55117( ) ;
            nRcdExists_117 = 0;
            nIsMod_117 = 0;
            nRcdDeleted_117 = 0;
            // Three rows are always added to nBlankRcdUsr117; with nBlankRcdUsr117 at 0 the grid
            // ends with 3 blank rows.
            nBlankRcdCount117 = (short)(nBlankRcdUsr117+3);
            while ( nBlankRcdCount117 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow55117( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount117 = (short)(nBlankRcdCount117-1);
            }
            Gx_mode = sMode117;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TPet022.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TPet022.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table1_2_55116e( true) ;
      }

      /// <summary>
      /// Writes one labelled row; size sets both the length and the width of the edit, and enabled
      /// 0 draws it read-only.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TPet022.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
