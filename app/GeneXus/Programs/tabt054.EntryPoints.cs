/*
 * Serves one web page for a storage unit and the grid of its locations. A request names a unit
 * code, the unit is read once, a posted Enter event may write the grid's rows, and the page is
 * then drawn. webExecute fixes that order: one-time setup, then the unit code from the first
 * parameter or the posted UNDCOD field, then getEqualNoModal, then Confirm only when the unit was
 * found, and Draw last. RcdFound39 is the state these steps share: it gates Confirm, the Enter
 * button's enabled flag, and whether the grid gets any rows. Each drawn row also carries hidden
 * fields with its drawn values and three state flags, named with the row suffix in sGXsfl_45_idx,
 * so Confirm can choose an insert, delete or update for each row and then commit or roll back the
 * whole batch.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the units and locations screen (tabt054) that its pieces call but do not hold: the fields,
   /// the request entry (the first parameter, else the posted code, names the unit shown; a posted Enter runs the
   /// location rows' writes), the reading of the unit by its code, the location snapshots, the drawing of the form
   /// (the unit's fields, the grid of its locations with what the rows' reading takes back, the Confirm button) and
   /// the writing of one location row. The unit's own writes are in no piece: its fields are not stored, and a
   /// unit that is not stored gets no locations. Cursor numbers are those of tabt054__default.
   /// </summary>
   public partial class tabt054 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// The A-prefixed location fields hold the values of the one grid row being drawn or written;
      /// they are reused row after row.
      /// </summary>
      private string A508LocCampo1L ;
      private short A509LocCod ;
      private string A510LocCodEmai ;
      private string A511LocDesEnde ;
      private string A512LocNom ;
      private string A513LocNomResp ;
      private string A514LocNroFone ;
      /// <summary>
      /// Current values of the unit: getEqualNoModal fills them from the stored row or clears them
      /// for insert mode, and DrawControls writes them into the form.
      /// </summary>
      private string A921UndCampo1L ;
      private short A922UndCod ;
      private string A924UndIndTomb ;
      private string A925UndNomComp ;
      private string A926UndNomSigl ;
      /// <summary>
      /// Set to 1 by a failing row in Confirm; it ends the row loop and turns the final commit into
      /// a rollback.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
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
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// Holds "INS", "UPD" or "DLT". Confirm and DrawControls set it for each row and put the
      /// saved unit mode back afterwards.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Short flags used as booleans: 0 means no, nonzero means yes.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// Nonzero while a location lookup or scan has a row. Confirm reads it after GetKey1A40, and
      /// DrawControls loops on it during the scan.
      /// </summary>
      private short RcdFound40 ;
      private string StyleString ;
      /// <summary>
      /// Column buffers that the cursors fill: after an execute, element 0 holds the current row.
      /// getEqualNoModal reads T001A5 this way, and ZM1A40 reads T001A3.
      /// </summary>
      private string[] T001A10_A921UndCampo1L ;
      private short[] T001A10_A922UndCod ;
      private string[] T001A10_A924UndIndTomb ;
      private string[] T001A10_A925UndNomComp ;
      private string[] T001A10_A926UndNomSigl ;
      private int[] T001A14_A359EpiNroTomb ;
      private long[] T001A14_A364EptNroSequ ;
      private string[] T001A15_A883TiuCod ;
      private short[] T001A15_A922UndCod ;
      private short[] T001A16_A922UndCod ;
      private string[] T001A16_A968UsuCod ;
      private short[] T001A17_A509LocCod ;
      private short[] T001A17_A922UndCod ;
      private short[] T001A18_A922UndCod ;
      private string[] T001A19_A508LocCampo1L ;
      private short[] T001A19_A509LocCod ;
      private string[] T001A19_A510LocCodEmai ;
      private string[] T001A19_A511LocDesEnde ;
      private string[] T001A19_A512LocNom ;
      private string[] T001A19_A513LocNomResp ;
      private string[] T001A19_A514LocNroFone ;
      private short[] T001A19_A922UndCod ;
      private short[] T001A20_A509LocCod ;
      private short[] T001A20_A922UndCod ;
      private int[] T001A24_A258DocNro ;
      private short[] T001A24_A281DoeNroSequ ;
      private short[] T001A24_A922UndCod ;
      private short[] T001A25_A509LocCod ;
      private short[] T001A25_A922UndCod ;
      private string[] T001A2_A508LocCampo1L ;
      private short[] T001A2_A509LocCod ;
      private string[] T001A2_A510LocCodEmai ;
      private string[] T001A2_A511LocDesEnde ;
      private string[] T001A2_A512LocNom ;
      private string[] T001A2_A513LocNomResp ;
      private string[] T001A2_A514LocNroFone ;
      private short[] T001A2_A922UndCod ;
      private string[] T001A3_A508LocCampo1L ;
      private short[] T001A3_A509LocCod ;
      private string[] T001A3_A510LocCodEmai ;
      private string[] T001A3_A511LocDesEnde ;
      private string[] T001A3_A512LocNom ;
      private string[] T001A3_A513LocNomResp ;
      private string[] T001A3_A514LocNroFone ;
      private short[] T001A3_A922UndCod ;
      private string[] T001A4_A921UndCampo1L ;
      private short[] T001A4_A922UndCod ;
      private string[] T001A4_A924UndIndTomb ;
      private string[] T001A4_A925UndNomComp ;
      private string[] T001A4_A926UndNomSigl ;
      private string[] T001A5_A921UndCampo1L ;
      private short[] T001A5_A922UndCod ;
      private string[] T001A5_A924UndIndTomb ;
      private string[] T001A5_A925UndNomComp ;
      private string[] T001A5_A926UndNomSigl ;
      private string[] T001A6_A921UndCampo1L ;
      private short[] T001A6_A922UndCod ;
      private string[] T001A6_A924UndIndTomb ;
      private string[] T001A6_A925UndNomComp ;
      private string[] T001A6_A926UndNomSigl ;
      private short[] T001A7_A922UndCod ;
      private short[] T001A8_A922UndCod ;
      private short[] T001A9_A922UndCod ;
      private string TempTags ;
      /// <summary>
      /// Snapshots of the values a row or unit had when read or drawn. SendRow1A40 posts the
      /// location snapshots back in hidden ZT_ fields, so each row keeps the values it was drawn
      /// with beside the values typed into it.
      /// </summary>
      private string Z508LocCampo1L ;
      private short Z509LocCod ;
      private string Z510LocCodEmai ;
      private string Z511LocDesEnde ;
      private string Z512LocNom ;
      private string Z513LocNomResp ;
      private string Z514LocNroFone ;
      private string Z921UndCampo1L ;
      private short Z922UndCod ;
      private string Z924UndIndTomb ;
      private string Z925UndNomComp ;
      private string Z926UndNomSigl ;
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
      /// <summary>
      /// Created in createObjects and filled with its two items only on the first draw, so drawing
      /// again does not add them twice.
      /// </summary>
      private GXCombobox cmbUndIndTomb ;
      private string cmbUndIndTomb_Internalname ;
      private string cmbUndIndTomb_Jsonclick ;
      private int defedtLocCod_Enabled ;
      private int edtLocCampo1L_Enabled ;
      private string edtLocCampo1L_Internalname ;
      private string edtLocCampo1L_Jsonclick ;
      private int edtLocCodEmai_Enabled ;
      private string edtLocCodEmai_Internalname ;
      private string edtLocCodEmai_Jsonclick ;
      private int edtLocCod_Enabled ;
      private string edtLocCod_Internalname ;
      private string edtLocCod_Jsonclick ;
      private int edtLocDesEnde_Enabled ;
      private string edtLocDesEnde_Internalname ;
      private string edtLocDesEnde_Jsonclick ;
      private int edtLocNomResp_Enabled ;
      private string edtLocNomResp_Internalname ;
      private string edtLocNomResp_Jsonclick ;
      private int edtLocNom_Enabled ;
      private string edtLocNom_Internalname ;
      private string edtLocNom_Jsonclick ;
      private int edtLocNroFone_Enabled ;
      private string edtLocNroFone_Internalname ;
      private string edtLocNroFone_Jsonclick ;
      private int edtUndCampo1L_Enabled ;
      private string edtUndCampo1L_Internalname ;
      private string edtUndCampo1L_Jsonclick ;
      private int edtUndCod_Enabled ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private int edtUndNomComp_Enabled ;
      private string edtUndNomComp_Internalname ;
      private string edtUndNomComp_Jsonclick ;
      private int edtUndNomSigl_Enabled ;
      private string edtUndNomSigl_Internalname ;
      private string edtUndNomSigl_Jsonclick ;
      private int edtavnRcdDeleted_40_Enabled ;
      private string edtavnRcdDeleted_40_Internalname ;
      private string edtavnRcdDeleted_40_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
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
      /// <summary>
      /// The three row state flags. SendRow1A40 writes each one per row into a hidden field with
      /// the row suffix, and Confirm reads them back to choose insert, delete or update. For
      /// example, exists=1, deleted=1 on a stored row leads to Delete1A40.
      /// </summary>
      private short nIsMod_40 ;
      /// <summary>
      /// The number of grid rows posted, read from the nRC_Grid1 field; Confirm walks rows while
      /// its index is below this count.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_40 ;
      private short nRcdExists_40 ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Save the mode that was active before a row changes it; sMode39 is used in Confirm and
      /// sMode40 around the blank rows in DrawControls.
      /// </summary>
      private string sMode39 ;
      private string sMode40 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private bool wbErr ;
      /// <summary>
      /// Row counter that Confirm and DrawControls set to 0 before walking rows. sGXsfl_45_idx is
      /// its text form, appended to each row's hidden field names.
      /// </summary>
      private short nGXsfl_45_idx=1 ;
      private string sGXsfl_45_idx="0001" ;
      /// <summary>
      /// 1 when getEqualNoModal found the unit, else 0. It decides whether Confirm runs, whether
      /// Enter is enabled and whether any grid rows are drawn.
      /// </summary>
      private short RcdFound39 ;
      /// <summary>
      /// Makes webExecute run createObjects and initialize only on the first request this instance
      /// serves.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Nonzero skips both the Enter handling and the drawing in webExecute.
      /// </summary>
      private short GxWebError ;
      private short nKeyPressed ;
      private short trnEnded ;

      /// <summary>
      /// Runs as the main object: it builds its own context, loads the data stores and sets the
      /// theme before any request.
      /// </summary>
      public tabt054( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Runs inside a caller: it shares the caller's context and marks itself as not main, so no
      /// data stores or theme are set up here.
      /// </summary>
      public tabt054( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs once from webExecute before initialize, so the combobox exists before anything draws
      /// it.
      /// </summary>
      protected override void createObjects( )
      {
         cmbUndIndTomb = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Object setup happens once per instance, but the properties below are reset on every
         // request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         initialize_properties( ) ;
         assign_properties_default( ) ;
         // The unit code comes from the first parameter when it has any non-blank text. For
         // example, "12" gives A922UndCod 12, cast to short. A POST without a parameter falls back
         // to the posted UNDCOD field, and any other request keeps the code already held.
         gxfirstwebparm = GetNextPar( );
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
         {
            A922UndCod = (short)(NumberUtil.Val( gxfirstwebparm, "."));
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            A922UndCod = (short)(context.localUtil.CToN( cgiGet( "UNDCOD"), ",", "."));
         }
         Form.Meta.addItem("Description", "Unidades depositárias & Locais", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Writes run only on a POST whose _EventName is "EENTER.", the event the Confirm button
         // drawn in DrawControls sends.
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(cgiGet( "_EventName"), "EENTER.") == 0 ) )
         {
            // The unit is read first, and on every request, because both Confirm and the drawing
            // depend on RcdFound39 and the snapshots it sets.
            getEqualNoModal( ) ;
            // Locations are written only under a stored unit; a code with no stored unit posts
            // nothing into the grid, since no rows are drawn for it.
            if ( RcdFound39 != 0 )
            {
               Confirm( ) ;
            }
         }
         if ( GxWebError == 0 )
         {
            // Drawing comes after Confirm, so the grid is scanned again and shows the stored
            // locations as they are after the writes or the rollback.
            AfterKeyLoadScreen( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// A posted Enter: each location row is read back and, as its state flags say, a new row is inserted (unless
      /// its key is stored already), a stored row marked deleted is deleted, a stored row marked modified is
      /// updated, through the level's own checks. All rows are kept, or none when one fails.
      /// </summary>
      protected void Confirm( )
      {
         // The row count comes from the posted form, not from the drawn grid, so it bounds how
         // many rows ReadRow1A40 is asked to read.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         ConfirmValues1A0( ) ;
         AnyError = 0;
         // Each row sets its own mode; the unit's mode is saved here and put back after every row.
         sMode39 = Gx_mode;
         nGXsfl_45_idx = 0;
         // The loop also stops at the first failing row, so later rows are not tried once the
         // batch is bound to roll back.
         while ( ( nGXsfl_45_idx < nRC_Grid1 ) && ( AnyError == 0 ) )
         {
            ReadRow1A40( ) ;
            // Rows that are neither stored nor modified, such as untouched blank rows, are skipped
            // without any lookup.
            if ( ( AnyError != 0 ) || ( ( nRcdExists_40 == 0 ) && ( nIsMod_40 == 0 ) ) )
            {
               continue;
            }
            standaloneNotModal1A40( ) ;
            GetKey1A40( ) ;
            // A new row not marked deleted is inserted only when its key is free. For example, a
            // blank row filled with code 3 while location 3 is stored gets the duplicate-key
            // message, and the whole batch rolls back.
            if ( ( nRcdExists_40 == 0 ) && ( nRcdDeleted_40 == 0 ) )
            {
               if ( RcdFound40 == 0 )
               {
                  Gx_mode = "INS";
                  Insert1A40( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
                  GX_FocusControl = edtLocCod_Internalname;
               }
            }
            else if ( RcdFound40 != 0 )
            {
               if ( ( nRcdDeleted_40 != 0 ) && ( nRcdExists_40 != 0 ) )
               {
                  Gx_mode = "DLT";
                  Delete1A40( ) ;
               }
               else if ( ( nIsMod_40 != 0 ) && ( nRcdExists_40 != 0 ) )
               {
                  Gx_mode = "UPD";
                  Update1A40( ) ;
               }
            }
            else if ( nRcdDeleted_40 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
               AnyError = 1;
               GX_FocusControl = edtLocCod_Internalname;
            }
            Gx_mode = sMode39;
         }
         // The batch holds all rows or none: one commit after the loop when no row failed, else
         // one rollback of every write made so far.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("tabt054",pr_default);
         }
         else
         {
            context.RollbackDataStores("tabt054",pr_default);
         }
      }

      /// <summary>Reads the unit the code names: its values and snapshots in update mode, or a blank unit in insert mode.</summary>
      protected void getEqualNoModal( )
      {
         /* Using cursor T001A5 */
         pr_default.execute(3, new Object[] {A922UndCod});
         // A status other than 101 counts as a found row; cursor 3 is looked up by A922UndCod
         // alone.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound39 = 1;
            A925UndNomComp = T001A5_A925UndNomComp[0];
            A926UndNomSigl = T001A5_A926UndNomSigl[0];
            A924UndIndTomb = T001A5_A924UndIndTomb[0];
            A921UndCampo1L = T001A5_A921UndCampo1L[0];
            // The snapshots equal the stored values right after the read.
            Z922UndCod = A922UndCod;
            Z925UndNomComp = A925UndNomComp;
            Z926UndNomSigl = A926UndNomSigl;
            Z924UndIndTomb = A924UndIndTomb;
            Z921UndCampo1L = A921UndCampo1L;
            Gx_mode = "UPD";
         }
         else
         {
            // A missing unit leaves the code as given, clears the other fields and puts the page
            // in insert mode, which keeps the code editable and the Enter button disabled.
            RcdFound39 = 0;
            InitializeNonKey1A39( ) ;
            Gx_mode = "INS";
         }
         // The cursor is closed on both branches, found or not.
         pr_default.close(3);
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>A stored unit keeps its code; the Enter button writes locations only for a stored unit.</summary>
      protected void standaloneModal( )
      {
         // With Gx_mode "UPD" after a found unit, this gives code 0 (locked), delete 1 and enter
         // 1; with "INS" it gives code 1, delete 0 and enter 0.
         edtUndCod_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         bttBtn_delete_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 0 : 1;
         bttBtn_enter_Enabled = ( RcdFound39 != 0 ) ? 1 : 0;
      }

      protected void standaloneNotModal1A40( )
      {
      }

      /// <summary>Snapshots of a location: 2 and 0 keep the stored values (the screen's in insert mode), -2 every value read.</summary>
      protected void ZM1A40( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, the snapshot comes from the stored row in the T001A3 buffer,
            // not from the screen values, so it reflects what the store holds.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z512LocNom = T001A3_A512LocNom[0];
               Z513LocNomResp = T001A3_A513LocNomResp[0];
               Z511LocDesEnde = T001A3_A511LocDesEnde[0];
               Z514LocNroFone = T001A3_A514LocNroFone[0];
               Z510LocCodEmai = T001A3_A510LocCodEmai[0];
               Z508LocCampo1L = T001A3_A508LocCampo1L[0];
            }
            else
            {
               Z512LocNom = A512LocNom;
               Z513LocNomResp = A513LocNomResp;
               Z511LocDesEnde = A511LocDesEnde;
               Z514LocNroFone = A514LocNroFone;
               Z510LocCodEmai = A510LocCodEmai;
               Z508LocCampo1L = A508LocCampo1L;
            }
         }
         // Case -2 also copies the keys, unit code and location code, which the other cases leave
         // as they were.
         if ( GX_JID == -2 )
         {
            Z922UndCod = A922UndCod;
            Z509LocCod = A509LocCod;
            Z512LocNom = A512LocNom;
            Z513LocNomResp = A513LocNomResp;
            Z511LocDesEnde = A511LocDesEnde;
            Z514LocNroFone = A514LocNroFone;
            Z510LocCodEmai = A510LocCodEmai;
            Z508LocCampo1L = A508LocCampo1L;
         }
      }

      protected void Draw( )
      {
         // Nothing is written when gx_redirect reports a redirect, so the page body and the grid
         // are only produced for a normal response.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            DrawControls( ) ;
            RenderHtmlCloseForm1A39( ) ;
         }
      }

      /// <summary>The form: messages, the unit's fields, the grid of its locations (stored ones, then three blank rows for a stored unit), the Confirm button.</summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // The code is written as text with 3 digits and no decimals, then left-trimmed. For
         // example, 12 is written as "12".
         Field( "Unidade", edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", "")), 3, edtUndCod_Enabled);
         Field( "Nome", edtUndNomComp_Internalname, StringUtil.RTrim( A925UndNomComp), 50, edtUndNomComp_Enabled);
         Field( "Sigla", edtUndNomSigl_Internalname, StringUtil.RTrim( A926UndNomSigl), 20, edtUndNomSigl_Enabled);
         context.WriteHtmlText( "<tr><td>Tombo</td><td>") ;
         cmbUndIndTomb.Name = "UNDINDTOMB";
         // The items are added only while the list is empty, since the combobox object lives
         // across requests of this instance.
         if ( cmbUndIndTomb.ItemCount == 0 )
         {
            cmbUndIndTomb.addItem("S", "Sim", 0);
            cmbUndIndTomb.addItem("N", "Não", 0);
         }
         // Selects the item whose value matches the unit's trimmed indicator.
         cmbUndIndTomb.CurrentValue = StringUtil.RTrim( A924UndIndTomb);
         GxWebStd.gx_combobox_ctrl1( context, cmbUndIndTomb, cmbUndIndTomb_Internalname, StringUtil.RTrim( A924UndIndTomb), "", "char", 1, 1, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt054.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Campo livre", edtUndCampo1L_Internalname, StringUtil.RTrim( A921UndCampo1L), 100, edtUndCampo1L_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the locations of the unit */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\"><tr><th>Eliminar</th><th>Local</th><th>Nome</th><th>Respons&#225;vel</th><th>Endere&#231;o</th><th>Telefone</th><th>E-mail</th><th>Campo livre</th></tr>") ;
         // Row numbering restarts for each draw, so the row suffixes match the order in which the
         // rows are read back on the next post.
         nGXsfl_45_idx = 0;
         /* The rows' cells are open again after a post read their states back. */
         edtavnRcdDeleted_40_Enabled = 1;
         edtLocNom_Enabled = 1;
         edtLocNomResp_Enabled = 1;
         edtLocDesEnde_Enabled = 1;
         edtLocNroFone_Enabled = 1;
         edtLocCodEmai_Enabled = 1;
         edtLocCampo1L_Enabled = 1;
         // Every drawn row starts unmarked for deletion, including rows drawn after a post that
         // marked some.
         nRcdDeleted_40 = 0;
         // An unknown unit gets only the grid header, with no stored or blank rows, so its page
         // cannot post any locations.
         if ( RcdFound39 != 0 )
         {
            // Stored rows are flagged as existing and unmodified, so Confirm leaves them alone
            // unless their posted flags change.
            nRcdExists_40 = 1;
            nIsMod_40 = 0;
            ScanStart1A40( ) ;
            while ( RcdFound40 != 0 )
            {
               init_level_properties40( ) ;
               getByPrimaryKey1A40( ) ;
               standaloneNotModal1A40( ) ;
               standaloneModal1A40( ) ;
               AddRow1A40( ) ;
               ScanNext1A40( ) ;
            }
            ScanEnd1A40( ) ;
            /* Blank rows for new locations. */
            sMode40 = Gx_mode;
            Gx_mode = "INS";
            InitAll1A40( ) ;
            init_level_properties40( ) ;
            standaloneNotModal1A40( ) ;
            standaloneModal1A40( ) ;
            nRcdExists_40 = 0;
            nIsMod_40 = 0;
            Z509LocCod = 0;
            Z512LocNom = "";
            Z513LocNomResp = "";
            Z511LocDesEnde = "";
            Z514LocNroFone = "";
            Z510LocCodEmai = "";
            Z508LocCampo1L = "";
            // Three blank rows per draw, each with the next row suffix.
            for ( int blank = 0 ; blank < 3 ; blank++ )
            {
               AddRow1A40( ) ;
            }
            // Puts back the unit's mode so nothing after the grid sees the blank rows' insert
            // mode.
            Gx_mode = sMode40;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // Its enabled state comes from bttBtn_enter_Enabled, which standaloneModal ties to the
         // unit being found. It posts the "EENTER." event that webExecute checks.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", bttBtn_enter_Visible, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_tabt054.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Writes one label and edit-box table row. The caption is HTML-encoded, size sets both the
      /// length and the width, and enabled 0 makes the box read-only.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt054.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// One location as a grid row under the names ReadRow1A40 reads back: the delete mark, the values, then the
      /// values it was drawn with and its state flags.
      /// </summary>
      protected void SendRow1A40( )
      {
         context.WriteHtmlText( "<tr>") ;
         // The onchange copies the value typed into the visible delete cell into the hidden
         // nRcdDeleted_40_ field with the same row suffix, so a mark made in the cell reaches the
         // posted flag.
         Cell( edtavnRcdDeleted_40_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_40), 4, 0, ",", "")), 4, edtavnRcdDeleted_40_Enabled, " onchange=\"this.form.elements['nRcdDeleted_40_"+sGXsfl_45_idx+"'].value=this.value\" ");
         // Stored rows and blank rows draw the code cell with the same edtLocCod_Enabled value.
         Cell( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", "")), 3, edtLocCod_Enabled, "");
         Cell( edtLocNom_Internalname, StringUtil.RTrim( A512LocNom), 45, edtLocNom_Enabled, "");
         Cell( edtLocNomResp_Internalname, StringUtil.RTrim( A513LocNomResp), 40, edtLocNomResp_Enabled, "");
         Cell( edtLocDesEnde_Internalname, StringUtil.RTrim( A511LocDesEnde), 40, edtLocDesEnde_Enabled, "");
         Cell( edtLocNroFone_Internalname, StringUtil.RTrim( A514LocNroFone), 15, edtLocNroFone_Enabled, "");
         Cell( edtLocCodEmai_Internalname, StringUtil.RTrim( A510LocCodEmai), 50, edtLocCodEmai_Enabled, "");
         Cell( edtLocCampo1L_Internalname, StringUtil.RTrim( A508LocCampo1L), 50, edtLocCampo1L_Enabled, "");
         context.WriteHtmlText( "</tr>") ;
         // The hidden ZT_ fields carry the row's snapshots, which are blank for the blank rows,
         // back with the post.
         GxWebStd.gx_hidden_field( context, "ZT_Z509LocCod_"+sGXsfl_45_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z512LocNom_"+sGXsfl_45_idx, StringUtil.RTrim( Z512LocNom));
         GxWebStd.gx_hidden_field( context, "ZT_Z513LocNomResp_"+sGXsfl_45_idx, StringUtil.RTrim( Z513LocNomResp));
         GxWebStd.gx_hidden_field( context, "ZT_Z511LocDesEnde_"+sGXsfl_45_idx, StringUtil.RTrim( Z511LocDesEnde));
         GxWebStd.gx_hidden_field( context, "ZT_Z514LocNroFone_"+sGXsfl_45_idx, StringUtil.RTrim( Z514LocNroFone));
         GxWebStd.gx_hidden_field( context, "ZT_Z510LocCodEmai_"+sGXsfl_45_idx, StringUtil.RTrim( Z510LocCodEmai));
         GxWebStd.gx_hidden_field( context, "ZT_Z508LocCampo1L_"+sGXsfl_45_idx, StringUtil.RTrim( Z508LocCampo1L));
         // The state flags are written last, each as a plain number, under names that include the
         // row suffix.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_40_"+sGXsfl_45_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_40), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_40_"+sGXsfl_45_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_40), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_40_"+sGXsfl_45_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_40), 4, 0, ",", "")));
      }

      /// <summary>
      /// Writes one grid cell. The tags string is added to the edit box, which is how only the
      /// delete cell gets its onchange handler.
      /// </summary>
      void Cell( string ctrl, string value, int length, int enabled, string tags )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", length, "chr", 1, "row", length, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, tags, 0, "", "", 0, 1, -1, true, "left", "HLP_tabt054.htm");
         context.WriteHtmlText( "</td>") ;
      }
   }
}
