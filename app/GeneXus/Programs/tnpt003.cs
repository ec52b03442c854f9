/*
          File: TNPT003
   Description: da-rdo
*/
namespace GeneXus.Programs {
   using System;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Reorg;
   using GeneXus.Expressions;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class tnpt003 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the confirm action. GetKey1F141 looks up the row for the three key fields on
      /// screen and sets RcdFound141. The branch then depends on three things: whether that row
      /// exists, the current Gx_mode, and whether the keys differ from their Z copies. The result
      /// is an insert, an update, a delete or an error. AfterTrn at the end runs on every path, so
      /// the delete branch runs it twice.
      /// </summary>
      protected void btn_enter( )
      {
         // Confirm sets nKeyPressed to 1. btn_Check sets 3, and the get and navigation buttons set
         // 2.
         nKeyPressed = 1;
         GetKey1F141( ) ;
         if ( RcdFound141 == 1 )
         {
            // A row with this key already exists, but the form is in insert mode. Inserting would
            // duplicate the key, so an error is raised and focus goes to the DocNro field.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A258DocNro != Z258DocNro ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A173DarNroSequ != Z173DarNroSequ ) )
            {
               // The row exists, but the keys typed differ from the Z copies. Each key field is
               // put back to its Z value and echoed to the page, so the browser shows the keys of
               // the loaded record again before the error is raised.
               A258DocNro = Z258DocNro;
               // Str(value, 6, 0) pads to six characters with no decimals, and LTrim drops the
               // padding. For example, 42 becomes "    42" and then "42" on the page.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               A317DvoNroVolu = Z317DvoNroVolu;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
               A173DarNroSequ = Z173DarNroSequ;
               // The sequence field uses a width of 3 instead of 6. For example, 7 goes out as
               // "7".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173DarNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A173DarNroSequ), 3, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Delete record if required */
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  // delete() does its own commit or rollback through EndLevel1F141. AfterTrn runs
                  // here and again at the end of btn_enter.
                  delete();
                  AfterTrn( ) ;
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The key matches and the row exists. Any mode other than INS or DLT ends up
                  // here as an update. The mode is set to UPD first, so that Update1F141 and
                  // EndLevel1F141 run under UPD.
                  Gx_mode = "UPD";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update1F141( ) ;
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         else
         {
            // No stored row, and the keys differ from the Z copies, so the user typed a new key.
            // It is inserted whatever the previous mode was.
            if ( ( A258DocNro != Z258DocNro ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A173DarNroSequ != Z173DarNroSequ ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               /* Record not found, so insert the value. */
               Insert1F141( ) ;
               if ( AnyError == 1 )
               {
                  // After a failed insert, focus is cleared instead of being left on the key
                  // field.
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The keys are unchanged and there is no row, yet the form is in update mode. The
               // row read earlier is no longer stored, so an error is raised instead of inserting
               // it again.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Any mode other than UPD, DLT included, reaches this insert when the keys are
                  // unchanged and no row is found.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Record not found, so insert the value. */
                  Insert1F141( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the keys on screen still match their Z copies. Otherwise the keys are
      /// restored and an error is raised. After either branch, an error switches the mode to UPD.
      /// The record is then reloaded by key and open cursors are closed.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A258DocNro != Z258DocNro ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A173DarNroSequ != Z173DarNroSequ ) )
         {
            A258DocNro = Z258DocNro;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A317DvoNroVolu = Z317DvoNroVolu;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A173DarNroSequ = Z173DarNroSequ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173DarNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A173DarNroSequ), 3, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt"), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // delete() leaves Gx_mode as DLT when it fails. Switching to UPD keeps the form on the
         // existing record.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Reloads the record for whichever keys are now in the fields: the restored Z keys, or
         // the record that delete() moved to.
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Follows the same decision tree as btn_enter, but calls only the *_Check routines. The data
      /// stores are then rolled back at the end, so nothing is kept. nKeyPressed 3 marks this
      /// action.
      /// </summary>
      protected void btn_Check( )
      {
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1F141( ) ;
         if ( RcdFound141 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A258DocNro != Z258DocNro ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A173DarNroSequ != Z173DarNroSequ ) )
            {
               A258DocNro = Z258DocNro;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               A317DvoNroVolu = Z317DvoNroVolu;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
               A173DarNroSequ = Z173DarNroSequ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173DarNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A173DarNroSequ), 3, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Delete record if required */
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  // delete_Check runs the same confirmation as insert_Check.
                  delete_Check();
               }
               else
               {
                  Gx_mode = "UPD";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // update_Check also runs the same confirmation as insert_Check.
                  update_Check();
               }
            }
         }
         else
         {
            if ( ( A258DocNro != Z258DocNro ) || ( A317DvoNroVolu != Z317DvoNroVolu ) || ( A173DarNroSequ != Z173DarNroSequ ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               insert_Check();
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  insert_Check();
               }
            }
         }
         // Rolls back anything the checks touched. Focus then moves to the DarTxtArti field
         // instead of the key.
         context.RollbackDataStores("TNpt003");
         GX_FocusControl = edtDarTxtArti_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>
      /// Runs CONFIRM_1F0, then resets IsConfirmed to 0. A check therefore leaves the form
      /// unconfirmed, whatever CONFIRM_1F0 set.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1F0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update and delete checks share the insert path, so all three checks run identical
      /// confirmation.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Fetches the row for the keys on screen. A missing row raises an error, but both standalone
      /// routines still run so the screen is refreshed.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound141 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound"), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
         }
         GX_FocusControl = edtDarTxtArti_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         /* Load data into screen */
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// ScanStart1F141 opens statement 15 and copies the first row's keys into the A fields.
      /// ScanEnd1F141 follows, then getByPrimaryKey loads the full record for those keys. With no
      /// rows, a message is added without setting AnyError, and the mode is left as it was.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1F141( ) ;
         if ( RcdFound141 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDarTxtArti_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1F141( ) ;
         getByPrimaryKey( ) ;
         /* Load data into screen */
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Like btn_next, but move_previous sets RcdFound141. A missing row only adds a message, and
      /// the current keys are reloaded.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound141 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDarTxtArti_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         /* Load data into screen */
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// move_next sets RcdFound141. UPD is set only when a row was found, then the record for the
      /// keys now in the fields is loaded.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound141 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDarTxtArti_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         /* Load data into screen */
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the whole scan forward. ScanNext1F141 only overwrites the key fields when a row is
      /// read. So when the read past the end returns status 101, the fields still hold the last
      /// row's keys. For example, with rows keyed 1, 2 and 3: after reading 3, the next read fails,
      /// RcdFound141 becomes 0, and the fields keep 3.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1F141( ) ;
         if ( RcdFound141 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            // One read per stored row, so the cost grows with the number of rows.
            while ( RcdFound141 != 0 )
            {
               ScanNext1F141( ) ;
            }
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDarTxtArti_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1F141( ) ;
         getByPrimaryKey( ) ;
         /* Load data into screen */
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads by key only. It does not change the mode, focus or messages.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Skipped in INS mode, because no stored row exists yet. Only DarTxtArti is compared with
      /// its Z copy, since the three keys are the lookup itself. Statement 11 is left open here and
      /// closed by EndLevel1F141 outside INS mode.
      /// </summary>
      protected void CheckOptimisticConcurrency1F141( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            // Reads the current row again, keyed by the three key fields, before an update or
            // delete. Status 103 means another session holds the row; status 101 means the row is
            // gone, and a text other than the one loaded means someone else changed it since.
            pr_default.execute(11, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
            if ( (pr_default.getStatus(11) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0063"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( ( (pr_default.getStatus(11) == 101) || ( StringUtil.StrCmp(Z174DarTxtArti, T001F16_A174DarTxtArti[0]) != 0 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0063"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is 0, in this order: BeforeValidate1F141,
      /// CheckExtendedTable1F141, ZM1F141(0), the concurrency check, AfterConfirm1F141,
      /// BeforeInsert1F141, statement 12 and then the grid rows. EndLevel1F141 commits or rolls
      /// back everything once validation has passed. CloseExtendedTableCursors1F141 runs on every
      /// path.
      /// </summary>
      protected void Insert1F141( )
      {
         BeforeValidate1F141( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1F141( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1F141( 0) ;
            CheckOptimisticConcurrency1F141( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1F141( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1F141( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter order is sequence, text, DocNro, volume, which differs from
                     // the key order used by statements 11 and 14. Keep this order if the
                     // statement changes. Status 1 is reported as a duplicate key.
                     pr_default.execute(12, new Object[] {A173DarNroSequ, A174DarTxtArti, A258DocNro, A317DvoNroVolu});
                     pr_default.close(12);
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The grid rows are written after the parent insert, within the same
                           // uncommitted work. EndLevel1F141 commits or rolls that work back as a
                           // whole.
                           ProcessLevel1F141( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Save values for previous() function. */
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded"), 0, "");
                              ResetCaption1F0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // A failure in BeforeInsert1F141 is reported with the unexpected-error
                     // message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the record is reloaded through Load1F141.
               Load1F141( ) ;
            }
            // Runs whenever validation passed, even if a later step failed, so a partial insert is
            // rolled back here.
            EndLevel1F141( ) ;
         }
         CloseExtendedTableCursors1F141( ) ;
      }

      /// <summary>
      /// Same sequence as Insert1F141, without ZM1F141. Statement 13 gets the new text first, then
      /// the three keys. A lock status sets AnyError, but the code still continues into
      /// DeferredUpdate1F141.
      /// </summary>
      protected void Update1F141( )
      {
         BeforeValidate1F141( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1F141( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1F141( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1F141( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1F141( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(13, new Object[] {A174DarTxtArti, A258DocNro, A317DvoNroVolu, A173DarNroSequ});
                     pr_default.close(13);
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0063"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate1F141 is empty. So when AnyError is already 1 here, for
                     // example after the lock error, the unexpected-error message is added as
                     // well.
                     DeferredUpdate1F141( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1F141( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reloads the record by key before reporting success.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated"), 0, "");
                              ResetCaption1F0( ) ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1F141( ) ;
         }
         CloseExtendedTableCursors1F141( ) ;
      }

      protected void DeferredUpdate1F141( )
      {
      }

      /// <summary>
      /// Deletes every grid row found by the 1F142 scan first, then the parent row through
      /// statement 14. Afterwards it moves to the next record, or clears the form and switches to
      /// INS if there is none. EndLevel1F141 then runs under DLT, and the mode chosen after
      /// deletion is restored from sMode141.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1F141( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1F141( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1F141 runs before AfterConfirm1F141, without checking AnyError in
            // between.
            OnDeleteControls1F141( ) ;
            AfterConfirm1F141( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1F141( ) ;
               if ( AnyError == 0 )
               {
                  // ScanStart1F142 sets RcdFound142. Each pass loads one row by key, deletes it
                  // and advances. AnyError is not tested inside the loop, so every row is
                  // attempted and the parent delete is then skipped on error.
                  ScanStart1F142();
                  while ( RcdFound142 != 0 )
                  {
                     getByPrimaryKey1F142( ) ;
                     Delete1F142( ) ;
                     ScanNext1F142( ) ;
                  }
                  ScanEnd1F142( ) ;
                  if ( AnyError == 0 )
                  {
                     // The status of statement 14 is not examined, so only errors raised earlier
                     // stop the success path.
                     pr_default.execute(14, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
                     pr_default.close(14);
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After the delete, the form moves to the next record. RcdFound141
                           // decides between showing that record and clearing the form for a new
                           // one.
                           move_next( ) ;
                           if ( RcdFound141 == 0 )
                           {
                              InitAll1F141( ) ;
                              Gx_mode = "INS";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           }
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted"), 0, "");
                           ResetCaption1F0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel1F141 closes statement 11 only outside INS mode, so it must see DLT even when
         // the code above switched to INS. The chosen mode is kept in sMode141 and put back
         // afterwards.
         sMode141 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1F141( ) ;
         Gx_mode = sMode141;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1F141( )
      {
         // Runs standaloneModal before the delete goes on.
         standaloneModal( ) ;
      }

      protected void ProcessNestedLevel1F142( )
      {
         // Each grid row is processed in turn while nGXsfl_40_idx is below nRC_Grid1. Nothing here
         // increments the index, so progress relies on ReadRow1F142. A count of 0 processes no
         // rows.
         nGXsfl_40_idx = 0;
         while ( nGXsfl_40_idx < nRC_Grid1 )
         {
            ReadRow1F142( ) ;
            // Rows that neither exist nor were modified are skipped, but their values are still
            // posted back below.
            if ( ( nRcdExists_142 != 0 ) || ( nIsMod_142 != 0 ) )
            {
               standaloneNotModal1F142( ) ;
               GetKey1F142( ) ;
               // A new row not marked deleted is inserted if no stored row has its key; otherwise
               // it is a duplicate error.
               if ( ( nRcdExists_142 == 0 ) && ( nRcdDeleted_142 == 0 ) )
               {
                  if ( RcdFound142 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert1F142( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = cmbDenTipEnti_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // For a stored row: delete when it is marked deleted and existed, update when it
                  // is modified and existed, otherwise do nothing. For example, exists=1,
                  // modified=1, deleted=0 with the row found leads to Update1F142.
                  if ( RcdFound142 != 0 )
                  {
                     if ( ( nRcdDeleted_142 != 0 ) && ( nRcdExists_142 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete1F142( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_142 != 0 ) && ( nRcdExists_142 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update1F142( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The stored row is gone. This is only an error if the grid row is not marked
                     // deleted. A row that was added and then deleted in the grid needs nothing.
                     if ( nRcdDeleted_142 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = cmbDenTipEnti_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes this row's current, Z and flag values back into the posted form under names
            // suffixed with sGXsfl_40_idx, so the page re-rendered after the request reflects each
            // row's state. NToC with 0 decimals and LTrim turns a flag of 1 into "1".
            ChangePostValue( edtavnRcdDeleted_142_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_142), 4, 0, ",", "")) ) ;
            ChangePostValue( cmbDenTipEnti_Internalname, StringUtil.RTrim( A191DenTipEnti)) ;
            ChangePostValue( edtDenNroSeqE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A194DenNroSeqE), 3, 0, ",", "")) ) ;
            ChangePostValue( edtDenCodEnti_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A189DenCodEnti), 7, 0, ",", "")) ) ;
            ChangePostValue( edtDenNomEnti_Internalname, StringUtil.RTrim( A190DenNomEnti)) ;
            ChangePostValue( "ZT_"+"Z191DenTipEnti_"+sGXsfl_40_idx, StringUtil.RTrim( Z191DenTipEnti)) ;
            ChangePostValue( "ZT_"+"Z194DenNroSeqE_"+sGXsfl_40_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z194DenNroSeqE), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z189DenCodEnti_"+sGXsfl_40_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z189DenCodEnti), 7, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_142_"+sGXsfl_40_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_142), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_142_"+sGXsfl_40_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_142), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_142_"+sGXsfl_40_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_142), 4, 0, ",", ""))) ;
            // Enabled states are posted back only for rows that were modified.
            if ( nIsMod_142 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_142_"+sGXsfl_40_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_142_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DENTIPENTI_"+sGXsfl_40_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDenTipEnti.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DENNROSEQE_"+sGXsfl_40_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDenNroSeqE_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DENCODENTI_"+sGXsfl_40_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDenCodEnti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DENNOMENTI_"+sGXsfl_40_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDenNomEnti_Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll1F142( ) ;
         if ( AnyError != 0 )
         {
         }
         // The row flags are fields shared across calls, so they are zeroed for the next use.
         nRcdExists_142 = 0;
         nIsMod_142 = 0;
         nRcdDeleted_142 = 0;
      }

      /// <summary>
      /// Nested row processing sets Gx_mode to INS, UPD or DLT per row. The parent mode is kept in
      /// sMode141, which delete() also uses, and restored afterwards.
      /// </summary>
      protected void ProcessLevel1F141( )
      {
         /* Save parent mode. */
         sMode141 = Gx_mode;
         ProcessNestedLevel1F142( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode141;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes statement 11 outside INS mode, then runs BeforeComplete1F141. It then commits or
      /// rolls back the "TNpt003" data stores as one unit. trnEnded is set only after a commit.
      /// IsModified is cleared either way.
      /// </summary>
      protected void EndLevel1F141( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(11);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1F141( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("TNpt003");
            if ( AnyError == 0 )
            {
               ConfirmValues1F0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("TNpt003");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, context.wjLoc is emptied and nUserReturn zeroed.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Runs statement 15 and copies the first row's three keys into the A fields and the page.
      /// Status 101 means no row: RcdFound141 stays 0 and the A fields keep their earlier values.
      /// </summary>
      protected void ScanStart1F141( )
      {
         /* Using cursor T001F20 */
         pr_default.execute(15);
         RcdFound141 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound141 = 1;
            A258DocNro = T001F20_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A317DvoNroVolu = T001F20_A317DvoNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A173DarNroSequ = T001F20_A173DarNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173DarNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A173DarNroSequ), 3, 0)));
         }
      }

      /// <summary>
      /// Reads the next row of statement 15, so it must follow ScanStart1F141. On status 101,
      /// RcdFound141 becomes 0 and the key fields are left unchanged.
      /// </summary>
      protected void ScanNext1F141( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound141 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound141 = 1;
            A258DocNro = T001F20_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A317DvoNroVolu = T001F20_A317DvoNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A173DarNroSequ = T001F20_A173DarNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173DarNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A173DarNroSequ), 3, 0)));
         }
      }

      /// <summary>
      /// Empty, so statement 15 is not closed here.
      /// </summary>
      protected void ScanEnd1F141( )
      {
      }

      /// <summary>
      /// Empty. Every caller tests AnyError right after it, so a rule that sets AnyError here stops
      /// the insert, update or delete before any write.
      /// </summary>
      protected void AfterConfirm1F141( )
      {
         /* After Confirm Rules */
      }
   }

}
