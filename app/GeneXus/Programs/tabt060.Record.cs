/*
 * Validates the rows of grid 49 and a header record before they are saved, and sends the resulting
 * values back to the page through AJAX assignments and rewritten post values. CONFIRM_1E41 goes
 * through the grid rows. For each row it reads the existence, modified and deleted flags, chooses
 * insert, update or delete, runs the matching validation chain and posts the row's current values
 * and Z snapshots again. The 1E45 methods cover the header. Load1E45 reads the record by key and
 * snapshots it through ZM1E45(-1), CheckExtendedTable1E45 checks each referenced row and copies
 * dependent values, and CloseExtendedTableCursors1E45 releases those cursors. Gx_mode, AnyError,
 * IsConfirmed and the RcdFound flags are shared state; once AnyError is nonzero, later steps that
 * test it are skipped.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tabt060 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loops while nGXsfl_49_idx is below nRC_Grid1. The index is not advanced in this method's
      /// own lines, so progress through the rows depends on the methods called in the loop body.
      /// IsConfirmed is only ever set to 1 here and never cleared, and AnyError is never cleared,
      /// so an error raised for one row stays set for the rows after it.
      /// </summary>
      protected void CONFIRM_1E41( )
      {
         nGXsfl_49_idx = 0;
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            ReadRow1E41( ) ;
            // A row that neither exists nor was modified gets no validation, but its values and
            // flags are still posted again further down.
            if ( ( nRcdExists_41 == 0 ) && ( nIsMod_41 == 0 ) )
            {
            }
            else
            {
               // RcdFound41 is tested after GetKey1E41; a nonzero value is treated as meaning the
               // row's key is already in the table.
               GetKey1E41( ) ;
               // A new row that is not flagged as deleted takes the insert path; if its key is
               // already found, it is rejected as a duplicate instead.
               if ( ( nRcdExists_41 == 0 ) && ( nRcdDeleted_41 == 0 ) )
               {
                  if ( RcdFound41 == 0 )
                  {
                     // The mode is set before validation and also echoed to the page, so the
                     // client sees which operation was chosen for this row.
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1E41( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1E41( ) ;
                        if ( AnyError == 0 )
                        {
                           // These three ZM1E41 calls run only when CheckExtendedTable1E41 left
                           // AnyError at 0.
                           ZM1E41( 7) ;
                           ZM1E41( 8) ;
                           ZM1E41( 9) ;
                        }
                        // The extended-table cursors are closed whether or not the checks failed,
                        // so an error does not leave them open.
                        CloseExtendedTableCursors1E41( ) ;
                        if ( AnyError == 0 )
                        {
                           // Confirmation is granted only when neither BeforeValidate1E41 nor the
                           // extended checks raised an error.
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // Duplicate key on insert: the message is added, the error flag is raised and
                     // focus moves to the DvoNroVolu field of the grid.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtDvoNroVolu_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This branch covers rows that exist or are flagged as deleted; every action
                  // here requires the key to have been found.
                  if ( RcdFound41 != 0 )
                  {
                     if ( nRcdDeleted_41 != 0 )
                     {
                        // The delete path reloads the stored row by key before validating, then
                        // runs only the delete controls and skips the extended-table checks.
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1E41( ) ;
                        Load1E41( ) ;
                        BeforeValidate1E41( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1E41( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that is neither deleted nor modified falls through with
                        // no action and no confirmation.
                        if ( nIsMod_41 != 0 )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1E41( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1E41( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM1E41( 7) ;
                                 ZM1E41( 8) ;
                                 ZM1E41( 9) ;
                              }
                              CloseExtendedTableCursors1E41( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The key was not found. If the row is not flagged as deleted, this is
                     // reported with the GXM_recdeleted message. If it is flagged as deleted,
                     // nothing is done and no error is raised.
                     if ( nRcdDeleted_41 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtDvoNroVolu_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Every row's displayed values are rewritten, whatever branch ran. Numbers go through
            // NToC with a per-field length and zero decimals and are then left-trimmed, and
            // strings are right-trimmed.
            ChangePostValue( edtavnRcdDeleted_41_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")) ) ;
            ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")) ) ;
            ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", "")) ) ;
            ChangePostValue( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 9, 0, ",", "")) ) ;
            ChangePostValue( edtDvoDesVolu_Internalname, A310DvoDesVolu) ;
            // Displayed dates use the "99/99/9999" format mask, while their Z copies further down
            // are written with DToC and a "/" separator.
            ChangePostValue( edtDvoDatbaix_Internalname, context.localUtil.Format(A306DvoDatbaix, "99/99/9999")) ;
            ChangePostValue( edtDvoDesMoti_Internalname, StringUtil.RTrim( A309DvoDesMoti)) ;
            ChangePostValue( edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ",", "")) ) ;
            ChangePostValue( edtDoeCodCent_Internalname, StringUtil.RTrim( A269DoeCodCent)) ;
            ChangePostValue( edtDoeQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", "")) ) ;
            ChangePostValue( cmbDvoTipFasc_Internalname, StringUtil.RTrim( A319DvoTipFasc)) ;
            ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", "")) ) ;
            ChangePostValue( edtDvoDatEfet_Internalname, context.localUtil.Format(A308DvoDatEfet, "99/99/9999")) ;
            ChangePostValue( edtDvoNroEdic_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A314DvoNroEdic), 5, 0, ",", "")) ) ;
            ChangePostValue( edtDvoAnoEdic_Internalname, StringUtil.RTrim( A304DvoAnoEdic)) ;
            ChangePostValue( cmbDvoIndSitu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A313DvoIndSitu), 1, 0, ".", ""))) ;
            ChangePostValue( cmbDvoIndFasc_Internalname, StringUtil.RTrim( A311DvoIndFasc)) ;
            ChangePostValue( edtDvoCampo1L_Internalname, StringUtil.RTrim( A305DvoCampo1L)) ;
            // Snapshot names get the row suffix sGXsfl_49_idx, so each row's Z values stay
            // separate and a later request can read them under the same names.
            ChangePostValue( "ZT_Z317DvoNroVolu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z316DvoNroTomo_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z315DvoNroTomb_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 9, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z306DvoDatbaix_"+sGXsfl_49_idx, context.localUtil.DToC( Z306DvoDatbaix, 0, "/")) ;
            ChangePostValue( "ZT_Z309DvoDesMoti_"+sGXsfl_49_idx, StringUtil.RTrim( Z309DvoDesMoti)) ;
            ChangePostValue( "ZT_Z318DvoQtdReno_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z319DvoTipFasc_"+sGXsfl_49_idx, StringUtil.RTrim( Z319DvoTipFasc)) ;
            ChangePostValue( "ZT_Z308DvoDatEfet_"+sGXsfl_49_idx, context.localUtil.DToC( Z308DvoDatEfet, 0, "/")) ;
            ChangePostValue( "ZT_Z314DvoNroEdic_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z314DvoNroEdic), 5, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z304DvoAnoEdic_"+sGXsfl_49_idx, StringUtil.RTrim( Z304DvoAnoEdic)) ;
            ChangePostValue( "ZT_Z313DvoIndSitu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z313DvoIndSitu), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z311DvoIndFasc_"+sGXsfl_49_idx, StringUtil.RTrim( Z311DvoIndFasc)) ;
            ChangePostValue( "ZT_Z305DvoCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z305DvoCampo1L)) ;
            ChangePostValue( "ZT_Z509LocCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", ""))) ;
            // Z79CaeCod is posted with the row's snapshots even though no CaeCod field appears
            // among the displayed values above.
            ChangePostValue( "ZT_Z79CaeCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", ""))) ;
            // The row's deleted, exists and modified flags are posted too, so the next read of
            // this row sees the same state.
            ChangePostValue( "nRcdDeleted_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows; unmodified rows keep whatever the
            // page already has.
            if ( nIsMod_41 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_41_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROVOLU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMB_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODESVOLU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODATBAIX_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODESMOTI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOQTDRENO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODCENT_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEQTDRENO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", ""))) ;
               // For the combo boxes the Enabled value comes from the control object's property
               // rather than from a separate _Enabled field.
               ChangePostValue( "DVOTIPFASC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoTipFasc.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODATEFET_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROEDIC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroEdic_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOANOEDIC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoAnoEdic_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOINDSITU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoIndSitu.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOINDFASC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoIndFasc.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOCAMPO1L_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoCampo1L_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption1E0( )
      {
      }

      /// <summary>
      /// Fills the Z snapshot fields according to GX_JID. With 0 or 1, only Z280DoeNroAssi and
      /// Z433ForCod are set. With -1, every listed A field is copied, as Load1E45 does after a
      /// successful read. Other values do nothing.
      /// </summary>
      protected void ZM1E45( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot is taken from the first element of the T001E8
            // result buffers rather than from the current A values.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z280DoeNroAssi = T001E8_A280DoeNroAssi[0];
               Z433ForCod = T001E8_A433ForCod[0];
            }
            else
            {
               Z280DoeNroAssi = A280DoeNroAssi;
               Z433ForCod = A433ForCod;
            }
         }
         if ( GX_JID == -1 )
         {
            Z281DoeNroSequ = A281DoeNroSequ;
            Z280DoeNroAssi = A280DoeNroAssi;
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z433ForCod = A433ForCod;
            Z863TidCod = A863TidCod;
            Z652PerNro = A652PerNro;
            Z868TidDes = A868TidDes;
            Z872TidIndNroT = A872TidIndNroT;
            Z871TidIndModo = A871TidIndModo;
         }
      }

      /// <summary>
      /// Builds the prompt links for DOCNRO, UNDCOD and FORCOD. Each opens a popup page and writes
      /// its result into the named control (isOut:true). In DSP mode each link is an empty string,
      /// so no prompt is offered.
      /// </summary>
      protected void standaloneNotModal( )
      {
         imgprompt_258_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0050.aspx"+"',["+"{Ctrl:gx.dom.el('DOCNRO'), id:'"+"DOCNRO"+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],null,'"+""+"', "+"false"+",true);");
         imgprompt_922_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0130.aspx"+"',["+"{Ctrl:gx.dom.el('UNDCOD'), id:'"+"UNDCOD"+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],null,'"+""+"', "+"false"+",true);");
         imgprompt_433_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00i0.aspx"+"',["+"{Ctrl:gx.dom.el('FORCOD'), id:'"+"FORCOD"+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],null,'"+""+"', "+"false"+",false);");
      }

      /// <summary>
      /// Sets the button states from Gx_mode and pushes each one to the client. Get is disabled in
      /// INS mode, and Enter and Check are disabled in DSP mode. Any other mode enables all three
      /// buttons.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_get_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_get_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_check_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_check_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Reads the header through cursor 11 keyed by DocNro, UndCod and DoeNroSequ. Status 101 is
      /// the not-found status, as the checks below also treat it. On a hit every column is copied
      /// and echoed. On a miss RcdFound45 is not touched and keeps its earlier value.
      /// </summary>
      protected void Load1E45( )
      {
         /* Using cursor T001E13 */
         pr_default.execute(11, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound45 = 1;
            A868TidDes = T001E13_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001E13_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T001E13_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            A280DoeNroAssi = T001E13_A280DoeNroAssi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A280DoeNroAssi", StringUtil.LTrim( StringUtil.Str( (decimal)(A280DoeNroAssi), 5, 0)));
            A863TidCod = T001E13_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T001E13_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            // The n flags come from the same read, alongside the nullable PerNro and ForCod
            // values.
            n652PerNro = T001E13_n652PerNro[0];
            A433ForCod = T001E13_A433ForCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            n433ForCod = T001E13_n433ForCod[0];
            // The snapshot is taken only after every column is copied, so the Z fields match the
            // row as loaded.
            ZM1E45( -1) ;
         }
         // The cursor is closed before OnLoadActions1E45, whose body is empty.
         pr_default.close(11);
         OnLoadActions1E45( ) ;
      }

      protected void OnLoadActions1E45( )
      {
      }

      /// <summary>
      /// Checks each reference of the header. Gx_BScreen is set and the button states are refreshed
      /// first. The order matters, because cursor 8 is keyed by A863TidCod, which cursor 7 fills.
      /// If the Documento lookup fails, A863TidCod keeps its earlier value and the later copies are
      /// skipped because AnyError is set.
      /// </summary>
      protected void CheckExtendedTable1E45( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T001E9 */
         pr_default.execute(7, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(7) == 101) )
         {
            // A missing Documento is reported against the DOCNRO control, and focus moves to that
            // field.
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A863TidCod = T001E9_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T001E9_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T001E9_n652PerNro[0];
         }
         pr_default.close(7);
         /* Using cursor T001E10 */
         pr_default.execute(8, new Object[] {A863TidCod});
         if ( (pr_default.getStatus(8) == 101) )
         {
            // A missing Tipo de Documento names no control and sets no focus, unlike the other
            // reference checks.
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T001E10_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001E10_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T001E10_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
         }
         pr_default.close(8);
         /* Using cursor T001E11 */
         pr_default.execute(9, new Object[] {A922UndCod});
         // The Unidade depositária check only tests that the row exists; nothing is copied from
         // it.
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(9);
         /* Using cursor T001E12 */
         pr_default.execute(10, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Closes cursors 7 to 10, the same ones CheckExtendedTable1E45 opens.
      /// </summary>
      protected void CloseExtendedTableCursors1E45( )
      {
         pr_default.close(7);
         pr_default.close(8);
         pr_default.close(9);
         pr_default.close(10);
      }

      /// <summary>
      /// Before confirmation the Delete button follows RcdFound45, so it is 1 only when a header
      /// was found. Once IsConfirmed is set, Delete is disabled.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound45;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Answers a lookup by document number with a JavaScript array literal. For example, TidCod
      /// "AB" and PerNro 12 give new Array( new Array("AB","12")). When the row is missing, ,101 is
      /// appended before the final parenthesis, and the pair still holds the previous values of
      /// A863TidCod and A652PerNro.
      /// </summary>
      protected void gxLoad_2( int A258DocNro )
      {
         /* Using cursor T001E14 */
         pr_default.execute(12, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A863TidCod = T001E14_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T001E14_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T001E14_n652PerNro[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // RTrim removes padding, and EncodeJSConstant encodes the value so it can sit inside the
         // double-quoted string literal.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A863TidCod))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         // The second test of status 101 reuses the result of the same execute, because cursor 12
         // is only closed after the response has been written.
         if ( (pr_default.getStatus(12) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(12);
      }

   }
}
