/*
 * Runs key lookup, record navigation and insert, update and delete for a record keyed by
 * A294RdoNroSequ and A296RdiNroSequ, together with a grid of child rows. The button handlers set
 * or move the key, then call getByPrimaryKey, which loads the row, sets RcdFound160 and briefly
 * switches Gx_mode to "DSP" while it loads. Insert5M160, Update5M160 and delete run validation, a
 * concurrency check, the database write, child row processing and EndLevel5M160 in order, and each
 * step runs only while AnyError is still 0. The methods share Gx_mode, AnyError, RcdFound160 and
 * pairs of A and Z fields, where the Z fields keep the values as last loaded. EndLevel5M160
 * commits or rolls back, and changes to mode and focus are sent to the page through AssignAttri.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.UI;
/// <summary>
/// timt096_impl
/// </summary>
/// 
namespace GeneXus.Programs {
    public partial class timt096 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState {

        #region [ [CRUD] Primary Key ]

        /// <summary>
        /// Loads the row for the current key pair through cursor 3 and sets RcdFound160 to 1 or 0.
        /// Cursor 3 is closed at the end on both the found and the not-found path.
        /// </summary>
        protected void getByPrimaryKey()
        {
            /* Using cursor T005M5 */
            pr_default.execute(3, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
            // A status of 101 is treated as no row. The second check rejects a fetched row whose
            // A294RdoNroSequ differs from the current one, so a row under another parent never
            // counts as found.
            if ( (pr_default.getStatus(3) != 101) && ( T005M5_A294RdoNroSequ[0] == A294RdoNroSequ ) )
            {
                ZM5M160( 3) ;
                RcdFound160 = 1;
                // Fetched columns are copied into the A fields and sent to the client. The n flags
                // record whether each column was null, and LTrimStr formats the number with length
                // 4 and no decimals.
                A296RdiNroSequ = T005M5_A296RdiNroSequ[0];
                AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
                A1088RdiNroTomb = T005M5_A1088RdiNroTomb[0];
                AssignAttri("", false, "A1088RdiNroTomb", StringUtil.LTrimStr( (decimal)(A1088RdiNroTomb), 9, 0));
                n1088RdiNroTomb = T005M5_n1088RdiNroTomb[0];
                A1089RdiInd1 = T005M5_A1089RdiInd1[0];
                AssignAttri("", false, "A1089RdiInd1", A1089RdiInd1);
                n1089RdiInd1 = T005M5_n1089RdiInd1[0];
                A1090RdiCampo1L = T005M5_A1090RdiCampo1L[0];
                AssignAttri("", false, "A1090RdiCampo1L", A1090RdiCampo1L);
                n1090RdiCampo1L = T005M5_n1090RdiCampo1L[0];
                // The Z copies record the key as loaded. btn_enter and btn_delete compare A
                // against Z to detect a key that was typed in after the load.
                Z294RdoNroSequ = A294RdoNroSequ;
                Z296RdiNroSequ = A296RdiNroSequ;
                // The caller's mode is saved and forced to "DSP" for standaloneModal and
                // Load5M160, then restored afterward. This keeps the INS or UPD choice made before
                // the call.
                sMode160 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                standaloneModal( ) ;
                Load5M160( ) ;
                // If loading raised an error, the row is treated as not found and its non-key
                // fields are cleared, but the saved mode is still restored.
                if ( AnyError == 1 )
                {
                   RcdFound160 = 0;
                   InitializeNonKey5M160( ) ;
                }
                Gx_mode = sMode160;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                // When no row is found, the non-key fields are cleared so values from the previous
                // record don't stay on screen. standaloneModal still runs under "DSP".
                RcdFound160 = 0;
                InitializeNonKey5M160( ) ;
                sMode160 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                standaloneModal( ) ;
                Gx_mode = sMode160;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            pr_default.close(3);
        }

        /// <summary>
        /// GetKey5M160 sets RcdFound160 for the typed key, and the mode becomes INS when no row
        /// exists and UPD when one does. getByPrimaryKey then restores the mode it was entered
        /// with, so this INS or UPD choice is what remains afterward.
        /// </summary>
        protected void getEqualNoModal()
        {
            GetKey5M160( ) ;
            if ( RcdFound160 == 0 )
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
        /// Moves A296RdiNroSequ to the next sequence within the same A294RdoNroSequ, using cursor 7
        /// run with the current keys. Rows with a smaller sequence are skipped, and only the first
        /// row left after that is considered. Example: with a current value of 5, if the cursor
        /// yields 3 and then 8, it skips 3 and takes 8. If the first row left equals 5 or has
        /// another parent, nothing is found.
        /// </summary>
        protected void move_next( )
        {
            // RcdFound160 is reset first so that any miss leaves it at 0 for btn_next and delete.
            RcdFound160 = 0;
            /* Using cursor T005M9 */
            pr_default.execute(7, new Object[] {A296RdiNroSequ, A294RdoNroSequ});
            if ( (pr_default.getStatus(7) != 101) )
            {
                while ( (pr_default.getStatus(7) != 101) && ( T005M9_A296RdiNroSequ[0] < A296RdiNroSequ ) && ( T005M9_A294RdoNroSequ[0] == A294RdoNroSequ ) )
                {
                    pr_default.readNext(7);
                }
                // Only the key moves here. The rest of the row is loaded afterward by the caller
                // through getByPrimaryKey.
                if ( (pr_default.getStatus(7) != 101) && ( T005M9_A296RdiNroSequ[0] > A296RdiNroSequ ) && ( T005M9_A294RdoNroSequ[0] == A294RdoNroSequ ) )
                {
                    A296RdiNroSequ = T005M9_A296RdiNroSequ[0];
                    AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
                    RcdFound160 = 1;
                }
            }
            pr_default.close(7);
        }

        /// <summary>
        /// Works like move_next in reverse, using cursor 8. Rows with a larger sequence are
        /// skipped, and the first row left is taken only if its sequence is strictly smaller and it
        /// has the same parent. Example: with a current value of 5, if the cursor yields 9 and then
        /// 4, it skips 9 and takes 4.
        /// </summary>
        protected void move_previous( )
        {
            RcdFound160 = 0;
            /* Using cursor T005M10 */
            pr_default.execute(8, new Object[] {A296RdiNroSequ, A294RdoNroSequ});
            if ( (pr_default.getStatus(8) != 101) )
            {
                // The loop stops at the end of the data, at the first row with a sequence not
                // greater than the current one, or at the first row with another parent.
                while ( (pr_default.getStatus(8) != 101) && ( T005M10_A296RdiNroSequ[0] > A296RdiNroSequ ) && ( T005M10_A294RdoNroSequ[0] == A294RdoNroSequ ) )
                {
                    pr_default.readNext(8);
                }
                if ( (pr_default.getStatus(8) != 101) && ( T005M10_A296RdiNroSequ[0] < A296RdiNroSequ ) && ( T005M10_A294RdoNroSequ[0] == A294RdoNroSequ ) )
                {
                    A296RdiNroSequ = T005M10_A296RdiNroSequ[0];
                    AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
                    RcdFound160 = 1;
                }
            }
            pr_default.close(8);
        }

        /// <summary>
        /// Confirms the form by choosing insert, update or delete. The choice depends on the mode,
        /// on whether a row exists for the current key, and on whether the key still equals the Z
        /// copies from the last load. nKeyPressed is set to 1 here, while the get and navigation
        /// buttons use 2.
        /// </summary>
        protected void btn_enter( )
        {
            nKeyPressed = 1;
            // RcdFound160 is refreshed for the key now on the form before the branches below read
            // it.
            GetKey5M160( ) ;
            if ( IsIns( )  )
            {
                /* Insert record */
                GX_FocusControl = edtRdiNroSequ_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                Insert5M160( ) ;
                // Focus is cleared after a failed insert.
                if ( AnyError == 1 )
                {
                    GX_FocusControl = "";
                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
            }
            else
            {
                if ( RcdFound160 == 1 )
                {
                    // The key was edited after a row was loaded. A296RdiNroSequ is put back to its
                    // loaded value and an error is raised, rather than updating or deleting a row
                    // other than the one shown.
                    if ( ( A294RdoNroSequ != Z294RdoNroSequ ) || ( A296RdiNroSequ != Z296RdiNroSequ ) )
                    {
                        A296RdiNroSequ = Z296RdiNroSequ;
                        AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "RDONROSEQU");
                        AnyError = 1;
                        GX_FocusControl = edtRdoNroSequ_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    }
                    else if ( IsDlt( )  )
                    {
                        // The row exists, the key is unchanged and the mode is delete. delete()
                        // removes the row and also chooses which record to show next.
                        delete( ) ;
                        AfterTrn( ) ;
                        GX_FocusControl = edtRdiNroSequ_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    }
                    else
                    {
                        /* Update record */
                        Gx_mode = "UPD";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // Any other mode on an existing, unchanged key becomes an update, with the
                        // mode forced to "UPD" first.
                        Update5M160( ) ;
                        GX_FocusControl = edtRdiNroSequ_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                    }
                }
                else
                {
                    // No row exists for the key and the key differs from the loaded one, so the
                    // form holds a new record and is inserted.
                    if ( ( A294RdoNroSequ != Z294RdoNroSequ ) || ( A296RdiNroSequ != Z296RdiNroSequ ) )
                    {
                        /* Insert record */
                        Gx_mode = "INS";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        GX_FocusControl = edtRdiNroSequ_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        Insert5M160( ) ;
                        if ( AnyError == 1 )
                        {
                            GX_FocusControl = "";
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        // The key is unchanged but its row is gone while in UPD mode, so the row
                        // was removed after it was loaded. This is reported as an error instead of
                        // re-inserting it. In any other mode the record is inserted.
                        if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                        {
                            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RDONROSEQU");
                            AnyError = 1;
                            GX_FocusControl = edtRdoNroSequ_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                        else
                        {
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            GX_FocusControl = edtRdiNroSequ_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            Insert5M160( ) ;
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
        /// Deletes only when the key on the form still matches the loaded key. Otherwise
        /// A296RdiNroSequ is restored and an error is raised. After a successful delete,
        /// getByPrimaryKey reloads whichever key delete() moved to. Open cursors are closed at the
        /// end on every path.
        /// </summary>
        protected void btn_delete( )
        {
            if ( ( A294RdoNroSequ != Z294RdoNroSequ ) || ( A296RdiNroSequ != Z296RdiNroSequ ) )
            {
                A296RdiNroSequ = Z296RdiNroSequ;
                AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
                GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "RDONROSEQU");
                AnyError = 1;
                GX_FocusControl = edtRdoNroSequ_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
                delete( ) ;
                AfterTrn( ) ;
                GX_FocusControl = edtRdiNroSequ_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            if ( AnyError != 0 )
            {
                // After a failed delete the mode is set back to "UPD", so the form stays on the
                // existing record.
                Gx_mode = "UPD";
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                getByPrimaryKey( ) ;
            }
            CloseOpenCursors();
        }

        /// <summary>
        /// Looks up the typed key. When no row exists, an error is reported and focus goes to the
        /// RdoNroSequ field, but the focus is then moved to RdiNroTomb on every path. The
        /// standalone rules are rerun afterward so field states match the new mode.
        /// </summary>
        protected void btn_get( )
        {
            nKeyPressed = 2;
            // The confirmation flag is reset and sent to the page on each lookup and navigation.
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            getEqualNoModal( ) ;
            if ( RcdFound160 == 0 )
            {
                GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "RDONROSEQU");
                AnyError = 1;
                GX_FocusControl = edtRdoNroSequ_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GX_FocusControl = edtRdiNroTomb_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// ScanStart5M160 places A296RdiNroSequ on the first sequence for the current parent. The
        /// scan is ended before getByPrimaryKey loads the full row. When there are no rows, an
        /// informational message is shown and the mode is left as it was.
        /// </summary>
        protected void btn_first( )
        {
            nKeyPressed = 2;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            ScanStart5M160( ) ;
            if ( RcdFound160 == 0 )
            {
                GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
            }
            else
            {
                Gx_mode = "UPD";
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            GX_FocusControl = edtRdiNroTomb_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            ScanEnd5M160( ) ;
            // getByPrimaryKey runs even when nothing was found. It then reloads or clears whatever
            // key is still on the form.
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// move_previous changes only the key, and getByPrimaryKey loads the rest of the row. When
        /// there is no earlier row, the current key stays and is simply reloaded.
        /// </summary>
        protected void btn_previous( )
        {
            nKeyPressed = 2;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            move_previous( ) ;
            if ( RcdFound160 == 0 )
            {
                GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
            }
            else
            {
                Gx_mode = "UPD";
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            GX_FocusControl = edtRdiNroTomb_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// Same pattern as btn_previous, using move_next to find the following sequence.
        /// </summary>
        protected void btn_next( )
        {
            nKeyPressed = 2;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            move_next( ) ;
            if ( RcdFound160 == 0 )
            {
                GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
            }
            else
            {
                Gx_mode = "UPD";
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            GX_FocusControl = edtRdiNroTomb_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// Starts a scan and calls ScanNext5M160 until RcdFound160 drops to 0. The key left in
        /// A296RdiNroSequ after the loop is then loaded by getByPrimaryKey. The work grows with the
        /// number of rows under the parent.
        /// </summary>
        protected void btn_last( )
        {
            nKeyPressed = 2;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            ScanStart5M160( ) ;
            if ( RcdFound160 == 0 )
            {
                GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
            }
            else
            {
                while ( RcdFound160 != 0 )
                {
                    ScanNext5M160( ) ;
                }
                Gx_mode = "UPD";
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            GX_FocusControl = edtRdiNroTomb_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            ScanEnd5M160( ) ;
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// Only resolves the mode and loads the row. Unlike btn_get, it adds no message and sets no
        /// focus.
        /// </summary>
        protected void btn_select( )
        {
            getEqualNoModal( ) ;
        }
        #endregion

        #region [ [CRUD] Transaction Logic  ]

        /// <summary>
        /// Skipped for inserts. Cursor 2 re-reads the row for the current key: status 103 raises a
        /// locked error, while a missing row (101) or any of the three non-key columns differing
        /// from its Z copy raises a was-changed error. The null flags are not compared. Cursor 2 is
        /// left open, and EndLevel5M160 closes it when the mode is not insert.
        /// </summary>
        protected void CheckOptimisticConcurrency5M160( )
        {
            if ( ! IsIns( ) )
            {
                /* Using cursor T005M4 */
                pr_default.execute(2, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
                if ( (pr_default.getStatus(2) == 103) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"T0100"}), "RecordIsLocked", 1, "");
                    AnyError = 1;
                    return  ;
                }
                if ( (pr_default.getStatus(2) == 101) || !( (Z1088RdiNroTomb == T005M4_A1088RdiNroTomb[0]) ) || ( StringUtil.StrCmp(Z1089RdiInd1, T005M4_A1089RdiInd1[0]) != 0 ) || ( StringUtil.StrCmp(Z1090RdiCampo1L, T005M4_A1090RdiCampo1L[0]) != 0 ) )
                {
                    // The per-column log lines only record the old and current values for
                    // diagnosis. Any single mismatch is enough to reject the save.
                    if ( Z1088RdiNroTomb != T005M4_A1088RdiNroTomb[0] )
                    {
                        GXUtil.WriteLog("timt096:[seudo value changed for attri]"+"RdiNroTomb");
                        GXUtil.WriteLogRaw("Old: ",Z1088RdiNroTomb);
                        GXUtil.WriteLogRaw("Current: ",T005M4_A1088RdiNroTomb[0]);
                    }
                    if ( StringUtil.StrCmp(Z1089RdiInd1, T005M4_A1089RdiInd1[0]) != 0 )
                    {
                        GXUtil.WriteLog("timt096:[seudo value changed for attri]"+"RdiInd1");
                        GXUtil.WriteLogRaw("Old: ",Z1089RdiInd1);
                        GXUtil.WriteLogRaw("Current: ",T005M4_A1089RdiInd1[0]);
                    }
                    if ( StringUtil.StrCmp(Z1090RdiCampo1L, T005M4_A1090RdiCampo1L[0]) != 0 )
                    {
                        GXUtil.WriteLog("timt096:[seudo value changed for attri]"+"RdiCampo1L");
                        GXUtil.WriteLogRaw("Old: ",Z1090RdiCampo1L);
                        GXUtil.WriteLogRaw("Current: ",T005M4_A1090RdiCampo1L[0]);
                    }
                    GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"T0100"}), "RecordWasChanged", 1, "");
                    AnyError = 1;
                    return  ;
                }
            }
        }

        /// <summary>
        /// Each stage runs only while AnyError is still 0. The order is validation, extended
        /// checks, the concurrency check (which does nothing in insert mode), AfterConfirm,
        /// BeforeInsert, the cursor 9 write, the child grid and the success message.
        /// CloseExtendedTableCursors5M160 runs on every path, even when the first validation fails.
        /// </summary>
        protected void Insert5M160( )
        {
            BeforeValidate5M160( ) ;
            if ( AnyError == 0 )
            {
                CheckExtendedTable5M160( ) ;
            }
            if ( AnyError == 0 )
            {
                ZM5M160( 0) ;
                CheckOptimisticConcurrency5M160( ) ;
                if ( AnyError == 0 )
                {
                    AfterConfirm5M160( ) ;
                    if ( AnyError == 0 )
                    {
                        BeforeInsert5M160( ) ;
                        if ( AnyError == 0 )
                        {
                            // Each nullable column's n flag is passed just before its value.
                            // A296RdiNroSequ comes first and A294RdoNroSequ last.
                            pr_default.execute(9, new Object[] {A296RdiNroSequ, n1088RdiNroTomb, A1088RdiNroTomb, n1089RdiInd1, A1089RdiInd1, n1090RdiCampo1L, A1090RdiCampo1L, A294RdoNroSequ});
                            pr_default.close(9);
                            // The cache for T0100 is marked updated right after the write, whether
                            // or not the write succeeded.
                            dsDefault.SmartCacheProvider.SetUpdated("T0100");
                            // A status of 1 from the write is reported as a duplicate primary key.
                            if ( (pr_default.getStatus(9) == 1) )
                            {
                                GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                                AnyError = 1;
                            }
                            if ( AnyError == 0 )
                            {
                                if ( AnyError == 0 )
                                {
                                   if ( AnyError == 0 )
                                   {
                                      ProcessLevel5M160( ) ;
                                   }
                                   if ( AnyError == 0 )
                                   {
                                      GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                                      ResetCaption5M0( ) ;
                                   }
                                }
                            }
                        }
                        else
                        {
                            // An error raised by BeforeInsert5M160 lands here and adds a generic
                            // unexpected-error message as well.
                            GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                            AnyError = 1;
                        }
                    }
                }
                else
                {
                    // If the concurrency check failed, the row is loaded again from the database.
                    Load5M160( ) ;
                }
                // Runs whenever validation passed. It commits when AnyError is still 0 and rolls
                // back otherwise.
                EndLevel5M160( ) ;
            }
            CloseExtendedTableCursors5M160( ) ;
        }

        /// <summary>
        /// Follows the same chain as Insert5M160, but the write goes through cursor 10 with the key
        /// values passed last. A status of 103 after the write raises a locked error. On success,
        /// getByPrimaryKey reloads the row so the form and the Z keys reflect what was saved.
        /// </summary>
        protected void Update5M160( )
        {
            BeforeValidate5M160( ) ;
            if ( AnyError == 0 )
            {
                CheckExtendedTable5M160( ) ;
            }
            if ( AnyError == 0 )
            {
                /* Optimistic locking. */
                CheckOptimisticConcurrency5M160( ) ;
                if ( AnyError == 0 )
                {
                    AfterConfirm5M160( ) ;
                    if ( AnyError == 0 )
                    {
                        BeforeUpdate5M160( ) ;
                        if ( AnyError == 0 )
                        {
                            pr_default.execute(10, new Object[] {n1088RdiNroTomb, A1088RdiNroTomb, n1089RdiInd1, A1089RdiInd1, n1090RdiCampo1L, A1090RdiCampo1L, A294RdoNroSequ, A296RdiNroSequ});
                            pr_default.close(10);
                            dsDefault.SmartCacheProvider.SetUpdated("T0100");
                            if ( (pr_default.getStatus(10) == 103) )
                            {
                                GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"T0100"}), "RecordIsLocked", 1, "");
                                AnyError = 1;
                            }
                            DeferredUpdate5M160( ) ;
                            if ( AnyError == 0 )
                            {
                               if ( AnyError == 0 )
                               {
                                  if ( AnyError == 0 )
                                  {
                                     ProcessLevel5M160( ) ;
                                     if ( AnyError == 0 )
                                     {
                                        getByPrimaryKey( ) ;
                                        GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                                        ResetCaption5M0( ) ;
                                     }
                                  }
                               }
                            }
                            else
                            {
                                // A lock reported by cursor 10 also reaches this branch, so both
                                // the lock message and the unexpected-error message are added.
                                GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                                AnyError = 1;
                            }
                        }
                    }
                }
                EndLevel5M160( ) ;
            }
            CloseExtendedTableCursors5M160( ) ;
        }

        /// <summary>
        /// Empty. Update5M160 calls it between the parent write and the child grid processing.
        /// </summary>
        protected void DeferredUpdate5M160( )
        {
        }

        /// <summary>
        /// Forces DLT mode, then validates and checks concurrency. OnDeleteControls5M160 recomputes
        /// A1266RdiQtdDoad before AfterConfirm runs. Child rows are deleted before the parent row,
        /// which goes through cursor 11. On success, the form moves to the next sequence in UPD
        /// mode, or clears to INS mode when there is none.
        /// </summary>
        protected void delete( )
        {
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            BeforeValidate5M160( ) ;
            if ( AnyError == 0 )
            {
                CheckOptimisticConcurrency5M160( ) ;
            }
            if ( AnyError == 0 )
            {
                OnDeleteControls5M160( ) ;
                AfterConfirm5M160( ) ;
                if ( AnyError == 0 )
                {
                    BeforeDelete5M160( ) ;
                    if ( AnyError == 0 )
                    {
                        // Each child row found by the scan is loaded and deleted in turn. The
                        // parent row is removed only after the scan ends.
                        ScanStart5M161( ) ;
                        while ( RcdFound161 != 0 )
                        {
                            getByPrimaryKey5M161( ) ;
                            Delete5M161( ) ;
                            ScanNext5M161( ) ;
                        }
                        ScanEnd5M161( ) ;
                        // An error in any child delete leaves AnyError set, which skips the parent
                        // delete.
                        if ( AnyError == 0 )
                        {
                            pr_default.execute(11, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
                            pr_default.close(11);
                            dsDefault.SmartCacheProvider.SetUpdated("T0100");
                            if ( AnyError == 0 )
                            {
                                if ( AnyError == 0 )
                                {
                                    // move_next searches from the deleted row's key, so it finds
                                    // the following sequence under the same parent.
                                    move_next( );
                                    if ( RcdFound160 == 0 )
                                    {
                                       // No later row exists, so every field is reset and the form
                                       // is ready for a new record.
                                       InitAll5M160( ) ;
                                       Gx_mode = "INS";
                                       AssignAttri("", false, "Gx_mode", Gx_mode);
                                    }
                                    else
                                    {
                                       getByPrimaryKey( ) ;
                                       Gx_mode = "UPD";
                                       AssignAttri("", false, "Gx_mode", Gx_mode);
                                    }
                                    GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                                    ResetCaption5M0( ) ;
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
            // EndLevel5M160 must run in DLT mode because it checks IsIns to decide whether to
            // close cursor 2, which the concurrency check opened. The mode chosen on the success
            // path is saved and restored around the call.
            sMode160 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel5M160( ) ;
            Gx_mode = sMode160;
            AssignAttri("", false, "Gx_mode", Gx_mode);
        }

        /// <summary>
        /// Runs standaloneModal. If no error follows, it calls retornaquantidadedoada with both
        /// keys and stores the out value in A1266RdiQtdDoad, which is then sent to the page.
        /// </summary>
        protected void OnDeleteControls5M160( )
        {
            standaloneModal( ) ;
            if ( AnyError == 0 )
            {
                GXt_int1 = A1266RdiQtdDoad;
                new retornaquantidadedoada(context ).execute(  A294RdoNroSequ,  A296RdiNroSequ, out  GXt_int1) ;
                A1266RdiQtdDoad = GXt_int1;
                AssignAttri("", false, "A1266RdiQtdDoad", StringUtil.LTrimStr( (decimal)(A1266RdiQtdDoad), 4, 0));
            }
        }

        /// <summary>
        /// Walks the posted grid rows from index 0 up to nRC_GXsfl_71. The loop body never changes
        /// nGXsfl_71_idx itself, so the loop relies on ReadRow5M161 to advance it. Rows that
        /// neither exist nor were modified are skipped.
        /// </summary>
        protected void ProcessNestedLevel5M161( )
        {
            nGXsfl_71_idx = 0;
            while ( nGXsfl_71_idx < nRC_GXsfl_71 )
            {
                ReadRow5M161( ) ;
                if ( ( nRcdExists_161 != 0 ) || ( nIsMod_161 != 0 ) )
                {
                    standaloneNotModal5M161( ) ;
                    GetKey5M161( ) ;
                    // Decision per row: a row that doesn't exist and isn't marked deleted is
                    // inserted. A row found in the database is deleted if it exists and is marked
                    // deleted, or updated if it exists and is not. Example: nRcdExists 1, nIsMod
                    // 1, nRcdDeleted 0 with the row found gives UPD.
                    if ( ( nRcdExists_161 == 0 ) && ( nRcdDeleted_161 == 0 ) )
                    {
                        Gx_mode = "INS";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Insert5M161( ) ;
                    }
                    else
                    {
                        if ( RcdFound161 != 0 )
                        {
                            if ( ( nRcdDeleted_161 != 0 ) && ( nRcdExists_161 != 0 ) )
                            {
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                Delete5M161( ) ;
                            }
                            else
                            {
                                if ( nRcdExists_161 != 0 )
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    Update5M161( ) ;
                                }
                            }
                        }
                        else
                        {
                            // The row existed on the form but is no longer in the database. This
                            // is an error unless the user had also marked it deleted. The error is
                            // tied to that row's RICCODCAMP control through the row suffix.
                            if ( nRcdDeleted_161 == 0 )
                            {
                                GXCCtl = "RICCODCAMP_" + sGXsfl_71_idx;
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtRicCodCamp_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // Each row's values, Z copies and flags are written back into the post values
                // under its row suffix. The posted state then reflects each row after processing.
                ChangePostValue(edtRicCodCamp_Internalname, StringUtil.RTrim( A297RicCodCamp)) ;
                ChangePostValue(edtRicValCont_Internalname, A1091RicValCont) ;
                ChangePostValue(edtRicCampo1L_Internalname, StringUtil.RTrim( A1092RicCampo1L)) ;
                ChangePostValue(edtRicInd1_Internalname, StringUtil.RTrim( A1093RicInd1)) ;
                ChangePostValue("ZT_Z297RicCodCamp_"+sGXsfl_71_idx, StringUtil.RTrim( Z297RicCodCamp)) ;
                ChangePostValue("ZT_Z1091RicValCont_"+sGXsfl_71_idx, Z1091RicValCont) ;
                ChangePostValue("ZT_Z1092RicCampo1L_"+sGXsfl_71_idx, StringUtil.RTrim( Z1092RicCampo1L)) ;
                ChangePostValue("ZT_Z1093RicInd1_"+sGXsfl_71_idx, StringUtil.RTrim( Z1093RicInd1)) ;
                ChangePostValue("nRcdDeleted_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_161), 4, 0, ",", ""))) ;
                ChangePostValue("nRcdExists_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_161), 4, 0, ",", ""))) ;
                ChangePostValue("nIsMod_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_161), 4, 0, ",", ""))) ;
                // The Enabled states are written back only for modified rows.
                if ( nIsMod_161 != 0 )
                {
                    ChangePostValue("RICCODCAMP_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicCodCamp_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue("RICVALCONT_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicValCont_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue("RICCAMPO1L_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicCampo1L_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue("RICIND1_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRicInd1_Enabled), 5, 0, ".", ""))) ;
                }
            }
            // After the loop, the child fields and the three row flags are reset so the last row's
            // state does not carry over.
            InitAll5M161( ) ;
            nRcdExists_161 = 0;
            nIsMod_161 = 0;
            nRcdDeleted_161 = 0;
        }

        /// <summary>
        /// Child processing sets Gx_mode to INS, UPD or DLT for each row. Saving and restoring the
        /// parent's mode here keeps it intact for the rest of the parent save.
        /// </summary>
        protected void ProcessLevel5M160( )
        {
            /* Save parent mode. */
            sMode160 = Gx_mode;
            ProcessNestedLevel5M161( ) ;
            /* Restore parent mode. */
            Gx_mode = sMode160;
            AssignAttri("", false, "Gx_mode", Gx_mode);
        }

        /// <summary>
        /// Closes cursor 2 when not inserting and runs BeforeComplete5M160. With no error, it
        /// commits, confirms the values and sets trnEnded. Otherwise it rolls back.
        /// </summary>
        protected void EndLevel5M160( )
        {
            if ( ! IsIns( ) )
            {
                pr_default.close(2);
            }
            if ( AnyError == 0 )
            {
               BeforeComplete5M160( ) ;
            }
            if ( AnyError == 0 )
            {
               context.CommitDataStores("timt096",pr_default);
               if ( AnyError == 0 )
               {
                  ConfirmValues5M0( ) ;
               }
               trnEnded = 1;
            }
            else
            {
               context.RollbackDataStores("timt096",pr_default);
            }
            // IsModified is cleared whether the save committed or rolled back.
            IsModified = 0;
            if ( AnyError != 0 )
            {
               // On error, context.wjLoc is emptied and nUserReturn is set to 0.
               context.wjLoc = "";
               context.nUserReturn = 0;
            }
        }

        /* Scan through records. */
        public void ScanStart5M160( )
        {
            /* Using cursor T005M14 */
            pr_default.execute(12, new Object[] {A294RdoNroSequ});
            // Only the first row from cursor 12, which runs with the parent key alone, is read
            // here. btn_first keeps that key as is, while btn_last advances from it with
            // ScanNext5M160.
            RcdFound160 = 0;
            if ( (pr_default.getStatus(12) != 101) )
            {
                RcdFound160 = 1;
                A296RdiNroSequ = T005M14_A296RdiNroSequ[0];
                AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
            }
        }
        #endregion
    }
}
