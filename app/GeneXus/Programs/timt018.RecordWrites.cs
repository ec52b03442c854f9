/*
 * Writes header rows of table MAT001 for this page and, in the same transaction, the child rows
 * posted in grid 88 (level 107). Insert36106, Update36106 and delete each run a chain of hooks,
 * and every step checks the shared AnyError flag, skipping the remaining writes once any step sets
 * it. After the header write, ProcessLevel36106 walks the grid rows, and EndLevel36106 then
 * commits or rolls back. Gx_mode holds the current mode ("INS", "UPD", "DLT"); nested work changes
 * it, so callers save it in sMode106 and restore it afterwards.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs these steps in order: validation, extended-table checks, ZM36106(0), the concurrency
      /// check, AfterConfirm36106, BeforeInsert36106 and the cursor 8 insert. Each step runs only
      /// while AnyError is still 0.
      /// </summary>
      protected void Insert36106( )
      {
         BeforeValidate36106( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable36106( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM36106( 0) ;
            CheckOptimisticConcurrency36106( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm36106( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert36106( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key values A198DicTipMate and A199DicNroSequ come first in this
                     // parameter list. In the update at cursor 9 they come last, so keep each list
                     // in its own statement's order.
                     pr_default.execute(8, new Object[] {A198DicTipMate, A199DicNroSequ, A467DicIndAtiv, A470DicNomRotu, A469DicNomCamp, A201DicNroEtiq, A468DicIndCamp, A200DicNroOrde, A471DicValIndi, A466DicCampo1L, A1303DicInd1});
                     pr_default.close(8);
                     // MAT001 is flagged as updated for the smart cache before the status is
                     // checked, so the flag is set even when the insert fails.
                     dsDefault.SmartCacheProvider.SetUpdated("MAT001") ;
                     // Status 1 is reported as a duplicate primary key, and that stops the child
                     // rows and the success message.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                        // Queues a redirect to this page with the key in the query. For example,
                        // type "ABC  " and sequence 5 give "?ABC,5", because the type is
                        // right-trimmed first. If a later step fails, EndLevel36106 clears
                        // context.wjLoc, so the redirect is dropped.
                        CallWebObject(formatLink("timt018.aspx") + "?" + UrlEncode(StringUtil.RTrim(A198DicTipMate)) + "," + UrlEncode("" +A199DicNroSequ));
                        context.wjLocDisableFrm = 1 ;
                        if ( AnyError == 0 )
                        {
                           // Child rows are written after the header insert and before
                           // EndLevel36106 commits, so a failed child row rolls back the new
                           // header as well.
                           ProcessLevel36106( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                              ResetCaption360( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert36106 leaves AnyError set; the generic
                     // unexpected-error message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // Reached when the concurrency check set AnyError. The record is reloaded instead
               // of written, and EndLevel36106 below then rolls back.
               Load36106( ) ;
            }
            EndLevel36106( ) ;
         }
         // Runs on every path, including when validation failed before any write.
         CloseExtendedTableCursors36106( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert36106 but without ZM36106, and writes through cursor 9.
      /// </summary>
      protected void Update36106( )
      {
         BeforeValidate36106( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable36106( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency36106( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm36106( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate36106( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(9, new Object[] {A467DicIndAtiv, A470DicNomRotu, A469DicNomCamp, A201DicNroEtiq, A468DicIndCamp, A200DicNroOrde, A471DicValIndi, A466DicCampo1L, A1303DicInd1, A198DicTipMate, A199DicNroSequ});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("MAT001") ;
                     // Status 103 is reported as a locked row. DeferredUpdate36106 still runs
                     // afterwards, and the else branch below then adds the generic
                     // unexpected-error message too, so a lock shows two messages.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT001"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     DeferredUpdate36106( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel36106( ) ;
                           if ( AnyError == 0 )
                           {
                              // Re-reads the saved record so the form shows the stored values
                              // after the update.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                              ResetCaption360( ) ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            // Runs whenever the pre-checks passed, and commits or rolls back depending on
            // AnyError.
            EndLevel36106( ) ;
         }
         CloseExtendedTableCursors36106( ) ;
      }

      /// <summary>
      /// Empty hook, called after the update statement even when a lock error was raised.
      /// </summary>
      protected void DeferredUpdate36106( )
      {
      }

      /// <summary>
      /// Deletes the current header in this order: checks, then child rows, then the header via
      /// cursor 10, then moves to the next record. Gx_mode is forced to "DLT" at the start so that
      /// IsDlt() holds in the checks.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate36106( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency36106( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm36106 is called even when OnDeleteControls36106 has set AnyError, so
            // both can add messages.
            OnDeleteControls36106( ) ;
            AfterConfirm36106( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete36106( ) ;
               if ( AnyError == 0 )
               {
                  // Child rows are removed one by one before the header. The loop stops when
                  // ScanNext36107 leaves RcdFound107 at 0.
                  ScanStart36107( ) ;
                  while ( RcdFound107 != 0 )
                  {
                     getByPrimaryKey36107( ) ;
                     Delete36107( ) ;
                     ScanNext36107( ) ;
                  }
                  ScanEnd36107( ) ;
                  if ( AnyError == 0 )
                  {
                     // No status is checked after the delete statement; only AnyError decides the
                     // success path.
                     pr_default.execute(10, new Object[] {A198DicTipMate, A199DicNroSequ});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("MAT001") ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After the delete, the form moves to the following record. If there is
                           // none, it is cleared and switched to insert mode; otherwise the record
                           // is loaded in update mode.
                           move_next( ) ;
                           if ( RcdFound106 == 0 )
                           {
                              InitAll36106( ) ;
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
                           ResetCaption360( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
         }
         // EndLevel36106 is run with the mode temporarily "DLT", so IsIns() is false and cursor 2
         // is closed. The mode set by the move above is restored afterwards.
         sMode106 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel36106( ) ;
         Gx_mode = sMode106;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Adds two delete guards on top of the shared checks: a prefix rule on DicNroEtiq, and a
      /// reference check through cursor 11.
      /// </summary>
      protected void OnDeleteControls36106( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // Deletion is allowed only when DicNroEtiq starts with "09", "59" or "9"; Substring is
            // 1-based here. For example, "0912" and "95" pass, and "1205" is rejected with focus
            // moved to the field.
            if ( ( IsDlt() ) && ( StringUtil.StrCmp(StringUtil.Substring( A201DicNroEtiq, 1, 2), "09") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( A201DicNroEtiq, 1, 2), "59") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( A201DicNroEtiq, 1, 1), "9") != 0 ) )
            {
               GX_msglist.addItem("Etiquetas originais não podem ser eliminadas", 1, "DICNROETIQ");
               AnyError = 1 ;
               GX_FocusControl = edtDicNroEtiq_Internalname ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
            // Any status other than 101 from cursor 11 means a referencing row exists, so the
            // delete is blocked. The cursor is closed in both cases.
            pr_default.execute(11, new Object[] {A198DicTipMate, A199DicNroSequ});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Opções p/ indicadores de campo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Processes every posted row of grid 88. The loop relies on ReadRow36107 to advance
      /// nGXsfl_88_idx, because nothing else here changes the index.
      /// </summary>
      protected void ProcessNestedLevel36107( )
      {
         nGXsfl_88_idx = 0 ;
         while ( nGXsfl_88_idx < nRC_GXsfl_88 )
         {
            ReadRow36107( ) ;
            // Rows that neither exist nor were modified are skipped; in practice these are
            // untouched blank lines.
            if ( ( nRcdExists_107 != 0 ) || ( nIsMod_107 != 0 ) )
            {
               standaloneNotModal36107( ) ;
               GetKey36107( ) ;
               // The row flags choose the action. A row that neither exists nor is deleted is
               // inserted. A row that was found, exists and is marked deleted is deleted. A row
               // that was found and exists is updated. A row that was not found reports
               // GXM_recdeleted unless it is marked deleted. So a new row that was added and then
               // deleted on the page is dropped silently.
               if ( ( nRcdExists_107 == 0 ) && ( nRcdDeleted_107 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert36107( ) ;
               }
               else
               {
                  if ( RcdFound107 != 0 )
                  {
                     if ( ( nRcdDeleted_107 != 0 ) && ( nRcdExists_107 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete36107( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_107 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update36107( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_107 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            // Current values are posted back so a re-rendered page keeps what the user entered.
            // Numeric fields are formatted with three digits and no decimals.
            ChangePostValue( edtavLinkinstrucoes_Internalname, AV22LinkInstrucoes) ;
            ChangePostValue( edtDisNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A202DisNroSequ), 3, 0, ",", ""))) ;
            ChangePostValue( edtDisCodSubc_Internalname, StringUtil.RTrim( A203DisCodSubc)) ;
            ChangePostValue( edtDisNomSubc_Internalname, StringUtil.RTrim( A479DisNomSubc)) ;
            ChangePostValue( cmbDisIndAtiv_Internalname, StringUtil.RTrim( A475DisIndAtiv)) ;
            ChangePostValue( edtavGrddscajuda_Internalname, StringUtil.RTrim( AV26GrdDscAjuda)) ;
            ChangePostValue( cmbDisIndRecu_Internalname, StringUtil.RTrim( A476DisIndRecu)) ;
            ChangePostValue( cmbDisIndRest_Internalname, StringUtil.RTrim( A477DisIndRest)) ;
            ChangePostValue( cmbDisIndObri_Internalname, StringUtil.RTrim( A205DisIndObri)) ;
            ChangePostValue( cmbDisIndSubc_Internalname, StringUtil.RTrim( A478DisIndSubc)) ;
            ChangePostValue( edtDisNroOrde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A480DisNroOrde), 3, 0, ",", ""))) ;
            ChangePostValue( cmbDisTipEnti_Internalname, StringUtil.RTrim( A204DisTipEnti)) ;
            ChangePostValue( cmbDisTipEntr_Internalname, StringUtil.RTrim( A481DisTipEntr)) ;
            // The Z-prefixed previous values are posted under names suffixed with the row index,
            // so each row keeps its own copy for the next post.
            ChangePostValue( "ZT_Z202DisNroSequ_"+sGXsfl_88_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z202DisNroSequ), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z478DisIndSubc_"+sGXsfl_88_idx, StringUtil.RTrim( Z478DisIndSubc)) ;
            ChangePostValue( "ZT_Z205DisIndObri_"+sGXsfl_88_idx, StringUtil.RTrim( Z205DisIndObri)) ;
            ChangePostValue( "ZT_Z477DisIndRest_"+sGXsfl_88_idx, StringUtil.RTrim( Z477DisIndRest)) ;
            ChangePostValue( "ZT_Z204DisTipEnti_"+sGXsfl_88_idx, StringUtil.RTrim( Z204DisTipEnti)) ;
            ChangePostValue( "ZT_Z481DisTipEntr_"+sGXsfl_88_idx, StringUtil.RTrim( Z481DisTipEntr)) ;
            ChangePostValue( "ZT_Z475DisIndAtiv_"+sGXsfl_88_idx, StringUtil.RTrim( Z475DisIndAtiv)) ;
            ChangePostValue( "ZT_Z479DisNomSubc_"+sGXsfl_88_idx, StringUtil.RTrim( Z479DisNomSubc)) ;
            ChangePostValue( "ZT_Z203DisCodSubc_"+sGXsfl_88_idx, StringUtil.RTrim( Z203DisCodSubc)) ;
            ChangePostValue( "ZT_Z482DisValMasc_"+sGXsfl_88_idx, StringUtil.RTrim( Z482DisValMasc)) ;
            ChangePostValue( "ZT_Z476DisIndRecu_"+sGXsfl_88_idx, StringUtil.RTrim( Z476DisIndRecu)) ;
            ChangePostValue( "ZT_Z474DisCampo1L_"+sGXsfl_88_idx, StringUtil.RTrim( Z474DisCampo1L)) ;
            ChangePostValue( "ZT_Z480DisNroOrde_"+sGXsfl_88_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z480DisNroOrde), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z1120DisTipVali_"+sGXsfl_88_idx, StringUtil.RTrim( Z1120DisTipVali)) ;
            ChangePostValue( "ZT_Z1227DisInd1_"+sGXsfl_88_idx, StringUtil.RTrim( Z1227DisInd1)) ;
            ChangePostValue( "ZT_Z1228DisInd2_"+sGXsfl_88_idx, StringUtil.RTrim( Z1228DisInd2)) ;
            ChangePostValue( "ZT_Z1229DisInd3_"+sGXsfl_88_idx, StringUtil.RTrim( Z1229DisInd3)) ;
            ChangePostValue( "ZT_Z1230DisDscAjud_"+sGXsfl_88_idx, Z1230DisDscAjud) ;
            ChangePostValue( "ZT_Z1231DisValPadr_"+sGXsfl_88_idx, Z1231DisValPadr) ;
            ChangePostValue( "ZT_Z1306DisIndUnic_"+sGXsfl_88_idx, StringUtil.RTrim( Z1306DisIndUnic)) ;
            // The row flags are written back so the next post sees each row's existence, deletion
            // and modification state.
            ChangePostValue( "nRcdDeleted_107_"+sGXsfl_88_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_107), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_107_"+sGXsfl_88_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_107), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_107_"+sGXsfl_88_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_107), 4, 0, ",", ""))) ;
            // Enabled and Visible states are posted only for modified rows.
            if ( nIsMod_107 != 0 )
            {
               ChangePostValue( "vLINKINSTRUCOES_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinkinstrucoes_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "vLINKINSTRUCOES_"+sGXsfl_88_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinkinstrucoes_Visible), 5, 0, ".", ""))) ;
               ChangePostValue( "DISNROSEQU_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroSequ_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISCODSUBC_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisCodSubc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISNOMSUBC_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNomSubc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISINDATIV_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndAtiv.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "vGRDDSCAJUDA_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddscajuda_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISINDRECU_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRecu.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISINDREST_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRest.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISINDOBRI_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndObri.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISINDSUBC_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndSubc.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISNROORDE_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroOrde_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISTIPENTI_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEnti.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DISTIPENTR_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEntr.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the loop, the child buffer and flags are reset so that later code does not see
         // the last row's state.
         InitAll36107( ) ;
         nRcdExists_107 = 0 ;
         nIsMod_107 = 0 ;
         nRcdDeleted_107 = 0 ;
      }

      /// <summary>
      /// ProcessNestedLevel36107 changes Gx_mode for each row, so the header mode is saved before
      /// it and restored after it.
      /// </summary>
      protected void ProcessLevel36106( )
      {
         sMode106 = Gx_mode;
         ProcessNestedLevel36107( ) ;
         Gx_mode = sMode106;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes cursor 2 unless inserting. With no error it commits, confirms the values and sets
      /// trnEnded; otherwise it rolls back and clears any queued redirect and user return.
      /// </summary>
      protected void EndLevel36106( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete36106( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "timt018", pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues360( ) ;
            }
            trnEnded = 1 ;
         }
         else
         {
            context.RollbackDataStores( "timt018", pr_default);
         }
         IsModified = 0 ;
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
         }
      }

      /// <summary>
      /// Opens cursor 12 on the current key. RcdFound106 is 1 when a row came back and 0 on status
      /// 101. Call ScanNext36106 to advance and ScanEnd36106 to close.
      /// </summary>
      public void ScanStart36106( )
      {
         pr_default.execute(12, new Object[] {A198DicTipMate, A199DicNroSequ});
         RcdFound106 = 0 ;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound106 = 1 ;
         }
      }

      protected void ScanNext36106( )
      {
         pr_default.readNext(12);
         RcdFound106 = 0 ;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound106 = 1 ;
         }
      }

      protected void ScanEnd36106( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// For DicTipMate "GER", "MNT", "AUT", "PPT" or "APP", insert mode and delete mode are each
      /// refused. In every other case DicNroOrde must not be 0. For example, updating a "GER" row
      /// with order 0 is rejected, and deleting a row of another type whose order is 0 is also
      /// blocked.
      /// </summary>
      protected void AfterConfirm36106( )
      {
         if ( ( ( StringUtil.StrCmp(A198DicTipMate, "GER") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "MNT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "AUT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "PPT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "APP") == 0 ) ) && ( IsIns() ) )
         {
            GX_msglist.addItem("Inclusão não permitida neste dicionário", 1, "");
            AnyError = 1 ;
         }
         else
         {
            if ( ( ( StringUtil.StrCmp(A198DicTipMate, "GER") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "MNT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "AUT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "PPT") == 0 ) || ( StringUtil.StrCmp(A198DicTipMate, "APP") == 0 ) ) && ( IsDlt() ) )
            {
               GX_msglist.addItem("Eliminação não permitida neste dicionário", 1, "");
               AnyError = 1 ;
            }
            else
            {
               if ( 0 == A200DicNroOrde )
               {
                  GX_msglist.addItem("Informe a ordem de apresentação do campo", 1, "DICNROORDE");
                  AnyError = 1 ;
                  GX_FocusControl = edtDicNroOrde_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
      }

      /// <summary>
      /// A sequence of 0 asks numerasequenciadicionario for the next value. DicTipMate is passed by
      /// ref, so both key fields are pushed back to the form, with the sequence formatted as up to
      /// four digits.
      /// </summary>
      protected void BeforeInsert36106( )
      {
         if ( 0 == A199DicNroSequ )
         {
            new numerasequenciadicionario(context ).execute( ref  A198DicTipMate, out  A199DicNroSequ) ;
            AssignAttri("", false, "A198DicTipMate", A198DicTipMate);
            AssignAttri("", false, "A199DicNroSequ", StringUtil.LTrimStr( (decimal)(A199DicNroSequ), 4, 0));
         }
      }

      /// <summary>
      /// Empty hook, called by Update36106 just before the update statement.
      /// </summary>
      protected void BeforeUpdate36106( )
      {
      }

      /// <summary>
      /// Empty hook, called by delete before the child rows are removed.
      /// </summary>
      protected void BeforeDelete36106( )
      {
      }

      /// <summary>
      /// Empty hook, called by EndLevel36106 before the commit.
      /// </summary>
      protected void BeforeComplete36106( )
      {
      }

      /// <summary>
      /// Empty hook, run as the first step of each write.
      /// </summary>
      protected void BeforeValidate36106( )
      {
      }

      /// <summary>
      /// Sets every header field's Enabled to 0 and pushes each change to the client. The grid help
      /// field edtavGrddscajuda only has its variable set, with no AssignProp call.
      /// </summary>
      protected void DisableAttributes36106( )
      {
         edtDicTipMate_Enabled = 0 ;
         AssignProp("", false, edtDicTipMate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDicTipMate_Enabled), 5, 0), true);
         edtDicNroSequ_Enabled = 0 ;
         AssignProp("", false, edtDicNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDicNroSequ_Enabled), 5, 0), true);
         edtDicNomRotu_Enabled = 0 ;
         AssignProp("", false, edtDicNomRotu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDicNomRotu_Enabled), 5, 0), true);
         edtDicNroOrde_Enabled = 0 ;
         AssignProp("", false, edtDicNroOrde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDicNroOrde_Enabled), 5, 0), true);
         cmbDicIndAtiv.Enabled = 0 ;
         AssignProp("", false, cmbDicIndAtiv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDicIndAtiv.Enabled), 5, 0), true);
         edtDicNroEtiq_Enabled = 0 ;
         AssignProp("", false, edtDicNroEtiq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDicNroEtiq_Enabled), 5, 0), true);
         cmbDicIndCamp.Enabled = 0 ;
         AssignProp("", false, cmbDicIndCamp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDicIndCamp.Enabled), 5, 0), true);
         edtDicValIndi_Enabled = 0 ;
         AssignProp("", false, edtDicValIndi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDicValIndi_Enabled), 5, 0), true);
         edtDicNomCamp_Enabled = 0 ;
         AssignProp("", false, edtDicNomCamp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDicNomCamp_Enabled), 5, 0), true);
         edtavGrddscajuda_Enabled = 0 ;
      }
   }
}
