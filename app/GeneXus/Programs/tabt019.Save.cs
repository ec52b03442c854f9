/*
 * Saves the grid rows nested under a parent record and closes the parent's transaction.
 * ProcessLevel0M14 keeps the parent's Gx_mode while ProcessNestedLevel0M15 sets a per-row mode and
 * inserts, updates or deletes each row, based on the row's flags and on whether GetKey0M15 found
 * it. After each row, its current values, old Z values and flags are written back into the posted
 * form. EndLevel0M14 then commits or rolls back depending on AnyError. The file also holds a scan
 * over cursor 22, Z-value capture for the row level, and helpers that enable or disable fields by
 * mode.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Preferences;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tabt019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted grid rows while nGXsfl_70_idx is below nRC_Grid1. Nothing in this loop
      /// increments the index, so the loop relies on ReadRow0M15 to move it forward. If nRC_Grid1
      /// is 0, no row is touched and only the flag reset at the end runs.
      /// </summary>
      protected void ProcessNestedLevel0M15( )
      {
         nGXsfl_70_idx = 0;
         while ( nGXsfl_70_idx < nRC_Grid1 )
         {
            ReadRow0M15( ) ;
            // A row that neither exists in the database nor was modified skips the database step.
            // Its post values are still rewritten below, so the form keeps its contents on the
            // next round trip.
            if ( ( nRcdExists_15 != 0 ) || ( nIsMod_15 != 0 ) )
            {
               standaloneNotModal0M15( ) ;
               GetKey0M15( ) ;
               // This branch is for a row added on the form and not marked deleted. With
               // RcdFound15 = 0 it is inserted. With RcdFound15 = 1 another record already has
               // that key, so a duplicate key error is raised instead.
               if ( ( nRcdExists_15 == 0 ) && ( nRcdDeleted_15 == 0 ) )
               {
                  if ( RcdFound15 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert0M15( ) ;
                  }
                  else
                  {
                     // Setting AnyError to 1 also makes EndLevel0M14 roll back instead of commit.
                     // Focus goes to the key column so the user can change the duplicate number.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtEpiNroTomb_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The record is in the database. A delete mark is checked before the modified
                  // mark, so a row that is both deleted and modified is deleted, not updated.
                  if ( RcdFound15 != 0 )
                  {
                     if ( ( nRcdDeleted_15 != 0 ) && ( nRcdExists_15 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0M15( ) ;
                     }
                     else
                     {
                        // Both conditions need nRcdExists_15. A new row that is found by key but
                        // marked deleted reaches here and is left alone.
                        if ( ( nIsMod_15 != 0 ) && ( nRcdExists_15 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0M15( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded from the database but its record can no longer be found.
                     // If the user also marked it deleted, nothing remains to do, so only an
                     // undeleted row raises the "record deleted" error.
                     if ( nRcdDeleted_15 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtEpiNroTomb_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current attribute values back into the posted form under each
            // control's name. Numbers are trimmed and formatted to the field's digit count, so 42
            // in the 9-digit tomb number field is posted as "42".
            ChangePostValue( edtavnRcdDeleted_15_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", ""))) ;
            ChangePostValue( edtEpiNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A359EpiNroTomb), 9, 0, ",", ""))) ;
            ChangePostValue( cmbEpiTipEmpr_Internalname, StringUtil.RTrim( A1099EpiTipEmpr)) ;
            ChangePostValue( edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", ""))) ;
            ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtPerNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ",", ""))) ;
            ChangePostValue( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", ""))) ;
            ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", ""))) ;
            // Dates use the "99/99/9999" picture and date-times use "99/99/9999 99:99". Each field
            // is written with the same format it is shown in.
            ChangePostValue( edtDoeDatLimi_Internalname, context.localUtil.Format(A273DoeDatLimi, "99/99/9999")) ;
            ChangePostValue( edtDocDesL1Ti_Internalname, StringUtil.RTrim( A242DocDesL1Ti)) ;
            ChangePostValue( edtTidCod_Internalname, StringUtil.RTrim( A863TidCod)) ;
            ChangePostValue( edtEpiDatDevP_Internalname, context.localUtil.Format(A355EpiDatDevP, "99/99/9999 99:99")) ;
            ChangePostValue( edtEpiDatDevE_Internalname, context.localUtil.Format(A354EpiDatDevE, "99/99/9999 99:99")) ;
            ChangePostValue( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtCaeNom_Internalname, StringUtil.RTrim( A84CaeNom)) ;
            ChangePostValue( edtEpiDatReti_Internalname, context.localUtil.Format(A356EpiDatReti, "99/99/9999 99:99")) ;
            ChangePostValue( edtEpiDesDado_Internalname, StringUtil.RTrim( A357EpiDesDado)) ;
            ChangePostValue( edtEpiTipPraz_Internalname, StringUtil.RTrim( A360EpiTipPraz)) ;
            ChangePostValue( edtEpiCodBibU_Internalname, StringUtil.RTrim( A353EpiCodBibU)) ;
            ChangePostValue( edtEpiIndDevo_Internalname, StringUtil.RTrim( A358EpiIndDevo)) ;
            // Hidden ZT_ entries carry the row's old Z values, keyed by the row suffix
            // sGXsfl_70_idx. Each row therefore keeps its own baseline across the round trip.
            ChangePostValue( "ZT_Z359EpiNroTomb_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z359EpiNroTomb), 9, 0, ",", ""))) ;
            // Date-times go through TToC with "/" and ":" separators. This text form differs from
            // the display format used for the visible fields above.
            ChangePostValue( "ZT_Z355EpiDatDevP_"+sGXsfl_70_idx, context.localUtil.TToC( Z355EpiDatDevP, 10, 8, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_Z354EpiDatDevE_"+sGXsfl_70_idx, context.localUtil.TToC( Z354EpiDatDevE, 10, 8, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_Z356EpiDatReti_"+sGXsfl_70_idx, context.localUtil.TToC( Z356EpiDatReti, 10, 8, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_Z357EpiDesDado_"+sGXsfl_70_idx, StringUtil.RTrim( Z357EpiDesDado)) ;
            ChangePostValue( "ZT_Z353EpiCodBibU_"+sGXsfl_70_idx, StringUtil.RTrim( Z353EpiCodBibU)) ;
            ChangePostValue( "ZT_Z358EpiIndDevo_"+sGXsfl_70_idx, StringUtil.RTrim( Z358EpiIndDevo)) ;
            ChangePostValue( "ZT_Z360EpiTipPraz_"+sGXsfl_70_idx, StringUtil.RTrim( Z360EpiTipPraz)) ;
            ChangePostValue( "ZT_Z1099EpiTipEmpr_"+sGXsfl_70_idx, StringUtil.RTrim( Z1099EpiTipEmpr)) ;
            ChangePostValue( "ZT_Z1128EpiCodUnid_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1128EpiCodUnid), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z922UndCod_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z258DocNro_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z281DoeNroSequ_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z317DvoNroVolu_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z316DvoNroTomo_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", ""))) ;
            // The three row flags are posted back per row so the next request can rebuild the
            // row's state. These writes happen for every row, even rows skipped above.
            ChangePostValue( "nRcdDeleted_15_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_15_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_15), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_15_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_15), 4, 0, ",", ""))) ;
            // Enabled states are re-posted only for modified rows. These values use "." rather
            // than "," as the separator argument.
            if ( nIsMod_15 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_15_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_15_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPINROTOMB_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiNroTomb_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPITIPEMPR_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbEpiTipEmpr.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOCNRO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDocNro_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDCOD_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PERNRO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerNro_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOENROSEQU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROVOLU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATLIMI_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOCDESL1TI_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDocDesL1Ti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TIDCOD_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTidCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDATDEVP_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatDevP_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDATDEVE_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatDevE_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAECOD_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAENOM_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDATRETI_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatReti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDESDADO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDesDado_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPITIPPRAZ_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiTipPraz_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPICODBIBU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiCodBibU_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIINDDEVO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiIndDevo_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Resets the flags after the last row, so values from the final grid row do not carry
         // over into later parent-level logic.
         InitAll0M15( ) ;
         nRcdExists_15 = 0;
         nIsMod_15 = 0;
         nRcdDeleted_15 = 0;
      }

      /// <summary>
      /// The nested loop overwrites Gx_mode with INS, UPD or DLT for each row. The parent mode is
      /// saved first, then restored and sent to the client, so the parent's processing and the UI
      /// see the mode they started with.
      /// </summary>
      protected void ProcessLevel0M14( )
      {
         /* Save parent mode. */
         sMode14 = Gx_mode;
         ProcessNestedLevel0M15( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode14;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes cursor 16 unless in insert mode. It then runs the before-complete rules and commits
      /// or rolls back under the "TAbt019" name, depending on AnyError.
      /// </summary>
      protected void EndLevel0M14( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(16);
         }
         // BeforeComplete0M14 runs only if no earlier step failed. AnyError is checked again
         // afterwards in case those rules set it.
         if ( AnyError == 0 )
         {
            BeforeComplete0M14( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "TAbt019");
            // AnyError is checked once more after the commit, so values are confirmed only if it
            // is still 0. trnEnded is set to 1 whenever the commit branch is taken.
            if ( AnyError == 0 )
            {
               ConfirmValues0M0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "TAbt019");
         }
         // IsModified is cleared on both commit and rollback. On error, the redirect target and
         // user return value are also cleared.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
            return  ;
         }
      }

      /// <summary>
      /// Opens cursor 22 and loads the first row's sequence number, if there is one. A status of
      /// 101 is treated as no row, which leaves RcdFound14 at 0.
      /// </summary>
      protected void ScanStart0M14( )
      {
         pr_default.execute(22);
         RcdFound14 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound14 = 1;
            A364EptNroSequ = T000M24_A364EptNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A364EptNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A364EptNroSequ), 10, 0)));
         }
      }

      /// <summary>
      /// Reads the next row of cursor 22. It should follow ScanStart0M14, and callers loop while
      /// RcdFound14 is 1. Each row found updates A364EptNroSequ and pushes its value to the client.
      /// </summary>
      protected void ScanNext0M14( )
      {
         pr_default.readNext(22);
         RcdFound14 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound14 = 1;
            A364EptNroSequ = T000M24_A364EptNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A364EptNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A364EptNroSequ), 10, 0)));
         }
      }

      /// <summary>
      /// Closes cursor 22 and ends a scan started by ScanStart0M14.
      /// </summary>
      protected void ScanEnd0M14( )
      {
         pr_default.close(22);
      }

      /// <summary>
      /// Empty rule hook, as are the before-insert, before-update, before-delete, before-complete
      /// and before-validate hooks below. Calling them currently has no effect.
      /// </summary>
      protected void AfterConfirm0M14( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0M14( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0M14( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0M14( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Called from EndLevel0M14 just before the commit decision. Any rule added here that sets
      /// AnyError turns the commit into a rollback.
      /// </summary>
      protected void BeforeComplete0M14( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0M14( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every parent-level field shown here read-only. Each Enabled field is set to 0 and
      /// the same value is sent to the client as the control's Enabled property, so server and UI
      /// state agree.
      /// </summary>
      protected void DisableAttributes0M14( )
      {
         edtEptNroSequ_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEptNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEptNroSequ_Enabled), 5, 0)));
         edtEptDatReti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEptDatReti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEptDatReti_Enabled), 5, 0)));
         edtUsbCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
         edtUsbNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
         edtTiuCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTiuCod_Enabled), 5, 0)));
         edtTiuDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTiuDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTiuDes_Enabled), 5, 0)));
         edtEptCodUsua_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEptCodUsua_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEptCodUsua_Enabled), 5, 0)));
         edtEptHorReti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEptHorReti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEptHorReti_Enabled), 5, 0)));
      }

      /// <summary>
      /// Captures the row level's old values into the Z fields. The source depends on GX_JID and on
      /// the mode. Any GX_JID other than 4, 0 or -4 changes nothing.
      /// </summary>
      protected void ZM0M15( short GX_JID )
      {
         // For GX_JID 4 or 0 outside insert mode, the old values come from the first element of
         // the T000M3 cursor buffers. In insert mode there is no stored record, so the current A
         // values are used.
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z355EpiDatDevP = T000M3_A355EpiDatDevP[0];
               Z354EpiDatDevE = T000M3_A354EpiDatDevE[0];
               Z356EpiDatReti = T000M3_A356EpiDatReti[0];
               Z357EpiDesDado = T000M3_A357EpiDesDado[0];
               Z353EpiCodBibU = T000M3_A353EpiCodBibU[0];
               Z358EpiIndDevo = T000M3_A358EpiIndDevo[0];
               Z360EpiTipPraz = T000M3_A360EpiTipPraz[0];
               Z1099EpiTipEmpr = T000M3_A1099EpiTipEmpr[0];
               Z1128EpiCodUnid = T000M3_A1128EpiCodUnid[0];
               Z922UndCod = T000M3_A922UndCod[0];
               Z258DocNro = T000M3_A258DocNro[0];
               Z281DoeNroSequ = T000M3_A281DoeNroSequ[0];
               Z317DvoNroVolu = T000M3_A317DvoNroVolu[0];
               Z316DvoNroTomo = T000M3_A316DvoNroTomo[0];
            }
            else
            {
               Z355EpiDatDevP = A355EpiDatDevP;
               Z354EpiDatDevE = A354EpiDatDevE;
               Z356EpiDatReti = A356EpiDatReti;
               Z357EpiDesDado = A357EpiDesDado;
               Z353EpiCodBibU = A353EpiCodBibU;
               Z358EpiIndDevo = A358EpiIndDevo;
               Z360EpiTipPraz = A360EpiTipPraz;
               Z1099EpiTipEmpr = A1099EpiTipEmpr;
               Z1128EpiCodUnid = A1128EpiCodUnid;
               Z922UndCod = A922UndCod;
               Z258DocNro = A258DocNro;
               Z281DoeNroSequ = A281DoeNroSequ;
               Z317DvoNroVolu = A317DvoNroVolu;
               Z316DvoNroTomo = A316DvoNroTomo;
            }
         }
         // GX_JID -4 copies the current A values instead. This includes the key fields
         // A364EptNroSequ and A359EpiNroTomb, plus related fields such as CaeNom and DocDesL1Ti
         // that the other branch does not touch.
         if ( GX_JID == -4 )
         {
            Z364EptNroSequ = A364EptNroSequ;
            Z359EpiNroTomb = A359EpiNroTomb;
            Z355EpiDatDevP = A355EpiDatDevP;
            Z354EpiDatDevE = A354EpiDatDevE;
            Z356EpiDatReti = A356EpiDatReti;
            Z357EpiDesDado = A357EpiDesDado;
            Z353EpiCodBibU = A353EpiCodBibU;
            Z358EpiIndDevo = A358EpiIndDevo;
            Z360EpiTipPraz = A360EpiTipPraz;
            Z1099EpiTipEmpr = A1099EpiTipEmpr;
            Z1128EpiCodUnid = A1128EpiCodUnid;
            Z922UndCod = A922UndCod;
            Z258DocNro = A258DocNro;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z316DvoNroTomo = A316DvoNroTomo;
            Z242DocDesL1Ti = A242DocDesL1Ti;
            Z863TidCod = A863TidCod;
            Z652PerNro = A652PerNro;
            Z273DoeDatLimi = A273DoeDatLimi;
            Z79CaeCod = A79CaeCod;
            Z84CaeNom = A84CaeNom;
            Z83CaeIndVesp = A83CaeIndVesp;
         }
      }

      /// <summary>
      /// Empty. ProcessNestedLevel0M15 calls it for every existing or modified row, with no effect.
      /// </summary>
      protected void standaloneNotModal0M15( )
      {
      }

      /// <summary>
      /// The tomb number is the row's key field, so it is editable only while inserting. In every
      /// other mode it is disabled, and the client is told the same.
      /// </summary>
      protected void standaloneModal0M15( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtEpiNroTomb_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiNroTomb_Enabled), 5, 0)));
         }
         else
         {
            edtEpiNroTomb_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiNroTomb_Enabled), 5, 0)));
         }
         // This test uses sMode15 rather than Gx_mode. A row in display or delete mode has all its
         // attributes disabled.
         if ( ( StringUtil.StrCmp(sMode15, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode15, "DLT") == 0 ) )
         {
            DisableAttributes0M15( ) ;
         }
      }

   }

}
