/*
 * Reads, inserts, updates and deletes the detail records of a transaction web handler and drives
 * the matching grid cells and editors on the client. Each record is keyed by A57AssNro,
 * A11AexNroExer and A41AspNroParc and has ten further fields. The current values live in the A
 * fields and a snapshot of the stored values lives in the Z fields. Insert, Update and Delete each
 * run the same chain: hooks, checks, an optimistic-concurrency comparison of the Z snapshot
 * against a fresh read on cursor 0, then the write cursor and EndLevel. AnyError gates every step
 * of that chain, and Gx_mode is switched to DSP or DLT for a while and put back from sMode115.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tpet004 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Makes the seven header editors read-only. Each one is set to 0 and the new value is sent
      /// to the client, so the browser state matches the server field.
      /// </summary>
      protected void DisableAttributes56113( )
      {
         edtAssNro_Enabled = 0 ;
         // The Enabled value is sent as trimmed text: Str(0, 5, 0) gives "    0", and LTrim turns
         // it into "0".
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAssNro_Enabled, 5, 0)));
         edtAexNroExer_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexNroExer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAexNroExer_Enabled, 5, 0)));
         edtAexDatInic_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatInic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAexDatInic_Enabled, 5, 0)));
         edtAexDatFimR_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatFimR_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAexDatFimR_Enabled, 5, 0)));
         edtAexDatAssi_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatAssi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAexDatAssi_Enabled, 5, 0)));
         edtAexQtdParc_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexQtdParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAexQtdParc_Enabled, 5, 0)));
         edtAexValTota_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexValTota_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAexValTota_Enabled, 5, 0)));
      }

      /// <summary>
      /// Fills the Z snapshot that CheckOptimisticConcurrency56115 later compares with the stored
      /// row. GX_JID 3 or 0 snapshots only the ten non-key fields, and -3 snapshots the key as
      /// well.
      /// </summary>
      protected void ZM56115( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from the cursor 1 buffer (T00563_*), so it
            // holds the stored values. In insert mode there is no stored row yet, so the current A
            // values are used instead.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z38AspDatVenc = T00563_A38AspDatVenc[0] ;
               Z40AspNroDocu = T00563_A40AspNroDocu[0] ;
               Z43AspValAPag = T00563_A43AspValAPag[0] ;
               Z37AspDatBaix = T00563_A37AspDatBaix[0] ;
               Z45AspValPago = T00563_A45AspValPago[0] ;
               Z42AspValAcre = T00563_A42AspValAcre[0] ;
               Z44AspValDesc = T00563_A44AspValDesc[0] ;
               Z39AspDesNota = T00563_A39AspDesNota[0] ;
               Z35AspCampo1L = T00563_A35AspCampo1L[0] ;
               Z36AspCampo2L = T00563_A36AspCampo2L[0] ;
            }
            else
            {
               Z38AspDatVenc = A38AspDatVenc ;
               Z40AspNroDocu = A40AspNroDocu ;
               Z43AspValAPag = A43AspValAPag ;
               Z37AspDatBaix = A37AspDatBaix ;
               Z45AspValPago = A45AspValPago ;
               Z42AspValAcre = A42AspValAcre ;
               Z44AspValDesc = A44AspValDesc ;
               Z39AspDesNota = A39AspDesNota ;
               Z35AspCampo1L = A35AspCampo1L ;
               Z36AspCampo2L = A36AspCampo2L ;
            }
         }
         // Called by Load56115 after it has copied the cursor 17 row into the A fields, so here A
         // already equals the stored row, key included.
         if ( GX_JID == -3 )
         {
            Z57AssNro = A57AssNro ;
            Z11AexNroExer = A11AexNroExer ;
            Z41AspNroParc = A41AspNroParc ;
            Z38AspDatVenc = A38AspDatVenc ;
            Z40AspNroDocu = A40AspNroDocu ;
            Z43AspValAPag = A43AspValAPag ;
            Z37AspDatBaix = A37AspDatBaix ;
            Z45AspValPago = A45AspValPago ;
            Z42AspValAcre = A42AspValAcre ;
            Z44AspValDesc = A44AspValDesc ;
            Z39AspDesNota = A39AspDesNota ;
            Z35AspCampo1L = A35AspCampo1L ;
            Z36AspCampo2L = A36AspCampo2L ;
         }
      }

      protected void standaloneNotModal56115( )
      {
      }

      /// <summary>
      /// Sets whether the editors can be used for the current mode. Only insert mode lets the user
      /// edit the part number A41AspNroParc, because any other mode works on an existing key.
      /// </summary>
      protected void standaloneModal56115( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtAspNroParc_Enabled = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspNroParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspNroParc_Enabled, 5, 0)));
         }
         else
         {
            edtAspNroParc_Enabled = 1 ;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspNroParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspNroParc_Enabled, 5, 0)));
         }
         // Tests sMode115, the mode saved before a caller switched Gx_mode, not Gx_mode itself.
         // getByPrimaryKey56115 therefore locks every detail editor only when the mode it replaced
         // was DSP or DLT.
         if ( ( StringUtil.StrCmp(sMode115, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode115, "DLT") == 0 ) )
         {
            DisableAttributes56115( ) ;
         }
      }

      /// <summary>
      /// Re-reads the non-key fields for the current three-part key on cursor 17. When a row is
      /// found it copies them into A, echoes them to the client and snapshots them. When no row is
      /// found (status 101), the A fields and RcdFound115 are left unchanged.
      /// </summary>
      protected void Load56115( )
      {
         pr_default.execute(17, new Object[] {A57AssNro, A11AexNroExer, A41AspNroParc});
         if ( pr_default.getStatus(17) != 101 )
         {
            RcdFound115 = 1 ;
            A38AspDatVenc = T005619_A38AspDatVenc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38AspDatVenc", context.localUtil.Format(A38AspDatVenc, "99/99/9999"));
            A40AspNroDocu = T005619_A40AspNroDocu[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40AspNroDocu", A40AspNroDocu);
            A43AspValAPag = T005619_A43AspValAPag[0] ;
            // Amounts go to the client as Str(value, 10, 2) with leading blanks trimmed, for
            // example 1234.5 becomes "1234.50".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43AspValAPag", StringUtil.LTrim( StringUtil.Str( A43AspValAPag, 10, 2)));
            A37AspDatBaix = T005619_A37AspDatBaix[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37AspDatBaix", context.localUtil.Format(A37AspDatBaix, "99/99/9999"));
            A45AspValPago = T005619_A45AspValPago[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45AspValPago", StringUtil.LTrim( StringUtil.Str( A45AspValPago, 10, 2)));
            A42AspValAcre = T005619_A42AspValAcre[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42AspValAcre", StringUtil.LTrim( StringUtil.Str( A42AspValAcre, 10, 2)));
            A44AspValDesc = T005619_A44AspValDesc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44AspValDesc", StringUtil.LTrim( StringUtil.Str( A44AspValDesc, 10, 2)));
            A39AspDesNota = T005619_A39AspDesNota[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39AspDesNota", A39AspDesNota);
            A35AspCampo1L = T005619_A35AspCampo1L[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35AspCampo1L", A35AspCampo1L);
            A36AspCampo2L = T005619_A36AspCampo2L[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36AspCampo2L", A36AspCampo2L);
            // Runs after all A fields are set, so the Z snapshot and the key match this read.
            ZM56115( -3) ;
         }
         pr_default.close(17);
         OnLoadActions56115( ) ;
      }

      protected void OnLoadActions56115( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and reapplies the mode-dependent editor states. Insert and Update
      /// call it before the concurrency check.
      /// </summary>
      protected void CheckExtendedTable56115( )
      {
         Gx_BScreen = 1 ;
         standaloneModal56115( ) ;
      }

      protected void CloseExtendedTableCursors56115( )
      {
      }

      protected void enableDisable56115( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, using cursor 18. RcdFound115 is 1 when found and 0
      /// when not, and no field is loaded.
      /// </summary>
      protected void GetKey56115( )
      {
         pr_default.execute(18, new Object[] {A57AssNro, A11AexNroExer, A41AspNroParc});
         if ( pr_default.getStatus(18) != 101 )
         {
            RcdFound115 = 1 ;
         }
         else
         {
            RcdFound115 = 0 ;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Fetches the record for the current key on cursor 1. ZM56115(3) runs first, so the Z
      /// snapshot is taken from the buffer before the A fields are overwritten.
      /// </summary>
      protected void getByPrimaryKey56115( )
      {
         pr_default.execute(1, new Object[] {A57AssNro, A11AexNroExer, A41AspNroParc});
         if ( pr_default.getStatus(1) != 101 )
         {
            ZM56115( 3) ;
            RcdFound115 = 1 ;
            InitializeNonKey56115( ) ;
            // The part number is taken from the buffer too, so A41AspNroParc holds the stored
            // value even if the lookup key came in formatted differently.
            A41AspNroParc = T00563_A41AspNroParc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41AspNroParc", StringUtil.LTrim( StringUtil.Str( A41AspNroParc, 3, 0)));
            A38AspDatVenc = T00563_A38AspDatVenc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38AspDatVenc", context.localUtil.Format(A38AspDatVenc, "99/99/9999"));
            A40AspNroDocu = T00563_A40AspNroDocu[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40AspNroDocu", A40AspNroDocu);
            A43AspValAPag = T00563_A43AspValAPag[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43AspValAPag", StringUtil.LTrim( StringUtil.Str( A43AspValAPag, 10, 2)));
            A37AspDatBaix = T00563_A37AspDatBaix[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37AspDatBaix", context.localUtil.Format(A37AspDatBaix, "99/99/9999"));
            A45AspValPago = T00563_A45AspValPago[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45AspValPago", StringUtil.LTrim( StringUtil.Str( A45AspValPago, 10, 2)));
            A42AspValAcre = T00563_A42AspValAcre[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42AspValAcre", StringUtil.LTrim( StringUtil.Str( A42AspValAcre, 10, 2)));
            A44AspValDesc = T00563_A44AspValDesc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44AspValDesc", StringUtil.LTrim( StringUtil.Str( A44AspValDesc, 10, 2)));
            A39AspDesNota = T00563_A39AspDesNota[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39AspDesNota", A39AspDesNota);
            A35AspCampo1L = T00563_A35AspCampo1L[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35AspCampo1L", A35AspCampo1L);
            A36AspCampo2L = T00563_A36AspCampo2L[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36AspCampo2L", A36AspCampo2L);
            Z57AssNro = A57AssNro ;
            Z11AexNroExer = A11AexNroExer ;
            Z41AspNroParc = A41AspNroParc ;
            // Switches to DSP while the editor states are set and Load56115 runs, then restores
            // the saved mode. The client receives both the temporary mode and the restored one.
            sMode115 = Gx_mode ;
            Gx_mode = "DSP" ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal56115( ) ;
            // Load56115 reads the same key again on cursor 17 and ends with ZM56115(-3), so
            // afterwards the Z snapshot includes the key.
            Load56115( ) ;
            Gx_mode = sMode115 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the found flag is cleared and the non-key fields are reset. The DSP switch
            // is still made so the editor states match a read-only lookup.
            RcdFound115 = 0 ;
            InitializeNonKey56115( ) ;
            sMode115 = Gx_mode ;
            Gx_mode = "DSP" ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal56115( ) ;
            Gx_mode = sMode115 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Guards against lost updates. Outside insert mode it re-reads the row on cursor 0 and
      /// compares every non-key column with the Z snapshot. Cursor 0 stays open here and is closed
      /// by EndLevel56115 under the same not-INS test.
      /// </summary>
      protected void CheckOptimisticConcurrency56115( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.execute(0, new Object[] {A57AssNro, A11AexNroExer, A41AspNroParc});
            // Status 103 from the read means the row is locked. The user sees the lock message and
            // AnyError stops the caller's chain.
            if ( pr_default.getStatus(0) == 103 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet004"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
            }
            else
            {
               Gx_longc = false ;
               // A vanished row (status 101) or any mismatch counts as changed. The test is split
               // in two, and Gx_longc carries the result of the first half into the second half.
               if ( ( pr_default.getStatus(0) == 101 ) || ( Z38AspDatVenc != T00562_A38AspDatVenc[0] ) || ( StringUtil.StrCmp(Z40AspNroDocu, T00562_A40AspNroDocu[0]) != 0 ) || ( Z43AspValAPag != T00562_A43AspValAPag[0] ) || ( Z37AspDatBaix != T00562_A37AspDatBaix[0] ) || ( Z45AspValPago != T00562_A45AspValPago[0] ) )
               {
                  Gx_longc = true ;
               }
               if ( Gx_longc || ( Z42AspValAcre != T00562_A42AspValAcre[0] ) || ( Z44AspValDesc != T00562_A44AspValDesc[0] ) || ( StringUtil.StrCmp(Z39AspDesNota, T00562_A39AspDesNota[0]) != 0 ) || ( StringUtil.StrCmp(Z35AspCampo1L, T00562_A35AspCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z36AspCampo2L, T00562_A36AspCampo2L[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"pet004"}), "RecordWasChanged", 1, "");
                  AnyError = 1 ;
               }
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is still 0, so the first failing check or hook skips
      /// the database write.
      /// </summary>
      protected void Insert56115( )
      {
         BeforeValidate56115( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable56115( ) ;
         }
         if ( AnyError == 0 )
         {
            // Snapshots the current A values, since the mode is insert here, so the later checks
            // compare against the values being inserted.
            ZM56115( 0) ;
            CheckOptimisticConcurrency56115( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm56115( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert56115( ) ;
                  if ( AnyError == 0 )
                  {
                     // Passes the three key values and then the ten data fields. A status of 1
                     // after the insert is reported as a duplicate primary key.
                     pr_default.execute(19, new Object[] {A57AssNro, A11AexNroExer, A41AspNroParc, A38AspDatVenc, A40AspNroDocu, A43AspValAPag, A37AspDatBaix, A45AspValPago, A42AspValAcre, A44AspValDesc, A39AspDesNota, A35AspCampo1L, A36AspCampo2L});
                     pr_default.close(19);
                     if ( pr_default.getStatus(19) == 1 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // When the concurrency check reports an error, this branch reloads the stored
               // detail fields instead of writing.
               Load56115( ) ;
            }
            EndLevel56115( ) ;
         }
         // Runs whether or not the insert succeeded, so any cleanup of checking cursors happens on
         // every path.
         CloseExtendedTableCursors56115( ) ;
      }

      /// <summary>
      /// Follows the same order as Insert56115 but does not take a new snapshot, so the comparison
      /// uses the Z values saved when the record was read.
      /// </summary>
      protected void Update56115( )
      {
         BeforeValidate56115( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable56115( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency56115( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm56115( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate56115( ) ;
                  if ( AnyError == 0 )
                  {
                     // The ten data fields come first and the three key values last, the reverse
                     // of the insert parameter order.
                     pr_default.execute(20, new Object[] {A38AspDatVenc, A40AspNroDocu, A43AspValAPag, A37AspDatBaix, A45AspValPago, A42AspValAcre, A44AspValDesc, A39AspDesNota, A35AspCampo1L, A36AspCampo2L, A57AssNro, A11AexNroExer, A41AspNroParc});
                     pr_default.close(20);
                     // A lock (status 103) raises the message and sets AnyError, yet
                     // DeferredUpdate56115 still runs. The reload below is then skipped and the
                     // unexpected-error message is added.
                     if ( pr_default.getStatus(20) == 103 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet004"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     DeferredUpdate56115( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the saved row so the A fields and the Z snapshot match the
                           // database for any later edit.
                           getByPrimaryKey56115( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel56115( ) ;
         }
         CloseExtendedTableCursors56115( ) ;
      }

      protected void DeferredUpdate56115( )
      {
      }

      /// <summary>
      /// Deletes the current record.
      /// </summary>
      protected void Delete56115( )
      {
         // Sets DLT first, so the concurrency check runs (it is skipped only for INS) and the key
         // editor is disabled.
         Gx_mode = "DLT" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate56115( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency56115( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls56115( ) ;
            AfterConfirm56115( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete56115( ) ;
               if ( AnyError == 0 )
               {
                  // Removes the row by its three-part key on cursor 21.
                  pr_default.execute(21, new Object[] {A57AssNro, A11AexNroExer, A41AspNroParc});
                  pr_default.close(21);
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // EndLevel56115 always runs in DLT mode, so cursor 0, opened by the concurrency check, is
         // closed. Gx_mode is then set back to the value saved from before that call.
         sMode115 = Gx_mode ;
         Gx_mode = "DLT" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel56115( ) ;
         Gx_mode = sMode115 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls56115( )
      {
         standaloneModal56115( ) ;
      }

      /// <summary>
      /// Closes cursor 0 under the same not-INS test that opened it. On any error it resets
      /// context.wjLoc to an empty string and context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel56115( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
         }
      }

      /// <summary>
      /// Starts walking all detail rows for one parent (A57AssNro, A11AexNroExer) on cursor 22.
      /// Only the part number is loaded for each row, and a caller fetches the rest by key.
      /// </summary>
      protected void ScanStart56115( )
      {
         pr_default.execute(22, new Object[] {A57AssNro, A11AexNroExer});
         // RcdFound115 is cleared before the status test, so an empty result leaves it at 0 and
         // the loop stops at once.
         RcdFound115 = 0 ;
         if ( pr_default.getStatus(22) != 101 )
         {
            RcdFound115 = 1 ;
            A41AspNroParc = T005624_A41AspNroParc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41AspNroParc", StringUtil.LTrim( StringUtil.Str( A41AspNroParc, 3, 0)));
         }
      }

      /// <summary>
      /// Advances the cursor 22 scan one row. When there are no more rows (status 101), RcdFound115
      /// is set to 0 and A41AspNroParc keeps its last value.
      /// </summary>
      protected void ScanNext56115( )
      {
         pr_default.readNext(22);
         RcdFound115 = 0 ;
         if ( pr_default.getStatus(22) != 101 )
         {
            RcdFound115 = 1 ;
            A41AspNroParc = T005624_A41AspNroParc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41AspNroParc", StringUtil.LTrim( StringUtil.Str( A41AspNroParc, 3, 0)));
         }
      }

      /// <summary>
      /// The scan runs on cursor 22, which is the one closed here.
      /// </summary>
      protected void ScanEnd56115( )
      {
         pr_default.close(22);
      }

      /// <summary>
      /// This hook and the four that follow are empty. Insert, Update and Delete test AnyError
      /// right after calling them, so logic added here must set AnyError to veto the write.
      /// </summary>
      protected void AfterConfirm56115( )
      {
      }

      protected void BeforeInsert56115( )
      {
      }

      protected void BeforeUpdate56115( )
      {
      }

      protected void BeforeDelete56115( )
      {
      }

      protected void BeforeComplete56115( )
      {
      }

      /// <summary>
      /// Empty hook called first by Insert, Update and Delete. Setting AnyError here stops every
      /// later step of those operations.
      /// </summary>
      protected void BeforeValidate56115( )
      {
      }

      /// <summary>
      /// Locks all eleven detail editors, the part number included, and sends each new state to the
      /// client. standaloneModal56115 calls it for display and delete.
      /// </summary>
      protected void DisableAttributes56115( )
      {
         edtAspNroParc_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspNroParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspNroParc_Enabled, 5, 0)));
         edtAspDatVenc_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspDatVenc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspDatVenc_Enabled, 5, 0)));
         edtAspNroDocu_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspNroDocu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspNroDocu_Enabled, 5, 0)));
         edtAspValAPag_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValAPag_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspValAPag_Enabled, 5, 0)));
         edtAspDatBaix_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspDatBaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspDatBaix_Enabled, 5, 0)));
         edtAspValPago_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspValPago_Enabled, 5, 0)));
         edtAspValAcre_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValAcre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspValAcre_Enabled, 5, 0)));
         edtAspValDesc_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValDesc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspValDesc_Enabled, 5, 0)));
         edtAspDesNota_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspDesNota_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspDesNota_Enabled, 5, 0)));
         edtAspCampo1L_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspCampo1L_Enabled, 5, 0)));
         edtAspCampo2L_Enabled = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspCampo2L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtAspCampo2L_Enabled, 5, 0)));
      }

      /// <summary>
      /// Moves to the next grid row and renames the detail editors for it, so the SendRow56115 call
      /// works on the new row's controls.
      /// </summary>
      protected void AddRow56115( )
      {
         nGXsfl_55_idx = (short)(nGXsfl_55_idx+1) ;
         // Builds a four-digit row suffix. When nGXsfl_55_idx goes from 7 to 8, Str gives "   8",
         // LTrim gives "8" and PadL gives "0008", so the editor is named "ASPNROPARC_0008".
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_55_idx, 4, 0)), 4, "0") ;
         edtavnRcdDeleted_115_Internalname = "vNRCDDELETED_115_" + sGXsfl_55_idx ;
         edtAspNroParc_Internalname = "ASPNROPARC_" + sGXsfl_55_idx ;
         edtAspDatVenc_Internalname = "ASPDATVENC_" + sGXsfl_55_idx ;
         edtAspNroDocu_Internalname = "ASPNRODOCU_" + sGXsfl_55_idx ;
         edtAspValAPag_Internalname = "ASPVALAPAG_" + sGXsfl_55_idx ;
         edtAspDatBaix_Internalname = "ASPDATBAIX_" + sGXsfl_55_idx ;
         edtAspValPago_Internalname = "ASPVALPAGO_" + sGXsfl_55_idx ;
         edtAspValAcre_Internalname = "ASPVALACRE_" + sGXsfl_55_idx ;
         edtAspValDesc_Internalname = "ASPVALDESC_" + sGXsfl_55_idx ;
         edtAspDesNota_Internalname = "ASPDESNOTA_" + sGXsfl_55_idx ;
         edtAspCampo1L_Internalname = "ASPCAMPO1L_" + sGXsfl_55_idx ;
         edtAspCampo2L_Internalname = "ASPCAMPO2L_" + sGXsfl_55_idx ;
         // Called only after every internal name carries the new suffix, so all cells of the row
         // share the same index.
         SendRow56115( ) ;
      }

   }
}
