/*
 * Manages one level of detail rows in the tmat001 handler, keyed by A203DicTipMate, A202DicNroSequ
 * and A216DisNroSequ, through numbered pr_default cursors. Reads copy each column into the
 * A-prefixed fields and echo it to the Ajax response. Insert4I110 and Update4I110 run validation,
 * the optimistic-concurrency check against the Z-prefixed snapshot and the write statement, each
 * later step gated on AnyError staying 0. The scan methods walk the rows under one header key, and
 * AddRow4I110 gives each grid row its own control names. RcdFound110 and Gx_mode are shared state
 * passed between these methods.
 */
using System;
using System.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Migration;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Searcher;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.HttpClient;
using GeneXus.Sockets;
using GeneXus.XML;
using GeneXus.XML.Logic;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tmat001 : GXHttpHandler , IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the row by its full key through cursor 14 and copies each non-key column into its
      /// A field, echoing it to the client. Status 101 means no row; in that case nothing is copied
      /// and RcdFound110 is not reset, so it keeps its previous value. OnLoadActions4I110 runs
      /// whether or not a row was found.
      /// </summary>
      protected void Load4I110( )
      {
         pr_default.execute(14, new Object[] {A203DicTipMate, A202DicNroSequ, A216DisNroSequ});
         if ( pr_default.getStatus(14) != 101 )
         {
            RcdFound110 = 1;
            A210DisIndAtiv = T004I16_A210DisIndAtiv[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210DisIndAtiv", A210DisIndAtiv);
            A214DisNomSubc = T004I16_A214DisNomSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A214DisNomSubc", A214DisNomSubc);
            A209DisCodSubc = T004I16_A209DisCodSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A209DisCodSubc", A209DisCodSubc);
            A213DisIndSubc = T004I16_A213DisIndSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213DisIndSubc", A213DisIndSubc);
            A219DisValMasc = T004I16_A219DisValMasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A219DisValMasc", A219DisValMasc);
            A211DisIndRecu = T004I16_A211DisIndRecu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211DisIndRecu", A211DisIndRecu);
            A212DisIndRest = T004I16_A212DisIndRest[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212DisIndRest", A212DisIndRest);
            A217DisTipEnti = T004I16_A217DisTipEnti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DisTipEnti", A217DisTipEnti);
            A208DisCampo1L = T004I16_A208DisCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208DisCampo1L", A208DisCampo1L);
            A218DisTipEntr = T004I16_A218DisTipEntr[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218DisTipEntr", A218DisTipEntr);
            A215DisNroOrde = T004I16_A215DisNroOrde[0];
            // Str formats the number into a 3-character field and LTrim strips the padding, so 7
            // becomes "  7" and then "7" before it is sent.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DisNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DisNroOrde), 3, 0)));
            ZM4I110( -6) ;
         }
         // The cursor is closed on both the found and the not-found path, so the next Load4I110
         // call can execute it again.
         pr_default.close(14);
         OnLoadActions4I110( ) ;
      }

      protected void OnLoadActions4I110( )
      {
      }

      /// <summary>
      /// Gx_BScreen is set to 1 before standaloneModal4I110 runs. Each flag must be exactly "S" or
      /// "N" under StrCmp, so "s", "X" or an empty value fails. A failure adds its message and sets
      /// AnyError but does not return, so all three range errors can be reported together.
      /// </summary>
      protected void CheckExtendedTable4I110( )
      {
         Gx_BScreen = 1;
         standaloneModal4I110( ) ;
         if ( ! ( ( StringUtil.StrCmp(A210DisIndAtiv, "S") == 0 ) || ( StringUtil.StrCmp(A210DisIndAtiv, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Ativo S/N/O fora da faixa", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A211DisIndRecu, "S") == 0 ) || ( StringUtil.StrCmp(A211DisIndRecu, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Recuperar fora da faixa", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A212DisIndRest, "S") == 0 ) || ( StringUtil.StrCmp(A212DisIndRest, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Restrito fora da faixa", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors4I110( )
      {
      }

      protected void enableDisable4I110( )
      {
      }

      /// <summary>
      /// Existence check only: it sets RcdFound110 to 1 or 0 from cursor 15's status and loads no
      /// column values.
      /// </summary>
      protected void GetKey4I110( )
      {
         pr_default.execute(15, new Object[] {A203DicTipMate, A202DicNroSequ, A216DisNroSequ});
         if ( pr_default.getStatus(15) != 101 )
         {
            RcdFound110 = 1;
         }
         else
         {
            RcdFound110 = 0;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Fetches the row by key through cursor 1 and fills every field from the T004I3 buffers. On
      /// a miss the non-key fields are cleared and RcdFound110 becomes 0. In both cases Gx_mode is
      /// switched to "DSP" around standaloneModal4I110, and on a hit also around Load4I110, then
      /// restored, so callers see their own mode afterwards.
      /// </summary>
      protected void getByPrimaryKey4I110( )
      {
         pr_default.execute(1, new Object[] {A203DicTipMate, A202DicNroSequ, A216DisNroSequ});
         if ( pr_default.getStatus(1) != 101 )
         {
            ZM4I110( 6) ;
            RcdFound110 = 1;
            // Non-key fields are cleared before the buffer copy, so a field not filled below does
            // not keep a value from another row.
            InitializeNonKey4I110( ) ;
            A216DisNroSequ = T004I3_A216DisNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DisNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DisNroSequ), 3, 0)));
            A210DisIndAtiv = T004I3_A210DisIndAtiv[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210DisIndAtiv", A210DisIndAtiv);
            A214DisNomSubc = T004I3_A214DisNomSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A214DisNomSubc", A214DisNomSubc);
            A209DisCodSubc = T004I3_A209DisCodSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A209DisCodSubc", A209DisCodSubc);
            A213DisIndSubc = T004I3_A213DisIndSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213DisIndSubc", A213DisIndSubc);
            A219DisValMasc = T004I3_A219DisValMasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A219DisValMasc", A219DisValMasc);
            A211DisIndRecu = T004I3_A211DisIndRecu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211DisIndRecu", A211DisIndRecu);
            A212DisIndRest = T004I3_A212DisIndRest[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212DisIndRest", A212DisIndRest);
            A217DisTipEnti = T004I3_A217DisTipEnti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DisTipEnti", A217DisTipEnti);
            A208DisCampo1L = T004I3_A208DisCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208DisCampo1L", A208DisCampo1L);
            A218DisTipEntr = T004I3_A218DisTipEntr[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218DisTipEntr", A218DisTipEntr);
            A215DisNroOrde = T004I3_A215DisNroOrde[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DisNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DisNroOrde), 3, 0)));
            // The Z key fields record which row the snapshot belongs to.
            // CheckOptimisticConcurrency4I110 later compares the Z values against the stored row.
            Z203DicTipMate = A203DicTipMate;
            Z202DicNroSequ = A202DicNroSequ;
            Z216DisNroSequ = A216DisNroSequ;
            // The caller's mode is saved here because Load4I110 and standaloneModal4I110 must run
            // in display mode. Without the restore on 159 the caller would be left in "DSP".
            sMode110 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4I110( ) ;
            Load4I110( ) ;
            Gx_mode = sMode110;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound110 = 0;
            InitializeNonKey4I110( ) ;
            sMode110 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4I110( ) ;
            Gx_mode = sMode110;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in "INS" mode, where no stored row exists yet. Otherwise cursor 0 reads the
      /// current row: status 103 is reported as locked, and a missing row (101) or any difference
      /// between a Z snapshot value and its stored column is reported as changed. Cursor 0 is left
      /// open here and closed by EndLevel4I110.
      /// </summary>
      protected void CheckOptimisticConcurrency4I110( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.execute(0, new Object[] {A203DicTipMate, A202DicNroSequ, A216DisNroSequ});
            if ( pr_default.getStatus(0) == 103 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"MAT002"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the result across three statements. If any comparison differs,
               // the later conditions short-circuit to true and the "was changed" message is
               // raised once.
               Gx_longc = false;
               // When the status is 101, the || stops at the first operand, so the T004I2 buffers
               // are never compared for a missing row. Example: Z210DisIndAtiv "S" against stored
               // "N" sets Gx_longc.
               if ( ( pr_default.getStatus(0) == 101 ) || ( StringUtil.StrCmp(Z210DisIndAtiv, T004I2_A210DisIndAtiv[0]) != 0 ) || ( StringUtil.StrCmp(Z214DisNomSubc, T004I2_A214DisNomSubc[0]) != 0 ) || ( StringUtil.StrCmp(Z209DisCodSubc, T004I2_A209DisCodSubc[0]) != 0 ) || ( StringUtil.StrCmp(Z213DisIndSubc, T004I2_A213DisIndSubc[0]) != 0 ) || ( StringUtil.StrCmp(Z219DisValMasc, T004I2_A219DisValMasc[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z211DisIndRecu, T004I2_A211DisIndRecu[0]) != 0 ) || ( StringUtil.StrCmp(Z212DisIndRest, T004I2_A212DisIndRest[0]) != 0 ) || ( StringUtil.StrCmp(Z217DisTipEnti, T004I2_A217DisTipEnti[0]) != 0 ) || ( StringUtil.StrCmp(Z208DisCampo1L, T004I2_A208DisCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z218DisTipEntr, T004I2_A218DisTipEntr[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z215DisNroOrde != T004I2_A215DisNroOrde[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"MAT002"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Validation and the concurrency check must both pass before BeforeInsert4I110 and the write
      /// run. ZM4I110(0) is called just before the concurrency check. If that check fails,
      /// Load4I110 refreshes the fields from the database. EndLevel4I110 runs whenever validation
      /// passed, and CloseExtendedTableCursors4I110 runs in every case.
      /// </summary>
      protected void Insert4I110( )
      {
         BeforeValidate4I110( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4I110( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4I110( 0) ;
            CheckOptimisticConcurrency4I110( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4I110( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4I110( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameters follow the column order of cursor 16: the three key values
                     // first, then the eleven data columns.
                     pr_default.execute(16, new Object[] {A203DicTipMate, A202DicNroSequ, A216DisNroSequ, A210DisIndAtiv, A214DisNomSubc, A209DisCodSubc, A213DisIndSubc, A219DisValMasc, A211DisIndRecu, A212DisIndRest, A217DisTipEnti, A208DisCampo1L, A218DisTipEntr, A215DisNroOrde});
                     pr_default.close(16);
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     // Because AnyError is then 1, the check below adds the generic
                     // unexpected-error message as well, so a duplicate produces two messages.
                     if ( pr_default.getStatus(16) == 1 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError != 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            else
            {
               Load4I110( ) ;
            }
            EndLevel4I110( ) ;
         }
         CloseExtendedTableCursors4I110( ) ;
      }

      /// <summary>
      /// Same gating as Insert4I110, but with no ZM4I110 call and no Load4I110 when the concurrency
      /// check fails. After a successful write, getByPrimaryKey4I110 re-reads the row so the
      /// displayed values and the Z key fields match the database.
      /// </summary>
      protected void Update4I110( )
      {
         BeforeValidate4I110( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4I110( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4I110( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4I110( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4I110( ) ;
                  if ( AnyError == 0 )
                  {
                     // The data columns come first and the three key values last, matching cursor
                     // 17's parameter order. Status 103 means the row was locked.
                     pr_default.execute(17, new Object[] {A210DisIndAtiv, A214DisNomSubc, A209DisCodSubc, A213DisIndSubc, A219DisValMasc, A211DisIndRecu, A212DisIndRest, A217DisTipEnti, A208DisCampo1L, A218DisTipEntr, A215DisNroOrde, A203DicTipMate, A202DicNroSequ, A216DisNroSequ});
                     pr_default.close(17);
                     if ( pr_default.getStatus(17) == 103 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"MAT002"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4I110( ) ;
                     if ( AnyError == 0 )
                     {
                        // The re-read replaces the A fields and the Z key fields with the stored
                        // state. A later update is then checked against these values and not
                        // against the values that were just edited.
                        getByPrimaryKey4I110( ) ;
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel4I110( ) ;
         }
         CloseExtendedTableCursors4I110( ) ;
      }

      /// <summary>
      /// DeferredUpdate4I110 has no body; Update4I110 still calls it between the write and the
      /// success check.
      /// </summary>
      protected void DeferredUpdate4I110( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode first, and skips CheckExtendedTable4I110, so the S/N flags are not
      /// validated on delete. The row is removed through cursor 18 by its full key once the
      /// concurrency check passes.
      /// </summary>
      protected void Delete4I110( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4I110( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4I110( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls4I110 only runs standaloneModal4I110, and AfterConfirm4I110 follows
            // without a separate AnyError gate.
            OnDeleteControls4I110( ) ;
            AfterConfirm4I110( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4I110( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(18, new Object[] {A203DicTipMate, A202DicNroSequ, A216DisNroSequ});
                  pr_default.close(18);
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode is already "DLT" from 298, so sMode110 saves "DLT" and the restore on 328
         // leaves the mode as "DLT". Example: a call made in "UPD" mode ends in "DLT".
         sMode110 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel4I110( ) ;
         Gx_mode = sMode110;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls4I110( )
      {
         standaloneModal4I110( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which CheckOptimisticConcurrency4I110 opens in every mode except "INS".
      /// On any error it resets context.wjLoc to empty and context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel4I110( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 19 filtered by the two header key fields and loads only A216DisNroSequ of the
      /// first row. RcdFound110 is reset to 0 first, so an empty result leaves it at 0. The cursor
      /// stays open for ScanNext4I110 until ScanEnd4I110 closes it.
      /// </summary>
      protected void ScanStart4I110( )
      {
         pr_default.execute(19, new Object[] {A203DicTipMate, A202DicNroSequ});
         RcdFound110 = 0;
         if ( pr_default.getStatus(19) != 101 )
         {
            RcdFound110 = 1;
            A216DisNroSequ = T004I21_A216DisNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DisNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DisNroSequ), 3, 0)));
         }
      }

      protected void ScanNext4I110( )
      {
         // Advances the open cursor 19. Callers loop while RcdFound110 is 1; only A216DisNroSequ
         // is loaded per row, so full columns need a separate key read.
         pr_default.readNext(19);
         RcdFound110 = 0;
         if ( pr_default.getStatus(19) != 101 )
         {
            RcdFound110 = 1;
            A216DisNroSequ = T004I21_A216DisNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DisNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DisNroSequ), 3, 0)));
         }
      }

      /// <summary>
      /// Ends a scan started by ScanStart4I110; it must follow the last ScanNext4I110 call so
      /// cursor 19 can be reopened.
      /// </summary>
      protected void ScanEnd4I110( )
      {
         pr_default.close(19);
      }

      protected void AfterConfirm4I110( )
      {
      }

      protected void BeforeInsert4I110( )
      {
      }

      protected void BeforeUpdate4I110( )
      {
      }

      protected void BeforeDelete4I110( )
      {
      }

      protected void BeforeComplete4I110( )
      {
      }

      protected void BeforeValidate4I110( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 on the twelve column controls and sends each property to the client,
      /// formatted as a trimmed width-5 number. It uses the current *_Internalname values, which
      /// AddRow4I110 rebuilds per row, so it acts on the row whose names were set last.
      /// </summary>
      protected void DisableAttributes4I110( )
      {
         edtDisNroSequ_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNroSequ_Enabled), 5, 0)));
         cmbDisIndAtiv.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndAtiv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndAtiv.Enabled), 5, 0)));
         edtDisNomSubc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNomSubc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNomSubc_Enabled), 5, 0)));
         edtDisCodSubc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisCodSubc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisCodSubc_Enabled), 5, 0)));
         cmbDisIndSubc.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndSubc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndSubc.Enabled), 5, 0)));
         edtDisValMasc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisValMasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisValMasc_Enabled), 5, 0)));
         cmbDisIndRecu.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndRecu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndRecu.Enabled), 5, 0)));
         cmbDisIndRest.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndRest_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndRest.Enabled), 5, 0)));
         cmbDisTipEnti.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisTipEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisTipEnti.Enabled), 5, 0)));
         cmbDisCampo1L.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisCampo1L.Enabled), 5, 0)));
         cmbDisTipEntr.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisTipEntr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisTipEntr.Enabled), 5, 0)));
         edtDisNroOrde_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNroOrde_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNroOrde_Enabled), 5, 0)));
      }

      protected void AddRow4I110( )
      {
         // The index is incremented before use. Example: 11 becomes 12, Str gives "  12", LTrim
         // gives "12" and PadL gives "0012", so the controls are named like "DISNROSEQU_0012".
         nGXsfl_70_idx++;
         sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_70_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_110_Internalname = "vNRCDDELETED_110_"+sGXsfl_70_idx;
         edtDisNroSequ_Internalname = "DISNROSEQU_"+sGXsfl_70_idx;
         cmbDisIndAtiv_Internalname = "DISINDATIV_"+sGXsfl_70_idx;
         edtDisNomSubc_Internalname = "DISNOMSUBC_"+sGXsfl_70_idx;
         edtDisCodSubc_Internalname = "DISCODSUBC_"+sGXsfl_70_idx;
         cmbDisIndSubc_Internalname = "DISINDSUBC_"+sGXsfl_70_idx;
         edtDisValMasc_Internalname = "DISVALMASC_"+sGXsfl_70_idx;
         cmbDisIndRecu_Internalname = "DISINDRECU_"+sGXsfl_70_idx;
         cmbDisIndRest_Internalname = "DISINDREST_"+sGXsfl_70_idx;
         cmbDisTipEnti_Internalname = "DISTIPENTI_"+sGXsfl_70_idx;
         cmbDisCampo1L_Internalname = "DISCAMPO1L_"+sGXsfl_70_idx;
         cmbDisTipEntr_Internalname = "DISTIPENTR_"+sGXsfl_70_idx;
         edtDisNroOrde_Internalname = "DISNROORDE_"+sGXsfl_70_idx;
         // SendRow4I110 is called after all the internal names are reassigned, so the row it sends
         // uses this row's suffix.
         SendRow4I110( ) ;
      }
   }

}
