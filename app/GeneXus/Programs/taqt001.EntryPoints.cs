/*
 * Runs a web form that finds, inserts, updates and deletes one stored request keyed by a number,
 * and renders it as an HTML table. Each request passes through webExecute: INITTRN reads the first
 * parameter and refills the two combos, UserMain hands the posted event to Process, which calls
 * the navigation or storing methods, and Draw writes the page unless a redirect is pending. These
 * methods share instance fields. Gx_mode holds INS, UPD, DLT or DSP; the A fields hold the form
 * values; the Z fields hold the snapshot taken when the record was read; RcdFound72 reports each
 * lookup; and AnyError gates every later step. A store runs as the extended-table check, then the
 * concurrency check against the snapshot, then the database command, then EndLevel2372 to commit
 * or roll back.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of the acquisition-request (aqt001) screen that its pieces call but do not hold: its
   /// constructors and request cycle (webExecute, UserMain with the events, Draw), reading, storing and
   /// deleting a request, and the form. Cursor numbers are those of taqt001__default.
   /// </summary>
   public partial class taqt001 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Gx_mode holds one of four mode strings: INS, DLT, UPD or DSP. These four tests are how the
      /// other methods branch on it, so a mode string other than these matches none of them.
      /// </summary>
      protected bool IsIns( ) { return StringUtil.StrCmp(Gx_mode, "INS") == 0; }

      protected bool IsDlt( ) { return StringUtil.StrCmp(Gx_mode, "DLT") == 0; }

      protected bool IsUpd( ) { return StringUtil.StrCmp(Gx_mode, "UPD") == 0; }

      protected bool IsDsp( ) { return StringUtil.StrCmp(Gx_mode, "DSP") == 0; }

      /// <summary>A posted date (day/month/year), else the empty date with the bad-date message.</summary>
      DateTime Date( string ctrl, string field, string caption )
      {
         // VCDate returns 0 when the posted text is not a valid date in format 2. The error path
         // flags the page and returns DateTime.MinValue as the empty date instead of throwing.
         if ( context.localUtil.VCDate( cgiGet( ctrl), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {caption}), 1, field);
            AnyError = 1;
            // Focus moves to the control that failed, and wbErr marks the page as having an input
            // error.
            GX_FocusControl = ctrl;
            wbErr = true;
            return DateTime.MinValue;
         }
         return context.localUtil.CToD( cgiGet( ctrl), 2);
      }

      /// <summary>The stored record must not have changed since it was read (the locking read).</summary>
      protected void CheckOptimisticConcurrency2372( )
      {
         // In insert mode there is no stored row to compare, so nothing is read and cursor 28
         // stays unopened. EndLevel2372 relies on this, because it closes cursor 28 only outside
         // insert mode.
         if ( ! IsIns( ) )
         {
            // Cursor 28 is left open after this read. It is closed by EndLevel2372, which
            // Insert2372, Update2372 and delete each run after this check.
            pr_default.execute(28, new Object[] {A819SlcNro});
            // Status 103 is the locked case, reported with GXM_lock. Returning early skips the
            // column comparison.
            if ( (pr_default.getStatus(28) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"aqt001"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // Status 101, meaning no row (the record was deleted after it was read), counts as a
            // change. So does any column whose stored value differs from the Z snapshot taken by
            // ZM2372. For example, if Z822SlcQuantid is 3 and the row now holds 5, the store is
            // refused with GXM_waschg. The key is not compared because it was the lookup argument.
            if ( (pr_default.getStatus(28) == 101) 
               || ( Z808SlcDatSoli != T002330_A808SlcDatSoli[0] )
               || ( Z806SlcDatPreR != T002330_A806SlcDatPreR[0] )
               || ( StringUtil.StrCmp(Z809SlcDesL1Ti, T002330_A809SlcDesL1Ti[0]) != 0 )
               || ( StringUtil.StrCmp(Z817SlcNomL1Au, T002330_A817SlcNomL1Au[0]) != 0 )
               || ( StringUtil.StrCmp(Z803SlcCodAssu, T002330_A803SlcCodAssu[0]) != 0 )
               || ( StringUtil.StrCmp(Z804SlcCodAuto, T002330_A804SlcCodAuto[0]) != 0 )
               || ( Z821SlcQtdVolu != T002330_A821SlcQtdVolu[0] )
               || ( StringUtil.StrCmp(Z816SlcMesEdic, T002330_A816SlcMesEdic[0]) != 0 )
               || ( Z801SlcAnoEdic != T002330_A801SlcAnoEdic[0] )
               || ( StringUtil.StrCmp(Z813SlcEdicao, T002330_A813SlcEdicao[0]) != 0 )
               || ( StringUtil.StrCmp(Z810SlcDesLocP, T002330_A810SlcDesLocP[0]) != 0 )
               || ( Z824SlcValUnit != T002330_A824SlcValUnit[0] )
               || ( Z822SlcQuantid != T002330_A822SlcQuantid[0] )
               || ( Z820SlcNroPedi != T002330_A820SlcNroPedi[0] )
               || ( Z812SlcNroDocu != T002330_A812SlcNroDocu[0] )
               || ( Z807SlcDatRece != T002330_A807SlcDatRece[0] )
               || ( StringUtil.StrCmp(Z818SlcNomSoli, T002330_A818SlcNomSoli[0]) != 0 )
               || ( Z805SlcCodUnid != T002330_A805SlcCodUnid[0] )
               || ( StringUtil.StrCmp(Z814SlcIndSitu, T002330_A814SlcIndSitu[0]) != 0 )
               || ( StringUtil.StrCmp(Z815SlcIndTemC, T002330_A815SlcIndTemC[0]) != 0 )
               || ( StringUtil.StrCmp(Z802SlcCampo1L, T002330_A802SlcCampo1L[0]) != 0 )
               || ( Z433ForCod != T002330_A433ForCod[0] )
               || ( Z334EdiNro != T002330_A334EdiNro[0] )
               || ( StringUtil.StrCmp(Z480IdiCod, T002330_A480IdiCod[0]) != 0 )
               || ( StringUtil.StrCmp(Z863TidCod, T002330_A863TidCod[0]) != 0 )
               || ( Z516LpuCod != T002330_A516LpuCod[0] )
               || ( StringUtil.StrCmp(Z97CctCod, T002330_A97CctCod[0]) != 0 )
               || ( Z779SetCod != T002330_A779SetCod[0] )
               || ( Z4AcoNro != T002330_A4AcoNro[0] )
               || ( Z753SacNro != T002330_A753SacNro[0] )
               || ( Z169CurCod != T002330_A169CurCod[0] )
               || ( Z186DcpNro != T002330_A186DcpNro[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new object[] {"aqt001"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert2372( )
      {
         // CheckExtendedTable2372 runs first. If it sets AnyError, both the insert and
         // EndLevel2372 are skipped, but the extended-table cursors are still closed at the end.
         CheckExtendedTable2372( ) ;
         if ( AnyError == 0 )
         {
            // ZM2372(0) in insert mode copies the form values into the Z snapshot. The concurrency
            // check that follows does nothing in insert mode.
            ZM2372( 0) ;
            CheckOptimisticConcurrency2372( ) ;
            if ( AnyError == 0 )
            {
               // Each nullable column is passed as a pair, its n flag followed by its value, while
               // the other columns go as plain values. The argument order has to match cursor 29's
               // parameter list.
               pr_default.execute(29, new Object[] {A819SlcNro, A808SlcDatSoli, A806SlcDatPreR, A809SlcDesL1Ti, A817SlcNomL1Au, A803SlcCodAssu, A804SlcCodAuto, A821SlcQtdVolu, A816SlcMesEdic, A801SlcAnoEdic, A813SlcEdicao, A810SlcDesLocP, A824SlcValUnit, A822SlcQuantid, A820SlcNroPedi, A812SlcNroDocu, A807SlcDatRece, A818SlcNomSoli, A805SlcCodUnid, A814SlcIndSitu, A815SlcIndTemC, A802SlcCampo1L, n433ForCod, A433ForCod, n334EdiNro, A334EdiNro, n480IdiCod, A480IdiCod, n863TidCod, A863TidCod, n516LpuCod, A516LpuCod, n97CctCod, A97CctCod, n779SetCod, A779SetCod, n4AcoNro, A4AcoNro, n753SacNro, A753SacNro, n169CurCod, A169CurCod, n186DcpNro, A186DcpNro});
               pr_default.close(29);
               // The status is read after the close. Status 1 is reported as a duplicate key, and
               // any other status as a successful insert.
               if ( (pr_default.getStatus(29) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
               }
            }
            // EndLevel2372 commits or rolls back according to AnyError, so a duplicate key here
            // ends in a rollback.
            EndLevel2372( ) ;
         }
         CloseExtendedTableCursors2372( ) ;
      }

      protected void Update2372( )
      {
         CheckExtendedTable2372( ) ;
         if ( AnyError == 0 )
         {
            // Unlike the insert, the Z snapshot is not refreshed here. It still holds the row as
            // read, which is what the concurrency check compares against.
            CheckOptimisticConcurrency2372( ) ;
            if ( AnyError == 0 )
            {
               // These are the same values as the insert without the key, which goes last as the
               // argument that selects the row.
               pr_default.execute(30, new Object[] {A808SlcDatSoli, A806SlcDatPreR, A809SlcDesL1Ti, A817SlcNomL1Au, A803SlcCodAssu, A804SlcCodAuto, A821SlcQtdVolu, A816SlcMesEdic, A801SlcAnoEdic, A813SlcEdicao, A810SlcDesLocP, A824SlcValUnit, A822SlcQuantid, A820SlcNroPedi, A812SlcNroDocu, A807SlcDatRece, A818SlcNomSoli, A805SlcCodUnid, A814SlcIndSitu, A815SlcIndTemC, A802SlcCampo1L, n433ForCod, A433ForCod, n334EdiNro, A334EdiNro, n480IdiCod, A480IdiCod, n863TidCod, A863TidCod, n516LpuCod, A516LpuCod, n97CctCod, A97CctCod, n779SetCod, A779SetCod, n4AcoNro, A4AcoNro, n753SacNro, A753SacNro, n169CurCod, A169CurCod, n186DcpNro, A186DcpNro, A819SlcNro});
               pr_default.close(30);
               if ( (pr_default.getStatus(30) == 103) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"aqt001"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // On success the row is read back, which reloads the form and refreshes the Z
                  // snapshot through ZM2372(1).
                  getByPrimaryKey( ) ;
                  GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
               }
            }
            EndLevel2372( ) ;
         }
         CloseExtendedTableCursors2372( ) ;
      }

      protected void delete( )
      {
         // The mode is forced to DLT so that the concurrency check runs, since it is skipped only
         // in insert mode, and cursor 28 is opened.
         Gx_mode = "DLT";
         CheckOptimisticConcurrency2372( ) ;
         if ( AnyError == 0 )
         {
            // The reference checks run only if the row is unchanged, and any failing check stops
            // the delete command.
            OnDeleteControls2372( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(31, new Object[] {A819SlcNro});
            pr_default.close(31);
            // After the delete, the form moves to the next code after the deleted one. For
            // example, deleting 8 among 5, 8 and 12 loads 12 in update mode, while deleting 12
            // finds nothing after it, so the form is cleared and switches to insert mode.
            move_next( ) ;
            if ( RcdFound72 == 0 )
            {
               InitAll2372( ) ;
               Gx_mode = "INS";
            }
            else
            {
               getByPrimaryKey( ) ;
               Gx_mode = "UPD";
            }
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
         }
         // EndLevel2372 runs in DLT mode whatever mode the steps above left, because a switch to
         // INS would make it skip closing cursor 28. The resulting mode is restored afterwards.
         sMode72 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2372( ) ;
         Gx_mode = sMode72;
      }

      /// <summary>What refers to the record keeps it from being deleted.</summary>
      protected void OnDeleteControls2372( )
      {
         // Cursors 38, 39 and 40 look for rows that refer to this code, and a status other than
         // 101 means one was found. All three run even after one fails, so every blocking
         // reference gets its own message.
         pr_default.execute(38, new Object[] {A819SlcNro});
         if ( (pr_default.getStatus(38) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Solicitações x bibliotecas"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(38);
         pr_default.execute(39, new Object[] {A819SlcNro});
         if ( (pr_default.getStatus(39) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Solicitações x cotações"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(39);
         pr_default.execute(40, new Object[] {A819SlcNro});
         if ( (pr_default.getStatus(40) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Pedidos x solicitações"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(40);
      }

      /// <summary>Commits the change when no check failed, else rolls it back and cancels any redirect.</summary>
      protected void EndLevel2372( )
      {
         // The concurrency check opens cursor 28 only outside insert mode, so it is closed only
         // then.
         if ( ! IsIns( ) )
         {
            pr_default.close(28);
         }
         if ( AnyError == 0 )
         {
            // trnEnded tells AfterTrn that a change was committed and the form must be refreshed.
            context.CommitDataStores("taqt001",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("taqt001",pr_default);
            // On rollback any pending redirect and return are cancelled, so the user stays on the
            // form and sees the error messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         // IsModified is cleared whether the change was committed or rolled back.
         IsModified = 0;
      }

      public void ScanStart2372( )
      {
         // Cursor 41 is the scan used by FIRST and LAST. ScanStart2372, then ScanNext2372 any
         // number of times, then ScanEnd2372 is the required order. A code is copied into
         // A819SlcNro only when RcdFound72 becomes 1.
         pr_default.execute(41);
         RcdFound72 = 0;
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound72 = 1;
            A819SlcNro = T002343_A819SlcNro[0];
         }
      }

      protected void ScanNext2372( )
      {
         // At the end of the scan RcdFound72 drops to 0 and A819SlcNro keeps the code it had.
         pr_default.readNext(41);
         RcdFound72 = 0;
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound72 = 1;
            A819SlcNro = T002343_A819SlcNro[0];
         }
      }

      protected void ScanEnd2372( )
      {
         pr_default.close(41);
      }

      public taqt001( )
      {
         // In standalone use a new context is created and its data stores are loaded before the
         // Default store is taken. IsMain marks this instance as the top-level program.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public taqt001( IGxContext context )
      {
         // When called from another program, the caller's context and its data stores are reused,
         // not reloaded.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected override void createObjects( )
      {
         // The combos are only created here. INITTRN fills them on every request.
         cmbSlcIndSitu = new GXCombobox();
         cmbSlcIndTemC = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run once per instance, gated by the initialized field.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // A web error raised while setting up, or ajax call mode, skips the whole event cycle and
         // drawing, but cleanup still runs.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
            // For ajax requests Draw suppressed HTML output, so output is switched back on only to
            // append the JSON response.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               context.GX_webresponse.AddString(context.getJSONResponse( ));
            }
         }
         cleanup();
      }

      /// <summary>The first parameter routes the request (an ajax event, or a plain page); the combos get their items.</summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // A first parameter of "gxajaxEvt" only switches on ajax event mode, and the parameter
         // after it then takes its place.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            gxfirstwebparm = GetNextPar( );
         }
         cmbSlcIndSitu.Name = "SLCINDSITU";
         cmbSlcIndSitu.WebTags = "";
         // removeAllItems drops the items added on an earlier request by this same instance before
         // the list is rebuilt. The first argument of each addItem is the code stored in the
         // column, and the second is the caption shown.
         cmbSlcIndSitu.removeAllItems();
         cmbSlcIndSitu.addItem("A", "Em aberto", 0);
         cmbSlcIndSitu.addItem("C", "Cancelada", 0);
         cmbSlcIndSitu.addItem("D", "Encomendada", 0);
         cmbSlcIndSitu.addItem("E", "Encerrada", 0);
         cmbSlcIndSitu.addItem("N", "Sugestão não aprovada", 0);
         cmbSlcIndSitu.addItem("S", "Sugestão de compra", 0);
         cmbSlcIndTemC.Name = "SLCINDTEMC";
         cmbSlcIndTemC.WebTags = "";
         cmbSlcIndTemC.removeAllItems();
         cmbSlcIndTemC.addItem("S", "Sim", 0);
         cmbSlcIndTemC.addItem("N", "Não", 0);
         Form.Meta.addItem("Description", "Solicitações", 0) ;
         // The redirect target, the return flag and the handled flag are reset so that nothing
         // from an earlier request carries over. Focus starts on the code field.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         GX_FocusControl = edtSlcNro_Internalname;
         wbErr = false;
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // Ajax responses carry JSON only, so HTML writing is suppressed.
            disableOutput();
         }
         // When a redirect is pending, no form is written.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button and field states are computed again just before rendering, after the event
            // may have changed the mode. set_caption queues its message before FormControls writes
            // the message list.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            FormControls( ) ;
            RenderHtmlCloseForm2372( ) ;
         }
      }

      protected void UserMain( )
      {
         // Process runs last, after the startup step and the button states have been set for the
         // mode the page arrived in.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A posted number within 0..max, else 0 with the bad-number message on its field.</summary>
      decimal Number( string ctrl, string field, decimal max )
      {
         // The posted text is parsed with the "," and "." separators given to CToN. For example,
         // with max 9999 a parsed 12 is returned unchanged, while -1 or 10000 adds GXM_badnum to
         // the field, flags the page and returns 0.
         decimal v = context.localUtil.CToN( cgiGet( ctrl), ",", ".");
         if ( ( v < 0 ) || ( v > max ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            return 0;
         }
         return v;
      }

      /// <summary>The posted event ("E" + name + "."), dispatched to its button.</summary>
      protected void Process( )
      {
         // Only a POST with a non-empty _EventName carries an event, so any other request just
         // shows the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) == 0 )
         {
            return;
         }
         // wbHandled is set as soon as an event name is present, even if the name is then
         // rejected.
         context.wbHandled = 1;
         // The name is split into a one-letter type and the rest. For example, "ENEXT." gives type
         // "E" and "NEXT.", and the trailing dot is then required and dropped, leaving "NEXT". Any
         // other type, or a name without the dot, returns here; a name not matched below falls
         // through with no action.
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
            // When there is no neighbour, move_next and move_previous leave A819SlcNro unchanged,
            // so the current record is read again and the no-record message is added.
            if ( RcdFound72 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 || StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            // FIRST keeps the first code the scan yields. LAST steps on until the scan ends and
            // restores the code seen just before; for example, 5, 8, 12 ends on 12 with RcdFound72
            // set to 1. With no stored rows RcdFound72 stays 0 and A819SlcNro keeps its value.
            ScanStart2372( ) ;
            while ( ( RcdFound72 != 0 ) && ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
            {
               var last = A819SlcNro;
               ScanNext2372( ) ;
               if ( RcdFound72 == 0 )
               {
                  A819SlcNro = last;
                  RcdFound72 = 1;
                  break;
               }
            }
            ScanEnd2372( ) ;
            // Both cases switch to update mode and read the chosen code.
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
         // GetKey2372 checks the code now in the form. Z819SlcNro is the code last read by
         // getByPrimaryKey, so the two differ when the user has typed a different code.
         nKeyPressed = 1;
         GetKey2372( ) ;
         // The code is stored. An insert of it is a duplicate key, so the steps below decide
         // between update and delete.
         if ( RcdFound72 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "SLCNRO");
               AnyError = 1;
               GX_FocusControl = edtSlcNro_Internalname;
            }
            else if ( A819SlcNro != Z819SlcNro )
            {
               A819SlcNro = Z819SlcNro;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "SLCNRO");
               AnyError = 1;
               GX_FocusControl = edtSlcNro_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update2372( ) ;
            }
         }
         else if ( ! ( A819SlcNro != Z819SlcNro ) && IsUpd( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "SLCNRO");
            AnyError = 1;
            GX_FocusControl = edtSlcNro_Internalname;
         }
         else
         {
            // Any other unstored code is inserted. For example, typing the unused 41 after reading
            // 40 creates request 41.
            Gx_mode = "INS";
            Insert2372( ) ;
         }
         // AfterTrn refreshes the form only if EndLevel2372 committed.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Deleting needs the form's code to be the one last read. Otherwise the read code is
         // restored and nothing is deleted.
         if ( A819SlcNro != Z819SlcNro )
         {
            A819SlcNro = Z819SlcNro;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "SLCNRO");
            AnyError = 1;
            GX_FocusControl = edtSlcNro_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         // On any error the form stays on the record in update mode.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
      }

      /// <summary>After a stored change the form is read again; after an insert it is cleared for the next one.</summary>
      protected void AfterTrn( )
      {
         // Only a commit in EndLevel2372 sets trnEnded, and it is cleared here so that a later
         // request does not repeat the refresh.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // Insert mode here also follows deleting the last record, since delete switches to INS
            // in that case. The form is then cleared and the mode-dependent flags are computed
            // again.
            if ( IsIns( ) )
            {
               InitAll2372( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Keeps the record as read (the stored row outside insert mode, else the input) or as loaded.</summary>
      protected void ZM2372( short GX_JID )
      {
         // The Z snapshot is filled in one of three ways. GX_JID 1 outside insert mode copies the
         // row just read by cursor 1, and GX_JID 0, or 1 in insert mode, copies the form values.
         // Neither sets Z819SlcNro, which getByPrimaryKey sets itself.
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) && ( GX_JID == 1 ) )
            {
               Z808SlcDatSoli = T00233_A808SlcDatSoli[0];
               Z806SlcDatPreR = T00233_A806SlcDatPreR[0];
               Z809SlcDesL1Ti = T00233_A809SlcDesL1Ti[0];
               Z817SlcNomL1Au = T00233_A817SlcNomL1Au[0];
               Z803SlcCodAssu = T00233_A803SlcCodAssu[0];
               Z804SlcCodAuto = T00233_A804SlcCodAuto[0];
               Z821SlcQtdVolu = T00233_A821SlcQtdVolu[0];
               Z816SlcMesEdic = T00233_A816SlcMesEdic[0];
               Z801SlcAnoEdic = T00233_A801SlcAnoEdic[0];
               Z813SlcEdicao = T00233_A813SlcEdicao[0];
               Z810SlcDesLocP = T00233_A810SlcDesLocP[0];
               Z824SlcValUnit = T00233_A824SlcValUnit[0];
               Z822SlcQuantid = T00233_A822SlcQuantid[0];
               Z820SlcNroPedi = T00233_A820SlcNroPedi[0];
               Z812SlcNroDocu = T00233_A812SlcNroDocu[0];
               Z807SlcDatRece = T00233_A807SlcDatRece[0];
               Z818SlcNomSoli = T00233_A818SlcNomSoli[0];
               Z805SlcCodUnid = T00233_A805SlcCodUnid[0];
               Z814SlcIndSitu = T00233_A814SlcIndSitu[0];
               Z815SlcIndTemC = T00233_A815SlcIndTemC[0];
               Z802SlcCampo1L = T00233_A802SlcCampo1L[0];
               Z433ForCod = T00233_A433ForCod[0];
               Z334EdiNro = T00233_A334EdiNro[0];
               Z480IdiCod = T00233_A480IdiCod[0];
               Z863TidCod = T00233_A863TidCod[0];
               Z516LpuCod = T00233_A516LpuCod[0];
               Z97CctCod = T00233_A97CctCod[0];
               Z779SetCod = T00233_A779SetCod[0];
               Z4AcoNro = T00233_A4AcoNro[0];
               Z753SacNro = T00233_A753SacNro[0];
               Z169CurCod = T00233_A169CurCod[0];
               Z186DcpNro = T00233_A186DcpNro[0];
            }
            else
            {
               Z808SlcDatSoli = A808SlcDatSoli;
               Z806SlcDatPreR = A806SlcDatPreR;
               Z809SlcDesL1Ti = A809SlcDesL1Ti;
               Z817SlcNomL1Au = A817SlcNomL1Au;
               Z803SlcCodAssu = A803SlcCodAssu;
               Z804SlcCodAuto = A804SlcCodAuto;
               Z821SlcQtdVolu = A821SlcQtdVolu;
               Z816SlcMesEdic = A816SlcMesEdic;
               Z801SlcAnoEdic = A801SlcAnoEdic;
               Z813SlcEdicao = A813SlcEdicao;
               Z810SlcDesLocP = A810SlcDesLocP;
               Z824SlcValUnit = A824SlcValUnit;
               Z822SlcQuantid = A822SlcQuantid;
               Z820SlcNroPedi = A820SlcNroPedi;
               Z812SlcNroDocu = A812SlcNroDocu;
               Z807SlcDatRece = A807SlcDatRece;
               Z818SlcNomSoli = A818SlcNomSoli;
               Z805SlcCodUnid = A805SlcCodUnid;
               Z814SlcIndSitu = A814SlcIndSitu;
               Z815SlcIndTemC = A815SlcIndTemC;
               Z802SlcCampo1L = A802SlcCampo1L;
               Z433ForCod = A433ForCod;
               Z334EdiNro = A334EdiNro;
               Z480IdiCod = A480IdiCod;
               Z863TidCod = A863TidCod;
               Z516LpuCod = A516LpuCod;
               Z97CctCod = A97CctCod;
               Z779SetCod = A779SetCod;
               Z4AcoNro = A4AcoNro;
               Z753SacNro = A753SacNro;
               Z169CurCod = A169CurCod;
               Z186DcpNro = A186DcpNro;
            }
         }
         // GX_JID -1 copies every form value into the snapshot, the key included.
         if ( GX_JID == -1 )
         {
            Z819SlcNro = A819SlcNro;
            Z808SlcDatSoli = A808SlcDatSoli;
            Z806SlcDatPreR = A806SlcDatPreR;
            Z809SlcDesL1Ti = A809SlcDesL1Ti;
            Z817SlcNomL1Au = A817SlcNomL1Au;
            Z803SlcCodAssu = A803SlcCodAssu;
            Z804SlcCodAuto = A804SlcCodAuto;
            Z821SlcQtdVolu = A821SlcQtdVolu;
            Z816SlcMesEdic = A816SlcMesEdic;
            Z801SlcAnoEdic = A801SlcAnoEdic;
            Z813SlcEdicao = A813SlcEdicao;
            Z810SlcDesLocP = A810SlcDesLocP;
            Z824SlcValUnit = A824SlcValUnit;
            Z822SlcQuantid = A822SlcQuantid;
            Z820SlcNroPedi = A820SlcNroPedi;
            Z812SlcNroDocu = A812SlcNroDocu;
            Z807SlcDatRece = A807SlcDatRece;
            Z818SlcNomSoli = A818SlcNomSoli;
            Z805SlcCodUnid = A805SlcCodUnid;
            Z814SlcIndSitu = A814SlcIndSitu;
            Z815SlcIndTemC = A815SlcIndTemC;
            Z802SlcCampo1L = A802SlcCampo1L;
            Z433ForCod = A433ForCod;
            Z334EdiNro = A334EdiNro;
            Z480IdiCod = A480IdiCod;
            Z863TidCod = A863TidCod;
            Z516LpuCod = A516LpuCod;
            Z97CctCod = A97CctCod;
            Z779SetCod = A779SetCod;
            Z4AcoNro = A4AcoNro;
            Z753SacNro = A753SacNro;
            Z169CurCod = A169CurCod;
            Z186DcpNro = A186DcpNro;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>Get needs a stored code (not insert mode), Delete too; Confirm and Check are off when only displaying.</summary>
      protected void standaloneModal( )
      {
         // In insert mode there is no stored record, so Get and Delete are disabled. In display
         // mode nothing may be stored, so Confirm and Check are disabled.
         bttBtn_get_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_delete_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_enter_Enabled = IsDsp( ) ? 0 : 1;
         bttBtn_check_Enabled = IsDsp( ) ? 0 : 1;
      }

      protected void ResetCaption230( )
      {
      }

      /// <summary>Sets RcdFound72 by whether the code is stored.</summary>
      protected void GetKey2372( )
      {
         // Cursor 25 only tests whether the code exists, and status 101 means it is not stored.
         // The cursor is closed at once and the form values are not touched.
         pr_default.execute(25, new Object[] {A819SlcNro});
         RcdFound72 = (short)(( (pr_default.getStatus(25) != 101) ) ? 1 : 0);
         pr_default.close(25);
      }

      /// <summary>Reads the record by its code; without one the fields are cleared.</summary>
      protected void getByPrimaryKey( )
      {
         // Cursor 1 reads the row for the current code into the T00233 buffers.
         pr_default.execute(1, new Object[] {A819SlcNro});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM2372(1) runs before the buffers are copied into the form, so outside insert mode
            // the snapshot takes the stored row.
            ZM2372( 1) ;
            RcdFound72 = 1;
            A819SlcNro = T00233_A819SlcNro[0];
            A808SlcDatSoli = T00233_A808SlcDatSoli[0];
            A806SlcDatPreR = T00233_A806SlcDatPreR[0];
            A809SlcDesL1Ti = T00233_A809SlcDesL1Ti[0];
            A817SlcNomL1Au = T00233_A817SlcNomL1Au[0];
            A803SlcCodAssu = T00233_A803SlcCodAssu[0];
            A804SlcCodAuto = T00233_A804SlcCodAuto[0];
            A821SlcQtdVolu = T00233_A821SlcQtdVolu[0];
            A816SlcMesEdic = T00233_A816SlcMesEdic[0];
            A801SlcAnoEdic = T00233_A801SlcAnoEdic[0];
            A813SlcEdicao = T00233_A813SlcEdicao[0];
            A810SlcDesLocP = T00233_A810SlcDesLocP[0];
            A824SlcValUnit = T00233_A824SlcValUnit[0];
            A822SlcQuantid = T00233_A822SlcQuantid[0];
            A820SlcNroPedi = T00233_A820SlcNroPedi[0];
            A812SlcNroDocu = T00233_A812SlcNroDocu[0];
            A807SlcDatRece = T00233_A807SlcDatRece[0];
            A818SlcNomSoli = T00233_A818SlcNomSoli[0];
            A805SlcCodUnid = T00233_A805SlcCodUnid[0];
            A814SlcIndSitu = T00233_A814SlcIndSitu[0];
            A815SlcIndTemC = T00233_A815SlcIndTemC[0];
            A802SlcCampo1L = T00233_A802SlcCampo1L[0];
            // Each nullable column's null flag is copied along with its value, so a later store
            // writes the null back.
            A433ForCod = T00233_A433ForCod[0];
            n433ForCod = T00233_n433ForCod[0];
            A334EdiNro = T00233_A334EdiNro[0];
            n334EdiNro = T00233_n334EdiNro[0];
            A480IdiCod = T00233_A480IdiCod[0];
            n480IdiCod = T00233_n480IdiCod[0];
            A863TidCod = T00233_A863TidCod[0];
            n863TidCod = T00233_n863TidCod[0];
            A516LpuCod = T00233_A516LpuCod[0];
            n516LpuCod = T00233_n516LpuCod[0];
            A97CctCod = T00233_A97CctCod[0];
            n97CctCod = T00233_n97CctCod[0];
            A779SetCod = T00233_A779SetCod[0];
            n779SetCod = T00233_n779SetCod[0];
            A4AcoNro = T00233_A4AcoNro[0];
            n4AcoNro = T00233_n4AcoNro[0];
            A753SacNro = T00233_A753SacNro[0];
            n753SacNro = T00233_n753SacNro[0];
            A169CurCod = T00233_A169CurCod[0];
            n169CurCod = T00233_n169CurCod[0];
            A186DcpNro = T00233_A186DcpNro[0];
            n186DcpNro = T00233_n186DcpNro[0];
            // Z819SlcNro records the code that was read, and btn_enter and btn_delete compare the
            // form's code against it.
            Z819SlcNro = A819SlcNro;
            // standaloneModal and Load2372 run with the mode set to DSP, so the button flags are
            // computed as for display. The caller's mode is restored afterwards.
            sMode72 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2372( ) ;
            Gx_mode = sMode72;
         }
         else
         {
            // With no stored row the non-key fields are cleared, while the typed code stays.
            RcdFound72 = 0;
            InitializeNonKey2372( ) ;
            sMode72 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode72;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey2372( ) ;
         // An unknown code opens the form for inserting it, and a known code opens it for
         // updating.
         Gx_mode = ( RcdFound72 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>The key after the current one ; RcdFound72 tells whether there is one.</summary>
      protected void move_next( )
      {
         RcdFound72 = 0;
         // Cursor 26 is given the current code, and its row is taken only if that row's code is
         // greater. For example, from 8 with 12 stored next, the form moves to 12. Otherwise
         // A819SlcNro stays as it was.
         pr_default.execute(26, new Object[] {A819SlcNro});
         if ( (pr_default.getStatus(26) != 101) && ( T002328_A819SlcNro[0] > A819SlcNro ) )
         {
            A819SlcNro = T002328_A819SlcNro[0];
            RcdFound72 = 1;
         }
         pr_default.close(26);
      }

      /// <summary>The key before the current one.</summary>
      protected void move_previous( )
      {
         RcdFound72 = 0;
         // Cursor 27 is given the current code, and its row is taken only if that row's code is
         // smaller. For example, from 8 with 5 stored before, the form moves to 5.
         pr_default.execute(27, new Object[] {A819SlcNro});
         if ( (pr_default.getStatus(27) != 101) && ( T002329_A819SlcNro[0] < A819SlcNro ) )
         {
            A819SlcNro = T002329_A819SlcNro[0];
            RcdFound72 = 1;
         }
         pr_default.close(27);
      }

      protected void disable_std_buttons( )
      {
         // Delete is switched off in insert mode because nothing stored is loaded to delete.
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      /// <summary>Display mode: the record buttons are hidden and every field is disabled.</summary>
      protected void disable_std_buttons_dsp( )
      {
         // The total and the name and description fields beside each code are not listed here,
         // since FormControls always renders them disabled.
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_select_Visible = 0;
         bttBtn_get_Visible = 0;
         bttBtn_delete_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         edtSlcNro_Enabled = 0;
         edtSlcDatSoli_Enabled = 0;
         edtSlcDatPreR_Enabled = 0;
         edtSlcDesL1Ti_Enabled = 0;
         edtSlcNomL1Au_Enabled = 0;
         edtSlcCodAssu_Enabled = 0;
         edtSlcCodAuto_Enabled = 0;
         edtSlcQtdVolu_Enabled = 0;
         edtSlcMesEdic_Enabled = 0;
         edtSlcAnoEdic_Enabled = 0;
         edtSlcEdicao_Enabled = 0;
         edtSlcDesLocP_Enabled = 0;
         edtSlcValUnit_Enabled = 0;
         edtSlcQuantid_Enabled = 0;
         edtSlcNroPedi_Enabled = 0;
         edtSlcNroDocu_Enabled = 0;
         edtSlcDatRece_Enabled = 0;
         edtSlcNomSoli_Enabled = 0;
         edtSlcCodUnid_Enabled = 0;
         cmbSlcIndSitu.Enabled = 0;
         cmbSlcIndTemC.Enabled = 0;
         edtSlcCampo1L_Enabled = 0;
         edtForCod_Enabled = 0;
         edtEdiNro_Enabled = 0;
         edtIdiCod_Enabled = 0;
         edtTidCod_Enabled = 0;
         edtLpuCod_Enabled = 0;
         edtCctCod_Enabled = 0;
         edtSetCod_Enabled = 0;
         edtAcoNro_Enabled = 0;
         edtSacNro_Enabled = 0;
         edtCurCod_Enabled = 0;
         edtDcpNro_Enabled = 0;
      }

      /// <summary>A pending confirmation asks the user to confirm (or to confirm the delete).</summary>
      protected void set_caption( )
      {
         // The message is shown only while IsConfirmed is 1 and no error is pending. Delete mode
         // gets the delete-confirmation text instead of the plain one.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( IsDlt( ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: record buttons, messages, one labelled control per attribute, the buttons.</summary>
      protected void FormControls( )
      {
         // The outer table has one cell per row: navigation buttons, messages, the field table,
         // then the action buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The event strings are what Process parses; for example, "EFIRST." is dispatched as
         // FIRST.
         Button( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         Button( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         Button( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         Button( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Messages added by any earlier step of the request are written here, so a message queued
         // after FormControls runs is not shown on this page.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Each number is left-trimmed text of its column length, for example 9 digits for the
         // code, and the field size matches that length. Dates use the 99/99/9999 picture.
         Field( "Número", edtSlcNro_Internalname, StringUtil.LTrimStr( (decimal)(A819SlcNro), 9, 0), 9, edtSlcNro_Enabled);
         Button( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         Field( "Data da solicitação", edtSlcDatSoli_Internalname, context.localUtil.Format(A808SlcDatSoli, "99/99/9999"), 10, edtSlcDatSoli_Enabled);
         Field( "Previsão de recebimento", edtSlcDatPreR_Internalname, context.localUtil.Format(A806SlcDatPreR, "99/99/9999"), 10, edtSlcDatPreR_Enabled);
         Field( "Título", edtSlcDesL1Ti_Internalname, StringUtil.RTrim( A809SlcDesL1Ti), 250, edtSlcDesL1Ti_Enabled);
         Field( "Autor", edtSlcNomL1Au_Internalname, StringUtil.RTrim( A817SlcNomL1Au), 250, edtSlcNomL1Au_Enabled);
         Field( "Assunto", edtSlcCodAssu_Internalname, StringUtil.RTrim( A803SlcCodAssu), 25, edtSlcCodAssu_Enabled);
         Field( "Código do autor", edtSlcCodAuto_Internalname, StringUtil.RTrim( A804SlcCodAuto), 5, edtSlcCodAuto_Enabled);
         Field( "Volumes", edtSlcQtdVolu_Internalname, StringUtil.LTrimStr( (decimal)(A821SlcQtdVolu), 4, 0), 4, edtSlcQtdVolu_Enabled);
         Field( "Mês da edição", edtSlcMesEdic_Internalname, StringUtil.RTrim( A816SlcMesEdic), 15, edtSlcMesEdic_Enabled);
         Field( "Ano da edição", edtSlcAnoEdic_Internalname, StringUtil.LTrimStr( (decimal)(A801SlcAnoEdic), 4, 0), 4, edtSlcAnoEdic_Enabled);
         Field( "Edição", edtSlcEdicao_Internalname, StringUtil.RTrim( A813SlcEdicao), 30, edtSlcEdicao_Enabled);
         Field( "Local de publicação", edtSlcDesLocP_Internalname, StringUtil.RTrim( A810SlcDesLocP), 30, edtSlcDesLocP_Enabled);
         // Money values are written with 2 decimals and "," as the decimal separator, in 12
         // characters.
         Field( "Valor unitário", edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A824SlcValUnit, 12, 2, ",", "")), 12, edtSlcValUnit_Enabled);
         Field( "Quantidade", edtSlcQuantid_Internalname, StringUtil.LTrimStr( (decimal)(A822SlcQuantid), 9, 0), 9, edtSlcQuantid_Enabled);
         // The total, and the name and description fields beside each code, always get enabled 0,
         // so they are read-only in every mode.
         Field( "Valor total", edtSlcValTota_Internalname, StringUtil.RTrim( StringUtil.LTrim( StringUtil.NToC( A823SlcValTota, 12, 2, ",", ""))), 12, 0);
         Field( "Pedido", edtSlcNroPedi_Internalname, StringUtil.LTrimStr( (decimal)(A820SlcNroPedi), 9, 0), 9, edtSlcNroPedi_Enabled);
         Field( "Documento", edtSlcNroDocu_Internalname, StringUtil.LTrimStr( (decimal)(A812SlcNroDocu), 9, 0), 9, edtSlcNroDocu_Enabled);
         Field( "Data de recebimento", edtSlcDatRece_Internalname, context.localUtil.Format(A807SlcDatRece, "99/99/9999"), 10, edtSlcDatRece_Enabled);
         Field( "Solicitante", edtSlcNomSoli_Internalname, StringUtil.RTrim( A818SlcNomSoli), 35, edtSlcNomSoli_Enabled);
         Field( "Unidade", edtSlcCodUnid_Internalname, StringUtil.LTrimStr( (decimal)(A805SlcCodUnid), 4, 0), 4, edtSlcCodUnid_Enabled);
         // Combos take their enabled state from the combo object itself, which
         // disable_std_buttons_dsp sets to 0.
         Combo( "Situação", cmbSlcIndSitu, cmbSlcIndSitu_Internalname, StringUtil.RTrim( A814SlcIndSitu));
         Combo( "Tem cópia", cmbSlcIndTemC, cmbSlcIndTemC_Internalname, StringUtil.RTrim( A815SlcIndTemC));
         Field( "Campo livre", edtSlcCampo1L_Internalname, StringUtil.RTrim( A802SlcCampo1L), 20, edtSlcCampo1L_Enabled);
         Field( "Fornecedor", edtForCod_Internalname, StringUtil.LTrimStr( (decimal)(A433ForCod), 9, 0), 9, edtForCod_Enabled);
         Field( "Nome do fornecedor", edtForNomComp_Internalname, StringUtil.RTrim( A444ForNomComp), 60, 0);
         Field( "Editora", edtEdiNro_Internalname, StringUtil.LTrimStr( (decimal)(A334EdiNro), 9, 0), 9, edtEdiNro_Enabled);
         Field( "Editora (nome)", edtEdiNomAbre_Internalname, StringUtil.RTrim( A329EdiNomAbre), 20, 0);
         Field( "Idioma", edtIdiCod_Internalname, StringUtil.RTrim( A480IdiCod), 3, edtIdiCod_Enabled);
         Field( "Idioma (descrição)", edtIdiDes_Internalname, StringUtil.RTrim( A482IdiDes), 30, 0);
         Field( "Tipo de documento", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, edtTidCod_Enabled);
         Field( "Tipo (descrição)", edtTidDes_Internalname, StringUtil.RTrim( A868TidDes), 50, 0);
         Field( "Local de publicação (código)", edtLpuCod_Internalname, StringUtil.LTrimStr( (decimal)(A516LpuCod), 9, 0), 9, edtLpuCod_Enabled);
         Field( "Local (nome)", edtLpuNom_Internalname, StringUtil.RTrim( A518LpuNom), 30, 0);
         Field( "Centro de custo", edtCctCod_Internalname, StringUtil.RTrim( A97CctCod), 8, edtCctCod_Enabled);
         Field( "Setor", edtSetCod_Internalname, StringUtil.LTrimStr( (decimal)(A779SetCod), 9, 0), 9, edtSetCod_Enabled);
         Field( "Setor (descrição)", edtSetDes_Internalname, StringUtil.RTrim( A780SetDes), 30, 0);
         Field( "Área do conhecimento", edtAcoNro_Internalname, StringUtil.LTrimStr( (decimal)(A4AcoNro), 4, 0), 4, edtAcoNro_Enabled);
         Field( "Subárea", edtSacNro_Internalname, StringUtil.LTrimStr( (decimal)(A753SacNro), 4, 0), 4, edtSacNro_Enabled);
         Field( "Curso", edtCurCod_Internalname, StringUtil.LTrimStr( (decimal)(A169CurCod), 9, 0), 9, edtCurCod_Enabled);
         Field( "Disciplina", edtDcpNro_Internalname, StringUtil.LTrimStr( (decimal)(A186DcpNro), 4, 0), 4, edtDcpNro_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The action buttons use the visibility and enabled flags set by standaloneModal and
         // disable_std_buttons, except Fechar, which is always passed as enabled.
         Button( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         Button( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         Button( bttBtn_cancel_Internalname, "Fechar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         Button( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      void Button( string name, string caption, string evt, int visible, int enabled )
      {
         // Every button shares the same style class and help page; only the name, caption, event,
         // visibility and enabled state vary.
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_taqt001.htm");
      }

      void Label( string caption )
      {
         // Label opens a table row and leaves the second cell open. The caller writes the control
         // and then closes the cell and the row.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_taqt001.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         Label( caption) ;
         // The size serves as both the display length and the maximum length, and the value is
         // passed twice. The onchange handler reports each edit to the page's client-side script.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_taqt001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Combo( string caption, GXCombobox combo, string ctrl, string value )
      {
         Label( caption) ;
         // Combos follow the same row pattern as Field, but their size is fixed and their enabled
         // state comes from the combo object.
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, value, "", "char", 1, combo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_taqt001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Radio( string caption, GXRadio radio, string ctrl, string value )
      {
         Label( caption) ;
         // Radio follows the same row pattern, taking its enabled state from the radio object.
         GxWebStd.gx_radio_ctrl( context, radio, ctrl, value, "", 1, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_taqt001.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }

}
