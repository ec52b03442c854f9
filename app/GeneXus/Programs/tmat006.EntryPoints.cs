/*
 * Handles the web form for one group of a material type's presentation format (table MAT008) and
 * the grid of its items. Each request runs webExecute: INITTRN either answers an Ajax request for
 * a new grid row and stops there, or fills the drop-downs. standaloneStartupServer then reads the
 * posted fields, Process dispatches the button event, and Draw writes the form. The A fields hold
 * the values shown and typed, and the Z fields hold the group as last read. The posted Z values
 * let btn_enter and btn_delete detect a changed key and let CheckOptimisticConcurrency4N133 detect
 * a changed row. Gx_mode (INS, UPD, DLT, DSP), RcdFound133 and AnyError carry each step's outcome
 * to the next.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmat006 (the presentation format of a material type: its groups, MAT008, with their items,
   /// MAT009) that its pieces call and none of them holds: the fields they share, the construction and request
   /// cycle, the group level (read, checked, moved through, inserted), the item row writer and the form, written
   /// as tpet011.EntryPoints.cs (the same kind of screen) has them. Cursor numbers are those of tmat006__default.
   /// </summary>
   public partial class tmat006 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the handler serves the request itself: it builds its own context, loads the data
      /// stores into it and marks itself as the main object.
      /// </summary>
      public tmat006( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another object calls this one: it shares the caller's context and loads no data
      /// stores.
      /// </summary>
      public tmat006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Clears isStatic before running the same cycle a web request runs.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The three drop-downs must exist before INITTRN adds their items and before the form reads
      /// them, so webExecute creates them ahead of initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbFmgTipCont = new GXCombobox();
         cmbFmiIndNegr = new GXCombobox();
         cmbFmiTipTrat = new GXCombobox();
         
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITTRN may turn on Ajax mode. In that case the grid row has already been written, so
         // UserMain and Draw are skipped and only cleanup runs.
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      protected void INITENV( )
      {
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first request parameter selects the Ajax new-row path. Three more parameters then
         // follow in order: the row count, the row number and the row suffix.
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // Example: parameters "gxajaxNewRow_Grid1", "5", "6", "0006" give nRC_Grid1 = 5,
            // nGXsfl_55_idx = 6 and sGXsfl_55_idx = "0006".
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_55_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_55_idx = GetNextPar( );
            // Ajax mode is set before the row is written, so webExecute's isAjaxCallMode check
            // skips the full page.
            setAjaxCallMode();
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_55_idx, sGXsfl_55_idx) ;
            return  ;
         }
         // The values "1" and "2" offered here are the only content types that
         // CheckExtendedTable4N133 accepts.
         cmbFmgTipCont.Name = "FMGTIPCONT";
         cmbFmgTipCont.addItem("1", "Subcampo", 0);
         cmbFmgTipCont.addItem("2", "Constante", 0);
         // These item drop-downs feed the grid cells written by SendRow4N134. No check on their
         // values appears in this class.
         cmbFmiIndNegr.addItem("S", "Sim", 0);
         cmbFmiIndNegr.addItem("N", "Não", 0);
         cmbFmiTipTrat.addItem("1", "Manter digitação", 0);
         cmbFmiTipTrat.addItem("2", "Tudo em caixa alta", 0);
         cmbFmiTipTrat.addItem("3", "Primeira palavra em caixa alta", 0);
         cmbFmiTipTrat.addItem("4", "Primeira letra em caixa alta", 0);
         Form.Meta.addItem("Description", "Formato de apresentação", 0) ;
         // Resets the per-request flags. Process sets wbHandled back to 1 once it recognises an
         // event name.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the material type field; btn_enter and btn_get move it to the content
         // drop-down.
         GX_FocusControl = edtFmgTipMate_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // The posted values are read before Process runs, so every button handler works on what
         // the user submitted.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the group as read (Z values), the mode, the number of grid rows and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         // On a post, the Z fields come back from hidden fields holding the group as it was read.
         // The A fields come from the typed controls.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            Z419FmgTipMate = cgiGet( "Z419FmgTipMate");
            Z417FmgNroGrup = (short)(context.localUtil.CToN( cgiGet( "Z417FmgNroGrup"), ",", "."));
            Z418FmgTipCont = cgiGet( "Z418FmgTipCont");
            Z420FmgValCons = cgiGet( "Z420FmgValCons");
            Z422FmgValPref = cgiGet( "Z422FmgValPref");
            Z423FmgValSufi = cgiGet( "Z423FmgValSufi");
            Z421FmgValPont = cgiGet( "Z421FmgValPont");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            // The material type is upper-cased before any lookup. For example, "ab" typed in the
            // field is looked up as "AB".
            A419FmgTipMate = StringUtil.Upper( cgiGet( edtFmgTipMate_Internalname));
            A417FmgNroGrup = (short)(context.localUtil.CToN( cgiGet( edtFmgNroGrup_Internalname), ",", "."));
            cmbFmgTipCont.CurrentValue = cgiGet( cmbFmgTipCont_Internalname);
            // The drop-down's current value and A418FmgTipCont are taken from the same posted
            // field, so they always agree.
            A418FmgTipCont = cgiGet( cmbFmgTipCont_Internalname);
            A420FmgValCons = cgiGet( edtFmgValCons_Internalname);
            A422FmgValPref = cgiGet( edtFmgValPref_Internalname);
            A423FmgValSufi = cgiGet( edtFmgValSufi_Internalname);
            A421FmgValPont = cgiGet( edtFmgValPont_Internalname);
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first, non-posted request opens in insert mode. standaloneModal then enables the
            // key fields for typing.
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Events exist only on posts. A plain GET just shows the form that
         // standaloneStartupServer prepared.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // A valid event name has at least three characters, starts with "E" and ends with ".".
         // Names such as "EENTER." come from the buttons written in wb_table1_2_4N133.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Drops the leading "E" and the trailing ".". For example, "EENTER." becomes "ENTER" and
         // "EGET." becomes "GET".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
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
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
         {
            btn_next( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            btn_last( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
         {
            btn_select( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            // Any other well-formed name matches no branch, so nothing runs, although wbHandled is
            // already 1.
            AfterKeyLoadScreen( ) ;
         }
      }

      protected void AfterTrn( )
      {
         // Acts only when trnEnded is 1 and clears it at once, so later calls do nothing until
         // trnEnded is set again.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // After a finished insert, the fields are cleared and the modes applied again, so
               // the form is ready for the next new group.
               InitAll4N133( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // In insert mode no group has been read yet, so the delete button is disabled. Draw calls
         // this again because an event may have changed the mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }


      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            // Shown only when the user has confirmed and no error arose: the delete confirmation
            // in DLT mode, the must-confirm message otherwise.
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void ResetCaption4N0( )
      {
      }

      /// <summary>
      /// GX_JID 2 is called right after cursor 3 reads the group, and it copies the stored values
      /// from that cursor's buffers. GX_JID 0 is called by Insert4N133 while in INS mode, and it
      /// copies the typed values instead. GX_JID -2 is called by Load4N133, and it copies every A
      /// field, key included.
      /// </summary>
      protected void ZM4N133( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z418FmgTipCont = T004N5_A418FmgTipCont[0];
               Z420FmgValCons = T004N5_A420FmgValCons[0];
               Z422FmgValPref = T004N5_A422FmgValPref[0];
               Z423FmgValSufi = T004N5_A423FmgValSufi[0];
               Z421FmgValPont = T004N5_A421FmgValPont[0];
            }
            else
            {
               Z418FmgTipCont = A418FmgTipCont;
               Z420FmgValCons = A420FmgValCons;
               Z422FmgValPref = A422FmgValPref;
               Z423FmgValSufi = A423FmgValSufi;
               Z421FmgValPont = A421FmgValPont;
            }
         }
         // getByPrimaryKey calls ZM4N133(2) and then Load4N133, so on a successful read this
         // branch runs last and sets the final Z values from cursor 4.
         if ( GX_JID == -2 )
         {
            Z419FmgTipMate = A419FmgTipMate;
            Z417FmgNroGrup = A417FmgNroGrup;
            Z418FmgTipCont = A418FmgTipCont;
            Z420FmgValCons = A420FmgValCons;
            Z422FmgValPref = A422FmgValPref;
            Z423FmgValSufi = A423FmgValSufi;
            Z421FmgValPont = A421FmgValPont;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The group's key is typed only for a new one; one read in display or delete mode shows its fields locked.</summary>
      protected void standaloneModal( )
      {
         // The key fields can be typed only in INS mode, so the group number field always follows
         // the material type field. For example, in UPD mode both are 0.
         edtFmgTipMate_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         edtFmgNroGrup_Enabled = edtFmgTipMate_Enabled;
         // This tests sMode133, the mode getByPrimaryKey saved before switching to DSP, rather
         // than Gx_mode.
         if ( ( StringUtil.StrCmp(sMode133, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode133, "DLT") == 0 ) )
         {
            DisableAttributes4N133( ) ;
         }
      }

      protected void Load4N133( )
      {
         /* Using cursor T004N6 */
         pr_default.execute(4, new Object[] {A419FmgTipMate, A417FmgNroGrup});
         // Status 101 means no row. In that case RcdFound133 and the A fields are left as they
         // were.
         if ( pr_default.getStatus(4) != 101 )
         {
            RcdFound133 = 1;
            A418FmgTipCont = T004N6_A418FmgTipCont[0];
            A420FmgValCons = T004N6_A420FmgValCons[0];
            A422FmgValPref = T004N6_A422FmgValPref[0];
            A423FmgValSufi = T004N6_A423FmgValSufi[0];
            A421FmgValPont = T004N6_A421FmgValPont[0];
            ZM4N133( -2) ;
         }
         pr_default.close(4);
      }

      /// <summary>The content type is a subfield or a constant, as its drop-down offers.</summary>
      protected void CheckExtendedTable4N133( )
      {
         // Gx_BScreen is 1 only for the duration of this standaloneModal call.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         // Example: A418FmgTipCont "3" or "" adds the out-of-range message, sets AnyError and
         // moves focus to the drop-down.
         if ( ! ( ( StringUtil.StrCmp(A418FmgTipCont, "1") == 0 ) || ( StringUtil.StrCmp(A418FmgTipCont, "2") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Tipo de conteúdo fora da faixa", "OutOfRange", 1, "FMGTIPCONT");
            AnyError = 1;
            GX_FocusControl = cmbFmgTipCont_Internalname;
         }
      }

      protected void CloseExtendedTableCursors4N133( )
      {
      }

      protected void GetKey4N133( )
      {
         /* Using cursor T004N7 */
         pr_default.execute(5, new Object[] {A419FmgTipMate, A417FmgNroGrup});
         // Only tests whether the key exists (1 or 0). No field is copied.
         RcdFound133 = (short)(( pr_default.getStatus(5) != 101 ) ? 1 : 0);
         pr_default.close(5);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T004N5 */
         pr_default.execute(3, new Object[] {A419FmgTipMate, A417FmgNroGrup});
         // When the group is found, the key fields and their Z copies take the stored key. Gx_mode
         // is DSP while standaloneModal and Load4N133 run, then the saved mode comes back.
         if ( pr_default.getStatus(3) != 101 )
         {
            ZM4N133( 2) ;
            RcdFound133 = 1;
            A419FmgTipMate = T004N5_A419FmgTipMate[0];
            A417FmgNroGrup = T004N5_A417FmgNroGrup[0];
            Z419FmgTipMate = A419FmgTipMate;
            Z417FmgNroGrup = A417FmgNroGrup;
            sMode133 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4N133( ) ;
            Gx_mode = sMode133;
         }
         else
         {
            RcdFound133 = 0;
            // When the group is missing, the non-key fields are reset but the typed key stays.
            InitializeNonKey4N133( ) ;
            sMode133 = Gx_mode;
            Gx_mode = "DSP";
            // Both branches apply standaloneModal under DSP, which disables the key fields. The
            // navigation buttons and btn_get call standaloneModal again after this, with the
            // restored mode.
            standaloneModal( ) ;
            Gx_mode = sMode133;
         }
         pr_default.close(3);
      }

      protected void getEqualNoModal( )
      {
         GetKey4N133( ) ;
         // Example: a key that is not stored switches to INS so Enter inserts it, and a stored key
         // switches to UPD.
         Gx_mode = ( RcdFound133 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Cleared first, so an empty cursor 6 reports 0. Only the key is copied here, and the
         // callers load the rest through getByPrimaryKey.
         RcdFound133 = 0;
         /* Using cursor T004N8 */
         pr_default.execute(6, new Object[] {A419FmgTipMate, A417FmgNroGrup});
         if ( pr_default.getStatus(6) != 101 )
         {
            RcdFound133 = 1;
            A419FmgTipMate = T004N8_A419FmgTipMate[0];
            A417FmgNroGrup = T004N8_A417FmgNroGrup[0];
         }
         pr_default.close(6);
      }

      protected void move_previous( )
      {
         // Same as move_next, with cursor 7 searching toward lower keys.
         RcdFound133 = 0;
         /* Using cursor T004N9 */
         pr_default.execute(7, new Object[] {A419FmgTipMate, A417FmgNroGrup});
         if ( pr_default.getStatus(7) != 101 )
         {
            RcdFound133 = 1;
            A419FmgTipMate = T004N9_A419FmgTipMate[0];
            A417FmgNroGrup = T004N9_A417FmgNroGrup[0];
         }
         pr_default.close(7);
      }

      /// <summary>The group as read must still be the one stored (cursor T004N10 reads it locked).</summary>
      protected void CheckOptimisticConcurrency4N133( )
      {
         // An insert has no stored row to compare, so the check applies only in the other modes.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T004N10 */
            pr_default.execute(8, new Object[] {A419FmgTipMate, A417FmgNroGrup});
            // Status 103 means the row is locked elsewhere. Returning here keeps the buffers of a
            // row that was not read from being compared.
            if ( pr_default.getStatus(8) == 103 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"MAT008"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // The check fails if the row is gone (status 101) or any non-key column differs from
            // its Z value. For example, Z420FmgValCons "X" against a stored "Y" gives the
            // was-changed message.
            if ( ( pr_default.getStatus(8) == 101 ) || ( StringUtil.StrCmp(Z418FmgTipCont, T004N10_A418FmgTipCont[0]) != 0 ) || ( StringUtil.StrCmp(Z420FmgValCons, T004N10_A420FmgValCons[0]) != 0 ) || ( StringUtil.StrCmp(Z422FmgValPref, T004N10_A422FmgValPref[0]) != 0 ) || ( StringUtil.StrCmp(Z423FmgValSufi, T004N10_A423FmgValSufi[0]) != 0 ) || ( StringUtil.StrCmp(Z421FmgValPont, T004N10_A421FmgValPont[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"MAT008"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert4N133( )
      {
         // Each step runs only while AnyError is still 0, so the first failure stops the rest of
         // the chain.
         BeforeValidate4N133( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4N133( ) ;
         }
         if ( AnyError == 0 )
         {
            // In INS mode this copies the values about to be written into the Z fields.
            ZM4N133( 0) ;
            AfterConfirm4N133( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert4N133( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T004N11 */
                  pr_default.execute(9, new Object[] {A419FmgTipMate, A417FmgNroGrup, A418FmgTipCont, A420FmgValCons, A422FmgValPref, A423FmgValSufi, A421FmgValPont});
                  pr_default.close(9);
                  // After the insert, status 1 is taken as a duplicate primary key, and the item
                  // level is then skipped.
                  if ( pr_default.getStatus(9) == 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     // The group's items are written only after the group row itself was inserted
                     // without error.
                     ProcessLevel4N133( ) ;
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                        ResetCaption4N0( ) ;
                     }
                  }
               }
            }
            // Runs whenever validation passed, including when the insert failed.
            EndLevel4N133( ) ;
         }
         CloseExtendedTableCursors4N133( ) ;
      }

      protected void btn_enter( )
      {
         // nKeyPressed 1 marks an Enter. If an error follows, wb_table1_2_4N133 redraws the grid
         // from the posted rows instead of the stored ones.
         nKeyPressed = 1;
         GetKey4N133( ) ;
         // Decision rules: an existing key in INS mode is a duplicate. An existing key that
         // differs from the key last read must be fetched first. An existing key in DLT mode is
         // deleted, and otherwise it is updated. A missing key that equals the one read in UPD
         // mode means the group was deleted since it was read. Any other missing key is inserted.
         if ( RcdFound133 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "FMGTIPMATE");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A419FmgTipMate, Z419FmgTipMate) != 0 ) || ( A417FmgNroGrup != Z417FmgNroGrup ) )
            {
               A419FmgTipMate = Z419FmgTipMate;
            A417FmgNroGrup = Z417FmgNroGrup;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "FMGTIPMATE");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update4N133( ) ;
            }
         }
         else
         {
            // Example: ("A",1) was read in UPD mode and no longer exists when Enter is pressed, so
            // the recdeleted message appears instead of a new insert.
            if ( ( StringUtil.StrCmp(A419FmgTipMate, Z419FmgTipMate) == 0 ) && ( A417FmgNroGrup == Z417FmgNroGrup ) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "FMGTIPMATE");
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert4N133( ) ;
            }
         }
         GX_FocusControl = cmbFmgTipCont_Internalname;
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // The displayed key must still be the one last read. Otherwise it is put back and nothing
         // is deleted.
         if ( ( StringUtil.StrCmp(A419FmgTipMate, Z419FmgTipMate) != 0 ) || ( A417FmgNroGrup != Z417FmgNroGrup ) )
         {
            A419FmgTipMate = Z419FmgTipMate;
            A417FmgNroGrup = Z417FmgNroGrup;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "FMGTIPMATE");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         if ( AnyError != 0 )
         {
            // After a failed delete the form stays in update mode.
            Gx_mode = "UPD";
         }
         // Always reread after a delete attempt. After a successful delete the group is no longer
         // there, so the non-key fields are cleared.
         getByPrimaryKey( ) ;
      }

      protected void btn_get( )
      {
         // nKeyPressed 2 marks navigation, so the grid shows stored items rather than posted rows.
         // Clearing IsConfirmed keeps set_caption quiet.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound133 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "FMGTIPMATE");
            AnyError = 1;
         }
         GX_FocusControl = cmbFmgTipCont_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Reports when nothing can be browsed, then getByPrimaryKey reads the group whose key the
         // fields now hold.
         ScanStart4N133( ) ;
         if ( RcdFound133 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         ScanEnd4N133( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // When no group precedes the key, the message is shown and the current key is read again.
         move_previous( ) ;
         if ( RcdFound133 == 0 )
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
         // Same as btn_previous, searching toward higher keys.
         move_next( ) ;
         if ( RcdFound133 == 0 )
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
         ScanStart4N133( ) ;
         if ( RcdFound133 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Scans until ScanNext4N133 reports no further group, then reads the group the key
            // fields hold.
            while ( RcdFound133 != 0 )
            {
               ScanNext4N133( ) ;
            }
            Gx_mode = "UPD";
         }
         ScanEnd4N133( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Unlike btn_get, a missing key brings no message; it only switches to INS mode.
         getEqualNoModal( ) ;
      }

      /// <summary>The form: messages, the group's fields, the grid of its items (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_4N133( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // Both key fields are 3 characters wide. The group number is printed with no decimals,
         // for example 7 as "7".
         Field( "Tipo de material", edtFmgTipMate_Internalname, StringUtil.RTrim( A419FmgTipMate), 3, edtFmgTipMate_Enabled);
         Field( "Grupo", edtFmgNroGrup_Internalname, StringUtil.LTrimStr( (decimal)(A417FmgNroGrup), 3, 0), 3, edtFmgNroGrup_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The "EGET." event name reaches Process as "GET".
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TMat006.htm");
         context.WriteHtmlText( "</td></tr><tr><td>Conteúdo</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFmgTipCont, cmbFmgTipCont_Internalname, StringUtil.RTrim( A418FmgTipCont), "", "char", 1, cmbFmgTipCont.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_TMat006.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Constante", edtFmgValCons_Internalname, StringUtil.RTrim( A420FmgValCons), 25, edtFmgValCons_Enabled);
         Field( "Prefixo", edtFmgValPref_Internalname, StringUtil.RTrim( A422FmgValPref), 3, edtFmgValPref_Enabled);
         Field( "Sufixo", edtFmgValSufi_Internalname, StringUtil.RTrim( A423FmgValSufi), 3, edtFmgValSufi_Enabled);
         Field( "Pontuação", edtFmgValPont_Internalname, StringUtil.RTrim( A421FmgValPont), 40, edtFmgValPont_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the items of the group */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // The grid has three sources. After a failed Enter it shows the posted rows, as many as
         // nRC_Grid1. Otherwise it shows the stored items when the group was found. Blank rows are
         // added last.
         nGXsfl_55_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode134 = Gx_mode;
            // The loop ends only as ReadRow4N134 moves nGXsfl_55_idx toward nRC_Grid1. Gx_mode is
            // saved and put back around the rows.
            while ( nGXsfl_55_idx < nRC_Grid1 )
            {
               ReadRow4N134( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow4N134( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode134;
         }
         else if ( RcdFound133 != 0 )
         {
            // Stored items are marked as existing and unmodified before they are written.
            nRcdExists_134 = 1;
            nIsMod_134 = 0;
            ScanStart4N134( ) ;
            while ( RcdFound134 != 0 )
            {
               init_level_properties134( ) ;
               getByPrimaryKey4N134( ) ;
               standaloneNotModal4N134( ) ;
               standaloneModal4N134( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow4N134( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext4N134( ) ;
            }
            ScanEnd4N134( ) ;
         }
         // Blank rows are offered only when the group can be edited, so none appear in display or
         // delete mode.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new items. */
            sMode134 = Gx_mode;
            // Blank rows are prepared in INS mode, with all row flags at 0, so they post back as
            // new items.
            Gx_mode = "INS";
            InitAll4N134( ) ;
            init_level_properties134( ) ;
            standaloneNotModal4N134( ) ;
            standaloneModal4N134( ) ;
            nRcdExists_134 = 0;
            nIsMod_134 = 0;
            nRcdDeleted_134 = 0;
            // The count runs 3, 2, 1, 0, which writes exactly three blank rows.
            nBlankRcdCount134 = 3;
            while ( nBlankRcdCount134 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow4N134( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount134 = (short)(nBlankRcdCount134-1);
            }
            Gx_mode = sMode134;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TMat006.htm");
         // The delete button uses bttBtn_delete_Enabled, which disable_std_buttons set to 0 in INS
         // mode.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TMat006.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm4N133( ) ;
      }

      protected void Draw( )
      {
         // When a redirect has been issued, no form is written.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button enabling and the caption are worked out again here because an event may have
            // changed Gx_mode or AnyError.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_4N133( ) ;
         }
      }

      protected void enableDisable( )
      {
      }

      /// <summary>Writes one item row: its cells, then the hidden snapshot and state the post reads back (ReadRow4N134).</summary>
      protected void SendRow4N134( )
      {
         // Each hidden field name ends with the row suffix, so rows stay apart in the post. For
         // example, row "0001" writes "Z427FmiNroSequ_0001".
         Grid1Row = GXWebRow.GetNew(context);
         Cell( edtavnRcdDeleted_134_Internalname, StringUtil.LTrimStr( (decimal)(nRcdDeleted_134), 4, 0), edtavnRcdDeleted_134_Enabled);
         Cell( edtFmiNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A427FmiNroSequ), 3, 0), edtFmiNroSequ_Enabled);
         Cell( edtFmiNroEtiq_Internalname, StringUtil.RTrim( A426FmiNroEtiq), edtFmiNroEtiq_Enabled);
         Cell( edtFmiCodSubC_Internalname, StringUtil.RTrim( A424FmiCodSubC), edtFmiCodSubC_Enabled);
         Cell( cmbFmiIndNegr, cmbFmiIndNegr_Internalname, A425FmiIndNegr);
         Cell( edtFmiValAnte_Internalname, StringUtil.RTrim( A429FmiValAnte), edtFmiValAnte_Enabled);
         Cell( edtFmiValPref_Internalname, StringUtil.RTrim( A431FmiValPref), edtFmiValPref_Enabled);
         Cell( edtFmiValSufi_Internalname, StringUtil.RTrim( A432FmiValSufi), edtFmiValSufi_Enabled);
         Cell( edtFmiValPost_Internalname, StringUtil.RTrim( A430FmiValPost), edtFmiValPost_Enabled);
         Cell( cmbFmiTipTrat, cmbFmiTipTrat_Internalname, A428FmiTipTrat);
         // The Z values and the deleted, exists and modified flags are posted back with the row,
         // so the next request knows what the row held and its state.
         GxWebStd.gx_hidden_field( context, "Z427FmiNroSequ_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(Z427FmiNroSequ), 3, 0));
         GxWebStd.gx_hidden_field( context, "Z425FmiIndNegr_"+sGXsfl_55_idx, StringUtil.RTrim( Z425FmiIndNegr));
         GxWebStd.gx_hidden_field( context, "Z426FmiNroEtiq_"+sGXsfl_55_idx, StringUtil.RTrim( Z426FmiNroEtiq));
         GxWebStd.gx_hidden_field( context, "Z428FmiTipTrat_"+sGXsfl_55_idx, StringUtil.RTrim( Z428FmiTipTrat));
         GxWebStd.gx_hidden_field( context, "Z424FmiCodSubC_"+sGXsfl_55_idx, StringUtil.RTrim( Z424FmiCodSubC));
         GxWebStd.gx_hidden_field( context, "Z429FmiValAnte_"+sGXsfl_55_idx, StringUtil.RTrim( Z429FmiValAnte));
         GxWebStd.gx_hidden_field( context, "Z431FmiValPref_"+sGXsfl_55_idx, StringUtil.RTrim( Z431FmiValPref));
         GxWebStd.gx_hidden_field( context, "Z432FmiValSufi_"+sGXsfl_55_idx, StringUtil.RTrim( Z432FmiValSufi));
         GxWebStd.gx_hidden_field( context, "Z430FmiValPost_"+sGXsfl_55_idx, StringUtil.RTrim( Z430FmiValPost));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_134_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_134), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_134_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(nRcdExists_134), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_134_"+sGXsfl_55_idx, StringUtil.LTrimStr( (decimal)(nIsMod_134), 4, 0));
         Grid1Container.AddRow(Grid1Row);
      }

      void Cell( string ctrl, string value, int enabled )
      {
         // Each edit cell also writes a hidden field named after the control plus "Enabled". For
         // example, control "X" with enabled 0 writes "XEnabled" = "0".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
      }

      void Cell( GXCombobox cmb, string ctrl, string value )
      {
         // For a drop-down cell, the enabled flag comes from the drop-down's own Enabled value.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmb, ctrl, value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(cmb.Enabled), 5, 0));
      }



      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // The caption is HTML-encoded. size sets both the field's width and its length.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TMat006.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
      /// <summary>
      /// The A fields hold the values currently shown or typed: the group (417 to 423) and the
      /// current item row (424 to 432).
      /// </summary>
      private short A417FmgNroGrup ;
      private string A418FmgTipCont ;
      private string A419FmgTipMate ;
      private string A420FmgValCons ;
      private string A421FmgValPont ;
      private string A422FmgValPref ;
      private string A423FmgValSufi ;
      private string A424FmiCodSubC ;
      private string A425FmiIndNegr ;
      private string A426FmiNroEtiq ;
      private short A427FmiNroSequ ;
      private string A428FmiTipTrat ;
      private string A429FmiValAnte ;
      private string A430FmiValPost ;
      private string A431FmiValPref ;
      private string A432FmiValSufi ;
      private string AV10UsuTipAcesso ;
      private string AV7UsuCodCorr ;
      private string AV8IndLiber ;
      private short AnyError ;
      private string ClassString ;
      private string E426FmiNroEtiq ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char2 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short GxWebError ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// 1 when the last read, key check or move found a group, 0 otherwise. Status 101 from a
      /// cursor yields 0.
      /// </summary>
      private short RcdFound133 ;
      private short RcdFound134 ;
      private string StyleString ;
      /// <summary>
      /// The T004N buffers are one-element arrays that receive the columns of the cursor's current
      /// row. Element 0 holds the value.
      /// </summary>
      private short[] T004N10_A417FmgNroGrup ;
      private string[] T004N10_A418FmgTipCont ;
      private string[] T004N10_A419FmgTipMate ;
      private string[] T004N10_A420FmgValCons ;
      private string[] T004N10_A421FmgValPont ;
      private string[] T004N10_A422FmgValPref ;
      private string[] T004N10_A423FmgValSufi ;
      private short[] T004N14_A417FmgNroGrup ;
      private string[] T004N14_A419FmgTipMate ;
      private short[] T004N15_A417FmgNroGrup ;
      private string[] T004N15_A419FmgTipMate ;
      private string[] T004N15_A424FmiCodSubC ;
      private string[] T004N15_A425FmiIndNegr ;
      private string[] T004N15_A426FmiNroEtiq ;
      private short[] T004N15_A427FmiNroSequ ;
      private string[] T004N15_A428FmiTipTrat ;
      private string[] T004N15_A429FmiValAnte ;
      private string[] T004N15_A430FmiValPost ;
      private string[] T004N15_A431FmiValPref ;
      private string[] T004N15_A432FmiValSufi ;
      private short[] T004N16_A417FmgNroGrup ;
      private string[] T004N16_A419FmgTipMate ;
      private short[] T004N16_A427FmiNroSequ ;
      private short[] T004N20_A417FmgNroGrup ;
      private string[] T004N20_A419FmgTipMate ;
      private short[] T004N20_A427FmiNroSequ ;
      private short[] T004N2_A417FmgNroGrup ;
      private string[] T004N2_A419FmgTipMate ;
      private string[] T004N2_A424FmiCodSubC ;
      private string[] T004N2_A425FmiIndNegr ;
      private string[] T004N2_A426FmiNroEtiq ;
      private short[] T004N2_A427FmiNroSequ ;
      private string[] T004N2_A428FmiTipTrat ;
      private string[] T004N2_A429FmiValAnte ;
      private string[] T004N2_A430FmiValPost ;
      private string[] T004N2_A431FmiValPref ;
      private string[] T004N2_A432FmiValSufi ;
      private short[] T004N3_A417FmgNroGrup ;
      private string[] T004N3_A419FmgTipMate ;
      private string[] T004N3_A424FmiCodSubC ;
      private string[] T004N3_A425FmiIndNegr ;
      private string[] T004N3_A426FmiNroEtiq ;
      private short[] T004N3_A427FmiNroSequ ;
      private string[] T004N3_A428FmiTipTrat ;
      private string[] T004N3_A429FmiValAnte ;
      private string[] T004N3_A430FmiValPost ;
      private string[] T004N3_A431FmiValPref ;
      private string[] T004N3_A432FmiValSufi ;
      private short[] T004N4_A417FmgNroGrup ;
      private string[] T004N4_A418FmgTipCont ;
      private string[] T004N4_A419FmgTipMate ;
      private string[] T004N4_A420FmgValCons ;
      private string[] T004N4_A421FmgValPont ;
      private string[] T004N4_A422FmgValPref ;
      private string[] T004N4_A423FmgValSufi ;
      private short[] T004N5_A417FmgNroGrup ;
      private string[] T004N5_A418FmgTipCont ;
      private string[] T004N5_A419FmgTipMate ;
      private string[] T004N5_A420FmgValCons ;
      private string[] T004N5_A421FmgValPont ;
      private string[] T004N5_A422FmgValPref ;
      private string[] T004N5_A423FmgValSufi ;
      private short[] T004N6_A417FmgNroGrup ;
      private string[] T004N6_A418FmgTipCont ;
      private string[] T004N6_A419FmgTipMate ;
      private string[] T004N6_A420FmgValCons ;
      private string[] T004N6_A421FmgValPont ;
      private string[] T004N6_A422FmgValPref ;
      private string[] T004N6_A423FmgValSufi ;
      private short[] T004N7_A417FmgNroGrup ;
      private string[] T004N7_A419FmgTipMate ;
      private short[] T004N8_A417FmgNroGrup ;
      private string[] T004N8_A419FmgTipMate ;
      private short[] T004N9_A417FmgNroGrup ;
      private string[] T004N9_A419FmgTipMate ;
      private string TempTags ;
      /// <summary>
      /// The Z fields hold the values as last read or inserted. They are compared with the stored
      /// row before an update or delete and with the typed key in btn_enter and btn_delete.
      /// </summary>
      private short Z417FmgNroGrup ;
      private string Z418FmgTipCont ;
      private string Z419FmgTipMate ;
      private string Z420FmgValCons ;
      private string Z421FmgValPont ;
      private string Z422FmgValPref ;
      private string Z423FmgValSufi ;
      private string Z424FmiCodSubC ;
      private string Z425FmiIndNegr ;
      private string Z426FmiNroEtiq ;
      private short Z427FmiNroSequ ;
      private string Z428FmiTipTrat ;
      private string Z429FmiValAnte ;
      private string Z430FmiValPost ;
      private string Z431FmiValPref ;
      private string Z432FmiValSufi ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private int bttBtn_check_Visible ;
      private int bttBtn_delete_Enabled ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Enabled ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private int bttBtn_first_Visible ;
      private int bttBtn_get_Enabled ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private int bttBtn_get_Visible ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private int bttBtn_help_Visible ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private int bttBtn_last_Visible ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private int bttBtn_next_Visible ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private int bttBtn_previous_Visible ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private int bttBtn_select_Visible ;
      private GXCombobox cmbFmgTipCont ;
      private string cmbFmgTipCont_Internalname ;
      private string cmbFmgTipCont_Jsonclick ;
      private GXCombobox cmbFmiIndNegr ;
      private string cmbFmiIndNegr_Internalname ;
      private string cmbFmiIndNegr_Jsonclick ;
      private GXCombobox cmbFmiTipTrat ;
      private string cmbFmiTipTrat_Internalname ;
      private string cmbFmiTipTrat_Jsonclick ;
      private int defedtFmiNroSequ_Enabled ;
      private int edtFmgNroGrup_Enabled ;
      private string edtFmgNroGrup_Internalname ;
      private string edtFmgNroGrup_Jsonclick ;
      private int edtFmgTipMate_Enabled ;
      private string edtFmgTipMate_Internalname ;
      private string edtFmgTipMate_Jsonclick ;
      private int edtFmgValCons_Enabled ;
      private string edtFmgValCons_Internalname ;
      private string edtFmgValCons_Jsonclick ;
      private int edtFmgValPont_Enabled ;
      private string edtFmgValPont_Internalname ;
      private string edtFmgValPont_Jsonclick ;
      private int edtFmgValPref_Enabled ;
      private string edtFmgValPref_Internalname ;
      private string edtFmgValPref_Jsonclick ;
      private int edtFmgValSufi_Enabled ;
      private string edtFmgValSufi_Internalname ;
      private string edtFmgValSufi_Jsonclick ;
      private int edtFmiCodSubC_Enabled ;
      private string edtFmiCodSubC_Internalname ;
      private string edtFmiCodSubC_Jsonclick ;
      private int edtFmiNroEtiq_Enabled ;
      private string edtFmiNroEtiq_Internalname ;
      private string edtFmiNroEtiq_Jsonclick ;
      private int edtFmiNroSequ_Enabled ;
      private string edtFmiNroSequ_Internalname ;
      private string edtFmiNroSequ_Jsonclick ;
      private int edtFmiValAnte_Enabled ;
      private string edtFmiValAnte_Internalname ;
      private string edtFmiValAnte_Jsonclick ;
      private int edtFmiValPost_Enabled ;
      private string edtFmiValPost_Internalname ;
      private string edtFmiValPost_Jsonclick ;
      private int edtFmiValPref_Enabled ;
      private string edtFmiValPref_Internalname ;
      private string edtFmiValPref_Jsonclick ;
      private int edtFmiValSufi_Enabled ;
      private string edtFmiValSufi_Internalname ;
      private string edtFmiValSufi_Jsonclick ;
      private int edtavnRcdDeleted_134_Enabled ;
      private string edtavnRcdDeleted_134_Internalname ;
      private string edtavnRcdDeleted_134_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string i418FmgTipCont ;
      private string i425FmiIndNegr ;
      private string i426FmiNroEtiq ;
      private string i428FmiTipTrat ;
      private int idxLst ;
      private short initialized ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private short nBlankRcdCount134 ;
      /// <summary>
      /// Row number in the grid, starting at 1. INITTRN takes it from the request on an Ajax
      /// new-row call.
      /// </summary>
      private short nGXsfl_55_idx=1 ;
      private short nIsMod_134 ;
      /// <summary>
      /// 1 after Enter, 2 after Get or navigation. It decides whether the grid redraws posted or
      /// stored rows.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Number of grid rows posted, read in standaloneStartupServer or from the Ajax parameters.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_134 ;
      private short nRcdExists_134 ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Four-digit suffix of the current row, such as "0001", appended to each of that row's
      /// hidden field names.
      /// </summary>
      private string sGXsfl_55_idx="0001" ;
      /// <summary>
      /// Mode saved by getByPrimaryKey while it switches to DSP. standaloneModal tests it to
      /// disable the fields.
      /// </summary>
      private string sMode133 ;
      private string sMode134 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// Must be 1 for AfterTrn to reset the form. AfterTrn clears it.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
   }
}
