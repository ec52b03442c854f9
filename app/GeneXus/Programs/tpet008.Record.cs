/*
 * Holds the save and load logic of a two-level web transaction. The parent level (113) is keyed by
 * A11AexNroExer and A57AssNro, and the nested grid level (143) holds rows that add a sequence and
 * a type to that key. ProcessLevel57113 saves the parent's Gx_mode and runs
 * ProcessNestedLevel57143. That method walks every posted grid row, picks insert, update or delete
 * from the row's flags and the key lookup, and writes current and original (Z) values back into
 * the post data. Afterwards the parent mode is restored, and EndLevel57113 commits or rolls back
 * depending on AnyError. Load57143 fills one row from cursor 18, and ZM57143 snapshots the row's
 * original values from either the cursor buffers or the current values.
 */
namespace GeneXus.Programs {
   using GeneXus.Data.NTier;
   using System;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using System.Xml.Serialization;
   using System.Runtime.CompilerServices;
   public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per parent save over the grid rows counted by nRC_Grid1. Each row is persisted
      /// according to its flags, and its values are echoed back so the re-rendered grid and the
      /// next post carry them. Errors set AnyError and move focus to the sequence field but do not
      /// stop the loop, so later rows are still processed.
      /// </summary>
      protected void ProcessNestedLevel57143( )
      {
         // The loop body shown never changes nGXsfl_85_idx itself, so the loop only ends if a
         // method it calls (ReadRow57143 is the first one) advances the index past nRC_Grid1.
         nGXsfl_85_idx = 0;
         while ( nGXsfl_85_idx < nRC_Grid1 )
         {
            ReadRow57143( ) ;
            // Rows that neither existed when loaded nor were edited are not persisted, but they
            // still fall through to the post-value writes below.
            if ( ( nRcdExists_143 != 0 ) || ( nIsMod_143 != 0 ) )
            {
               standaloneNotModal57143( ) ;
               GetKey57143( ) ;
               // A row that was not loaded from the database and is not marked deleted counts as
               // new. RcdFound143, as left by the key lookup, tells whether its key is already
               // taken.
               if ( ( nRcdExists_143 == 0 ) && ( nRcdDeleted_143 == 0 ) )
               {
                  if ( RcdFound143 == 0 )
                  {
                     // Gx_mode is switched per row before each insert, update or delete and echoed
                     // to the client. This is why ProcessLevel57113 must save and restore the
                     // parent's mode around this loop.
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert57143( ) ;
                  }
                  else
                  {
                     // A new row whose key is already stored is refused as a duplicate instead of
                     // overwriting the stored record.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtAsfNroSequ_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This branch covers loaded rows and new rows marked deleted. Delete is checked
                  // before update, so a loaded row with nRcdDeleted=1 and nIsMod=1 ends in DLT,
                  // not UPD. A new row that is marked deleted (nRcdExists=0, nRcdDeleted=1)
                  // matches neither test and is simply dropped.
                  if ( RcdFound143 != 0 )
                  {
                     if ( ( nRcdDeleted_143 != 0 ) && ( nRcdExists_143 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete57143( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_143 != 0 ) && ( nRcdExists_143 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update57143( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row's key is no longer found. Unless the user also deleted the row,
                     // this is reported as a deleted record and flagged as an error. A row deleted
                     // on both sides is silently ignored.
                     if ( nRcdDeleted_143 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtAsfNroSequ_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current field values are written back for every row. Dates use the 99/99/9999
            // picture, and numbers are left-trimmed with the stated widths, e.g. a sequence of 7
            // becomes "7".
            ChangePostValue( edtavnRcdDeleted_143_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_143), 4, 0, ",", "")));
            ChangePostValue( edtAsfNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A31AsfNroSequ), 3, 0, ",", "")));
            ChangePostValue( edtAsfTipFasc_Internalname, StringUtil.RTrim( A34AsfTipFasc));
            ChangePostValue( edtAsfDatPrev_Internalname, context.localUtil.Format(A24AsfDatPrev, "99/99/9999"));
            ChangePostValue( edtAsfDatEfet_Internalname, context.localUtil.Format(A23AsfDatEfet, "99/99/9999"));
            ChangePostValue( edtAsfNroEdic_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A30AsfNroEdic), 5, 0, ",", "")));
            ChangePostValue( edtAsfNroVolu_Internalname, StringUtil.RTrim( A33AsfNroVolu));
            ChangePostValue( edtAsfNroAno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A28AsfNroAno), 4, 0, ",", "")));
            ChangePostValue( edtAsfDesPeri_Internalname, StringUtil.RTrim( A25AsfDesPeri));
            ChangePostValue( edtAsfNroUltD_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A32AsfNroUltD), 3, 0, ",", "")));
            ChangePostValue( edtAsfDatDesc_Internalname, context.localUtil.Format(A22AsfDatDesc, "99/99/9999"));
            ChangePostValue( edtAsfCampo1L_Internalname, StringUtil.RTrim( A20AsfCampo1L));
            ChangePostValue( edtAsfCampo2L_Internalname, StringUtil.RTrim( A21AsfCampo2L));
            ChangePostValue( edtAsfIndFasc_Internalname, StringUtil.RTrim( A27AsfIndFasc));
            ChangePostValue( edtAsfIndAuse_Internalname, StringUtil.RTrim( A26AsfIndAuse));
            ChangePostValue( edtAsfNroDocu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A29AsfNroDocu), 6, 0, ",", "")));
            // Original values go under "ZT_" keys suffixed with the row index string
            // sGXsfl_85_idx, so each row keeps its own copy. Dates here use DToC with "/" instead
            // of the display picture used above.
            ChangePostValue( "ZT_Z31AsfNroSequ_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z31AsfNroSequ), 3, 0, ",", "")));
            ChangePostValue( "ZT_Z34AsfTipFasc_"+sGXsfl_85_idx, StringUtil.RTrim( Z34AsfTipFasc));
            ChangePostValue( "ZT_Z27AsfIndFasc_"+sGXsfl_85_idx, StringUtil.RTrim( Z27AsfIndFasc));
            ChangePostValue( "ZT_Z24AsfDatPrev_"+sGXsfl_85_idx, context.localUtil.DToC( Z24AsfDatPrev, 0, "/"));
            ChangePostValue( "ZT_Z23AsfDatEfet_"+sGXsfl_85_idx, context.localUtil.DToC( Z23AsfDatEfet, 0, "/"));
            ChangePostValue( "ZT_Z30AsfNroEdic_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z30AsfNroEdic), 5, 0, ",", "")));
            ChangePostValue( "ZT_Z33AsfNroVolu_"+sGXsfl_85_idx, StringUtil.RTrim( Z33AsfNroVolu));
            ChangePostValue( "ZT_Z28AsfNroAno_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28AsfNroAno), 4, 0, ",", "")));
            ChangePostValue( "ZT_Z25AsfDesPeri_"+sGXsfl_85_idx, StringUtil.RTrim( Z25AsfDesPeri));
            ChangePostValue( "ZT_Z32AsfNroUltD_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z32AsfNroUltD), 3, 0, ",", "")));
            ChangePostValue( "ZT_Z22AsfDatDesc_"+sGXsfl_85_idx, context.localUtil.DToC( Z22AsfDatDesc, 0, "/"));
            ChangePostValue( "ZT_Z20AsfCampo1L_"+sGXsfl_85_idx, StringUtil.RTrim( Z20AsfCampo1L));
            ChangePostValue( "ZT_Z21AsfCampo2L_"+sGXsfl_85_idx, StringUtil.RTrim( Z21AsfCampo2L));
            ChangePostValue( "ZT_Z26AsfIndAuse_"+sGXsfl_85_idx, StringUtil.RTrim( Z26AsfIndAuse));
            ChangePostValue( "ZT_Z29AsfNroDocu_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z29AsfNroDocu), 6, 0, ",", "")));
            // O29AsfNroDocu is stored separately under a "T29" key per row, apart from the Z
            // original of the same field.
            ChangePostValue( "T29AsfNroDocu_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O29AsfNroDocu), 6, 0, ",", "")));
            // The three row flags are written back per row, so a row's exists, modified and
            // deleted state carries over to the next post.
            ChangePostValue( "nRcdDeleted_143_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_143), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_143_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_143), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_143_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_143), 4, 0, ",", "")));
            // Enabled states are written only for edited rows. These values use "." rather than
            // "," as the separator argument to NToC.
            if ( nIsMod_143 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_143_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_143_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFNROSEQU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroSequ_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFTIPFASC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfTipFasc_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFDATPREV_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatPrev_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFDATEFET_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatEfet_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFNROEDIC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroEdic_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFNROVOLU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroVolu_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFNROANO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroAno_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFDESPERI_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDesPeri_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFNROULTD_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroUltD_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFDATDESC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatDesc_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFCAMPO1L_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfCampo1L_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFCAMPO2L_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfCampo2L_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFINDFASC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfIndFasc_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFINDAUSE_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfIndAuse_Enabled), 5, 0, ".", "")));
               ChangePostValue( "ASFNRODOCU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroDocu_Enabled), 5, 0, ".", "")));
            }
         }
         // After the last row, the row buffers are cleared and the flags zeroed so no row state
         // carries into later processing in this request.
         InitAll57143( ) ;
         nRcdExists_143 = 0;
         nIsMod_143 = 0;
         nRcdDeleted_143 = 0;
      }

      /// <summary>
      /// Wraps the nested row processing for one parent record. Without the save and restore, the
      /// parent would keep the mode of whichever grid row was processed last, e.g. DLT after
      /// deleting the final row.
      /// </summary>
      protected void ProcessLevel57113( )
      {
         /* Save parent mode. */
         sMode113 = Gx_mode;
         ProcessNestedLevel57143( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode113;
         // The restored mode is echoed again because each row step already sent its own mode to
         // the client.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the save of one parent record: runs the last hook, then commits on success or
      /// rolls back on error. Both the commit and the rollback target the "Tpet008" data stores.
      /// </summary>
      protected void EndLevel57113( )
      {
         // Cursor 10 is closed only outside insert mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(10);
         }
         if ( ! ( AnyError != 0 ) )
         {
            BeforeComplete57113( ) ;
         }
         // AnyError is rechecked after BeforeComplete57113 so that an error set there would still
         // lead to a rollback.
         if ( ! ( AnyError != 0 ) )
         {
            context.CommitDataStores( "Tpet008");
            // The commit itself may set AnyError, so the values are confirmed only when it
            // succeeds. trnEnded is still set once a commit was attempted.
            if ( ! ( AnyError != 0 ) )
            {
               ConfirmValues570( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "Tpet008");
         }
         IsModified = 0;
         // On any error the pending redirect location and user return code are cleared, so the
         // user stays on the form with the messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 17 for the parent key pair. A status of 101 means no row, so RcdFound113 ends
      /// at 0 for an empty result and 1 when a row was read.
      /// </summary>
      protected void ScanStart57113( )
      {
         pr_default.execute(17, new Object[] {A11AexNroExer, A57AssNro});
         RcdFound113 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound113 = 1;
         }
      }

      /// <summary>
      /// Advances cursor 17 by one row and recomputes RcdFound113 the same way. Once the status
      /// reaches 101, RcdFound113 stays at 0 and a caller looping on it stops.
      /// </summary>
      protected void ScanNext57113( )
      {
         pr_default.readNext(17);
         RcdFound113 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound113 = 1;
         }
      }

      protected void ScanEnd57113( )
      {
      }

      protected void AfterConfirm57113( )
      {
      }

      protected void BeforeInsert57113( )
      {
      }

      protected void BeforeUpdate57113( )
      {
      }

      protected void BeforeDelete57113( )
      {
      }

      /// <summary>
      /// This hook is empty, so the call to it in EndLevel57113 never changes AnyError.
      /// </summary>
      protected void BeforeComplete57113( )
      {
      }

      protected void BeforeValidate57113( )
      {
      }

      /// <summary>
      /// Locks the parent-level fields by setting each enabled flag to 0. Each one is pushed to the
      /// Ajax response as a left-trimmed width-5 string, i.e. "0".
      /// </summary>
      protected void DisableAttributes57113( )
      {
         edtAssNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssNro_Enabled), 5, 0)));
         edtPerDesAbre_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesAbre_Enabled), 5, 0)));
         edtPerDesLong_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesLong_Enabled), 5, 0)));
         edtPerNroIssn_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNroIssn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNroIssn_Enabled), 5, 0)));
         edtPrdCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPrdCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdCod_Enabled), 5, 0)));
         edtAexNroExer_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexNroExer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexNroExer_Enabled), 5, 0)));
         edtAexDatInic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatInic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexDatInic_Enabled), 5, 0)));
         edtAexDatFimR_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatFimR_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexDatFimR_Enabled), 5, 0)));
         edtAssDatInic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssDatInic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssDatInic_Enabled), 5, 0)));
         edtAexQtdParc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexQtdParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexQtdParc_Enabled), 5, 0)));
         edtAexValTota_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexValTota_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexValTota_Enabled), 5, 0)));
         edtAssIndCanc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssIndCanc_Enabled), 5, 0)));
         edtAexQtdMese_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexQtdMese_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexQtdMese_Enabled), 5, 0)));
      }

      /// <summary>
      /// Snapshots the row's original values into the Z fields. For GX_JID 16 or 0, outside insert
      /// mode they come from the T00573 cursor buffers at index 0; in insert mode they come from
      /// the current A values. That branch leaves the key fields Z57, Z11, Z31 and Z34 untouched.
      /// GX_JID -16, used by Load57143 after a read, copies every field including those keys from
      /// the current values.
      /// </summary>
      protected void ZM57143( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z27AsfIndFasc = T00573_A27AsfIndFasc[0];
               Z24AsfDatPrev = T00573_A24AsfDatPrev[0];
               Z23AsfDatEfet = T00573_A23AsfDatEfet[0];
               Z30AsfNroEdic = T00573_A30AsfNroEdic[0];
               Z33AsfNroVolu = T00573_A33AsfNroVolu[0];
               Z28AsfNroAno = T00573_A28AsfNroAno[0];
               Z25AsfDesPeri = T00573_A25AsfDesPeri[0];
               Z32AsfNroUltD = T00573_A32AsfNroUltD[0];
               Z22AsfDatDesc = T00573_A22AsfDatDesc[0];
               Z20AsfCampo1L = T00573_A20AsfCampo1L[0];
               Z21AsfCampo2L = T00573_A21AsfCampo2L[0];
               Z26AsfIndAuse = T00573_A26AsfIndAuse[0];
               Z29AsfNroDocu = T00573_A29AsfNroDocu[0];
            }
            else
            {
               Z27AsfIndFasc = A27AsfIndFasc;
               Z24AsfDatPrev = A24AsfDatPrev;
               Z23AsfDatEfet = A23AsfDatEfet;
               Z30AsfNroEdic = A30AsfNroEdic;
               Z33AsfNroVolu = A33AsfNroVolu;
               Z28AsfNroAno = A28AsfNroAno;
               Z25AsfDesPeri = A25AsfDesPeri;
               Z32AsfNroUltD = A32AsfNroUltD;
               Z22AsfDatDesc = A22AsfDatDesc;
               Z20AsfCampo1L = A20AsfCampo1L;
               Z21AsfCampo2L = A21AsfCampo2L;
               Z26AsfIndAuse = A26AsfIndAuse;
               Z29AsfNroDocu = A29AsfNroDocu;
            }
         }
         if ( GX_JID == -16 )
         {
            Z57AssNro = A57AssNro;
            Z11AexNroExer = A11AexNroExer;
            Z31AsfNroSequ = A31AsfNroSequ;
            Z34AsfTipFasc = A34AsfTipFasc;
            Z27AsfIndFasc = A27AsfIndFasc;
            Z24AsfDatPrev = A24AsfDatPrev;
            Z23AsfDatEfet = A23AsfDatEfet;
            Z30AsfNroEdic = A30AsfNroEdic;
            Z33AsfNroVolu = A33AsfNroVolu;
            Z28AsfNroAno = A28AsfNroAno;
            Z25AsfDesPeri = A25AsfDesPeri;
            Z32AsfNroUltD = A32AsfNroUltD;
            Z22AsfDatDesc = A22AsfDatDesc;
            Z20AsfCampo1L = A20AsfCampo1L;
            Z21AsfCampo2L = A21AsfCampo2L;
            Z26AsfIndAuse = A26AsfIndAuse;
            Z29AsfNroDocu = A29AsfNroDocu;
         }
      }

      /// <summary>
      /// The fascicle type field of a row is disabled in every mode.
      /// </summary>
      protected void standaloneNotModal57143( )
      {
         edtAsfTipFasc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfTipFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfTipFasc_Enabled), 5, 0)));
      }

      /// <summary>
      /// Sets per-row field states and defaults according to Gx_mode. The document number is
      /// editable only outside insert mode. The sequence, part of the row key, is editable only in
      /// insert mode, so an existing row's key cannot be changed.
      /// </summary>
      protected void standaloneModal57143( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtAsfNroDocu_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroDocu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroDocu_Enabled), 5, 0)));
         }
         else
         {
            edtAsfNroDocu_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroDocu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroDocu_Enabled), 5, 0)));
         }
         // Defaults apply only on insert when the field is blank and Gx_BScreen is 0. Because
         // RTrim is applied first, a value of "  " counts as blank, e.g. A34AsfTipFasc "  "
         // becomes "NO". A non-blank value entered by the user is kept as is.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A27AsfIndFasc), "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A27AsfIndFasc = "N";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27AsfIndFasc", A27AsfIndFasc);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A34AsfTipFasc), "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A34AsfTipFasc = "NO";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34AsfTipFasc", A34AsfTipFasc);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtAsfNroSequ_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroSequ_Enabled), 5, 0)));
         }
         else
         {
            edtAsfNroSequ_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroSequ_Enabled), 5, 0)));
         }
         // In display or delete mode every row field is disabled, overriding the enabled states
         // set above.
         if ( StringUtil.StrCmp(sMode143, "DSP") == 0 || StringUtil.StrCmp(sMode143, "DLT") == 0 )
         {
            DisableAttributes57143( ) ;
         }
      }

      /// <summary>
      /// Reads the row matching the full four-part key through cursor 18 and sends each field to
      /// the client in the same formats as the grid. RcdFound143 is only set to 1 on a hit; on a
      /// miss (status 101) it keeps its previous value and the fields keep their current contents.
      /// </summary>
      protected void Load57143( )
      {
         /* Using cursor T005720 */
         pr_default.execute(18, new Object[] {A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound143 = 1;
            A27AsfIndFasc = T005720_A27AsfIndFasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27AsfIndFasc", A27AsfIndFasc);
            A24AsfDatPrev = T005720_A24AsfDatPrev[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24AsfDatPrev", context.localUtil.Format(A24AsfDatPrev, "99/99/9999"));
            A23AsfDatEfet = T005720_A23AsfDatEfet[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23AsfDatEfet", context.localUtil.Format(A23AsfDatEfet, "99/99/9999"));
            A30AsfNroEdic = T005720_A30AsfNroEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30AsfNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A30AsfNroEdic), 5, 0)));
            A33AsfNroVolu = T005720_A33AsfNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33AsfNroVolu", A33AsfNroVolu);
            A28AsfNroAno = T005720_A28AsfNroAno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28AsfNroAno", StringUtil.LTrim( StringUtil.Str( (decimal)(A28AsfNroAno), 4, 0)));
            A25AsfDesPeri = T005720_A25AsfDesPeri[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25AsfDesPeri", A25AsfDesPeri);
            A32AsfNroUltD = T005720_A32AsfNroUltD[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32AsfNroUltD", StringUtil.LTrim( StringUtil.Str( (decimal)(A32AsfNroUltD), 3, 0)));
            A22AsfDatDesc = T005720_A22AsfDatDesc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22AsfDatDesc", context.localUtil.Format(A22AsfDatDesc, "99/99/9999"));
            A20AsfCampo1L = T005720_A20AsfCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20AsfCampo1L", A20AsfCampo1L);
            A21AsfCampo2L = T005720_A21AsfCampo2L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21AsfCampo2L", A21AsfCampo2L);
            A26AsfIndAuse = T005720_A26AsfIndAuse[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26AsfIndAuse", A26AsfIndAuse);
            A29AsfNroDocu = T005720_A29AsfNroDocu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29AsfNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A29AsfNroDocu), 6, 0)));
            // After a hit, the loaded values become the row's originals, including the key fields.
            ZM57143( -16) ;
         }
         // Cursor 18 is closed whether or not a row was found, and then the load hook runs, which
         // is empty here.
         pr_default.close(18);
         OnLoadActions57143( ) ;
      }

      protected void OnLoadActions57143( )
      {
      }
   }
}
