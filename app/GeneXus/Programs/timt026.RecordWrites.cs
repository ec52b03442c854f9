/*
 * Navigates, inserts, updates and deletes a parent record keyed by A671AssNro, together with its
 * grid of child rows (the 113 level). The navigation buttons position the key through the scan
 * cursor, then reload the record with getByPrimaryKey and the standalone routines. Insert, update
 * and delete each run a chain of checks and rule hooks that stops as soon as AnyError is set, then
 * process the child grid. EndLevel3I112 commits or rolls back the whole unit. Gx_mode is shared by
 * both levels, so it is saved and restored around the nested work.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public partial class timt026 : GXDataArea
   {
      /// <summary>
      /// ScanStart3I112 loads the first key into A671AssNro, and the mode becomes update only when
      /// a row exists. The scan cursor is closed before getByPrimaryKey reloads the full record for
      /// that key.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart3I112( ) ;
         if ( RcdFound112 == 0 )
         {
            // With no rows, A671AssNro and Gx_mode are left unchanged, so the getByPrimaryKey call
            // below still runs on the previous key.
            GX_msglist.addItem(context.GetMessage( "norectobrow", ""), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         ScanEnd3I112( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Relies on move_previous to set RcdFound112 and the key. Unlike btn_first and btn_last, it
      /// opens and closes no scan cursor here.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound112 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "norectobrow", ""), 0);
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
         if ( RcdFound112 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "norectobrow", ""), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reaching the last row means reading every row from the start. For example, with keys 1, 2
      /// and 3 the loop reads 2 and 3, and a fourth read finds nothing, leaving A671AssNro at 3.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart3I112( ) ;
         if ( RcdFound112 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "norectobrow", ""), 0);
         }
         else
         {
            // The first ScanNext3I112 that finds no row ends the loop, so the cursor sits past the
            // last row. The key of the last row found is kept, and getByPrimaryKey reads that
            // record afterwards.
            while ( RcdFound112 != 0 )
            {
               ScanNext3I112( ) ;
            }
            Gx_mode = "UPD";
         }
         ScanEnd3I112( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// All the work is done by getEqualNoModal.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Skipped in insert mode, because no stored row exists yet. Otherwise cursor 3 runs with the
      /// key: status 103 is reported as a lock and status 101 as a changed record. Unlike the
      /// child-level check, no field values are compared. Either error sets AnyError, which stops
      /// the remaining steps in Insert3I112, Update3I112 and delete.
      /// </summary>
      protected void CheckOptimisticConcurrency3I112( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T003I5 */
            pr_default.execute(3, new Object[] {A671AssNro});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "lock", new   object[]  {"PET003"}), "RecordIsLocked", 1);
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(3) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "waschg", new   object[]  {"PET003"}), "RecordWasChanged", 1);
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The steps run in a fixed order, each gated on AnyError: validation hooks, extended checks,
      /// the ZM3I112(0) snapshot, the concurrency check, rule hooks, then cursor 9 with the key.
      /// Child rows are processed only after the parent statement succeeds. EndLevel3I112 commits
      /// or rolls back both levels together, and CloseExtendedTableCursors3I112 runs on every path.
      /// </summary>
      protected void Insert3I112( )
      {
         BeforeValidate3I112( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3I112( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3I112( 0) ;
            CheckOptimisticConcurrency3I112( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3I112( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3I112( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(9, new Object[] {A671AssNro});
                     pr_default.close(9);
                     // A status of 1 from cursor 9 is reported as a duplicate primary key.
                     // AnyError then skips the child grid and makes EndLevel3I112 roll back.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "noupdate", ""), "DuplicatePrimaryKey", 1);
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel3I112( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "sucadded", ""), 0);
                              ResetCaption3I0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "unexp", ""), 1);
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached only when CheckOptimisticConcurrency3I112 set AnyError. Load3I112 reloads
               // the record fields before EndLevel3I112 rolls back.
               Load3I112( ) ;
            }
            EndLevel3I112( ) ;
         }
         CloseExtendedTableCursors3I112( ) ;
      }

      /// <summary>
      /// Follows the same gated chain as Insert3I112, but with no ZM snapshot, and
      /// DeferredUpdate3I112 stands where the insert statement is.
      /// </summary>
      protected void Update3I112( )
      {
         BeforeValidate3I112( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3I112( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3I112( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3I112( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3I112( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate3I112( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel3I112( ) ;
                           if ( AnyError == 0 )
                           {
                              // Once the child grid succeeds, the record is reread so the screen
                              // shows the stored values before the success message.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "sucupdated", ""), 0);
                              ResetCaption3I0( ) ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "unexp", ""), 1);
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel3I112( ) ;
         }
         CloseExtendedTableCursors3I112( ) ;
      }

      protected void DeferredUpdate3I112( )
      {
      }

      /// <summary>
      /// OnDeleteControls3I112 first blocks the delete if other tables still reference the key.
      /// Each child row is then read with getByPrimaryKey3I113 and removed with Delete3I113, and
      /// only after that does cursor 10 run for the parent key. On success, move_next picks the
      /// following record; if there is none, the fields are cleared and the mode switches to
      /// insert.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3I112( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3I112( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3I112( ) ;
            ScanStart3I113( ) ;
            while ( RcdFound113 != 0 )
            {
               getByPrimaryKey3I113( ) ;
               Delete3I113( ) ;
               ScanNext3I113( ) ;
            }
            ScanEnd3I113( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3I112( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete3I112( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(10, new Object[] {A671AssNro});
                     pr_default.close(10);
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           move_next( ) ;
                           if ( RcdFound112 == 0 )
                           {
                              InitAll3I112( ) ;
                              Gx_mode = "INS";
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                           }
                           GX_msglist.addItem(context.GetMessage( "sucdeleted", ""), 0);
                           ResetCaption3I0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "unexp", ""), 1);
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel3I112 closes cursor 3 only when the mode is not insert, and that cursor was
         // opened by the concurrency check in delete mode. For example, if no next record exists
         // the mode is now "INS", so "DLT" is forced for EndLevel3I112 and the chosen mode is put
         // back afterwards.
         sMode112 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3I112( ) ;
         Gx_mode = sMode112;
      }

      /// <summary>
      /// Five cursors (11 to 15) are checked with the parent key. Any status other than 101 counts
      /// as a referencing row found; it adds a CannotDeleteReferencedRecord message with that
      /// table's label and sets AnyError. All five run even after a failure, so every blocking
      /// reference is reported at once, and each cursor is closed straight after its check.
      /// </summary>
      protected void OnDeleteControls3I112( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(11, new Object[] {A671AssNro});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "del", new   object[]  {"Coleção"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(11);
            pr_default.execute(12, new Object[] {A671AssNro});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "del", new   object[]  {"Índices"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(12);
            pr_default.execute(13, new Object[] {A671AssNro});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "del", new   object[]  {"Faltas"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(13);
            pr_default.execute(14, new Object[] {A671AssNro});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "del", new   object[]  {"Assinatura x leitor"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(14);
            pr_default.execute(15, new Object[] {A671AssNro});
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "del", new   object[]  {"Exercício"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(15);
         }
      }

      /// <summary>
      /// The loop body never changes nGXsfl_22_idx, so the loop ends only because ReadRow3I113
      /// advances it toward nRC_Grid1. ReadRow3I113 also loads each row's values and its
      /// nRcdExists_113, nIsMod_113 and Gxremove22 flags. Rows with neither the exists flag nor the
      /// modified flag set are skipped.
      /// </summary>
      protected void ProcessNestedLevel3I113( )
      {
         nGXsfl_22_idx = 0;
         while ( nGXsfl_22_idx < nRC_Grid1 )
         {
            ReadRow3I113( ) ;
            if ( ( nRcdExists_113 != 0 ) || ( nIsMod_113 != 0 ) )
            {
               standaloneNotModal3I113( ) ;
               GetKey3I113( ) ;
               // A row that is not yet stored and not marked for removal is inserted only if
               // GetKey3I113 found no row with its key. For example, a new row that repeats an
               // existing layout code and sequence number gets DuplicatePrimaryKey, and focus
               // moves to the layout code field.
               if ( ( nRcdExists_113 == 0 ) && ( Gxremove22 == 0 ) )
               {
                  if ( RcdFound113 == 0 )
                  {
                     Gx_mode = "INS";
                     Insert3I113( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "noupdate", ""), "DuplicatePrimaryKey", 1);
                     AnyError = 1;
                     GX_FocusControl = edtRciCodLayo_Internalname;
                  }
               }
               else
               {
                  // Here the row is stored, marked for removal, or both. If its key still exists,
                  // removal takes precedence over modification. A new row marked for removal whose
                  // key exists is left untouched. A stored row whose key is gone gets the
                  // "recdeleted" error unless it was marked for removal, in which case it is
                  // dropped silently.
                  if ( RcdFound113 != 0 )
                  {
                     if ( ( Gxremove22 != 0 ) && ( nRcdExists_113 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        Delete3I113( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_113 != 0 ) && ( nRcdExists_113 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           Update3I113( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( Gxremove22 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "recdeleted", ""), 1);
                        AnyError = 1;
                        GX_FocusControl = edtRciCodLayo_Internalname;
                     }
                  }
               }
            }
            // Each row's current values, its ZT_ old-value copies and its flags are written back
            // to the posted form under names suffixed with the row index. The next round trip
            // therefore sees the state after this save attempt. Numbers are formatted with NToC at
            // the shown length and zero decimals.
            ChangePostValue( chkavGxremove22_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxremove22), 1, 0, ",", "")));
            ChangePostValue( edtRciCodLayo_Internalname, StringUtil.RTrim( A689RciCod));
            ChangePostValue( edtRciNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A690RciNro), 4, 0, ",", "")));
            ChangePostValue( edtUsbCod_Internalname, StringUtil.RTrim( A70UsbCod));
            ChangePostValue( edtUsbNom_Internalname, StringUtil.RTrim( A147UsbNom));
            ChangePostValue( edtRciQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A687RciQtd), 3, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z689RciCod_"+sGXsfl_22_idx, StringUtil.RTrim( Z689RciCod));
            ChangePostValue( "ZT_"+"Z690RciNro_"+sGXsfl_22_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z690RciNro), 4, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z687RciQtd_"+sGXsfl_22_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z687RciQtd), 3, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z688RciCam_"+sGXsfl_22_idx, StringUtil.RTrim( Z688RciCam));
            ChangePostValue( "ZT_"+"Z70UsbCod_"+sGXsfl_22_idx, StringUtil.RTrim( Z70UsbCod));
            ChangePostValue( "nRcdExists_113_"+sGXsfl_22_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_113), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_113_"+sGXsfl_22_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_113), 4, 0, ",", "")));
            // Enablement of the key columns is posted only for modified rows. standaloneModal3I113
            // sets them to 0 outside insert mode, which keeps the keys of stored rows read-only.
            if ( nIsMod_113 != 0 )
            {
               ChangePostValue( "RCICODLAYO_"+sGXsfl_22_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciCodLayo_Enabled), 5, 0, ".", "")));
               ChangePostValue( "RCINROSEQU_"+sGXsfl_22_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciNroSequ_Enabled), 5, 0, ".", "")));
            }
         }
         // Clears the child fields so values from the last grid row don't carry over to the parent
         // level.
         InitAll3I113( ) ;
      }

      /// <summary>
      /// Each child row sets Gx_mode to INS, UPD or DLT. Without saving and restoring it,
      /// EndLevel3I112 and the success messages would act on the last row's mode.
      /// </summary>
      protected void ProcessLevel3I112( )
      {
         /* Save parent mode. */
         sMode112 = Gx_mode;
         ProcessNestedLevel3I113( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode112;
      }

      /// <summary>
      /// Cursor 3 is closed only outside insert mode, which matches where the concurrency check
      /// opens it. With no error, the "TImt026" data stores are committed, ConfirmValues3I0 runs
      /// and trnEnded is set; with an error, they are rolled back and context.wjLoc is cleared.
      /// IsModified is reset in both cases.
      /// </summary>
      protected void EndLevel3I112( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3I112( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(4);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            context.CommitDataStores( "TImt026");
            if ( AnyError == 0 )
            {
               ConfirmValues3I0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(4);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            context.RollbackDataStores( "TImt026");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
         }
      }

      /// <summary>
      /// Cursor 16 is opened with the current key. RcdFound112 is reset to 0 before the status test
      /// so a stale 1 cannot survive a failed read. ScanNext3I112 applies the same rule after
      /// readNext, and callers must close the cursor with ScanEnd3I112.
      /// </summary>
      protected void ScanStart3I112( )
      {
         /* Scan By routine */
         pr_default.execute(16, new Object[] {A671AssNro});
         RcdFound112 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound112 = 1;
            A671AssNro = T003I18_A671AssNro[0];
         }
      }

      protected void ScanNext3I112( )
      {
         /* Scan next routine */
         pr_default.readNext(16);
         RcdFound112 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound112 = 1;
            A671AssNro = T003I18_A671AssNro[0];
         }
      }

      protected void ScanEnd3I112( )
      {
         pr_default.close(16);
      }

      protected void AfterConfirm3I112( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert3I112( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate3I112( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete3I112( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete3I112( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate3I112( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Fills the Z old-value fields that CheckOptimisticConcurrency3I113 compares against. With
      /// JID 4 or 0, outside insert mode it copies the stored non-key values from the T003I3
      /// buffer, and in insert mode it copies the current A values. With JID -4, used by Load3I113,
      /// it copies both the keys and the non-key values from the A fields.
      /// </summary>
      protected void ZM3I113( int GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z687RciQtd = T003I3_A687RciQtd[0];
               Z688RciCam = T003I3_A688RciCam[0];
               Z70UsbCod = T003I3_A70UsbCod[0];
            }
            else
            {
               Z687RciQtd = A687RciQtd;
               Z688RciCam = A688RciCam;
               Z70UsbCod = A70UsbCod;
            }
         }
         if ( GX_JID == -4 )
         {
            Z671AssNro = A671AssNro;
            Z689RciCod = A689RciCod;
            Z690RciNro = A690RciNro;
            Z687RciQtd = A687RciQtd;
            Z688RciCam = A688RciCam;
            Z70UsbCod = A70UsbCod;
         }
      }

      protected void standaloneNotModal3I113( )
      {
      }

      /// <summary>
      /// The layout code and sequence number columns are editable only in insert mode.
      /// getByPrimaryKey3I113 calls this while the mode is "DSP", so both columns end up disabled.
      /// </summary>
      protected void standaloneModal3I113( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtRciCodLayo_Enabled = 0;
         }
         else
         {
            edtRciCodLayo_Enabled = 1;
         }
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtRciNroSequ_Enabled = 0;
         }
         else
         {
            edtRciNroSequ_Enabled = 1;
         }
      }

      /// <summary>
      /// Cursor 17 reads by the full child key (parent key, layout code, sequence) and fills the
      /// row and user fields, each with its n null indicator. ZM3I113(-4) then takes a snapshot.
      /// When no row is found, RcdFound113 and the fields keep their earlier values.
      /// </summary>
      protected void Load3I113( )
      {
         /* Using cursor T003I19 */
         pr_default.execute(17, new Object[] {A671AssNro, A689RciCod, A690RciNro});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound113 = 1;
            A147UsbNom = T003I19_A147UsbNom[0];
            n147UsbNom = T003I19_n147UsbNom[0];
            A161UsbInd = T003I19_A161UsbInd[0];
            n161UsbInd = T003I19_n161UsbInd[0];
            A159UsbNro = T003I19_A159UsbNro[0];
            n159UsbNro = T003I19_n159UsbNro[0];
            A160UsbNro = T003I19_A160UsbNro[0];
            n160UsbNro = T003I19_n160UsbNro[0];
            A158UsbDes = T003I19_A158UsbDes[0];
            n158UsbDes = T003I19_n158UsbDes[0];
            A687RciQtd = T003I19_A687RciQtd[0];
            n687RciQtd = T003I19_n687RciQtd[0];
            A688RciCam = T003I19_A688RciCam[0];
            n688RciCam = T003I19_n688RciCam[0];
            A70UsbCod = T003I19_A70UsbCod[0];
            n70UsbCod = T003I19_n70UsbCod[0];
            ZM3I113( -4) ;
         }
         pr_default.close(17);
         OnLoadActions3I113( ) ;
      }

      protected void OnLoadActions3I113( )
      {
      }

      /// <summary>
      /// Every check runs even after an earlier one fails, so all messages are collected. A layout
      /// code that is blank after RTrim is an error, and so is a sequence number of 0. Cursor 2
      /// looks up A70UsbCod together with its null flag, and status 101 raises a ForeignKeyNotFound
      /// error with focus on the user code field.
      /// </summary>
      protected void CheckExtendedTable3I113( )
      {
         Gx_BScreen = 1;
         standaloneModal3I113( ) ;
         Gx_BScreen = 0;
         if ( StringUtil.StrCmp(StringUtil.RTrim( A689RciCod), "") == 0 )
         {
            GX_msglist.addItem("Informe o código do layout", 1);
            AnyError = 1;
         }
         if ( 0 == A690RciNro )
         {
            GX_msglist.addItem("Informe o número de sequência", 1);
            AnyError = 1;
         }
         /* Using cursor T003I4 */
         pr_default.execute(2, new Object[] {n70UsbCod, A70UsbCod});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1);
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
         }
         A147UsbNom = T003I4_A147UsbNom[0];
         n147UsbNom = T003I4_n147UsbNom[0];
         A161UsbInd = T003I4_A161UsbInd[0];
         n161UsbInd = T003I4_n161UsbInd[0];
         A159UsbNro = T003I4_A159UsbNro[0];
         n159UsbNro = T003I4_n159UsbNro[0];
         A160UsbNro = T003I4_A160UsbNro[0];
         n160UsbNro = T003I4_n160UsbNro[0];
         A158UsbDes = T003I4_A158UsbDes[0];
         n158UsbDes = T003I4_n158UsbDes[0];
         pr_default.close(2);
         Gx_BScreen = 1;
      }

      protected void CloseExtendedTableCursors3I113( )
      {
         pr_default.close(2);
      }

      protected void enableDisable3I113( )
      {
      }

      protected void gxLoad_5( string A70UsbCod )
      {
         /* Using cursor T003I20 */
         pr_default.execute(18, new Object[] {n70UsbCod, A70UsbCod});
         if ( (pr_default.getStatus(18) == 101) )
         {
            GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1);
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
         }
         A147UsbNom = T003I20_A147UsbNom[0];
         n147UsbNom = T003I20_n147UsbNom[0];
         A161UsbInd = T003I20_A161UsbInd[0];
         n161UsbInd = T003I20_n161UsbInd[0];
         A159UsbNro = T003I20_A159UsbNro[0];
         n159UsbNro = T003I20_n159UsbNro[0];
         A160UsbNro = T003I20_A160UsbNro[0];
         n160UsbNro = T003I20_n160UsbNro[0];
         A158UsbDes = T003I20_A158UsbDes[0];
         n158UsbDes = T003I20_n158UsbDes[0];
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
         wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A147UsbNom))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A161UsbInd))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A159UsbNro))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A160UsbNro))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A158UsbDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(18) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(18);
      }

      /// <summary>
      /// Only sets RcdFound113 from an existence check by the full key and loads no fields.
      /// ProcessNestedLevel3I113 uses it to choose between insert and update or delete.
      /// </summary>
      protected void GetKey3I113( )
      {
         /* Using cursor T003I21 */
         pr_default.execute(19, new Object[] {A671AssNro, A689RciCod, A690RciNro});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound113 = 1;
         }
         else
         {
            RcdFound113 = 0;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// A row is accepted only if the status is not 101 and the returned parent key equals
      /// A671AssNro. On success, ZM3I113(4) snapshots first, the non-key fields are cleared and
      /// refilled, and Load3I113 fills the user fields in "DSP" mode. On failure, only the non-key
      /// fields are cleared. Either way the caller's mode is restored.
      /// </summary>
      protected void getByPrimaryKey3I113( )
      {
         /* Using cursor T003I3 */
         pr_default.execute(1, new Object[] {A671AssNro, A689RciCod, A690RciNro});
         if ( (pr_default.getStatus(1) != 101) && ( T003I3_A671AssNro[0] == A671AssNro ) )
         {
            ZM3I113( 4) ;
            RcdFound113 = 1;
            InitializeNonKey3I113( ) ;
            A689RciCod = T003I3_A689RciCod[0];
            A690RciNro = T003I3_A690RciNro[0];
            A687RciQtd = T003I3_A687RciQtd[0];
            n687RciQtd = T003I3_n687RciQtd[0];
            A688RciCam = T003I3_A688RciCam[0];
            n688RciCam = T003I3_n688RciCam[0];
            A70UsbCod = T003I3_A70UsbCod[0];
            n70UsbCod = T003I3_n70UsbCod[0];
            Z671AssNro = A671AssNro;
            Z689RciCod = A689RciCod;
            Z690RciNro = A690RciNro;
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal3I113( ) ;
            Load3I113( ) ;
            Gx_mode = sMode113;
         }
         else
         {
            RcdFound113 = 0;
            InitializeNonKey3I113( ) ;
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal3I113( ) ;
            Gx_mode = sMode113;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs only outside insert mode. Cursor 0 rereads the row: status 103 is reported as a lock,
      /// and a missing row or any difference in A687RciQtd, A688RciCam or A70UsbCod from the Z
      /// snapshot counts as a change. For example, if Z687RciQtd was loaded as 10 and the stored
      /// value is now 12, RecordWasChanged is reported and AnyError is set.
      /// </summary>
      protected void CheckOptimisticConcurrency3I113( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T003I2 */
            pr_default.execute(0, new Object[] {A671AssNro, A689RciCod, A690RciNro});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "lock", new   object[]  {"PET022"}), "RecordIsLocked", 1);
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z687RciQtd != T003I2_A687RciQtd[0] ) || ( StringUtil.StrCmp(Z688RciCam, T003I2_A688RciCam[0]) != 0 ) || ( StringUtil.StrCmp(Z70UsbCod, T003I2_A70UsbCod[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "waschg", new   object[]  {"PET022"}), "RecordWasChanged", 1);
               AnyError = 1;
            }
         }
      }
   }
}
