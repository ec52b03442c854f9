/*
 * Handles requests for the link rows of one document and then always draws the form. Two paths
 * share one set of fields. On a posted Enter, Confirm walks the posted grid and writes the row
 * changes as one batch. When drawing, DrawControls scans the stored links into the same fields
 * before adding the blank rows. The A fields hold the values of whichever row is in hand, the Z
 * fields hold that row's snapshot, and nRcdExists_53, nIsMod_53 and nRcdDeleted_53 carry the row's
 * state. Gx_mode ("INS" or "UPD") chooses which snapshot ZM0A53 takes and which key controls stay
 * editable.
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
   /// The members of the screen of a document's item links (tabt072) that its pieces call but do not hold: the
   /// fields, the request entry (the first parameter, else the posted number, names the document; a posted Enter writes its link rows),
   /// the reading of the document by its number, the link level's snapshots, load and checks, the drawing of the
   /// form (the document, the grid of its links with three blank rows, the buttons) and the writing of one link
   /// row. The document level's own writes are in no piece, so a document that is not stored gets no rows.
   /// Cursor numbers are those of tabt072__default.
   /// </summary>
   public partial class tabt072 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Serves a request on its own: it builds its own context and loads the data stores before
      /// any cursor runs, and IsMain is set true here but false in the other constructor.
      /// </summary>
      public tabt072( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when called from another object: it shares the caller's context and does not load
      /// data stores itself.
      /// </summary>
      public tabt072( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Only the combobox is built here; its list items are added later by SendRow0A53, the first
      /// time a row is drawn.
      /// </summary>
      protected override void createObjects( )
      {
         cmbDviTipArqu = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run once per instance, guarded by initialized, while
         // initialize_properties and assign_properties_default run again on every request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         initialize_properties( ) ;
         assign_properties_default( ) ;
         gxfirstwebparm = GetNextPar( );
         // The first parameter wins over a posted field, so "125" gives document 125. RTrim makes
         // a parameter of only spaces count as absent. With no parameter and no POST, A258DocNro
         // is not set here.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
         {
            A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
         }
         else if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The cast to int drops any fraction the parsed DOCNRO may have.
            A258DocNro = (int)(context.localUtil.CToN( cgiGet( "DOCNRO"), ",", "."));
         }
         Form.Meta.addItem("Description", "Vínculos de documentos e itens", 0) ;
         // Per-request state is reset so nothing from an earlier request affects this one.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Only this event writes. Any other post, such as "EGET." from the => button, only reads
         // the document again and redraws it.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(cgiGet( "_EventName"), "EENTER.") == 0 ) )
         {
            // getEqualNoModal sets RcdFound5 and Gx_mode, so rows are written only when the
            // document number is stored.
            getEqualNoModal( ) ;
            if ( RcdFound5 != 0 )
            {
               Confirm( ) ;
            }
         }
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         cleanup();
      }

      /// <summary>
      /// A posted Enter: each grid row is read back; a new row marked modified is inserted, a stored row marked
      /// deleted is deleted, a stored row marked modified is updated. All rows are kept, or none when one fails.
      /// </summary>
      protected void Confirm( )
      {
         // nRC_Grid1 is the posted count of grid rows, stored as a short.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         ConfirmValues0A0( ) ;
         // AnyError is cleared before the rows, so only row reads and writes decide the commit.
         // Nothing in this method moves nGXsfl_30_idx, so the loop depends on the row calls to
         // advance it.
         AnyError = 0;
         nGXsfl_30_idx = 0;
         while ( ( nGXsfl_30_idx < nRC_Grid1 ) && ( AnyError == 0 ) )
         {
            ReadRow0A53( ) ;
            if ( AnyError != 0 )
            {
               break;
            }
            // Examples: a blank row posted back untouched (exists 0, mod 0) is skipped. A new row
            // marked both modified and deleted is also skipped. A stored row marked deleted is
            // deleted even if it was also modified.
            if ( nRcdExists_53 == 0 )
            {
               if ( ( nRcdDeleted_53 == 0 ) && ( nIsMod_53 != 0 ) )
               {
                  Gx_mode = "INS";
                  Insert0A53( ) ;
               }
            }
            else if ( nRcdDeleted_53 != 0 )
            {
               Delete0A53( ) ;
            }
            else if ( nIsMod_53 != 0 )
            {
               Gx_mode = "UPD";
               // The keys are restored from the snapshot before the update, so the stored row is
               // the one written even if the posted key cells differ. For stored rows those cells
               // are disabled anyway by standaloneModal0A53.
               A301DviNroItem = Z301DviNroItem;
               A302DviNroVinc = Z302DviNroVinc;
               Update0A53( ) ;
            }
         }
         // A break after a failed row read leaves AnyError set, so the rows already written in
         // this loop are rolled back too.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("tabt072",pr_default);
         }
         else
         {
            context.RollbackDataStores("tabt072",pr_default);
         }
      }

      /// <summary>Reads the document the number names: update mode when it is stored, else insert mode with a blank name.</summary>
      protected void getEqualNoModal( )
      {
         /* Using cursor T000A5 */
         pr_default.execute(3, new Object[] {A258DocNro});
         // Status 101 from cursor 3 means no document with that number.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound5 = 1;
            A252DocNomApli = T000A5_A252DocNomApli[0];
            // The Z copies snapshot the document exactly as it was read.
            Z258DocNro = A258DocNro;
            Z252DocNomApli = A252DocNomApli;
            Gx_mode = "UPD";
         }
         else
         {
            RcdFound5 = 0;
            InitializeNonKey0A5( ) ;
            Gx_mode = "INS";
         }
         // The cursor is closed on both branches.
         pr_default.close(3);
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>A stored document keeps its number; the Enter button writes rows only for a stored document.</summary>
      protected void standaloneModal( )
      {
         edtDocNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         // The delete and check buttons are disabled in every case here.
         bttBtn_delete_Enabled = 0;
         bttBtn_enter_Enabled = ( RcdFound5 != 0 ) ? 1 : 0;
         bttBtn_check_Enabled = 0;
      }

      protected void standaloneNotModal0A53( )
      {
      }

      /// <summary>A stored link keeps its item and link numbers.</summary>
      protected void standaloneModal0A53( )
      {
         // It only ever disables; in insert mode it changes nothing.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtDviNroItem_Enabled = 0;
            edtDviNroVinc_Enabled = 0;
         }
      }

      /// <summary>Snapshots of a link: 2 and 0 keep the stored values (the screen's in insert mode), -2 every value read.</summary>
      protected void ZM0A53( short GX_JID )
      {
         // Outside insert mode it copies element 0 of the T000A3 arrays, so that cursor must have
         // been read first. In insert mode the snapshot is whatever is on the screen.
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z300DviNomArqu = T000A3_A300DviNomArqu[0];
               Z303DviTipArqu = T000A3_A303DviTipArqu[0];
               Z299DviDesVinc = T000A3_A299DviDesVinc[0];
               Z298DviCampo1L = T000A3_A298DviCampo1L[0];
            }
            else
            {
               Z300DviNomArqu = A300DviNomArqu;
               Z303DviTipArqu = A303DviTipArqu;
               Z299DviDesVinc = A299DviDesVinc;
               Z298DviCampo1L = A298DviCampo1L;
            }
         }
         // Load0A53 uses -2 right after its read, so the snapshot includes the keys. For example,
         // loading item 4, link 1 sets Z301DviNroItem to 4 and Z302DviNroVinc to 1.
         if ( GX_JID == -2 )
         {
            Z258DocNro = A258DocNro;
            Z301DviNroItem = A301DviNroItem;
            Z302DviNroVinc = A302DviNroVinc;
            Z300DviNomArqu = A300DviNomArqu;
            Z303DviTipArqu = A303DviTipArqu;
            Z299DviDesVinc = A299DviDesVinc;
            Z298DviCampo1L = A298DviCampo1L;
         }
      }

      /// <summary>Reads the link the keys name into the row's fields (cursor 26).</summary>
      protected void Load0A53( )
      {
         /* Using cursor T000A28 */
         pr_default.execute(26, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
         // When no row comes back, RcdFound53 and the row's fields keep the values they had before
         // the call.
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound53 = 1;
            A300DviNomArqu = T000A28_A300DviNomArqu[0];
            A303DviTipArqu = T000A28_A303DviTipArqu[0];
            A299DviDesVinc = T000A28_A299DviDesVinc[0];
            A298DviCampo1L = T000A28_A298DviCampo1L[0];
            ZM0A53( -2) ;
         }
         pr_default.close(26);
      }

      /// <summary>The file type is one of the list's values.</summary>
      protected void CheckExtendedTable0A53( )
      {
         // The modal rules for the row are applied before the value check.
         standaloneModal0A53( ) ;
         // Only the exact codes "08", "09" and "10" pass. A value of "8", "11" or "" adds the
         // out-of-range message against DVITIPARQU and sets AnyError.
         if ( ! ( ( StringUtil.StrCmp(A303DviTipArqu, "08") == 0 ) || ( StringUtil.StrCmp(A303DviTipArqu, "09") == 0 ) || ( StringUtil.StrCmp(A303DviTipArqu, "10") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Tipo fora da faixa", "OutOfRange", 1, "DVITIPARQU");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0A53( )
      {
      }

      protected void Draw( )
      {
         // When gx_redirect reports a redirect, nothing is rendered.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            DrawControls( ) ;
            RenderHtmlCloseForm0A5( ) ;
         }
      }

      /// <summary>The form: messages, the document, the grid of its links (stored ones, then three blank rows), the buttons.</summary>
      protected void DrawControls( )
      {
         // Messages are written first, so errors raised by Confirm appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // The number is shown with 6 digits and no decimals, for example 125 as "125".
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")), 6, edtDocNro_Enabled);
         DrawField( "Aplicação", edtDocNomApli_Internalname, StringUtil.RTrim( A252DocNomApli), 1, edtDocNomApli_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // This button posts "EGET.", which webExecute does not treat as Enter, so it only reloads
         // the document whose number was typed.
         DrawButton( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\"><tr><th>Eliminar</th><th>Item</th><th>Vínculo</th><th>Arquivo</th><th>Tipo</th><th>Descrição</th><th>Campo livre</th></tr>") ;
         nGXsfl_30_idx = 0;
         /* The rows' cells are open again after a post read their states back. */
         edtavnRcdDeleted_53_Enabled = 1;
         edtDviNomArqu_Enabled = 1;
         cmbDviTipArqu.Enabled = 1;
         edtDviDesVinc_Enabled = 1;
         edtDviCampo1L_Enabled = 1;
         // For a document that is not stored, the grid gets only its header row and closing tag.
         if ( RcdFound5 != 0 )
         {
            // The request's mode is saved here and restored after the rows, so drawing in "UPD"
            // and then "INS" does not leak into later code.
            sMode53 = Gx_mode;
            Gx_mode = "UPD";
            ScanStart0A53( ) ;
            while ( RcdFound53 != 0 )
            {
               init_level_properties53( ) ;
               getByPrimaryKey0A53( ) ;
               // Stored rows go out as existing, unmodified and not deleted, so on a later Enter
               // an untouched row is neither updated nor deleted.
               nRcdExists_53 = 1;
               nIsMod_53 = 0;
               nRcdDeleted_53 = 0;
               standaloneNotModal0A53( ) ;
               standaloneModal0A53( ) ;
               AddRow0A53( ) ;
               ScanNext0A53( ) ;
            }
            ScanEnd0A53( ) ;
            /* Blank rows for new links. */
            Gx_mode = "INS";
            InitAll0A53( ) ;
            // New rows start with "08", the first list value, so a blank row passes
            // CheckExtendedTable0A53 unless its type is changed.
            A303DviTipArqu = "08";
            init_level_properties53( ) ;
            standaloneNotModal0A53( ) ;
            standaloneModal0A53( ) ;
            nRcdExists_53 = 0;
            nIsMod_53 = 0;
            nRcdDeleted_53 = 0;
            // The snapshots are cleared so the blank rows do not carry the last scanned link's
            // values.
            Z301DviNroItem = 0;
            Z302DviNroVinc = 0;
            Z300DviNomArqu = "";
            Z303DviTipArqu = "";
            Z299DviDesVinc = "";
            Z298DviCampo1L = "";
            // For example, a document with 5 stored links gets a grid of 8 rows.
            for ( int blank = 0 ; blank < 3 ; blank++ )
            {
               AddRow0A53( ) ;
            }
            Gx_mode = sMode53;
         }
         context.WriteHtmlText( "</table>") ;
         // The Enter button's enabled flag comes from standaloneModal: on only when the document
         // is stored.
         DrawButton( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
      }

      /// <summary>One link as a grid row: its delete mark and values under the row's control names, and its state and snapshot fields.</summary>
      protected void SendRow0A53( )
      {
         // Each row writes its visible cells first, then its hidden state and snapshot fields.
         context.WriteHtmlText( "<tr>") ;
         Cell( edtavnRcdDeleted_53_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_53), 4, 0, ",", "")), 4, edtavnRcdDeleted_53_Enabled);
         Cell( edtDviNroItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A301DviNroItem), 6, 0, ",", "")), 6, edtDviNroItem_Enabled);
         Cell( edtDviNroVinc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A302DviNroVinc), 3, 0, ",", "")), 3, edtDviNroVinc_Enabled);
         Cell( edtDviNomArqu_Internalname, StringUtil.RTrim( A300DviNomArqu), 250, edtDviNomArqu_Enabled);
         context.WriteHtmlText( "<td>") ;
         // One combobox object serves every row, so its name is set again before each row is
         // drawn.
         cmbDviTipArqu.Name = cmbDviTipArqu_Internalname;
         // The items are added only once because the object, and its ItemCount, persists from row
         // to row.
         if ( cmbDviTipArqu.ItemCount == 0 )
         {
            cmbDviTipArqu.addItem("08", "Repositório digital", 0);
            cmbDviTipArqu.addItem("09", "URL absoluta", 0);
            cmbDviTipArqu.addItem("10", "Documento da base", 0);
         }
         // Setting CurrentValue selects the row's code in the list.
         cmbDviTipArqu.CurrentValue = StringUtil.RTrim( A303DviTipArqu);
         GxWebStd.gx_combobox_ctrl1( context, cmbDviTipArqu, cmbDviTipArqu_Internalname, StringUtil.RTrim( A303DviTipArqu), "", "char", 1, cmbDviTipArqu.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tabt072.htm");
         context.WriteHtmlText( "</td>") ;
         Cell( edtDviDesVinc_Internalname, StringUtil.RTrim( A299DviDesVinc), 250, edtDviDesVinc_Enabled);
         Cell( edtDviCampo1L_Internalname, StringUtil.RTrim( A298DviCampo1L), 20, edtDviCampo1L_Enabled);
         context.WriteHtmlText( "</tr>") ;
         // Each hidden field name is suffixed with sGXsfl_30_idx, which ties the field to its row.
         // The key snapshots use the same 6 and 3 digit lengths as their cells.
         GxWebStd.gx_hidden_field( context, "ZT_Z301DviNroItem_"+sGXsfl_30_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z301DviNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z302DviNroVinc_"+sGXsfl_30_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z302DviNroVinc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z300DviNomArqu_"+sGXsfl_30_idx, StringUtil.RTrim( Z300DviNomArqu));
         GxWebStd.gx_hidden_field( context, "ZT_Z303DviTipArqu_"+sGXsfl_30_idx, StringUtil.RTrim( Z303DviTipArqu));
         GxWebStd.gx_hidden_field( context, "ZT_Z299DviDesVinc_"+sGXsfl_30_idx, StringUtil.RTrim( Z299DviDesVinc));
         GxWebStd.gx_hidden_field( context, "ZT_Z298DviCampo1L_"+sGXsfl_30_idx, StringUtil.RTrim( Z298DviCampo1L));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_53_"+sGXsfl_30_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_53), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_53_"+sGXsfl_30_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_53), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_53_"+sGXsfl_30_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_53), 4, 0, ",", "")));
      }

      /// <summary>A cell of the row: an input as wide as its column up to 60 characters, taking the column's length.</summary>
      void Cell( string ctrl, string value, int length, int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         // Example: the file name column has length 250, so it displays 60 wide but accepts 250
         // characters, while the item column displays and accepts 6.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", Math.Min( length, 60), "chr", 1, "row", length, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt072.htm");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// The A fields hold the current values of the document and of the one link row in hand;
      /// every grid row passes through the same fields.
      /// </summary>
      private string A252DocNomApli ;
      private int A258DocNro ;
      private string A298DviCampo1L ;
      private string A299DviDesVinc ;
      private string A300DviNomArqu ;
      private int A301DviNroItem ;
      private short A302DviNroVinc ;
      private string A303DviTipArqu ;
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
      /// <summary>
      /// Holds "INS" or "UPD"; it decides the snapshot taken in ZM0A53 and which key controls stay
      /// enabled.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      private short RcdFound53 ;
      private string StyleString ;
      private string[] T000A10_A252DocNomApli ;
      private int[] T000A10_A258DocNro ;
      private short[] T000A14_A112CedNroArti ;
      private int[] T000A14_A113CedNroItem ;
      private short[] T000A14_A114CedNroRepC ;
      private short[] T000A14_A115CedNroSeqC ;
      private int[] T000A14_A258DocNro ;
      private int[] T000A15_A135CmtNroSequ ;
      private int[] T000A15_A258DocNro ;
      private int[] T000A16_A258DocNro ;
      private int[] T000A16_A317DvoNroVolu ;
      private int[] T000A17_A258DocNro ;
      private short[] T000A17_A281DoeNroSequ ;
      private short[] T000A17_A922UndCod ;
      private string[] T000A18_A130CmdCodSist ;
      private int[] T000A18_A258DocNro ;
      private short[] T000A19_A231DntNroSequ ;
      private int[] T000A19_A258DocNro ;
      private short[] T000A20_A180DavNroSeq ;
      private int[] T000A20_A258DocNro ;
      private int[] T000A21_A258DocNro ;
      private int[] T000A21_A334EdiNro ;
      private int[] T000A22_A258DocNro ;
      private int[] T000A22_A681PlrNro ;
      private string[] T000A22_A682PlrTip ;
      private int[] T000A23_A258DocNro ;
      private int[] T000A23_A727ResNroSeq ;
      private int[] T000A24_A258DocNro ;
      private short[] T000A24_A289DpcNroSeq ;
      private int[] T000A25_A258DocNro ;
      private short[] T000A25_A288DonNroSeq ;
      private short[] T000A26_A176DauNroSequ ;
      private int[] T000A26_A258DocNro ;
      private int[] T000A27_A258DocNro ;
      private int[] T000A28_A258DocNro ;
      private string[] T000A28_A298DviCampo1L ;
      private string[] T000A28_A299DviDesVinc ;
      private string[] T000A28_A300DviNomArqu ;
      private int[] T000A28_A301DviNroItem ;
      private short[] T000A28_A302DviNroVinc ;
      private string[] T000A28_A303DviTipArqu ;
      private int[] T000A29_A258DocNro ;
      private int[] T000A29_A301DviNroItem ;
      private short[] T000A29_A302DviNroVinc ;
      private int[] T000A2_A258DocNro ;
      private string[] T000A2_A298DviCampo1L ;
      private string[] T000A2_A299DviDesVinc ;
      private string[] T000A2_A300DviNomArqu ;
      private int[] T000A2_A301DviNroItem ;
      private short[] T000A2_A302DviNroVinc ;
      private string[] T000A2_A303DviTipArqu ;
      private int[] T000A33_A258DocNro ;
      private int[] T000A33_A301DviNroItem ;
      private short[] T000A33_A302DviNroVinc ;
      private int[] T000A3_A258DocNro ;
      private string[] T000A3_A298DviCampo1L ;
      private string[] T000A3_A299DviDesVinc ;
      private string[] T000A3_A300DviNomArqu ;
      private int[] T000A3_A301DviNroItem ;
      private short[] T000A3_A302DviNroVinc ;
      private string[] T000A3_A303DviTipArqu ;
      private string[] T000A4_A252DocNomApli = new string[] {""} ;
      private int[] T000A4_A258DocNro = new int[1] ;
      private string[] T000A5_A252DocNomApli ;
      private int[] T000A5_A258DocNro ;
      private string[] T000A6_A252DocNomApli ;
      private int[] T000A6_A258DocNro ;
      private int[] T000A7_A258DocNro ;
      private int[] T000A8_A258DocNro ;
      private int[] T000A9_A258DocNro ;
      private string TempTags ;
      /// <summary>
      /// The Z fields hold the snapshot of the document or link as read or as last sent. Confirm
      /// restores the keys for an update from them.
      /// </summary>
      private string Z252DocNomApli ;
      private int Z258DocNro ;
      private string Z298DviCampo1L ;
      private string Z299DviDesVinc ;
      private string Z300DviNomArqu ;
      private int Z301DviNroItem ;
      private short Z302DviNroVinc ;
      private string Z303DviTipArqu ;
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
      private GXCombobox cmbDviTipArqu ;
      private string cmbDviTipArqu_Internalname ;
      private string cmbDviTipArqu_Jsonclick ;
      private int defedtDviNroItem_Enabled ;
      private int defedtDviNroVinc_Enabled ;
      private int edtDocNomApli_Enabled ;
      private string edtDocNomApli_Internalname ;
      private string edtDocNomApli_Jsonclick ;
      private int edtDocNro_Enabled ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private int edtDviCampo1L_Enabled ;
      private string edtDviCampo1L_Internalname ;
      private string edtDviCampo1L_Jsonclick ;
      private int edtDviDesVinc_Enabled ;
      private string edtDviDesVinc_Internalname ;
      private string edtDviDesVinc_Jsonclick ;
      private int edtDviNomArqu_Enabled ;
      private string edtDviNomArqu_Internalname ;
      private string edtDviNomArqu_Jsonclick ;
      private int edtDviNroItem_Enabled ;
      private string edtDviNroItem_Internalname ;
      private string edtDviNroItem_Jsonclick ;
      private int edtDviNroVinc_Enabled ;
      private string edtDviNroVinc_Internalname ;
      private string edtDviNroVinc_Jsonclick ;
      private int edtavnRcdDeleted_53_Enabled ;
      private string edtavnRcdDeleted_53_Internalname ;
      private string edtavnRcdDeleted_53_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      /// <summary>
      /// Row index shared by Confirm and DrawControls; it starts at 0 in both.
      /// </summary>
      private short nGXsfl_30_idx ;
      /// <summary>
      /// Row state flags: nonzero means the row was modified, marked deleted, or exists in storage,
      /// as read back or as sent.
      /// </summary>
      private short nIsMod_53 ;
      /// <summary>
      /// Number of grid rows the page posted; Confirm stops when the row index reaches it.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_53 ;
      private short nRcdExists_53 ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Index string appended to each row's hidden field names.
      /// </summary>
      private string sGXsfl_30_idx ;
      private string sMode5 ;
      private string sMode53 ;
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
      /// Nonzero when getEqualNoModal found the document; it gates Confirm, the Enter button and
      /// the grid rows.
      /// </summary>
      private short RcdFound5 ;
      /// <summary>
      /// Zero until webExecute has run createObjects and initialize once on this instance.
      /// </summary>
      private short initialized ;
   }
}
