/*
 * Handles one request of the material-type field dictionary screen. UserMain runs
 * standaloneStartup, which reads the posted form into the A (current) and Z (as-read) fields, sets
 * the standard buttons and then dispatches the posted event in Process. Each button handler works
 * through the entry-level helpers here. They share the key A203DicTipMate/A202DicNroSequ, the mode
 * Gx_mode, RcdFound109 and AnyError, and they run numbered pr_default cursors whose rows land in
 * the T004I buffers. The Z values are the baseline for spotting an edited key or a row changed by
 * someone else. Draw renders the form and the subfield grid from that state.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmat001 (the field dictionary of a material type, MAT001, with its subfields in MAT002) that
   /// its pieces call and none of them holds: the request cycle (the form read on a post, the posted event
   /// dispatched), the dictionary entry level (read, checked, moved through, its buttons), and the form with the
   /// grid of subfields, written as the other grid transactions of this generation have them (tabt020).
   /// Cursor numbers are those of tmat001__default.
   /// </summary>
   public partial class tmat001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         // This is the single entry point of the request: startup reads the post and then
         // dispatches its event.
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // The form must be read first, because disable_std_buttons needs the posted Gx_mode and
         // the handlers Process calls work on the A and Z values set here.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the entry as read (Z values), the mode, the number of grid rows and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // btn_enter, btn_delete and CheckOptimisticConcurrency4I109 compare against these
            // hidden Z fields later, so they must come back exactly as they were sent.
            Z203DicTipMate = cgiGet( "Z203DicTipMate");
            Z202DicNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z202DicNroSequ"), ",", "."));
            Z196DicIndAtiv = cgiGet( "Z196DicIndAtiv");
            Z199DicNomRotu = cgiGet( "Z199DicNomRotu");
            Z198DicNomCamp = cgiGet( "Z198DicNomCamp");
            Z200DicNroEtiq = cgiGet( "Z200DicNroEtiq");
            Z197DicIndCamp = cgiGet( "Z197DicIndCamp");
            Z201DicNroOrde = (short)(context.localUtil.CToN( cgiGet( "Z201DicNroOrde"), ",", "."));
            Z204DicValIndi = cgiGet( "Z204DicValIndi");
            Z195DicCampo1L = cgiGet( "Z195DicCampo1L");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // nRC_Grid1 is the number of grid rows posted; wb_table1_2_4I109 reads that many rows
            // back when an Enter fails.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            // The material type is uppercased before any lookup, so a typed "ab" finds the key
            // "AB".
            A203DicTipMate = StringUtil.Upper( cgiGet( edtDicTipMate_Internalname));
            // A sequence outside 0..9999 is rejected but the rest of the form is still read. For
            // example, 10000 adds GXM_badnum against DICNROSEQU, puts focus on that field and
            // leaves A202DicNroSequ at 0.
            if ( ( context.localUtil.CToN( cgiGet( edtDicNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDicNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DICNROSEQU");
               AnyError = 1;
               GX_FocusControl = edtDicNroSequ_Internalname;
               wbErr = true;
               A202DicNroSequ = 0;
            }
            else
            {
               A202DicNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDicNroSequ_Internalname), ",", "."));
            }
            // The combo's current value is set as well, so the redrawn drop-down shows what was
            // posted.
            cmbDicIndAtiv.CurrentValue = cgiGet( cmbDicIndAtiv_Internalname);
            A196DicIndAtiv = cgiGet( cmbDicIndAtiv_Internalname);
            A199DicNomRotu = cgiGet( edtDicNomRotu_Internalname);
            A198DicNomCamp = cgiGet( edtDicNomCamp_Internalname);
            A200DicNroEtiq = cgiGet( edtDicNroEtiq_Internalname);
            cmbDicIndCamp.CurrentValue = cgiGet( cmbDicIndCamp_Internalname);
            A197DicIndCamp = cgiGet( cmbDicIndCamp_Internalname);
            A201DicNroOrde = (short)(context.localUtil.CToN( cgiGet( edtDicNroOrde_Internalname), ",", "."));
            A204DicValIndi = cgiGet( edtDicValIndi_Internalname);
            A195DicCampo1L = cgiGet( edtDicCampo1L_Internalname);
            standaloneNotModal( ) ;
         }
         else
         {
            // A GET opens a blank entry in insert mode, so the key fields can be typed.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // _EventName carries a code such as "EENTER.": the first character is the kind, and
            // for kind E the remainder ends in a dot.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // For example, "EENTER." gives sEvtType "E" and sEvt "ENTER."; the dot is then
               // stripped to "ENTER", which calls btn_enter. A name with another first letter or
               // without a final dot runs no handler.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_get( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        // LSCR goes to AfterKeyLoadScreen rather than to a button handler.
                        context.wbHandled = 1;
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Any nonempty event name is marked handled, even when no branch above matched it.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // This runs only once a transaction has ended. The flag is cleared first, so a second
         // call does nothing.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // In insert mode every field is cleared, so the next entry starts blank.
               InitAll4I109( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // A new entry has nothing to delete, so Delete is disabled in insert mode; in other modes
         // its state is left as it is.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void enableDisable( )
      {
      }

      protected void set_caption( )
      {
         // This applies only after a confirmed, error-free post: delete mode shows the delete
         // confirmation and any other mode shows the must-confirm message.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      protected void ResetCaption4I0( )
      {
      }

      protected void ZM4I109( short GX_JID )
      {
         // GX_JID 5 or 0 sets the non-key Z values. When not inserting, they come from the row
         // cursor 3 has just read; in insert mode they come from the typed values.
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z196DicIndAtiv = T004I5_A196DicIndAtiv[0];
               Z199DicNomRotu = T004I5_A199DicNomRotu[0];
               Z198DicNomCamp = T004I5_A198DicNomCamp[0];
               Z200DicNroEtiq = T004I5_A200DicNroEtiq[0];
               Z197DicIndCamp = T004I5_A197DicIndCamp[0];
               Z201DicNroOrde = T004I5_A201DicNroOrde[0];
               Z204DicValIndi = T004I5_A204DicValIndi[0];
               Z195DicCampo1L = T004I5_A195DicCampo1L[0];
            }
            else
            {
               Z196DicIndAtiv = A196DicIndAtiv;
               Z199DicNomRotu = A199DicNomRotu;
               Z198DicNomCamp = A198DicNomCamp;
               Z200DicNroEtiq = A200DicNroEtiq;
               Z197DicIndCamp = A197DicIndCamp;
               Z201DicNroOrde = A201DicNroOrde;
               Z204DicValIndi = A204DicValIndi;
               Z195DicCampo1L = A195DicCampo1L;
            }
         }
         // GX_JID -5, used after a load, copies every column into Z, key included.
         if ( GX_JID == -5 )
         {
            Z203DicTipMate = A203DicTipMate;
            Z202DicNroSequ = A202DicNroSequ;
            Z196DicIndAtiv = A196DicIndAtiv;
            Z199DicNomRotu = A199DicNomRotu;
            Z198DicNomCamp = A198DicNomCamp;
            Z200DicNroEtiq = A200DicNroEtiq;
            Z197DicIndCamp = A197DicIndCamp;
            Z201DicNroOrde = A201DicNroOrde;
            Z204DicValIndi = A204DicValIndi;
            Z195DicCampo1L = A195DicCampo1L;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The key is typed only for a new entry; an entry read in display or delete mode shows every field locked (as standaloneModal4I110 does for its rows).</summary>
      protected void standaloneModal( )
      {
         // The key is editable (1) only in insert mode, and the sequence always follows the
         // material type's state.
         edtDicTipMate_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         edtDicNroSequ_Enabled = edtDicTipMate_Enabled;
         // sMode109 holds the mode that getByPrimaryKey saved, so the locking follows the caller's
         // mode rather than the temporary DSP.
         if ( ( StringUtil.StrCmp(sMode109, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode109, "DLT") == 0 ) )
         {
            DisableAttributes4I109( ) ;
         }
      }

      protected void Load4I109( )
      {
         /* Using cursor T004I6 */
         pr_default.execute(4, new Object[] {A203DicTipMate, A202DicNroSequ});
         // Status 101 is treated as no row; in that case neither RcdFound109 nor any A value is
         // touched.
         if ( pr_default.getStatus(4) != 101 )
         {
            RcdFound109 = 1;
            A196DicIndAtiv = T004I6_A196DicIndAtiv[0];
            A199DicNomRotu = T004I6_A199DicNomRotu[0];
            A198DicNomCamp = T004I6_A198DicNomCamp[0];
            A200DicNroEtiq = T004I6_A200DicNroEtiq[0];
            A197DicIndCamp = T004I6_A197DicIndCamp[0];
            A201DicNroOrde = T004I6_A201DicNroOrde[0];
            A204DicValIndi = T004I6_A204DicValIndi[0];
            A195DicCampo1L = T004I6_A195DicCampo1L[0];
            // The loaded values become the new Z baseline for the concurrency check.
            ZM4I109( -5) ;
         }
         pr_default.close(4);
      }

      /// <summary>Active is Yes, No or Obsolete, as its drop-down offers.</summary>
      protected void CheckExtendedTable4I109( )
      {
         // standaloneModal runs with Gx_BScreen at 1, which is reset right after.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         // For example, "X" or a blank value fails: it adds the OutOfRange message against
         // DICINDATIV and sets AnyError.
         if ( ! ( ( StringUtil.StrCmp(A196DicIndAtiv, "S") == 0 ) || ( StringUtil.StrCmp(A196DicIndAtiv, "N") == 0 ) || ( StringUtil.StrCmp(A196DicIndAtiv, "O") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Ativo S/N/O fora da faixa", "OutOfRange", 1, "DICINDATIV");
            AnyError = 1;
            GX_FocusControl = cmbDicIndAtiv_Internalname;
         }
      }

      protected void CloseExtendedTableCursors4I109( )
      {
      }

      protected void GetKey4I109( )
      {
         /* Using cursor T004I7 */
         pr_default.execute(5, new Object[] {A203DicTipMate, A202DicNroSequ});
         // This only tells whether the key exists; no A value changes.
         RcdFound109 = (short)(( pr_default.getStatus(5) != 101 ) ? 1 : 0);
         pr_default.close(5);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T004I5 */
         pr_default.execute(3, new Object[] {A203DicTipMate, A202DicNroSequ});
         if ( pr_default.getStatus(3) != 101 )
         {
            // ZM4I109(5) runs before the key is copied, so the Z non-key values come from this
            // row, or from the typed values in insert mode.
            ZM4I109( 5) ;
            RcdFound109 = 1;
            A203DicTipMate = T004I5_A203DicTipMate[0];
            A202DicNroSequ = T004I5_A202DicNroSequ[0];
            Z203DicTipMate = A203DicTipMate;
            Z202DicNroSequ = A202DicNroSequ;
            // The mode is switched to DSP around standaloneModal and Load4I109 and then restored.
            // The key fields therefore end up locked while the caller's mode survives.
            sMode109 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4I109( ) ;
            Gx_mode = sMode109;
         }
         else
         {
            // When the key is not found, the non-key fields are reset and RcdFound109 stays 0,
            // which btn_get reports as a missing key.
            RcdFound109 = 0;
            InitializeNonKey4I109( ) ;
            sMode109 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode109;
         }
         pr_default.close(3);
      }

      protected void getEqualNoModal( )
      {
         GetKey4I109( ) ;
         // An existing key is opened for update and an unknown one for insert; getByPrimaryKey
         // then reads it either way.
         Gx_mode = ( RcdFound109 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound109 = 0;
         /* Using cursor T004I8 */
         pr_default.execute(6, new Object[] {A203DicTipMate, A202DicNroSequ});
         // Cursor 6 returns the first key greater than the current pair. From ("AB", 5) it goes to
         // ("AB", 6) if that exists, otherwise to the lowest sequence of the next type. With no
         // greater key, the A key stays as it was.
         if ( pr_default.getStatus(6) != 101 )
         {
            RcdFound109 = 1;
            A203DicTipMate = T004I8_A203DicTipMate[0];
            A202DicNroSequ = T004I8_A202DicNroSequ[0];
         }
         pr_default.close(6);
      }

      protected void move_previous( )
      {
         RcdFound109 = 0;
         /* Using cursor T004I9 */
         pr_default.execute(7, new Object[] {A203DicTipMate, A202DicNroSequ});
         // Cursor 7 mirrors cursor 6 downwards, returning the largest key below the current one.
         if ( pr_default.getStatus(7) != 101 )
         {
            RcdFound109 = 1;
            A203DicTipMate = T004I9_A203DicTipMate[0];
            A202DicNroSequ = T004I9_A202DicNroSequ[0];
         }
         pr_default.close(7);
      }

      /// <summary>The entry as read must still be the one stored (cursor T004I10 reads it locked).</summary>
      protected void CheckOptimisticConcurrency4I109( )
      {
         // An insert has no stored row to compare against, so the check is skipped.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T004I10 */
            pr_default.execute(8, new Object[] {A203DicTipMate, A202DicNroSequ});
            // Status 103 is treated as the row being locked elsewhere, and the check stops with
            // that message.
            if ( pr_default.getStatus(8) == 103 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"MAT001"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // A missing row (101) or any non-key column that differs from its Z value counts as
            // changed. For example, a label read as "Peso" but now stored as "Massa" adds
            // GXM_waschg.
            if ( ( pr_default.getStatus(8) == 101 ) || ( StringUtil.StrCmp(Z196DicIndAtiv, T004I10_A196DicIndAtiv[0]) != 0 ) || ( StringUtil.StrCmp(Z199DicNomRotu, T004I10_A199DicNomRotu[0]) != 0 ) || ( StringUtil.StrCmp(Z198DicNomCamp, T004I10_A198DicNomCamp[0]) != 0 ) || ( StringUtil.StrCmp(Z200DicNroEtiq, T004I10_A200DicNroEtiq[0]) != 0 ) || ( StringUtil.StrCmp(Z197DicIndCamp, T004I10_A197DicIndCamp[0]) != 0 ) || ( Z201DicNroOrde != T004I10_A201DicNroOrde[0] ) || ( StringUtil.StrCmp(Z204DicValIndi, T004I10_A204DicValIndi[0]) != 0 ) || ( StringUtil.StrCmp(Z195DicCampo1L, T004I10_A195DicCampo1L[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"MAT001"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void btn_enter( )
      {
         // nKeyPressed 1 marks an Enter; if it fails, the grid drawing uses this to rebuild the
         // posted rows.
         nKeyPressed = 1;
         GetKey4I109( ) ;
         if ( RcdFound109 == 1 )
         {
            // Inserting over an existing key is refused as a duplicate.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "DICTIPMATE");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A203DicTipMate, Z203DicTipMate) != 0 ) || ( A202DicNroSequ != Z202DicNroSequ ) )
            {
               // The key was edited after reading, so it is put back to the read key and the user
               // must Get before updating.
               A203DicTipMate = Z203DicTipMate;
               A202DicNroSequ = Z202DicNroSequ;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DICTIPMATE");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // An Enter in delete mode deletes the entry that was read.
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               // In any other case the existing entry is updated in UPD mode.
               Gx_mode = "UPD";
               Update4I109( ) ;
            }
         }
         else
         {
            // The key is the one read in update mode, yet it no longer exists, so the entry was
            // deleted in the meantime.
            if ( ( StringUtil.StrCmp(A203DicTipMate, Z203DicTipMate) == 0 ) && ( A202DicNroSequ == Z202DicNroSequ ) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DICTIPMATE");
               AnyError = 1;
            }
            else
            {
               // Any other unknown key is inserted as a new entry.
               Gx_mode = "INS";
               Insert4I109( ) ;
            }
         }
         // Focus goes to the first non-key field, and AfterTrn resets the screen if the
         // transaction ended.
         GX_FocusControl = cmbDicIndAtiv_Internalname;
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // A key changed since reading is reverted rather than deleted.
         if ( ( StringUtil.StrCmp(A203DicTipMate, Z203DicTipMate) != 0 ) || ( A202DicNroSequ != Z202DicNroSequ ) )
         {
            A203DicTipMate = Z203DicTipMate;
            A202DicNroSequ = Z202DicNroSequ;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DICTIPMATE");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         if ( AnyError != 0 )
         {
            // On failure the mode returns to UPD. In every case the entry is then read again by
            // its key, so the screen shows the stored state.
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void btn_get( )
      {
         // nKeyPressed 2 marks navigation, and clearing IsConfirmed keeps an earlier confirmation
         // from carrying over.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound109 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DICTIPMATE");
            AnyError = 1;
         }
         GX_FocusControl = cmbDicIndAtiv_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // ScanStart4I109 positions at the first entry, and cursor 13 is closed afterwards whether
         // or not a row came back.
         ScanStart4I109( ) ;
         if ( RcdFound109 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Update mode is set only when a row was found; with none, the previous mode stays.
            Gx_mode = "UPD";
         }
         pr_default.close(13);
         // The entry at the current key is read again; if nothing was found, that key is
         // unchanged.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // If there is no earlier key, the current entry is simply re-read and a no-records
         // message is shown.
         move_previous( ) ;
         if ( RcdFound109 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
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
         // If there is no later key, the current entry is simply re-read and a no-records message
         // is shown.
         move_next( ) ;
         if ( RcdFound109 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart4I109( ) ;
         if ( RcdFound109 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // The scan walks every entry until ScanNext4I109 reports none left. The entry read
            // afterwards is whatever key remains in A203DicTipMate/A202DicNroSequ.
            while ( RcdFound109 != 0 )
            {
               ScanNext4I109( ) ;
            }
            Gx_mode = "UPD";
         }
         pr_default.close(13);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Select opens the typed key as Get does, but without Get's not-found message or focus
         // change.
         getEqualNoModal( ) ;
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // Ajax requests write no page output.
            disableOutput();
         }
         // Nothing is rendered once a redirect has been issued.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_4I109( true) ;
         }
      }

      /// <summary>The form: messages, the entry's fields, the grid of its subfields (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_4I109( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Tipo de material", edtDicTipMate_Internalname, StringUtil.RTrim( A203DicTipMate), 3, edtDicTipMate_Enabled);
         Field( "Sequência", edtDicNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A202DicNroSequ), 4, 0), 4, edtDicNroSequ_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TMat001.htm");
         context.WriteHtmlText( "</td></tr><tr><td>Ativo</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbDicIndAtiv, cmbDicIndAtiv_Internalname, StringUtil.RTrim( A196DicIndAtiv), "", "char", 1, cmbDicIndAtiv.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_TMat001.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Rótulo", edtDicNomRotu_Internalname, StringUtil.RTrim( A199DicNomRotu), 60, edtDicNomRotu_Enabled);
         Field( "Campo", edtDicNomCamp_Internalname, StringUtil.RTrim( A198DicNomCamp), 70, edtDicNomCamp_Enabled);
         Field( "Etiqueta", edtDicNroEtiq_Internalname, StringUtil.RTrim( A200DicNroEtiq), 10, edtDicNroEtiq_Enabled);
         context.WriteHtmlText( "<tr><td>Repetitivo</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbDicIndCamp, cmbDicIndCamp_Internalname, StringUtil.RTrim( A197DicIndCamp), "", "char", 1, cmbDicIndCamp.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_TMat001.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Ordem", edtDicNroOrde_Internalname, StringUtil.LTrimStr( (decimal)(A201DicNroOrde), 4, 0), 4, edtDicNroOrde_Enabled);
         Field( "Indicadores", edtDicValIndi_Internalname, StringUtil.RTrim( A204DicValIndi), 2, edtDicValIndi_Enabled);
         Field( "Campo livre", edtDicCampo1L_Internalname, StringUtil.RTrim( A195DicCampo1L), 15, edtDicCampo1L_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the subfields of the entry */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         nGXsfl_70_idx = 0;
         // After a failed Enter, the nRC_Grid1 posted rows are rebuilt so the user's edits are
         // kept. The loop ends only as ReadRow4I110 or SendRow4I110 advance nGXsfl_70_idx.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            // The row routines may change Gx_mode, so it is saved in sMode110 and restored after
            // the loop.
            sMode110 = Gx_mode;
            while ( nGXsfl_70_idx < nRC_Grid1 )
            {
               ReadRow4I110( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow4I110( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode110;
         }
         else if ( RcdFound109 != 0 )
         {
            // Otherwise, if the entry exists, its stored subfields are listed one per row, each
            // marked as existing and unmodified.
            nRcdExists_110 = 1;
            nIsMod_110 = 0;
            ScanStart4I110( ) ;
            while ( RcdFound110 != 0 )
            {
               init_level_properties110( ) ;
               getByPrimaryKey4I110( ) ;
               standaloneNotModal4I110( ) ;
               standaloneModal4I110( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow4I110( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext4I110( ) ;
            }
            ScanEnd4I110( ) ;
         }
         // Display and delete modes get no blank rows.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new subfields. */
            sMode110 = Gx_mode;
            Gx_mode = "INS";
            InitAll4I110( ) ;
            init_level_properties110( ) ;
            standaloneNotModal4I110( ) ;
            standaloneModal4I110( ) ;
            nRcdExists_110 = 0;
            nIsMod_110 = 0;
            nRcdDeleted_110 = 0;
            // Three blank rows plus nBlankRcdUsr110 are drawn; with nBlankRcdUsr110 at 0, that is
            // 3 rows.
            nBlankRcdCount110 = (short)(nBlankRcdUsr110+3);
            while ( nBlankRcdCount110 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow4I110( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount110 = (short)(nBlankRcdCount110-1);
            }
            Gx_mode = sMode110;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // The event codes "EENTER." and "EDELETE." are what Process parses back on the next post.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TMat001.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TMat001.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm4I109( ) ;
      }

      /// <summary>
      /// Writes one labelled edit as a table row; the edit reports each change through
      /// gx.evt.onchange.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TMat001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
