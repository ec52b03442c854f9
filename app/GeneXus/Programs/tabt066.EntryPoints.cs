/*
 * Serves one web request for a screen that shows a volume's fields and an editable grid of its
 * keyword rows, and carries that grid across posts. webExecute builds the radio and combo, reads
 * the first parameter and fills the lists in INITTRN, then runs UserMain and Draw while GxWebError
 * is still zero, and ends with cleanup. Draw writes the page head and opens the form.
 * wb_table1_2_1N41 lays out the fields and builds the grid from the posted rows, through
 * ReadRow1N48 and SendRow1N48, or else from the stored rows, and then adds blank rows. Each grid
 * row is keyed by a four-digit suffix taken from nGXsfl_85_idx, which the row writer, the row
 * reader and ConfirmValues1N0 share, so the names one writes are the names the others read.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the volume keywords screen (tabt066, "Palavra Chave dos fascículos") that its pieces call but
   /// do not hold: the fields, the request entry (constructors, the first parameter read, the radio and combo
   /// items), the page cycle's drawing, the form with the volume's fields and the grid of its keywords (Abt066),
   /// the writing and reading back of one keyword row and the carrying of the rows' snapshots into the post after
   /// a confirmation. The volume level, its checks and writes, the row processing and the events are the pieces'
   /// own; cursor numbers are those of tabt066__default.
   /// </summary>
   public partial class tabt066 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Current grid row number. Callers set it before the row methods run, and ReadRow1N48 and
      /// ConfirmValues1N0 step it by one before using it.
      /// </summary>
      private short nGXsfl_85_idx=1 ;
      /// <summary>
      /// Zero-padded four-digit text of nGXsfl_85_idx, appended to every per-row control and hidden
      /// field name, so row 1 uses "0001".
      /// </summary>
      private string sGXsfl_85_idx="0001" ;

      /// <summary>
      /// Standalone entry. It builds its own context, loads the data stores, takes "Default" and
      /// marks itself main for the request.
      /// </summary>
      public tabt066( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Entry when another object calls this one. It shares the caller's context and is not main,
      /// and the theme is left to INITTRN.
      /// </summary>
      public tabt066( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// INITTRN names and fills the radio and combo built here, so on a fresh instance this runs
      /// before it.
      /// </summary>
      protected override void createObjects( )
      {
         radTidIndNroT = new GXRadio();
         cmbTidIndModo = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The objects and defaults are set up only while initialized is still zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // UserMain and Draw are skipped once a web error is recorded, but cleanup runs in both
         // cases.
         if ( GxWebError == 0 )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// Returns at once on a recorded web error; with no error there is nothing else in it either.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>The first parameter ("viewer" shows the volume the next five name), the lists' items and the page's setup.</summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first request parameter is read once here, and the backup keeps the value as it was
         // read.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         radTidIndNroT.Name = "TIDINDNROT";
         radTidIndNroT.WebTags = "";
         // Items are added on each call. The drawn values of A872TidIndNroT and A871TidIndModo are
         // matched against these "S" and "N" values.
         radTidIndNroT.addItem("S", "Possui número do tombo", 0);
         radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
         cmbTidIndModo.Name = "TIDINDMODO";
         cmbTidIndModo.WebTags = "";
         cmbTidIndModo.addItem("S", "Seriada", 0);
         cmbTidIndModo.addItem("N", "Não seriada", 0);
         // The Description meta item is one of those RenderHtmlHeaders writes into the page head.
         Form.Meta.addItem("Description", "Palavra Chave dos fascículos", 0) ;
         // Clears the context's redirect location and sets the user-return and handled flags to
         // zero, so each pass starts from them unset.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The document number field takes focus unless a failed row check in ReadRow1N48 moves
         // it.
         GX_FocusControl = edtDocNro_Internalname;
         wbErr = false;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nothing is written while the context is redirecting. Otherwise the order is caption, head,
      /// form opening, then the table, whose wbgen of true also closes the form.
      /// </summary>
      protected void Draw( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_1N41( true) ;
         }
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the head from the form's meta and meta-equiv items.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      protected void RenderHtmlOpenForm( )
      {
         // Styles and the title are written before CloseHtmlHeader, so both land in the head
         // before the body opens.
         define_styles( ) ;
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Palavra Chave dos fascículos") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to tabt066.aspx, so every button event and every row field returns
         // to this handler.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt066.aspx")+"\" class=\"Form\">") ;
         // An empty _EventName hidden field is written ahead of every control, so the post carries
         // it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The form: messages, the volume with its document, copy and item, the grid of its keywords, the buttons.</summary>
      protected void wb_table1_2_1N41( bool wbgen )
      {
         // Outer single-column table. Its first row holds the navigation buttons and the message
         // list, the second the volume fields, the third the grid and the fourth the action
         // buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The third argument of each button is the event name sent with the post, for example
         // "EFIRST." for the first-record button.
         DrawButton( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         DrawButton( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         DrawButton( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         DrawButton( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         DrawButton( bttBtn_select_Internalname, "Selecionar", "ESELECT.", bttBtn_select_Visible, 1);
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table class=\"Table\"><tbody>") ;
         // Numbers are written by Str at a fixed width and then left-trimmed, so a DocNro of 42
         // becomes "    42" and then "42". The width matches the field length passed after it.
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)), 6, edtDocNro_Enabled);
         DrawField( "Unidade", edtUndCod_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)), 3, edtUndCod_Enabled);
         DrawField( "Exemplar", edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)), 4, edtDoeNroSequ_Enabled);
         DrawField( "Volume", edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)), 6, edtDvoNroVolu_Enabled);
         DrawField( "Tomo", edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)), 2, edtDvoNroTomo_Enabled);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The "=>" button under the key fields fires "EGET." and takes its Visible and Enabled
         // state from fields.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", bttBtn_get_Visible, bttBtn_get_Enabled, "", 5, "", "EGET.", "", "", "", "HLP_tabt066.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // The volume description is passed untrimmed, unlike the text codes around it.
         DrawField( "Descrição do volume", edtDvoDesVolu_Internalname, A310DvoDesVolu, 60, edtDvoDesVolu_Enabled);
         DrawField( "Tombo", edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)), 9, edtDvoNroTomb_Enabled);
         // Text codes are right-trimmed before drawing, so trailing pad spaces do not show.
         DrawField( "Tipo de documento", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, edtTidCod_Enabled);
         DrawField( "Descrição do tipo", edtTidDes_Internalname, StringUtil.RTrim( A868TidDes), 50, edtTidDes_Enabled);
         DrawField( "Número do tombo", radTidIndNroT_Internalname, StringUtil.RTrim( A872TidIndNroT), 1, radTidIndNroT.Enabled);
         // The combo's current value is set before DrawCombo so the drawn list selects the stored
         // mode.
         cmbTidIndModo.CurrentValue = StringUtil.RTrim( A871TidIndModo);
         DrawCombo( "Modo de publicação", cmbTidIndModo, cmbTidIndModo_Internalname, StringUtil.RTrim( A871TidIndModo));
         DrawField( "Periódico", edtPerNro_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)), 5, edtPerNro_Enabled);
         DrawField( "Localização", edtLocCod_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)), 3, edtLocCod_Enabled);
         // The date is shown through the "99/99/9999" picture, ten characters wide.
         DrawField( "Data de baixa", edtDvoDatbaix_Internalname, context.localUtil.Format(A306DvoDatbaix, "99/99/9999"), 10, edtDvoDatbaix_Enabled);
         DrawField( "Motivo", edtDvoDesMoti_Internalname, StringUtil.RTrim( A309DvoDesMoti), 60, edtDvoDesMoti_Enabled);
         DrawField( "Renovações", edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)), 2, edtDvoQtdReno_Enabled);
         DrawField( "Fornecedor", edtForCod_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)), 6, edtForCod_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the keywords of the volume */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // Reset to zero because ReadRow1N48 increments before reading, so the first posted row
         // read is "0001".
         nGXsfl_85_idx = 0;
         // Posted rows are replayed only when a key was pressed and an error was raised, so the
         // user's input is shown again. Because the next branch is an else-if, stored rows are not
         // also loaded in that case.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The rows as posted, after an error. */
            sMode48 = Gx_mode;
            // Runs once per posted row because ReadRow1N48 advances nGXsfl_85_idx. With nRC_Grid1
            // at 3, rows 0001 to 0003 are read and written back.
            while ( nGXsfl_85_idx < nRC_Grid1 )
            {
               ReadRow1N48( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow1N48( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            // Gx_mode is put back from sMode48, so the mode after the loop is the one it had
            // before.
            Gx_mode = sMode48;
         }
         else if ( RcdFound41 != 0 )
         {
            /* The stored rows of the volume. */
            nRcdExists_48 = 1;
            // Stored rows are added with the flags set to exists 1, modified 0 and deleted 0.
            nIsMod_48 = 0;
            nRcdDeleted_48 = 0;
            ScanStart1N48( ) ;
            // The loop ends when RcdFound48 drops to zero, and ScanEnd1N48 follows it.
            while ( RcdFound48 != 0 )
            {
               // For each stored row, the level defaults are restored, the record is read by key
               // and the standalone rules run, in that order, before the row is added.
               init_level_properties48( ) ;
               getByPrimaryKey1N48( ) ;
               standaloneNotModal1N48( ) ;
               standaloneModal1N48( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow1N48( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext1N48( ) ;
            }
            ScanEnd1N48( ) ;
         }
         // No blank rows are offered in display mode. In every other mode they follow the stored
         // or replayed rows.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            /* Blank rows for new keywords. */
            sMode48 = Gx_mode;
            // Blank rows are drawn in insert mode as new, unmodified and not deleted, and the
            // previous mode is restored after the loop.
            Gx_mode = "INS";
            InitAll1N48( ) ;
            init_level_properties48( ) ;
            standaloneNotModal1N48( ) ;
            standaloneModal1N48( ) ;
            nRcdExists_48 = 0;
            nIsMod_48 = 0;
            nRcdDeleted_48 = 0;
            // Three blank rows plus nBlankRcdUsr48. With nBlankRcdUsr48 at 0 the loop writes 3
            // rows; at 2 it writes 5.
            nBlankRcdCount48 = (short)(nBlankRcdUsr48+3);
            while ( nBlankRcdCount48 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow1N48( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               // Counts down by one per blank row written; the loop stops at zero.
               nBlankRcdCount48 = (short)(nBlankRcdCount48-1);
            }
            Gx_mode = sMode48;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // Confirm, check and delete take both a Visible and an Enabled field, while the
         // navigation buttons are passed 1 for enabled.
         DrawButton( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         DrawButton( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         DrawButton( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // The form is closed only when wbgen is true, which is what Draw passes.
         if ( wbgen )
         {
            RenderHtmlCloseForm1N41( ) ;
         }
      }

      /// <summary>
      /// Writes one keyword row for the current nGXsfl_85_idx: its cells, then the hidden fields holding the row's
      /// old values, its deleted, exists and modified flags and its cells' Enabled states, which ReadRow1N48 reads
      /// back by the same names.
      /// </summary>
      protected void SendRow1N48( )
      {
         // A new row object per call. It is filled with four cells and then appended to
         // Grid1Container.
         Grid1Row = GXWebRow.GetNew(context);
         // The lines class changes only when the grid has a class. With class "Grid", row 3 gets
         // "GridOdd" and row 4 "GridEven"; with an empty class, subGrid1_Linesclass keeps its last
         // value.
         if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
         {
            subGrid1_Linesclass = subGrid1_Class+((nGXsfl_85_idx%2==0) ? "Even" : "Odd");
         }
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // A change in the deleted-flag cell sets this row's nIsMod_48 hidden field to 1 and calls
         // gxRmvGridRow with the row suffix and grid number 85.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_48_" + sGXsfl_85_idx + "',1);;gxRmvGridRow('" + sGXsfl_85_idx + "',85)\"";
         // The flag cell is four wide, shown through the "9999" picture and right aligned.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavnRcdDeleted_48_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", "")),"",(short)(0),"px",(short)(17),"px",(short)(4),(short)(-1),edtavnRcdDeleted_48_Enabled,(short)(0),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(nRcdDeleted_48), "9999"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\""),(short)(0),(String)edtavnRcdDeleted_48_Jsonclick,(String)"",(short)(85),(short)(1),(short)(-1),(bool)(true),(String)"right"});
         // The line number and keyword cells share a handler that only sets the row's modified
         // flag to 1, so the post shows which rows were edited.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_48_" + sGXsfl_85_idx + "',1);\"";
         // The line number is sent left-trimmed and shown through "ZZ9". ReadRow1N48 accepts it
         // only from 0 to 999.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtVpcNroSeq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A991VpcNroSeq), 3, 0, ",", "")),"",(short)(0),"px",(short)(17),"px",(short)(3),(short)(-1),edtVpcNroSeq_Enabled,(short)(1),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(A991VpcNroSeq), "ZZ9"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\""),(short)(0),(String)edtVpcNroSeq_Jsonclick,(String)"",(short)(85),(short)(1),(short)(-1),(bool)(true),(String)"right"});
         // The keyword is six digits, shown through "ZZZZZ9" and accepted on read-back from 0 to
         // 999999.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtPchNro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A193PchNro), 6, 0, ",", "")),"",(short)(0),"px",(short)(17),"px",(short)(6),(short)(-1),edtPchNro_Enabled,(short)(0),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(A193PchNro), "ZZZZZ9"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\""),(short)(0),(String)edtPchNro_Jsonclick,(String)"",(short)(85),(short)(1),(short)(-1),(bool)(true),(String)"right"});
         // The description is sixty wide, right-trimmed and left aligned. It gets the
         // modified-flag tags but no onchange event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtPchDes_Internalname,StringUtil.RTrim( A192PchDes),"",(short)(0),"px",(short)(17),"px",(short)(60),(short)(-1),edtPchDes_Enabled,(short)(0),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( A192PchDes),(String)(TempTags),(short)(0),(String)edtPchDes_Jsonclick,(String)"",(short)(85),(short)(1),(short)(-1),(bool)(true),(String)"left"});
         // The hidden fields that follow are written while this row is set as the one being sent,
         // and the setting is cleared with null after them.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // Old key values go out under Z names with the row suffix. ReadRow1N48 reads them back,
         // and ConfirmValues1N0 can replace them from their "ZT_" copies.
         GxWebStd.gx_hidden_field( context, "Z991VpcNroSeq_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z991VpcNroSeq), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z193PchNro_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z193PchNro), 6, 0, ",", "")));
         // Row flags are written as four-wide numbers. For example, a stored, unedited row posts 0
         // for deleted, 1 for exists and 0 for modified.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_48_"+sGXsfl_85_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", "")));
         // Enabled states are written with "." as separator and read back in ReadRow1N48, so each
         // row keeps its locked or open cells across the post.
         GxWebStd.gx_hidden_field( context, "vNRCDDELETED_48_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_48_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "VPCNROSEQ_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVpcNroSeq_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PCHNRO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPchNro_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PCHDES_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPchDes_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Reads the next posted keyword row (the caller resets nGXsfl_85_idx first; each call advances it by one): its
      /// cells' Enabled states, the deleted flag, the line number and keyword in range, the description, the old
      /// values and the row's flags, under the names SendRow1N48 wrote.
      /// </summary>
      protected void ReadRow1N48( )
      {
         // Advances first, so a caller starting at zero reads row 1. The suffix is rebuilt the
         // same way each time, for example 12 becomes "0012".
         nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
         // Internal names are pointed at this row's suffix so the cgiGet calls below read this
         // row's controls. After a loop they stay set to the last row read.
         edtavnRcdDeleted_48_Internalname = "vNRCDDELETED_48_"+sGXsfl_85_idx;
         edtVpcNroSeq_Internalname = "VPCNROSEQ_"+sGXsfl_85_idx;
         edtPchNro_Internalname = "PCHNRO_"+sGXsfl_85_idx;
         imgprompt_193_Internalname = "PROMPT_193_"+sGXsfl_85_idx;
         edtPchDes_Internalname = "PCHDES_"+sGXsfl_85_idx;
         // Enabled states are read before the values, from the names SendRow1N48 wrote.
         edtavnRcdDeleted_48_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_48_"+sGXsfl_85_idx+"Enabled"), ",", "."));
         edtVpcNroSeq_Enabled = (int)(context.localUtil.CToN( cgiGet( "VPCNROSEQ_"+sGXsfl_85_idx+"Enabled"), ",", "."));
         edtPchNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "PCHNRO_"+sGXsfl_85_idx+"Enabled"), ",", "."));
         edtPchDes_Enabled = (int)(context.localUtil.CToN( cgiGet( "PCHDES_"+sGXsfl_85_idx+"Enabled"), ",", "."));
         // A value outside 0 to 999 adds GXM_badnum on VPCNROSEQ, sets AnyError, moves focus to
         // this cell and stores 0. For example, "1000" fails and leaves A991VpcNroSeq at 0.
         if ( ( context.localUtil.CToN( cgiGet( edtVpcNroSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVpcNroSeq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "VPCNROSEQ");
            AnyError = 1;
            GX_FocusControl = edtVpcNroSeq_Internalname;
            wbErr = true;
            A991VpcNroSeq = 0;
         }
         else
         {
            // An in-range value is cast to short, which drops any fraction, so 12.7 becomes 12.
            A991VpcNroSeq = (short)(context.localUtil.CToN( cgiGet( edtVpcNroSeq_Internalname), ",", "."));
         }
         // The keyword gets the same check for 0 to 999999 on PCHNRO. When both checks fail, focus
         // ends on the keyword because it is checked last.
         if ( ( context.localUtil.CToN( cgiGet( edtPchNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPchNro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PCHNRO");
            AnyError = 1;
            GX_FocusControl = edtPchNro_Internalname;
            wbErr = true;
            A193PchNro = 0;
         }
         else
         {
            A193PchNro = (int)(context.localUtil.CToN( cgiGet( edtPchNro_Internalname), ",", "."));
         }
         // The description is taken as posted, with no check.
         A192PchDes = cgiGet( edtPchDes_Internalname);
         // Old values and flags are read with no range check, from the hidden fields SendRow1N48
         // wrote for this row.
         Z991VpcNroSeq = (short)(context.localUtil.CToN( cgiGet( "Z991VpcNroSeq_"+sGXsfl_85_idx), ",", "."));
         Z193PchNro = (int)(context.localUtil.CToN( cgiGet( "Z193PchNro_"+sGXsfl_85_idx), ",", "."));
         nRcdDeleted_48 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_48_"+sGXsfl_85_idx), ",", "."));
         nRcdExists_48 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_48_"+sGXsfl_85_idx), ",", "."));
         nIsMod_48 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_48_"+sGXsfl_85_idx), ",", "."));
      }

      /// <summary>Keeps the line number's starting Enabled state, which init_level_properties48 puts back for each row.</summary>
      protected void assign_properties_default( )
      {
         defedtVpcNroSeq_Enabled = edtVpcNroSeq_Enabled;
      }

      /// <summary>
      /// After a confirmed pass, moves each row's "ZT_" copy of its old values (written by CONFIRM_1N48) into the
      /// matching Z field of the post and drops the "ZT_" entry.
      /// </summary>
      protected void ConfirmValues1N0( )
      {
         // Starts at zero and increments before use, so rows 0001 through nRC_Grid1 are each
         // visited once. With nRC_Grid1 at zero nothing changes.
         nGXsfl_85_idx = 0;
         while ( nGXsfl_85_idx < nRC_Grid1 )
         {
            nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
            // Each Z field in the post takes the value posted under "ZT_", and the "ZT_" entry is
            // then deleted, so later reads see only the Z field.
            ChangePostValue( "Z991VpcNroSeq_"+sGXsfl_85_idx, cgiGet( "ZT_Z991VpcNroSeq_"+sGXsfl_85_idx));
            DeletePostValue( "ZT_Z991VpcNroSeq_"+sGXsfl_85_idx);
            ChangePostValue( "Z193PchNro_"+sGXsfl_85_idx, cgiGet( "ZT_Z193PchNro_"+sGXsfl_85_idx));
            DeletePostValue( "ZT_Z193PchNro_"+sGXsfl_85_idx);
         }
      }

      /// <summary>
      /// A-prefixed fields hold the current values of the volume and the row being handled. The
      /// Z-prefixed fields further down hold the values as first read, which are posted back per
      /// row under Z names.
      /// </summary>
      private string A192PchDes ;
      private int A193PchNro ;
      private string A220DitAnoEdic ;
      private string A223DitNroEdic ;
      private string A225DitNroVolu ;
      private int A258DocNro ;
      private short A281DoeNroSequ ;
      private DateTime A306DvoDatbaix ;
      private string A309DvoDesMoti ;
      private string A310DvoDesVolu ;
      private int A315DvoNroTomb ;
      private short A316DvoNroTomo ;
      private int A317DvoNroVolu ;
      private short A318DvoQtdReno ;
      private int A433ForCod ;
      private short A509LocCod ;
      private int A652PerNro ;
      private string A863TidCod ;
      private string A868TidDes ;
      private string A871TidIndModo ;
      private string A872TidIndNroT ;
      private short A922UndCod ;
      private short A991VpcNroSeq ;
      /// <summary>
      /// Set to 1 by any failed row check. Together with nKeyPressed at 1, it makes the grid replay
      /// the posted rows.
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
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short Gx_BScreen ;
      /// <summary>
      /// Mode text. It is compared against "DSP" to skip blank rows and set to "INS" while they are
      /// drawn, with sMode48 holding the prior value meanwhile.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// Nonzero when the volume was found, which lets the draw load its stored keyword rows.
      /// </summary>
      private short RcdFound41 ;
      /// <summary>
      /// Loop condition of the stored-row scan; the scan continues while it is nonzero.
      /// </summary>
      private short RcdFound48 ;
      private string StyleString ;
      /// <summary>
      /// Per-column buffers, one array for each column a cursor returns.
      /// </summary>
      private string[] T001N10_A220DitAnoEdic ;
      private string[] T001N10_A223DitNroEdic ;
      private string[] T001N10_A225DitNroVolu ;
      private short[] T001N11_A922UndCod ;
      private string[] T001N12_A220DitAnoEdic ;
      private string[] T001N12_A223DitNroEdic ;
      private string[] T001N12_A225DitNroVolu ;
      private int[] T001N12_A258DocNro ;
      private short[] T001N12_A281DoeNroSequ ;
      private DateTime[] T001N12_A306DvoDatbaix ;
      private string[] T001N12_A309DvoDesMoti ;
      private string[] T001N12_A310DvoDesVolu ;
      private int[] T001N12_A315DvoNroTomb ;
      private short[] T001N12_A316DvoNroTomo ;
      private int[] T001N12_A317DvoNroVolu ;
      private short[] T001N12_A318DvoQtdReno ;
      private int[] T001N12_A433ForCod ;
      private short[] T001N12_A509LocCod ;
      private int[] T001N12_A652PerNro ;
      private string[] T001N12_A863TidCod ;
      private string[] T001N12_A868TidDes ;
      private string[] T001N12_A871TidIndModo ;
      private string[] T001N12_A872TidIndNroT ;
      private short[] T001N12_A922UndCod ;
      private bool[] T001N12_n433ForCod ;
      private bool[] T001N12_n652PerNro ;
      private int[] T001N13_A652PerNro ;
      private string[] T001N13_A863TidCod ;
      private bool[] T001N13_n652PerNro ;
      private string[] T001N14_A868TidDes ;
      private string[] T001N14_A871TidIndModo ;
      private string[] T001N14_A872TidIndNroT ;
      private short[] T001N15_A922UndCod ;
      private int[] T001N16_A433ForCod ;
      private bool[] T001N16_n433ForCod ;
      private string[] T001N17_A220DitAnoEdic ;
      private string[] T001N17_A223DitNroEdic ;
      private string[] T001N17_A225DitNroVolu ;
      private int[] T001N18_A258DocNro ;
      private short[] T001N18_A281DoeNroSequ ;
      private short[] T001N18_A316DvoNroTomo ;
      private int[] T001N18_A317DvoNroVolu ;
      private short[] T001N18_A922UndCod ;
      private int[] T001N19_A258DocNro ;
      private short[] T001N19_A281DoeNroSequ ;
      private short[] T001N19_A316DvoNroTomo ;
      private int[] T001N19_A317DvoNroVolu ;
      private short[] T001N19_A922UndCod ;
      private int[] T001N20_A258DocNro ;
      private short[] T001N20_A281DoeNroSequ ;
      private short[] T001N20_A316DvoNroTomo ;
      private int[] T001N20_A317DvoNroVolu ;
      private short[] T001N20_A922UndCod ;
      private int[] T001N21_A258DocNro ;
      private short[] T001N21_A281DoeNroSequ ;
      private DateTime[] T001N21_A306DvoDatbaix ;
      private string[] T001N21_A309DvoDesMoti ;
      private string[] T001N21_A310DvoDesVolu ;
      private int[] T001N21_A315DvoNroTomb ;
      private short[] T001N21_A316DvoNroTomo ;
      private int[] T001N21_A317DvoNroVolu ;
      private short[] T001N21_A318DvoQtdReno ;
      private short[] T001N21_A509LocCod ;
      private short[] T001N21_A922UndCod ;
      private int[] T001N25_A652PerNro ;
      private string[] T001N25_A863TidCod ;
      private bool[] T001N25_n652PerNro ;
      private string[] T001N26_A868TidDes ;
      private string[] T001N26_A871TidIndModo ;
      private string[] T001N26_A872TidIndNroT ;
      private int[] T001N27_A433ForCod ;
      private bool[] T001N27_n433ForCod ;
      private string[] T001N28_A220DitAnoEdic ;
      private string[] T001N28_A223DitNroEdic ;
      private string[] T001N28_A225DitNroVolu ;
      private int[] T001N29_A359EpiNroTomb ;
      private long[] T001N29_A364EptNroSequ ;
      private int[] T001N2_A193PchNro ;
      private int[] T001N2_A258DocNro ;
      private short[] T001N2_A281DoeNroSequ ;
      private short[] T001N2_A316DvoNroTomo ;
      private int[] T001N2_A317DvoNroVolu ;
      private short[] T001N2_A922UndCod ;
      private short[] T001N2_A991VpcNroSeq ;
      private int[] T001N30_A258DocNro ;
      private short[] T001N30_A281DoeNroSequ ;
      private short[] T001N30_A316DvoNroTomo ;
      private int[] T001N30_A317DvoNroVolu ;
      private short[] T001N30_A413FavNroSeq ;
      private short[] T001N30_A922UndCod ;
      private short[] T001N31_A188DcvNroLinh ;
      private int[] T001N31_A258DocNro ;
      private short[] T001N31_A281DoeNroSequ ;
      private short[] T001N31_A316DvoNroTomo ;
      private int[] T001N31_A317DvoNroVolu ;
      private short[] T001N31_A922UndCod ;
      private int[] T001N32_A258DocNro ;
      private short[] T001N32_A281DoeNroSequ ;
      private short[] T001N32_A316DvoNroTomo ;
      private int[] T001N32_A317DvoNroVolu ;
      private short[] T001N32_A922UndCod ;
      private string[] T001N33_A192PchDes ;
      private int[] T001N33_A193PchNro ;
      private int[] T001N33_A258DocNro ;
      private short[] T001N33_A281DoeNroSequ ;
      private short[] T001N33_A316DvoNroTomo ;
      private int[] T001N33_A317DvoNroVolu ;
      private short[] T001N33_A922UndCod ;
      private short[] T001N33_A991VpcNroSeq ;
      private string[] T001N34_A192PchDes ;
      private int[] T001N35_A258DocNro ;
      private short[] T001N35_A281DoeNroSequ ;
      private short[] T001N35_A316DvoNroTomo ;
      private int[] T001N35_A317DvoNroVolu ;
      private short[] T001N35_A922UndCod ;
      private short[] T001N35_A991VpcNroSeq ;
      private string[] T001N39_A192PchDes ;
      private int[] T001N3_A193PchNro ;
      private int[] T001N3_A258DocNro ;
      private short[] T001N3_A281DoeNroSequ ;
      private short[] T001N3_A316DvoNroTomo ;
      private int[] T001N3_A317DvoNroVolu ;
      private short[] T001N3_A922UndCod ;
      private short[] T001N3_A991VpcNroSeq ;
      private int[] T001N40_A258DocNro ;
      private short[] T001N40_A281DoeNroSequ ;
      private short[] T001N40_A316DvoNroTomo ;
      private int[] T001N40_A317DvoNroVolu ;
      private short[] T001N40_A922UndCod ;
      private short[] T001N40_A991VpcNroSeq ;
      private short[] T001N41_A922UndCod ;
      private string[] T001N4_A192PchDes ;
      /// <summary>
      /// These are the only buffers that start with one element each, with MinValue for the date
      /// and empty strings for the text.
      /// </summary>
      private int[] T001N5_A258DocNro = new int[1] ;
      private short[] T001N5_A281DoeNroSequ = new short[1] ;
      private DateTime[] T001N5_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
      private string[] T001N5_A309DvoDesMoti = new string[] {""} ;
      private string[] T001N5_A310DvoDesVolu = new string[] {""} ;
      private int[] T001N5_A315DvoNroTomb = new int[1] ;
      private short[] T001N5_A316DvoNroTomo = new short[1] ;
      private int[] T001N5_A317DvoNroVolu = new int[1] ;
      private short[] T001N5_A318DvoQtdReno = new short[1] ;
      private short[] T001N5_A509LocCod = new short[1] ;
      private short[] T001N5_A922UndCod = new short[1] ;
      private int[] T001N6_A258DocNro ;
      private short[] T001N6_A281DoeNroSequ ;
      private DateTime[] T001N6_A306DvoDatbaix ;
      private string[] T001N6_A309DvoDesMoti ;
      private string[] T001N6_A310DvoDesVolu ;
      private int[] T001N6_A315DvoNroTomb ;
      private short[] T001N6_A316DvoNroTomo ;
      private int[] T001N6_A317DvoNroVolu ;
      private short[] T001N6_A318DvoQtdReno ;
      private short[] T001N6_A509LocCod ;
      private short[] T001N6_A922UndCod ;
      private int[] T001N7_A652PerNro ;
      private string[] T001N7_A863TidCod ;
      private bool[] T001N7_n652PerNro ;
      private string[] T001N8_A868TidDes ;
      private string[] T001N8_A871TidIndModo ;
      private string[] T001N8_A872TidIndNroT ;
      private int[] T001N9_A433ForCod ;
      private bool[] T001N9_n433ForCod ;
      private string TempTags ;
      private string Z192PchDes ;
      private int Z193PchNro ;
      private string Z220DitAnoEdic ;
      private string Z223DitNroEdic ;
      private string Z225DitNroVolu ;
      private int Z258DocNro ;
      private short Z281DoeNroSequ ;
      private DateTime Z306DvoDatbaix ;
      private string Z309DvoDesMoti ;
      private string Z310DvoDesVolu ;
      private int Z315DvoNroTomb ;
      private short Z316DvoNroTomo ;
      private int Z317DvoNroVolu ;
      private short Z318DvoQtdReno ;
      private int Z433ForCod ;
      private short Z509LocCod ;
      private int Z652PerNro ;
      private string Z863TidCod ;
      private string Z868TidDes ;
      private string Z871TidIndModo ;
      private string Z872TidIndNroT ;
      private short Z922UndCod ;
      private short Z991VpcNroSeq ;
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
      private GXCombobox cmbTidIndModo ;
      private string cmbTidIndModo_Internalname ;
      private string cmbTidIndModo_Jsonclick ;
      /// <summary>
      /// Starting Enabled state of the line-number cell, as kept by assign_properties_default.
      /// </summary>
      private int defedtVpcNroSeq_Enabled ;
      private int edtDocNro_Enabled ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private int edtDoeNroSequ_Enabled ;
      private string edtDoeNroSequ_Internalname ;
      private string edtDoeNroSequ_Jsonclick ;
      private int edtDvoDatbaix_Enabled ;
      private string edtDvoDatbaix_Internalname ;
      private string edtDvoDatbaix_Jsonclick ;
      private int edtDvoDesMoti_Enabled ;
      private string edtDvoDesMoti_Internalname ;
      private string edtDvoDesMoti_Jsonclick ;
      private int edtDvoDesVolu_Enabled ;
      private string edtDvoDesVolu_Internalname ;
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
      private int edtLocCod_Enabled ;
      private string edtLocCod_Internalname ;
      private string edtLocCod_Jsonclick ;
      private int edtPchDes_Enabled ;
      private string edtPchDes_Internalname ;
      private string edtPchDes_Jsonclick ;
      private int edtPchNro_Enabled ;
      private string edtPchNro_Internalname ;
      private string edtPchNro_Jsonclick ;
      private int edtPerNro_Enabled ;
      private string edtPerNro_Internalname ;
      private string edtPerNro_Jsonclick ;
      private int edtTidCod_Enabled ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private int edtTidDes_Enabled ;
      private string edtTidDes_Internalname ;
      private string edtTidDes_Jsonclick ;
      private int edtUndCod_Enabled ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private int edtVpcNroSeq_Enabled ;
      private string edtVpcNroSeq_Internalname ;
      private string edtVpcNroSeq_Jsonclick ;
      private int edtavnRcdDeleted_48_Enabled ;
      private string edtavnRcdDeleted_48_Internalname ;
      private string edtavnRcdDeleted_48_Jsonclick ;
      /// <summary>
      /// First request parameter as read by INITTRN; the _bkp copy keeps it unchanged.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_193_Internalname ;
      private string imgprompt_193_Link ;
      private int imgprompt_193_Visible ;
      private string imgprompt_258_Internalname ;
      private string imgprompt_258_Link ;
      private int imgprompt_258_Visible ;
      private string imgprompt_317_Internalname ;
      private string imgprompt_317_Link ;
      private int imgprompt_317_Visible ;
      private string imgprompt_922_281_Internalname ;
      private string imgprompt_922_281_Link ;
      private int imgprompt_922_281_Visible ;
      private string imgprompt_922_509_Internalname ;
      private string imgprompt_922_509_Link ;
      private int imgprompt_922_509_Visible ;
      private GxUnknownObjectCollection isValidOutput ;
      private bool n433ForCod ;
      private bool n652PerNro ;
      /// <summary>
      /// Per-row flags, written to and read from each row's hidden fields. The draw sets them to 0
      /// or 1 before rows are added.
      /// </summary>
      private short nIsMod_48 ;
      /// <summary>
      /// Together with AnyError, decides whether the posted rows are replayed.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Posted row count, which bounds both the replay loop and ConfirmValues1N0.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdDeleted_48 ;
      private short nRcdExists_48 ;
      private IDataStoreProvider pr_default ;
      private string radTidIndNroT_Internalname ;
      private string radTidIndNroT_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sMode41 ;
      private string sMode48 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private int trnEnded ;
      private bool wbErr ;
      private GXRadio radTidIndNroT ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Stays zero until set up; webExecute creates objects only while it is zero.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// A nonzero value skips UserMain and Draw.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Countdown of the blank rows still to write.
      /// </summary>
      private short nBlankRcdCount48 ;
      /// <summary>
      /// Extra blank rows added on top of the fixed three.
      /// </summary>
      private short nBlankRcdUsr48 ;
   }
}
