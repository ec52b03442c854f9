/*
 * Deletes one record of the level keyed by A258DocNro, A922UndCod and A281DoeNroSequ, and walks
 * the rows of grid 172 to insert, update or delete their records. Delete0845 runs rule hooks and
 * delete checks in turn, and each step runs only while AnyError is 0. ProcessLevel0845 saves
 * Gx_mode and sets it per row through ProcessNestedLevel0841, then restores it. ScanStart0845,
 * ScanNext0845 and ScanEnd0845 share cursor 54 and must run in that order, with RcdFound45 telling
 * the caller whether a row was loaded. Gx_mode and AnyError are fields shared by every method
 * here, and most changes to them are echoed to the client through httpAjaxContext.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class tabt063 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Runs the delete as a chain of steps. A failure in any step skips the later ones, but
        /// EndLevel0845 still runs at the end.
        /// </summary>
        protected void Delete0845(   ) {
            // Rule hooks and checks below read Gx_mode, so delete mode is set first. The ajax call
            // sends the same value to the client.
            Gx_mode = "DLT";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            BeforeValidate0845( ) ;
            /* Optimistic locking. */
            if ( AnyError == 0 )
            {
               // Runs only if BeforeValidate0845 left AnyError at 0.
               CheckOptimisticConcurrency0845( ) ;
            }
            if ( AnyError == 0 )
            {
               // Loads the descriptive fields, then refuses the delete with AnyError = 1 if
               // dependent rows still refer to this key.
               OnDeleteControls0845( ) ;
               AfterConfirm0845( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete0845( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 46 takes the same three key values that the reference checks use. It
                     // is closed at once because the statement returns no rows to read.
                     pr_default.execute(46, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
                     pr_default.close(46);
                     // The empty branch is the success path. If AnyError is nonzero at this point,
                     // the generic unexpected-error message is added and the flag is kept at 1.
                     if ( AnyError == 0 )
                     {
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // EndLevel0845 must see "DLT" whatever the steps above did to Gx_mode. The previous
            // mode is held in sMode45 and put back after it.
            sMode45 = Gx_mode;
            Gx_mode = "DLT";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            // Because the mode is "DLT" and not "INS", EndLevel0845 closes cursor 4 here.
            EndLevel0845( ) ;
            Gx_mode = sMode45;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }

         /// <summary>
         /// Fills the lookup fields shown on the form, then checks the three dependent relations
         /// that block a delete.
         /// </summary>
         protected void OnDeleteControls0845( )
         {
            // The lookups below run only if standaloneModal0845 leaves AnyError at 0.
            standaloneModal0845( ) ;
            if ( AnyError == 0 )
            {
               // Each lookup runs a cursor with its foreign key, copies element [0] of its result
               // buffer into the attribute, echoes it to the client and closes the cursor. The
               // status is not checked before element [0] is read.
               pr_default.execute(47, new Object[] {A922UndCod});
               A925UndNomComp = T000849_A925UndNomComp[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
               A926UndNomSigl = T000849_A926UndNomSigl[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
               pr_default.close(47);
               pr_default.execute(48, new Object[] {A899TpaCod});
               A900TpaDes = T000850_A900TpaDes[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
               pr_default.close(48);
               pr_default.execute(49, new Object[] {A922UndCod, A509LocCod});
               A512LocNom = T000851_A512LocNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
               pr_default.close(49);
               // This lookup passes two parameters, n433ForCod and A433ForCod, where the others
               // pass only the key.
               pr_default.execute(50, new Object[] {n433ForCod, A433ForCod});
               A444ForNomComp = T000852_A444ForNomComp[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
               pr_default.close(50);
            }
            if ( AnyError == 0 )
            {
               // Here any status other than 101 counts as a row found. That row references this
               // key, so the delete is refused with "CannotDeleteReferencedRecord". All three
               // checks run even after one fails, so each blocking relation gets its own message.
               // For example, a row found only by cursor 52 gives one message and AnyError = 1.
               pr_default.execute(51, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
               if ( (pr_default.getStatus(51) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_del", "Centros de custos do exemplar"), "CannotDeleteReferencedRecord", 1, "");
                  AnyError = 1;
               }
               pr_default.close(51);
               // Checks the second dependent relation with the same three-part key and the same
               // rule.
               pr_default.execute(52, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
               if ( (pr_default.getStatus(52) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_del", "Relação Exemplar x Disciplina"), "CannotDeleteReferencedRecord", 1, "");
                  AnyError = 1;
               }
               pr_default.close(52);
               // Checks the third dependent relation. Each cursor is closed whether or not it
               // found a row.
               pr_default.execute(53, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
               if ( (pr_default.getStatus(53) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_del", "Volumes"), "CannotDeleteReferencedRecord", 1, "");
                  AnyError = 1;
               }
               pr_default.close(53);
            }
         }

         /// <summary>
         /// Handles each posted row of grid 172 up to nRC_Grid2. The loop body shown never assigns
         /// nGXsfl_172_idx, so it relies on ReadRow0841 or something it calls to move the index on.
         /// </summary>
         protected void ProcessNestedLevel0841( )
         {
            nGXsfl_172_idx = 0;
            while ( nGXsfl_172_idx < nRC_Grid2 )
            {
               // Loads the row's attribute values and its flags nRcdExists_41, nIsMod_41 and
               // nRcdDeleted_41, which the branches below test.
               ReadRow0841( ) ;
               // Rows that neither existed nor were modified, such as blank new lines, are
               // skipped. Their posted values are still written back below.
               if ( ( nRcdExists_41 != 0 ) || ( nIsMod_41 != 0 ) )
               {
                  standaloneNotModal0841( ) ;
                  // GetKey0841 sets RcdFound41, which tells whether the row's key is now in the
                  // database.
                  GetKey0841( ) ;
                  // A new row not marked deleted is inserted only if its key is free. Otherwise a
                  // duplicate-key error is raised and focus moves to the UndCod field.
                  if ( ( nRcdExists_41 == 0 ) && ( nRcdDeleted_41 == 0 ) )
                  {
                     if ( RcdFound41 == 0 )
                     {
                        Gx_mode = "INS";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Insert0841( ) ;
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtUndCod_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
                  else
                  {
                     // Covers an existing row, or a new row marked deleted. Trace for a new row
                     // marked deleted (nRcdExists_41 = 0, nRcdDeleted_41 = 1): the delete and
                     // update both need nRcdExists_41 != 0, and the not-found branch needs
                     // nRcdDeleted_41 == 0, so the row is skipped.
                     if ( RcdFound41 != 0 )
                     {
                        // A delete takes priority over an update when a row is both marked deleted
                        // and modified.
                        if ( ( nRcdDeleted_41 != 0 ) && ( nRcdExists_41 != 0 ) )
                        {
                           Gx_mode = "DLT";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Delete0841( ) ;
                        }
                        else
                        {
                           if ( ( nIsMod_41 != 0 ) && ( nRcdExists_41 != 0 ) )
                           {
                              Gx_mode = "UPD";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                              Update0841( ) ;
                           }
                        }
                     }
                     else
                     {
                        // The row existed when the form was built but its key is now missing.
                        // Unless the user also deleted it, this is reported as deleted elsewhere.
                        if ( nRcdDeleted_41 == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                           AnyError = 1;
                           GX_FocusControl = edtUndCod_Internalname;
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
               }
               // Writes the row's current values back into the posted data under each control
               // name, so a re-rendered form shows them. Numbers use NToC with the listed widths
               // and dates use the "99/99/9999" picture.
               ChangePostValue(edtavnRcdDeleted_41_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")));
               ChangePostValue(edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")));
               ChangePostValue(edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", "")));
               ChangePostValue(edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 6, 0, ",", "")));
               ChangePostValue(edtDvoDesVolu_Internalname, A310DvoDesVolu);
               ChangePostValue(edtDvoDatbaix_Internalname, context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
               ChangePostValue(edtDvoDesMoti_Internalname, StringUtil.RTrim( A309DvoDesMoti));
               ChangePostValue(edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ",", "")));
               ChangePostValue(edtDvoDatEfet_Internalname, context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
               ChangePostValue(edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", "")));
               ChangePostValue(edtCaeNom_Internalname, StringUtil.RTrim( A84CaeNom));
               ChangePostValue(edtDitNroVolu_Internalname, StringUtil.RTrim( A225DitNroVolu));
               ChangePostValue(edtDitNroTomo_Internalname, StringUtil.RTrim( A224DitNroTomo));
               ChangePostValue(edtDitValExte_Internalname, StringUtil.RTrim( A227DitValExte));
               ChangePostValue(edtDitDatPubl_Internalname, context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
               // The ZT_ fields carry the Z values for each row, using the row suffix
               // sGXsfl_172_idx. Dates go through DToC with "/" so the next post can compare
               // against them.
               ChangePostValue("ZT_Z317DvoNroVolu_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
               ChangePostValue("ZT_Z316DvoNroTomo_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", "")));
               ChangePostValue("ZT_Z315DvoNroTomb_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 6, 0, ",", "")));
               ChangePostValue("ZT_Z306DvoDatbaix_"+sGXsfl_172_idx, context.localUtil.DToC( Z306DvoDatbaix, 0, "/"));
               ChangePostValue("ZT_Z309DvoDesMoti_"+sGXsfl_172_idx, StringUtil.RTrim( Z309DvoDesMoti));
               ChangePostValue("ZT_Z318DvoQtdReno_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", "")));
               ChangePostValue("ZT_Z308DvoDatEfet_"+sGXsfl_172_idx, context.localUtil.DToC( Z308DvoDatEfet, 0, "/"));
               ChangePostValue("ZT_Z79CaeCod_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", "")));
               // The three row flags are posted per row so the next request knows whether the row
               // existed, was modified or was deleted.
               ChangePostValue("nRcdDeleted_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")));
               ChangePostValue("nRcdExists_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", "")));
               ChangePostValue("nIsMod_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", "")));
               // The Enabled state of each grid control is sent back only for modified rows. The
               // numbers are formatted with "." instead of ",".
               if ( nIsMod_41 != 0 )
               {
                  ChangePostValue("vNRCDDELETED_41_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVONROVOLU_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVONROTOMO_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVONROTOMB_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVODESVOLU_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVODATBAIX_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVODESMOTI_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVOQTDRENO_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DVODATEFET_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", "")));
                  ChangePostValue("CAECOD_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
                  ChangePostValue("CAENOM_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DITNROVOLU_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroVolu_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DITNROTOMO_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitNroTomo_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DITVALEXTE_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitValExte_Enabled), 5, 0, ".", "")));
                  ChangePostValue("DITDATPUBL_"+sGXsfl_172_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDitDatPubl_Enabled), 5, 0, ".", "")));
               }
            }
            // GRID2_nEOF is posted once, after all rows are handled.
            ChangePostValue("GRID2_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nEOF), 1, 0, ",", "")));
            InitAll0841( ) ;
            if ( AnyError != 0 )
            {
            }
            // The flags are cleared so that later code does not inherit the state of the last row
            // read.
            nRcdExists_41 = 0;
            nIsMod_41 = 0;
            nRcdDeleted_41 = 0;
         }

         /// <summary>
         /// Each row in the nested loop sets Gx_mode to INS, UPD or DLT. The parent's mode is saved
         /// in sMode45 first and restored after, so the parent does not run in the last row's mode.
         /// Delete0845 uses sMode45 too.
         /// </summary>
         protected void ProcessLevel0845( )
         {
            /* Save parent mode. */
            sMode45 = Gx_mode;
            ProcessNestedLevel0841( ) ;
            if ( AnyError != 0 )
            {
            }
            /* Restore parent mode. */
            Gx_mode = sMode45;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }

         /// <summary>
         /// Ends processing of this level. Cursor 4 is closed except in insert mode, and any error
         /// resets context.wjLoc to empty and nUserReturn to 0.
         /// </summary>
         protected void EndLevel0845( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               pr_default.close(4);
            }
            if ( AnyError != 0 )
            {
               context.wjLoc = "";
               context.nUserReturn = 0;
            }
         }

         /// <summary>
         /// Opens cursor 54 for every row with the current A258DocNro and loads the first row's key
         /// parts. RcdFound45 is 1 when a row was loaded and 0 when status 101 came back. The
         /// caller then calls ScanNext0845 while RcdFound45 is 1, and ScanEnd0845 to close the
         /// cursor.
         /// </summary>
         protected void ScanStart0845( )
         {
            pr_default.execute(54, new Object[] {A258DocNro});
            RcdFound45 = 0;
            if ( (pr_default.getStatus(54) != 101) )
            {
               RcdFound45 = 1;
               A922UndCod = T000856_A922UndCod[0];
               // The key parts are echoed with Str widths 3 and 4.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
               A281DoeNroSequ = T000856_A281DoeNroSequ[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
            }
         }

         protected void ScanNext0845( )
         {
            /* Scan next routine */
            pr_default.readNext(54);
            // RcdFound45 is reset before the status test. At end of data it stays 0, and
            // A922UndCod and A281DoeNroSequ keep the last row's values.
            RcdFound45 = 0;
            if ( (pr_default.getStatus(54) != 101) )
            {
               RcdFound45 = 1;
               A922UndCod = T000856_A922UndCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
               A281DoeNroSequ = T000856_A281DoeNroSequ[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
            }
         }

         /// <summary>
         /// Closes cursor 54, which the scan opened.
         /// </summary>
         protected void ScanEnd0845( )
         {
            pr_default.close(54);
         }

         /// <summary>
         /// The rule hooks here are empty. Delete0845 calls AfterConfirm0845 and BeforeDelete0845
         /// between its checks, so code added there runs inside the delete, and an AnyError set
         /// there stops it.
         /// </summary>
         protected void AfterConfirm0845( )
         {
            /* After Confirm Rules */
         }

         protected void BeforeInsert0845( )
         {
            /* Before Insert Rules */
         }

         protected void BeforeUpdate0845( )
         {
            /* Before Update Rules */
         }

         protected void BeforeDelete0845( )
         {
            /* Before Delete Rules */
         }

         protected void BeforeComplete0845( )
         {
            /* Before Complete Rules */
         }

         protected void BeforeValidate0845( )
         {
            /* Before Validate Rules */
         }

         /// <summary>
         /// Sets Enabled to 0 for every header field of this level and pushes each change to the
         /// client with ajax_rsp_assign_prop. Nothing here turns a field back on.
         /// </summary>
         protected void DisableAttributes0845( )
         {
            edtUndCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
            edtDoeNroSequ_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
            edtUndNomComp_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomComp_Enabled), 5, 0)));
            edtUndNomSigl_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomSigl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomSigl_Enabled), 5, 0)));
            edtDoeDatAqui_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatAqui_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatAqui_Enabled), 5, 0)));
            edtTpaCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaCod_Enabled), 5, 0)));
            edtTpaDes_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaDes_Enabled), 5, 0)));
            edtLocCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
            edtLocNom_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNom_Enabled), 5, 0)));
            edtDoeDatBaix_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatBaix_Enabled), 5, 0)));
            edtDoeDesMoti_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoti_Enabled), 5, 0)));
            edtDoeValor_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeValor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeValor_Enabled), 5, 0)));
            edtDoeDesMoed_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoed_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoed_Enabled), 5, 0)));
            edtDoeDesObse_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesObse_Enabled), 5, 0)));
            edtForCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
            edtForNomComp_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNomComp_Enabled), 5, 0)));
            edtDoeDatLimi_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatLimi_Enabled), 5, 0)));
            edtDoeDatVali_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatVali_Enabled), 5, 0)));
            edtDoeCodProp_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodProp_Enabled), 5, 0)));
            edtDoeCodCent_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodCent_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodCent_Enabled), 5, 0)));
            edtDoeQtdReno_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeQtdReno_Enabled), 5, 0)));
            edtDoeIndNovo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeIndNovo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeIndNovo_Enabled), 5, 0)));
            edtDoeCampo1L_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCampo1L_Enabled), 5, 0)));
         }

         /// <summary>
         /// Fills the Z copies of the row's fields. GX_JID chooses the source. For 8 or 0 outside
         /// insert mode, six non-key fields come from element [0] of the T00083 buffers: with
         /// Gx_mode "UPD", Z315DvoNroTomb takes T00083_A315DvoNroTomb[0]. In insert mode those six
         /// copy the current A values instead.
         /// </summary>
         protected void ZM0841( short GX_JID )
         {
            if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
            {
               if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  Z315DvoNroTomb = T00083_A315DvoNroTomb[0];
                  Z306DvoDatbaix = T00083_A306DvoDatbaix[0];
                  Z309DvoDesMoti = T00083_A309DvoDesMoti[0];
                  Z318DvoQtdReno = T00083_A318DvoQtdReno[0];
                  Z308DvoDatEfet = T00083_A308DvoDatEfet[0];
                  Z79CaeCod = T00083_A79CaeCod[0];
               }
               else
               {
                  Z315DvoNroTomb = A315DvoNroTomb;
                  Z306DvoDatbaix = A306DvoDatbaix;
                  Z309DvoDesMoti = A309DvoDesMoti;
                  Z318DvoQtdReno = A318DvoQtdReno;
                  Z308DvoDatEfet = A308DvoDatEfet;
                  Z79CaeCod = A79CaeCod;
               }
            }
            // GX_JID -8 copies every A value into its Z partner, including the key parts and the
            // lookup fields such as Z84CaeNom.
            if ( GX_JID == -8 )
            {
               Z922UndCod = A922UndCod;
               Z281DoeNroSequ = A281DoeNroSequ;
               Z316DvoNroTomo = A316DvoNroTomo;
               Z315DvoNroTomb = A315DvoNroTomb;
               Z310DvoDesVolu = A310DvoDesVolu;
               Z306DvoDatbaix = A306DvoDatbaix;
               Z309DvoDesMoti = A309DvoDesMoti;
               Z318DvoQtdReno = A318DvoQtdReno;
               Z308DvoDatEfet = A308DvoDatEfet;
               Z258DocNro = A258DocNro;
               Z317DvoNroVolu = A317DvoNroVolu;
               Z79CaeCod = A79CaeCod;
               Z225DitNroVolu = A225DitNroVolu;
               Z224DitNroTomo = A224DitNroTomo;
               Z227DitValExte = A227DitValExte;
               Z222DitDatPubl = A222DitDatPubl;
               Z84CaeNom = A84CaeNom;
            }
         }

         /// <summary>
         /// Called once per processed row in ProcessNestedLevel0841.
         /// </summary>
         protected void standaloneNotModal0841( )
         {
         }

         /// <summary>
         /// DvoNroVolu and DvoNroTomo can be edited only in insert mode. For example, Gx_mode "UPD"
         /// sets both Enabled values to 0, and "INS" sets them to 1. Each change is sent to the
         /// client.
         /// </summary>
         protected void standaloneModal0841( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               edtDvoNroVolu_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
            }
            else
            {
               edtDvoNroVolu_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
            }
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               edtDvoNroTomo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
            }
            else
            {
               edtDvoNroTomo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
            }
            // This test reads sMode41 and not Gx_mode. The row's attributes are disabled only when
            // sMode41 is "DSP" or "DLT".
            if ( StringUtil.StrCmp(sMode41, "DSP") == 0 || StringUtil.StrCmp(sMode41, "DLT") == 0 )
            {
               /* Subordinate. Disable attributes for Display or Delete Mode. */
               DisableAttributes0841( ) ;
            }
         }
    }
}
