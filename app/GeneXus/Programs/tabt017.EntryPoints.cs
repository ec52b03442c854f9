/*
 * Serves the loan configuration page for one patron type, chosen by the first request parameter or
 * else by the posted TIUCOD field. webExecute initializes the instance once, resets properties on
 * every request and, on a posted Enter, reads the type with getEqualNoModal before Confirm replays
 * the posted grid rows as inserts, deletes or updates in one commit or rollback. Draw then renders
 * the type's fields and its rules grid. The A fields hold the values being worked on and the Z
 * fields the values a row was drawn with. The per-row flags nRcdExists_12, nIsMod_12 and
 * nRcdDeleted_12 travel to the browser and back in hidden fields, and Gx_mode is saved and
 * restored around each row's write.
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
   /// The members of the loan configuration screen (tabt017) that its pieces call but do not hold: the fields, the
   /// page cycle (the request entry, whose first parameter, else the posted code, names the patron type shown; a
   /// posted Enter runs the rule rows' writes), the reading of the type by its code, the rule snapshots, the
   /// drawing of the form (the type's fields, the grid of its rules per loan category with what the rows' reading
   /// takes back, the Confirm button) and the writing of one rule row. The type's own writes are in no piece: its
   /// fields are not stored, and a type that is not stored gets no rules. Cursor numbers are those of
   /// tabt017__default.
   /// </summary>
   public partial class tabt017 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Current values of the type and of the rule row in hand; DrawControls and SendRow0J12 draw
      /// from them and getEqualNoModal fills the type's part.
      /// </summary>
      private short A79CaeCod ;
      private string A84CaeNom ;
      private string A883TiuCod ;
      private string A884TiuDes ;
      private int A889TiuQtdMaxD ;
      private string A901TreCampo1L ;
      private short A902TreHorMaxi ;
      private short A903TreMinMaxi ;
      private short A904TreQtdDias ;
      private short A905TreQtdSusp ;
      private int A906TreQtdTipD ;
      private string A907TreTipPraz ;
      /// <summary>
      /// Nonzero after a row fails, which ends Confirm's loop and turns its commit into a rollback.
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
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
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
      /// "INS" or "UPD" for the type as getEqualNoModal sets it; Confirm and DrawControls switch it
      /// per row and put it back afterwards.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// Set from the rule reads: in Confirm it tells whether the posted row's key is stored, and
      /// in DrawControls it drives the scan loop.
      /// </summary>
      private short RcdFound12 ;
      private string StyleString ;
      /// <summary>
      /// Result buffers that the numbered cursors fill; index 0 holds the row just read, as
      /// getEqualNoModal does with T000J6.
      /// </summary>
      private string[] T000J10_A883TiuCod ;
      private string[] T000J11_A883TiuCod ;
      private string[] T000J11_A884TiuDes ;
      private int[] T000J11_A889TiuQtdMaxD ;
      private string[] T000J15_A787UsbCod ;
      private string[] T000J16_A883TiuCod ;
      private short[] T000J16_A922UndCod ;
      private short[] T000J17_A79CaeCod ;
      private string[] T000J17_A883TiuCod ;
      private string[] T000J18_A883TiuCod ;
      private short[] T000J19_A79CaeCod ;
      private string[] T000J19_A84CaeNom ;
      private string[] T000J19_A883TiuCod ;
      private string[] T000J19_A901TreCampo1L ;
      private short[] T000J19_A902TreHorMaxi ;
      private short[] T000J19_A903TreMinMaxi ;
      private short[] T000J19_A904TreQtdDias ;
      private short[] T000J19_A905TreQtdSusp ;
      private int[] T000J19_A906TreQtdTipD ;
      private string[] T000J19_A907TreTipPraz ;
      private string[] T000J20_A84CaeNom ;
      private short[] T000J21_A79CaeCod ;
      private string[] T000J21_A883TiuCod ;
      private string[] T000J25_A84CaeNom ;
      private short[] T000J26_A79CaeCod ;
      private string[] T000J26_A883TiuCod ;
      private short[] T000J26_A922UndCod ;
      private short[] T000J27_A79CaeCod ;
      private string[] T000J27_A883TiuCod ;
      private short[] T000J2_A79CaeCod ;
      private string[] T000J2_A883TiuCod ;
      private string[] T000J2_A901TreCampo1L ;
      private short[] T000J2_A902TreHorMaxi ;
      private short[] T000J2_A903TreMinMaxi ;
      private short[] T000J2_A904TreQtdDias ;
      private short[] T000J2_A905TreQtdSusp ;
      private int[] T000J2_A906TreQtdTipD ;
      private string[] T000J2_A907TreTipPraz ;
      private short[] T000J3_A79CaeCod ;
      private string[] T000J3_A883TiuCod ;
      private string[] T000J3_A901TreCampo1L ;
      private short[] T000J3_A902TreHorMaxi ;
      private short[] T000J3_A903TreMinMaxi ;
      private short[] T000J3_A904TreQtdDias ;
      private short[] T000J3_A905TreQtdSusp ;
      private int[] T000J3_A906TreQtdTipD ;
      private string[] T000J3_A907TreTipPraz ;
      private string[] T000J4_A84CaeNom ;
      private string[] T000J5_A883TiuCod ;
      private string[] T000J5_A884TiuDes ;
      private int[] T000J5_A889TiuQtdMaxD ;
      private string[] T000J6_A883TiuCod ;
      private string[] T000J6_A884TiuDes ;
      private int[] T000J6_A889TiuQtdMaxD ;
      private string[] T000J7_A883TiuCod ;
      private string[] T000J7_A884TiuDes ;
      private int[] T000J7_A889TiuQtdMaxD ;
      private string[] T000J8_A883TiuCod ;
      private string[] T000J9_A883TiuCod ;
      private string TempTags ;
      /// <summary>
      /// Snapshots: for a drawn row they are the values it was drawn with, written to the ZT_
      /// hidden fields so that a post carries them back.
      /// </summary>
      private short Z79CaeCod ;
      private string Z84CaeNom ;
      private string Z883TiuCod ;
      private string Z884TiuDes ;
      private int Z889TiuQtdMaxD ;
      private string Z901TreCampo1L ;
      private short Z902TreHorMaxi ;
      private short Z903TreMinMaxi ;
      private short Z904TreQtdDias ;
      private short Z905TreQtdSusp ;
      private int Z906TreQtdTipD ;
      private string Z907TreTipPraz ;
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
      private GXCombobox cmbTreTipPraz ;
      private string cmbTreTipPraz_Internalname ;
      private string cmbTreTipPraz_Jsonclick ;
      private int defedtCaeCod_Enabled ;
      private int edtCaeCod_Enabled ;
      private string edtCaeCod_Internalname ;
      private string edtCaeCod_Jsonclick ;
      private int edtCaeNom_Enabled ;
      private string edtCaeNom_Internalname ;
      private string edtCaeNom_Jsonclick ;
      private int edtTiuCod_Enabled ;
      private string edtTiuCod_Internalname ;
      private string edtTiuCod_Jsonclick ;
      private int edtTiuDes_Enabled ;
      private string edtTiuDes_Internalname ;
      private string edtTiuDes_Jsonclick ;
      private int edtTiuQtdMaxD_Enabled ;
      private string edtTiuQtdMaxD_Internalname ;
      private string edtTiuQtdMaxD_Jsonclick ;
      private int edtTreCampo1L_Enabled ;
      private string edtTreCampo1L_Internalname ;
      private string edtTreCampo1L_Jsonclick ;
      private int edtTreHorMaxi_Enabled ;
      private string edtTreHorMaxi_Internalname ;
      private string edtTreHorMaxi_Jsonclick ;
      private int edtTreMinMaxi_Enabled ;
      private string edtTreMinMaxi_Internalname ;
      private string edtTreMinMaxi_Jsonclick ;
      private int edtTreQtdDias_Enabled ;
      private string edtTreQtdDias_Internalname ;
      private string edtTreQtdDias_Jsonclick ;
      private int edtTreQtdSusp_Enabled ;
      private string edtTreQtdSusp_Internalname ;
      private string edtTreQtdSusp_Jsonclick ;
      private int edtTreQtdTipD_Enabled ;
      private string edtTreQtdTipD_Internalname ;
      private string edtTreQtdTipD_Jsonclick ;
      private int edtavnRcdDeleted_12_Enabled ;
      private string edtavnRcdDeleted_12_Internalname ;
      private string edtavnRcdDeleted_12_Jsonclick ;
      /// <summary>
      /// First request parameter; when it is not blank it takes precedence over a posted TIUCOD.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_79_Internalname ;
      private string imgprompt_79_Link ;
      private int imgprompt_79_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      /// <summary>
      /// Per-row state flags, written to hidden fields by SendRow0J12 and read back on a post:
      /// modified, marked deleted, and already stored when drawn.
      /// </summary>
      private short nIsMod_12 ;
      /// <summary>
      /// Number of grid rows the post reports, which bounds Confirm's loop.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_12 ;
      private short nRcdExists_12 ;
      /// <summary>
      /// Data store whose cursors are run by number and which Confirm commits or rolls back as a
      /// whole.
      /// </summary>
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Holds the type's mode while Confirm switches Gx_mode to INS, DLT or UPD for one row.
      /// </summary>
      private string sMode11 ;
      /// <summary>
      /// Holds the type's mode while DrawControls draws the blank rows in insert mode.
      /// </summary>
      private string sMode12 ;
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
      /// Index of the grid row being drawn or read; 0 before the first row.
      /// </summary>
      private short nGXsfl_35_idx=1 ;
      /// <summary>
      /// Four-digit form of the row index that suffixes each row's hidden field names; it starts at
      /// "0001".
      /// </summary>
      private string sGXsfl_35_idx="0001" ;
      /// <summary>
      /// 1 when getEqualNoModal found the type; it gates Confirm, the Enter button and the drawing
      /// of rules.
      /// </summary>
      private short RcdFound11 ;
      /// <summary>
      /// Makes createObjects and initialize run only on the first request this instance serves.
      /// </summary>
      private short initialized ;
      private short GxWebError ;

      public tabt017( )
      {
         // Run standalone: the page builds its own context and loads the data stores itself.
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public tabt017( IGxContext context )
      {
         // Called from another program: the caller's context is shared and the page is not the
         // main one.
         this.context = context;
         IsMain = false;
      }

      protected override void createObjects( )
      {
         // The combobox is built once and reused for every row, so SendRow0J12 adds its items only
         // while it is still empty.
         cmbTreTipPraz = new GXCombobox();
      }

      public override void webExecute( )
      {
         // One-time setup; properties are still reset on every request below.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         initialize_properties( ) ;
         assign_properties_default( ) ;
         gxfirstwebparm = GetNextPar( );
         // RTrim makes a parameter of only blanks count as absent, so a POST falls back to the
         // posted TIUCOD; a GET without a parameter leaves A883TiuCod unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
         {
            A883TiuCod = gxfirstwebparm;
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            A883TiuCod = cgiGet( "TIUCOD");
         }
         Form.Meta.addItem("Description", "Configuração do empréstimo", 0) ;
         // Clears the per-request return, handled and error state before any event runs.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Writes happen only for a posted Enter whose event name is "EENTER.", the event the
         // Confirm button carries. The type must be read first, because Confirm runs only for a
         // stored type, so rows posted for an unknown code are never written.
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(cgiGet( "_EventName"), "EENTER.") == 0 ) )
         {
            getEqualNoModal( ) ;
            if ( RcdFound11 != 0 )
            {
               Confirm( ) ;
            }
         }
         // The page is drawn after any writes, so the grid shows the rules as stored after the
         // commit or rollback.
         if ( GxWebError == 0 )
         {
            AfterKeyLoadScreen( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// A posted Enter: each rule row is read back and, as its state flags say, a new row is inserted (unless its
      /// key is stored already), a stored row marked deleted is deleted, a stored row marked modified is updated,
      /// through the level's own checks. All rows are kept, or none when one fails.
      /// </summary>
      protected void Confirm( )
      {
         // Row count as posted, cast to short.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         ConfirmValues0J0( ) ;
         AnyError = 0;
         sMode11 = Gx_mode;
         nGXsfl_35_idx = 0;
         // The loop body never advances nGXsfl_35_idx itself, so ReadRow0J12 has to do it. The
         // first error ends the loop.
         while ( ( nGXsfl_35_idx < nRC_Grid1 ) && ( AnyError == 0 ) )
         {
            ReadRow0J12( ) ;
            // A row that was neither stored nor changed, such as an untouched blank row, is
            // skipped. A read error also lands here, and the loop condition then stops.
            if ( ( AnyError != 0 ) || ( ( nRcdExists_12 == 0 ) && ( nIsMod_12 == 0 ) ) )
            {
               continue;
            }
            standaloneNotModal0J12( ) ;
            GetKey0J12( ) ;
            // New row not marked deleted: it is inserted, unless GetKey0J12 finds its key already
            // stored, in which case it is a duplicate. For example, if category 3 is already
            // stored and a blank row is filled with category 3, the post fails and every row is
            // rolled back.
            if ( ( nRcdExists_12 == 0 ) && ( nRcdDeleted_12 == 0 ) )
            {
               if ( RcdFound12 == 0 )
               {
                  Gx_mode = "INS";
                  Insert0J12( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
                  GX_FocusControl = edtCaeCod_Internalname;
               }
            }
            else if ( RcdFound12 != 0 )
            {
               if ( ( nRcdDeleted_12 != 0 ) && ( nRcdExists_12 != 0 ) )
               {
                  Gx_mode = "DLT";
                  Delete0J12( ) ;
               }
               else if ( ( nIsMod_12 != 0 ) && ( nRcdExists_12 != 0 ) )
               {
                  Gx_mode = "UPD";
                  Update0J12( ) ;
               }
            }
            else if ( nRcdDeleted_12 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
               AnyError = 1;
               GX_FocusControl = edtCaeCod_Internalname;
            }
            Gx_mode = sMode11;
         }
         // All or nothing: any single failure rolls back every row already written in this post.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("tabt017",pr_default);
         }
         else
         {
            context.RollbackDataStores("tabt017",pr_default);
         }
      }

      /// <summary>Reads the patron type the code names: its values and snapshots in update mode, or a blank type in insert mode.</summary>
      protected void getEqualNoModal( )
      {
         /* Using cursor T000J6 */
         pr_default.execute(4, new Object[] {A883TiuCod});
         // Status 101 is taken as no row for the code.
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound11 = 1;
            A884TiuDes = T000J6_A884TiuDes[0];
            A889TiuQtdMaxD = T000J6_A889TiuQtdMaxD[0];
            // The type's snapshot is the values as stored.
            Z883TiuCod = A883TiuCod;
            Z884TiuDes = A884TiuDes;
            Z889TiuQtdMaxD = A889TiuQtdMaxD;
            Gx_mode = "UPD";
         }
         else
         {
            RcdFound11 = 0;
            // An unknown code keeps its key and gets blank other values in insert mode.
            InitializeNonKey0J11( ) ;
            Gx_mode = "INS";
         }
         // Closes cursor 4 so it can run again on a later request.
         pr_default.close(4);
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>A stored type keeps its code; the Enter button writes rules only for a stored type.</summary>
      protected void standaloneModal( )
      {
         // The code can be typed only while no stored type is shown; a stored type's code is
         // fixed.
         edtTiuCod_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         bttBtn_delete_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 0 : 1;
         // Matches the gate in webExecute: Enter is offered only where Confirm would run.
         bttBtn_enter_Enabled = ( RcdFound11 != 0 ) ? 1 : 0;
      }

      protected void standaloneNotModal0J12( )
      {
      }

      /// <summary>Snapshots of a rule: 2 and 0 keep the stored values (the screen's in insert mode), -2 every value read.</summary>
      protected void ZM0J12( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            // In update mode the snapshot is the stored row from T000J3's buffer; in insert mode
            // it is the screen's own values, so the drawn and current values start equal.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z904TreQtdDias = T000J3_A904TreQtdDias[0];
               Z906TreQtdTipD = T000J3_A906TreQtdTipD[0];
               Z901TreCampo1L = T000J3_A901TreCampo1L[0];
               Z905TreQtdSusp = T000J3_A905TreQtdSusp[0];
               Z907TreTipPraz = T000J3_A907TreTipPraz[0];
               Z903TreMinMaxi = T000J3_A903TreMinMaxi[0];
               Z902TreHorMaxi = T000J3_A902TreHorMaxi[0];
            }
            else
            {
               Z904TreQtdDias = A904TreQtdDias;
               Z906TreQtdTipD = A906TreQtdTipD;
               Z901TreCampo1L = A901TreCampo1L;
               Z905TreQtdSusp = A905TreQtdSusp;
               Z907TreTipPraz = A907TreTipPraz;
               Z903TreMinMaxi = A903TreMinMaxi;
               Z902TreHorMaxi = A902TreHorMaxi;
            }
         }
         // Unlike 2 and 0, -2 also snapshots the key and the category name.
         if ( GX_JID == -2 )
         {
            Z883TiuCod = A883TiuCod;
            Z79CaeCod = A79CaeCod;
            Z84CaeNom = A84CaeNom;
            Z904TreQtdDias = A904TreQtdDias;
            Z906TreQtdTipD = A906TreQtdTipD;
            Z901TreCampo1L = A901TreCampo1L;
            Z905TreQtdSusp = A905TreQtdSusp;
            Z907TreTipPraz = A907TreTipPraz;
            Z903TreMinMaxi = A903TreMinMaxi;
            Z902TreHorMaxi = A902TreHorMaxi;
         }
      }

      protected void Draw( )
      {
         // Nothing is rendered when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            DrawControls( ) ;
            RenderHtmlCloseForm0J11( ) ;
         }
      }

      /// <summary>The form: messages, the type's fields, the grid of its rules (stored ones, then three blank rows for a stored type), the Confirm button.</summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The message list comes first, so errors raised by Confirm show above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Tipo de usuário", edtTiuCod_Internalname, StringUtil.RTrim( A883TiuCod), 3, edtTiuCod_Enabled);
         Field( "Descrição", edtTiuDes_Internalname, StringUtil.RTrim( A884TiuDes), 50, edtTiuDes_Enabled);
         // NToC with length 5 and no decimals left-pads the number; LTrim removes the padding, so
         // 30 is drawn as "30".
         Field( "Máximo de dias", edtTiuQtdMaxD_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A889TiuQtdMaxD), 5, 0, ",", "")), 5, edtTiuQtdMaxD_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the rules of the type, one per loan category */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\"><tr><th>Eliminar</th><th>Categoria</th><th>Nome</th><th>Dias</th><th>Quantidade</th><th>Campo livre</th><th>Suspens&#227;o</th><th>Prazo em</th><th>Minutos</th><th>Horas</th></tr>") ;
         // Row numbering restarts for this drawing.
         nGXsfl_35_idx = 0;
         /* The rows' cells are open again after a post read their states back. */
         edtavnRcdDeleted_12_Enabled = 1;
         // The category name is shown but cannot be edited.
         edtCaeNom_Enabled = 0;
         edtTreQtdDias_Enabled = 1;
         edtTreQtdTipD_Enabled = 1;
         edtTreCampo1L_Enabled = 1;
         edtTreQtdSusp_Enabled = 1;
         cmbTreTipPraz.Enabled = 1;
         edtTreMinMaxi_Enabled = 1;
         edtTreHorMaxi_Enabled = 1;
         // No row is drawn already marked deleted.
         nRcdDeleted_12 = 0;
         // A type that is not stored gets only the grid header and no rows.
         if ( RcdFound11 != 0 )
         {
            // Stored rows go out flagged as stored and unmodified, so a post treats them as
            // untouched unless their flags come back changed.
            nRcdExists_12 = 1;
            nIsMod_12 = 0;
            ScanStart0J12( ) ;
            while ( RcdFound12 != 0 )
            {
               init_level_properties12( ) ;
               getByPrimaryKey0J12( ) ;
               standaloneNotModal0J12( ) ;
               standaloneModal0J12( ) ;
               AddRow0J12( ) ;
               ScanNext0J12( ) ;
            }
            ScanEnd0J12( ) ;
            /* Blank rows for new rules; the deadline unit starts at the list's first item. */
            sMode12 = Gx_mode;
            Gx_mode = "INS";
            InitAll0J12( ) ;
            // "D" is the first item that SendRow0J12 gives the deadline combobox.
            A907TreTipPraz = "D";
            init_level_properties12( ) ;
            standaloneNotModal0J12( ) ;
            standaloneModal0J12( ) ;
            // Blank rows are flagged as new and unmodified, so Confirm skips them unless their
            // posted flags say otherwise.
            nRcdExists_12 = 0;
            nIsMod_12 = 0;
            // Zeroed snapshots let the blank rows' hidden fields carry empty drawn values.
            Z79CaeCod = 0;
            Z904TreQtdDias = 0;
            Z906TreQtdTipD = 0;
            Z901TreCampo1L = "";
            Z905TreQtdSusp = 0;
            Z907TreTipPraz = "";
            Z903TreMinMaxi = 0;
            Z902TreHorMaxi = 0;
            // Three identical blank rows, each drawn from the same A and Z values.
            for ( int blank = 0 ; blank < 3 ; blank++ )
            {
               AddRow0J12( ) ;
            }
            Gx_mode = sMode12;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // The button posts the "EENTER." event, which webExecute compares against before any
         // write.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", bttBtn_enter_Visible, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_tabt017.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// One labelled edit per row of the inner table; the caption is HTML-escaped, and size sets
      /// both the length and the width.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt017.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// One rule as a grid row under the names ReadRow0J12 reads back: the delete mark, the values, then the values
      /// it was drawn with and its state flags.
      /// </summary>
      protected void SendRow0J12( )
      {
         context.WriteHtmlText( "<tr>") ;
         Cell( edtavnRcdDeleted_12_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_12), 4, 0, ",", "")), 4, edtavnRcdDeleted_12_Enabled, " onchange=\"this.form.elements['nRcdDeleted_12_"+sGXsfl_35_idx+"'].value=this.value\" ");
         // Whether the key cell can be edited depends on edtCaeCod_Enabled, which this method does
         // not set.
         Cell( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", "")), 3, edtCaeCod_Enabled, "");
         Cell( edtCaeNom_Internalname, StringUtil.RTrim( A84CaeNom), 30, edtCaeNom_Enabled, "");
         Cell( edtTreQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A904TreQtdDias), 3, 0, ",", "")), 3, edtTreQtdDias_Enabled, "");
         Cell( edtTreQtdTipD_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A906TreQtdTipD), 5, 0, ",", "")), 5, edtTreQtdTipD_Enabled, "");
         Cell( edtTreCampo1L_Internalname, StringUtil.RTrim( A901TreCampo1L), 50, edtTreCampo1L_Enabled, "");
         Cell( edtTreQtdSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A905TreQtdSusp), 4, 0, ",", "")), 4, edtTreQtdSusp_Enabled, "");
         context.WriteHtmlText( "<td>") ;
         cmbTreTipPraz.Name = cmbTreTipPraz_Internalname;
         // The items are added only while the shared combobox is still empty, so drawing many rows
         // does not repeat them.
         if ( cmbTreTipPraz.ItemCount == 0 )
         {
            cmbTreTipPraz.addItem("D", "Dias úteis", 0);
            cmbTreTipPraz.addItem("H", "Horas", 0);
         }
         // The combobox shows the row's stored unit; RTrim drops the field's padding.
         cmbTreTipPraz.CurrentValue = StringUtil.RTrim( A907TreTipPraz);
         GxWebStd.gx_combobox_ctrl1( context, cmbTreTipPraz, cmbTreTipPraz_Internalname, StringUtil.RTrim( A907TreTipPraz), "", "char", 1, cmbTreTipPraz.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt017.htm");
         context.WriteHtmlText( "</td>") ;
         Cell( edtTreMinMaxi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A903TreMinMaxi), 2, 0, ",", "")), 2, edtTreMinMaxi_Enabled, "");
         Cell( edtTreHorMaxi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A902TreHorMaxi), 2, 0, ",", "")), 2, edtTreHorMaxi_Enabled, "");
         context.WriteHtmlText( "</tr>") ;
         // Each hidden name ends in the row suffix. While sGXsfl_35_idx is "0001", this field is
         // "ZT_Z79CaeCod_0001".
         GxWebStd.gx_hidden_field( context, "ZT_Z79CaeCod_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z904TreQtdDias_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z904TreQtdDias), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z906TreQtdTipD_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z906TreQtdTipD), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z901TreCampo1L_"+sGXsfl_35_idx, StringUtil.RTrim( Z901TreCampo1L));
         GxWebStd.gx_hidden_field( context, "ZT_Z905TreQtdSusp_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z905TreQtdSusp), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z907TreTipPraz_"+sGXsfl_35_idx, StringUtil.RTrim( Z907TreTipPraz));
         GxWebStd.gx_hidden_field( context, "ZT_Z903TreMinMaxi_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z903TreMinMaxi), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z902TreHorMaxi_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z902TreHorMaxi), 2, 0, ",", "")));
         // The state flags come last and use the same suffix, so ReadRow0J12 can find them again
         // for the same row.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_12_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_12), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_12_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_12), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_12_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_12), 4, 0, ",", "")));
      }

      /// <summary>
      /// Wraps one grid cell's edit in its own td; tags carries extra attributes such as the delete
      /// cell's onchange.
      /// </summary>
      void Cell( string ctrl, string value, int length, int enabled, string tags )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", length, "chr", 1, "row", length, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, tags, 0, "", "", 0, 1, -1, true, "left", "HLP_tabt017.htm");
         context.WriteHtmlText( "</td>") ;
      }
   }
}
