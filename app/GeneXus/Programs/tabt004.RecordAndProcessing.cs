/*
 * Runs the parameters (cpt005) record screen. Process decodes the posted event and sends it to
 * storing, deleting, fetching or browsing. btn_enter and btn_delete pick Insert033, Update033 or
 * delete by comparing the code typed (A559ParCod) with the code last read (Z559ParCod) and by
 * checking Gx_mode. Reads fill the A fields from cursor buffers, and ZM033 copies them into the Z
 * fields; before a write, CheckOptimisticConcurrency033 compares those Z fields with a fresh read.
 * EndLevel033 commits or rolls back by AnyError and sets trnEnded, which AfterTrn uses to refresh
 * the form; the rest writes the HTML form.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of the parameters (cpt005) screen that its pieces call but do not hold: the request
   /// cycle (UserMain with the events), reading, storing and deleting the parameters record, and the
   /// form. Cursor numbers are those of tabt004__default.
   /// </summary>
   public partial class tabt004 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Gx_mode holds one of the texts INS, UPD, DLT or DSP. Any other text makes all four of
      /// these tests false.
      /// </summary>
      protected bool IsIns( ) { return StringUtil.StrCmp(Gx_mode, "INS") == 0; }

      protected bool IsDlt( ) { return StringUtil.StrCmp(Gx_mode, "DLT") == 0; }

      protected bool IsUpd( ) { return StringUtil.StrCmp(Gx_mode, "UPD") == 0; }

      protected bool IsDsp( ) { return StringUtil.StrCmp(Gx_mode, "DSP") == 0; }

      protected void assign_properties_default( )
      {
      }

      /// <summary>A posted date (day/month/year), else the empty date with the bad-date message.</summary>
      DateTime Date( string ctrl, string field, string caption )
      {
         // A result of 0 from VCDate counts as an unreadable date. CToD gets the same format
         // argument, 2, so both calls read the posted text the same way.
         if ( context.localUtil.VCDate( cgiGet( ctrl), 2) == 0 )
         {
            // The message goes on the given field, and AnyError = 1 stops Insert033, Update033 and
            // delete from storing anything in this request.
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {caption}), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            // DateTime.MinValue may also be a real value, so callers should check AnyError rather
            // than the date to know the parse failed.
            return DateTime.MinValue;
         }
         return context.localUtil.CToD( cgiGet( ctrl), 2);
      }

      /// <summary>The stored record must not have changed since it was read (the locking read).</summary>
      protected void CheckOptimisticConcurrency033( )
      {
         // In insert mode there is no stored row to compare, so cursor 6 is neither opened nor
         // checked.
         if ( ! IsIns( ) )
         {
            // Cursor 6 reads the row by its code into the T00038 buffers. It stays open here;
            // EndLevel033 closes it, and only outside insert mode, which matches the condition
            // above.
            pr_default.execute(6, new Object[] {A559ParCod});
            // Status 103 is reported as RecordIsLocked. The method returns without comparing,
            // because the buffers hold nothing usable.
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"cpt005"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // Any difference between the snapshot taken at read time and the row now stored
            // rejects the write. Example: Z605ParQtdPeri was 10 when read and another session
            // stored 12, so T00038 gives 12 and RecordWasChanged is raised. Status 101 is treated
            // the same way. The code is not compared because it is the read's argument.
            if ( (pr_default.getStatus(6) == 101) 
               || ( Z605ParQtdPeri != T00038_A605ParQtdPeri[0] )
               || ( Z599ParQtdEdit != T00038_A599ParQtdEdit[0] )
               || ( Z603ParQtdLoca != T00038_A603ParQtdLoca[0] )
               || ( Z598ParQtdDocu != T00038_A598ParQtdDocu[0] )
               || ( Z604ParQtdPala != T00038_A604ParQtdPala[0] )
               || ( Z606ParQtdRemi != T00038_A606ParQtdRemi[0] )
               || ( Z607ParQtdUsua != T00038_A607ParQtdUsua[0] )
               || ( Z600ParQtdEmpr != T00038_A600ParQtdEmpr[0] )
               || ( StringUtil.StrCmp(Z586ParIndUsbC, T00038_A586ParIndUsbC[0]) != 0 )
               || ( Z601ParQtdForn != T00038_A601ParQtdForn[0] )
               || ( Z596ParQtdCate != T00038_A596ParQtdCate[0] )
               || ( Z591ParNroLayo != T00038_A591ParNroLayo[0] )
               || ( Z608ParQtdVias != T00038_A608ParQtdVias[0] )
               || ( Z597ParQtdDiaR != T00038_A597ParQtdDiaR[0] )
               || ( StringUtil.StrCmp(Z585ParIndSaba, T00038_A585ParIndSaba[0]) != 0 )
               || ( StringUtil.StrCmp(Z581ParIndDomi, T00038_A581ParIndDomi[0]) != 0 )
               || ( StringUtil.StrCmp(Z582ParIndFeri, T00038_A582ParIndFeri[0]) != 0 )
               || ( Z570ParEmpIniP != T00038_A570ParEmpIniP[0] )
               || ( Z569ParEmpFimP != T00038_A569ParEmpFimP[0] )
               || ( Z574ParFotIniP != T00038_A574ParFotIniP[0] )
               || ( Z573ParFotFimP != T00038_A573ParFotFimP[0] )
               || ( StringUtil.StrCmp(Z587ParNomCida, T00038_A587ParNomCida[0]) != 0 )
               || ( StringUtil.StrCmp(Z588ParNomRepo, T00038_A588ParNomRepo[0]) != 0 )
               || ( Z612ParUltSoli != T00038_A612ParUltSoli[0] )
               || ( Z611ParUltPedi != T00038_A611ParUltPedi[0] )
               || ( StringUtil.StrCmp(Z609ParTipForm, T00038_A609ParTipForm[0]) != 0 )
               || ( Z560ParCodUnid != T00038_A560ParCodUnid[0] )
               || ( Z593ParNroUltA != T00038_A593ParNroUltA[0] )
               || ( Z571ParEtcNroU != T00038_A571ParEtcNroU[0] )
               || ( StringUtil.StrCmp(Z558ParCampo1L, T00038_A558ParCampo1L[0]) != 0 )
               || ( Z613ParValAltu != T00038_A613ParValAltu[0] )
               || ( Z614ParValLarg != T00038_A614ParValLarg[0] )
               || ( Z594ParNroVinc != T00038_A594ParNroVinc[0] )
               || ( Z562ParDatInic != T00038_A562ParDatInic[0] )
               || ( Z590ParNroEtbS != T00038_A590ParNroEtbS[0] )
               || ( Z602ParQtdLinA != T00038_A602ParQtdLinA[0] ) )
            {
               // The message and AnyError = 1 are all that stop Update033 and delete; neither
               // caller returns early on its own.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new object[] {"cpt005"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Inserts the form as a new row. It runs the checks, then cursor 7, then EndLevel033 to
      /// commit or roll back.
      /// </summary>
      protected void Insert033( )
      {
         // Besides the checks, this recomputes the button flags for the current mode, which
         // btn_enter has just set to INS.
         CheckExtendedTable033( ) ;
         if ( AnyError == 0 )
         {
            // With a JID of 0 (and always in insert mode), ZM033 copies the input into the Z
            // fields. The snapshot then matches what is being stored.
            ZM033( 0) ;
            // In insert mode this returns at once. The call keeps the same order of steps as
            // Update033.
            CheckOptimisticConcurrency033( ) ;
            if ( AnyError == 0 )
            {
               // Cursor 7 takes the code first and then the other attributes. Update033 passes the
               // same attributes but puts the code last, so any new column must go in both lists
               // in their own orders.
               pr_default.execute(7, new Object[] {A559ParCod, A605ParQtdPeri, A599ParQtdEdit, A603ParQtdLoca, A598ParQtdDocu, A604ParQtdPala, A606ParQtdRemi, A607ParQtdUsua, A600ParQtdEmpr, A586ParIndUsbC, A601ParQtdForn, A596ParQtdCate, A591ParNroLayo, A608ParQtdVias, A597ParQtdDiaR, A585ParIndSaba, A581ParIndDomi, A582ParIndFeri, A570ParEmpIniP, A569ParEmpFimP, A574ParFotIniP, A573ParFotFimP, A587ParNomCida, A588ParNomRepo, A612ParUltSoli, A611ParUltPedi, A609ParTipForm, A560ParCodUnid, A593ParNroUltA, A571ParEtcNroU, A558ParCampo1L, A613ParValAltu, A614ParValLarg, A594ParNroVinc, A562ParDatInic, A590ParNroEtbS, A602ParQtdLinA});
               pr_default.close(7);
               // A status of 1 after the insert is reported as a duplicate key, and AnyError makes
               // EndLevel033 roll back.
               if ( (pr_default.getStatus(7) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
               }
            }
            // Runs whether or not the insert succeeded: it commits on AnyError 0 and rolls back
            // otherwise.
            EndLevel033( ) ;
         }
         CloseExtendedTableCursors033( ) ;
      }

      /// <summary>
      /// Stores the form over the row read before. It succeeds only if the stored row still equals
      /// the Z snapshot.
      /// </summary>
      protected void Update033( )
      {
         CheckExtendedTable033( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency033( ) ;
            if ( AnyError == 0 )
            {
               // Cursor 8 receives the non-key attributes and then the code, the reverse of cursor
               // 7's order.
               pr_default.execute(8, new Object[] {A605ParQtdPeri, A599ParQtdEdit, A603ParQtdLoca, A598ParQtdDocu, A604ParQtdPala, A606ParQtdRemi, A607ParQtdUsua, A600ParQtdEmpr, A586ParIndUsbC, A601ParQtdForn, A596ParQtdCate, A591ParNroLayo, A608ParQtdVias, A597ParQtdDiaR, A585ParIndSaba, A581ParIndDomi, A582ParIndFeri, A570ParEmpIniP, A569ParEmpFimP, A574ParFotIniP, A573ParFotFimP, A587ParNomCida, A588ParNomRepo, A612ParUltSoli, A611ParUltPedi, A609ParTipForm, A560ParCodUnid, A593ParNroUltA, A571ParEtcNroU, A558ParCampo1L, A613ParValAltu, A614ParValLarg, A594ParNroVinc, A562ParDatInic, A590ParNroEtbS, A602ParQtdLinA, A559ParCod});
               pr_default.close(8);
               if ( (pr_default.getStatus(8) == 103) )
               {
                  // Status 103 from the update itself means the row was locked after the
                  // concurrency read. EndLevel033 then rolls back.
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"cpt005"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // Reading the row again refreshes the Z snapshot, so the next Update033 on this
                  // form passes the concurrency check against what was just stored.
                  getByPrimaryKey( ) ;
                  GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
               }
            }
            EndLevel033( ) ;
         }
         CloseExtendedTableCursors033( ) ;
      }

      protected void delete( )
      {
         // Delete mode makes the concurrency check run, because it skips only insert mode.
         // btn_delete and btn_enter both reach this method.
         Gx_mode = "DLT";
         CheckOptimisticConcurrency033( ) ;
         if ( AnyError == 0 )
         {
            OnDeleteControls033( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursor 9 deletes by the current code. A559ParCod still holds that code, which
            // move_next needs below.
            pr_default.execute(9, new Object[] {A559ParCod});
            pr_default.close(9);
            // Moves to the next higher code so the form shows a neighbour. Example: codes 3, 5 and
            // 8 are stored and 5 is deleted; move_next finds 8, which is read in UPD mode. If 5
            // was the highest, the form is cleared in INS mode.
            move_next( ) ;
            if ( RcdFound3 == 0 )
            {
               InitAll033( ) ;
               Gx_mode = "INS";
            }
            else
            {
               getByPrimaryKey( ) ;
               Gx_mode = "UPD";
            }
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
         }
         // EndLevel033 must see DLT, not the INS or UPD just chosen: in INS it would skip closing
         // cursor 6, which the concurrency check opened. The chosen mode is restored afterwards,
         // and on error it stays DLT.
         sMode3 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel033( ) ;
         Gx_mode = sMode3;
      }

      /// <summary>Nothing refers to the parameters record, so nothing keeps it from being deleted.</summary>
      protected void OnDeleteControls033( )
      {
      }

      /// <summary>Commits the change when no check failed, else rolls it back and cancels any redirect.</summary>
      protected void EndLevel033( )
      {
         // Cursor 6 is opened only by CheckOptimisticConcurrency033, which runs only outside
         // insert mode. This test mirrors that one.
         if ( ! IsIns( ) )
         {
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("tabt004",pr_default);
            // trnEnded = 1 is the only signal AfterTrn acts on. It stays set until AfterTrn clears
            // it.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("tabt004",pr_default);
            // Clearing wjLoc and nUserReturn on a rollback cancels any redirect or return set
            // earlier in the request, so the user stays on the form with its messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         // IsModified is reset whether the work was committed or rolled back.
         IsModified = 0;
      }

      /// <summary>
      /// Opens cursor 10 over the stored codes for the FIRST and LAST events. It stays open until
      /// ScanEnd033.
      /// </summary>
      public void ScanStart033( )
      {
         pr_default.execute(10);
         // RcdFound3 is reset before testing so it reflects only this fetch. A559ParCod changes
         // only when a row came back.
         RcdFound3 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound3 = 1;
            A559ParCod = T000312_A559ParCod[0];
         }
      }

      protected void ScanNext033( )
      {
         // Reads the next code from the cursor that ScanStart033 opened. Calling it before
         // ScanStart033 reads from a cursor that is not open.
         pr_default.readNext(10);
         RcdFound3 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound3 = 1;
            A559ParCod = T000312_A559ParCod[0];
         }
      }

      protected void ScanEnd033( )
      {
         pr_default.close(10);
      }

      protected override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      protected override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>Parâmetros</title>") ;
         context.AddJavascriptSource("gxgral.js", "");
         context.AddJavascriptSource("gxcfg.js", "");
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"form\">") ;
         // The form posts back to the same page, so every button's event returns to Process.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt004.aspx")+"\" class=\"form\">") ;
         // Process reads these three hidden fields. They are written empty here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Startup runs first. disable_std_buttons then turns off Delete in insert mode, and Process
      /// handles the posted event last.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A posted number within 0..max, else 0 with the bad-number message on its field.</summary>
      decimal Number( string ctrl, string field, decimal max )
      {
         // Parses with the two separators given. A value outside 0..max is rejected: with a max of
         // 9999, "12345" and "-1" both give 0 with the message.
         decimal v = context.localUtil.CToN( cgiGet( ctrl), ",", ".");
         if ( ( v < 0 ) || ( v > max ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            // 0 is also a valid input, so AnyError, not the returned value, is what shows the
            // rejection.
            return 0;
         }
         return v;
      }

      /// <summary>The posted event ("E" + name + "."), dispatched to its button.</summary>
      protected void Process( )
      {
         // Only POST requests carry events. A GET request just renders the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // A POST with no event name does nothing here.
         if ( StringUtil.Len( sEvt) == 0 )
         {
            return;
         }
         // wbHandled is set before the name is checked, so a malformed name still counts as
         // handled.
         context.wbHandled = 1;
         // The first character is the event type and the rest must end in a dot. Example:
         // "EENTER." gives type "E" and rest "ENTER.", and trimming the dot leaves "ENTER".
         // "XENTER." or "EENTER" are ignored.
         sEvtType = StringUtil.Left( sEvt, 1);
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( ( StringUtil.StrCmp(sEvtType, "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         // Names not matched below, such as CHECK and CANCEL that the buttons post, lead to no
         // action in this method.
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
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
            // The move changes A559ParCod only when a neighbour exists. Otherwise the code stays,
            // the "no record" message is shown and the current code is read again.
            if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               move_next( ) ;
            }
            else
            {
               move_previous( ) ;
            }
            if ( RcdFound3 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            // UPD is set before the read. If the code is not stored, getByPrimaryKey clears the
            // fields but the mode stays UPD.
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 || StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            // For FIRST the loop does not run and the scan's first code is used. For LAST each
            // code is read in turn, keeping the one before. Example: codes 1, 4 and 7 give 1, 4,
            // 7, then nothing, so 7 is restored with RcdFound3 = 1.
            ScanStart033( ) ;
            // With no stored codes, ScanStart033 leaves RcdFound3 at 0 and A559ParCod unchanged,
            // so the loop is skipped and the current code is read.
            while ( ( RcdFound3 != 0 ) && ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
            {
               var last = A559ParCod;
               ScanNext033( ) ;
               if ( RcdFound3 == 0 )
               {
                  A559ParCod = last;
                  RcdFound3 = 1;
                  break;
               }
            }
            ScanEnd033( ) ;
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// Stores the form: a new code is inserted, the code read before is updated (or deleted in
      /// delete mode); a code changed after reading must be read again first.
      /// </summary>
      protected void btn_enter( )
      {
         // GetKey033 looks up the typed code, and the branches below combine that result with the
         // mode and whether the code changed since the last read.
         nKeyPressed = 1;
         GetKey033( ) ;
         if ( RcdFound3 == 1 )
         {
            // Insert mode with a code already stored is a duplicate. Nothing is written.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "PARCOD");
               AnyError = 1;
               GX_FocusControl = edtParCod_Internalname;
            }
            else if ( A559ParCod != Z559ParCod )
            {
               A559ParCod = Z559ParCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PARCOD");
               AnyError = 1;
               GX_FocusControl = edtParCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               // Delete mode on the code just read deletes it. delete() sets the mode that
               // follows.
               delete( ) ;
            }
            else
            {
               // Any other mode on the code read before becomes an update.
               Gx_mode = "UPD";
               Update033( ) ;
            }
         }
         else if ( ! ( A559ParCod != Z559ParCod ) && IsUpd( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PARCOD");
            AnyError = 1;
            GX_FocusControl = edtParCod_Internalname;
         }
         else
         {
            // Every remaining case is an insert: a code not stored that was typed new, or one left
            // unchanged outside update mode.
            Gx_mode = "INS";
            Insert033( ) ;
         }
         // Runs after every branch. It does nothing unless EndLevel033 committed.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Deleting requires the code last read. A changed code is put back and the user is asked
         // to fetch first.
         if ( A559ParCod != Z559ParCod )
         {
            A559ParCod = Z559ParCod;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PARCOD");
            AnyError = 1;
            GX_FocusControl = edtParCod_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         // After a failed delete the form returns to update mode on the same record.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
      }

      /// <summary>After a stored change the form is read again; after an insert it is cleared for the next one.</summary>
      protected void AfterTrn( )
      {
         // trnEnded is set only on EndLevel033's commit path, so failed or skipped work leaves the
         // form as it is.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            // Recomputes the button flags from the mode the transaction left.
            standaloneModal( ) ;
            // Insert033 does not change the mode, so after an insert it is still INS. The fields
            // are then cleared and the buttons recomputed for the next new record.
            if ( IsIns( ) )
            {
               InitAll033( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Keeps the record as read (the stored row outside insert mode, else the input) or as loaded.</summary>
      protected void ZM033( short GX_JID )
      {
         // A JID of 1 comes from getByPrimaryKey before it overwrites the A fields, so outside
         // insert mode the snapshot is taken from the T00033 buffers. A JID of 0, or insert mode,
         // copies the current A values instead.
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) && ( GX_JID == 1 ) )
            {
               Z605ParQtdPeri = T00033_A605ParQtdPeri[0];
               Z599ParQtdEdit = T00033_A599ParQtdEdit[0];
               Z603ParQtdLoca = T00033_A603ParQtdLoca[0];
               Z598ParQtdDocu = T00033_A598ParQtdDocu[0];
               Z604ParQtdPala = T00033_A604ParQtdPala[0];
               Z606ParQtdRemi = T00033_A606ParQtdRemi[0];
               Z607ParQtdUsua = T00033_A607ParQtdUsua[0];
               Z600ParQtdEmpr = T00033_A600ParQtdEmpr[0];
               Z586ParIndUsbC = T00033_A586ParIndUsbC[0];
               Z601ParQtdForn = T00033_A601ParQtdForn[0];
               Z596ParQtdCate = T00033_A596ParQtdCate[0];
               Z591ParNroLayo = T00033_A591ParNroLayo[0];
               Z608ParQtdVias = T00033_A608ParQtdVias[0];
               Z597ParQtdDiaR = T00033_A597ParQtdDiaR[0];
               Z585ParIndSaba = T00033_A585ParIndSaba[0];
               Z581ParIndDomi = T00033_A581ParIndDomi[0];
               Z582ParIndFeri = T00033_A582ParIndFeri[0];
               Z570ParEmpIniP = T00033_A570ParEmpIniP[0];
               Z569ParEmpFimP = T00033_A569ParEmpFimP[0];
               Z574ParFotIniP = T00033_A574ParFotIniP[0];
               Z573ParFotFimP = T00033_A573ParFotFimP[0];
               Z587ParNomCida = T00033_A587ParNomCida[0];
               Z588ParNomRepo = T00033_A588ParNomRepo[0];
               Z612ParUltSoli = T00033_A612ParUltSoli[0];
               Z611ParUltPedi = T00033_A611ParUltPedi[0];
               Z609ParTipForm = T00033_A609ParTipForm[0];
               Z560ParCodUnid = T00033_A560ParCodUnid[0];
               Z593ParNroUltA = T00033_A593ParNroUltA[0];
               Z571ParEtcNroU = T00033_A571ParEtcNroU[0];
               Z558ParCampo1L = T00033_A558ParCampo1L[0];
               Z613ParValAltu = T00033_A613ParValAltu[0];
               Z614ParValLarg = T00033_A614ParValLarg[0];
               Z594ParNroVinc = T00033_A594ParNroVinc[0];
               Z562ParDatInic = T00033_A562ParDatInic[0];
               Z590ParNroEtbS = T00033_A590ParNroEtbS[0];
               Z602ParQtdLinA = T00033_A602ParQtdLinA[0];
            }
            else
            {
               Z605ParQtdPeri = A605ParQtdPeri;
               Z599ParQtdEdit = A599ParQtdEdit;
               Z603ParQtdLoca = A603ParQtdLoca;
               Z598ParQtdDocu = A598ParQtdDocu;
               Z604ParQtdPala = A604ParQtdPala;
               Z606ParQtdRemi = A606ParQtdRemi;
               Z607ParQtdUsua = A607ParQtdUsua;
               Z600ParQtdEmpr = A600ParQtdEmpr;
               Z586ParIndUsbC = A586ParIndUsbC;
               Z601ParQtdForn = A601ParQtdForn;
               Z596ParQtdCate = A596ParQtdCate;
               Z591ParNroLayo = A591ParNroLayo;
               Z608ParQtdVias = A608ParQtdVias;
               Z597ParQtdDiaR = A597ParQtdDiaR;
               Z585ParIndSaba = A585ParIndSaba;
               Z581ParIndDomi = A581ParIndDomi;
               Z582ParIndFeri = A582ParIndFeri;
               Z570ParEmpIniP = A570ParEmpIniP;
               Z569ParEmpFimP = A569ParEmpFimP;
               Z574ParFotIniP = A574ParFotIniP;
               Z573ParFotFimP = A573ParFotFimP;
               Z587ParNomCida = A587ParNomCida;
               Z588ParNomRepo = A588ParNomRepo;
               Z612ParUltSoli = A612ParUltSoli;
               Z611ParUltPedi = A611ParUltPedi;
               Z609ParTipForm = A609ParTipForm;
               Z560ParCodUnid = A560ParCodUnid;
               Z593ParNroUltA = A593ParNroUltA;
               Z571ParEtcNroU = A571ParEtcNroU;
               Z558ParCampo1L = A558ParCampo1L;
               Z613ParValAltu = A613ParValAltu;
               Z614ParValLarg = A614ParValLarg;
               Z594ParNroVinc = A594ParNroVinc;
               Z562ParDatInic = A562ParDatInic;
               Z590ParNroEtbS = A590ParNroEtbS;
               Z602ParQtdLinA = A602ParQtdLinA;
            }
         }
         // A JID of -1 comes from Load033 after it fills the A fields. It also copies the code, so
         // this is the snapshot a later concurrency check compares.
         if ( GX_JID == -1 )
         {
            Z559ParCod = A559ParCod;
            Z605ParQtdPeri = A605ParQtdPeri;
            Z599ParQtdEdit = A599ParQtdEdit;
            Z603ParQtdLoca = A603ParQtdLoca;
            Z598ParQtdDocu = A598ParQtdDocu;
            Z604ParQtdPala = A604ParQtdPala;
            Z606ParQtdRemi = A606ParQtdRemi;
            Z607ParQtdUsua = A607ParQtdUsua;
            Z600ParQtdEmpr = A600ParQtdEmpr;
            Z586ParIndUsbC = A586ParIndUsbC;
            Z601ParQtdForn = A601ParQtdForn;
            Z596ParQtdCate = A596ParQtdCate;
            Z591ParNroLayo = A591ParNroLayo;
            Z608ParQtdVias = A608ParQtdVias;
            Z597ParQtdDiaR = A597ParQtdDiaR;
            Z585ParIndSaba = A585ParIndSaba;
            Z581ParIndDomi = A581ParIndDomi;
            Z582ParIndFeri = A582ParIndFeri;
            Z570ParEmpIniP = A570ParEmpIniP;
            Z569ParEmpFimP = A569ParEmpFimP;
            Z574ParFotIniP = A574ParFotIniP;
            Z573ParFotFimP = A573ParFotFimP;
            Z587ParNomCida = A587ParNomCida;
            Z588ParNomRepo = A588ParNomRepo;
            Z612ParUltSoli = A612ParUltSoli;
            Z611ParUltPedi = A611ParUltPedi;
            Z609ParTipForm = A609ParTipForm;
            Z560ParCodUnid = A560ParCodUnid;
            Z593ParNroUltA = A593ParNroUltA;
            Z571ParEtcNroU = A571ParEtcNroU;
            Z558ParCampo1L = A558ParCampo1L;
            Z613ParValAltu = A613ParValAltu;
            Z614ParValLarg = A614ParValLarg;
            Z594ParNroVinc = A594ParNroVinc;
            Z562ParDatInic = A562ParDatInic;
            Z590ParNroEtbS = A590ParNroEtbS;
            Z602ParQtdLinA = A602ParQtdLinA;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>Get needs a stored code (not insert mode), Delete too; Confirm and Check are off when only displaying.</summary>
      protected void standaloneModal( )
      {
         // Get and Delete need a stored record, so they are off in insert mode. Enter and Check
         // are off only in display mode.
         bttBtn_get_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_delete_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_enter_Enabled = IsDsp( ) ? 0 : 1;
         bttBtn_check_Enabled = IsDsp( ) ? 0 : 1;
      }

      /// <summary>Reads the record and keeps it as loaded.</summary>
      protected void Load033( )
      {
         // Cursor 2 reads by code into the T00034 buffers. getByPrimaryKey calls this after its
         // own read, so this read's values are what the form and the Z snapshot finally hold.
         pr_default.execute(2, new Object[] {A559ParCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound3 = 1;
            A605ParQtdPeri = T00034_A605ParQtdPeri[0];
            A599ParQtdEdit = T00034_A599ParQtdEdit[0];
            A603ParQtdLoca = T00034_A603ParQtdLoca[0];
            A598ParQtdDocu = T00034_A598ParQtdDocu[0];
            A604ParQtdPala = T00034_A604ParQtdPala[0];
            A606ParQtdRemi = T00034_A606ParQtdRemi[0];
            A607ParQtdUsua = T00034_A607ParQtdUsua[0];
            A600ParQtdEmpr = T00034_A600ParQtdEmpr[0];
            A586ParIndUsbC = T00034_A586ParIndUsbC[0];
            A601ParQtdForn = T00034_A601ParQtdForn[0];
            A596ParQtdCate = T00034_A596ParQtdCate[0];
            A591ParNroLayo = T00034_A591ParNroLayo[0];
            A608ParQtdVias = T00034_A608ParQtdVias[0];
            A597ParQtdDiaR = T00034_A597ParQtdDiaR[0];
            A585ParIndSaba = T00034_A585ParIndSaba[0];
            A581ParIndDomi = T00034_A581ParIndDomi[0];
            A582ParIndFeri = T00034_A582ParIndFeri[0];
            A570ParEmpIniP = T00034_A570ParEmpIniP[0];
            A569ParEmpFimP = T00034_A569ParEmpFimP[0];
            A574ParFotIniP = T00034_A574ParFotIniP[0];
            A573ParFotFimP = T00034_A573ParFotFimP[0];
            A587ParNomCida = T00034_A587ParNomCida[0];
            A588ParNomRepo = T00034_A588ParNomRepo[0];
            A612ParUltSoli = T00034_A612ParUltSoli[0];
            A611ParUltPedi = T00034_A611ParUltPedi[0];
            A609ParTipForm = T00034_A609ParTipForm[0];
            A560ParCodUnid = T00034_A560ParCodUnid[0];
            A593ParNroUltA = T00034_A593ParNroUltA[0];
            A571ParEtcNroU = T00034_A571ParEtcNroU[0];
            A558ParCampo1L = T00034_A558ParCampo1L[0];
            A613ParValAltu = T00034_A613ParValAltu[0];
            A614ParValLarg = T00034_A614ParValLarg[0];
            A594ParNroVinc = T00034_A594ParNroVinc[0];
            A562ParDatInic = T00034_A562ParDatInic[0];
            A590ParNroEtbS = T00034_A590ParNroEtbS[0];
            A602ParQtdLinA = T00034_A602ParQtdLinA[0];
            // Copying after filling makes the snapshot, code included, equal to what was just
            // loaded.
            ZM033( -1) ;
         }
         // When no row comes back, RcdFound3 is left as it was, and so are the A fields.
         pr_default.close(2);
      }

      /// <summary>The parameters have no foreign keys: only the mode's buttons are set.</summary>
      protected void CheckExtendedTable033( )
      {
         // Gx_BScreen = 1 is set on each check before the button flags are recomputed.
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors033( )
      {
      }

      protected void ResetCaption030( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>Sets RcdFound3 by whether the code is stored.</summary>
      protected void GetKey033( )
      {
         pr_default.execute(3, new Object[] {A559ParCod});
         // Example: with codes 3 and 5 stored, typing 5 gives RcdFound3 = 1 and typing 4 gives 0.
         // Only existence is tested; no fields are loaded.
         RcdFound3 = (short)(( (pr_default.getStatus(3) != 101) ) ? 1 : 0);
         pr_default.close(3);
      }

      /// <summary>Reads the record by its code; without one the fields are cleared.</summary>
      protected void getByPrimaryKey( )
      {
         pr_default.execute(1, new Object[] {A559ParCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Called before the A fields are overwritten, so outside insert mode the snapshot
            // comes from this read's buffers. In insert mode it copies the form's current values
            // instead.
            ZM033( 1) ;
            RcdFound3 = 1;
            A559ParCod = T00033_A559ParCod[0];
            A605ParQtdPeri = T00033_A605ParQtdPeri[0];
            A599ParQtdEdit = T00033_A599ParQtdEdit[0];
            A603ParQtdLoca = T00033_A603ParQtdLoca[0];
            A598ParQtdDocu = T00033_A598ParQtdDocu[0];
            A604ParQtdPala = T00033_A604ParQtdPala[0];
            A606ParQtdRemi = T00033_A606ParQtdRemi[0];
            A607ParQtdUsua = T00033_A607ParQtdUsua[0];
            A600ParQtdEmpr = T00033_A600ParQtdEmpr[0];
            A586ParIndUsbC = T00033_A586ParIndUsbC[0];
            A601ParQtdForn = T00033_A601ParQtdForn[0];
            A596ParQtdCate = T00033_A596ParQtdCate[0];
            A591ParNroLayo = T00033_A591ParNroLayo[0];
            A608ParQtdVias = T00033_A608ParQtdVias[0];
            A597ParQtdDiaR = T00033_A597ParQtdDiaR[0];
            A585ParIndSaba = T00033_A585ParIndSaba[0];
            A581ParIndDomi = T00033_A581ParIndDomi[0];
            A582ParIndFeri = T00033_A582ParIndFeri[0];
            A570ParEmpIniP = T00033_A570ParEmpIniP[0];
            A569ParEmpFimP = T00033_A569ParEmpFimP[0];
            A574ParFotIniP = T00033_A574ParFotIniP[0];
            A573ParFotFimP = T00033_A573ParFotFimP[0];
            A587ParNomCida = T00033_A587ParNomCida[0];
            A588ParNomRepo = T00033_A588ParNomRepo[0];
            A612ParUltSoli = T00033_A612ParUltSoli[0];
            A611ParUltPedi = T00033_A611ParUltPedi[0];
            A609ParTipForm = T00033_A609ParTipForm[0];
            A560ParCodUnid = T00033_A560ParCodUnid[0];
            A593ParNroUltA = T00033_A593ParNroUltA[0];
            A571ParEtcNroU = T00033_A571ParEtcNroU[0];
            A558ParCampo1L = T00033_A558ParCampo1L[0];
            A613ParValAltu = T00033_A613ParValAltu[0];
            A614ParValLarg = T00033_A614ParValLarg[0];
            A594ParNroVinc = T00033_A594ParNroVinc[0];
            A562ParDatInic = T00033_A562ParDatInic[0];
            A590ParNroEtbS = T00033_A590ParNroEtbS[0];
            A602ParQtdLinA = T00033_A602ParQtdLinA[0];
            // The code just read is what btn_enter and btn_delete compare the typed code against.
            Z559ParCod = A559ParCod;
            // Display mode is set only while the buttons are recomputed and the row is loaded. The
            // mode is then restored, but the flags keep their display-mode values (Enter and Check
            // off) until standaloneModal runs again.
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load033( ) ;
            Gx_mode = sMode3;
         }
         else
         {
            RcdFound3 = 0;
            // No row means no snapshot is taken. The Z fields keep the values of the previous
            // record.
            InitializeNonKey033( ) ;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode3;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey033( ) ;
         // A stored code is opened for update, and an unknown code starts an insert with that
         // code.
         Gx_mode = ( RcdFound3 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>The key after the current one ; RcdFound3 tells whether there is one.</summary>
      protected void move_next( )
      {
         RcdFound3 = 0;
         pr_default.execute(4, new Object[] {A559ParCod});
         // The cursor's code is accepted only if it is strictly greater than the current one.
         // Example: at 5 with 8 stored next, A559ParCod becomes 8. At the highest code, RcdFound3
         // stays 0 and the code is unchanged. Only the code moves, so callers read the record
         // afterwards.
         if ( (pr_default.getStatus(4) != 101) && ( T00036_A559ParCod[0] > A559ParCod ) )
         {
            A559ParCod = T00036_A559ParCod[0];
            RcdFound3 = 1;
         }
         pr_default.close(4);
      }

      /// <summary>The key before the current one.</summary>
      protected void move_previous( )
      {
         RcdFound3 = 0;
         pr_default.execute(5, new Object[] {A559ParCod});
         // Mirrors move_next: only a strictly smaller code is accepted. At the lowest code nothing
         // changes.
         if ( (pr_default.getStatus(5) != 101) && ( T00037_A559ParCod[0] < A559ParCod ) )
         {
            A559ParCod = T00037_A559ParCod[0];
            RcdFound3 = 1;
         }
         pr_default.close(5);
      }

      protected void disable_std_buttons( )
      {
         // Only Delete is touched, and only in insert mode. Other modes keep the flags
         // standaloneModal set.
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      /// <summary>Display mode: the record buttons are hidden and every field is disabled.</summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_select_Visible = 0;
         bttBtn_get_Visible = 0;
         bttBtn_delete_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         // Edit fields go by their _Enabled flags, but combos carry Enabled on the control object,
         // which Combo reads when rendering.
         edtParCod_Enabled = 0;
         edtParQtdPeri_Enabled = 0;
         edtParQtdEdit_Enabled = 0;
         edtParQtdLoca_Enabled = 0;
         edtParQtdDocu_Enabled = 0;
         edtParQtdPala_Enabled = 0;
         edtParQtdRemi_Enabled = 0;
         edtParQtdUsua_Enabled = 0;
         edtParQtdEmpr_Enabled = 0;
         cmbParIndUsbC.Enabled = 0;
         edtParQtdForn_Enabled = 0;
         edtParQtdCate_Enabled = 0;
         edtParNroLayo_Enabled = 0;
         edtParQtdVias_Enabled = 0;
         edtParQtdDiaR_Enabled = 0;
         cmbParIndSaba.Enabled = 0;
         cmbParIndDomi.Enabled = 0;
         cmbParIndFeri.Enabled = 0;
         edtParEmpIniP_Enabled = 0;
         edtParEmpFimP_Enabled = 0;
         edtParFotIniP_Enabled = 0;
         edtParFotFimP_Enabled = 0;
         edtParNomCida_Enabled = 0;
         edtParNomRepo_Enabled = 0;
         edtParUltSoli_Enabled = 0;
         edtParUltPedi_Enabled = 0;
         edtParTipForm_Enabled = 0;
         edtParCodUnid_Enabled = 0;
         edtParNroUltA_Enabled = 0;
         edtParEtcNroU_Enabled = 0;
         edtParCampo1L_Enabled = 0;
         edtParValAltu_Enabled = 0;
         edtParValLarg_Enabled = 0;
         edtParNroVinc_Enabled = 0;
         edtParDatInic_Enabled = 0;
         edtParNroEtbS_Enabled = 0;
         edtParQtdLinA_Enabled = 0;
      }

      /// <summary>A pending confirmation asks the user to confirm (or to confirm the delete).</summary>
      protected void set_caption( )
      {
         // Shown only when a confirmation is pending and no check failed. Delete mode asks to
         // confirm the delete; other modes use the general prompt.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( IsDlt( ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: record buttons, messages, one labelled control per attribute, the buttons.</summary>
      protected void wb_table1_2_033( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each button's event is "E", a name and a dot, the shape Process requires, so a new
         // button must follow it to be dispatched.
         Button( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         Button( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         Button( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         Button( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // LTrimStr with a length of 4 and 0 decimals renders the number as at most 4 digits. The
         // same 4 is passed as the field's size.
         Field( "Código", edtParCod_Internalname, StringUtil.LTrimStr( (decimal)(A559ParCod), 4, 0), 4, edtParCod_Enabled);
         Button( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         Field( "Qtd. periódicos", edtParQtdPeri_Internalname, StringUtil.LTrimStr( (decimal)(A605ParQtdPeri), 4, 0), 4, edtParQtdPeri_Enabled);
         Field( "Qtd. editoras", edtParQtdEdit_Internalname, StringUtil.LTrimStr( (decimal)(A599ParQtdEdit), 9, 0), 9, edtParQtdEdit_Enabled);
         Field( "Qtd. localizações", edtParQtdLoca_Internalname, StringUtil.LTrimStr( (decimal)(A603ParQtdLoca), 4, 0), 4, edtParQtdLoca_Enabled);
         Field( "Qtd. documentos", edtParQtdDocu_Internalname, StringUtil.LTrimStr( (decimal)(A598ParQtdDocu), 9, 0), 9, edtParQtdDocu_Enabled);
         Field( "Qtd. palavras", edtParQtdPala_Internalname, StringUtil.LTrimStr( (decimal)(A604ParQtdPala), 9, 0), 9, edtParQtdPala_Enabled);
         Field( "Qtd. remissivas", edtParQtdRemi_Internalname, StringUtil.LTrimStr( (decimal)(A606ParQtdRemi), 9, 0), 9, edtParQtdRemi_Enabled);
         Field( "Qtd. usuários", edtParQtdUsua_Internalname, StringUtil.LTrimStr( (decimal)(A607ParQtdUsua), 10, 0), 10, edtParQtdUsua_Enabled);
         Field( "Qtd. empréstimos", edtParQtdEmpr_Internalname, StringUtil.LTrimStr( (decimal)(A600ParQtdEmpr), 10, 0), 10, edtParQtdEmpr_Enabled);
         // The current value is right-trimmed before rendering so trailing padding does not appear
         // in the combo.
         Combo( "Código do leitor", cmbParIndUsbC, cmbParIndUsbC_Internalname, StringUtil.RTrim( A586ParIndUsbC));
         Field( "Qtd. fornecedores", edtParQtdForn_Internalname, StringUtil.LTrimStr( (decimal)(A601ParQtdForn), 9, 0), 9, edtParQtdForn_Enabled);
         Field( "Qtd. categorias", edtParQtdCate_Internalname, StringUtil.LTrimStr( (decimal)(A596ParQtdCate), 4, 0), 4, edtParQtdCate_Enabled);
         Field( "Layout", edtParNroLayo_Internalname, StringUtil.LTrimStr( (decimal)(A591ParNroLayo), 4, 0), 4, edtParNroLayo_Enabled);
         Field( "Qtd. vias", edtParQtdVias_Internalname, StringUtil.LTrimStr( (decimal)(A608ParQtdVias), 4, 0), 4, edtParQtdVias_Enabled);
         Field( "Dias de reserva", edtParQtdDiaR_Internalname, StringUtil.LTrimStr( (decimal)(A597ParQtdDiaR), 4, 0), 4, edtParQtdDiaR_Enabled);
         Combo( "Empresta aos sábados", cmbParIndSaba, cmbParIndSaba_Internalname, StringUtil.RTrim( A585ParIndSaba));
         Combo( "Empresta aos domingos", cmbParIndDomi, cmbParIndDomi_Internalname, StringUtil.RTrim( A581ParIndDomi));
         Combo( "Empresta nos feriados", cmbParIndFeri, cmbParIndFeri_Internalname, StringUtil.RTrim( A582ParIndFeri));
         Field( "Empréstimo início", edtParEmpIniP_Internalname, StringUtil.LTrimStr( (decimal)(A570ParEmpIniP), 4, 0), 4, edtParEmpIniP_Enabled);
         Field( "Empréstimo fim", edtParEmpFimP_Internalname, StringUtil.LTrimStr( (decimal)(A569ParEmpFimP), 4, 0), 4, edtParEmpFimP_Enabled);
         Field( "Foto início", edtParFotIniP_Internalname, StringUtil.LTrimStr( (decimal)(A574ParFotIniP), 4, 0), 4, edtParFotIniP_Enabled);
         Field( "Foto fim", edtParFotFimP_Internalname, StringUtil.LTrimStr( (decimal)(A573ParFotFimP), 4, 0), 4, edtParFotFimP_Enabled);
         Field( "Cidade", edtParNomCida_Internalname, StringUtil.RTrim( A587ParNomCida), 40, edtParNomCida_Enabled);
         Field( "Repositório", edtParNomRepo_Internalname, StringUtil.RTrim( A588ParNomRepo), 50, edtParNomRepo_Enabled);
         Field( "Última solicitação", edtParUltSoli_Internalname, StringUtil.LTrimStr( (decimal)(A612ParUltSoli), 9, 0), 9, edtParUltSoli_Enabled);
         Field( "Último pedido", edtParUltPedi_Internalname, StringUtil.LTrimStr( (decimal)(A611ParUltPedi), 9, 0), 9, edtParUltPedi_Enabled);
         Field( "Tipo de formulário", edtParTipForm_Internalname, StringUtil.RTrim( A609ParTipForm), 1, edtParTipForm_Enabled);
         Field( "Unidade", edtParCodUnid_Internalname, StringUtil.LTrimStr( (decimal)(A560ParCodUnid), 4, 0), 4, edtParCodUnid_Enabled);
         Field( "Última aquisição", edtParNroUltA_Internalname, StringUtil.LTrimStr( (decimal)(A593ParNroUltA), 9, 0), 9, edtParNroUltA_Enabled);
         Field( "Última etiqueta", edtParEtcNroU_Internalname, StringUtil.LTrimStr( (decimal)(A571ParEtcNroU), 9, 0), 9, edtParEtcNroU_Enabled);
         Field( "Campo livre", edtParCampo1L_Internalname, StringUtil.RTrim( A558ParCampo1L), 20, edtParCampo1L_Enabled);
         Field( "Altura", edtParValAltu_Internalname, StringUtil.LTrimStr( (decimal)(A613ParValAltu), 4, 0), 4, edtParValAltu_Enabled);
         Field( "Largura", edtParValLarg_Internalname, StringUtil.LTrimStr( (decimal)(A614ParValLarg), 4, 0), 4, edtParValLarg_Enabled);
         Field( "Último vínculo", edtParNroVinc_Internalname, StringUtil.LTrimStr( (decimal)(A594ParNroVinc), 9, 0), 9, edtParNroVinc_Enabled);
         // The date is formatted day/month/year, which is also the form the Date helper reads
         // back.
         Field( "Data de início", edtParDatInic_Internalname, context.localUtil.Format(A562ParDatInic, "99/99/9999"), 10, edtParDatInic_Enabled);
         Field( "Estatística", edtParNroEtbS_Internalname, StringUtil.LTrimStr( (decimal)(A590ParNroEtbS), 9, 0), 9, edtParNroEtbS_Enabled);
         Field( "Linhas", edtParQtdLinA_Internalname, StringUtil.LTrimStr( (decimal)(A602ParQtdLinA), 4, 0), 4, edtParQtdLinA_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         Button( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         Button( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         // Close is always enabled. Only its visibility can be turned off.
         Button( bttBtn_cancel_Internalname, "Fechar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         Button( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table1_2_033e( true) ;
      }

      void Button( string name, string caption, string evt, int visible, int enabled )
      {
         // Every button uses the same style and help page. Only the name, caption, event,
         // visibility and enabled flag vary.
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_tabt004.htm");
      }

      /// <summary>
      /// Opens a table row and its first cell with the caption, and leaves the second cell open for
      /// the control that Field, Combo or Radio writes.
      /// </summary>
      void Label( string caption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tabt004.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         Label( caption) ;
         // size sets both the input's length and its width. The onchange attribute calls the
         // page's gx.evt.onchange handler for the edited control.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt004.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Combo( string caption, GXCombobox combo, string ctrl, string value )
      {
         Label( caption) ;
         // The enabled state comes from the combo object itself, so disable_std_buttons_dsp turns
         // it off by setting combo.Enabled.
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, value, "", "char", 1, combo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt004.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Radio( string caption, GXRadio radio, string ctrl, string value )
      {
         Label( caption) ;
         // Like Combo, the radio's enabled state is read from the control object, and the row is
         // closed after it.
         GxWebStd.gx_radio_ctrl( context, radio, ctrl, value, "", 1, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_tabt004.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }

}
