/*
 * Sets up and serves the tabt017 web form, which edits a TiuCod record (TiuCod, TiuDes,
 * TiuQtdMaxD) with a grid of rows keyed by CaeCod. It registers the form's stylesheet and scripts,
 * fixes control internal names and default enabled/visible flags, and builds new grid rows on
 * request. It answers server-side validation callbacks for the TiuCod and CaeCod fields as JSON,
 * and closes cursors and connections at cleanup. initialize must run before anything else: it
 * gives every string field a non-null value and creates pr_default, whose result buffers are
 * matched to cursors purely by their position in the table passed to it.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Data.Common;
namespace GeneXus.Programs {
public partial class tabt017 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
{
   protected void define_styles( )
   {
      // The stylesheet is resolved through the current theme; the second string is appended to the
      // file URL.
      this.AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
      // Jscriptsrc is walked 1-based up to and including Count, so an empty list adds nothing.
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         // Trailing blanks are trimmed so the registered script name matches the file name.
         context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?92268");
         idxLst = (int)(idxLst+1);
      }
   }

   protected void include_jscripts( )
   {
      // Adds the message script and the form's own script, both with fixed query suffixes.
      context.AddJavascriptSource("messages.por.js", "?46473");
      context.AddJavascriptSource("tabt017.js", "?92268");
   }

   protected void init_level_properties12( )
   {
      // Resets the CaeCod cell to its default enabled state and pushes it to the client; Str(1, 5,
      // 0) gives "    1", and LTrim turns that into "1".
      edtCaeCod_Enabled = defedtCaeCod_Enabled;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
   }

   protected void init_default_properties( )
   {
      // Fixed ids for controls outside the grid; grid cell controls instead get an index suffix in
      // gxnrGrid1_newrow.
      bttBtn_first_Internalname = "BTN_FIRST";
      bttBtn_previous_Internalname = "BTN_PREVIOUS";
      bttBtn_next_Internalname = "BTN_NEXT";
      bttBtn_last_Internalname = "BTN_LAST";
      bttBtn_select_Internalname = "BTN_SELECT";
      lblTextblock1_Internalname = "TEXTBLOCK1";
      edtTiuCod_Internalname = "TIUCOD";
      bttBtn_get_Internalname = "BTN_GET";
      lblTextblock2_Internalname = "TEXTBLOCK2";
      edtTiuDes_Internalname = "TIUDES";
      lblTextblock3_Internalname = "TEXTBLOCK3";
      edtTiuQtdMaxD_Internalname = "TIUQTDMAXD";
      tblTable2_Internalname = "TABLE2";
      bttBtn_enter_Internalname = "BTN_ENTER";
      bttBtn_check_Internalname = "BTN_CHECK";
      bttBtn_cancel_Internalname = "BTN_CANCEL";
      bttBtn_delete_Internalname = "BTN_DELETE";
      bttBtn_help_Internalname = "BTN_HELP";
      tblTable1_Internalname = "TABLE1";
      Form.Internalname = "FORM";
      subGrid1_Internalname = "GRID1";
   }

   protected void initialize_properties( )
   {
      // Names are assigned first, so every control already has its id before its flags are set
      // below.
      init_default_properties( );
      edtTreHorMaxi_Jsonclick = "";
      edtTreMinMaxi_Jsonclick = "";
      cmbTreTipPraz_Jsonclick = "";
      edtTreQtdSusp_Jsonclick = "";
      edtTreCampo1L_Jsonclick = "";
      edtTreQtdTipD_Jsonclick = "";
      edtTreQtdDias_Jsonclick = "";
      edtCaeNom_Jsonclick = "";
      imgprompt_79_Visible = 1;
      imgprompt_79_Link = "";
      imgprompt_79_Visible = 1;
      edtCaeCod_Jsonclick = "";
      edtavnRcdDeleted_12_Jsonclick = "";
      subGrid1_Class = "Grid";
      edtTreHorMaxi_Enabled = 1;
      edtTreMinMaxi_Enabled = 1;
      cmbTreTipPraz.Enabled = 1;
      edtTreQtdSusp_Enabled = 1;
      edtTreCampo1L_Enabled = 1;
      edtTreQtdTipD_Enabled = 1;
      edtTreQtdDias_Enabled = 1;
      // CaeNom starts read-only because its value comes from the CaeCod lookup in Valid_Caecod,
      // not from typing.
      edtCaeNom_Enabled = 0;
      edtCaeCod_Enabled = 1;
      edtavnRcdDeleted_12_Enabled = 1;
      // Background style code for the grid, kept as given.
      subGrid1_Backcolorstyle = 2;
      edtTiuQtdMaxD_Jsonclick = "";
      edtTiuQtdMaxD_Enabled = 1;
      edtTiuDes_Jsonclick = "";
      edtTiuDes_Enabled = 1;
      bttBtn_get_Enabled = 1;
      bttBtn_get_Visible = 1;
      edtTiuCod_Jsonclick = "";
      edtTiuCod_Enabled = 1;
      bttBtn_help_Visible = 1;
      bttBtn_delete_Enabled = 1;
      bttBtn_delete_Visible = 1;
      bttBtn_cancel_Visible = 1;
      bttBtn_check_Enabled = 1;
      bttBtn_check_Visible = 1;
      bttBtn_enter_Enabled = 1;
      bttBtn_enter_Visible = 1;
      bttBtn_select_Visible = 1;
      bttBtn_last_Visible = 1;
      bttBtn_next_Visible = 1;
      bttBtn_previous_Visible = 1;
      bttBtn_first_Visible = 1;
      context.GX_msglist.DisplayMode = 1;
   }

   protected void dynload_actions( )
   {
   }

   /// <summary>
   /// Renders grid rows numbered nGXsfl_35_idx through nRC_Grid1 inclusive, each in insert mode,
   /// then writes the grid container as script; if the start index is above nRC_Grid1, no rows are
   /// sent but the container is still written. sGXsfl_35_idx must already be the padded form of the
   /// start index, because the first row's names are built from it before the loop.
   /// </summary>
   protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                    short nGXsfl_35_idx ,
                                    string sGXsfl_35_idx )
   {
      GxWebStd.set_html_headers( context, 0, "", "");
      // Every row produced here is treated as a new insert, and the mode is echoed to the client.
      Gx_mode = "INS";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      // Each cell id is the column prefix plus the 4-digit row suffix, e.g. row 7 gives
      // "CAECOD_0007".
      edtavnRcdDeleted_12_Internalname = "vNRCDDELETED_12_"+sGXsfl_35_idx;
      edtCaeCod_Internalname = "CAECOD_"+sGXsfl_35_idx;
      imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_35_idx;
      edtCaeNom_Internalname = "CAENOM_"+sGXsfl_35_idx;
      edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_35_idx;
      edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_35_idx;
      edtTreCampo1L_Internalname = "TRECAMPO1L_"+sGXsfl_35_idx;
      edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_35_idx;
      cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_35_idx;
      edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_35_idx;
      edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_35_idx;
      while ( nGXsfl_35_idx <= nRC_Grid1 )
      {
         // Header-level rules run before the row-level (0J12) ones, on every row.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         standaloneNotModal0J12( ) ;
         standaloneModal0J12( ) ;
         // The combo is given the current row's name and rebuilt with its two fixed items for each
         // row.
         GXCCtl = "TRETIPPRAZ_" + sGXsfl_35_idx;
         cmbTreTipPraz.Name = GXCCtl;
         cmbTreTipPraz.WebTags = "";
         cmbTreTipPraz.addItem("D", "Dias úteis", 0);
         cmbTreTipPraz.addItem("H", "Horas", 0);
         // A blank TreTipPraz takes the value returned by getItemValue(1), so a new row never
         // shows an empty choice; a value that is already set is kept.
         if ( ( cmbTreTipPraz.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A907TreTipPraz)) )
         {
            A907TreTipPraz = cmbTreTipPraz.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TreTipPraz", A907TreTipPraz);
         }
         dynload_actions( ) ;
         // SendRow0J12 uses the internal names set for the current index, so the names must be
         // updated before each call.
         SendRow0J12( ) ;
         nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
         // Next index, left-padded to 4 digits: 12 becomes "0012".
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_12_Internalname = "vNRCDDELETED_12_"+sGXsfl_35_idx;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_35_idx;
         imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_35_idx;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_35_idx;
         edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_35_idx;
         edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_35_idx;
         edtTreCampo1L_Internalname = "TRECAMPO1L_"+sGXsfl_35_idx;
         edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_35_idx;
         cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_35_idx;
         edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_35_idx;
         edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_35_idx;
      }
      // Runs once, after all rows, so the client receives the whole container in one string.
      context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
   }

   /// <summary>
   /// Runs after a TiuCod key is entered: clears any pending confirmation, loads the record by key
   /// without modal rules, moves focus to TiuDes, then applies the header rules.
   /// </summary>
   protected void AfterKeyLoadScreen( )
   {
      IsConfirmed = 0;
      getEqualNoModal( ) ;
      GX_FocusControl = edtTiuDes_Internalname;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      standaloneNotModal( ) ;
      standaloneModal( ) ;
   }

   /// <summary>
   /// AJAX callback for the TiuCod field: copies the three values the client posts into the
   /// attributes, reloads and redraws the screen, and returns a JSON array. The client reads that
   /// array by position, so the order of the Add calls must stay as it is: description, max days,
   /// mode, the three Z values, grid, the three button flags, then messages.
   /// </summary>
   public void Valid_Tiucod( string GX_Parm1 ,
                             string GX_Parm2 ,
                             int GX_Parm3 )
   {
      A883TiuCod = GX_Parm1;
      A884TiuDes = GX_Parm2;
      A889TiuQtdMaxD = GX_Parm3;
      context.wbHandled = 1;
      AfterKeyLoadScreen( ) ;
      Draw( ) ;
      dynload_actions( ) ;
      isValidOutput.Add(StringUtil.RTrim( A884TiuDes));
      // The number is sent as plain digits with no group separator: 1500 gives "1500".
      isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A889TiuQtdMaxD), 5, 0, ".", "")));
      isValidOutput.Add(StringUtil.RTrim( Gx_mode));
      isValidOutput.Add(StringUtil.RTrim( Z883TiuCod));
      isValidOutput.Add(StringUtil.RTrim( Z884TiuDes));
      isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z889TiuQtdMaxD), 5, 0, ",", "")));
      // The whole grid container goes back so the client can redraw its rows after the key load.
      isValidOutput.Add(Grid1Container);
      isValidOutput.Add(bttBtn_get_Enabled);
      isValidOutput.Add(bttBtn_enter_Enabled);
      isValidOutput.Add(bttBtn_check_Enabled);
      isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
      context.GX_webresponse.AddString(isValidOutput.ToJSonString());
   }

   public void Valid_Caecod( short GX_Parm1 ,
                             string GX_Parm2 )
   {
      // AJAX callback for a grid row's CaeCod: looks the code up through cursor 23 and returns its
      // name plus the message list.
      A79CaeCod = GX_Parm1;
      A84CaeNom = GX_Parm2;
      /* Using cursor T000J25 */
      pr_default.execute(23, new Object[] {A79CaeCod});
      // A status of 101 is handled as "no matching row": a ForeignKeyNotFound error is added
      // against CAECOD and focus returns to that cell.
      if ( (pr_default.getStatus(23) == 101) )
      {
         GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
         AnyError = 1;
         GX_FocusControl = edtCaeCod_Internalname;
      }
      if ( AnyError == 0 )
      {
         // With no error, the name comes from slot 0 of the cursor's result buffer.
         A84CaeNom = T000J25_A84CaeNom[0];
      }
      // The cursor is closed on both the found and the not-found paths.
      pr_default.close(23);
      dynload_actions( ) ;
      if ( AnyError == 1 )
      {
         // On error the name is sent back blank, so the client never shows a stale name.
         A84CaeNom = "";
      }
      isValidOutput.Add(StringUtil.RTrim( A84CaeNom));
      isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
      context.GX_webresponse.AddString(isValidOutput.ToJSonString());
   }

   /// <summary>
   /// Sends buffered output before the cursors and connections are closed.
   /// </summary>
   protected void cleanup( )
   {
      this.flushBuffer();
      CloseOpenCursors();
      // Connections are closed only when this object is the main program of the request; otherwise
      // the caller keeps using them.
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   protected void CloseOpenCursors( )
   {
      // Cursor numbers are positions in the table given to pr_default in initialize: 25, 23, 16, 8
      // and 7 belong to the T000J27, T000J25, T000J18, T000J10 and T000J9 buffers.
      pr_default.close(25);
      pr_default.close(23);
      pr_default.close(16);
      pr_default.close(8);
      pr_default.close(7);
   }

   /// <summary>
   /// Gives every string field "" and every object field a new instance, so later code can trim,
   /// compare and concatenate without null checks.
   /// </summary>
   public override void initialize( )
   {
      sPrefix = "";
      scmdbuf = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      GXCCtl = "";
      A907TreTipPraz = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      Form = new GXWebForm();
      GX_FocusControl = "";
      sStyleString = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      bttBtn_first_Jsonclick = "";
      bttBtn_previous_Jsonclick = "";
      bttBtn_next_Jsonclick = "";
      bttBtn_last_Jsonclick = "";
      bttBtn_select_Jsonclick = "";
      bttBtn_enter_Jsonclick = "";
      bttBtn_check_Jsonclick = "";
      bttBtn_cancel_Jsonclick = "";
      bttBtn_delete_Jsonclick = "";
      bttBtn_help_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      A883TiuCod = "";
      bttBtn_get_Jsonclick = "";
      lblTextblock2_Jsonclick = "";
      A884TiuDes = "";
      lblTextblock3_Jsonclick = "";
      Grid1Container = new GXWebGrid( context);
      Grid1Column = new GXWebColumn();
      A84CaeNom = "";
      A901TreCampo1L = "";
      Gx_mode = "";
      sMode12 = "";
      edtavnRcdDeleted_12_Internalname = "";
      edtCaeCod_Internalname = "";
      edtCaeNom_Internalname = "";
      edtTreQtdDias_Internalname = "";
      edtTreQtdTipD_Internalname = "";
      edtTreCampo1L_Internalname = "";
      edtTreQtdSusp_Internalname = "";
      cmbTreTipPraz_Internalname = "";
      edtTreMinMaxi_Internalname = "";
      edtTreHorMaxi_Internalname = "";
      Z883TiuCod = "";
      Z884TiuDes = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      sMode11 = "";
      Z901TreCampo1L = "";
      Z907TreTipPraz = "";
      // Each T000J buffer is a one-element array; the data store writes the current row's column
      // value into index 0.
      T000J7_A883TiuCod = new string[] {""} ;
      T000J7_A884TiuDes = new string[] {""} ;
      T000J7_A889TiuQtdMaxD = new int[1] ;
      T000J8_A883TiuCod = new string[] {""} ;
      T000J5_A883TiuCod = new string[] {""} ;
      T000J5_A884TiuDes = new string[] {""} ;
      T000J5_A889TiuQtdMaxD = new int[1] ;
      T000J6_A883TiuCod = new string[] {""} ;
      T000J6_A884TiuDes = new string[] {""} ;
      T000J6_A889TiuQtdMaxD = new int[1] ;
      T000J9_A883TiuCod = new string[] {""} ;
      T000J10_A883TiuCod = new string[] {""} ;
      T000J11_A883TiuCod = new string[] {""} ;
      T000J11_A884TiuDes = new string[] {""} ;
      T000J11_A889TiuQtdMaxD = new int[1] ;
      T000J15_A787UsbCod = new string[] {""} ;
      T000J16_A922UndCod = new short[1] ;
      T000J16_A883TiuCod = new string[] {""} ;
      T000J17_A883TiuCod = new string[] {""} ;
      T000J17_A79CaeCod = new short[1] ;
      T000J18_A883TiuCod = new string[] {""} ;
      Z84CaeNom = "";
      T000J19_A883TiuCod = new string[] {""} ;
      T000J19_A84CaeNom = new string[] {""} ;
      T000J19_A904TreQtdDias = new short[1] ;
      T000J19_A906TreQtdTipD = new int[1] ;
      T000J19_A901TreCampo1L = new string[] {""} ;
      T000J19_A905TreQtdSusp = new short[1] ;
      T000J19_A907TreTipPraz = new string[] {""} ;
      T000J19_A903TreMinMaxi = new short[1] ;
      T000J19_A902TreHorMaxi = new short[1] ;
      T000J19_A79CaeCod = new short[1] ;
      T000J4_A84CaeNom = new string[] {""} ;
      T000J20_A84CaeNom = new string[] {""} ;
      T000J21_A883TiuCod = new string[] {""} ;
      T000J21_A79CaeCod = new short[1] ;
      T000J3_A883TiuCod = new string[] {""} ;
      T000J3_A904TreQtdDias = new short[1] ;
      T000J3_A906TreQtdTipD = new int[1] ;
      T000J3_A901TreCampo1L = new string[] {""} ;
      T000J3_A905TreQtdSusp = new short[1] ;
      T000J3_A907TreTipPraz = new string[] {""} ;
      T000J3_A903TreMinMaxi = new short[1] ;
      T000J3_A902TreHorMaxi = new short[1] ;
      T000J3_A79CaeCod = new short[1] ;
      T000J2_A883TiuCod = new string[] {""} ;
      T000J2_A904TreQtdDias = new short[1] ;
      T000J2_A906TreQtdTipD = new int[1] ;
      T000J2_A901TreCampo1L = new string[] {""} ;
      T000J2_A905TreQtdSusp = new short[1] ;
      T000J2_A907TreTipPraz = new string[] {""} ;
      T000J2_A903TreMinMaxi = new short[1] ;
      T000J2_A902TreHorMaxi = new short[1] ;
      T000J2_A79CaeCod = new short[1] ;
      T000J25_A84CaeNom = new string[] {""} ;
      T000J26_A922UndCod = new short[1] ;
      T000J26_A883TiuCod = new string[] {""} ;
      T000J26_A79CaeCod = new short[1] ;
      T000J27_A883TiuCod = new string[] {""} ;
      T000J27_A79CaeCod = new short[1] ;
      imgprompt_79_Internalname = "";
      Grid1Row = new GXWebRow();
      subGrid1_Linesclass = "";
      ROClassString = "";
      GXt_char11 = "";
      GXt_char10 = "";
      GXt_char9 = "";
      GXt_char8 = "";
      GXt_char7 = "";
      GXt_char6 = "";
      GXt_char5 = "";
      GXt_char4 = "";
      GXt_char3 = "";
      GXt_char2 = "";
      GXt_char1 = "";
      GXt_char12 = "";
      GXt_char13 = "";
      GXt_char14 = "";
      GXt_char15 = "";
      GXt_char16 = "";
      GXt_char17 = "";
      GXt_char18 = "";
      GXt_char19 = "";
      GXt_char20 = "";
      GXt_char21 = "";
      GXt_char22 = "";
      GXt_char23 = "";
      sDynURL = "";
      FormProcess = "";
      GXt_char24 = "";
      GXt_char25 = "";
      // Valid_Tiucod and Valid_Caecod add to this collection and serialize it as their JSON reply.
      isValidOutput = new GxUnknownObjectCollection();
      // Cursor n reads into the nth entry of this table, counting from 0, so entry 0 is T000J2 and
      // entry 23 is T000J25, which is why Valid_Caecod runs cursor 23 and reads T000J25_A84CaeNom.
      // An empty entry, as at positions 10–12 and 20–22, is a cursor that returns no columns.
      // Inserting or removing an entry shifts every later cursor number.
      this.pr_default = new DataStoreProvider(context, new tabt017__default(),
         new Object[][] {
             new Object[] {
            T000J2_A883TiuCod, T000J2_A904TreQtdDias, T000J2_A906TreQtdTipD, T000J2_A901TreCampo1L, T000J2_A905TreQtdSusp, T000J2_A907TreTipPraz, T000J2_A903TreMinMaxi, T000J2_A902TreHorMaxi, T000J2_A79CaeCod
            }
            , new Object[] {
            T000J3_A883TiuCod, T000J3_A904TreQtdDias, T000J3_A906TreQtdTipD, T000J3_A901TreCampo1L, T000J3_A905TreQtdSusp, T000J3_A907TreTipPraz, T000J3_A903TreMinMaxi, T000J3_A902TreHorMaxi, T000J3_A79CaeCod
            }
            , new Object[] {
            T000J4_A84CaeNom
            }
            , new Object[] {
            T000J5_A883TiuCod, T000J5_A884TiuDes, T000J5_A889TiuQtdMaxD
            }
            , new Object[] {
            T000J6_A883TiuCod, T000J6_A884TiuDes, T000J6_A889TiuQtdMaxD
            }
            , new Object[] {
            T000J7_A883TiuCod, T000J7_A884TiuDes, T000J7_A889TiuQtdMaxD
            }
            , new Object[] {
            T000J8_A883TiuCod
            }
            , new Object[] {
            T000J9_A883TiuCod
            }
            , new Object[] {
            T000J10_A883TiuCod
            }
            , new Object[] {
            T000J11_A883TiuCod, T000J11_A884TiuDes, T000J11_A889TiuQtdMaxD
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000J15_A787UsbCod
            }
            , new Object[] {
            T000J16_A922UndCod, T000J16_A883TiuCod
            }
            , new Object[] {
            T000J17_A883TiuCod, T000J17_A79CaeCod
            }
            , new Object[] {
            T000J18_A883TiuCod
            }
            , new Object[] {
            T000J19_A883TiuCod, T000J19_A84CaeNom, T000J19_A904TreQtdDias, T000J19_A906TreQtdTipD, T000J19_A901TreCampo1L, T000J19_A905TreQtdSusp, T000J19_A907TreTipPraz, T000J19_A903TreMinMaxi, T000J19_A902TreHorMaxi, T000J19_A79CaeCod
            }
            , new Object[] {
            T000J20_A84CaeNom
            }
            , new Object[] {
            T000J21_A883TiuCod, T000J21_A79CaeCod
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000J25_A84CaeNom
            }
            , new Object[] {
            T000J26_A922UndCod, T000J26_A883TiuCod, T000J26_A79CaeCod
            }
            , new Object[] {
            T000J27_A883TiuCod, T000J27_A79CaeCod
            }
         }
      );
   }

}

}
