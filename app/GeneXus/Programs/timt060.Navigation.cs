/*
 * Loads, browses and saves one row keyed by five values (A5DocNro, A16UndCod, A17DoeNroSequ,
 * A22DvoNroVolu, A23DvoNroTomo) for a web form, using cursors run on pr_default by number. The
 * button handlers set Gx_mode ("INS", "UPD" or "DSP") and RcdFound7, then call getByPrimaryKey.
 * That method copies the row's columns into the A fields, sends them to the page with AssignAttri,
 * and records the key in the Z fields. btn_enter and btn_delete compare the current key against
 * those Z fields to tell whether the user changed the key since the last load.
 * CheckOptimisticConcurrency447 re-reads the row and compares the stored Z values with the
 * database, logging every difference and raising an error.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Get record data
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00443 */
         pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
         // A row counts as found only when the status is not 101 and all five returned key columns
         // equal the current key. A cursor that returns some other row is therefore handled as not
         // found.
         if ( (pr_default.getStatus(1) != 101) && ( T00443_A23DvoNroTomo[0] == A23DvoNroTomo ) && ( T00443_A5DocNro[0] == A5DocNro ) && ( T00443_A16UndCod[0] == A16UndCod ) && ( T00443_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T00443_A22DvoNroVolu[0] == A22DvoNroVolu ) )
         {
            ZM447( 41) ;
            RcdFound7 = 1;
            A544DvoDesVolu = T00443_A544DvoDesVolu[0];
            AssignAttri("", false, "A544DvoDesVolu", A544DvoDesVolu);
            A1144DvoCodCate = T00443_A1144DvoCodCate[0];
            // Numeric values go to the page as left-trimmed text with the given length and no
            // decimals, so a code of 7 is sent as "7".
            AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrimStr( (decimal)(A1144DvoCodCate), 3, 0));
            // The n flag is copied from the cursor together with its value, so a null column stays
            // marked as null in the form.
            n1144DvoCodCate = T00443_n1144DvoCodCate[0];
            A27DvoNroTomb = T00443_A27DvoNroTomb[0];
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            A542DvoDatbaix = T00443_A542DvoDatbaix[0];
            AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
            A543DvoDesMoti = T00443_A543DvoDesMoti[0];
            AssignAttri("", false, "A543DvoDesMoti", A543DvoDesMoti);
            // Several columns from here on (A548DvoQtdReno, A549DvoTipFasc, A547DvoNroEdic,
            // A540DvoAnoEdic, A545DvoIndFasc, A541DvoCampo1L, A29DvoIndRote) are copied into the A
            // fields without an AssignAttri call, so they are not pushed to the page by this
            // method.
            A548DvoQtdReno = T00443_A548DvoQtdReno[0];
            A549DvoTipFasc = T00443_A549DvoTipFasc[0];
            A28DvoDatEfet = T00443_A28DvoDatEfet[0];
            AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
            A30DvoDatCada = T00443_A30DvoDatCada[0];
            AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
            A547DvoNroEdic = T00443_A547DvoNroEdic[0];
            A540DvoAnoEdic = T00443_A540DvoAnoEdic[0];
            A546DvoIndSitu = T00443_A546DvoIndSitu[0];
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            A545DvoIndFasc = T00443_A545DvoIndFasc[0];
            A541DvoCampo1L = T00443_A541DvoCampo1L[0];
            A29DvoIndRote = T00443_A29DvoIndRote[0];
            A32DvoNroPatr = T00443_A32DvoNroPatr[0];
            AssignAttri("", false, "A32DvoNroPatr", A32DvoNroPatr);
            n32DvoNroPatr = T00443_n32DvoNroPatr[0];
            A33DvoCodUnid = T00443_A33DvoCodUnid[0];
            AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrimStr( (decimal)(A33DvoCodUnid), 3, 0));
            n33DvoCodUnid = T00443_n33DvoCodUnid[0];
            A34DvoTipSitu = T00443_A34DvoTipSitu[0];
            AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
            n34DvoTipSitu = T00443_n34DvoTipSitu[0];
            A25LocCod = T00443_A25LocCod[0];
            AssignAttri("", false, "A25LocCod", StringUtil.LTrimStr( (decimal)(A25LocCod), 3, 0));
            A24CaeCod = T00443_A24CaeCod[0];
            AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
            // The O copies are taken only after the matching A fields have been set from the
            // cursor, so they hold the values just read from the database for these five
            // attributes.
            O24CaeCod = A24CaeCod;
            AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
            O27DvoNroTomb = A27DvoNroTomb;
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            O28DvoDatEfet = A28DvoDatEfet;
            AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
            O546DvoIndSitu = A546DvoIndSitu;
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            O542DvoDatbaix = A542DvoDatbaix;
            AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
            // The loaded key is recorded here. btn_enter and btn_delete compare the A key against
            // these Z values to detect a key typed by the user after the last load.
            Z5DocNro = A5DocNro;
            Z16UndCod = A16UndCod;
            Z17DoeNroSequ = A17DoeNroSequ;
            Z22DvoNroVolu = A22DvoNroVolu;
            Z23DvoNroTomo = A23DvoNroTomo;
            // The caller's mode is saved in sMode7 and restored after standaloneModal and Load447
            // run in display mode. Callers such as getEqualNoModal therefore keep the INS or UPD
            // mode they chose.
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load447( ) ;
            // If Load447 reports an error, the row is treated as not found and its non-key fields
            // are cleared. This gives the same visible result as a failed lookup.
            if ( AnyError == 1 )
            {
               RcdFound7 = 0;
               InitializeNonKey447( ) ;
            }
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On the not-found path the non-key fields are cleared, but the key the user typed
            // stays in place. standaloneModal still runs in display mode, with the caller's mode
            // saved and restored around it.
            RcdFound7 = 0;
            InitializeNonKey447( ) ;
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both the found and the not-found path.
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey447 sets RcdFound7 for the current key. The mode becomes INS when no row exists and
      /// UPD when one does, before getByPrimaryKey loads the data. Because getByPrimaryKey restores
      /// the mode it was given, the mode chosen here survives the load.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey447( ) ;
         if ( RcdFound7 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Opens cursor 12 at the current key and skips any rows whose five key parts all equal it.
      /// The result is the first row with a different key, in whatever order cursor 12 returns
      /// rows.
      /// </summary>
      protected void move_next( )
      {
         // Reset first, so that an empty cursor or a cursor holding only the current key leaves
         // the flag at 0.
         RcdFound7 = 0;
         /* Using cursor T004414 */
         pr_default.execute(12, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
         if ( (pr_default.getStatus(12) != 101) )
         {
            while ( (pr_default.getStatus(12) != 101) && ( T004414_A5DocNro[0] == A5DocNro ) && ( T004414_A16UndCod[0] == A16UndCod ) && ( T004414_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T004414_A22DvoNroVolu[0] == A22DvoNroVolu ) && ( T004414_A23DvoNroTomo[0] == A23DvoNroTomo ) )
            {
               pr_default.readNext(12);
            }
            // Sets the found flag and takes the key of the landed row when the loop has moved past
            // the current key. At the end of the cursor the flag stays 0 and the caller reports
            // nothing to browse.
            if ( (pr_default.getStatus(12) != 101) )
            {
               // Only the key is taken from the cursor. btn_next then calls getByPrimaryKey to
               // load the remaining columns for this key.
               A5DocNro = T004414_A5DocNro[0];
               A16UndCod = T004414_A16UndCod[0];
               A17DoeNroSequ = T004414_A17DoeNroSequ[0];
               A22DvoNroVolu = T004414_A22DvoNroVolu[0];
               A23DvoNroTomo = T004414_A23DvoNroTomo[0];
               RcdFound7 = 1;
            }
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Same steps as move_next, but on cursor 13. The row reached is the first one cursor 13
      /// returns whose key differs from the current key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound7 = 0;
         /* Using cursor T004415 */
         pr_default.execute(13, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
         if ( (pr_default.getStatus(13) != 101) )
         {
            while ( (pr_default.getStatus(13) != 101) && ( T004415_A5DocNro[0] == A5DocNro ) && ( T004415_A16UndCod[0] == A16UndCod ) && ( T004415_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T004415_A22DvoNroVolu[0] == A22DvoNroVolu ) && ( T004415_A23DvoNroTomo[0] == A23DvoNroTomo ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) )
            {
               A5DocNro = T004415_A5DocNro[0];
               A16UndCod = T004415_A16UndCod[0];
               A17DoeNroSequ = T004415_A17DoeNroSequ[0];
               A22DvoNroVolu = T004415_A22DvoNroVolu[0];
               A23DvoNroTomo = T004415_A23DvoNroTomo[0];
               RcdFound7 = 1;
            }
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Chooses between insert, update and delete from the mode, whether GetKey447 found a row,
      /// and whether the key differs from the loaded Z key. Example: a row was loaded with key
      /// 1,2,3,4,5 and the user changes A5DocNro to 9. If no row exists for 9, RcdFound7 is 0 and
      /// the key differs from Z, so a new row is inserted.
      /// </summary>
      protected void btn_enter( )
      {
         // Value 1 marks the Enter action; the navigation and get buttons set 2.
         nKeyPressed = 1;
         // RcdFound7 is refreshed for the key now on the form before any branch reads it.
         GetKey447( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtDvoDatEfet_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert447( ) ;
            // After a failed insert the focus request is cleared, so no field is focused.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound7 == 1 )
            {
               // A row exists for the typed key, but that key is not the one last loaded. The
               // update is refused with GXM_getbeforeupd, so the user must fetch that row first
               // instead of overwriting it blind.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) || ( A22DvoNroVolu != Z22DvoNroVolu ) || ( A23DvoNroTomo != Z23DvoNroTomo ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete();
                  AfterTrn( ) ;
                  GX_FocusControl = edtDvoDatEfet_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Update447( ) ;
                  GX_FocusControl = edtDvoDatEfet_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists and the key differs from the loaded one, so the typed key is
               // inserted as a new row whatever the previous mode was.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) || ( A22DvoNroVolu != Z22DvoNroVolu ) || ( A23DvoNroTomo != Z23DvoNroTomo ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtDvoDatEfet_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert447( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No row exists and the key is unchanged. In UPD mode this means the row that
                  // was loaded is no longer found, which is reported as GXM_recdeleted. In any
                  // other mode the key is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
                     AnyError = 1;
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtDvoDatEfet_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert447( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// A delete is allowed only when the key on the form equals the key last loaded into the Z
      /// fields. Otherwise GXM_getbeforedlt is shown and focus moves to the document number field.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) || ( A22DvoNroVolu != Z22DvoNroVolu ) || ( A23DvoNroTomo != Z23DvoNroTomo ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edtDvoDatEfet_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On any error the mode is forced back to UPD. This keeps the form on the loaded row
         // rather than leaving it in delete mode.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // After a successful delete the same key is looked up again. If the row is gone, this
            // takes the not-found path and clears the non-key fields.
            getByPrimaryKey( ) ;
         }
         // Closes every cursor still open, whichever branch ran.
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the row for the typed key through getEqualNoModal, which sets INS or UPD. A
      /// missing key is reported as GXM_keynfound and sets AnyError. IsConfirmed is reset to 0, as
      /// the other navigation buttons also do.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound7 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtDvoDatEfet_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// ScanStart447 sets RcdFound7 and the A key fields for the first scanned row. The scan is
      /// ended before getByPrimaryKey, which loads the full row for whatever key the scan left.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart447( ) ;
         if ( RcdFound7 == 0 )
         {
            // Severity 0 makes this an informational message. AnyError is not set, so an empty
            // table is not treated as a failure.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDvoDatEfet_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd447( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // move_previous leaves the key unchanged when nothing is found, so getByPrimaryKey
         // reloads the current key in that case.
         move_previous( ) ;
         if ( RcdFound7 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDvoDatEfet_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // As in btn_previous, when nothing is found the key is not moved and the current row is
         // reloaded.
         move_next( ) ;
         if ( RcdFound7 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDvoDatEfet_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// After the scan starts, ScanNext447 is called until RcdFound7 drops to 0. getByPrimaryKey
      /// then loads whatever key the scan left in the A fields.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart447( ) ;
         if ( RcdFound7 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // Loops once per remaining row, so the number of reads grows with the size of the
            // table.
            while ( RcdFound7 != 0 )
            {
               ScanNext447( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDvoDatEfet_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd447( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Performs only the lookup and mode choice, without the not-found message, focus change or
      /// standalone refresh that btn_get adds.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Runs only outside insert mode. Cursor 0 reads the stored row by key; T00442 holds the
      /// values compared below. Status 103 is reported as a locked record. Otherwise any difference
      /// between a Z value and the database value, or a missing row (status 101), raises GXM_waschg
      /// and sets AnyError.
      /// </summary>
      protected void CheckOptimisticConcurrency447( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T004420 */
            pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the result across four conditions. Each later test starts with
               // Gx_longc, so one difference found early carries through to the final branch.
               Gx_longc = false;
               // Status 101 means the row was not found; it is treated the same as a changed
               // column.
               if ( (pr_default.getStatus(0) == 101) || ( Z1144DvoCodCate != T00442_A1144DvoCodCate[0] ) || ( Z27DvoNroTomb != T00442_A27DvoNroTomb[0] ) || ( Z542DvoDatbaix != T00442_A542DvoDatbaix[0] ) || ( StringUtil.StrCmp(Z543DvoDesMoti, T00442_A543DvoDesMoti[0]) != 0 ) || ( Z548DvoQtdReno != T00442_A548DvoQtdReno[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z549DvoTipFasc, T00442_A549DvoTipFasc[0]) != 0 ) || ( Z28DvoDatEfet != T00442_A28DvoDatEfet[0] ) || ( Z30DvoDatCada != T00442_A30DvoDatCada[0] ) || ( Z547DvoNroEdic != T00442_A547DvoNroEdic[0] ) || ( StringUtil.StrCmp(Z540DvoAnoEdic, T00442_A540DvoAnoEdic[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z546DvoIndSitu != T00442_A546DvoIndSitu[0] ) || ( StringUtil.StrCmp(Z545DvoIndFasc, T00442_A545DvoIndFasc[0]) != 0 ) || ( StringUtil.StrCmp(Z541DvoCampo1L, T00442_A541DvoCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z29DvoIndRote, T00442_A29DvoIndRote[0]) != 0 ) || ( StringUtil.StrCmp(Z32DvoNroPatr, T00442_A32DvoNroPatr[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // This last test is reached with Gx_longc already true whenever an earlier group
               // found a difference. It then performs the logging and raises the error.
               if ( Gx_longc || ( Z33DvoCodUnid != T00442_A33DvoCodUnid[0] ) || ( StringUtil.StrCmp(Z34DvoTipSitu, T00442_A34DvoTipSitu[0]) != 0 ) || ( Z25LocCod != T00442_A25LocCod[0] ) || ( Z24CaeCod != T00442_A24CaeCod[0] ) )
               {
                  // Each column is logged only when its Z value differs from the database value. A
                  // row that is missing with no column differences therefore gets the error below
                  // without any column log lines.
                  if ( Z1144DvoCodCate != T00442_A1144DvoCodCate[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoCodCate");
                     GXUtil.WriteLogRaw("Old: ",Z1144DvoCodCate);
                     GXUtil.WriteLogRaw("Current: ",T00442_A1144DvoCodCate[0]);
                  }
                  if ( Z27DvoNroTomb != T00442_A27DvoNroTomb[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoNroTomb");
                     GXUtil.WriteLogRaw("Old: ",Z27DvoNroTomb);
                     GXUtil.WriteLogRaw("Current: ",T00442_A27DvoNroTomb[0]);
                  }
                  if ( Z542DvoDatbaix != T00442_A542DvoDatbaix[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoDatbaix");
                     GXUtil.WriteLogRaw("Old: ",Z542DvoDatbaix);
                     GXUtil.WriteLogRaw("Current: ",T00442_A542DvoDatbaix[0]);
                  }
                  if ( StringUtil.StrCmp(Z543DvoDesMoti, T00442_A543DvoDesMoti[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoDesMoti");
                     GXUtil.WriteLogRaw("Old: ",Z543DvoDesMoti);
                     GXUtil.WriteLogRaw("Current: ",T00442_A543DvoDesMoti[0]);
                  }
                  if ( Z548DvoQtdReno != T00442_A548DvoQtdReno[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoQtdReno");
                     GXUtil.WriteLogRaw("Old: ",Z548DvoQtdReno);
                     GXUtil.WriteLogRaw("Current: ",T00442_A548DvoQtdReno[0]);
                  }
                  if ( StringUtil.StrCmp(Z549DvoTipFasc, T00442_A549DvoTipFasc[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoTipFasc");
                     GXUtil.WriteLogRaw("Old: ",Z549DvoTipFasc);
                     GXUtil.WriteLogRaw("Current: ",T00442_A549DvoTipFasc[0]);
                  }
                  if ( Z28DvoDatEfet != T00442_A28DvoDatEfet[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoDatEfet");
                     GXUtil.WriteLogRaw("Old: ",Z28DvoDatEfet);
                     GXUtil.WriteLogRaw("Current: ",T00442_A28DvoDatEfet[0]);
                  }
                  if ( Z30DvoDatCada != T00442_A30DvoDatCada[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoDatCada");
                     GXUtil.WriteLogRaw("Old: ",Z30DvoDatCada);
                     GXUtil.WriteLogRaw("Current: ",T00442_A30DvoDatCada[0]);
                  }
                  if ( Z547DvoNroEdic != T00442_A547DvoNroEdic[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoNroEdic");
                     GXUtil.WriteLogRaw("Old: ",Z547DvoNroEdic);
                     GXUtil.WriteLogRaw("Current: ",T00442_A547DvoNroEdic[0]);
                  }
                  if ( StringUtil.StrCmp(Z540DvoAnoEdic, T00442_A540DvoAnoEdic[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoAnoEdic");
                     GXUtil.WriteLogRaw("Old: ",Z540DvoAnoEdic);
                     GXUtil.WriteLogRaw("Current: ",T00442_A540DvoAnoEdic[0]);
                  }
                  if ( Z546DvoIndSitu != T00442_A546DvoIndSitu[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoIndSitu");
                     GXUtil.WriteLogRaw("Old: ",Z546DvoIndSitu);
                     GXUtil.WriteLogRaw("Current: ",T00442_A546DvoIndSitu[0]);
                  }
                  if ( StringUtil.StrCmp(Z545DvoIndFasc, T00442_A545DvoIndFasc[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoIndFasc");
                     GXUtil.WriteLogRaw("Old: ",Z545DvoIndFasc);
                     GXUtil.WriteLogRaw("Current: ",T00442_A545DvoIndFasc[0]);
                  }
                  if ( StringUtil.StrCmp(Z541DvoCampo1L, T00442_A541DvoCampo1L[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z541DvoCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T00442_A541DvoCampo1L[0]);
                  }
                  if ( StringUtil.StrCmp(Z29DvoIndRote, T00442_A29DvoIndRote[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoIndRote");
                     GXUtil.WriteLogRaw("Old: ",Z29DvoIndRote);
                     GXUtil.WriteLogRaw("Current: ",T00442_A29DvoIndRote[0]);
                  }
                  if ( StringUtil.StrCmp(Z32DvoNroPatr, T00442_A32DvoNroPatr[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoNroPatr");
                     GXUtil.WriteLogRaw("Old: ",Z32DvoNroPatr);
                     GXUtil.WriteLogRaw("Current: ",T00442_A32DvoNroPatr[0]);
                  }
                  if ( Z33DvoCodUnid != T00442_A33DvoCodUnid[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoCodUnid");
                     GXUtil.WriteLogRaw("Old: ",Z33DvoCodUnid);
                     GXUtil.WriteLogRaw("Current: ",T00442_A33DvoCodUnid[0]);
                  }
                  if ( StringUtil.StrCmp(Z34DvoTipSitu, T00442_A34DvoTipSitu[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"DvoTipSitu");
                     GXUtil.WriteLogRaw("Old: ",Z34DvoTipSitu);
                     GXUtil.WriteLogRaw("Current: ",T00442_A34DvoTipSitu[0]);
                  }
                  if ( Z25LocCod != T00442_A25LocCod[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"LocCod");
                     GXUtil.WriteLogRaw("Old: ",Z25LocCod);
                     GXUtil.WriteLogRaw("Current: ",T00442_A25LocCod[0]);
                  }
                  if ( Z24CaeCod != T00442_A24CaeCod[0] )
                  {
                     GXUtil.WriteLog("timt060:[seudo value changed for attri]"+"CaeCod");
                     GXUtil.WriteLogRaw("Old: ",Z24CaeCod);
                     GXUtil.WriteLogRaw("Current: ",T00442_A24CaeCod[0]);
                  }
                  // Both messages use the same "T0050" argument. Setting AnyError here lets the
                  // calling save step see that the write must not go ahead.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0050"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }
   }
}
