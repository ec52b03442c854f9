/*
 * Provides record browsing and the insert, update and delete paths for a record identified by five
 * key fields (A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo), with a
 * nested grid of child rows handled as level 48. The navigation buttons move a cursor, switch the
 * form to update mode and reload the record by key. Each write path runs hook, validation and
 * concurrency steps, executes its statement, processes the grid rows, and then ends in
 * EndLevel1N41, which commits or rolls back. The shared flag AnyError is checked after each step,
 * so any step that sets it stops the rest of the chain. Gx_mode ("INS", "UPD", "DLT") is
 * overwritten by child-row processing and must be restored by the caller.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Management;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class tabt066 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void btn_previous( )
      {
         // Resets the confirmation state before moving. When move_previous finds no record, only a
         // message is added, and the record is still reloaded from the current key values.
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound41 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Focus goes to the volume description field whether or not a record was found.
         GX_FocusControl = edtDvoDesVolu_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The reload and both standalone steps run on every path, so the form is rebuilt from
         // whatever key values are current.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         // Mirrors btn_previous but moves forward with move_next.
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound41 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDvoDesVolu_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Keeps reading cursor 30 until it runs out. ScanNext1N41 only overwrites the key fields
         // when a row is read, so the last row's key stays in place. For example, with three rows,
         // ScanStart loads row 1 and the next calls load rows 2 and 3. The fourth read returns 101
         // and leaves the row 3 key for getByPrimaryKey.
         ScanStart1N41( ) ;
         if ( RcdFound41 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0);
         }
         else
         {
            while ( RcdFound41 != 0 )
            {
               ScanNext1N41( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDvoDesVolu_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Closes the scan cursor before the reload, including when no row was found.
         ScanEnd1N41( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      protected void CheckOptimisticConcurrency1N41( )
      {
         // Insert mode has no stored row to compare against, so the check is skipped. In the other
         // modes, cursor 19 is left open here and is closed in EndLevel1N41.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T001N21 */
            pr_default.execute(19, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            // Status 103 is reported as a locked record.
            if ( (pr_default.getStatus(19) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Status 101 means the row is gone. Otherwise each Z value, which is the value as
               // loaded, is compared with the stored column: DvoNroTomb, DvoDatbaix, DvoDesMoti
               // (by string compare), DvoQtdReno and LocCod. Any difference is reported as changed
               // by another user.
               if ( (pr_default.getStatus(19) == 101) || ( Z315DvoNroTomb != T001N21_A315DvoNroTomb[0] ) || ( Z306DvoDatbaix != T001N21_A306DvoDatbaix[0] ) || ( StringUtil.StrCmp(Z309DvoDesMoti, T001N21_A309DvoDesMoti[0]) != 0 ) || ( Z318DvoQtdReno != T001N21_A318DvoQtdReno[0] ) || ( Z509LocCod != T001N21_A509LocCod[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0050"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      protected void Insert1N41( )
      {
         // Insert chain: hook, extended-table checks, concurrency, hooks, insert statement, then
         // child rows. Each stage runs only while AnyError is still 0.
         BeforeValidate1N41( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N41( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1N41( 0) ;
            CheckOptimisticConcurrency1N41( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N41( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1N41( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameters start with the key part DvoNroTomo and the data columns,
                     // followed by the remaining key fields and LocCod. A status of 1 after
                     // execution is reported as a duplicate primary key.
                     pr_default.execute(20, new Object[] {A316DvoNroTomo, A310DvoDesVolu, A315DvoNroTomb, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A509LocCod});
                     pr_default.close(20);
                     if ( (pr_default.getStatus(20) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child grid rows are written only after the parent row exists, inside
                           // the same unit of work that EndLevel1N41 commits.
                           ProcessLevel1N41( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0);
                              ResetCaption1N0( ) ;
                           }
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
            else
            {
               // When the concurrency step fails, the record is loaded again instead of being
               // inserted.
               Load1N41( ) ;
            }
            // Runs whenever validation passed, so every attempt past that point ends in a commit
            // or rollback.
            EndLevel1N41( ) ;
         }
         // Always runs, even when validation failed, so cursors opened by the extended-table
         // checks are closed.
         CloseExtendedTableCursors1N41( ) ;
      }

      protected void Update1N41( )
      {
         BeforeValidate1N41( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N41( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N41( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N41( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1N41( ) ;
                  if ( AnyError == 0 )
                  {
                     // Update statement: the data columns come first and the five key fields last,
                     // in the same order as the concurrency cursor.
                     pr_default.execute(21, new Object[] {A310DvoDesVolu, A315DvoNroTomb, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A509LocCod, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                     pr_default.close(21);
                     // A lock sets AnyError. Because DeferredUpdate1N41 does nothing, the lock
                     // then leads into the else branch below, which adds the generic
                     // unexpected-error message as well.
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1N41( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1N41( ) ;
                           if ( AnyError == 0 )
                           {
                              // After a successful update the record is reread by key so the form
                              // shows the stored values.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0);
                              ResetCaption1N0( ) ;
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
            EndLevel1N41( ) ;
         }
         CloseExtendedTableCursors1N41( ) ;
      }

      protected void DeferredUpdate1N41( )
      {
      }

      protected void delete( )
      {
         // Delete mode is set first so that the concurrency check below runs, since that check
         // skips only insert mode.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1N41( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N41( ) ;
         }
         if ( AnyError == 0 )
         {
            // Refreshes related display values and rejects the delete while dependent rows exist.
            // AfterConfirm1N41 is called even if that check fails, but the delete only goes on
            // when AnyError is still 0.
            OnDeleteControls1N41( ) ;
            AfterConfirm1N41( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1N41( ) ;
               if ( AnyError == 0 )
               {
                  // Child rows are deleted one by one before the parent, so the parent delete
                  // never runs while its own grid rows remain. If a child deletion sets AnyError,
                  // the parent delete is skipped and EndLevel1N41 rolls back.
                  ScanStart1N48( ) ;
                  while ( RcdFound48 != 0 )
                  {
                     getByPrimaryKey1N48( ) ;
                     Delete1N48( ) ;
                     ScanNext1N48( ) ;
                  }
                  ScanEnd1N48( ) ;
                  if ( AnyError == 0 )
                  {
                     // Deletes the parent row by its five key fields.
                     pr_default.execute(22, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                     pr_default.close(22);
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After the delete the form moves to the following record. If there is
                           // none, it is cleared and switched to insert mode.
                           move_next( ) ;
                           if ( RcdFound41 == 0 )
                           {
                              InitAll1N41( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0);
                           ResetCaption1N0( ) ;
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
         // EndLevel1N41 only closes cursor 19 when the mode is not "INS", and the lines above may
         // have set "INS". Forcing "DLT" for that call makes sure the cursor is closed, and the
         // mode chosen for the next screen is restored afterward.
         sMode41 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1N41( ) ;
         Gx_mode = sMode41;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1N41( )
      {
         // Reads related attributes for display, then checks the three dependent tables.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001N25 */
            pr_default.execute(23, new Object[] {A258DocNro});
            A863TidCod = T001N25_A863TidCod[0];
            AssignAttri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T001N25_A652PerNro[0];
            // PerNro and ForCod also carry null indicators (n652PerNro, n433ForCod), which are
            // copied together with their values.
            n652PerNro = T001N25_n652PerNro[0];
            AssignAttri("", false, "A652PerNro", StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0));
            pr_default.close(23);
            /* Using cursor T001N26 */
            pr_default.execute(24, new Object[] {A863TidCod});
            A868TidDes = T001N26_A868TidDes[0];
            AssignAttri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001N26_A872TidIndNroT[0];
            AssignAttri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T001N26_A871TidIndModo[0];
            AssignAttri("", false, "A871TidIndModo", A871TidIndModo);
            pr_default.close(24);
            /* Using cursor T001N27 */
            pr_default.execute(25, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            A433ForCod = T001N27_A433ForCod[0];
            AssignAttri("", false, "A433ForCod", StringUtil.LTrimStr( (decimal)(A433ForCod), 6, 0));
            n433ForCod = T001N27_n433ForCod[0];
            pr_default.close(25);
            /* Using cursor T001N28 */
            pr_default.execute(26, new Object[] {A258DocNro, A317DvoNroVolu});
            A220DitAnoEdic = T001N28_A220DitAnoEdic[0];
            AssignAttri("", false, "A220DitAnoEdic", A220DitAnoEdic);
            A225DitNroVolu = T001N28_A225DitNroVolu[0];
            AssignAttri("", false, "A225DitNroVolu", A225DitNroVolu);
            A223DitNroEdic = T001N28_A223DitNroEdic[0];
            AssignAttri("", false, "A223DitNroEdic", A223DitNroEdic);
            pr_default.close(26);
         }
         if ( AnyError == 0 )
         {
            // Each of cursors 27 to 29 looks for rows that reference this record's full key. Any
            // status other than 101 (not found) blocks the delete with a message naming the
            // dependent data. All three are checked, so several messages can appear at once.
            pr_default.execute(27, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalhes do empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            pr_default.execute(28, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vínculos dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
            pr_default.execute(29, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(29);
         }
      }

      protected void ProcessNestedLevel1N48( )
      {
         // Loops over the posted grid rows. The index is not advanced here, so the loop depends on
         // ReadRow1N48 moving nGXsfl_85_idx forward.
         nGXsfl_85_idx = 0;
         while ( nGXsfl_85_idx < nRC_Grid1 )
         {
            ReadRow1N48( ) ;
            // Rows that neither came from the database nor were edited are skipped.
            if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )
            {
               standaloneNotModal1N48( ) ;
               GetKey1N48( ) ;
               // A new row (not existing, not deleted) is inserted only if its key is not already
               // stored. Otherwise the row is reported as a duplicate, and focus moves to the
               // sequence field.
               if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )
               {
                  if ( RcdFound48 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Insert1N48( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtVpcNroSeq_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound48 != 0 )
                  {
                     // For a stored row, delete takes priority over update. A row that exists but
                     // is neither deleted nor modified falls through with no action.
                     if ( ( nRcdDeleted_48 != 0 ) && ( nRcdExists_48 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1N48( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_48 != 0 ) && ( nRcdExists_48 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1N48( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded earlier but its key is no longer found, so unless the
                     // user also marked it deleted it is reported as deleted by someone else. A
                     // new row that is marked deleted ends up here with the deleted flag set and
                     // is ignored without a message.
                     if ( nRcdDeleted_48 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtVpcNroSeq_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's values, its Z copies and its three state flags back into the post
            // data under the row suffix. A redisplay, for example after an error, then keeps the
            // user's grid state and the values for the next comparison. NToC formats with the
            // given length and decimals, such as 6 digits and 0 decimals for PchNro.
            ChangePostValue(edtavnRcdDeleted_48_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;
            ChangePostValue(edtVpcNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A991VpcNroSeq), 3, 0, ",", ""))) ;
            ChangePostValue(edtPchNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A193PchNro), 6, 0, ",", ""))) ;
            ChangePostValue(edtPchDes_Internalname, StringUtil.RTrim( A192PchDes)) ;
            ChangePostValue("ZT_Z991VpcNroSeq_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z991VpcNroSeq), 3, 0, ",", ""))) ;
            ChangePostValue("ZT_Z193PchNro_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z193PchNro), 6, 0, ",", ""))) ;
            ChangePostValue("nRcdDeleted_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", ""))) ;
            // The enabled states of the row's controls are echoed only for rows the user modified.
            if ( nIsMod_48 != 0 )
            {
               ChangePostValue("vNRCDDELETED_48_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_48_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("VPCNROSEQ_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVpcNroSeq_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PCHNRO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPchNro_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PCHDES_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPchDes_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the per-row buffers and flags so the last row's state does not carry into later
         // processing.
         InitAll1N48( ) ;
         nRcdExists_48 = 0;
         nIsMod_48 = 0;
         nRcdDeleted_48 = 0;
      }

      /// <summary>
      /// Child row processing sets Gx_mode to "INS", "UPD" or "DLT" for each row, so the parent's
      /// mode is saved first and restored afterward.
      /// </summary>
      protected void ProcessLevel1N41( )
      {
         /* Save parent mode. */
         sMode41 = Gx_mode;
         ProcessNestedLevel1N48( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode41;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void EndLevel1N41( )
      {
         // Cursor 19 is opened only by the concurrency check, which does not run in insert mode.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(19);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1N41( ) ;
         }
         if ( AnyError == 0 )
         {
            // Commits the transaction's data stores when no step failed, and confirms the values
            // only if the commit itself left AnyError at 0. Any earlier error leads to a rollback
            // instead.
            context.CommitDataStores( "TAbt066");
            if ( AnyError == 0 )
            {
               ConfirmValues1N0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "TAbt066");
         }
         // IsModified is cleared on both paths. On error, context.wjLoc and nUserReturn are also
         // reset.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 30 and loads only the five key fields of its first row, echoing each to the
      /// client with its width (6, 3, 4, 6, 2). RcdFound41 is reset before the status test, so an
      /// empty result leaves it at 0 and the key fields unchanged.
      /// </summary>
      protected void ScanStart1N41( )
      {
         /* Using cursor T001N32 */
         pr_default.execute(30);
         RcdFound41 = 0;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound41 = 1;
            A258DocNro = T001N32_A258DocNro[0];
            AssignAttri("", false, "A258DocNro", StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0));
            A922UndCod = T001N32_A922UndCod[0];
            AssignAttri("", false, "A922UndCod", StringUtil.LTrimStr( (decimal)(A922UndCod), 3, 0));
            A281DoeNroSequ = T001N32_A281DoeNroSequ[0];
            AssignAttri("", false, "A281DoeNroSequ", StringUtil.LTrimStr( (decimal)(A281DoeNroSequ), 4, 0));
            A317DvoNroVolu = T001N32_A317DvoNroVolu[0];
            AssignAttri("", false, "A317DvoNroVolu", StringUtil.LTrimStr( (decimal)(A317DvoNroVolu), 6, 0));
            A316DvoNroTomo = T001N32_A316DvoNroTomo[0];
            AssignAttri("", false, "A316DvoNroTomo", StringUtil.LTrimStr( (decimal)(A316DvoNroTomo), 2, 0));
         }
      }

      /// <summary>
      /// Reads the next row of the still-open cursor 30, which ScanStart1N41 must have opened. At
      /// the end RcdFound41 becomes 0 and the previous key fields are kept.
      /// </summary>
      protected void ScanNext1N41( )
      {
         pr_default.readNext(30);
         RcdFound41 = 0;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound41 = 1;
            A258DocNro = T001N32_A258DocNro[0];
            AssignAttri("", false, "A258DocNro", StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0));
            A922UndCod = T001N32_A922UndCod[0];
            AssignAttri("", false, "A922UndCod", StringUtil.LTrimStr( (decimal)(A922UndCod), 3, 0));
            A281DoeNroSequ = T001N32_A281DoeNroSequ[0];
            AssignAttri("", false, "A281DoeNroSequ", StringUtil.LTrimStr( (decimal)(A281DoeNroSequ), 4, 0));
            A317DvoNroVolu = T001N32_A317DvoNroVolu[0];
            AssignAttri("", false, "A317DvoNroVolu", StringUtil.LTrimStr( (decimal)(A317DvoNroVolu), 6, 0));
            A316DvoNroTomo = T001N32_A316DvoNroTomo[0];
            AssignAttri("", false, "A316DvoNroTomo", StringUtil.LTrimStr( (decimal)(A316DvoNroTomo), 2, 0));
         }
      }

      protected void ScanEnd1N41( )
      {
         // Must follow every ScanStart1N41 to release cursor 30.
         pr_default.close(30);
      }

      /// <summary>
      /// These empty hooks are called at fixed points in the insert, update and delete chains, and
      /// AnyError is checked after most of them. Code added here can stop a write by setting
      /// AnyError.
      /// </summary>
      protected void AfterConfirm1N41( )
      {
      }

      protected void BeforeInsert1N41( )
      {
      }

      protected void BeforeUpdate1N41( )
      {
      }

      protected void BeforeDelete1N41( )
      {
      }

      protected void BeforeComplete1N41( )
      {
      }

      protected void BeforeValidate1N41( )
      {
      }

   }

}
