/*
 * Handles one web request for a document, one of its copies and that copy's volumes, with the keys
 * taken from the address. webExecute prepares the controls once per instance, runs UserMain to
 * read the address and any post, then Draw to write the page, so the order of those two calls
 * matters. UserMain leaves Gx_mode, AnyError, nKeyPressed and RcdFound5 set, and Draw reads them
 * to choose where the copy grid's rows come from. On the ENTER event, btn_enter checks the stored
 * document and runs update cursor 20, then hands the copy rows to ProcessLevel1H5 and ends the
 * level with EndLevel1H5.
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
   /// The members of the volumes' complement screen (tabt064) that its pieces call but do not hold: its fields
   /// (attributes, their snapshots, the cursors' buffers, the controls' names and states), the page's creation,
   /// the request cycle (the document, copy and volume named by the address, the posted event dispatched), the
   /// document level's update (T0008, with the copy and its volumes processed below it), the confirmation of a
   /// copy's volumes, and the form (the document's fields, the grid of the copy, which draws the grid of its
   /// volumes). Cursor numbers are those of tabt064__default.
   /// </summary>
   public partial class tabt064 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Used when this handler is the request's own entry point: it builds a new context and marks
      /// itself as the main object.
      /// </summary>
      public tabt064( )
      {
         context = new GxContext();
         // Loads the data stores into the new context here; the other constructor does not, and
         // uses the caller's context as it is.
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
      }

      /// <summary>
      /// Used when another object runs this one inside its own context; IsMain stays false, so this
      /// instance is not the main object.
      /// </summary>
      public tabt064( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Creates the radio control. webExecute calls this only on the first request of an instance,
      /// before initialize, so Draw can expect radTidIndNroT to exist.
      /// </summary>
      protected override void createObjects( )
      {
         radTidIndNroT = new GXRadio();
      }

      public override void webExecute( )
      {
         // The initialized flag makes createObjects and initialize run once per instance; every
         // later request skips them but still runs the two property resets below.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         // These two resets run on every request, unlike the guarded block above, so each request
         // starts from the default control properties.
         initialize_properties( ) ;
         assign_properties_default( ) ;
         // The theme is set before UserMain and Draw, so every control drawn on this request uses
         // it.
         context.SetTheme("GeneXusX");
         // UserMain must run before Draw: it sets the mode, the error flag, nKeyPressed and
         // RcdFound5, and Draw reads all of them. cleanup runs only after the page is written.
         UserMain( ) ;
         Draw( ) ;
         cleanup();
      }

      /// <summary>
      /// The address names the document, the unit and sequence of its copy and the volume and tome (the form posts
      /// back to the same address); a plain page shows them, a post reads the document's fields and runs its event.
      /// </summary>
      protected void UserMain( )
      {
         // The first parameter is also kept as a string, because the GET branch below only loads
         // the screen when it is not blank.
         gxfirstwebparm = GetNextPar( );
         // The five keys are read in a fixed order: document, unit, copy sequence, volume, tome.
         // Each GetNextPar call takes the next parameter, so changing this order shifts every key.
         A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
         A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
         A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
         A317DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
         A316DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
         // Any request method other than an exact "POST" shows the page in insert mode and ends
         // here without reading a form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            Gx_mode = "INS";
            // A document is loaded only when the first parameter is not blank after trimming
            // trailing spaces; with an empty address nothing is loaded and Draw writes the fields
            // with whatever values the attributes hold.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               AfterKeyLoadScreen( ) ;
            }
            return;
         }
         // On a post, the hidden fields from the previous page are read first: the mode, the
         // confirmation flag and nRC_Grid1. Draw uses nRC_Grid1 to read the copy rows again after
         // a refused post.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         // Z values are the snapshot the previous page held. btn_enter compares Z258DocNro with
         // the key from the address to make sure the stored document is the one being changed.
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
         Z234DocCodAssu = cgiGet( "Z234DocCodAssu");
         Z264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z264DocQtdVolu"), ",", "."));
         Z863TidCod = cgiGet( "Z863TidCod");
         // Only the subject, volume count and type are read from the edited form. The document
         // number comes only from the address and is never taken from a posted field.
         A234DocCodAssu = cgiGet( edtDocCodAssu_Internalname);
         A264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( edtDocQtdVolu_Internalname), ",", "."));
         A863TidCod = cgiGet( edtTidCod_Internalname);
         // The posted event name must be at least 3 characters, start with "E" and end with ".";
         // any other value, including an empty one, just reloads the screen through
         // getEqualNoModal.
         sEvt = cgiGet( "_EventName");
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            getEqualNoModal( ) ;
            return;
         }
         // From this point the request counts as handled by an event.
         context.wbHandled = 1;
         // Removes the leading "E" and the trailing dot. For "EENTER." (7 characters), this takes
         // the 5 characters from position 2 and gives "ENTER", the name the confirm button in Draw
         // posts.
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else
         {
            // Every event other than ENTER only reloads the stored data; nothing is checked or
            // written.
            getEqualNoModal( ) ;
         }
      }

      /// <summary>
      /// Stores the document with its copy and volumes: the document must exist and be the one read before, its
      /// type must exist; its subject, volume count and type are changed, then the copy's row is processed (its
      /// volumes below it) and all is committed together (EndLevel1H5).
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed = 1 tells Draw that a confirm was attempted. If any error follows, Draw
         // rebuilds the copy grid from the posted rows, so the user's edits are not lost.
         nKeyPressed = 1;
         // GetKey1H5 looks up the document by its key and sets RcdFound5, which is read next and
         // again by Draw.
         GetKey1H5( ) ;
         if ( RcdFound5 == 0 )
         {
            // A missing document stops the update here. The message is attached to the DOCNRO
            // field, and the AnyError flag makes Draw keep the posted rows.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            return;
         }
         // Refuses the update when the document in the address is not the one whose snapshot the
         // page was built from, for example when the address changed between loading and posting.
         if ( A258DocNro != Z258DocNro )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            return;
         }
         // The mode is set to "UPD" before the checks, so BeforeValidate1H5 and
         // CheckExtendedTable1H5 validate an update and not an insert.
         Gx_mode = "UPD";
         BeforeValidate1H5( ) ;
         // The extended table checks open their own cursors; CloseExtendedTableCursors1H5 closes
         // them before the update cursor runs.
         CheckExtendedTable1H5( ) ;
         CloseExtendedTableCursors1H5( ) ;
         // The document row is written only if all checks passed. Cursor 20 (T001H22) receives
         // subject, volume count and type, with the document number last as its key; the parameter
         // order must match the cursor.
         if ( AnyError == 0 )
         {
            BeforeUpdate1H5( ) ;
            /* Using cursor T001H22 */
            pr_default.execute(20, new Object[] {A234DocCodAssu, A264DocQtdVolu, A863TidCod, A258DocNro});
            // The update cursor is closed right away. The copy and its volumes are then handled by
            // ProcessLevel1H5, inside the same guarded block.
            pr_default.close(20);
            ProcessLevel1H5( ) ;
         }
         // EndLevel1H5 runs whether or not the checks passed, so it sees the final AnyError of
         // this level and everything below it.
         EndLevel1H5( ) ;
         if ( AnyError == 0 )
         {
            // The success message is added only when no level reported an error.
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            /* The grids are drawn again from the stored copy and volumes. */
            getEqualNoModal( ) ;
         }
      }

      /// <summary>
      /// Checks the volume rows posted under the current copy, as CONFIRM_1H45 does for the copies: a new row must
      /// not exist yet, a changed one must still exist and pass its checks, a deleted one its references; nothing
      /// is written.
      /// </summary>
      protected void CONFIRM_1H41( )
      {
         // Resets the row index before the loop. nGXsfl_172_idx is changed only inside
         // ReadRow1H41, so each pass, including the ones that reach the continue, depends on
         // ReadRow1H41 moving it forward toward nRC_Grid2.
         nGXsfl_172_idx = 0;
         while ( nGXsfl_172_idx < nRC_Grid2 )
         {
            ReadRow1H41( ) ;
            // A row that neither came from the store nor was edited is a blank row and is skipped
            // without any check.
            if ( ( nRcdExists_41 == 0 ) && ( nIsMod_41 == 0 ) )
            {
               continue;
            }
            // GetKey1H41 looks up the row's key in the store and sets RcdFound41, which decides
            // every branch below.
            GetKey1H41( ) ;
            // A row that was not loaded from the store and is not marked deleted is a new volume.
            // It passes insert checks only if its key is not stored yet; otherwise a duplicate-key
            // error is raised.
            if ( ( nRcdExists_41 == 0 ) && ( nRcdDeleted_41 == 0 ) )
            {
               if ( RcdFound41 == 0 )
               {
                  Gx_mode = "INS";
                  BeforeValidate1H41( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable1H41( ) ;
                     CloseExtendedTableCursors1H41( ) ;
                  }
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else if ( RcdFound41 != 0 )
            {
               if ( nRcdDeleted_41 != 0 )
               {
                  Gx_mode = "DLT";
                  getByPrimaryKey1H41( ) ;
                  Load1H41( ) ;
                  BeforeValidate1H41( ) ;
                  if ( AnyError == 0 )
                  {
                     OnDeleteControls1H41( ) ;
                  }
               }
               else if ( nIsMod_41 != 0 )
               {
                  // An edited row whose key is still stored is checked as an update. A stored row
                  // that was not edited and not deleted matches no branch and is left alone.
                  Gx_mode = "UPD";
                  BeforeValidate1H41( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable1H41( ) ;
                     CloseExtendedTableCursors1H41( ) ;
                  }
               }
            }
            else if ( nRcdDeleted_41 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The page: the document's fields, the grid of the copy the address names (each row drawing the grid of its
      /// volumes; after a refused post, the rows as posted), the confirm button and the hidden state.
      /// </summary>
      protected void Draw( )
      {
         // After a redirect, no page is written at all.
         if ( GxWebStd.gx_redirect( context) )
         {
            return;
         }
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         // The message list is written before the fields, so errors and the success message from
         // btn_enter appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table><tbody>") ;
         // The number is written as text with at most 6 digits and no decimals. For example, 42
         // gives "42", since the leading blanks are trimmed.
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, edtDocNro_Enabled);
         DrawField( "Assunto", edtDocCodAssu_Internalname, StringUtil.RTrim( A234DocCodAssu), 25, edtDocCodAssu_Enabled);
         DrawField( "Volumes", edtDocQtdVolu_Internalname, StringUtil.LTrimStr( (decimal)(A264DocQtdVolu), 3, 0), 3, edtDocQtdVolu_Enabled);
         DrawField( "Tipo", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, edtTidCod_Enabled);
         // The type's description comes from its own field, filled by a cursor lookup and not
         // posted back; UserMain reads only the subject, volume count and type from the form.
         DrawField( "Descrição", edtTidDes_Internalname, StringUtil.RTrim( A868TidDes), 50, edtTidDes_Enabled);
         // The two radio items are added only while the control is empty, so drawing again on the
         // same instance does not add them twice.
         if ( radTidIndNroT.ItemCount == 0 )
         {
            radTidIndNroT.Name = "TIDINDNROT";
            radTidIndNroT.WebTags = "";
            radTidIndNroT.addItem("S", "Possui número do tombo", 0);
            radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
         }
         DrawLabel( "Número do tombo");
         // The stored value of A872TidIndNroT, "S" or "N", selects which of the two items is shown
         // as checked.
         GxWebStd.gx_radio_ctrl( context, radTidIndNroT, radTidIndNroT_Internalname, StringUtil.RTrim( A872TidIndNroT), "", 1, radTidIndNroT.Enabled, 0, 0, "", "Attribute", 0, radTidIndNroT_Jsonclick, "", "", "");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Grid1: the copy, with the grid of its volumes */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // Row index of the copy grid. Both branches below start it at 0 and rely on the row
         // routines to move it forward.
         nGXsfl_50_idx = 0;
         // After a confirm that failed, the rows are rebuilt from what was posted (nRC_Grid1
         // rows), so edits survive. The mode is saved in sMode45 and put back afterwards, so the
         // row loop does not leave the document's mode changed.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode45 = Gx_mode;
            while ( nGXsfl_50_idx < nRC_Grid1 )
            {
               ReadRow1H45( ) ;
               SendRow1H45( ) ;
            }
            Gx_mode = sMode45;
         }
         else if ( RcdFound5 != 0 )
         {
            nKeyPressed = 0;
            nRcdExists_45 = 1;
            nIsMod_45 = 0;
            // The scan loop runs while RcdFound45 is set by ScanStart1H45 and ScanNext1H45, and
            // ScanEnd1H45 closes it. When neither branch applies, the grid is written with no
            // rows.
            ScanStart1H45( ) ;
            while ( RcdFound45 != 0 )
            {
               init_level_properties45( ) ;
               getByPrimaryKey1H45( ) ;
               standaloneNotModal1H45( ) ;
               standaloneModal1H45( ) ;
               AddRow1H45( ) ;
               ScanNext1H45( ) ;
            }
            ScanEnd1H45( ) ;
         }
         context.WriteHtmlText( "</table>") ;
         // The button posts "EENTER.", which is the only event name that UserMain sends to
         // btn_enter.
         DrawButton( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         // Closing the form writes the hidden state that the next post reads back: the mode,
         // IsConfirmed, nRC_Grid1 and the Z snapshots.
         RenderHtmlCloseForm1H5( ) ;
      }

      /// <summary>
      /// 0 until the first webExecute of this instance has created the controls and run initialize.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Fields starting with A hold the current values shown and edited. They are filled from the
      /// address, from the posted form or from cursor buffers, and they are what the update cursor
      /// receives.
      /// </summary>
      private string A234DocCodAssu ;
      /// <summary>
      /// A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu and A316DvoNroTomo are set from the
      /// address in UserMain, in that order.
      /// </summary>
      private int A258DocNro ;
      private short A264DocQtdVolu ;
      private string A267DoeCampo1L ;
      private string A269DoeCodCent ;
      private string A270DoeCodProp ;
      private DateTime A271DoeDatAqui ;
      private DateTime A272DoeDatBaix ;
      private DateTime A273DoeDatLimi ;
      private DateTime A275DoeDatVali ;
      private string A276DoeDesMoed ;
      private string A277DoeDesMoti ;
      private string A278DoeDesObse ;
      private string A279DoeIndNovo ;
      private short A281DoeNroSequ ;
      private short A283DoeQtdReno ;
      private DateTime A306DvoDatbaix ;
      private DateTime A308DvoDatEfet ;
      private string A309DvoDesMoti ;
      private string A310DvoDesVolu ;
      private int A315DvoNroTomb ;
      private short A316DvoNroTomo ;
      private int A317DvoNroVolu ;
      private short A318DvoQtdReno ;
      private int A433ForCod ;
      private string A444ForNomComp ;
      private short A509LocCod ;
      private string A512LocNom ;
      private short A79CaeCod ;
      private string A84CaeNom ;
      private string A863TidCod ;
      private string A868TidDes ;
      private string A872TidIndNroT ;
      private string A899TpaCod ;
      private string A900TpaDes ;
      private short A922UndCod ;
      private string A925UndNomComp ;
      private string A926UndNomSigl ;
      private decimal A96DoeValor ;
      /// <summary>
      /// Set to 1 by any failed check or lookup. btn_enter reads it to decide whether to write and
      /// whether to report success, and Draw reads it to choose where the grid rows come from.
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
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char3 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private string GXt_char35 ;
      private string GXt_char36 ;
      private string GXt_char37 ;
      private string GXt_char38 ;
      private string GXt_char39 ;
      private string GXt_char4 ;
      private string GXt_char40 ;
      private string GXt_char41 ;
      private string GXt_char42 ;
      private string GXt_char43 ;
      private string GXt_char44 ;
      private string GXt_char45 ;
      private string GXt_char46 ;
      private string GXt_char47 ;
      private string GXt_char48 ;
      private string GXt_char49 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      /// <summary>
      /// Containers, columns and rows of the copy grid (Grid1) and of the volume grid drawn inside
      /// each copy row (Grid2).
      /// </summary>
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid2Column ;
      private GXWebGrid Grid2Container ;
      private GXWebRow Grid2Row ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// "INS" for a plain page, the posted "Mode" on a post, "UPD" while the document is stored,
      /// and "INS", "UPD" or "DLT" per row in CONFIRM_1H41.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Read from the posted hidden field on every post.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// Each RcdFound flag is nonzero when the last key lookup or scan step at its level found a
      /// row: 5 for the document, 45 for the copies, 41 for the volumes.
      /// </summary>
      private short RcdFound41 ;
      private short RcdFound45 ;
      private short RcdFound5 ;
      private string StyleString ;
      private string TempTags ;
      /// <summary>
      /// Fields starting with Z are snapshots of the values the page was built with, posted back as
      /// hidden fields. UserMain reads Z258DocNro, Z234DocCodAssu, Z264DocQtdVolu and Z863TidCod.
      /// </summary>
      private string Z234DocCodAssu ;
      private int Z258DocNro ;
      private short Z264DocQtdVolu ;
      private string Z267DoeCampo1L ;
      private string Z269DoeCodCent ;
      private string Z270DoeCodProp ;
      private DateTime Z271DoeDatAqui ;
      private DateTime Z272DoeDatBaix ;
      private DateTime Z273DoeDatLimi ;
      private DateTime Z275DoeDatVali ;
      private string Z276DoeDesMoed ;
      private string Z277DoeDesMoti ;
      private string Z278DoeDesObse ;
      private string Z279DoeIndNovo ;
      private short Z281DoeNroSequ ;
      private short Z283DoeQtdReno ;
      private DateTime Z306DvoDatbaix ;
      private DateTime Z308DvoDatEfet ;
      private string Z309DvoDesMoti ;
      private string Z310DvoDesVolu ;
      private int Z315DvoNroTomb ;
      private short Z316DvoNroTomo ;
      private int Z317DvoNroVolu ;
      private short Z318DvoQtdReno ;
      private int Z433ForCod ;
      private string Z444ForNomComp ;
      private short Z509LocCod ;
      private string Z512LocNom ;
      private short Z79CaeCod ;
      private string Z84CaeNom ;
      private string Z863TidCod ;
      private string Z868TidDes ;
      private string Z872TidIndNroT ;
      private string Z899TpaCod ;
      private string Z900TpaDes ;
      private short Z922UndCod ;
      private string Z925UndNomComp ;
      private string Z926UndNomSigl ;
      private decimal Z96DoeValor ;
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
      /// <summary>
      /// Of the button fields, Draw uses only the confirm button's internal name, visibility and
      /// enabled state.
      /// </summary>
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
      private int defedtDoeNroSequ_Enabled ;
      private int defedtDvoNroTomo_Enabled ;
      private int defedtDvoNroVolu_Enabled ;
      private int defedtUndCod_Enabled ;
      private int edtCaeCod_Enabled ;
      private string edtCaeCod_Internalname ;
      private string edtCaeCod_Jsonclick ;
      private int edtCaeNom_Enabled ;
      private string edtCaeNom_Internalname ;
      private string edtCaeNom_Jsonclick ;
      /// <summary>
      /// Each edit control has an internal name, which is also the key its posted value is read
      /// under, and an enabled flag that Draw passes to DrawField.
      /// </summary>
      private int edtDocCodAssu_Enabled ;
      private string edtDocCodAssu_Internalname ;
      private string edtDocCodAssu_Jsonclick ;
      private int edtDocNro_Enabled ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private int edtDocQtdVolu_Enabled ;
      private string edtDocQtdVolu_Internalname ;
      private string edtDocQtdVolu_Jsonclick ;
      private int edtDoeCampo1L_Enabled ;
      private string edtDoeCampo1L_Internalname ;
      private string edtDoeCampo1L_Jsonclick ;
      private int edtDoeCodCent_Enabled ;
      private string edtDoeCodCent_Internalname ;
      private string edtDoeCodCent_Jsonclick ;
      private int edtDoeCodProp_Enabled ;
      private string edtDoeCodProp_Internalname ;
      private string edtDoeCodProp_Jsonclick ;
      private int edtDoeDatAqui_Enabled ;
      private string edtDoeDatAqui_Internalname ;
      private string edtDoeDatAqui_Jsonclick ;
      private int edtDoeDatBaix_Enabled ;
      private string edtDoeDatBaix_Internalname ;
      private string edtDoeDatBaix_Jsonclick ;
      private int edtDoeDatLimi_Enabled ;
      private string edtDoeDatLimi_Internalname ;
      private string edtDoeDatLimi_Jsonclick ;
      private int edtDoeDatVali_Enabled ;
      private string edtDoeDatVali_Internalname ;
      private string edtDoeDatVali_Jsonclick ;
      private int edtDoeDesMoed_Enabled ;
      private string edtDoeDesMoed_Internalname ;
      private string edtDoeDesMoed_Jsonclick ;
      private int edtDoeDesMoti_Enabled ;
      private string edtDoeDesMoti_Internalname ;
      private string edtDoeDesMoti_Jsonclick ;
      private int edtDoeDesObse_Enabled ;
      private string edtDoeDesObse_Internalname ;
      private string edtDoeDesObse_Jsonclick ;
      private int edtDoeIndNovo_Enabled ;
      private string edtDoeIndNovo_Internalname ;
      private string edtDoeIndNovo_Jsonclick ;
      private int edtDoeNroSequ_Enabled ;
      private string edtDoeNroSequ_Internalname ;
      private string edtDoeNroSequ_Jsonclick ;
      private int edtDoeQtdReno_Enabled ;
      private string edtDoeQtdReno_Internalname ;
      private string edtDoeQtdReno_Jsonclick ;
      private int edtDoeValor_Enabled ;
      private string edtDoeValor_Internalname ;
      private string edtDoeValor_Jsonclick ;
      private int edtDvoDatEfet_Enabled ;
      private string edtDvoDatEfet_Internalname ;
      private string edtDvoDatEfet_Jsonclick ;
      private int edtDvoDatbaix_Enabled ;
      private string edtDvoDatbaix_Internalname ;
      private string edtDvoDatbaix_Jsonclick ;
      private int edtDvoDesMoti_Enabled ;
      private string edtDvoDesMoti_Internalname ;
      private string edtDvoDesMoti_Jsonclick ;
      private int edtDvoDesVolu_Enabled ;
      private string edtDvoDesVolu_Internalname ;
      private string edtDvoDesVolu_Jsonclick ;
      private int edtDvoNroTomb_Enabled ;
      private string edtDvoNroTomb_Internalname ;
      private string edtDvoNroTomb_Jsonclick ;
      private int edtDvoNroTomo_Enabled ;
      private string edtDvoNroTomo_Internalname ;
      private string edtDvoNroTomo_Jsonclick ;
      private int edtDvoNroVolu_Enabled ;
      private string edtDvoNroVolu_Internalname ;
      private string edtDvoNroVolu_Jsonclick ;
      private int edtDvoQtdReno_Enabled ;
      private string edtDvoQtdReno_Internalname ;
      private string edtDvoQtdReno_Jsonclick ;
      private int edtForCod_Enabled ;
      private string edtForCod_Internalname ;
      private string edtForCod_Jsonclick ;
      private int edtForNomComp_Enabled ;
      private string edtForNomComp_Internalname ;
      private string edtForNomComp_Jsonclick ;
      private int edtLocCod_Enabled ;
      private string edtLocCod_Internalname ;
      private string edtLocCod_Jsonclick ;
      private int edtLocNom_Enabled ;
      private string edtLocNom_Internalname ;
      private string edtLocNom_Jsonclick ;
      private int edtTidCod_Enabled ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private int edtTidDes_Enabled ;
      private string edtTidDes_Internalname ;
      private string edtTidDes_Jsonclick ;
      private int edtTpaCod_Enabled ;
      private string edtTpaCod_Internalname ;
      private string edtTpaCod_Jsonclick ;
      private int edtTpaDes_Enabled ;
      private string edtTpaDes_Internalname ;
      private string edtTpaDes_Jsonclick ;
      private int edtUndCod_Enabled ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private int edtUndNomComp_Enabled ;
      private string edtUndNomComp_Internalname ;
      private string edtUndNomComp_Jsonclick ;
      private int edtUndNomSigl_Enabled ;
      private string edtUndNomSigl_Internalname ;
      private string edtUndNomSigl_Jsonclick ;
      private int edtavnRcdDeleted_41_Enabled ;
      private string edtavnRcdDeleted_41_Internalname ;
      private string edtavnRcdDeleted_41_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_433_Internalname ;
      private string imgprompt_433_Link ;
      private int imgprompt_433_Visible ;
      private string imgprompt_509_Internalname ;
      private string imgprompt_509_Link ;
      private int imgprompt_509_Visible ;
      private string imgprompt_79_Internalname ;
      private string imgprompt_79_Link ;
      private int imgprompt_79_Visible ;
      private string imgprompt_863_Internalname ;
      private string imgprompt_863_Link ;
      private int imgprompt_863_Visible ;
      private string imgprompt_899_Internalname ;
      private string imgprompt_899_Link ;
      private int imgprompt_899_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock10_Caption ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Caption ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Caption ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Caption ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Caption ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Caption ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Caption ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Caption ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Caption ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Caption ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock20_Caption ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock21_Caption ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string lblTextblock22_Caption ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock23_Caption ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string lblTextblock24_Caption ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string lblTextblock25_Caption ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string lblTextblock26_Caption ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string lblTextblock27_Caption ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string lblTextblock28_Caption ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string lblTextblock29_Caption ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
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
      private string lblTextblock7_Caption ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Caption ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Caption ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private bool n433ForCod ;
      private short nBlankRcdCount41 ;
      private short nBlankRcdUsr41 ;
      /// <summary>
      /// Row indexes of the volume grid (172) and the copy grid (50). They start at 1, but
      /// CONFIRM_1H41 and Draw reset them to 0 before reading rows.
      /// </summary>
      private short nGXsfl_172_idx=1 ;
      private short nGXsfl_50_idx=1 ;
      /// <summary>
      /// Per-row flags the row readers set: edited, marked deleted, and loaded from the store.
      /// CONFIRM_1H41 combines the three to choose insert, update, delete or skip.
      /// </summary>
      private short nIsMod_41 ;
      private short nIsMod_45 ;
      /// <summary>
      /// 1 after a confirm attempt. Draw sets it back to 0 when it loads the copies from the store.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Row counts posted with the form: nRC_Grid1 bounds Draw's reread of the copy rows, and
      /// nRC_Grid2 bounds CONFIRM_1H41's loop over volume rows.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRC_Grid2 ;
      private short nRcdDeleted_41 ;
      private short nRcdDeleted_45 ;
      private short nRcdExists_41 ;
      private short nRcdExists_45 ;
      /// <summary>
      /// Runs the cursors by index; index 20 is the document update that btn_enter uses.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string radTidIndNroT_Internalname ;
      private string radTidIndNroT_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// String forms of the two row indexes, starting at "0001" just as the numeric indexes start
      /// at 1.
      /// </summary>
      private string sGXsfl_172_idx="0001" ;
      private string sGXsfl_50_idx="0001" ;
      /// <summary>
      /// Saved modes; Draw uses sMode45 to restore Gx_mode after rereading the posted copy rows.
      /// </summary>
      private string sMode41 ;
      private string sMode45 ;
      private string sMode5 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Borderwidth ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private int subGrid2_Allbackcolor ;
      private int subGrid2_Backcolor ;
      private short subGrid2_Backcolorstyle ;
      private short subGrid2_Backstyle ;
      private string subGrid2_Class ;
      private short subGrid2_Collapsed ;
      private string subGrid2_Internalname ;
      private string subGrid2_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private int trnEnded ;
      private bool wbErr ;
      private int GRID1_IsPaging ;
      private int GRID2_nCurrentRecord ;
      private int GRID2_nFirstRecordOnPage ;
      private int fRowAdded ;
      private GXRadio radTidIndNroT ;
      /// <summary>
      /// Buffers the cursors fill, named by cursor and then by attribute, with one array for each
      /// selected column. The update cursor T001H22 writes from the A fields and has no buffer
      /// here.
      /// </summary>
      private string[] T001H10_A900TpaDes ;
      private string[] T001H11_A444ForNomComp ;
      private string[] T001H12_A234DocCodAssu ;
      private int[] T001H12_A258DocNro ;
      private short[] T001H12_A264DocQtdVolu ;
      private string[] T001H12_A863TidCod ;
      private string[] T001H13_A234DocCodAssu ;
      private int[] T001H13_A258DocNro ;
      private short[] T001H13_A264DocQtdVolu ;
      private string[] T001H13_A863TidCod ;
      private string[] T001H14_A868TidDes ;
      private string[] T001H14_A872TidIndNroT ;
      private string[] T001H15_A234DocCodAssu ;
      private int[] T001H15_A258DocNro ;
      private short[] T001H15_A264DocQtdVolu ;
      private string[] T001H15_A863TidCod ;
      private string[] T001H15_A868TidDes ;
      private string[] T001H15_A872TidIndNroT ;
      private string[] T001H16_A868TidDes ;
      private string[] T001H16_A872TidIndNroT ;
      private int[] T001H17_A258DocNro ;
      private int[] T001H18_A258DocNro ;
      private int[] T001H19_A258DocNro ;
      private string[] T001H20_A234DocCodAssu ;
      private int[] T001H20_A258DocNro ;
      private short[] T001H20_A264DocQtdVolu ;
      private string[] T001H20_A863TidCod ;
      private string[] T001H24_A868TidDes ;
      private string[] T001H24_A872TidIndNroT ;
      private short[] T001H25_A112CedNroArti ;
      private int[] T001H25_A113CedNroItem ;
      private short[] T001H25_A114CedNroRepC ;
      private short[] T001H25_A115CedNroSeqC ;
      private int[] T001H25_A258DocNro ;
      private int[] T001H26_A135CmtNroSequ ;
      private int[] T001H26_A258DocNro ;
      private int[] T001H27_A258DocNro ;
      private int[] T001H27_A301DviNroItem ;
      private short[] T001H27_A302DviNroVinc ;
      private int[] T001H28_A258DocNro ;
      private int[] T001H28_A317DvoNroVolu ;
      private int[] T001H29_A258DocNro ;
      private short[] T001H29_A281DoeNroSequ ;
      private short[] T001H29_A922UndCod ;
      private int[] T001H2_A258DocNro ;
      private short[] T001H2_A281DoeNroSequ ;
      private DateTime[] T001H2_A306DvoDatbaix ;
      private DateTime[] T001H2_A308DvoDatEfet ;
      private string[] T001H2_A309DvoDesMoti ;
      private string[] T001H2_A310DvoDesVolu ;
      private int[] T001H2_A315DvoNroTomb ;
      private short[] T001H2_A316DvoNroTomo ;
      private int[] T001H2_A317DvoNroVolu ;
      private short[] T001H2_A318DvoQtdReno ;
      private short[] T001H2_A79CaeCod ;
      private short[] T001H2_A922UndCod ;
      private string[] T001H30_A130CmdCodSist ;
      private int[] T001H30_A258DocNro ;
      private short[] T001H31_A231DntNroSequ ;
      private int[] T001H31_A258DocNro ;
      private short[] T001H32_A180DavNroSeq ;
      private int[] T001H32_A258DocNro ;
      private int[] T001H33_A258DocNro ;
      private int[] T001H33_A334EdiNro ;
      private int[] T001H34_A258DocNro ;
      private int[] T001H34_A681PlrNro ;
      private string[] T001H34_A682PlrTip ;
      private int[] T001H35_A258DocNro ;
      private int[] T001H35_A727ResNroSeq ;
      private int[] T001H36_A258DocNro ;
      private short[] T001H36_A289DpcNroSeq ;
      private int[] T001H37_A258DocNro ;
      private short[] T001H37_A288DonNroSeq ;
      private short[] T001H38_A176DauNroSequ ;
      private int[] T001H38_A258DocNro ;
      private int[] T001H39_A258DocNro ;
      private int[] T001H3_A258DocNro ;
      private short[] T001H3_A281DoeNroSequ ;
      private DateTime[] T001H3_A306DvoDatbaix ;
      private DateTime[] T001H3_A308DvoDatEfet ;
      private string[] T001H3_A309DvoDesMoti ;
      private string[] T001H3_A310DvoDesVolu ;
      private int[] T001H3_A315DvoNroTomb ;
      private short[] T001H3_A316DvoNroTomo ;
      private int[] T001H3_A317DvoNroVolu ;
      private short[] T001H3_A318DvoQtdReno ;
      private short[] T001H3_A79CaeCod ;
      private short[] T001H3_A922UndCod ;
      private int[] T001H40_A258DocNro ;
      private string[] T001H40_A267DoeCampo1L ;
      private string[] T001H40_A269DoeCodCent ;
      private string[] T001H40_A270DoeCodProp ;
      private DateTime[] T001H40_A271DoeDatAqui ;
      private DateTime[] T001H40_A272DoeDatBaix ;
      private DateTime[] T001H40_A273DoeDatLimi ;
      private DateTime[] T001H40_A275DoeDatVali ;
      private string[] T001H40_A276DoeDesMoed ;
      private string[] T001H40_A277DoeDesMoti ;
      private string[] T001H40_A278DoeDesObse ;
      private string[] T001H40_A279DoeIndNovo ;
      private short[] T001H40_A281DoeNroSequ ;
      private short[] T001H40_A283DoeQtdReno ;
      private int[] T001H40_A433ForCod ;
      private string[] T001H40_A444ForNomComp ;
      private short[] T001H40_A509LocCod ;
      private string[] T001H40_A512LocNom ;
      private string[] T001H40_A899TpaCod ;
      private string[] T001H40_A900TpaDes ;
      private short[] T001H40_A922UndCod ;
      private string[] T001H40_A925UndNomComp ;
      private string[] T001H40_A926UndNomSigl ;
      private decimal[] T001H40_A96DoeValor ;
      private bool[] T001H40_n433ForCod ;
      private string[] T001H41_A512LocNom ;
      private string[] T001H42_A900TpaDes ;
      private string[] T001H43_A444ForNomComp ;
      private int[] T001H44_A258DocNro ;
      private short[] T001H44_A281DoeNroSequ ;
      private short[] T001H44_A922UndCod ;
      private string[] T001H48_A900TpaDes ;
      private string[] T001H49_A512LocNom ;
      private int[] T001H4_A258DocNro ;
      private string[] T001H50_A444ForNomComp ;
      private int[] T001H51_A258DocNro ;
      private short[] T001H51_A281DoeNroSequ ;
      private short[] T001H51_A922UndCod ;
      private string[] T001H51_A97CctCod ;
      private int[] T001H52_A169CurCod ;
      private short[] T001H52_A186DcpNro ;
      private int[] T001H52_A258DocNro ;
      private short[] T001H52_A281DoeNroSequ ;
      private short[] T001H52_A922UndCod ;
      private int[] T001H53_A258DocNro ;
      private short[] T001H53_A281DoeNroSequ ;
      private short[] T001H53_A316DvoNroTomo ;
      private int[] T001H53_A317DvoNroVolu ;
      private short[] T001H53_A922UndCod ;
      private int[] T001H54_A258DocNro ;
      private short[] T001H54_A281DoeNroSequ ;
      private short[] T001H54_A922UndCod ;
      private int[] T001H55_A258DocNro ;
      private short[] T001H55_A281DoeNroSequ ;
      private DateTime[] T001H55_A306DvoDatbaix ;
      private DateTime[] T001H55_A308DvoDatEfet ;
      private string[] T001H55_A309DvoDesMoti ;
      private string[] T001H55_A310DvoDesVolu ;
      private int[] T001H55_A315DvoNroTomb ;
      private short[] T001H55_A316DvoNroTomo ;
      private int[] T001H55_A317DvoNroVolu ;
      private short[] T001H55_A318DvoQtdReno ;
      private short[] T001H55_A79CaeCod ;
      private string[] T001H55_A84CaeNom ;
      private short[] T001H55_A922UndCod ;
      private string[] T001H56_A84CaeNom ;
      private int[] T001H57_A258DocNro ;
      private short[] T001H57_A281DoeNroSequ ;
      private short[] T001H57_A316DvoNroTomo ;
      private int[] T001H57_A317DvoNroVolu ;
      private short[] T001H57_A922UndCod ;
      private string[] T001H5_A84CaeNom ;
      private string[] T001H61_A84CaeNom ;
      private int[] T001H62_A359EpiNroTomb ;
      private long[] T001H62_A364EptNroSequ ;
      private int[] T001H63_A258DocNro ;
      private short[] T001H63_A281DoeNroSequ ;
      private short[] T001H63_A316DvoNroTomo ;
      private int[] T001H63_A317DvoNroVolu ;
      private short[] T001H63_A413FavNroSeq ;
      private short[] T001H63_A922UndCod ;
      private int[] T001H64_A258DocNro ;
      private short[] T001H64_A281DoeNroSequ ;
      private short[] T001H64_A316DvoNroTomo ;
      private int[] T001H64_A317DvoNroVolu ;
      private short[] T001H64_A922UndCod ;
      private short[] T001H64_A991VpcNroSeq ;
      private short[] T001H65_A188DcvNroLinh ;
      private int[] T001H65_A258DocNro ;
      private short[] T001H65_A281DoeNroSequ ;
      private short[] T001H65_A316DvoNroTomo ;
      private int[] T001H65_A317DvoNroVolu ;
      private short[] T001H65_A922UndCod ;
      private int[] T001H66_A258DocNro ;
      private short[] T001H66_A281DoeNroSequ ;
      private short[] T001H66_A316DvoNroTomo ;
      private int[] T001H66_A317DvoNroVolu ;
      private short[] T001H66_A922UndCod ;
      private int[] T001H6_A258DocNro ;
      private string[] T001H6_A267DoeCampo1L ;
      private string[] T001H6_A269DoeCodCent ;
      private string[] T001H6_A270DoeCodProp ;
      private DateTime[] T001H6_A271DoeDatAqui ;
      private DateTime[] T001H6_A272DoeDatBaix ;
      private DateTime[] T001H6_A273DoeDatLimi ;
      private DateTime[] T001H6_A275DoeDatVali ;
      private string[] T001H6_A276DoeDesMoed ;
      private string[] T001H6_A277DoeDesMoti ;
      private string[] T001H6_A278DoeDesObse ;
      private string[] T001H6_A279DoeIndNovo ;
      private short[] T001H6_A281DoeNroSequ ;
      private short[] T001H6_A283DoeQtdReno ;
      private int[] T001H6_A433ForCod ;
      private short[] T001H6_A509LocCod ;
      private string[] T001H6_A899TpaCod ;
      private short[] T001H6_A922UndCod ;
      private decimal[] T001H6_A96DoeValor ;
      private bool[] T001H6_n433ForCod ;
      private int[] T001H7_A258DocNro ;
      private string[] T001H7_A267DoeCampo1L ;
      private string[] T001H7_A269DoeCodCent ;
      private string[] T001H7_A270DoeCodProp ;
      private DateTime[] T001H7_A271DoeDatAqui ;
      private DateTime[] T001H7_A272DoeDatBaix ;
      private DateTime[] T001H7_A273DoeDatLimi ;
      private DateTime[] T001H7_A275DoeDatVali ;
      private string[] T001H7_A276DoeDesMoed ;
      private string[] T001H7_A277DoeDesMoti ;
      private string[] T001H7_A278DoeDesObse ;
      private string[] T001H7_A279DoeIndNovo ;
      private short[] T001H7_A281DoeNroSequ ;
      private short[] T001H7_A283DoeQtdReno ;
      private int[] T001H7_A433ForCod ;
      private short[] T001H7_A509LocCod ;
      private string[] T001H7_A899TpaCod ;
      private short[] T001H7_A922UndCod ;
      private decimal[] T001H7_A96DoeValor ;
      private bool[] T001H7_n433ForCod ;
      private string[] T001H8_A925UndNomComp ;
      private string[] T001H8_A926UndNomSigl ;
      private string[] T001H9_A512LocNom ;
   }
}
