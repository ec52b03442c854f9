namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Reorg;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using GeneXus.Data.NTier;
   using System.Web.SessionState;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Programs.Common;
   public partial class tmat008 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Deletes the current header together with its detail rows. Each stage runs only while
      /// AnyError is still 0, so a failing stage skips everything after it. EndLevel4Q136 at the
      /// end always runs and rolls back in that case. On success the form moves on to the next
      /// header in UPD mode, or clears itself for INS when no header is left.
      /// </summary>
      protected void delete( )
      {
         // DLT is set before the validate hook and standaloneModal run, so they see delete mode.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4Q136( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4Q136( ) ;
            if ( AnyError == 0 )
            {
               OnDeleteControls4Q136( ) ;
               AfterConfirm4Q136( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete4Q136( ) ;
                  if ( AnyError == 0 )
                  {
                     // Detail rows are removed before the header statement runs. The loop
                     // continues while RcdFound137 stays nonzero, and getByPrimaryKey4Q137 reloads
                     // each row and its Z values before Delete4Q137 acts on it.
                     ScanStart4Q137( ) ;
                     while ( RcdFound137 != 0 )
                     {
                        getByPrimaryKey4Q137( ) ;
                        Delete4Q137( ) ;
                        ScanNext4Q137( ) ;
                     }
                     ScanEnd4Q137( ) ;
                     if ( AnyError == 0 )
                     {
                        // Statement 13 receives only the three header key values and runs after
                        // the detail scan ends without error. It is closed straight away.
                        pr_default.execute(13, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC});
                        pr_default.close(13);
                        if ( AnyError == 0 )
                        {
                           /* Start of After( delete) rules */
                           /* End of After( delete) rules */
                           if ( AnyError == 0 )
                           {
                              // RcdFound136 after move_next tells whether another header exists.
                              // If so, it is loaded and the form switches to UPD. Otherwise every
                              // field is reset and the form switches to INS, ready for a new
                              // entry.
                              move_next( ) ;
                              if ( RcdFound136 == 0 )
                              {
                                 InitAll4Q136( ) ;
                                 Gx_mode = "INS";
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                              }
                              else
                              {
                                 getByPrimaryKey( ) ;
                                 Gx_mode = "UPD";
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                              }
                              GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                              ResetCaption4Q0( ) ;
                           }
                        }
                        else
                        {
                           // Reached when AnyError became nonzero during statement 13. A generic
                           // unexpected-error message is added and AnyError is forced to 1.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
            }
         }
         // Gx_mode is switched to DLT only around EndLevel4Q136 and then restored. For example,
         // after a successful delete that left the form in INS, EndLevel4Q136 still sees DLT and
         // closes cursor 10, while the page keeps INS.
         sMode136 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel4Q136( ) ;
         Gx_mode = sMode136;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Delete-time controls consist only of re-running the header's standaloneModal rules.
      /// </summary>
      protected void OnDeleteControls4Q136( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the posted grid rows while nGXsfl_50_idx is below nRC_Grid1. Nothing in this loop
      /// increments the index, so ReadRow4Q137 has to advance it while loading the row's fields and
      /// its nRcdExists_137, nIsMod_137 and nRcdDeleted_137 flags.
      /// </summary>
      protected void ProcessNestedLevel4Q137( )
      {
         nGXsfl_50_idx = 0;
         while ( nGXsfl_50_idx < nRC_Grid1 )
         {
            ReadRow4Q137( ) ;
            // A row that is neither stored nor edited gets no database work; only its values are
            // posted back below.
            if ( ( nRcdExists_137 != 0 ) || ( nIsMod_137 != 0 ) )
            {
               standaloneNotModal4Q137( ) ;
               GetKey4Q137( ) ;
               // A row not yet stored and not marked deleted is inserted only if GetKey4Q137 finds
               // no record with its key. For example, a new row whose sequence and repetition
               // match an existing record gets GXM_noupdate and focus moves to the sequence field.
               if ( ( nRcdExists_137 == 0 ) && ( nRcdDeleted_137 == 0 ) )
               {
                  if ( RcdFound137 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert4Q137( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtSatNroSeqS_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // A stored row whose key still exists is deleted if it is flagged deleted, or
                  // updated if it is flagged modified; unchanged rows are left alone. A new row
                  // marked deleted (exists 0, deleted 1) also lands here, and if its key is absent
                  // nothing happens, so it is dropped silently.
                  if ( RcdFound137 != 0 )
                  {
                     if ( ( nRcdDeleted_137 != 0 ) && ( nRcdExists_137 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete4Q137( ) ;
                     }
                     else
                     {
                        if ( nIsMod_137 != 0 )
                        {
                           if ( nRcdExists_137 != 0 )
                           {
                              Gx_mode = "UPD";
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                              Update4Q137( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row read earlier whose key can no longer be found, and which is not
                     // marked deleted, raises GXM_recdeleted.
                     if ( nRcdDeleted_137 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtSatNroSeqS_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Each row's values, old Z values and flags are written back into the posted data
            // under names suffixed with sGXsfl_50_idx, so the re-rendered grid shows what was
            // processed. Numbers are trimmed and use a width of 3 or 4.
            ChangePostValue( edtavnRcdDeleted_137_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_137), 4, 0, ",", "")) ) ;
            ChangePostValue( edtSatNroSeqS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A757SatNroSeqS), 3, 0, ",", "")) ) ;
            ChangePostValue( edtSatNroRepS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A756SatNroRepS), 3, 0, ",", "")) ) ;
            ChangePostValue( edtSatCampo1L_Internalname, StringUtil.RTrim( A754SatCampo1L) ) ;
            ChangePostValue( edtSatValSubc_Internalname, A759SatValSubc) ;
            ChangePostValue( edtSatNroOrde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A755SatNroOrde), 3, 0, ",", "")) ) ;
            ChangePostValue( edtSatValRecu_Internalname, StringUtil.RTrim( A758SatValRecu) ) ;
            ChangePostValue( "ZT_"+"Z757SatNroSeqS_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z757SatNroSeqS), 3, 0, ",", "")) ) ;
            ChangePostValue( "ZT_"+"Z756SatNroRepS_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z756SatNroRepS), 3, 0, ",", "")) ) ;
            ChangePostValue( "ZT_"+"Z754SatCampo1L_"+sGXsfl_50_idx, StringUtil.RTrim( Z754SatCampo1L) ) ;
            ChangePostValue( "ZT_"+"Z755SatNroOrde_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z755SatNroOrde), 3, 0, ",", "")) ) ;
            ChangePostValue( "ZT_"+"Z758SatValRecu_"+sGXsfl_50_idx, StringUtil.RTrim( Z758SatValRecu) ) ;
            ChangePostValue( "nRcdDeleted_137_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_137), 4, 0, ",", "")) ) ;
            ChangePostValue( "nRcdExists_137_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_137), 4, 0, ",", "")) ) ;
            ChangePostValue( "nIsMod_137_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_137), 4, 0, ",", "")) ) ;
            // Enabled states are echoed only for rows flagged as modified.
            if ( nIsMod_137 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_137_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_137_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "SATNROSEQS_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSatNroSeqS_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "SATNROREPS_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSatNroRepS_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "SATCAMPO1L_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSatCampo1L_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "SATVALSUBC_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSatValSubc_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "SATNROORDE_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSatNroOrde_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "SATVALRECU_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSatValRecu_Enabled), 5, 0, ".", "")) ) ;
            }
         }
         /* Start of After( level) rules */
         InitAll4Q137( ) ;
         // The flags are cleared after the loop so that values from the last row do not carry into
         // later processing.
         nRcdExists_137 = 0;
         nIsMod_137 = 0;
         nRcdDeleted_137 = 0;
      }

      /// <summary>
      /// Detail processing rewrites Gx_mode for each row (INS, UPD or DLT), so the header's mode is
      /// saved first and restored afterwards.
      /// </summary>
      protected void ProcessLevel4Q136( )
      {
         /* Save parent mode. */
         sMode136 = Gx_mode;
         ProcessNestedLevel4Q137( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode136;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends a header operation. Cursor 10 is closed unless the mode is INS. With no error, the
      /// TMat008 data stores are committed, ConfirmValues4Q0 runs if the commit left AnyError at 0,
      /// and trnEnded is set. Otherwise the stores are rolled back and context.wjLoc and
      /// nUserReturn are cleared. IsModified is reset in both cases.
      /// </summary>
      protected void EndLevel4Q136( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4Q136( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "TMat008");
            if ( AnyError == 0 )
            {
               ConfirmValues4Q0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "TMat008");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 14 (T004Q16) and copies the first row's three key fields, sending them to the
      /// client with widths 6, 4 and 3. When the status is 101, RcdFound136 stays 0 and the key
      /// fields keep their previous values.
      /// </summary>
      protected void ScanStart4Q136( )
      {
         /* Scan By routine */
         /* Using cursor T004Q16 */
         pr_default.execute(14);
         RcdFound136 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound136 = 1;
            A63AtdNro = T004Q16_A63AtdNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63AtdNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A63AtdNro), 6, 0)));
            A90CatNroSeqC = T004Q16_A90CatNroSeqC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A90CatNroSeqC", StringUtil.LTrim( StringUtil.Str( (decimal)(A90CatNroSeqC), 4, 0)));
            A89CatNroRepC = T004Q16_A89CatNroRepC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A89CatNroRepC", StringUtil.LTrim( StringUtil.Str( (decimal)(A89CatNroRepC), 3, 0)));
         }
      }

      /// <summary>
      /// Continues cursor 14 opened by ScanStart4Q136, so that must be called first. RcdFound136 is
      /// cleared before the status check, so status 101 reports the end of data as 0.
      /// </summary>
      protected void ScanNext4Q136( )
      {
         /* Scan next routine */
         pr_default.readNext(14);
         RcdFound136 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound136 = 1;
            A63AtdNro = T004Q16_A63AtdNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63AtdNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A63AtdNro), 6, 0)));
            A90CatNroSeqC = T004Q16_A90CatNroSeqC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A90CatNroSeqC", StringUtil.LTrim( StringUtil.Str( (decimal)(A90CatNroSeqC), 4, 0)));
            A89CatNroRepC = T004Q16_A89CatNroRepC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A89CatNroRepC", StringUtil.LTrim( StringUtil.Str( (decimal)(A89CatNroRepC), 3, 0)));
         }
      }

      protected void ScanEnd4Q136( )
      {
      }

      /// <summary>
      /// This hook and the ones below are empty. The AnyError checks that follow their calls
      /// therefore only see errors raised by earlier steps.
      /// </summary>
      protected void AfterConfirm4Q136( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert4Q136( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate4Q136( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete4Q136( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete4Q136( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate4Q136( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Turns off all six header inputs and sends each Enabled value to the client, so a displayed
      /// header cannot be edited.
      /// </summary>
      protected void DisableAttributes4Q136( )
      {
         edtAtdNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAtdNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAtdNro_Enabled), 5, 0)));
         edtCatNroSeqC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCatNroSeqC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCatNroSeqC_Enabled), 5, 0)));
         edtCatNroRepC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCatNroRepC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCatNroRepC_Enabled), 5, 0)));
         edtCatVal1Ind_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCatVal1Ind_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCatVal1Ind_Enabled), 5, 0)));
         edtCatVal2Ind_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCatVal2Ind_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCatVal2Ind_Enabled), 5, 0)));
         edtCatCampo1L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCatCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCatCampo1L_Enabled), 5, 0)));
      }

      /// <summary>
      /// Snapshots old values into the Z fields. With JID 3 or 0 outside INS, the three non-key
      /// fields come from the T004Q3 buffer just read; in INS they are copied from the current A
      /// fields. These three fields are exactly the ones CheckOptimisticConcurrency4Q137 compares.
      /// </summary>
      protected void ZM4Q137( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z754SatCampo1L = T004Q3_A754SatCampo1L[0] ;
               Z755SatNroOrde = T004Q3_A755SatNroOrde[0] ;
               Z758SatValRecu = T004Q3_A758SatValRecu[0] ;
            }
            else
            {
               Z754SatCampo1L = A754SatCampo1L ;
               Z755SatNroOrde = A755SatNroOrde ;
               Z758SatValRecu = A758SatValRecu ;
            }
         }
         // JID -3, used by Load4Q137, copies all nine A fields, including the five key parts and
         // SatValSubc, into Z.
         if ( GX_JID == -3 )
         {
            Z63AtdNro = A63AtdNro ;
            Z90CatNroSeqC = A90CatNroSeqC ;
            Z89CatNroRepC = A89CatNroRepC ;
            Z757SatNroSeqS = A757SatNroSeqS ;
            Z756SatNroRepS = A756SatNroRepS ;
            Z754SatCampo1L = A754SatCampo1L ;
            Z759SatValSubc = A759SatValSubc ;
            Z755SatNroOrde = A755SatNroOrde ;
            Z758SatValRecu = A758SatValRecu ;
         }
      }

      protected void standaloneNotModal4Q137( )
      {
      }

      /// <summary>
      /// The two row key inputs can be edited only in INS, so an existing row's key cannot change.
      /// sMode137 holds the caller's saved mode, not Gx_mode; when it is DSP or DLT, every row
      /// attribute is disabled as well.
      /// </summary>
      protected void standaloneModal4Q137( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtSatNroSeqS_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroSeqS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroSeqS_Enabled), 5, 0)));
         }
         else
         {
            edtSatNroSeqS_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroSeqS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroSeqS_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtSatNroRepS_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroRepS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroRepS_Enabled), 5, 0)));
         }
         else
         {
            edtSatNroRepS_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroRepS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroRepS_Enabled), 5, 0)));
         }
         if ( ( StringUtil.StrCmp(sMode137, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode137, "DLT") == 0 ) )
         {
            DisableAttributes4Q137( ) ;
         }
      }

      /// <summary>
      /// Reads the row by its full five-part key through cursor 15. If found, it loads the non-key
      /// fields and snapshots them with ZM4Q137(-3). RcdFound137 is only ever set to 1 here, so a
      /// missing row leaves the flag as it was.
      /// </summary>
      protected void Load4Q137( )
      {
         /* Using cursor T004Q17 */
         pr_default.execute(15, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound137 = 1;
            A759SatValSubc = T004Q17_A759SatValSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A759SatValSubc", A759SatValSubc);
            A754SatCampo1L = T004Q17_A754SatCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A754SatCampo1L", A754SatCampo1L);
            A755SatNroOrde = T004Q17_A755SatNroOrde[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A755SatNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A755SatNroOrde), 3, 0)));
            A758SatValRecu = T004Q17_A758SatValRecu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A758SatValRecu", A758SatValRecu);
            ZM4Q137( -3) ;
         }
         pr_default.close(15);
         OnLoadActions4Q137( ) ;
      }

      protected void OnLoadActions4Q137( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and re-applies the row enable rules as the only extended check.
      /// </summary>
      protected void CheckExtendedTable4Q137( )
      {
         Gx_BScreen = 1;
         standaloneModal4Q137( ) ;
      }

      protected void CloseExtendedTableCursors4Q137( )
      {
      }

      protected void enableDisable4Q137( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the five-part key exists, using cursor 16, and sets
      /// RcdFound137 to 1 or 0 without loading any fields. ProcessNestedLevel4Q137 uses the result
      /// to choose between insert, update and delete.
      /// </summary>
      protected void GetKey4Q137( )
      {
         /* Using cursor T004Q18 */
         pr_default.execute(16, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound137 = 1;
         }
         else
         {
            RcdFound137 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Loads a row by key through cursor 1 (T004Q3). ZM4Q137(3) runs before the A fields are
      /// overwritten so that the Z snapshot is taken from the read buffer. Gx_mode is then set to
      /// DSP while the caller's mode is saved in sMode137. For example, when called from delete,
      /// sMode137 is DLT, so standaloneModal4Q137 disables every row attribute.
      /// </summary>
      protected void getByPrimaryKey4Q137( )
      {
         /* Using cursor T004Q3 */
         pr_default.execute(1, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4Q137( 3) ;
            RcdFound137 = 1;
            InitializeNonKey4Q137( ) ;
            A759SatValSubc = T004Q3_A759SatValSubc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A759SatValSubc", A759SatValSubc);
            A757SatNroSeqS = T004Q3_A757SatNroSeqS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A757SatNroSeqS", StringUtil.LTrim( StringUtil.Str( (decimal)(A757SatNroSeqS), 3, 0)));
            A756SatNroRepS = T004Q3_A756SatNroRepS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A756SatNroRepS", StringUtil.LTrim( StringUtil.Str( (decimal)(A756SatNroRepS), 3, 0)));
            A754SatCampo1L = T004Q3_A754SatCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A754SatCampo1L", A754SatCampo1L);
            A755SatNroOrde = T004Q3_A755SatNroOrde[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A755SatNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A755SatNroOrde), 3, 0)));
            A758SatValRecu = T004Q3_A758SatValRecu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A758SatValRecu", A758SatValRecu);
            Z63AtdNro = A63AtdNro;
            Z90CatNroSeqC = A90CatNroSeqC;
            Z89CatNroRepC = A89CatNroRepC;
            Z757SatNroSeqS = A757SatNroSeqS;
            Z756SatNroRepS = A756SatNroRepS;
            sMode137 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4Q137( ) ;
            // Load4Q137 reads the same key again through cursor 15 and refreshes all Z fields from
            // the values just copied.
            Load4Q137( ) ;
            Gx_mode = sMode137;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are reset and the same DSP enabling rules
            // still run, then the mode is restored.
            RcdFound137 = 0;
            InitializeNonKey4Q137( ) ;
            sMode137 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4Q137( ) ;
            Gx_mode = sMode137;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in INS. Otherwise it re-reads the row through cursor 0 (T004Q2). Status 103 gives
      /// the lock message. Status 101, or any difference in SatCampo1L, SatNroOrde or SatValRecu
      /// from the Z snapshot, gives RecordWasChanged; SatValSubc is not compared. For example,
      /// Z755SatNroOrde 4 against a stored 7 sets AnyError to 1.
      /// </summary>
      protected void CheckOptimisticConcurrency4Q137( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T004Q2 */
            pr_default.execute(0, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT015"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z754SatCampo1L, T004Q2_A754SatCampo1L[0]) != 0 ) || ( Z755SatNroOrde != T004Q2_A755SatNroOrde[0] ) || ( StringUtil.StrCmp(Z758SatValRecu, T004Q2_A758SatValRecu[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MAT015"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts one grid row. ZM4Q137(0) in INS mode copies the current values into Z, and the
      /// concurrency check does nothing in INS. If that check fails anyway, the row is reloaded.
      /// EndLevel4Q137 runs whenever validation passed, even after a later error, and
      /// CloseExtendedTableCursors4Q137 runs in every case.
      /// </summary>
      protected void Insert4Q137( )
      {
         BeforeValidate4Q137( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Q137( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4Q137( 0) ;
            CheckOptimisticConcurrency4Q137( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4Q137( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4Q137( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004Q19 */
                     pr_default.execute(17, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS, A754SatCampo1L, A759SatValSubc, A755SatNroOrde, A758SatValRecu});
                     pr_default.close(17);
                     // Status 1 from statement 17 is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // Reached when the empty BeforeInsert4Q137 hook left AnyError set, which
                     // gives the generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load4Q137( ) ;
            }
            EndLevel4Q137( ) ;
         }
         CloseExtendedTableCursors4Q137( ) ;
      }

      /// <summary>
      /// Updates one grid row after the same validation and concurrency chain as Insert4Q137. Here
      /// the concurrency check really compares the Z snapshot with the stored row, so a row changed
      /// by someone else since it was read is rejected before statement 18 runs.
      /// </summary>
      protected void Update4Q137( )
      {
         BeforeValidate4Q137( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Q137( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4Q137( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4Q137( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4Q137( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004Q20 */
                     pr_default.execute(18, new Object[] {A754SatCampo1L, A759SatValSubc, A755SatNroOrde, A758SatValRecu, A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS});
                     pr_default.close(18);
                     // A status of 103 sets AnyError. Because the else below then also fires, a
                     // lock adds both the lock message and the unexpected-error message.
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT015"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4Q137( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           getByPrimaryKey4Q137( ) ;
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
            EndLevel4Q137( ) ;
         }
         CloseExtendedTableCursors4Q137( ) ;
      }

      /// <summary>
      /// Empty, and called by Update4Q137 between statement 18 and the row re-read, so the AnyError
      /// check after it reflects only the update's own status.
      /// </summary>
      protected void DeferredUpdate4Q137( )
      {
      }
   }
}
