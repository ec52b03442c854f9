/*
 * Drives one request of the timt081 web form and draws its document header and links grid.
 * standaloneStartup runs a fixed order: standaloneStartupServer restores posted state or, on a
 * GET, looks the document up and picks the mode; then two hooks run; then Process routes the
 * posted event. Enter goes through btn_enter, which checks that the document exists, takes a
 * locked read of it, and processes the links before ending the level. Mode in Gx_mode, the found
 * flag RcdFound5, AnyError and the document's A and Z values are fields shared by every step, so
 * each step works on what the previous one left.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of timt081 (the links, files and addresses, of a document's item) that its other pieces
   /// call and none holds: the start (reading the post back or loading the document of the URL), the event
   /// dispatch, the document level (its key, load, lock check and confirm with the processing of the links),
   /// the drawing of the header and of the links grid, and the grid row writer.
   /// </summary>
   public partial class timt081 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         // Process runs last, so handlers such as btn_enter see the mode and values already
         // restored.
         Process( ) ;
      }

      /// <summary>On a post reads back the originals and hidden values; a first GET loads the document of the URL.</summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If the default property setup already raised an error, both the read-back and the
         // lookup are skipped.
         if ( AnyError == 0 )
         {
            // A POST takes its state from the page, not the database. The key and name originals
            // come back as Z258DocNro and Z252DocNomApli, and the mode and the grid's row count
            // come back as Mode and nRC_Grid.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
               Z252DocNomApli = cgiGet( "Z252DocNomApli");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Mode keeps the mode chosen in the earlier request, so a POST never calls
               // getEqualNoModal here and never re-reads the document.
               Gx_mode = cgiGet( "Mode");
               // Number of grid rows posted. wb_table3_20_435 uses it as the bound when it redraws
               // those rows after a failed Enter.
               nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ",", "."));
               A252DocNomApli = cgiGet( "DOCNOMAPLI");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV37DocNroRelacionado = (int)(context.localUtil.CToN( cgiGet( "vDOCNRORELACIONADO"), ",", "."));
               AV38TemErroRelacionamento = cgiGet( "vTEMERRORELACIONAMENTO");
               AV39MsgRelacionamento = cgiGet( "vMSGRELACIONAMENTO");
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first GET the key held in A258DocNro is looked up. getEqualNoModal sets INS
               // or UPD and loads the name, and then standaloneModal enables or disables the
               // button from that mode.
               standaloneNotModal( ) ;
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Sends the posted event ("E" + name + ".") to its handler.</summary>
      protected new void Process( )
      {
         // Events are read only from a POST; a GET leaves wbHandled untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // The posted name starts with a one-letter type and, for E events, ends with a dot.
            // For example, "EENTER." splits into type E and "ENTER.", the dot is checked and
            // stripped to "ENTER", and btn_enter runs. "ELSCR." reaches AfterKeyLoadScreen the
            // same way.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // M events are not marked handled here. Every other type, including an E event with
               // no closing dot or an unknown name, is marked handled without any action.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // wbHandled is set before the handler runs, so the event counts as
                           // handled even when the handler reports an error.
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void disable_std_buttons( )
      {
      }

      protected void enableDisable( )
      {
      }

      protected void set_caption( )
      {
      }

      /* The document level (T0008): the document the links belong to. */

      protected void standaloneNotModal( )
      {
         // This runs after the POST read-back of vGXBSCREEN, so Gx_BScreen always leaves startup
         // as 0.
         Gx_BScreen = 0;
      }

      protected void standaloneModal( )
      {
         // In display mode DSP the confirm button is drawn disabled; every other mode enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton1_Enabled = 0;
         }
         else
         {
            bttButton1_Enabled = 1;
         }
      }

      protected void GetKey435( )
      {
         // Cursor 7 selects only DocNro. Status 101 means no row, so RcdFound5 ends as 1 when the
         // document exists and 0 otherwise, and the cursor is closed straight away.
         pr_default.execute(7, new Object[] {A258DocNro});
         RcdFound5 = (short)((pr_default.getStatus(7) != 101) ? 1 : 0);
         pr_default.close(7);
      }

      protected void getByPrimaryKey( )
      {
         pr_default.execute(5, new Object[] {A258DocNro});
         // Cursor 5 fills T004311_A258DocNro, and the found branch also requires it to equal
         // A258DocNro. That branch copies the name into A252DocNomApli and records key and name as
         // originals in the Z fields.
         if ( ( pr_default.getStatus(5) != 101 ) && ( T004311_A258DocNro[0] == A258DocNro ) )
         {
            RcdFound5 = 1;
            A252DocNomApli = T004311_A252DocNomApli[0];
            Z258DocNro = A258DocNro;
            Z252DocNomApli = A252DocNomApli;
         }
         else
         {
            // With no match, RcdFound5 becomes 0 and InitializeNonKey435 runs in place of the
            // copy.
            RcdFound5 = 0;
            InitializeNonKey435( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>The document of the key: update mode when it exists, else insert mode.</summary>
      protected void getEqualNoModal( )
      {
         // GetKey435 must run first because the mode is chosen from its RcdFound5. getByPrimaryKey
         // then sets RcdFound5 again from its own read.
         GetKey435( ) ;
         Gx_mode = ( RcdFound5 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      protected void CheckOptimisticConcurrency435( )
      {
         // Cursor 10 reads the document FOR UPDATE, taking a row lock for the rest of the
         // transaction. Status 103 is reported as a locked record and 101 (no row) as a changed
         // record; both set AnyError, which stops Update435 from processing the links.
         pr_default.execute(10, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(10) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0008"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(10) == 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0008"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>The document's own field is not edited here: confirming it processes its item's links.</summary>
      protected void Update435( )
      {
         // Order: the lock check first; the links only if that check passed; the success message
         // only if processing added no error. EndLevel435 runs in every case, even after an error.
         CheckOptimisticConcurrency435( ) ;
         if ( AnyError == 0 )
         {
            ProcessLevel435( ) ;
            if ( AnyError == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
            }
         }
         EndLevel435( ) ;
      }

      /// <summary>Enter stores the item's links of a document that exists; a document that does not is refused.</summary>
      protected void btn_enter( )
      {
         // nKeyPressed = 1 tells wb_table3_20_435 to redraw the posted grid rows, rather than
         // reload the stored ones, if this Enter ends with an error.
         nKeyPressed = 1;
         GetKey435( ) ;
         // Gx_mode is set from this fresh lookup rather than from the posted Mode: only a document
         // found now leads to UPD and Update435.
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         else
         {
            Gx_mode = "UPD";
            Update435( ) ;
         }
         // After a completed transaction the flag is cleared and the document is read again, so
         // the mode and name come from the database.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            getEqualNoModal( ) ;
         }
      }

      /// <summary>The second table of the form: the document and the item, and the buttons.</summary>
      protected void wb_table2_8_435( bool wbgen )
      {
         // Nothing is drawn when wbgen is false.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>Documento</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")), "", 6, "text", 1, "", 6, 0, edtDocNro_Enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 0, 0, true, "right", "");
            context.WriteHtmlText( "</td></tr><tr><td>Item</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtDviNroItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A301DviNroItem), 6, 0, ",", "")), "", 6, "text", 1, "", 6, 0, edtDviNroItem_Enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 0, 0, true, "right", "");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The button posts the event "EENTER.", which Process strips to "ENTER" and sends to
            // btn_enter.
            GxWebStd.gx_button_ctrl( context, 1, bttButton1_Internalname, "Confirmar", "", "", "", "BtnEnter", bttButton1_Visible, bttButton1_Enabled, "", 5, bttButton1_Jsonclick, "EENTER.", "", "", "", "");
            wb_table2_8_435e( true) ;
         }
      }

      /// <summary>The third table: the links grid (the posted rows after an error, else the stored ones, then blank rows).</summary>
      protected void wb_table3_20_435( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<div id=\""+subGrid_Internalname+"\" class=\""+subGrid_Class+"\">") ;
            nGXsfl_34_idx = 0;
            // After an Enter that failed, rows are taken from the post rather than the database,
            // so the user's edits stay on screen. Rows are read while nGXsfl_34_idx is below
            // nRC_Grid, a row with no stored record switches the mode to INS, and the saved mode
            // is restored afterward.
            if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
            {
               sMode53 = Gx_mode;
               while ( nGXsfl_34_idx < nRC_Grid )
               {
                  ReadRow4353( ) ;
                  if ( ( nRcdExists_53 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
                  {
                     Gx_mode = "INS";
                     standaloneModal4353( ) ;
                  }
                  SendRow4353( ) ;
               }
               Gx_mode = sMode53;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Outside insert mode, and when no failed Enter is being redrawn, every scanned row
               // is a stored link. It is flagged as existing, loaded, given its mode-dependent
               // properties and added, until the scan reports no more rows.
               nRcdExists_53 = 1;
               ScanStart4353( ) ;
               while ( RcdFound53 != 0 )
               {
                  init_level_properties53( ) ;
                  getByPrimaryKey4353( ) ;
                  standaloneNotModal4353( ) ;
                  standaloneModal4353( ) ;
                  AddRow4353( ) ;
                  ScanNext4353( ) ;
               }
               ScanEnd4353( ) ;
            }
            // Editable modes then get blank rows for new links, all built in INS mode with the
            // deleted, exists and modified flags zeroed. There are nBlankRcdUsr53 + 5 of them, so
            // with nBlankRcdUsr53 at 0 the grid ends with five blank rows; DSP and DLT get none.
            if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 && StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
            {
               sMode53 = Gx_mode;
               Gx_mode = "INS";
               InitAll4353( ) ;
               init_level_properties53( ) ;
               standaloneNotModal4353( ) ;
               standaloneModal4353( ) ;
               nRcdExists_53 = 0;
               nIsMod_53 = 0;
               nRcdDeleted_53 = 0;
               nBlankRcdCount53 = (short)(nBlankRcdUsr53+5);
               while ( nBlankRcdCount53 > 0 )
               {
                  AddRow4353( ) ;
                  nBlankRcdCount53 = (short)(nBlankRcdCount53-1);
               }
               // Restores the mode saved before the blank rows, so the rest of the request sees
               // the document's own mode.
               Gx_mode = sMode53;
            }
            context.WriteHtmlText( "</div></td></tr></tbody></table>") ;
            wb_table1_3_435e( true) ;
         }
      }

      /// <summary>
      /// One row of the links grid: the link number, the file name, the description, the file type, the
      /// repository and the link that opens it; then the row's originals and state flags as hidden fields.
      /// </summary>
      protected void SendRow4353( )
      {
         GridRow = GXWebRow.GetNew(context) ;
         // Rows alternate styles by index parity: with subGrid_Class "Grid", row 4 gets "GridEven"
         // and row 5 "GridOdd". When subGrid_Class is blank, subGrid_Linesclass keeps the value it
         // already had.
         if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
         {
            subGrid_Linesclass = subGrid_Class+(((nGXsfl_34_idx % 2) == 0) ? "Even" : "Odd");
         }
         context.WriteHtmlText( "<div class=\""+subGrid_Linesclass+"\">") ;
         Cell( edtDviNroVinc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A302DviNroVinc), 3, 0, ",", "")), edtDviNroVinc_Enabled);
         Cell( edtDviNomArqu_Internalname, StringUtil.RTrim( A300DviNomArqu), edtDviNomArqu_Enabled);
         Cell( edtDviDesVinc_Internalname, StringUtil.RTrim( A299DviDesVinc), edtDviDesVinc_Enabled);
         GridRow.AddColumnProperties("combobox", 1, isAjaxCallMode( ), new Object[] {cmbDviTipArqu,cmbDviTipArqu_Internalname,StringUtil.RTrim( A303DviTipArqu)});
         GxWebStd.gx_hidden_field( context, cmbDviTipArqu_Internalname+"Enabled", StringUtil.LTrimStr( (decimal)(cmbDviTipArqu.Enabled), 5, 0));
         Cell( edtDviNroRepo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1080DviNroRepo), 5, 0, ",", "")), edtDviNroRepo_Enabled);
         // The open column holds no editable value, only the caption Abrir and the link from
         // edtavImgabrir_Link.
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgabrir_Internalname,"Abrir","","","",edtavImgabrir_Link});
         context.WriteHtmlText( "</div>") ;
         // The row's hidden fields are written after this call with GridRow and before the
         // matching call with null; only then is the row added to GridContainer.
         context.httpAjaxContext.ajax_sending_grid_row(GridRow);
         // Every hidden name carries the row suffix sGXsfl_34_idx, so each row's originals and its
         // deleted, exists and modified flags get separate names on the page.
         GxWebStd.gx_hidden_field( context, "Z302DviNroVinc_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z302DviNroVinc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z303DviTipArqu_"+sGXsfl_34_idx, StringUtil.RTrim( Z303DviTipArqu));
         GxWebStd.gx_hidden_field( context, "Z300DviNomArqu_"+sGXsfl_34_idx, StringUtil.RTrim( Z300DviNomArqu));
         GxWebStd.gx_hidden_field( context, "Z299DviDesVinc_"+sGXsfl_34_idx, StringUtil.RTrim( Z299DviDesVinc));
         GxWebStd.gx_hidden_field( context, "Z298DviCampo1L_"+sGXsfl_34_idx, StringUtil.RTrim( Z298DviCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1080DviNroRepo_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1080DviNroRepo), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_53_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_53), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_53_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_53), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_53_"+sGXsfl_34_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_53), 4, 0, ",", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         GridContainer.AddRow(GridRow);
      }

      /// <summary>
      /// Adds one editable grid column and a hidden field named after the control plus "Enabled"
      /// that carries its enabled flag. The value appears twice in the property array.
      /// </summary>
      void Cell( string ctrl, string value, int enabled )
      {
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
      }
   }
}
