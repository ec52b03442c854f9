/*
 * Maintains the course and discipline links of one copy, which is keyed by document, unit and
 * sequence number, and renders the page that edits them. Startup runs and then Process handles the
 * request. The frame writes the head, body and form, and on close posts back the copy's keys as
 * last loaded, the state flags, the mode and the grid's row index. Enter reads the copy key and
 * picks insert or update. Both walk the posted grid rows through ReadRow3D48 and
 * ProcessNestedLevel3D48, and EndLevel3D6 then commits or rolls back copy and links together.
 * DrawControls, gxLoad_7, gxLoad_8 and gxnrGrid2_newrow share the A* current values, the Z* values
 * as loaded, AnyError and the row cursor nGXsfl_61_idx/sGXsfl_61_idx with the other methods.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of timt080 (the courses and disciplines a copy serves as bibliography) that its other
   /// pieces call and none holds: the master page field and the page frame (headers, form, hidden values,
   /// start, event dispatch), the control names and defaults, the copy level (its key moves, confirm with its
   /// insert or update, end with commit), the link level (reading, checking and loading a link, the grid's row
   /// reader and writer, the processing of the posted rows) and the Ajax answers of the grid.
   /// </summary>
   public partial class timt080 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Master page whose styles RenderHtmlOpenForm writes into the head; it has to be set before
      /// that call runs, since the call dereferences it.
      /// </summary>
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// Server startup, disable_std_buttons and enableDisable run before Process, so Process works
      /// on the control states they leave behind.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes everything from the title to the hidden event fields. The form's action is
      /// GetSelfLink, so each post carries the copy's three keys back in the URL.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL holds text; an empty value leaves relative
         // links resolving against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // These attributes go with HasEnterEvent returning true: the client is told that the form
         // has an Enter event and that pressing Enter is not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // With the defaults from initialize_properties (Backcolor 0xFFFFFF, Textcolor 0), this
         // style gives a white background and black text.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // The three event fields are written empty on every render and carry no value from the
         // previous request.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>The copy's original keys, the state flags, the mode and the grid's row count go back with the post.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Keys are written as plain digits with no decimals and are left-trimmed: Z5DocNro 1234
         // gives "1234". The widths 6, 3 and 4 match the sizes DrawField uses for the three key
         // fields.
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ",", "")));
         // IsConfirmed and IsModified travel with the post; AfterKeyLoadScreen and the btn_*
         // methods reset IsConfirmed to 0, and EndLevel3D6 resets IsModified.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The grid's current row index is posted under the name nRC_GXsfl_61, the same name
         // ProcessNestedLevel3D48 and DrawControls use as the bound of their row-reading loops.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_61", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_61_idx), 8, 0, ",", "")));
         // One digit. CheckExtendedTable3D48 sets Gx_BScreen to 1, and standaloneModal3D48 fills a
         // default bibliography type only while it is 0.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DCPCODABRE", StringUtil.RTrim( A462DcpCodAbre));
      }

      /// <summary>
      /// The form's hidden values, the focus control, the key, the token, the component objects,
      /// the commands and the state must all be written before the closing form tag, which comes
      /// last.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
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
         standaloneStartup( ) ;
         // The start event reports 1 when the request is an Ajax call and 0 for a full page.
         gxajaxcallmode = (short)(( isAjaxCallMode( ) ? 1 : 0 ));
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

      /// <summary>
      /// Builds the link from the copy's current keys: DocNro 12, UndCod 3 and DoeNroSequ 1 give
      /// "?12,3,1" after the formatted page link.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("timt080.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ) ;
      }

      public override string GetPgmname( )
      {
         return "TImt080" ;
      }

      public override string GetPgmdesc( )
      {
         return "Disciplinas dos exemplares" ;
      }

      protected void init_default_properties( )
      {
         // These internal names are the HTML ids and the posted field names. ReadRow3D48 and
         // SendRow3D48 read and write grid values through them, and error messages give the grid
         // fields a row suffix, such as "CURCOD_0002".
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton6_Internalname = "BUTTON6";
         bttButton9_Internalname = "BUTTON9";
         bttButton10_Internalname = "BUTTON10";
         bttButton11_Internalname = "BUTTON11";
         bttButton12_Internalname = "BUTTON12";
         bttButton13_Internalname = "BUTTON13";
         bttReplicar_Internalname = "REPLICAR";
         divTable6_Internalname = "TABLE6";
         divTable2_Internalname = "TABLE2";
         edtDocNro_Internalname = "DOCNRO";
         edtUndCod_Internalname = "UNDCOD";
         edtDoeNroSequ_Internalname = "DOENROSEQU";
         edtavnRcdDeleted_48_Internalname = "vNRCDDELETED_48";
         edtCurCod_Internalname = "CURCOD";
         edtDcpNro_Internalname = "DCPNRO";
         cmbDceTipBibl_Internalname = "DCETIPBIBL";
         edtCurNom_Internalname = "CURNOM";
         edtDcpNom_Internalname = "DCPNOM";
         imgprompt_108_Internalname = "PROMPT_108";
         imgprompt_109_Internalname = "PROMPT_109";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGrid2_Internalname = "GRID2";
      }

      public override void initialize_properties( )
      {
         // Keys of the copy and of each link start editable. The course and discipline names start
         // disabled because they are filled from lookups, not typed in.
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Disciplinas dos exemplares";
         subGrid2_Class = "MultiAcervo_GridListagem";
         edtDcpNom_Enabled = 0;
         edtCurNom_Enabled = 0;
         cmbDceTipBibl.Enabled = 1;
         edtDcpNro_Enabled = 1;
         edtCurCod_Enabled = 1;
         edtavnRcdDeleted_48_Enabled = 1;
         imgprompt_108_Visible = 1;
         imgprompt_109_Visible = 1;
         edtDoeNroSequ_Enabled = 1;
         edtUndCod_Enabled = 1;
         edtDocNro_Enabled = 1;
         bttReplicar_Visible = 1;
         bttButton13_Visible = 1;
         bttButton12_Enabled = 1;
         bttButton12_Visible = 1;
         bttButton11_Visible = 1;
         bttButton10_Visible = 1;
         bttButton9_Visible = 1;
         bttButton6_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>The bibliography type of a link: basic or complementary.</summary>
      protected void init_web_controls( )
      {
         // Each row names its combo with the row suffix: row 3 gives "DCETIPBIBL_0003".
         GXCCtl = "DCETIPBIBL_" + sGXsfl_61_idx;
         cmbDceTipBibl.Name = GXCCtl;
         cmbDceTipBibl.WebTags = "";
         // Items are added only while the combo is empty, so the one control reused for every row
         // never gets duplicate entries.
         if ( cmbDceTipBibl.ItemCount == 0 )
         {
            cmbDceTipBibl.addItem("B", "Básica", 0);
            cmbDceTipBibl.addItem("C", "Complementar", 0);
         }
         // An empty or blank type is replaced by the value getValidValue returns for it; a filled
         // type is left as posted.
         if ( cmbDceTipBibl.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( A460DceTipBibl)) )
         {
            A460DceTipBibl = cmbDceTipBibl.getValidValue(A460DceTipBibl);
         }
      }

      /// <summary>
      /// Keeps the editable states of the link keys so that init_level_properties48 can restore
      /// them before each row. Without it, a row locked by standaloneModal3D48 or by posted flags
      /// would pass its state on to the next row.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDcpNro_Enabled = edtDcpNro_Enabled;
         defedtCurCod_Enabled = edtCurCod_Enabled;
      }

      protected void dynload_actions( )
      {
      }

      protected bool IsIns( )
      {
         // The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" and "DSP". Any
         // other value makes all four false.
         return ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? true : false) ;
      }

      /* The copy level (T0049): only its keys, which the URL gives. */

      protected void InitializeNonKey3D6( )
      {
      }

      protected void InitAll3D6( )
      {
         // Zeroing the three keys leaves the copy level with nothing else to clear, because
         // InitializeNonKey3D6 is empty.
         A5DocNro = 0;
         A16UndCod = 0;
         A17DoeNroSequ = 0;
         InitializeNonKey3D6( ) ;
      }

      protected void DisableAttributes3D6( )
      {
         edtDocNro_Enabled = 0;
         edtUndCod_Enabled = 0;
         edtDoeNroSequ_Enabled = 0;
      }

      /// <summary>Leaving the keys reads the copy again, with its document and unit checked.</summary>
      protected void AfterKeyLoadScreen( )
      {
         // Both checks run even when the first fails, so a missing document and a missing unit are
         // each reported. A status of 101 is the case the code treats as not found.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         pr_default.execute(27, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(27) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         pr_default.close(27);
         pr_default.execute(28, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(28) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         pr_default.close(28);
         // standaloneNotModal runs before standaloneModal here and in every btn_* method.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void CheckOptimisticConcurrency3D6( )
      {
         // Inserts skip this check. For other modes cursor 4 reads the copy by its three keys:
         // status 103 is reported as locked and 101 as changed. The cursor stays open until
         // EndLevel3D6 closes it.
         if ( ! IsIns( ) )
         {
            pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(4) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0049"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>A copy not yet stored is stored with its keys, then its links are processed.</summary>
      protected void Insert3D6( )
      {
         CheckExtendedTable3D6( ) ;
         if ( AnyError == 0 )
         {
            // ZM3D6(0) runs before the concurrency check and the insert.
            ZM3D6( 0) ;
            CheckOptimisticConcurrency3D6( ) ;
            if ( AnyError == 0 )
            {
               // Cursor 12 stores the copy's three keys. A status of 1 afterwards is reported as a
               // duplicate key.
               pr_default.execute(12, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
               pr_default.close(12);
               // T0049 is marked as updated in the smart cache before the duplicate status is
               // checked, so a failed insert still marks it.
               dsDefault.SmartCacheProvider.SetUpdated("T0049");
               if ( (pr_default.getStatus(12) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  // Links are processed only after the copy row is stored without error.
                  ProcessLevel3D6( ) ;
                  if ( AnyError == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                     ResetCaption3D0( ) ;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the copy is loaded again through Load3D6
               // instead of being inserted.
               Load3D6( ) ;
            }
            // EndLevel3D6 runs whether the links succeeded or not, so one commit or rollback
            // covers the copy and all its links.
            EndLevel3D6( ) ;
         }
         // Extended-table cursors are closed even when CheckExtendedTable3D6 reported an error.
         CloseExtendedTableCursors3D6( ) ;
      }

      /// <summary>The copy has no field of its own to write: confirming it processes its links.</summary>
      protected void Update3D6( )
      {
         CheckExtendedTable3D6( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3D6( ) ;
            if ( AnyError == 0 )
            {
               ProcessLevel3D6( ) ;
               if ( AnyError == 0 )
               {
                  // After the links are written, the copy is read again by its key before the
                  // success message.
                  getByPrimaryKey( ) ;
                  GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                  ResetCaption3D0( ) ;
               }
            }
            EndLevel3D6( ) ;
         }
         CloseExtendedTableCursors3D6( ) ;
      }

      protected void ProcessLevel3D6( )
      {
         // ProcessNestedLevel3D48 sets Gx_mode to INS, UPD or DLT for each row. Saving and
         // restoring it gives the copy level back its own mode for messages and for the next
         // render.
         sMode6 = Gx_mode;
         ProcessNestedLevel3D48( ) ;
         Gx_mode = sMode6;
      }

      /// <summary>Commits when no step failed, else rolls back; a committed transaction is marked ended.</summary>
      protected void EndLevel3D6( )
      {
         // Cursor 4 is opened only by the concurrency check outside insert mode, so it is closed
         // only then.
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("timt080",pr_default);
            // trnEnded is set only after a successful commit; a rollback leaves it as it was.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("timt080",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After a failed transaction, the location and return flag in the context are cleared.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart3D6( )
      {
         // Cursor 16 walks every copy. RcdFound6 is 1 with the first copy's keys loaded, or 0 when
         // there are none. Callers pair this with ScanEnd3D6 to close the cursor.
         pr_default.execute(16);
         RcdFound6 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound6 = 1;
            A5DocNro = T003D18_A5DocNro[0];
            A16UndCod = T003D18_A16UndCod[0];
            A17DoeNroSequ = T003D18_A17DoeNroSequ[0];
         }
      }

      protected void ScanNext3D6( )
      {
         // Advances cursor 16. Past the last row RcdFound6 becomes 0 and the keys keep the last
         // row read.
         pr_default.readNext(16);
         RcdFound6 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound6 = 1;
            A5DocNro = T003D18_A5DocNro[0];
            A16UndCod = T003D18_A16UndCod[0];
            A17DoeNroSequ = T003D18_A17DoeNroSequ[0];
         }
      }

      protected void ScanEnd3D6( )
      {
         pr_default.close(16);
      }

      /// <summary>Enter stores the copy's links: an update of a stored copy, else its insert.</summary>
      protected void btn_enter( )
      {
         // nKeyPressed 1 tells DrawControls that a failed Enter must redraw the posted rows rather
         // than the stored ones.
         nKeyPressed = 1;
         // The branches below test RcdFound6 and compare the keys with the Z values after
         // GetKey3D6.
         GetKey3D6( ) ;
         if ( IsIns( ) )
         {
            Insert3D6( ) ;
         }
         else
         {
            if ( RcdFound6 == 1 )
            {
               // Keys that differ from those last loaded mean a new key was typed without a Get.
               // The update is refused and focus goes to the document field.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update3D6( ) ;
               }
            }
            else
            {
               // No stored copy: a changed key, or a mode other than UPD, leads to an insert.
               // Unchanged keys in UPD mean the copy being edited is gone, so copy 12,3,1 loaded
               // and then removed ends in the deleted message.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
               {
                  Gx_mode = "INS";
                  Insert3D6( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
               }
            }
         }
         AfterTrn( ) ;
      }

      protected void btn_get( )
      {
         // nKeyPressed 2 marks navigation, so DrawControls lists the stored links rather than
         // replaying posted rows.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart3D6( ) ;
         if ( RcdFound6 == 0 )
         {
            // When there is nothing to browse, a message is added with the error flag 0 and
            // AnyError is left unchanged.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
         }
         ScanEnd3D6( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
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
         move_next( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>Walks every copy and stays on the last one.</summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart3D6( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // The Z keys trail one row behind the scan. With copies A, B and C, the loop ends with
            // Z holding C after ScanNext3D6 finds nothing, and the keys are set back to C.
            while ( RcdFound6 != 0 )
            {
               Z5DocNro = A5DocNro;
               Z16UndCod = A16UndCod;
               Z17DoeNroSequ = A17DoeNroSequ;
               ScanNext3D6( ) ;
            }
            A5DocNro = Z5DocNro;
            A16UndCod = Z16UndCod;
            A17DoeNroSequ = Z17DoeNroSequ;
            Gx_mode = "UPD";
         }
         ScanEnd3D6( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /* The link level (T0074): a course and discipline of the copy, with its bibliography type. */

      protected void ZM3D48( short GX_JID )
      {
         // For JID 6 or 0, the bibliography type last read is kept: outside insert mode it comes
         // from cursor T003D3, and when inserting it is the current value.
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z460DceTipBibl = T003D3_A460DceTipBibl[0];
            }
            else
            {
               Z460DceTipBibl = A460DceTipBibl;
            }
         }
         // JID -6 copies every current link value into its Z counterpart. Load3D48 uses this right
         // after reading a stored link.
         if ( GX_JID == -6 )
         {
            Z5DocNro = A5DocNro;
            Z16UndCod = A16UndCod;
            Z17DoeNroSequ = A17DoeNroSequ;
            Z460DceTipBibl = A460DceTipBibl;
            Z108CurCod = A108CurCod;
            Z109DcpNro = A109DcpNro;
            Z125CurNom = A125CurNom;
            Z462DcpCodAbre = A462DcpCodAbre;
            Z126DcpNom = A126DcpNom;
         }
      }

      /// <summary>A stored link keeps its course and discipline; a new one takes the basic type by default.</summary>
      protected void standaloneModal3D48( )
      {
         // Course and discipline form the link's key, so they can be edited only while the row is
         // being inserted.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtCurCod_Enabled = 0;
            edtDcpNro_Enabled = 0;
         }
         else
         {
            edtCurCod_Enabled = 1;
            edtDcpNro_Enabled = 1;
         }
         // The default i460DceTipBibl is applied only to an insert with an empty type while
         // Gx_BScreen is 0. CheckExtendedTable3D48 sets it to 1 first, so an empty type being
         // validated is reported as out of range instead of being filled.
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A460DceTipBibl)) && ( Gx_BScreen == 0 ) )
         {
            A460DceTipBibl = i460DceTipBibl;
         }
      }

      protected void Load3D48( )
      {
         // Cursor 17 looks up the link by all five keys. When found, RcdFound48 becomes 1 and the
         // stored type and the looked-up names replace the current ones.
         pr_default.execute(17, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound48 = 1;
            A460DceTipBibl = T003D19_A460DceTipBibl[0];
            A125CurNom = T003D19_A125CurNom[0];
            A462DcpCodAbre = T003D19_A462DcpCodAbre[0];
            A126DcpNom = T003D19_A126DcpNom[0];
            ZM3D48( -6) ;
         }
         pr_default.close(17);
      }

      /// <summary>The course and its discipline must exist; the bibliography type is basic or complementary.</summary>
      protected void CheckExtendedTable3D48( )
      {
         // Clears nIsDirty_48 and sets Gx_BScreen to 1 before standaloneModal3D48, so no default
         // type is filled during validation.
         nIsDirty_48 = 0;
         Gx_BScreen = 1;
         standaloneModal3D48( ) ;
         pr_default.execute(2, new Object[] {A108CurCod});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // Errors are tied to the row's own control, such as "CURCOD_0002", so the message
            // points at the failing row.
            GXCCtl = "CURCOD_" + sGXsfl_61_idx;
            GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCurCod_Internalname;
         }
         A125CurNom = T003D4_A125CurNom[0];
         pr_default.close(2);
         pr_default.execute(3, new Object[] {A108CurCod, A109DcpNro});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GXCCtl = "DCPNRO_" + sGXsfl_61_idx;
            GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDcpNro_Internalname;
         }
         A462DcpCodAbre = T003D5_A462DcpCodAbre[0];
         A126DcpNom = T003D5_A126DcpNom[0];
         pr_default.close(3);
         // Only exactly "B" or "C" passes. An empty value or any other text adds an out-of-range
         // error and moves focus to the combo.
         if ( ! ( ( StringUtil.StrCmp(A460DceTipBibl, "B") == 0 ) || ( StringUtil.StrCmp(A460DceTipBibl, "C") == 0 ) ) )
         {
            GXCCtl = "DCETIPBIBL_" + sGXsfl_61_idx;
            GX_msglist.addItem("Campo Tipo de bibliografia fora do intervalo", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = cmbDceTipBibl_Internalname;
         }
      }

      /// <summary>
      /// Closes the course and discipline cursors that CheckExtendedTable3D48 opens.
      /// </summary>
      protected void CloseExtendedTableCursors3D48( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void InitializeNonKey3D48( )
      {
         // Clears the type, the names and the type's Z value; the keys stay for InitAll3D48 to
         // reset.
         A460DceTipBibl = "";
         A125CurNom = "";
         A462DcpCodAbre = "";
         A126DcpNom = "";
         Z460DceTipBibl = "";
      }

      protected void InitAll3D48( )
      {
         A108CurCod = 0;
         A109DcpNro = 0;
         InitializeNonKey3D48( ) ;
      }

      protected void init_level_properties48( )
      {
         // Restores the editable states saved by assign_properties_default, so each row starts
         // from the page defaults.
         edtDcpNro_Enabled = defedtDcpNro_Enabled;
         edtCurCod_Enabled = defedtCurCod_Enabled;
      }

      /// <summary>Each posted row: inserted when new, deleted when marked, updated when stored and changed.</summary>
      protected void ProcessNestedLevel3D48( )
      {
         // The row index starts at 0 and ReadRow3D48 raises it before reading, so rows 1 to
         // nRC_GXsfl_61 are read. Rows posted as neither stored nor modified, such as untouched
         // blank rows, are skipped.
         nGXsfl_61_idx = 0;
         while ( nGXsfl_61_idx < nRC_GXsfl_61 )
         {
            ReadRow3D48( ) ;
            if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )
            {
               GetKey3D48( ) ;
               // A new row without a delete mark is inserted. A new row marked deleted falls
               // through and, when no stored link matches, is dropped without error.
               if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )
               {
                  Gx_mode = "INS";
                  Insert3D48( ) ;
               }
               else
               {
                  if ( RcdFound48 != 0 )
                  {
                     // A stored row is deleted when marked. Otherwise it is updated whenever it
                     // exists, whether or not its nIsMod_48 flag was set.
                     if ( ( nRcdDeleted_48 != 0 ) && ( nRcdExists_48 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        Delete3D48( ) ;
                     }
                     else if ( nRcdExists_48 != 0 )
                     {
                        Gx_mode = "UPD";
                        Update3D48( ) ;
                     }
                  }
                  else
                  {
                     // A row that claims to exist but has no stored link, and is not marked for
                     // deletion, is reported as deleted by someone else.
                     if ( nRcdDeleted_48 == 0 )
                     {
                        GXCCtl = "CURCOD_" + sGXsfl_61_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCurCod_Internalname;
                     }
                  }
               }
            }
         }
         // Clearing the values and flags after the loop keeps the last row's state from reaching
         // the blank rows drawn later.
         InitAll3D48( ) ;
         nRcdExists_48 = 0;
         nIsMod_48 = 0;
         nRcdDeleted_48 = 0;
      }

      /// <summary>Reads the next posted grid row: its delete mark, keys, bibliography type, originals and flags.</summary>
      protected void ReadRow3D48( )
      {
         // Row 7 gives the suffix "0007". SubsflControlProps_6148 then runs with that suffix
         // before any posted value of the row is read.
         nGXsfl_61_idx = (int)(nGXsfl_61_idx+1);
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_6148( ) ;
         // The delete mark must parse to 0 through 9999. Otherwise a bad-number error is added,
         // wbErr is set and the mark counts as 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_48_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_48_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "vNRCDDELETED_48_" + sGXsfl_61_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_48_Internalname;
            wbErr = true;
            nRcdDeleted_48 = 0;
         }
         else
         {
            nRcdDeleted_48 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_48_Internalname), ",", "."));
         }
         // The course code accepts 0 through 999999 (six digits) and the discipline 0 through 999.
         // An out-of-range value becomes 0 with an error.
         if ( ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
         {
            GXCCtl = "CURCOD_" + sGXsfl_61_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCurCod_Internalname;
            wbErr = true;
            A108CurCod = 0;
         }
         else
         {
            A108CurCod = (int)(context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", "."));
         }
         if ( ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
         {
            GXCCtl = "DCPNRO_" + sGXsfl_61_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDcpNro_Internalname;
            wbErr = true;
            A109DcpNro = 0;
         }
         else
         {
            A109DcpNro = (short)(context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", "."));
         }
         cmbDceTipBibl.Name = cmbDceTipBibl_Internalname;
         cmbDceTipBibl.CurrentValue = cgiGet( cmbDceTipBibl_Internalname);
         // The type is taken as posted with no range check here; CheckExtendedTable3D48 is where
         // only "B" and "C" are accepted.
         A460DceTipBibl = cgiGet( cmbDceTipBibl_Internalname);
         // The names come back from the posted page, not from the database; only the checks and
         // lookups read them again.
         A125CurNom = cgiGet( edtCurNom_Internalname);
         A126DcpNom = cgiGet( edtDcpNom_Internalname);
         // The row's Z values and state flags are read under the same suffixed names SendRow3D48
         // wrote them with.
         GXCCtl = "Z108CurCod_" + sGXsfl_61_idx;
         Z108CurCod = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z109DcpNro_" + sGXsfl_61_idx;
         Z109DcpNro = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z460DceTipBibl_" + sGXsfl_61_idx;
         Z460DceTipBibl = cgiGet( GXCCtl);
         GXCCtl = "nRcdExists_48_" + sGXsfl_61_idx;
         nRcdExists_48 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_48_" + sGXsfl_61_idx;
         nIsMod_48 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The posted editable states keep a stored row's key fields locked when it is read back.
         edtCurCod_Enabled = (int)(context.localUtil.CToN( cgiGet( edtCurCod_Internalname+"Enabled"), ",", "."));
         edtDcpNro_Enabled = (int)(context.localUtil.CToN( cgiGet( edtDcpNro_Internalname+"Enabled"), ",", "."));
      }

      /// <summary>
      /// One row of the links grid: the delete mark, the course and discipline with their names and the
      /// bibliography type; then the row's originals and state flags as hidden fields for the next post.
      /// </summary>
      protected void SendRow3D48( )
      {
         Grid2Row = GXWebRow.GetNew(context) ;
         if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
         {
            // Row 2 gets "MultiAcervo_GridListagemEven" and row 3 "MultiAcervo_GridListagemOdd".
            // With an empty grid class, subGrid2_Linesclass keeps its previous value.
            subGrid2_Linesclass = subGrid2_Class+(((nGXsfl_61_idx % 2) == 0) ? "Even" : "Odd");
         }
         context.WriteHtmlText( "<div class=\""+subGrid2_Linesclass+"\">") ;
         // The delete mark, course and discipline are written as plain digits and also formatted
         // with the pictures "ZZZ9", "ZZZZZ9" and "ZZ9".
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavnRcdDeleted_48_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", "")),"",0,"px",17,"px",0,-1,edtavnRcdDeleted_48_Enabled,0,0,0,"","","","Attribute","Attribute",StringUtil.LTrim( context.localUtil.Format( (decimal)(nRcdDeleted_48), "ZZZ9")),"",0,edtavnRcdDeleted_48_Jsonclick});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCurCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A108CurCod), 6, 0, ",", "")),"",0,"px",17,"px",0,-1,edtCurCod_Enabled,0,0,0,"","","","Attribute","Attribute",StringUtil.LTrim( context.localUtil.Format( (decimal)(A108CurCod), "ZZZZZ9")),"",0,edtCurCod_Jsonclick});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCurNom_Internalname,StringUtil.RTrim( A125CurNom),"","","","",edtCurNom_Jsonclick});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDcpNro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A109DcpNro), 3, 0, ",", "")),"",0,"px",17,"px",0,-1,edtDcpNro_Enabled,0,0,0,"","","","Attribute","Attribute",StringUtil.LTrim( context.localUtil.Format( (decimal)(A109DcpNro), "ZZ9")),"",0,edtDcpNro_Jsonclick});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDcpNom_Internalname,StringUtil.RTrim( A126DcpNom),"","","","",edtDcpNom_Jsonclick});
         Grid2Row.AddColumnProperties("combobox", 1, isAjaxCallMode( ), new Object[] {cmbDceTipBibl,cmbDceTipBibl_Internalname,StringUtil.RTrim( A460DceTipBibl)});
         context.WriteHtmlText( "</div>") ;
         // The hidden fields written between this call and the one with null belong to this grid
         // row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid2Row);
         // The integrity hashes go out before the row's hidden fields.
         send_integrity_lvl_hashes3D48( ) ;
         // These suffixed values and flags are the ones ReadRow3D48 reads back on the next post,
         // so the names must stay in step with it.
         GxWebStd.gx_hidden_field( context, "Z108CurCod_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z108CurCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z109DcpNro_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109DcpNro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z460DceTipBibl_"+sGXsfl_61_idx, StringUtil.RTrim( Z460DceTipBibl));
         GxWebStd.gx_hidden_field( context, "nRcdExists_48_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_48_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, edtCurCod_Internalname+"Enabled", StringUtil.LTrimStr( (decimal)(edtCurCod_Enabled), 5, 0));
         GxWebStd.gx_hidden_field( context, edtDcpNro_Internalname+"Enabled", StringUtil.LTrimStr( (decimal)(edtDcpNro_Enabled), 5, 0));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to Grid2Container, which gxnrGrid2_newrow serialises as JSON.
         Grid2Container.AddRow(Grid2Row);
      }

      /// <summary>
      /// The form: the copy's keys, the buttons of its events, and the grid of its links (the posted rows after
      /// an error, else the stored ones, then blank rows for new links).
      /// </summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div id=\""+divMaintable_Internalname+"\" class=\"Table\"><h2>"+GxWebStd.Html( Form.Caption)+"</h2><table class=\"Table\">") ;
         // The field sizes 6, 3 and 4 equal the digit counts used to format the keys.
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ",", "")), 6, edtDocNro_Enabled);
         DrawField( "Unidade depositária", edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ",", "")), 3, edtUndCod_Enabled);
         DrawField( "Exemplar", edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ",", "")), 4, edtDoeNroSequ_Enabled);
         context.WriteHtmlText( "</table>") ;
         // Only the confirm button takes its enabled state from a field (bttButton12_Enabled); the
         // other buttons are always passed as enabled. Each one names its event, such as
         // "EENTER.".
         GxWebStd.gx_button_ctrl( context, 1, bttButton12_Internalname, "Confirmar", "", "", "", "BtnEnter", bttButton12_Visible, bttButton12_Enabled, "", 5, bttButton12_Jsonclick, "EENTER.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, bttReplicar_Internalname, "Replicar", "", "", "", "BtnEnter", bttReplicar_Visible, 1, "", 5, bttReplicar_Jsonclick, "E'REPLICAR'.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, bttButton13_Internalname, "Lista", "", "", "", "BtnEnter", bttButton13_Visible, 1, "", 5, bttButton13_Jsonclick, "E'LISTA'.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, bttCabecalhoaplicacao_voltar_Internalname, "Voltar", "", "", "", "BtnEnter", bttCabecalhoaplicacao_voltar_Visible, 1, "", 5, bttCabecalhoaplicacao_voltar_Jsonclick, "E'VOLTAR'.", "", "", "", "");
         /* Grid2: the copy's courses and disciplines */
         context.WriteHtmlText( "<div id=\""+subGrid2_Internalname+"\" class=\""+subGrid2_Class+"\">") ;
         // The row index restarts at 0 for drawing, and it is this value that SendCloseFormHiddens
         // posts back as nRC_GXsfl_61.
         nGXsfl_61_idx = 0;
         // After a failed Enter, the posted rows are read and sent back as typed, with their
         // flags, so no entry is lost.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode48 = Gx_mode;
            while ( nGXsfl_61_idx < nRC_GXsfl_61 )
            {
               ReadRow3D48( ) ;
               // A row not yet stored is drawn in INS mode so that standaloneModal3D48 leaves its
               // keys editable. The copy's mode is restored afterwards.
               if ( ( nRcdExists_48 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  standaloneModal3D48( ) ;
               }
               init_web_controls( ) ;
               SendRow3D48( ) ;
            }
            Gx_mode = sMode48;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            // Stored links are drawn with nRcdExists_48 set to 1, so their next post marks them as
            // existing.
            nRcdExists_48 = 1;
            ScanStart3D48( ) ;
            while ( RcdFound48 != 0 )
            {
               init_level_properties48( ) ;
               getByPrimaryKey3D48( ) ;
               standaloneModal3D48( ) ;
               init_web_controls( ) ;
               AddRow3D48( ) ;
               ScanNext3D48( ) ;
            }
            ScanEnd3D48( ) ;
         }
         // Blank rows are added in every mode except display and delete, including after a
         // replayed failed Enter.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 && StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            sMode48 = Gx_mode;
            Gx_mode = "INS";
            InitAll3D48( ) ;
            init_level_properties48( ) ;
            standaloneModal3D48( ) ;
            nRcdExists_48 = 0;
            nIsMod_48 = 0;
            nRcdDeleted_48 = 0;
            // The number of blank rows is nBlankRcdUsr48 plus 5: with nBlankRcdUsr48 at 0, five
            // blank rows are drawn.
            nBlankRcdCount48 = (short)(nBlankRcdUsr48+5);
            while ( nBlankRcdCount48 > 0 )
            {
               init_web_controls( ) ;
               AddRow3D48( ) ;
               nBlankRcdCount48 = (short)(nBlankRcdCount48-1);
            }
            Gx_mode = sMode48;
         }
         context.WriteHtmlText( "</div></div>") ;
      }

      /// <summary>
      /// Writes one table row with the caption cell and then a single-line edit. The size argument
      /// is passed to the edit in two positions.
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

      /// <summary>The course's name for the grid's lookup, with 101 when there is no such course.</summary>
      protected void gxLoad_7( int A108CurCod )
      {
         // Answers [["name"]] for a course that is found and [["name"],101] when the status is
         // 101. The name is escaped as a JavaScript string constant.
         pr_default.execute(18, new Object[] {A108CurCod});
         if ( (pr_default.getStatus(18) == 101) )
         {
            GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
            AnyError = 1;
         }
         A125CurNom = T003D20_A125CurNom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A125CurNom))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(18) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(18);
      }

      /// <summary>The discipline's abbreviation and name for the grid's lookup, with 101 when there is none.</summary>
      protected void gxLoad_8( int A108CurCod ,
                               short A109DcpNro )
      {
         // Looks the discipline up by course and number and answers [["abbreviation","name"]],
         // with ,101 added before the closing bracket when the status is 101.
         pr_default.execute(19, new Object[] {A108CurCod, A109DcpNro});
         if ( (pr_default.getStatus(19) == 101) )
         {
            GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "DCPNRO");
            AnyError = 1;
         }
         A462DcpCodAbre = T003D21_A462DcpCodAbre[0];
         A126DcpNom = T003D21_A126DcpNom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A462DcpCodAbre))+"\","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A126DcpNom))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(19) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(19);
      }

      /// <summary>Blank rows for the grid, from the posted row count on, answered as the grid's JSON.</summary>
      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Every new row is built in INS mode, so its course and discipline are editable.
         Gx_mode = "INS";
         SubsflControlProps_6148( ) ;
         // The loop runs from the current nGXsfl_61_idx to nRC_GXsfl_61 inclusive: index 6 and
         // count 6 give one row. The suffix is advanced with the index, so each row gets its own
         // names.
         while ( nGXsfl_61_idx <= nRC_GXsfl_61 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneModal3D48( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow3D48( ) ;
            nGXsfl_61_idx = (int)(nGXsfl_61_idx+1);
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            SubsflControlProps_6148( ) ;
         }
         // The grid container, holding every row SendRow3D48 added, is returned as a single JSON
         // response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
      }
   }
}
