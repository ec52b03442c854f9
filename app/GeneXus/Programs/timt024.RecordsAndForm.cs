/*
 * Runs one request of the installments page. ExecuteStartEvent goes through standaloneStartup,
 * which reads the post and lets Process dispatch the posted event, and the Render methods then
 * write the head, the form and the closing hiddens. A save goes from the exercise level
 * (Insert3K111, Update3K111, delete) through ProcessLevel3K111 to one pass over the posted rows,
 * and EndLevel3K111 commits or rolls back. All steps share AnyError, Gx_mode, the A fields
 * (current values) beside the Z fields (values as loaded), and the row index sGXsfl_65_idx, which
 * SubsflControlProps_652 turns into control names.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// What the pieces of timt024 (the installments of a subscription's exercise: the exercise, pet0031,
   /// read-only, with its installments, pet004, in a grid) call and none of them holds: the control
   /// names, reading the post, the event dispatch, the exercise level (insert, update, delete, scan, end
   /// of level), the installment level (row reading, key, load, checks, insert, update, delete, scan),
   /// the hiddens sent with the form, the page's parts for its master page and the form with its grid.
   /// </summary>
   public partial class timt024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Supplies the master page's styles, which RenderHtmlOpenForm writes into the head.
      /// </summary>
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// These three tests compare Gx_mode by exact string, and the levels use them to choose
      /// steps; for example, EndLevel3K111 closes cursor 2 only when IsIns is false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      /// <summary>
      /// Names every fixed control and enables the grid's cells. It ends by naming the row controls
      /// for whatever index sGXsfl_65_idx holds at that moment, and later drawing and reading
      /// overwrite those names row by row.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttButton2_Internalname = "BUTTON2";
         bttButton6_Internalname = "BUTTON6";
         edtAssNro_Internalname = "ASSNRO";
         edtAexNroExer_Internalname = "AEXNROEXER";
         edtAexDatAssi_Internalname = "AEXDATASSI";
         edtAexValTota_Internalname = "AEXVALTOTA";
         edtAexDatInic_Internalname = "AEXDATINIC";
         edtAexDatFimR_Internalname = "AEXDATFIMR";
         edtavAspnroparcela_Internalname = "vASPNROPARCELA";
         subGrid2_Internalname = "GRID2";
         Form.Internalname = "FORM";
         Form.Caption = "Assinaturas: Pagamentos";
         Form.Backcolor = (int)(0xFFFFFF);
         subGrid2_Class = "Grid";
         edtavAspnroparcela_Enabled = 1;
         bttButton2_Visible = 1;
         bttButton6_Visible = 1;
         edtavnRcdDeleted_112_Enabled = 1;
         edtAspNroParc_Enabled = 1;
         edtAspNroDocu_Enabled = 1;
         edtAspDatVenc_Enabled = 1;
         edtAspValAPag_Enabled = 1;
         edtAspDesNota_Enabled = 1;
         edtAspDatBaix_Enabled = 1;
         edtAspValPago_Enabled = 1;
         edtAspValAcre_Enabled = 1;
         edtAspValDesc_Enabled = 1;
         SubsflControlProps_652( ) ;
      }

      /// <summary>The control names of the installment row of the current index (row 7 is "ASPNROPARC_0007").</summary>
      protected void SubsflControlProps_652( )
      {
         // These names must match the ones SendRow3K112 writes and ReadRow3K112 reads for the same
         // index, so both of those set the index before calling this.
         edtavnRcdDeleted_112_Internalname = "vNRCDDELETED_112_"+sGXsfl_65_idx;
         edtAspNroParc_Internalname = "ASPNROPARC_"+sGXsfl_65_idx;
         edtAspNroDocu_Internalname = "ASPNRODOCU_"+sGXsfl_65_idx;
         edtAspDatVenc_Internalname = "ASPDATVENC_"+sGXsfl_65_idx;
         edtAspValAPag_Internalname = "ASPVALAPAG_"+sGXsfl_65_idx;
         edtAspDesNota_Internalname = "ASPDESNOTA_"+sGXsfl_65_idx;
         edtAspDatBaix_Internalname = "ASPDATBAIX_"+sGXsfl_65_idx;
         edtAspValPago_Internalname = "ASPVALPAGO_"+sGXsfl_65_idx;
         edtAspValAcre_Internalname = "ASPVALACRE_"+sGXsfl_65_idx;
         edtAspValDesc_Internalname = "ASPVALDESC_"+sGXsfl_65_idx;
      }

      protected void init_web_controls( )
      {
      }

      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// Adds an information message (level 0) only after a confirmation with no error so far. It
      /// uses the delete wording in DLT mode and the must-confirm wording otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( IsDlt( ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "", true);
         }
      }

      /// <summary>
      /// The start event and the reading of the post come first, so the event dispatch in Process
      /// sees the posted values and mode.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// The start event (the access check), then on a post the values as loaded and the page's state
      /// (the installment rows are read by ReadRow3K112 when they are stored); on a first request the
      /// exercise of the address is read.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the start event runs and is set to 1 once it has
         // finished.
         context.wbGlbDoneStart = 0;
         E113K2 ();
         context.wbGlbDoneStart = 1;
         // On a post, the page state comes from the hiddens and from the installment number field;
         // the exercise's own cells are not read.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Numbers are parsed with "," as decimal point and "." as thousands separator.
            // SendCloseFormHiddens writes them with "," as decimal point, so a value such as
            // 1234,50 comes back as written.
            Z207AssNro = (int)(context.localUtil.CToN( cgiGet( "Z207AssNro"), ",", "."));
            Z208AexNroExer = cgiGet( "Z208AexNroExer");
            Z210AexDatInic = context.localUtil.CToD( cgiGet( "Z210AexDatInic"), 0);
            Z209AexDatFimR = context.localUtil.CToD( cgiGet( "Z209AexDatFimR"), 0);
            Z339AexDatAssi = context.localUtil.CToD( cgiGet( "Z339AexDatAssi"), 0);
            Z343AexQtdParc = (short)(context.localUtil.CToN( cgiGet( "Z343AexQtdParc"), ",", "."));
            Z344AexValTota = context.localUtil.CToN( cgiGet( "Z344AexValTota"), ",", ".");
            // The exercise is shown read-only, so its current values are taken from the values as
            // loaded. This includes the installment count, which the form never shows, and
            // Update3K111 then writes back exactly what was read.
            A210AexDatInic = Z210AexDatInic;
            A209AexDatFimR = Z209AexDatFimR;
            A339AexDatAssi = Z339AexDatAssi;
            A343AexQtdParc = Z343AexQtdParc;
            A344AexValTota = Z344AexValTota;
            // IsConfirmed and IsModified come back as the form sent them, and set_caption reads
            // IsConfirmed.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // This is the number of grid rows in the last drawn form, and ProcessNestedLevel3K112
            // reads that many rows.
            nRC_GXsfl_65 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_65"), ",", "."));
            // The installment number to open is read from its own field rather than from a hidden.
            AV7AspNroParcela = (short)(context.localUtil.CToN( cgiGet( edtavAspnroparcela_Internalname), ",", "."));
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            getEqualNoModal( ) ;
            standaloneModal( ) ;
         }
      }

      /// <summary>The events the form posts: confirm, get, the moves, the installment detail and back.</summary>
      protected new void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The event name is a one-letter type followed by the name and a trailing dot. The
               // button's "EENTER." gives type "E", and dropping the first and last characters
               // gives "ENTER". Names without the dot, or with another type, match no branch.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     btn_enter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                  {
                     btn_get( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                  {
                     btn_first( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                  {
                     btn_previous( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                  {
                     E123K2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'PARCELA'") == 0 )
                  {
                     E133K2 ();
                  }
               }
               // This is set for any non-empty event name, whether or not one of the branches
               // matched it.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// trnEnded is set only by a commit in EndLevel3K111. Clearing it first makes the reset run
      /// once per save.
      /// </summary>
      protected new void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Clears the exercise's non-key values to the empty date and zero, leaving the key fields as
      /// they are.
      /// </summary>
      protected void InitializeNonKey3K111( )
      {
         A210AexDatInic = DateTime.MinValue;
         A209AexDatFimR = DateTime.MinValue;
         A339AexDatAssi = DateTime.MinValue;
         A343AexQtdParc = 0;
         A344AexValTota = 0;
      }

      /// <summary>
      /// Skipped on insert, since nothing is stored yet. Cursor 2 reads the stored exercise into
      /// the T003K4 buffers and is left open here for EndLevel3K111 to close. Status 103 is
      /// reported as a lock. Status 101 (no row), or any of the five compared values differing from
      /// its Z value, is reported as a change by someone else.
      /// </summary>
      protected void CheckOptimisticConcurrency3K111( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.execute(2, new Object[] {A207AssNro, A208AexNroExer});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet0031"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( Z210AexDatInic != T003K4_A210AexDatInic[0] ) || ( Z209AexDatFimR != T003K4_A209AexDatFimR[0] ) || ( Z339AexDatAssi != T003K4_A339AexDatAssi[0] ) || ( Z343AexQtdParc != T003K4_A343AexQtdParc[0] ) || ( Z344AexValTota != T003K4_A344AexValTota[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"pet0031"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>A new exercise with its installments.</summary>
      protected void Insert3K111( )
      {
         // When validation sets AnyError, nothing is written and EndLevel3K111 is not reached
         // either.
         CheckExtendedTable3K111( ) ;
         if ( AnyError == 0 )
         {
            ZM3K111( 0) ;
            pr_default.execute(8, new Object[] {A207AssNro, A208AexNroExer, A210AexDatInic, A209AexDatFimR, A339AexDatAssi, A343AexQtdParc, A344AexValTota});
            pr_default.close(8);
            // Status 1 from the insert cursor is taken as a duplicate key, meaning this
            // subscription already has that exercise number; the installments are then not
            // processed.
            if ( (pr_default.getStatus(8) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               ProcessLevel3K111( ) ;
               if ( AnyError == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
               }
            }
            // Runs after both outcomes: a duplicate key is rolled back and a success is committed,
            // and installment errors count toward that choice too.
            EndLevel3K111( ) ;
         }
      }

      /// <summary>The exercise (unchanged on this screen, checked for changes by others) with its installments.</summary>
      protected void Update3K111( )
      {
         CheckExtendedTable3K111( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3K111( ) ;
            if ( AnyError == 0 )
            {
               // The values written are those read back from the hiddens, so the stored row's
               // content does not change. The concurrency check above still refuses the save when
               // another session changed the row.
               pr_default.execute(9, new Object[] {A210AexDatInic, A209AexDatFimR, A339AexDatAssi, A343AexQtdParc, A344AexValTota, A207AssNro, A208AexNroExer});
               pr_default.close(9);
               ProcessLevel3K111( ) ;
               if ( AnyError == 0 )
               {
                  // The exercise is read again by key only when no installment row failed.
                  getByPrimaryKey( ) ;
                  GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
               }
            }
            EndLevel3K111( ) ;
         }
      }

      /// <summary>The exercise goes with its installments, unless fascicles or cost centres name it.</summary>
      protected void delete( )
      {
         // The mode is set before the check so that its IsIns test is false and cursor 2 runs;
         // EndLevel3K111 then closes that cursor for the same reason.
         Gx_mode = "DLT";
         CheckOptimisticConcurrency3K111( ) ;
         if ( AnyError == 0 )
         {
            OnDeleteControls3K111( ) ;
         }
         if ( AnyError == 0 )
         {
            // Each installment is loaded before it is deleted, so its Z values hold what is stored
            // now, and the check inside Delete3K112 compares against those. Scan cursor 19 stays
            // open while cursors 1, 14, 0 and 18 do the per-row work.
            ScanStart3K112( ) ;
            while ( RcdFound112 != 0 )
            {
               getByPrimaryKey3K112( ) ;
               Delete3K112( ) ;
               ScanNext3K112( ) ;
            }
            ScanEnd3K112( ) ;
            // Cursor 10 removes the exercise itself even when an installment delete set AnyError;
            // in that case EndLevel3K111 rolls everything back.
            pr_default.execute(10, new Object[] {A207AssNro, A208AexNroExer});
            pr_default.close(10);
            if ( AnyError == 0 )
            {
               // Clears only the non-key values, so the key of the deleted exercise stays in
               // place.
               InitAll3K111( ) ;
               GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
            }
         }
         EndLevel3K111( ) ;
      }

      protected void OnDeleteControls3K111( )
      {
         // Cursors 11 and 12 run two checks, in the order of these names. A found row (any status
         // other than 101) in either one blocks the delete and puts that name in the message. Both
         // checks run even when the first fails, so both names can appear.
         string[] names = new string[] {"Fascículos", "Centros de custo"};
         for ( int i = 0 ; i < names.Length ; i++ )
         {
            pr_default.execute(11+i, new Object[] {A207AssNro, A208AexNroExer});
            if ( (pr_default.getStatus(11+i) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {names[i]}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11+i);
         }
      }

      protected void InitAll3K111( )
      {
         InitializeNonKey3K111( ) ;
      }

      protected void ProcessLevel3K111( )
      {
         // The nested pass sets Gx_mode to INS, UPD or DLT for each row. Restoring the exercise's
         // mode afterwards keeps EndLevel3K111's IsIns test on the exercise's own mode.
         sMode111 = Gx_mode;
         ProcessNestedLevel3K112( ) ;
         Gx_mode = sMode111;
      }

      /// <summary>Commits what the exercise and its installments wrote when no step failed, else rolls it back.</summary>
      protected void EndLevel3K111( )
      {
         // Cursor 2 is open only when CheckOptimisticConcurrency3K111 ran, and that happens only
         // outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         // AnyError gathers every failure of the exercise and of all installment rows, so one bad
         // row rolls back the whole save.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("timt024",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("timt024",pr_default);
            context.wjLoc = "";
         }
         // IsModified is reset after either outcome, and the next form sends the reset value.
         IsModified = 0;
      }

      /// <summary>The first exercise (cursor T003K8 from the lowest key).</summary>
      protected void ScanStart3K111( )
      {
         // RcdFound111 stays 0 when no exercise exists at all, and ScanEnd3K111 closes cursor 6
         // afterwards.
         pr_default.execute(6, new Object[] {0, ""});
         RcdFound111 = 0;
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound111 = 1;
            A207AssNro = T003K8_A207AssNro[0];
            A208AexNroExer = T003K8_A208AexNroExer[0];
         }
      }

      protected void ScanEnd3K111( )
      {
         pr_default.close(6);
      }

      /// <summary>
      /// Each installment row posted: a new row is inserted, a stored one marked for deletion is deleted,
      /// a stored one changed is updated; blank rows are left alone.
      /// </summary>
      protected void ProcessNestedLevel3K112( )
      {
         // Rows are numbered from 1: ReadRow3K112 advances the index before reading, so the loop
         // reads rows 1 to nRC_GXsfl_65. A row that is neither stored nor modified is skipped.
         nGXsfl_65_idx = 0;
         while ( nGXsfl_65_idx < nRC_GXsfl_65 )
         {
            ReadRow3K112( ) ;
            if ( ( nRcdExists_112 != 0 ) || ( nIsMod_112 != 0 ) )
            {
               GetKey3K112( ) ;
               // A new, unmarked row is inserted when its number is free under this exercise.
               // Otherwise it is refused as a duplicate, with the message tied to that row's
               // number cell.
               if ( ( nRcdExists_112 == 0 ) && ( nRcdDeleted_112 == 0 ) )
               {
                  if ( RcdFound112 == 0 )
                  {
                     Gx_mode = "INS";
                     Insert3K112( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ASPNROPARC_" + sGXsfl_65_idx);
                     AnyError = 1;
                  }
               }
               else if ( RcdFound112 != 0 )
               {
                  if ( nRcdDeleted_112 != 0 )
                  {
                     Gx_mode = "DLT";
                     Delete3K112( ) ;
                  }
                  else if ( nIsMod_112 != 0 )
                  {
                     Gx_mode = "UPD";
                     Update3K112( ) ;
                  }
               }
               else if ( nRcdDeleted_112 == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ASPNROPARC_" + sGXsfl_65_idx);
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>The installment row of the next index as posted: its cells, its values as loaded (ZT_) and its state.</summary>
      protected void ReadRow3K112( )
      {
         // The index is advanced first and then padded to four digits (12 becomes "0012"), and the
         // control names follow from it. So row 12 is read from names ending in _0012.
         nGXsfl_65_idx = (int)(nGXsfl_65_idx+1);
         sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
         SubsflControlProps_652( ) ;
         nRcdDeleted_112 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_112_Internalname), ",", "."));
         A211AspNroParc = (short)(context.localUtil.CToN( cgiGet( edtAspNroParc_Internalname), ",", "."));
         A363AspNroDocu = cgiGet( edtAspNroDocu_Internalname);
         // Cell dates are parsed with format 2, while the ZT_ hiddens use format 0, the format
         // SendRow3K112 writes them with through DToC.
         A212AspDatVenc = context.localUtil.CToD( cgiGet( edtAspDatVenc_Internalname), 2);
         A365AspValAPag = context.localUtil.CToN( cgiGet( edtAspValAPag_Internalname), ",", ".");
         A362AspDesNota = cgiGet( edtAspDesNota_Internalname);
         A361AspDatBaix = context.localUtil.CToD( cgiGet( edtAspDatBaix_Internalname), 2);
         A367AspValPago = context.localUtil.CToN( cgiGet( edtAspValPago_Internalname), ",", ".");
         A364AspValAcre = context.localUtil.CToN( cgiGet( edtAspValAcre_Internalname), ",", ".");
         A366AspValDesc = context.localUtil.CToN( cgiGet( edtAspValDesc_Internalname), ",", ".");
         Z211AspNroParc = (short)(context.localUtil.CToN( cgiGet( "ZT_Z211AspNroParc_"+sGXsfl_65_idx), ",", "."));
         Z212AspDatVenc = context.localUtil.CToD( cgiGet( "ZT_Z212AspDatVenc_"+sGXsfl_65_idx), 0);
         Z363AspNroDocu = cgiGet( "ZT_Z363AspNroDocu_"+sGXsfl_65_idx);
         Z365AspValAPag = context.localUtil.CToN( cgiGet( "ZT_Z365AspValAPag_"+sGXsfl_65_idx), ",", ".");
         Z361AspDatBaix = context.localUtil.CToD( cgiGet( "ZT_Z361AspDatBaix_"+sGXsfl_65_idx), 0);
         Z367AspValPago = context.localUtil.CToN( cgiGet( "ZT_Z367AspValPago_"+sGXsfl_65_idx), ",", ".");
         Z364AspValAcre = context.localUtil.CToN( cgiGet( "ZT_Z364AspValAcre_"+sGXsfl_65_idx), ",", ".");
         Z366AspValDesc = context.localUtil.CToN( cgiGet( "ZT_Z366AspValDesc_"+sGXsfl_65_idx), ",", ".");
         Z362AspDesNota = cgiGet( "ZT_Z362AspDesNota_"+sGXsfl_65_idx);
         Z359AspCampo1L = cgiGet( "ZT_Z359AspCampo1L_"+sGXsfl_65_idx);
         Z360AspCampo2L = cgiGet( "ZT_Z360AspCampo2L_"+sGXsfl_65_idx);
         // The two Campo fields have no cells, so their current values come from the values as
         // loaded, and insert or update writes them back unchanged.
         A359AspCampo1L = Z359AspCampo1L;
         A360AspCampo2L = Z360AspCampo2L;
         // nRcdExists and nIsMod come from the row's hiddens written by SendRow3K112, while the
         // delete mark comes from the row's cell.
         nRcdExists_112 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_112_"+sGXsfl_65_idx), ",", "."));
         nIsMod_112 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_112_"+sGXsfl_65_idx), ",", "."));
      }

      protected void GetKey3K112( )
      {
         // Only tests whether the number exists under the exercise's key (status 101 means no
         // row). It loads nothing, so the posted values stay in the A fields for the write.
         pr_default.execute(15, new Object[] {A207AssNro, A208AexNroExer, A211AspNroParc});
         RcdFound112 = (short)((pr_default.getStatus(15) != 101) ? 1 : 0);
         pr_default.close(15);
      }

      /// <summary>The installment of the current number with its values as loaded.</summary>
      protected void getByPrimaryKey3K112( )
      {
         // Cursor 1 tests existence, and Load3K112 then reads the values through cursor 14.
         // Copying them into the Z fields makes them the baseline that
         // CheckOptimisticConcurrency3K112 compares against. When nothing is found, RcdFound112 is
         // 0 and the A and Z fields keep what they held.
         pr_default.execute(1, new Object[] {A207AssNro, A208AexNroExer, A211AspNroParc});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound112 = 1;
            Load3K112( ) ;
            Z211AspNroParc = A211AspNroParc;
            Z212AspDatVenc = A212AspDatVenc;
            Z363AspNroDocu = A363AspNroDocu;
            Z365AspValAPag = A365AspValAPag;
            Z361AspDatBaix = A361AspDatBaix;
            Z367AspValPago = A367AspValPago;
            Z364AspValAcre = A364AspValAcre;
            Z366AspValDesc = A366AspValDesc;
            Z362AspDesNota = A362AspDesNota;
            Z359AspCampo1L = A359AspCampo1L;
            Z360AspCampo2L = A360AspCampo2L;
         }
         else
         {
            RcdFound112 = 0;
         }
         pr_default.close(1);
      }

      protected void Load3K112( )
      {
         // When the row is missing, the A fields are not cleared.
         pr_default.execute(14, new Object[] {A207AssNro, A208AexNroExer, A211AspNroParc});
         if ( (pr_default.getStatus(14) != 101) )
         {
            A212AspDatVenc = T003K16_A212AspDatVenc[0];
            A363AspNroDocu = T003K16_A363AspNroDocu[0];
            A365AspValAPag = T003K16_A365AspValAPag[0];
            A361AspDatBaix = T003K16_A361AspDatBaix[0];
            A367AspValPago = T003K16_A367AspValPago[0];
            A364AspValAcre = T003K16_A364AspValAcre[0];
            A366AspValDesc = T003K16_A366AspValDesc[0];
            A362AspDesNota = T003K16_A362AspDesNota[0];
            A359AspCampo1L = T003K16_A359AspCampo1L[0];
            A360AspCampo2L = T003K16_A360AspCampo2L[0];
         }
         pr_default.close(14);
      }

      protected void BeforeValidate3K112( )
      {
      }

      /// <summary>An installment needs its number.</summary>
      protected void CheckExtendedTable3K112( )
      {
         // Zero counts as missing. The index suffix ties the error to this row's number cell, and
         // focus moves there; for row 3 that cell is ASPNROPARC_0003.
         if ( 0 == A211AspNroParc )
         {
            GX_msglist.addItem("Informe o número da parcela", 1, "ASPNROPARC_" + sGXsfl_65_idx);
            AnyError = 1;
            GX_FocusControl = edtAspNroParc_Internalname;
         }
      }

      protected void CloseExtendedTableCursors3K112( )
      {
      }

      protected void OnDeleteControls3K112( )
      {
      }

      /// <summary>Another session that changed or removed the installment since it was read makes the save stop.</summary>
      protected void CheckOptimisticConcurrency3K112( )
      {
         // Cursor 0 reads the stored installment into the T003K2 buffers. Only the eight listed
         // values are compared, with text compared by StrCmp; the number and the two Campo fields
         // are not among them.
         pr_default.execute(0, new Object[] {A207AssNro, A208AexNroExer, A211AspNroParc});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet004"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(0) == 101) || ( Z212AspDatVenc != T003K2_A212AspDatVenc[0] ) || ( StringUtil.StrCmp(Z363AspNroDocu, T003K2_A363AspNroDocu[0]) != 0 ) || ( Z365AspValAPag != T003K2_A365AspValAPag[0] ) || ( Z361AspDatBaix != T003K2_A361AspDatBaix[0] ) || ( Z367AspValPago != T003K2_A367AspValPago[0] ) || ( Z364AspValAcre != T003K2_A364AspValAcre[0] ) || ( Z366AspValDesc != T003K2_A366AspValDesc[0] ) || ( StringUtil.StrCmp(Z362AspDesNota, T003K2_A362AspDesNota[0]) != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"pet004"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      protected void Insert3K112( )
      {
         // Validation still runs and reports for every row, but once any earlier step has set
         // AnyError, no insert happens, including for later rows.
         BeforeValidate3K112( ) ;
         CheckExtendedTable3K112( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(16, new Object[] {A207AssNro, A208AexNroExer, A211AspNroParc, A212AspDatVenc, A363AspNroDocu, A365AspValAPag, A361AspDatBaix, A367AspValPago, A364AspValAcre, A366AspValDesc, A362AspDesNota, A359AspCampo1L, A360AspCampo2L});
            pr_default.close(16);
            // Status 1 is reported as a duplicate number on this row's cell.
            if ( (pr_default.getStatus(16) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ASPNROPARC_" + sGXsfl_65_idx);
               AnyError = 1;
            }
         }
      }

      protected void Update3K112( )
      {
         BeforeValidate3K112( ) ;
         CheckExtendedTable3K112( ) ;
         // Each step checks AnyError, which also holds failures of earlier rows, so after one
         // failed row no later row is updated.
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3K112( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(17, new Object[] {A212AspDatVenc, A363AspNroDocu, A365AspValAPag, A361AspDatBaix, A367AspValPago, A364AspValAcre, A366AspValDesc, A362AspDesNota, A359AspCampo1L, A360AspCampo2L, A207AssNro, A208AexNroExer, A211AspNroParc});
            pr_default.close(17);
         }
      }

      protected void Delete3K112( )
      {
         // A failed check leaves the row in place, and OnDeleteControls3K112 adds no further check
         // before cursor 18 deletes it.
         CheckOptimisticConcurrency3K112( ) ;
         if ( AnyError == 0 )
         {
            OnDeleteControls3K112( ) ;
            pr_default.execute(18, new Object[] {A207AssNro, A208AexNroExer, A211AspNroParc});
            pr_default.close(18);
         }
      }

      /// <summary>The installment numbers of the exercise, in order (cursor T003K21).</summary>
      protected void ScanStart3K112( )
      {
         // RcdFound112 doubles as the callers' loop flag; ScanNext3K112 moves cursor 19 forward
         // and sets it again.
         pr_default.execute(19, new Object[] {A207AssNro, A208AexNroExer});
         RcdFound112 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound112 = 1;
            A211AspNroParc = T003K21_A211AspNroParc[0];
         }
      }

      protected void ScanNext3K112( )
      {
         pr_default.readNext(19);
         RcdFound112 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound112 = 1;
            A211AspNroParc = T003K21_A211AspNroParc[0];
         }
      }

      protected void ScanEnd3K112( )
      {
         pr_default.close(19);
      }

      protected void InitAll3K112( )
      {
         // Clears both the current and the as-loaded installment values, and the delete mark; the
         // caller sets the row's exists and modified flags.
         A211AspNroParc = 0;
         A212AspDatVenc = DateTime.MinValue;
         A363AspNroDocu = "";
         A365AspValAPag = 0;
         A361AspDatBaix = DateTime.MinValue;
         A367AspValPago = 0;
         A364AspValAcre = 0;
         A366AspValDesc = 0;
         A362AspDesNota = "";
         A359AspCampo1L = "";
         A360AspCampo2L = "";
         Z211AspNroParc = 0;
         Z212AspDatVenc = DateTime.MinValue;
         Z363AspNroDocu = "";
         Z365AspValAPag = 0;
         Z361AspDatBaix = DateTime.MinValue;
         Z367AspValPago = 0;
         Z364AspValAcre = 0;
         Z366AspValDesc = 0;
         Z362AspDesNota = "";
         Z359AspCampo1L = "";
         Z360AspCampo2L = "";
         nRcdDeleted_112 = 0;
      }

      /// <summary>
      /// The page's action of number 5 over the exercise's key. No file tells what it does besides answering
      /// its call, and this page's form does not call it: it answers the call with an empty result.
      /// </summary>
      protected void XC_5_3K111( int A207AssNro ,
                                 string A208AexNroExer )
      {
         // After the headers, the answer is the text [[]].
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( "]") ;
      }

      /// <summary>A blank installment row asked for by the page's script (the new row request of Grid2).</summary>
      protected void gxnrGrid2_newrow( )
      {
         // Uses the index the caller has set, as DrawControls does for each blank row. The row is
         // sent as new and unmodified, so ProcessNestedLevel3K112 skips it unless it is changed.
         SubsflControlProps_652( ) ;
         InitAll3K112( ) ;
         nRcdExists_112 = 0;
         nIsMod_112 = 0;
         SendRow3K112( ) ;
      }

      /// <summary>One installment row: the delete mark and the cells, with the values as loaded and the row's state hidden.</summary>
      protected void SendRow3K112( )
      {
         context.WriteHtmlText( "<tr>") ;
         // The delete mark is editable only on stored rows and the number only on new rows, so a
         // stored installment keeps its key. Amounts are written with two decimals and "," as
         // decimal point, so 150.5 shows as "150,50".
         DrawCell( edtavnRcdDeleted_112_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_112), 4, 0, ",", "")), 2, (nRcdExists_112 == 0) ? 0 : edtavnRcdDeleted_112_Enabled);
         DrawCell( edtAspNroParc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A211AspNroParc), 3, 0, ",", "")), 3, (nRcdExists_112 == 0) ? edtAspNroParc_Enabled : 0);
         DrawCell( edtAspNroDocu_Internalname, StringUtil.RTrim( A363AspNroDocu), 10, edtAspNroDocu_Enabled);
         DrawCell( edtAspDatVenc_Internalname, context.localUtil.Format(A212AspDatVenc, "99/99/9999"), 10, edtAspDatVenc_Enabled);
         DrawCell( edtAspValAPag_Internalname, StringUtil.LTrim( StringUtil.NToC( A365AspValAPag, 10, 2, ",", "")), 10, edtAspValAPag_Enabled);
         DrawCell( edtAspDesNota_Internalname, StringUtil.RTrim( A362AspDesNota), 30, edtAspDesNota_Enabled);
         DrawCell( edtAspDatBaix_Internalname, context.localUtil.Format(A361AspDatBaix, "99/99/9999"), 10, edtAspDatBaix_Enabled);
         DrawCell( edtAspValPago_Internalname, StringUtil.LTrim( StringUtil.NToC( A367AspValPago, 10, 2, ",", "")), 10, edtAspValPago_Enabled);
         DrawCell( edtAspValAcre_Internalname, StringUtil.LTrim( StringUtil.NToC( A364AspValAcre, 10, 2, ",", "")), 10, edtAspValAcre_Enabled);
         DrawCell( edtAspValDesc_Internalname, StringUtil.LTrim( StringUtil.NToC( A366AspValDesc, 10, 2, ",", "")), 10, edtAspValDesc_Enabled);
         context.WriteHtmlText( "</tr>") ;
         // The values as loaded and the row's flags travel in hidden fields named with the row
         // index, and ReadRow3K112 reads them back on the next post.
         GxWebStd.gx_hidden_field( context, "ZT_Z211AspNroParc_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z211AspNroParc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z212AspDatVenc_"+sGXsfl_65_idx, context.localUtil.DToC( Z212AspDatVenc, 0, "/"));
         GxWebStd.gx_hidden_field( context, "ZT_Z363AspNroDocu_"+sGXsfl_65_idx, StringUtil.RTrim( Z363AspNroDocu));
         GxWebStd.gx_hidden_field( context, "ZT_Z365AspValAPag_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z365AspValAPag, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z361AspDatBaix_"+sGXsfl_65_idx, context.localUtil.DToC( Z361AspDatBaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "ZT_Z367AspValPago_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z367AspValPago, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z364AspValAcre_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z364AspValAcre, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z366AspValDesc_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z366AspValDesc, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z362AspDesNota_"+sGXsfl_65_idx, StringUtil.RTrim( Z362AspDesNota));
         GxWebStd.gx_hidden_field( context, "ZT_Z359AspCampo1L_"+sGXsfl_65_idx, StringUtil.RTrim( Z359AspCampo1L));
         GxWebStd.gx_hidden_field( context, "ZT_Z360AspCampo2L_"+sGXsfl_65_idx, StringUtil.RTrim( Z360AspCampo2L));
         GxWebStd.gx_hidden_field( context, "nRcdExists_112_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_112), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_112_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_112), 4, 0, ",", "")));
      }

      /// <summary>
      /// Writes one grid cell holding a single-line edit whose width and length both equal size;
      /// the enabled argument is passed straight to that edit.
      /// </summary>
      void DrawCell( string name ,
                     string value ,
                     int size ,
                     int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// Writes the same edit as DrawCell, but on its own table row, with the caption in the cell
      /// before it.
      /// </summary>
      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size ,
                      int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The form: the exercise (read-only), its installments (as stored, or as posted after a refused
      /// save) with blank rows for new ones, the installment number to open and the buttons.
      /// </summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div class=\"Table\"><table class=\"Table\">") ;
         // The key is written as plain text, not as an edit, so no cell posts it back.
         context.WriteHtmlText( "<tr><td>Assinatura</td><td>"+StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0)+"</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Exercício</td><td>"+GxWebStd.Html( StringUtil.RTrim( A208AexNroExer))+"</td></tr>") ;
         DrawField( "Data da assinatura", edtAexDatAssi_Internalname, context.localUtil.Format(A339AexDatAssi, "99/99/9999"), 10, edtAexDatAssi_Enabled);
         DrawField( "Valor total", edtAexValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A344AexValTota, 10, 2, ",", "")), 10, edtAexValTota_Enabled);
         DrawField( "Início", edtAexDatInic_Internalname, context.localUtil.Format(A210AexDatInic, "99/99/9999"), 10, edtAexDatInic_Enabled);
         DrawField( "Fim", edtAexDatFimR_Internalname, context.localUtil.Format(A209AexDatFimR, "99/99/9999"), 10, edtAexDatFimR_Enabled);
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "<table id=\""+subGrid2_Internalname+"\" class=\""+subGrid2_Class+"\"><tr>") ;
         string[] titles = new string[] {"Apagar", "Parcela", "Documento", "Vencimento", "A pagar", "Nota", "Baixa", "Pago", "Acréscimo", "Desconto"};
         for ( int i = 0 ; i < titles.Length ; i++ )
         {
            context.WriteHtmlText( "<th>"+GxWebStd.Html( titles[i])+"</th>") ;
         }
         context.WriteHtmlText( "</tr>") ;
         // Both ways of drawing the rows overwrite nIsMod_112, so its value is restored after the
         // grid.
         short savedModified = nIsMod_112;
         nGXsfl_65_idx = 0;
         // After a refused save, the rows are redrawn from the post so the user's input stays.
         // Otherwise they come from the store, each drawn as existing, unmodified and unmarked.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            while ( nGXsfl_65_idx < nRC_GXsfl_65 )
            {
               ReadRow3K112( ) ;
               SendRow3K112( ) ;
            }
         }
         else
         {
            ScanStart3K112( ) ;
            while ( RcdFound112 != 0 )
            {
               nGXsfl_65_idx = (int)(nGXsfl_65_idx+1);
               sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
               SubsflControlProps_652( ) ;
               getByPrimaryKey3K112( ) ;
               nRcdExists_112 = 1;
               nIsMod_112 = 0;
               nRcdDeleted_112 = 0;
               SendRow3K112( ) ;
               ScanNext3K112( ) ;
            }
            ScanEnd3K112( ) ;
         }
         // Five blank rows follow whatever rows came before. With three stored installments, the
         // rows are 0001 to 0003 and the blanks 0004 to 0008, leaving the index at 8. After a
         // refused save, those 8 posted rows are redrawn and blanks 0009 to 0013 are added.
         nBlankRcdCount112 = 5;
         while ( nBlankRcdCount112 > 0 )
         {
            nGXsfl_65_idx = (int)(nGXsfl_65_idx+1);
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
            gxnrGrid2_newrow( ) ;
            nBlankRcdCount112 = (short)(nBlankRcdCount112-1);
         }
         nIsMod_112 = savedModified;
         context.WriteHtmlText( "</table>") ;
         DrawField( "Parcela", edtavAspnroparcela_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7AspNroParcela), 3, 0, ",", "")), 3, edtavAspnroparcela_Enabled);
         // The three arrays line up by position. Each event string is built as "E" + name + ".",
         // which Process parses back, and only the confirm button's enabled state varies.
         string[] events = new string[] {"ENTER", "'PARCELA'", "'VOLTAR'"};
         string[] captions = new string[] {"Confirmar", "Abrir parcela", "Voltar"};
         string[] names = new string[] {bttButton2_Internalname, bttButton6_Internalname, bttCabecalhoaplicacao_voltar_Internalname};
         int[] enabled = new int[] {bttButton2_Enabled, 1, 1};
         for ( int i = 0 ; i < events.Length ; i++ )
         {
            GxWebStd.gx_button_ctrl( context, 1, names[i], captions[i], "", "", "", "BtnEnter", 1, enabled[i], "", 5, "", "E"+events[i]+".", "", "", "", "");
         }
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>The exercise as loaded, the mode and the number of installment rows drawn, read back on a post.</summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "Z207AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z207AssNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z208AexNroExer", StringUtil.RTrim( Z208AexNroExer));
         GxWebStd.gx_hidden_field( context, "Z210AexDatInic", context.localUtil.DToC( Z210AexDatInic, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z209AexDatFimR", context.localUtil.DToC( Z209AexDatFimR, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z339AexDatAssi", context.localUtil.DToC( Z339AexDatAssi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z343AexQtdParc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z343AexQtdParc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z344AexValTota", StringUtil.LTrim( StringUtil.NToC( Z344AexValTota, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count is the index the last grid drawing left, for example 8 for three stored
         // rows plus five blanks; it returns on the next post as nRC_GXsfl_65.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_65", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_65_idx), 8, 0, ",", "")));
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta,Form.Metaequiv, true) ;
      }

      /// <summary>The head (title, scripts) and the opening of the form, which posts back to the exercise shown.</summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"' data-HasEnter=\"true\" data-Skiponenter=\"false\">") ;
         context.skipLines(1);
         // The form posts back to the address of the exercise shown, with each part URL-encoded;
         // subscription 12 and exercise A1 give timt024.aspx?12,A1.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate  action=\""+formatLink("timt024.aspx") +"?"+UrlEncode(StringUtil.LTrimStr(A207AssNro,6,0)) + "," + UrlEncode(StringUtil.RTrim(A208AexNroExer))+"\">") ;
         // The three event fields start empty, and Process reads them on the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hiddens are written after the content, so the row count reflects the grid as drawn.
         // The focus control may have been set by a failed row check.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         // Runs the startup, which reads the post and dispatches its event, then returns 1 for an
         // Ajax call and 0 otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the same address the form posts to.
         return formatLink("timt024.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A207AssNro,6,0)) + "," + UrlEncode(StringUtil.RTrim(A208AexNroExer)) ;
      }

      public override void cleanup( )
      {
         // Flushes the output before closing cursors; connections are closed only when this page
         // runs as the main program.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes the installment cursors 1, 14 and 19, which read rows for loading and scanning.
         pr_default.close(1);
         pr_default.close(14);
         pr_default.close(19);
      }
   }
}
