/*
 * Runs each request of the penalty screen. On a post, `standaloneStartupServer` reads the edited
 * fields and the hidden copies of the row as loaded (Z*). On a first request it opens either a
 * read-only penalty or an empty insert form. `Process` then sends the posted event to navigation,
 * a key load, a check, or the store steps. `Insert0R28`, `Update0R28` and `delete` check the
 * extended table and that the stored row is unchanged, write through pr_default, and finish in
 * `EndLevel0R28`, which commits or rolls back. `Gx_mode` and `AnyError` are shared state that each
 * step reads and sets. `DrawControls` and `RenderHtmlCloseForm0R28` write the form and its hidden
 * values back so the next post can be compared with the stored row.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of the penalty (Abt035) screen that its pieces call but do not hold: the request
   /// cycle (UserMain with the posted values and events), the form, the insert, update and delete
   /// of a penalty with their checks, and the control names. Cursor numbers are those of
   /// tabt035__default.
   /// </summary>
   public partial class tabt035 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// These compare `Gx_mode` exactly, so "DSP" matches none of them and display mode counts as
      /// neither insert, update nor delete.
      /// </summary>
      protected bool IsIns( ) { return StringUtil.StrCmp(Gx_mode, "INS") == 0; }
      protected bool IsDlt( ) { return StringUtil.StrCmp(Gx_mode, "DLT") == 0; }
      protected bool IsUpd( ) { return StringUtil.StrCmp(Gx_mode, "UPD") == 0; }

      /// <summary>
      /// The order matters: the posted values and the mode must be read before the buttons are set
      /// and before `Process` acts on the event.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post carries the fields and the values as loaded (Z*); a first request opens a penalty
      /// read-only ("viewer", then its number) or an empty form in insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // A post carries both the edited values (A*) and the row as it was loaded (Z*). Errors
         // from parsing only set `AnyError` and messages here; they stop the later store steps
         // rather than this method.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The cap 9999999 matches the seven digits the field is drawn with, so the cast to int
            // cannot overflow.
            A77CrcNroSeq = (int)(Number( edtCrcNroSeq_Internalname, "CRCNROSEQ", 9999999));
            A79CrcDatEmis = Date( edtCrcDatEmis_Internalname, "CRCDATEMIS", "Data emissão");
            // The user code is kept in upper case whatever case was typed.
            A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
            // The name field is read back even though it is drawn disabled.
            A888UsbNom = cgiGet( edtUsbNom_Internalname);
            A447CrcValRece = Number( edtCrcValRece_Internalname, "CRCVALRECE", 9999999.99m);
            A444CrcDesHist = cgiGet( edtCrcDesHist_Internalname);
            A78CrcDatBaix = Date( edtCrcDatBaix_Internalname, "CRCDATBAIX", "Data liquidação final");
            A445CrcValBaix = Number( edtCrcValBaix_Internalname, "CRCVALBAIX", 9999999.99m);
            A443CrcDesBaix = cgiGet( edtCrcDesBaix_Internalname);
            A438CrcCampo1L = cgiGet( edtCrcCampo1L_Internalname);
            A80CrcNroTomb = (int)(Number( edtCrcNroTomb_Internalname, "CRCNROTOMB", 999999));
            A446CrcValDiar = Number( edtCrcValDiar_Internalname, "CRCVALDIAR", 9999999.99m);
            A442CrcDatDevP = Date( edtCrcDatDevP_Internalname, "CRCDATDEVP", "Data devolução prevista");
            // The combo's raw value is kept on the control for redrawing and parsed separately. No
            // range check is applied to it.
            cmbCrcTipRece.CurrentValue = cgiGet( cmbCrcTipRece_Internalname);
            A81CrcTipRece = (short)(NumberUtil.Val( cgiGet( cmbCrcTipRece_Internalname), "."));
            A441CrcCodUnid = (short)(Number( edtCrcCodUnid_Internalname, "CRCCODUNID", 999));
            A439CrcCodLoca = (short)(Number( edtCrcCodLoca_Internalname, "CRCCODLOCA", 999));
            A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
            // The Z values come from the hidden fields written by `SendCloseFormHiddens`, in the
            // same formats. `CheckOptimisticConcurrency0R28` compares them with the stored row.
            Z77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( "Z77CrcNroSeq"), ",", "."));
            Z79CrcDatEmis = context.localUtil.CToD( cgiGet( "Z79CrcDatEmis"), 0);
            Z447CrcValRece = context.localUtil.CToN( cgiGet( "Z447CrcValRece"), ",", ".");
            Z444CrcDesHist = cgiGet( "Z444CrcDesHist");
            Z78CrcDatBaix = context.localUtil.CToD( cgiGet( "Z78CrcDatBaix"), 0);
            Z445CrcValBaix = context.localUtil.CToN( cgiGet( "Z445CrcValBaix"), ",", ".");
            Z443CrcDesBaix = cgiGet( "Z443CrcDesBaix");
            Z438CrcCampo1L = cgiGet( "Z438CrcCampo1L");
            Z80CrcNroTomb = (int)(context.localUtil.CToN( cgiGet( "Z80CrcNroTomb"), ",", "."));
            Z446CrcValDiar = context.localUtil.CToN( cgiGet( "Z446CrcValDiar"), ",", ".");
            Z442CrcDatDevP = context.localUtil.CToD( cgiGet( "Z442CrcDatDevP"), 0);
            Z81CrcTipRece = (short)(context.localUtil.CToN( cgiGet( "Z81CrcTipRece"), ",", "."));
            Z441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z441CrcCodUnid"), ",", "."));
            Z439CrcCodLoca = (short)(context.localUtil.CToN( cgiGet( "Z439CrcCodLoca"), ",", "."));
            Z440CrcCodOper = cgiGet( "Z440CrcCodOper");
            Z52UsbCod = cgiGet( "Z52UsbCod");
            // Carries across posts whether the user has already passed the check step.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // Both hidden fields are read, but the second assignment wins, so the mode kept is the
            // "vMODE" value written by `send_integrity_footer_hashes`.
            Gx_mode = cgiGet( "vMODE");
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // On a first request, the parameter "viewer" followed by a penalty number opens that
            // penalty read-only.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               A77CrcNroSeq = (int)(NumberUtil.Val( GetNextPar( ), "."));
               getEqualNoModal( ) ;
               // Set again after the load, so the screen stays in display mode whatever the load
               // leaves in `Gx_mode`.
               Gx_mode = "DSP";
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // With any other first parameter, or none, the form opens empty in insert mode.
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
         // Publishes the final mode so the rendered page carries it.
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>A posted number within 0..max, else 0 with the bad-number message on its field.</summary>
      decimal Number( string ctrl, string field, decimal max )
      {
         // Parses a posted number and flags it if out of range. The range 0..max is inclusive:
         // with max 999, an input of 999 passes, while 1000 or -1 returns 0, adds the bad-number
         // message on `field` and moves focus to `ctrl`.
         decimal v = context.localUtil.CToN( cgiGet( ctrl), ",", ".");
         if ( ( v < 0 ) || ( v > max ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            // Returning 0 keeps the parse going for the other fields. `AnyError` = 1 then stops
            // `Insert0R28` and `Update0R28` before anything is written.
            return 0;
         }
         return v;
      }

      /// <summary>A posted date (day/month/year), else the empty date with the bad-date message.</summary>
      DateTime Date( string ctrl, string field, string caption )
      {
         // Checks and parses with the same format argument 2, so a value that passes the check is
         // parsed the same way it was checked.
         if ( context.localUtil.VCDate( cgiGet( ctrl), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {caption}), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            // `DateTime.MinValue` is the empty date, the same value `InitializeNonKey0R28` uses
            // for an empty date field.
            return DateTime.MinValue;
         }
         return context.localUtil.CToD( cgiGet( ctrl), 2);
      }

      /// <summary>The posted event ("E" + name + "."), dispatched to its button.</summary>
      protected void Process( )
      {
         // A GET only draws the form; events are handled only on a post.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // A post with no event name, such as a plain refresh, only keeps the values already read.
         if ( StringUtil.Len( sEvt) == 0 )
         {
            return;
         }
         context.wbHandled = 1;
         // Splits the event name. For example, "EENTER." gives type "E" and then "ENTER."; the
         // trailing dot is checked, and cutting it leaves "ENTER". Any other type letter, or a
         // name without the final dot, is ignored.
         sEvtType = StringUtil.Left( sEvt, 1);
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( ( StringUtil.StrCmp(sEvtType, "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
         {
            btn_Check( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            getEqualNoModal( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 || StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
         {
            if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               move_next( ) ;
            }
            else
            {
               move_previous( ) ;
            }
            // When there is no next or previous record, the message is added, but the method still
            // goes on to load the key in update mode.
            if ( RcdFound28 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 || StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            // FIRST and LAST share one scan; the flag picks whether it stops at the first row.
            ScanFirstOrLast( StringUtil.StrCmp(sEvt, "LAST") == 0 );
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            // Fired after the user enters a key, to load that penalty onto the screen.
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>Reads the first (or the last) penalty by number (T000R15).</summary>
      void ScanFirstOrLast( bool last )
      {
         // `RcdFound28` stays 0 unless the cursor yields a row; the code after the loop relies on
         // that to detect an empty table.
         RcdFound28 = 0;
         /* Using cursor T000R15 */
         pr_default.execute(13);
         // Status 101 means the cursor has no more rows.
         while ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound28 = 1;
            A77CrcNroSeq = T000R15_A77CrcNroSeq[0];
            // For FIRST the loop stops at the first row. For LAST each row overwrites the key, so
            // the final one remains. With numbers 3, 7 and 9 in order, FIRST loads 3 and LAST
            // loads 9.
            if ( ! last )
            {
               break;
            }
            pr_default.readNext(13);
         }
         pr_default.close(13);
         // No penalties at all: key-not-found error, and the form is left as it was.
         if ( RcdFound28 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CRCNROSEQ");
            AnyError = 1;
            return;
         }
         Gx_mode = "UPD";
         getByPrimaryKey( ) ;
      }

      protected void AfterKeyLoadScreen( )
      {
         // Cleared so a newly loaded key needs a fresh check before it can be stored.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtCrcDatEmis_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>After a stored change the form is read again; after an insert it is cleared for the next one.</summary>
      protected void AfterTrn( )
      {
         // `trnEnded` is set only by `EndLevel0R28` after a commit, and it is reset here so the
         // refresh runs once per stored change.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the key and every field are cleared so the form is ready for the
            // next new penalty.
            if ( IsIns( ) )
            {
               InitAll0R28( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // A form in insert mode has no stored row, so delete is disabled.
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      /// <summary>Display mode: the record buttons are hidden and every field is disabled.</summary>
      protected void disable_std_buttons_dsp( )
      {
         // Hides navigation and store buttons, so a read-only view cannot post those events from
         // its own buttons.
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_select_Visible = 0;
         bttBtn_get_Visible = 0;
         bttBtn_delete_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         edtCrcNroSeq_Enabled = 0;
         edtCrcDatEmis_Enabled = 0;
         edtUsbCod_Enabled = 0;
         edtCrcValRece_Enabled = 0;
         edtCrcDesHist_Enabled = 0;
         edtCrcDatBaix_Enabled = 0;
         edtCrcValBaix_Enabled = 0;
         edtCrcDesBaix_Enabled = 0;
         edtCrcCampo1L_Enabled = 0;
         edtCrcNroTomb_Enabled = 0;
         edtCrcValDiar_Enabled = 0;
         edtCrcDatDevP_Enabled = 0;
         cmbCrcTipRece.Enabled = 0;
         edtCrcCodUnid_Enabled = 0;
         edtCrcCodLoca_Enabled = 0;
         edtCrcCodOper_Enabled = 0;
      }

      /// <summary>A pending confirmation asks the user to confirm (or to confirm the delete).</summary>
      protected void set_caption( )
      {
         // The prompt is added only when the check step has passed without errors on this request.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( IsDlt( ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void insert_Check( )
      {
         // All three checks end in `CONFIRM_0R0`, which chooses between the delete rule and the
         // extended-table check from `Gx_mode`.
         CONFIRM_0R0( ) ;
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>The checks of a change without storing it: the extended table, or what keeps a delete back.</summary>
      protected void CONFIRM_0R0( )
      {
         // A delete is checked only for references to the penalty; insert and update are checked
         // against the extended table.
         if ( IsDlt( ) )
         {
            OnDeleteControls0R28( ) ;
         }
         else
         {
            CheckExtendedTable0R28( ) ;
            // The cursors opened by the extended-table check are closed here, since no store
            // follows a check alone.
            CloseExtendedTableCursors0R28( ) ;
         }
         if ( AnyError == 0 )
         {
            // A clean check marks the form confirmed; `set_caption` then asks for confirmation.
            IsConfirmed = 1;
         }
      }

      /// <summary>The stored penalty must not have changed since it was read (T000R2 locks it).</summary>
      protected void CheckOptimisticConcurrency0R28( )
      {
         // Reads the stored row with cursor 0 and compares it with the Z values. An insert has no
         // stored row to compare, so the lock read is skipped.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000R2 */
            pr_default.execute(0, new Object[] {A77CrcNroSeq});
            // Status 103 means another session holds the row locked.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"Abt035"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // Status 101 means the row is gone; otherwise any column that differs from its Z value
            // means someone changed it after this form loaded it. For example, a stored CrcValBaix
            // of 10,00 against a loaded 0,00 gives the was-changed error. Cursor 0 is left open
            // here and closed in `EndLevel0R28`.
            if ( (pr_default.getStatus(0) == 101) || ( Z79CrcDatEmis != T000R2_A79CrcDatEmis[0] ) || ( Z447CrcValRece != T000R2_A447CrcValRece[0] ) || ( StringUtil.StrCmp(Z444CrcDesHist, T000R2_A444CrcDesHist[0]) != 0 ) || ( Z78CrcDatBaix != T000R2_A78CrcDatBaix[0] ) || ( Z445CrcValBaix != T000R2_A445CrcValBaix[0] )
               || ( StringUtil.StrCmp(Z443CrcDesBaix, T000R2_A443CrcDesBaix[0]) != 0 ) || ( StringUtil.StrCmp(Z438CrcCampo1L, T000R2_A438CrcCampo1L[0]) != 0 ) || ( Z80CrcNroTomb != T000R2_A80CrcNroTomb[0] ) || ( Z446CrcValDiar != T000R2_A446CrcValDiar[0] ) || ( Z442CrcDatDevP != T000R2_A442CrcDatDevP[0] )
               || ( Z81CrcTipRece != T000R2_A81CrcTipRece[0] ) || ( Z441CrcCodUnid != T000R2_A441CrcCodUnid[0] ) || ( Z439CrcCodLoca != T000R2_A439CrcCodLoca[0] ) || ( StringUtil.StrCmp(Z440CrcCodOper, T000R2_A440CrcCodOper[0]) != 0 ) || ( StringUtil.StrCmp(Z52UsbCod, T000R2_A52UsbCod[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new object[] {"Abt035"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert0R28( )
      {
         // The extended-table check runs first; its cursors are closed at the end on every path,
         // even after an error.
         CheckExtendedTable0R28( ) ;
         if ( AnyError == 0 )
         {
            ZM0R28( 0) ;
            CheckOptimisticConcurrency0R28( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000R10 */
               pr_default.execute(8, new Object[] {A77CrcNroSeq, A79CrcDatEmis, A447CrcValRece, A444CrcDesHist, A78CrcDatBaix, A445CrcValBaix, A443CrcDesBaix, A438CrcCampo1L, A80CrcNroTomb, A446CrcValDiar, A442CrcDatDevP, A81CrcTipRece, A441CrcCodUnid, A439CrcCodLoca, A440CrcCodOper, A1183CrcIndInte, A1184CrcDthInte, A1185CrcInd1, A1186CrcInd2, A1187CrcInd3, A52UsbCod});
               // The status is read after the close and still reflects the insert.
               pr_default.close(8);
               // Status 1 from the insert is reported as a duplicate key.
               if ( (pr_default.getStatus(8) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
               }
            }
            else
            {
               Load0R28( ) ;
            }
            // Commits or rolls back depending on whether any step above set `AnyError`.
            EndLevel0R28( ) ;
         }
         CloseExtendedTableCursors0R28( ) ;
      }

      protected void Update0R28( )
      {
         CheckExtendedTable0R28( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0R28( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000R11 */
               pr_default.execute(9, new Object[] {A79CrcDatEmis, A447CrcValRece, A444CrcDesHist, A78CrcDatBaix, A445CrcValBaix, A443CrcDesBaix, A438CrcCampo1L, A80CrcNroTomb, A446CrcValDiar, A442CrcDatDevP, A81CrcTipRece, A441CrcCodUnid, A439CrcCodLoca, A440CrcCodOper, A1183CrcIndInte, A1184CrcDthInte, A1185CrcInd1, A1186CrcInd2, A1187CrcInd3, A52UsbCod, A77CrcNroSeq});
               pr_default.close(9);
               // Status 103 means the row was locked when the update ran.
               if ( (pr_default.getStatus(9) == 103) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"Abt035"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // Reloads the row so the Z values sent back match what is now stored, and the
                  // next update's concurrency check compares against them.
                  getByPrimaryKey( ) ;
                  GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
               }
            }
            EndLevel0R28( ) ;
         }
         CloseExtendedTableCursors0R28( ) ;
      }

      protected void delete( )
      {
         // Sets delete mode so the checks take the delete branch and the lock cursor is read.
         Gx_mode = "DLT";
         CheckOptimisticConcurrency0R28( ) ;
         if ( AnyError == 0 )
         {
            OnDeleteControls0R28( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000R12 */
            pr_default.execute(10, new Object[] {A77CrcNroSeq});
            pr_default.close(10);
            // After the delete the screen moves to the following penalty in update mode. If there
            // is none, it shows an empty form in insert mode.
            move_next( ) ;
            if ( RcdFound28 == 0 )
            {
               InitAll0R28( ) ;
               Gx_mode = "INS";
            }
            else
            {
               getByPrimaryKey( ) ;
               Gx_mode = "UPD";
            }
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
         }
         // `EndLevel0R28` closes cursor 0 only outside insert mode, and the mode may have just
         // become "INS". Forcing "DLT" around the call makes the cursor opened by the concurrency
         // check close anyway; the new mode is then put back.
         sMode28 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0R28( ) ;
         Gx_mode = sMode28;
      }

      /// <summary>A penalty with settlements (T0083, T000R14) cannot be deleted.</summary>
      protected void OnDeleteControls0R28( )
      {
         /* Using cursor T000R14 */
         pr_default.execute(12, new Object[] {A77CrcNroSeq});
         // Any row returned means a settlement still refers to this penalty, so the delete is
         // refused. The cursor is closed on both paths.
         if ( (pr_default.getStatus(12) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Baixas das penalidades"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(12);
      }

      /// <summary>Commits the change when no check failed, else rolls it back and cancels any redirect.</summary>
      protected void EndLevel0R28( )
      {
         // Cursor 0 is opened only by the concurrency check, which skips insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // `trnEnded` signals `AfterTrn` to refresh the form after the commit.
            context.CommitDataStores("tabt035",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("tabt035",pr_default);
            // After a rollback, clearing the pending location and user return keeps the user on
            // this form to see the errors.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         // The form is no longer marked modified once the change is committed or rolled back.
         IsModified = 0;
      }

      protected void InitializeNonKey0R28( )
      {
         // Empties every non-key field: dates become `DateTime.MinValue`, text becomes "" and
         // numbers become 0, including CrcValSald and CrcDatFina, which are not posted.
         A79CrcDatEmis = DateTime.MinValue;
         A52UsbCod = "";
         A888UsbNom = "";
         A447CrcValRece = 0;
         A444CrcDesHist = "";
         A78CrcDatBaix = DateTime.MinValue;
         A445CrcValBaix = 0;
         A443CrcDesBaix = "";
         A438CrcCampo1L = "";
         A80CrcNroTomb = 0;
         A446CrcValDiar = 0;
         A442CrcDatDevP = DateTime.MinValue;
         A81CrcTipRece = 0;
         A441CrcCodUnid = 0;
         A439CrcCodLoca = 0;
         A440CrcCodOper = "";
         A1183CrcIndInte = "";
         A1184CrcDthInte = DateTime.MinValue;
         A1185CrcInd1 = "";
         A1186CrcInd2 = "";
         A1187CrcInd3 = "";
         A448CrcValSald = 0;
         A1346CrcDatFina = DateTime.MinValue;
      }

      protected void InitAll0R28( )
      {
         // The key is cleared too, so nothing from the previous penalty remains.
         A77CrcNroSeq = 0;
         InitializeNonKey0R28( ) ;
      }

      public override void initialize_properties( )
      {
         // Fills the combo first, so its name and items exist before anything draws it.
         init_web_controls( ) ;
         // These internal names are also the posted field names that `cgiGet` reads in
         // `standaloneStartupServer`, so renaming one breaks reading its value back.
         edtCrcNroSeq_Internalname = "CRCNROSEQ";
         edtCrcDatEmis_Internalname = "CRCDATEMIS";
         edtUsbCod_Internalname = "USBCOD";
         edtUsbNom_Internalname = "USBNOM";
         edtCrcValRece_Internalname = "CRCVALRECE";
         edtCrcDesHist_Internalname = "CRCDESHIST";
         edtCrcDatBaix_Internalname = "CRCDATBAIX";
         edtCrcValBaix_Internalname = "CRCVALBAIX";
         edtCrcDesBaix_Internalname = "CRCDESBAIX";
         edtCrcCampo1L_Internalname = "CRCCAMPO1L";
         edtCrcNroTomb_Internalname = "CRCNROTOMB";
         edtCrcValDiar_Internalname = "CRCVALDIAR";
         edtCrcDatDevP_Internalname = "CRCDATDEVP";
         cmbCrcTipRece_Internalname = "CRCTIPRECE";
         edtCrcCodUnid_Internalname = "CRCCODUNID";
         edtCrcCodLoca_Internalname = "CRCCODLOCA";
         edtCrcCodOper_Internalname = "CRCCODOPER";
         edtCrcValSald_Internalname = "CRCVALSALD";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         bttBtn_get_Internalname = "BTN_GET";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         tblTable2_Internalname = "TABLE2";
         bttBtn_first_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_get_Visible = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_check_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_help_Visible = 1;
         edtCrcNroSeq_Enabled = 1;
         edtCrcDatEmis_Enabled = 1;
         edtUsbCod_Enabled = 1;
         // The name and balance fields are drawn disabled; the balance is never read back from a
         // post.
         edtUsbNom_Enabled = 0;
         edtCrcValRece_Enabled = 1;
         edtCrcDesHist_Enabled = 1;
         edtCrcDatBaix_Enabled = 1;
         edtCrcValBaix_Enabled = 1;
         edtCrcDesBaix_Enabled = 1;
         edtCrcCampo1L_Enabled = 1;
         edtCrcNroTomb_Enabled = 1;
         edtCrcValDiar_Enabled = 1;
         edtCrcDatDevP_Enabled = 1;
         edtCrcCodUnid_Enabled = 1;
         edtCrcCodLoca_Enabled = 1;
         edtCrcCodOper_Enabled = 1;
         edtCrcValSald_Enabled = 0;
         Form.Caption = "Penalidades por usuário";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>The kinds of revenue a penalty is of.</summary>
      protected void init_web_controls( )
      {
         // Values 1 to 9 are one digit each, which matches the one-digit formatting of CrcTipRece
         // in `DrawControls` and in the hidden Z field.
         cmbCrcTipRece.Name = "CRCTIPRECE";
         cmbCrcTipRece.WebTags = "";
         cmbCrcTipRece.removeAllItems();
         cmbCrcTipRece.addItem("1", "Multa", 0);
         cmbCrcTipRece.addItem("2", "Recurso adicional", 0);
         cmbCrcTipRece.addItem("3", "Renovação", 0);
         cmbCrcTipRece.addItem("4", "Inscrição", 0);
         cmbCrcTipRece.addItem("5", "Segunda via", 0);
         cmbCrcTipRece.addItem("6", "Suspensão", 0);
         cmbCrcTipRece.addItem("7", "Locação", 0);
         cmbCrcTipRece.addItem("8", "Reposição", 0);
         cmbCrcTipRece.addItem("9", "Outras", 0);
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
         // Written again on each render; on the next post this value is what
         // `standaloneStartupServer` keeps as the mode.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
      }

      protected override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      protected override void RenderHtmlOpenForm( )
      {
         // The page title matches `Form.Caption`; the scripts are added before the header is
         // closed.
         context.WriteHtmlText( "<title>Penalidades por usuário</title>") ;
         context.AddJavascriptSource("gxgral.js", "");
         context.AddJavascriptSource("gxcfg.js", "");
         context.CloseHtmlHeader();
         // The flags are written on the body tag to mark that the form has an Enter action that is
         // not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"form\"" + FormProcess + ">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt035.aspx")+"\" class=\"form\">") ;
         // Empty here; a button's event name goes into `_EventName`, which `Process` reads on the
         // post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>The form: record buttons, messages, one labelled control per attribute, the buttons.</summary>
      protected new void DrawControls( )
      {
         // Headers and the form opening are written before the tables, so every control lands
         // inside MAINFORM and is posted.
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each event string has the "E" + name + "." form that `Process` expects; for example,
         // "EFIRST." reaches `ScanFirstOrLast` with last = false.
         Button( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         Button( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         Button( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         Button( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // The sequence number is drawn with at most seven digits, the same limit `Number`
         // enforces with 9999999.
         Field( "Sequência", edtCrcNroSeq_Internalname, StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0), 7, edtCrcNroSeq_Enabled);
         Button( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         Field( "Data emissão", edtCrcDatEmis_Internalname, context.localUtil.Format(A79CrcDatEmis, "99/99/9999"), 10, edtCrcDatEmis_Enabled);
         Field( "Leitor", edtUsbCod_Internalname, StringUtil.RTrim( A52UsbCod), 14, edtUsbCod_Enabled);
         Field( "Nome", edtUsbNom_Internalname, StringUtil.RTrim( A888UsbNom), 50, edtUsbNom_Enabled);
         // Amounts are drawn with two decimals and "," as the decimal mark, the same mark `CToN`
         // is given when the value is posted back.
         Field( "Valor receita", edtCrcValRece_Internalname, StringUtil.LTrim( StringUtil.NToC( A447CrcValRece, 10, 2, ",", "")), 10, edtCrcValRece_Enabled);
         Field( "Histórico", edtCrcDesHist_Internalname, StringUtil.RTrim( A444CrcDesHist), 100, edtCrcDesHist_Enabled);
         Field( "Data liquidação final", edtCrcDatBaix_Internalname, context.localUtil.Format(A78CrcDatBaix, "99/99/9999"), 10, edtCrcDatBaix_Enabled);
         Field( "Valor baixado", edtCrcValBaix_Internalname, StringUtil.LTrim( StringUtil.NToC( A445CrcValBaix, 10, 2, ",", "")), 10, edtCrcValBaix_Enabled);
         Field( "Descrição da baixa", edtCrcDesBaix_Internalname, StringUtil.RTrim( A443CrcDesBaix), 30, edtCrcDesBaix_Enabled);
         Field( "Campo livre", edtCrcCampo1L_Internalname, StringUtil.RTrim( A438CrcCampo1L), 20, edtCrcCampo1L_Enabled);
         Field( "Tombo", edtCrcNroTomb_Internalname, StringUtil.LTrimStr( (decimal)(A80CrcNroTomb), 9, 0), 9, edtCrcNroTomb_Enabled);
         Field( "Valor diária", edtCrcValDiar_Internalname, StringUtil.LTrim( StringUtil.NToC( A446CrcValDiar, 10, 2, ",", "")), 10, edtCrcValDiar_Enabled);
         Field( "Data devolução prevista", edtCrcDatDevP_Internalname, context.localUtil.Format(A442CrcDatDevP, "99/99/9999"), 10, edtCrcDatDevP_Enabled);
         context.WriteHtmlText( "<tr><td>Tipo de receita</td><td>") ;
         // The combo's current value is the type formatted as one digit, so it selects the
         // matching item 1 to 9.
         GxWebStd.gx_combobox_ctrl1( context, cmbCrcTipRece, cmbCrcTipRece_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0)), "", "int", 1, cmbCrcTipRece.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt035.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Unidade", edtCrcCodUnid_Internalname, StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0), 3, edtCrcCodUnid_Enabled);
         Field( "Local", edtCrcCodLoca_Internalname, StringUtil.LTrimStr( (decimal)(A439CrcCodLoca), 3, 0), 3, edtCrcCodLoca_Enabled);
         Field( "Operador", edtCrcCodOper_Internalname, StringUtil.RTrim( A440CrcCodOper), 6, edtCrcCodOper_Enabled);
         // The balance is shown only; no posted value feeds it.
         Field( "Saldo", edtCrcValSald_Internalname, StringUtil.LTrim( StringUtil.NToC( A448CrcValSald, 10, 2, ",", "")), 10, edtCrcValSald_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         Button( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         Button( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         Button( bttBtn_cancel_Internalname, "Fechar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         Button( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      void Button( string name, string caption, string evt, int visible, int enabled )
      {
         // Every button uses the same style, class and help page; only name, caption, event,
         // visibility and enabled state vary.
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_tabt035.htm");
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         // The label's name is "TEXTBLOCK" + the control name, so each field gets a distinct
         // label.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK" + ctrl, 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tabt035.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The `onchange` handler lets the client react to edits.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt035.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>The values as loaded and the transaction state, sent back with the next post.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Each hidden value uses the format that `standaloneStartupServer` parses on the next
         // post: dates with `DToC`/`CToD` and numbers with "," decimals. Changing one side without
         // the other breaks `CheckOptimisticConcurrency0R28`.
         GxWebStd.gx_hidden_field( context, "Z77CrcNroSeq", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z77CrcNroSeq), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z79CrcDatEmis", context.localUtil.DToC( Z79CrcDatEmis, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z447CrcValRece", StringUtil.LTrim( StringUtil.NToC( Z447CrcValRece, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z444CrcDesHist", StringUtil.RTrim( Z444CrcDesHist));
         GxWebStd.gx_hidden_field( context, "Z78CrcDatBaix", context.localUtil.DToC( Z78CrcDatBaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z445CrcValBaix", StringUtil.LTrim( StringUtil.NToC( Z445CrcValBaix, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z443CrcDesBaix", StringUtil.RTrim( Z443CrcDesBaix));
         GxWebStd.gx_hidden_field( context, "Z438CrcCampo1L", StringUtil.RTrim( Z438CrcCampo1L));
         GxWebStd.gx_hidden_field( context, "Z80CrcNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z80CrcNroTomb), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z446CrcValDiar", StringUtil.LTrim( StringUtil.NToC( Z446CrcValDiar, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z442CrcDatDevP", context.localUtil.DToC( Z442CrcDatDevP, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z81CrcTipRece", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81CrcTipRece), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z441CrcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z441CrcCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z439CrcCodLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z439CrcCodLoca), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z440CrcCodOper", StringUtil.RTrim( Z440CrcCodOper));
         GxWebStd.gx_hidden_field( context, "Z52UsbCod", StringUtil.RTrim( Z52UsbCod));
         // The check and modified states travel with the form so a later post knows whether a
         // check already passed.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode goes out under both "Mode" and "vMODE"; on the next post the "vMODE" value is
         // the one kept.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         send_integrity_footer_hashes( ) ;
      }

      protected void RenderHtmlCloseForm0R28( )
      {
         // The hidden values are written before `</form>`, so they are posted with the next event.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }
   }

}
