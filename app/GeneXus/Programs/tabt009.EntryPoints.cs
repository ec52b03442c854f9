/*
 * Serves the web page that keeps one document record and the grid of its author rows. webExecute
 * creates the controls and runs initialize only on the first request, reads the request, then runs
 * UserMain and Draw unless a web error was raised. Insert0C5, Update0C5 and delete share one
 * order: run the checks, write the document row, hand the author rows to ProcessLevel0C5, and
 * finish in EndLevel0C5, which commits or rolls back. The steps share their state through fields:
 * AnyError stops later steps, Gx_mode and sMode5 hold the mode, RcdFound5 and RcdFound6 report
 * lookups, and nGXsfl_240_idx, nRcdExists_6, nIsMod_6 and nRcdDeleted_6 describe the grid row
 * being handled.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the document screen (tabt009) that its pieces call but do not hold: the grid's row index, the
   /// request entry (the first parameter read, the controls created), the page cycle's drawing, the document level
   /// (T0008: snapshots, modes, insert, update and delete with the checks of what refers to a document, first and
   /// last, the commit), the processing of the author rows (T0045), the confirmation step, and the form with the
   /// grid of authors and the writing of one row. Cursor numbers are those of tabt009__default.
   /// </summary>
   public partial class tabt009 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// The grid row index. Each pass over the posted rows sets it to 0. In those loop bodies the
      /// only call that could move it forward is ReadRow0C6, so every iteration must call
      /// ReadRow0C6 first, including one that ends in continue.
      /// </summary>
      private short nGXsfl_240_idx=1 ;
      /// <summary>
      /// The four-digit text form of the row index, used as the suffix of each row's hidden field
      /// names in SendRow0C6. Index 1 gives "0001", so a row posts fields such as "Z74AutNro_0001".
      /// </summary>
      private string sGXsfl_240_idx="0001" ;

      /// <summary>
      /// Used when the page runs on its own: it builds its own context, loads the data stores and
      /// takes "Default" as dsDefault before marking itself main.
      /// </summary>
      public tabt009( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another object runs this page: it shares the caller's context and neither loads
      /// data stores nor sets dsDefault.
      /// </summary>
      public tabt009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      protected override void createObjects( )
      {
         // These two controls are created once per handler, because webExecute calls createObjects
         // only while initialized is 0.
         radTidIndNroT = new GXRadio();
         cmbTidIndModo = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The controls and the initial field values are set up only once, so later requests on
         // the same instance keep the state they hold.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // If the environment or the request setup raised a web error, no logic runs and nothing
         // is drawn, but cleanup still runs.
         if ( GxWebError == 0 )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      /// <summary>The first parameter ("viewer" shows the document named by the second one) and the page's setup.</summary>
      protected void INITTRN( )
      {
         // Properties are reset before the parameter is read, so a value taken from the request is
         // not overwritten.
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         Form.Meta.addItem("Description", "Documentos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The document number field gets the focus when the page opens.
         GX_FocusControl = edtDocNro_Internalname;
         wbErr = false;
         context.SetTheme("GeneXusX");
      }

      protected void Draw( )
      {
         // When a redirect is pending, the form is not written at all.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // The button and field flags are settled before rendering, because wb_table1_2_0C5
            // reads them as it writes each control.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            // Passing true makes the table writer also close the form through
            // RenderHtmlCloseForm0C5.
            wb_table1_2_0C5( true) ;
         }
      }

      /// <summary>In display mode nothing can be changed: the buttons that change or move are hidden, every field closed.</summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_delete_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_get_Visible = 0;
         // The grid's delete mark is closed too, so no author row can be marked for removal in
         // this mode.
         edtavnRcdDeleted_6_Enabled = 0;
         DisableAttributes0C5( ) ;
      }

      /// <summary>
      /// It has no body, so calling it changes no state.
      /// </summary>
      protected void standaloneNotModal( )
      {
      }

      /// <summary>The document number is typed only for a new document; display mode (the saved mode, not the
      /// temporary switch of getByPrimaryKey) closes every field.</summary>
      protected void standaloneModal( )
      {
         // Example: in "INS" the field is enabled (1). In "UPD" or "DLT" it is 0, because the
         // number of a stored document is its key.
         edtDocNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         // Confirm is disabled only in "DSP". Every other mode leaves it enabled.
         bttBtn_enter_Enabled = ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? 0 : 1;
         if ( StringUtil.StrCmp(sMode5, "DSP") == 0 )
         {
            DisableAttributes0C5( ) ;
         }
      }

      /// <summary>Snapshots of the document: 1 and 0 keep the stored values (the screen's in insert mode), -1 every value read.</summary>
      protected void ZM0C5( short GX_JID )
      {
         // For GX_JID 1 or 0, outside insert mode the Z fields take the row that cursor T000C7
         // read (element 0 of its buffers). In insert mode they take the screen's A fields
         // instead. Neither branch copies Z258DocNro or Z868TidDes.
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z234DocCodAssu = T000C7_A234DocCodAssu[0];
               Z235DocCodAuto = T000C7_A235DocCodAuto[0];
               Z256DocNomL1Au = T000C7_A256DocNomL1Au[0];
               Z254DocNomCong = T000C7_A254DocNomCong[0];
               Z253DocNomAuto = T000C7_A253DocNomAuto[0];
               Z242DocDesL1Ti = T000C7_A242DocDesL1Ti[0];
               Z240DocDesEqui = T000C7_A240DocDesEqui[0];
               Z249DocDesTitu = T000C7_A249DocDesTitu[0];
               Z239DocDesEdic = T000C7_A239DocDesEdic[0];
               Z243DocDesLoca = T000C7_A243DocDesLoca[0];
               Z245DocDesPagi = T000C7_A245DocDesPagi[0];
               Z261DocNroVolu = T000C7_A261DocNroVolu[0];
               Z259DocNroPubl = T000C7_A259DocNroPubl[0];
               Z236DocDatInse = T000C7_A236DocDatInse[0];
               Z264DocQtdVolu = T000C7_A264DocQtdVolu[0];
               Z241DocDesISBN = T000C7_A241DocDesISBN[0];
               Z237DocDesBibl = T000C7_A237DocDesBibl[0];
               Z252DocNomApli = T000C7_A252DocNomApli[0];
               Z246DocDesPubl = T000C7_A246DocDesPubl[0];
               Z232DocAnoEdic = T000C7_A232DocAnoEdic[0];
               Z238DocDesCole = T000C7_A238DocDesCole[0];
               Z233DocAnoPubl = T000C7_A233DocAnoPubl[0];
               Z257DocNomSecA = T000C7_A257DocNomSecA[0];
               Z248DocDesSecT = T000C7_A248DocDesSecT[0];
               Z244DocDesNotG = T000C7_A244DocDesNotG[0];
               Z255DocNomEnti = T000C7_A255DocNomEnti[0];
               Z247DocDesResu = T000C7_A247DocDesResu[0];
               Z265DocTipClas = T000C7_A265DocTipClas[0];
               Z266DocTipRegi = T000C7_A266DocTipRegi[0];
               Z863TidCod = T000C7_A863TidCod[0];
               Z480IdiCod = T000C7_A480IdiCod[0];
               Z652PerNro = T000C7_A652PerNro[0];
               Z4AcoNro = T000C7_A4AcoNro[0];
               Z753SacNro = T000C7_A753SacNro[0];
               Z516LpuCod = T000C7_A516LpuCod[0];
            }
            else
            {
               Z234DocCodAssu = A234DocCodAssu;
               Z235DocCodAuto = A235DocCodAuto;
               Z256DocNomL1Au = A256DocNomL1Au;
               Z254DocNomCong = A254DocNomCong;
               Z253DocNomAuto = A253DocNomAuto;
               Z242DocDesL1Ti = A242DocDesL1Ti;
               Z240DocDesEqui = A240DocDesEqui;
               Z249DocDesTitu = A249DocDesTitu;
               Z239DocDesEdic = A239DocDesEdic;
               Z243DocDesLoca = A243DocDesLoca;
               Z245DocDesPagi = A245DocDesPagi;
               Z261DocNroVolu = A261DocNroVolu;
               Z259DocNroPubl = A259DocNroPubl;
               Z236DocDatInse = A236DocDatInse;
               Z264DocQtdVolu = A264DocQtdVolu;
               Z241DocDesISBN = A241DocDesISBN;
               Z237DocDesBibl = A237DocDesBibl;
               Z252DocNomApli = A252DocNomApli;
               Z246DocDesPubl = A246DocDesPubl;
               Z232DocAnoEdic = A232DocAnoEdic;
               Z238DocDesCole = A238DocDesCole;
               Z233DocAnoPubl = A233DocAnoPubl;
               Z257DocNomSecA = A257DocNomSecA;
               Z248DocDesSecT = A248DocDesSecT;
               Z244DocDesNotG = A244DocDesNotG;
               Z255DocNomEnti = A255DocNomEnti;
               Z247DocDesResu = A247DocDesResu;
               Z265DocTipClas = A265DocTipClas;
               Z266DocTipRegi = A266DocTipRegi;
               Z863TidCod = A863TidCod;
               Z480IdiCod = A480IdiCod;
               Z652PerNro = A652PerNro;
               Z4AcoNro = A4AcoNro;
               Z753SacNro = A753SacNro;
               Z516LpuCod = A516LpuCod;
            }
         }
         // This block is separate from the one above: -1 copies every screen value, including the
         // key and the type description. Any other GX_JID changes nothing.
         if ( GX_JID == -1 )
         {
            Z258DocNro = A258DocNro;
            Z234DocCodAssu = A234DocCodAssu;
            Z235DocCodAuto = A235DocCodAuto;
            Z256DocNomL1Au = A256DocNomL1Au;
            Z254DocNomCong = A254DocNomCong;
            Z253DocNomAuto = A253DocNomAuto;
            Z242DocDesL1Ti = A242DocDesL1Ti;
            Z240DocDesEqui = A240DocDesEqui;
            Z249DocDesTitu = A249DocDesTitu;
            Z239DocDesEdic = A239DocDesEdic;
            Z243DocDesLoca = A243DocDesLoca;
            Z245DocDesPagi = A245DocDesPagi;
            Z261DocNroVolu = A261DocNroVolu;
            Z259DocNroPubl = A259DocNroPubl;
            Z236DocDatInse = A236DocDatInse;
            Z264DocQtdVolu = A264DocQtdVolu;
            Z241DocDesISBN = A241DocDesISBN;
            Z237DocDesBibl = A237DocDesBibl;
            Z252DocNomApli = A252DocNomApli;
            Z246DocDesPubl = A246DocDesPubl;
            Z232DocAnoEdic = A232DocAnoEdic;
            Z238DocDesCole = A238DocDesCole;
            Z233DocAnoPubl = A233DocAnoPubl;
            Z257DocNomSecA = A257DocNomSecA;
            Z248DocDesSecT = A248DocDesSecT;
            Z244DocDesNotG = A244DocDesNotG;
            Z255DocNomEnti = A255DocNomEnti;
            Z247DocDesResu = A247DocDesResu;
            Z265DocTipClas = A265DocTipClas;
            Z266DocTipRegi = A266DocTipRegi;
            Z863TidCod = A863TidCod;
            Z480IdiCod = A480IdiCod;
            Z652PerNro = A652PerNro;
            Z4AcoNro = A4AcoNro;
            Z753SacNro = A753SacNro;
            Z516LpuCod = A516LpuCod;
            Z868TidDes = A868TidDes;
         }
      }

      /// <summary>A new document: checked, inserted with its author rows, then committed.</summary>
      protected void Insert0C5( )
      {
         // The lookup cursors are closed right after the checks, whatever the checks found, so
         // none stays open when an error stops the insert.
         CheckExtendedTable0C5( ) ;
         CloseExtendedTableCursors0C5( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000C25 */
            pr_default.execute(23, new Object[] {A258DocNro, A234DocCodAssu, A235DocCodAuto, A256DocNomL1Au, A254DocNomCong, A253DocNomAuto, A242DocDesL1Ti, A240DocDesEqui, A249DocDesTitu, A239DocDesEdic, A243DocDesLoca, A245DocDesPagi, A261DocNroVolu, A259DocNroPubl, A236DocDatInse, A264DocQtdVolu, A241DocDesISBN, A237DocDesBibl, A252DocNomApli, A246DocDesPubl, A232DocAnoEdic, A238DocDesCole, A233DocAnoPubl, A257DocNomSecA, A248DocDesSecT, A244DocDesNotG, A255DocNomEnti, A247DocDesResu, A265DocTipClas, A266DocTipRegi, A863TidCod, n480IdiCod, A480IdiCod, n652PerNro, A652PerNro, n4AcoNro, A4AcoNro, n753SacNro, A753SacNro, A516LpuCod});
            pr_default.close(23);
            // A status of 1 after the insert is taken as a duplicate key. AnyError then skips the
            // author rows and makes EndLevel0C5 roll back.
            if ( (pr_default.getStatus(23) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            if ( AnyError == 0 )
            {
               // The author rows are written after the document row and before EndLevel0C5 runs,
               // so both are committed or undone together.
               ProcessLevel0C5( ) ;
               if ( AnyError == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
               }
            }
         }
         // It runs on every path, so each insert attempt ends with a commit or a rollback.
         EndLevel0C5( ) ;
      }

      /// <summary>A stored document: checked, compared with what was read, changed with its author rows, then committed.</summary>
      protected void Update0C5( )
      {
         CheckExtendedTable0C5( ) ;
         CloseExtendedTableCursors0C5( ) ;
         if ( AnyError == 0 )
         {
            // The stored row is compared only when the checks passed, so a failed check never
            // reaches the database read.
            CheckOptimisticConcurrency0C5( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000C26 */
            pr_default.execute(24, new Object[] {A234DocCodAssu, A235DocCodAuto, A256DocNomL1Au, A254DocNomCong, A253DocNomAuto, A242DocDesL1Ti, A240DocDesEqui, A249DocDesTitu, A239DocDesEdic, A243DocDesLoca, A245DocDesPagi, A261DocNroVolu, A259DocNroPubl, A236DocDatInse, A264DocQtdVolu, A241DocDesISBN, A237DocDesBibl, A252DocNomApli, A246DocDesPubl, A232DocAnoEdic, A238DocDesCole, A233DocAnoPubl, A257DocNomSecA, A248DocDesSecT, A244DocDesNotG, A255DocNomEnti, A247DocDesResu, A265DocTipClas, A266DocTipRegi, A863TidCod, n480IdiCod, A480IdiCod, n652PerNro, A652PerNro, n4AcoNro, A4AcoNro, n753SacNro, A753SacNro, A516LpuCod, A258DocNro});
            pr_default.close(24);
            ProcessLevel0C5( ) ;
            if ( AnyError == 0 )
            {
               // The document is read again only when its author rows saved without error, so the
               // screen shows what was stored.
               getByPrimaryKey( ) ;
               GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            }
         }
         EndLevel0C5( ) ;
      }

      /// <summary>
      /// A document nothing else refers to is removed with its authors; the next document is shown after it.
      /// </summary>
      protected void delete( )
      {
         // The mode is set before the checks, so everything that follows runs as a delete.
         Gx_mode = "DLT";
         CheckOptimisticConcurrency0C5( ) ;
         if ( AnyError == 0 )
         {
            // References are checked only after the concurrency check passed. One referencing row
            // stops the delete before anything is removed.
            OnDeleteControls0C5( ) ;
         }
         if ( AnyError == 0 )
         {
            // Each author row of the document is removed before the document row. The loop stops
            // at the first error, leaving the rest for the rollback.
            ScanStart0C6( ) ;
            while ( ( RcdFound6 != 0 ) && ( AnyError == 0 ) )
            {
               getByPrimaryKey0C6( ) ;
               Delete0C6( ) ;
               ScanNext0C6( ) ;
            }
            ScanEnd0C6( ) ;
            // Set again after the author loop, so the document-level steps that follow see the
            // delete mode whatever that loop left in Gx_mode.
            Gx_mode = "DLT";
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000C27 */
            pr_default.execute(25, new Object[] {A258DocNro});
            pr_default.close(25);
            // After the removal the screen moves on. With no next document the screen is cleared
            // and becomes a new one in "INS". Otherwise the next document is read and shown in
            // "UPD".
            move_next( ) ;
            if ( RcdFound5 == 0 )
            {
               InitAll0C5( ) ;
               Gx_mode = "INS";
            }
            else
            {
               getByPrimaryKey( ) ;
               Gx_mode = "UPD";
            }
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
         }
         EndLevel0C5( ) ;
      }

      /// <summary>What refers to a document (cursors 32 to 44) keeps it from being deleted.</summary>
      protected void OnDeleteControls0C5( )
      {
         // There are 13 checks, cursors 32 through 44 inclusive. A status other than 101 means a
         // referencing row came back.
         for ( int cursor = 32 ; cursor <= 44 ; cursor++ )
         {
            pr_default.execute(cursor, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(cursor) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Each cursor is closed before the early return, so stopping at the first reference
            // leaves no cursor open.
            pr_default.close(cursor);
            if ( AnyError != 0 )
            {
               return;
            }
         }
      }

      protected void ProcessLevel0C5( )
      {
         // The mode is saved in sMode5 because each row's handling sets Gx_mode to "INS", "UPD" or
         // "DLT". It is put back afterwards, and standaloneModal also reads sMode5.
         sMode5 = Gx_mode;
         ProcessNestedLevel0C6( ) ;
         Gx_mode = sMode5;
      }

      /// <summary>Each posted author row that exists or was changed is inserted, changed or removed.</summary>
      protected void ProcessNestedLevel0C6( )
      {
         nGXsfl_240_idx = 0;
         // Unlike the confirmation loop, this loop does not stop on AnyError, so every posted row
         // is handled and all of their messages are collected.
         while ( nGXsfl_240_idx < nRC_Grid1 )
         {
            ReadRow0C6( ) ;
            // A row that neither came from the database nor was typed in, such as a blank row, is
            // skipped.
            if ( ( nRcdExists_6 == 0 ) && ( nIsMod_6 == 0 ) )
            {
               continue;
            }
            standaloneNotModal0C6( ) ;
            GetKey0C6( ) ;
            // A new row that is not marked for removal is inserted only if its key is not found. A
            // key that already exists raises the duplicate error.
            if ( ( nRcdExists_6 == 0 ) && ( nRcdDeleted_6 == 0 ) )
            {
               if ( RcdFound6 == 0 )
               {
                  Gx_mode = "INS";
                  Insert0C6( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else if ( RcdFound6 != 0 )
            {
               if ( nRcdDeleted_6 != 0 )
               {
                  Gx_mode = "DLT";
                  getByPrimaryKey0C6( ) ;
                  Delete0C6( ) ;
               }
               else if ( nIsMod_6 != 0 )
               {
                  Gx_mode = "UPD";
                  Update0C6( ) ;
               }
            }
            else if ( nRcdDeleted_6 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
               AnyError = 1;
            }
         }
         // The flags are cleared so the last row's state does not carry into the drawing that
         // follows.
         nRcdExists_6 = 0;
         nIsMod_6 = 0;
         nRcdDeleted_6 = 0;
      }

      /// <summary>The document's writes are committed together, or undone on any error.</summary>
      protected void EndLevel0C5( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(22);
         }
         // Commit and ConfirmValues0C0 run only when no step set AnyError. Any error undoes all of
         // the document's writes.
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "Tabt009");
            ConfirmValues0C0( ) ;
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "Tabt009");
            // After a rollback, the pending redirect and return are dropped, so the page stays on
            // the failed form.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         // The modified flag is cleared on both paths.
         IsModified = 0;
      }

      /// <summary>Every document in number order (first and last).</summary>
      protected void ScanStart0C5( )
      {
         /* Using cursor T000C47 */
         pr_default.execute(45);
         // Only the document number is taken from the row. RcdFound5 is 1 when a row came back,
         // and ScanEnd0C5 must close cursor 45 afterwards.
         RcdFound5 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound5 = 1;
            A258DocNro = T000C47_A258DocNro[0];
         }
      }

      protected void ScanNext0C5( )
      {
         // Same rule as ScanStart0C5: status 101 means there are no more documents, and A258DocNro
         // keeps its last value.
         pr_default.readNext(45);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound5 = 1;
            A258DocNro = T000C47_A258DocNro[0];
         }
      }

      protected void ScanEnd0C5( )
      {
         pr_default.close(45);
      }

      /// <summary>The confirmation step: the document and each changed author row are checked, nothing is written.</summary>
      protected void CONFIRM_0C0( )
      {
         CheckExtendedTable0C5( ) ;
         CloseExtendedTableCursors0C5( ) ;
         nGXsfl_240_idx = 0;
         // This loop stops at the first error. Only rows that were modified and not marked for
         // removal are checked.
         while ( ( AnyError == 0 ) && ( nGXsfl_240_idx < nRC_Grid1 ) )
         {
            ReadRow0C6( ) ;
            if ( ( nIsMod_6 != 0 ) && ( nRcdDeleted_6 == 0 ) )
            {
               CheckExtendedTable0C6( ) ;
               CloseExtendedTableCursors0C6( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed records that the checks passed, so the user is asked to confirm before
            // anything is written.
            IsConfirmed = 1;
            GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: the record buttons, messages, the document's fields with Get, the grid of its authors, the buttons.</summary>
      protected void wb_table1_2_0C5( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each navigation button posts its event name, and its visibility comes from the flags
         // that the display mode sets to 0.
         DrawButton( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         DrawButton( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         DrawButton( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         DrawButton( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // The number is shown without padding in a 6-wide field, so document 42 is shown as "42".
         Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, edtDocNro_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", bttBtn_get_Visible, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_tabt009.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Tipo", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, edtTidCod_Enabled);
         // The description is always written disabled (0), since it is shown rather than typed.
         Field( "Descrição", edtTidDes_Internalname, StringUtil.RTrim( A868TidDes), 30, 0);
         Field( "Assunto", edtDocCodAssu_Internalname, StringUtil.RTrim( A234DocCodAssu), 20, edtDocCodAssu_Enabled);
         Field( "Idioma", edtIdiCod_Internalname, StringUtil.RTrim( A480IdiCod), 3, edtIdiCod_Enabled);
         Field( "Autor", edtDocNomL1Au_Internalname, StringUtil.RTrim( A256DocNomL1Au), 60, edtDocNomL1Au_Enabled);
         Field( "Título", edtDocDesL1Ti_Internalname, StringUtil.RTrim( A242DocDesL1Ti), 60, edtDocDesL1Ti_Enabled);
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0), 5, edtPerNro_Enabled);
         Field( "Edição", edtDocDesEdic_Internalname, StringUtil.RTrim( A239DocDesEdic), 20, edtDocDesEdic_Enabled);
         Field( "Local", edtDocDesLoca_Internalname, StringUtil.RTrim( A243DocDesLoca), 30, edtDocDesLoca_Enabled);
         Field( "Local de publicação", edtLpuCod_Internalname, StringUtil.LTrimStr( (decimal)(A516LpuCod), 5, 0), 5, edtLpuCod_Enabled);
         Field( "Páginas", edtDocDesPagi_Internalname, StringUtil.RTrim( A245DocDesPagi), 20, edtDocDesPagi_Enabled);
         Field( "Volumes", edtDocQtdVolu_Internalname, StringUtil.LTrimStr( (decimal)(A264DocQtdVolu), 3, 0), 3, edtDocQtdVolu_Enabled);
         Field( "ISBN", edtDocDesISBN_Internalname, StringUtil.RTrim( A241DocDesISBN), 20, edtDocDesISBN_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the authors of the document */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\"><tr><th>Eliminar</th></tr>") ;
         nGXsfl_240_idx = 0;
         // After a posted request that failed, the rows are redrawn from what was posted, not from
         // the database, so the user's input and delete marks are kept.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode6 = Gx_mode;
            while ( nGXsfl_240_idx < nRC_Grid1 )
            {
               ReadRow0C6( ) ;
               SendRow0C6( ) ;
            }
            Gx_mode = sMode6;
         }
         else if ( RcdFound5 != 0 )
         {
            // Rows loaded from the database are flagged as existing and unmodified, so a later
            // post handles them only if the user changes them.
            nRcdExists_6 = 1;
            nIsMod_6 = 0;
            ScanStart0C6( ) ;
            while ( RcdFound6 != 0 )
            {
               init_level_properties6( ) ;
               getByPrimaryKey0C6( ) ;
               standaloneNotModal0C6( ) ;
               standaloneModal0C6( ) ;
               AddRow0C6( ) ;
               ScanNext0C6( ) ;
            }
            ScanEnd0C6( ) ;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            /* Blank rows for new authors. */
            sMode6 = Gx_mode;
            Gx_mode = "INS";
            InitAll0C6( ) ;
            init_level_properties6( ) ;
            standaloneNotModal0C6( ) ;
            standaloneModal0C6( ) ;
            nRcdExists_6 = 0;
            nIsMod_6 = 0;
            nRcdDeleted_6 = 0;
            // The blank rows are the user's count plus 3. With nBlankRcdUsr6 at 0, three blank
            // rows are drawn, each with zero flags, so ProcessNestedLevel0C6 skips them unless
            // they are filled in.
            nBlankRcdCount6 = (short)(nBlankRcdUsr6+3);
            while ( nBlankRcdCount6 > 0 )
            {
               AddRow0C6( ) ;
               nBlankRcdCount6 = (short)(nBlankRcdCount6-1);
            }
            // The mode is switched to "INS" only while the blank rows are set up, then restored.
            Gx_mode = sMode6;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", bttBtn_enter_Visible, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_tabt009.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", bttBtn_delete_Visible, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_tabt009.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         if ( wbgen )
         {
            RenderHtmlCloseForm0C5( ) ;
         }
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // The caption is HTML-encoded before it is written. The size sets both the field's length
         // and its width.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt009.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>One author as a grid row: its delete mark and values under the row's control names, and its state and snapshot fields.</summary>
      protected void SendRow0C6( )
      {
         // A new row object is taken for each author and added to Grid1Container only after all
         // its cells are written.
         Grid1Row = GXWebRow.GetNew(context);
         context.WriteHtmlText( "<tr>") ;
         // The delete mark is written as a plain number: 0 for a row that is kept, any other value
         // for one marked for removal.
         Cell( edtavnRcdDeleted_6_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_6), 4, 0, ",", "")), edtavnRcdDeleted_6_Enabled);
         Cell( edtDauNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A176DauNroSequ), 3, 0, ",", "")), edtDauNroSequ_Enabled);
         Cell( edtAutNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A74AutNro), 9, 0, ",", "")), edtAutNro_Enabled);
         Cell( edtAutNom_Internalname, StringUtil.RTrim( A71AutNom), edtAutNom_Enabled);
         Cell( edtFunCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A450FunCod), 4, 0, ",", "")), edtFunCod_Enabled);
         Cell( edtFunNom_Internalname, StringUtil.RTrim( A452FunNom), edtFunNom_Enabled);
         Cell( edtFunDesAbre_Internalname, StringUtil.RTrim( A451FunDesAbre), edtFunDesAbre_Enabled);
         Cell( edtDauTipResp_Internalname, StringUtil.RTrim( A177DauTipResp), edtDauTipResp_Enabled);
         context.WriteHtmlText( "</tr>") ;
         // The snapshot and state fields carry the row suffix, so a posted row can be read back
         // with its own values. Row 3, for example, posts "nIsMod_6_0003".
         GxWebStd.gx_hidden_field( context, "Z176DauNroSequ_"+sGXsfl_240_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z176DauNroSequ), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z177DauTipResp_"+sGXsfl_240_idx, StringUtil.RTrim( Z177DauTipResp));
         GxWebStd.gx_hidden_field( context, "Z74AutNro_"+sGXsfl_240_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z74AutNro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z450FunCod_"+sGXsfl_240_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z450FunCod), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_6_"+sGXsfl_240_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_6), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_6_"+sGXsfl_240_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_6), 4, 0, ",", "")));
         Grid1Container.AddRow(Grid1Row);
      }

      void Cell( string ctrl, string value, int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         // The value is passed both as the edit's content and as its last property.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         // Each cell also posts its enabled state under the control name plus "Enabled", as 1 or
         // 0.
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
         context.WriteHtmlText( "</td>") ;
      }
   }
}
