/*
 * Serves one request of a web form for an article keyed by document number, volume and sequence,
 * with its text and a grid of entity rows. webExecute first runs INITTRN, which answers an Ajax
 * request for new grid rows by itself and stops there. Otherwise UserMain reads a posted form into
 * the A fields (current values) and Z fields (values as last read), sets what is editable for
 * Gx_mode, and dispatches the event named in the hidden _EventName field; Draw then renders the
 * page. Each database step runs a numbered cursor on pr_default, tests its status and closes it,
 * leaving results in shared fields such as RcdFound141 for later steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The members of tnpt003 (the articles of a document's volume, DocumentoArtigo, with the entities, authors or
   /// keywords, each article names, T0068) that its pieces call and none of them holds: the fields they share,
   /// the construction and request cycle (the form read on a post, the posted event dispatched), the article
   /// level (read, checked, moved through), the row writer and reader of the entity grid, and the form, written
   /// as the other grid transactions of this generation have them (tmat001.Navigation.cs, tabt020). Cursor numbers are
   /// those of tnpt003__default.
   /// </summary>
   public partial class tnpt003 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This constructor builds its own context and loads the data stores, and IsMain true later
      /// lets cleanup close the connections; the constructor that takes a context sets IsMain
      /// false, so cleanup leaves that context's connections to the caller who passed it.
      /// </summary>
      public tnpt003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public tnpt003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// isStatic is cleared before the full request cycle in webExecute runs.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbDenTipEnti = new GXCombobox();
      }

      /// <summary>
      /// The order matters: INITTRN may switch to Ajax mode for a new-row request, and the
      /// isAjaxCallMode test then keeps UserMain and Draw from writing a full page into that
      /// response. A web error also skips both. cleanup runs on every path, so output is flushed
      /// and cursors are closed.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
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

      /// <summary>
      /// The first request parameter selects the path. "gxajaxNewRow_Grid1" is followed by the row
      /// count, the first row index and that row's four-digit suffix; those rows are answered at
      /// once and the method returns before any form setup.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_40_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_40_idx = GetNextPar( );
            setAjaxCallMode();
            gxnrGrid1_newrow( nRC_Grid1, (short)(nGXsfl_40_idx), sGXsfl_40_idx) ;
            return  ;
         }
         // Outside the new-row path the suffix still holds its initial "0001", so the combo is
         // named DENTIPENTI_0001 here; its items are added in the order AU, then PC.
         cmbDenTipEnti.Name = "DENTIPENTI_" + sGXsfl_40_idx;
         cmbDenTipEnti.WebTags = "";
         cmbDenTipEnti.addItem("AU", "Autor", 0);
         cmbDenTipEnti.addItem("PC", "Palavra-Chave", 0);
         Form.Meta.addItem("Description", "Artigos do documento", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the document number; the foreign-key checks point it back there when
         // they fail.
         GX_FocusControl = edtDocNro_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Posted values are read before enableDisable and Process, so the event handlers work on
      /// what the user typed and on the mode the page was last drawn in.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>A post brings the article as read (its key's Z values), the mode, the number of grid rows and the typed fields.</summary>
      protected void standaloneStartupServer( )
      {
         // On a post the mode comes from the hidden Mode field that RenderHtmlCloseForm1F141
         // wrote, so a page drawn in UPD mode posts back in UPD mode. nRC_Grid1 tells the
         // row-reading loops how many suffixed rows to expect.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
            Z317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( "Z317DvoNroVolu"), ",", "."));
            Z173DarNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z173DarNroSequ"), ",", "."));
            Z174DarTxtArti = cgiGet( "Z174DarTxtArti");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
            A317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
            A173DarNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDarNroSequ_Internalname), ",", "."));
            A174DarTxtArti = cgiGet( edtDarTxtArti_Internalname);
            standaloneNotModal( ) ;
         }
         else
         {
            // A request that is not a POST carries no fields, so the form starts in INS mode: the
            // A fields keep their initialized zeros and blanks and standaloneModal enables the key
            // fields.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            standaloneModal( ) ;
         }
      }

      protected void Process( )
      {
         // Only a POST carries an event; any other request just gets the form drawn.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         // The name must be at least three characters long, start with E and end with a dot, the
         // shape of the button events "EENTER.", "EGET." and "EDELETE."; anything else leaves the
         // request unhandled.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // The request is marked handled as soon as the name has the event shape, so a well-formed
         // name that matches no branch below still counts as handled and does nothing.
         context.wbHandled = 1;
         // Substring from position 2 with length Len-2 drops the leading E and the trailing dot:
         // "EENTER." (7 characters) becomes "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
         {
            btn_Check( ) ;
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
            // LSCR reloads the article for the key now on screen, through AfterKeyLoadScreen,
            // without a button handler.
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// The reset runs once per completed transaction, since trnEnded is cleared first. In INS
      /// mode every article field is zeroed or blanked and the enable rules are applied again, so
      /// the form is ready for another new article; in other modes the values stay on screen.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll1F141( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// In INS mode no stored article exists to delete. This method only disables;
      /// initialize_properties re-enables the button at the start of each request. Draw calls it
      /// again because the event handled in Process may have switched the mode to INS.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// The prompt is taken from the message resources: GXM_confdelete in DLT mode,
      /// GXM_mustconfirm in any other mode, and only after a confirmed check with no error.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void ResetCaption1F0( )
      {
      }

      /// <summary>The checks of Enter passed: the next Enter confirms.</summary>
      protected void CONFIRM_1F0( )
      {
         // BeforeValidate1F141 runs first; the volume check and its cursor close run only if it
         // raised no error, and IsConfirmed becomes 1 only if both passed.
         BeforeValidate1F141( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1F141( ) ;
            CloseExtendedTableCursors1F141( ) ;
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>After a commit the rows' posted snapshots (ZT_) become their read values.</summary>
      protected void ConfirmValues1F0( )
      {
         // Rows are walked from 1 to nRC_Grid1 with four-digit suffixes, row 12 being "0012". Only
         // the code snapshot is moved: Z189DenCodEnti_0012 takes the posted ZT_Z189DenCodEnti_0012
         // value and the ZT_ entry is deleted, while the type and sequence snapshots stay as
         // posted.
         nGXsfl_40_idx = 0;
         while ( nGXsfl_40_idx < nRC_Grid1 )
         {
            nGXsfl_40_idx = (short)(nGXsfl_40_idx+1);
            sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
            ChangePostValue( "Z189DenCodEnti_"+sGXsfl_40_idx, cgiGet( "ZT_Z189DenCodEnti_"+sGXsfl_40_idx)) ;
            DeletePostValue( "ZT_Z189DenCodEnti_"+sGXsfl_40_idx);
         }
      }

      /// <summary>
      /// Only GX_JID -2 acts, copying the key and text into the Z snapshot that
      /// RenderHtmlCloseForm1F141 writes back to the page; Load1F141 calls it after a successful
      /// read.
      /// </summary>
      protected void ZM1F141( short GX_JID )
      {
         if ( GX_JID == -2 )
         {
            Z258DocNro = A258DocNro;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z173DarNroSequ = A173DarNroSequ;
            Z174DarTxtArti = A174DarTxtArti;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The article's key is typed only for a new one; one read in display or delete mode shows its fields locked.</summary>
      protected void standaloneModal( )
      {
         // The key fields are enabled only in INS; in UPD, DSP and DLT the key shown is the one
         // read and cannot be retyped.
         edtDocNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         edtDvoNroVolu_Enabled = edtDocNro_Enabled;
         edtDarNroSequ_Enabled = edtDocNro_Enabled;
         // This tests sMode141, not Gx_mode, because getByPrimaryKey calls this method while
         // Gx_mode is temporarily DSP; testing Gx_mode would lock every article read. sMode141
         // holds the mode in force before that switch.
         if ( ( StringUtil.StrCmp(sMode141, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode141, "DLT") == 0 ) )
         {
            DisableAttributes1F141( ) ;
         }
      }

      /// <summary>
      /// Reads the text for the current key through cursor 6 (buffers T001F11_*). When no row comes
      /// back, RcdFound141 keeps its previous value and the text and snapshot are left as they
      /// were.
      /// </summary>
      protected void Load1F141( )
      {
         /* Using cursor T001F11 */
         pr_default.execute(6, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
         if ( pr_default.getStatus(6) != 101 )
         {
            RcdFound141 = 1;
            A174DarTxtArti = T001F11_A174DarTxtArti[0];
            ZM1F141( -2) ;
         }
         pr_default.close(6);
      }

      /// <summary>The article's volume must be one of the document's items (T0060).</summary>
      protected void CheckExtendedTable1F141( )
      {
         // Gx_BScreen is 1 only while standaloneModal runs from this check.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         /* Using cursor T001F10 */
         pr_default.execute(5, new Object[] {A258DocNro, A317DvoNroVolu});
         // Only the document and volume are checked; the sequence plays no part. Cursor 5 stays
         // open on both outcomes until CloseExtendedTableCursors1F141 closes it.
         if ( pr_default.getStatus(5) == 101 )
         {
            GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
      }

      protected void CloseExtendedTableCursors1F141( )
      {
         pr_default.close(5);
      }

      /// <summary>
      /// An existence test: cursor 8 fills only its own key buffers and no A field changes, so
      /// getEqualNoModal can choose the mode before getByPrimaryKey copies anything.
      /// </summary>
      protected void GetKey1F141( )
      {
         /* Using cursor T001F13 */
         pr_default.execute(8, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
         RcdFound141 = (short)(( pr_default.getStatus(8) != 101 ) ? 1 : 0);
         pr_default.close(8);
      }

      /// <summary>
      /// On a hit the key and text are copied and the key snapshot is set, then Load1F141 reads the
      /// text again and completes the snapshot. On a miss the typed key stays and only the text is
      /// cleared, so that key can be entered as a new article. Example: a key not found makes
      /// getEqualNoModal set INS, so sMode141 is INS; standaloneModal here sees Gx_mode DSP and
      /// locks the key fields, and only the standaloneModal at the end of AfterKeyLoadScreen
      /// unlocks them.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001F9 */
         pr_default.execute(4, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
         if ( pr_default.getStatus(4) != 101 )
         {
            RcdFound141 = 1;
            A258DocNro = T001F9_A258DocNro[0];
            A317DvoNroVolu = T001F9_A317DvoNroVolu[0];
            A173DarNroSequ = T001F9_A173DarNroSequ[0];
            A174DarTxtArti = T001F9_A174DarTxtArti[0];
            Z258DocNro = A258DocNro;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z173DarNroSequ = A173DarNroSequ;
            sMode141 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1F141( ) ;
            Gx_mode = sMode141;
         }
         else
         {
            RcdFound141 = 0;
            InitializeNonKey1F141( ) ;
            sMode141 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode141;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// A found key gives UPD and a key not found gives INS; then the article is loaded, or its
      /// text cleared, under that mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1F141( ) ;
         Gx_mode = ( RcdFound141 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// RcdFound141 is cleared first, so a failed search reports 0. Cursor 9 takes the current key
      /// and returns only the neighbouring key, not its text, so the article still has to be read;
      /// when no neighbour exists the key on screen stays unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound141 = 0;
         /* Using cursor T001F14 */
         pr_default.execute(9, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
         if ( pr_default.getStatus(9) != 101 )
         {
            RcdFound141 = 1;
            A258DocNro = T001F14_A258DocNro[0];
            A317DvoNroVolu = T001F14_A317DvoNroVolu[0];
            A173DarNroSequ = T001F14_A173DarNroSequ[0];
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Same as move_next, on cursor 10 and in the other direction.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound141 = 0;
         /* Using cursor T001F15 */
         pr_default.execute(10, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
         if ( pr_default.getStatus(10) != 101 )
         {
            RcdFound141 = 1;
            A258DocNro = T001F15_A258DocNro[0];
            A317DvoNroVolu = T001F15_A317DvoNroVolu[0];
            A173DarNroSequ = T001F15_A173DarNroSequ[0];
         }
         pr_default.close(10);
      }

      /// <summary>Writes one entity row: its cells, then the hidden snapshot and state the post reads back (ReadRow1F142).</summary>
      protected void SendRow1F142( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         // An empty type is shown as the combo's first item, which is AU because INITTRN adds AU
         // before PC.
         if ( StringUtil.StrCmp(StringUtil.RTrim( A191DenTipEnti), "") == 0 && ( cmbDenTipEnti.ItemCount > 0 ) )
         {
            A191DenTipEnti = cmbDenTipEnti.getItemValue(1);
         }
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavnRcdDeleted_142_Internalname, StringUtil.LTrimStr( (decimal)(nRcdDeleted_142), 4, 0), StringUtil.LTrimStr( (decimal)(nRcdDeleted_142), 4, 0), "", "", ""});
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbDenTipEnti, cmbDenTipEnti_Internalname, A191DenTipEnti});
         // The sequence is written with up to 3 digits and the code with up to 6, the same widths
         // the Z194 and Z189 hidden fields below use.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDenNroSeqE_Internalname, StringUtil.LTrimStr( (decimal)(A194DenNroSeqE), 3, 0), "", 0, "px", 17, "px", 0, -1, edtDenNroSeqE_Enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", StringUtil.LTrimStr( (decimal)(A194DenNroSeqE), 3, 0)});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDenCodEnti_Internalname, StringUtil.LTrimStr( (decimal)(A189DenCodEnti), 6, 0), "", 0, "px", 17, "px", 0, -1, edtDenCodEnti_Enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", StringUtil.LTrimStr( (decimal)(A189DenCodEnti), 6, 0)});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDenNomEnti_Internalname, StringUtil.RTrim( A190DenNomEnti), StringUtil.RTrim( A190DenNomEnti), "", "", ""});
         // The hidden names carry the same four-digit suffix that ReadRow1F142 builds, so the row
         // written as "0003" is read back as row "0003" on the next post.
         GxWebStd.gx_hidden_field( context, "Z191DenTipEnti_"+sGXsfl_40_idx, StringUtil.RTrim( Z191DenTipEnti));
         GxWebStd.gx_hidden_field( context, "Z194DenNroSeqE_"+sGXsfl_40_idx, StringUtil.LTrimStr( (decimal)(Z194DenNroSeqE), 3, 0));
         GxWebStd.gx_hidden_field( context, "Z189DenCodEnti_"+sGXsfl_40_idx, StringUtil.LTrimStr( (decimal)(Z189DenCodEnti), 6, 0));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_142_"+sGXsfl_40_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_142), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_142_"+sGXsfl_40_idx, StringUtil.LTrimStr( (decimal)(nRcdExists_142), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_142_"+sGXsfl_40_idx, StringUtil.LTrimStr( (decimal)(nIsMod_142), 4, 0));
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>Reads the next posted entity row: its fields, its snapshot and whether it exists, changed or is to be removed.</summary>
      protected void ReadRow1F142( )
      {
         // The index is advanced before use, so callers start it at 0 and the first call reads
         // suffix "0001"; the reading loops stop once it reaches nRC_Grid1.
         nGXsfl_40_idx = (short)(nGXsfl_40_idx+1);
         sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_142_Internalname = "vNRCDDELETED_142_"+sGXsfl_40_idx;
         cmbDenTipEnti_Internalname = "DENTIPENTI_"+sGXsfl_40_idx;
         edtDenNroSeqE_Internalname = "DENNROSEQE_"+sGXsfl_40_idx;
         edtDenCodEnti_Internalname = "DENCODENTI_"+sGXsfl_40_idx;
         edtDenNomEnti_Internalname = "DENNOMENTI_"+sGXsfl_40_idx;
         // Each control name is rebuilt from the suffix before reading, so the A and Z fields hold
         // only the current row and the next call overwrites them.
         A191DenTipEnti = cgiGet( cmbDenTipEnti_Internalname);
         A194DenNroSeqE = (short)(context.localUtil.CToN( cgiGet( edtDenNroSeqE_Internalname), ",", "."));
         A189DenCodEnti = (int)(context.localUtil.CToN( cgiGet( edtDenCodEnti_Internalname), ",", "."));
         A190DenNomEnti = cgiGet( edtDenNomEnti_Internalname);
         // The name is treated as present even when posted empty.
         n190DenNomEnti = false;
         Z191DenTipEnti = cgiGet( "Z191DenTipEnti_"+sGXsfl_40_idx);
         Z194DenNroSeqE = (short)(context.localUtil.CToN( cgiGet( "Z194DenNroSeqE_"+sGXsfl_40_idx), ",", "."));
         Z189DenCodEnti = (int)(context.localUtil.CToN( cgiGet( "Z189DenCodEnti_"+sGXsfl_40_idx), ",", "."));
         nRcdDeleted_142 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_142_"+sGXsfl_40_idx), ",", "."));
         nRcdExists_142 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_142_"+sGXsfl_40_idx), ",", "."));
         nIsMod_142 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_142_"+sGXsfl_40_idx), ",", "."));
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "") ;
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Artigos do documento") ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         context.AddJavascriptSource("gxgral.js", "?46473");
         context.AddJavascriptSource("gxcfg.js", "?46473");
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to tnpt003.aspx, and Process reads the event name from the hidden
         // _EventName field written here.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tnpt003.aspx") +"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void Draw( )
      {
         // Nothing is drawn while a redirect is pending. The button rule and the confirmation
         // prompt are applied again first, because the event handled in Process may have changed
         // the mode or IsConfirmed.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_1F141( ) ;
         }
      }

      /// <summary>The form: messages, the article with its text, the grid of the entities it names (as posted after a failed Enter, else as stored, then blank rows for new ones), the buttons.</summary>
      protected void wb_table1_2_1F141( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, edtDocNro_Enabled);
         Field( "Volume", edtDvoNroVolu_Internalname, StringUtil.LTrimStr( (decimal)(A317DvoNroVolu), 6, 0), 6, edtDvoNroVolu_Enabled);
         Field( "Artigo", edtDarNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A173DarNroSequ), 3, 0), 3, edtDarNroSequ_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_TNpt003.htm");
         context.WriteHtmlText( "</td></tr>") ;
         Field( "Texto", edtDarTxtArti_Internalname, StringUtil.RTrim( A174DarTxtArti), 80, edtDarTxtArti_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the entities of the article */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // ReadRow1F142 advances this index before each row, so starting at 0 makes the first row
         // "0001"; the value left after the grid is what RenderHtmlCloseForm1F141 sends back as
         // nRC_Grid1.
         nGXsfl_40_idx = 0;
         // This branch needs both a key press and an error. Each row is rebuilt from the post with
         // ReadRow1F142 and written back with SendRow1F142, so the user's entries, deletion marks
         // and snapshots survive the round trip; Gx_mode is saved and restored around the loop.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode142 = Gx_mode;
            while ( nGXsfl_40_idx < nRC_Grid1 )
            {
               ReadRow1F142( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow1F142( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode142;
         }
         else if ( RcdFound141 != 0 )
         {
            nRcdExists_142 = 1;
            nIsMod_142 = 0;
            ScanStart1F142( ) ;
            while ( RcdFound142 != 0 )
            {
               init_level_properties142( ) ;
               getByPrimaryKey1F142( ) ;
               standaloneNotModal1F142( ) ;
               standaloneModal1F142( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow1F142( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext1F142( ) ;
            }
            ScanEnd1F142( ) ;
         }
         // Extra rows are added in every mode except DSP and DLT, written in INS mode with the
         // exists, modified and deleted flags all 0.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            /* Blank rows for new entities. */
            sMode142 = Gx_mode;
            Gx_mode = "INS";
            InitAll1F142( ) ;
            init_level_properties142( ) ;
            standaloneNotModal1F142( ) ;
            standaloneModal1F142( ) ;
            nRcdExists_142 = 0;
            nIsMod_142 = 0;
            nRcdDeleted_142 = 0;
            // The count is nBlankRcdUsr16 plus 3, so with nBlankRcdUsr16 at 0 three extra rows
            // follow the listed ones.
            nBlankRcdCount16 = (short)(nBlankRcdUsr16+3);
            while ( nBlankRcdCount16 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow1F142( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount16 = (short)(nBlankRcdCount16-1);
            }
            Gx_mode = sMode142;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_TNpt003.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "Button", 1, bttBtn_delete_Enabled, "", 5, "", "EDELETE.", "", "", "", "HLP_TNpt003.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         RenderHtmlCloseForm1F141( ) ;
      }

      /// <summary>
      /// Writes one table row: the HTML-encoded caption, then a single-line edit named ctrl showing
      /// value; size sets the edit's width and length, and enabled 0 draws it locked.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_TNpt003.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// webExecute runs createObjects and initialize while this is 0.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// With AnyError, decides whether wb_table1_2_1F141 echoes the posted rows.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Number of grid rows on the page as posted in the hidden nRC_Grid1 field.
      /// </summary>
      private short nRC_Grid1 ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last read or search found an article, else 0; Draw lists stored entity rows
      /// only when it is not 0.
      /// </summary>
      private short RcdFound141 ;
      private short RcdFound142 ;
      /// <summary>
      /// Per-row exists, deleted and modified flags, written into each row's hidden fields and read
      /// back from them on the next post.
      /// </summary>
      private short nRcdExists_142 ;
      private short nRcdDeleted_142 ;
      private short nIsMod_142 ;
      /// <summary>
      /// AfterTrn resets the form only while this is 1.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Four-digit suffix of the current grid row, "0001" for the first, appended to every row
      /// control and hidden field name.
      /// </summary>
      private string sGXsfl_40_idx="0001" ;
      private string edtDocNro_Internalname ;
      private string edtDvoNroVolu_Internalname ;
      private string edtDarNroSequ_Internalname ;
      private string edtDarTxtArti_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string subGrid1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string imgprompt_258_317_Internalname ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_help_Internalname ;
      /// <summary>
      /// Result buffers of cursor 3, bound at position 3 in the list that initialize gives
      /// pr_default.
      /// </summary>
      private string[] T001F8_A174DarTxtArti ;
      private short[] T001F8_A173DarNroSequ ;
      private int[] T001F8_A258DocNro ;
      private int[] T001F8_A317DvoNroVolu ;
   }
}
