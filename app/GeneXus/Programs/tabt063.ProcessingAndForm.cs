/*
 * Serves one request of the copies and volumes screen. webExecute builds the controls once, reads
 * the first parameter, then runs UserMain and Draw in that order. A GET reads the document named
 * by that parameter. A POST reads back the header fields and the Z snapshot from the form, then
 * sends a well-formed event name either to btn_enter or to a fresh read. Draw writes the header
 * fields, a row for each copy found by the scan, and the hidden fields that the next post reads
 * back. The row index suffixes keep each row's posted controls apart.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the copies and volumes screen (tabt063) that its pieces call but do not hold: the row indexes
   /// of its two grids, its controls' creation, the request cycle (the document read from the address or the post, the posted event
   /// dispatched), the document level's update (T0008, with its copies and their volumes processed below it), the
   /// confirmation of a copy's volumes, the values kept after a commit, the form with the grid of copies (each one
   /// drawing the grid of its volumes) and the writing of one volume row. Cursor numbers are those of
   /// tabt063__default.
   /// </summary>
   public partial class tabt063 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Index of the current row in the grid of copies, in numeric and four-digit string form; the
      /// string is the suffix that SubsflControlProps_50 appends (row 1 gives "0001"). Draw resets
      /// the number to 0 before adding rows and posts its final value as nRC_Grid1, which UserMain
      /// reads back on the next post.
      /// </summary>
      private short nGXsfl_50_idx=1 ;
      private string sGXsfl_50_idx="0001" ;
      /// <summary>
      /// Index of the current volume row, kept the same way as the copy index. Its string form is
      /// the suffix of each volume row's hidden snapshot fields written by SendRow0841.
      /// </summary>
      private short nGXsfl_172_idx=1 ;
      private string sGXsfl_172_idx="0001" ;
      private short GRID2_nEOF ;
      private short subGrid2_Islastpage ;

      /// <summary>
      /// Called only from webExecute, and only on the first request this instance handles; it
      /// creates the radio control for the type's indicator.
      /// </summary>
      protected override void createObjects( )
      {
         radTidIndNroT = new GXRadio();
      }

      /// <summary>
      /// The setup runs only while initialized is 0. The first parameter is read before UserMain,
      /// because a GET uses it as the document number. Draw always follows UserMain, so the page
      /// shows whatever state UserMain left, errors included.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         context.SetTheme("GeneXusX");
         UserMain( ) ;
         Draw( ) ;
         cleanup();
      }

      protected void UserMain( )
      {
         // Any method other than POST is treated as a first visit in insert mode. Nothing is
         // dispatched and no posted field is read.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the document named by the first parameter, if any. */
            Gx_mode = "INS";
            // With a blank or missing parameter the page is drawn empty. Otherwise the number is
            // parsed with "." as decimal point, so "123" gives document 123, and that document is
            // read.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               getEqualNoModal( ) ;
            }
            return;
         }
         // The mode, the confirmation flag, the copy row count and the document fields come from
         // the post. Z258DocNro is the number written by the previous Draw; btn_enter compares it
         // with the posted number.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
         A234DocCodAssu = cgiGet( edtDocCodAssu_Internalname);
         A264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( edtDocQtdVolu_Internalname), ",", "."));
         A863TidCod = cgiGet( edtTidCod_Internalname);
         sEvt = cgiGet( "_EventName");
         // Only names of at least three characters that start with "E" and end with "." are
         // events, such as "EENTER." sent by the Confirmar button. For any other value, including
         // an empty one, the method returns after reading the fields and nothing is changed.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // Marks the event as handled. This happens even for a well-formed name matching neither
         // branch below, such as "EXYZ.", which then does nothing.
         context.wbHandled = 1;
         // Strips the leading "E" and the trailing dot: "EENTER." has length 7, so five characters
         // from position 2 give "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            getEqualNoModal( ) ;
         }
      }

      /// <summary>
      /// Stores the document with its copies and volumes: the document must exist and be the one read before, its
      /// type must exist; its subject, volume count and type are changed, then the grid of copies is processed and
      /// all is committed together (EndLevel085).
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey085 sets RcdFound5; 0 means no document with the posted number exists, and the
         // update is refused.
         GetKey085( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            return;
         }
         // A number typed over the one last drawn is refused, so the update only ever applies to
         // the document whose data the form showed.
         if ( A258DocNro != Z258DocNro )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            return;
         }
         // The mode is set to update before the extended checks, so the checks run as for a change
         // to an existing row.
         Gx_mode = "UPD";
         CheckExtendedTable085( ) ;
         CloseExtendedTableCursors085( ) ;
         // The document row is written only when the checks found no error. The value order
         // matches the cursor's parameter list: subject, volume count and type for SET, then the
         // number for WHERE.
         if ( AnyError == 0 )
         {
            /* Using cursor T000822 */
            pr_default.execute(20, new Object[] {A234DocCodAssu, A264DocQtdVolu, A863TidCod, A258DocNro});
            pr_default.close(20);
            ProcessLevel085( ) ;
         }
         // Runs whether or not an error occurred, so it sees AnyError from the checks and from the
         // copy processing alike.
         EndLevel085( ) ;
         if ( AnyError == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            /* The grids are drawn again from the stored copies and volumes. */
            nKeyPressed = 0;
            // Reading the document again redraws the grids from the stored data and refreshes the
            // Z snapshot for the next post.
            getEqualNoModal( ) ;
         }
      }

      /// <summary>The volume rows posted under the current copy are checked (nothing is written).</summary>
      protected void CONFIRM_0841( )
      {
         // Starts at 0. Nothing in the loop body changes the index, so the loop ends only when
         // ReadRow0841 advances it to nRC_Grid2 or when an error is raised; it stops at the first
         // error.
         nGXsfl_172_idx = 0;
         while ( ( AnyError == 0 ) && ( nGXsfl_172_idx < nRC_Grid2 ) )
         {
            ReadRow0841( ) ;
            // Rows that are unchanged or marked for deletion are skipped; only changed rows that
            // are kept get the extended checks.
            if ( ( nIsMod_41 != 0 ) && ( nRcdDeleted_41 == 0 ) )
            {
               CheckExtendedTable0841( ) ;
               CloseExtendedTableCursors0841( ) ;
            }
         }
      }

      /// <summary>After a commit the values just stored become the ones the next post is compared with.</summary>
      protected void ConfirmValues080( )
      {
         // The widths match those Draw uses: 6 digits for the number and 3 for the volume count.
         // Document 1234 is posted as "1234" once LTrim removes the padding.
         ChangePostValue( "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", ""))) ;
         ChangePostValue( "Z234DocCodAssu", StringUtil.RTrim( A234DocCodAssu)) ;
         ChangePostValue( "Z264DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A264DocQtdVolu), 3, 0, ",", ""))) ;
         ChangePostValue( "Z863TidCod", StringUtil.RTrim( A863TidCod)) ;
      }

      /// <summary>
      /// Clears every non-key field, including the type description and indicator read from the
      /// type table. The document number is left as it is.
      /// </summary>
      protected void InitializeNonKey085( )
      {
         A234DocCodAssu = "";
         A264DocQtdVolu = 0;
         A863TidCod = "";
         A868TidDes = "";
         A872TidIndNroT = "";
      }

      /// <summary>The control names of the current row of copies (the row index as suffix).</summary>
      protected void SubsflControlProps_50( )
      {
         // The names are built from the current suffix, so the index must be set before this runs.
         // Row 3, for example, gives "UNDCOD_0003".
         lblTextblock7_Internalname = "TEXTBLOCK7_" + sGXsfl_50_idx;
         edtUndCod_Internalname = "UNDCOD_" + sGXsfl_50_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_" + sGXsfl_50_idx;
         edtDoeNroSequ_Internalname = "DOENROSEQU_" + sGXsfl_50_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_" + sGXsfl_50_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_" + sGXsfl_50_idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_" + sGXsfl_50_idx;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_" + sGXsfl_50_idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_" + sGXsfl_50_idx;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_" + sGXsfl_50_idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_" + sGXsfl_50_idx;
         edtTpaCod_Internalname = "TPACOD_" + sGXsfl_50_idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_" + sGXsfl_50_idx;
         edtTpaDes_Internalname = "TPADES_" + sGXsfl_50_idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_" + sGXsfl_50_idx;
         edtLocCod_Internalname = "LOCCOD_" + sGXsfl_50_idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_" + sGXsfl_50_idx;
         edtLocNom_Internalname = "LOCNOM_" + sGXsfl_50_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_" + sGXsfl_50_idx;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_" + sGXsfl_50_idx;
         lblTextblock17_Internalname = "TEXTBLOCK17_" + sGXsfl_50_idx;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_" + sGXsfl_50_idx;
         lblTextblock18_Internalname = "TEXTBLOCK18_" + sGXsfl_50_idx;
         edtDoeValor_Internalname = "DOEVALOR_" + sGXsfl_50_idx;
         lblTextblock19_Internalname = "TEXTBLOCK19_" + sGXsfl_50_idx;
         edtDoeDesMoed_Internalname = "DOEDESMOED_" + sGXsfl_50_idx;
         lblTextblock20_Internalname = "TEXTBLOCK20_" + sGXsfl_50_idx;
         edtDoeDesObse_Internalname = "DOEDESOBSE_" + sGXsfl_50_idx;
         lblTextblock21_Internalname = "TEXTBLOCK21_" + sGXsfl_50_idx;
         edtForCod_Internalname = "FORCOD_" + sGXsfl_50_idx;
         lblTextblock22_Internalname = "TEXTBLOCK22_" + sGXsfl_50_idx;
         edtForNomComp_Internalname = "FORNOMCOMP_" + sGXsfl_50_idx;
         lblTextblock23_Internalname = "TEXTBLOCK23_" + sGXsfl_50_idx;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_" + sGXsfl_50_idx;
         lblTextblock24_Internalname = "TEXTBLOCK24_" + sGXsfl_50_idx;
         edtDoeDatVali_Internalname = "DOEDATVALI_" + sGXsfl_50_idx;
         lblTextblock25_Internalname = "TEXTBLOCK25_" + sGXsfl_50_idx;
         edtDoeCodProp_Internalname = "DOECODPROP_" + sGXsfl_50_idx;
         lblTextblock26_Internalname = "TEXTBLOCK26_" + sGXsfl_50_idx;
         edtDoeCodCent_Internalname = "DOECODCENT_" + sGXsfl_50_idx;
         lblTextblock27_Internalname = "TEXTBLOCK27_" + sGXsfl_50_idx;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_" + sGXsfl_50_idx;
         lblTextblock28_Internalname = "TEXTBLOCK28_" + sGXsfl_50_idx;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_" + sGXsfl_50_idx;
         lblTextblock29_Internalname = "TEXTBLOCK29_" + sGXsfl_50_idx;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_" + sGXsfl_50_idx;
         imgprompt_922_Internalname = "PROMPT_922_" + sGXsfl_50_idx;
         imgprompt_899_Internalname = "PROMPT_899_" + sGXsfl_50_idx;
         imgprompt_509_Internalname = "PROMPT_509_" + sGXsfl_50_idx;
         imgprompt_433_Internalname = "PROMPT_433_" + sGXsfl_50_idx;
         // Each copy row names its own volume grid, so the first copy's grid is "GRID2_0001".
         subGrid2_Internalname = "GRID2_" + sGXsfl_50_idx;
      }

      /// <summary>Volumes are not paged: every volume of a copy is on its one page.</summary>
      protected int subGrid2_fnc_Recordsperpage( )
      {
         return 0 ;
      }

      protected void Draw( )
      {
         // When a redirect is pending, no page is written at all.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
            context.WriteHtmlText( "<title>Exemplares</title>") ;
            context.CloseHtmlHeader();
            context.WriteHtmlText( "<body class=\"Form\">") ;
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt063.aspx")+"\" class=\"Form\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "<table><tbody>") ;
            // The number field is enabled only when no document was found. Once a document is
            // loaded, its number stays read-only, which keeps the posted number equal to the
            // snapshot. The description is never editable.
            Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), ( RcdFound5 == 0 ) ? 1 : 0);
            Field( "Assunto", edtDocCodAssu_Internalname, StringUtil.RTrim( A234DocCodAssu), 1);
            Field( "Volumes", edtDocQtdVolu_Internalname, StringUtil.LTrimStr( (decimal)(A264DocQtdVolu), 3, 0), 1);
            Field( "Tipo", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 1);
            Field( "Descrição", edtTidDes_Internalname, StringUtil.RTrim( A868TidDes), 0);
            context.WriteHtmlText( "</tbody></table>") ;
            /* Grid1: the copies of the document, each with the grid of its volumes */
            context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
            // Reset before the scan, so the count posted as nRC_Grid1 is the number of rows added
            // for this page.
            nGXsfl_50_idx = 0;
            // Copies are listed only for a document that was found. With no document, the grid
            // stays empty and nRC_Grid1 is posted as 0.
            if ( RcdFound5 != 0 )
            {
               nRcdExists_45 = 1;
               nIsMod_45 = 0;
               ScanStart0845( ) ;
               // For each copy the scan returns, the row's properties are reset, the copy is read
               // by key, its derived values are set and its row is added. Then the scan moves on;
               // it stops when RcdFound45 becomes 0.
               while ( RcdFound45 != 0 )
               {
                  init_level_properties45( ) ;
                  getByPrimaryKey0845( ) ;
                  standaloneNotModal0845( ) ;
                  standaloneModal0845( ) ;
                  AddRow0845( ) ;
                  ScanNext0845( ) ;
               }
               ScanEnd0845( ) ;
            }
            context.WriteHtmlText( "</table>") ;
            // The button posts the event name "EENTER.", which UserMain turns into a call to
            // btn_enter.
            GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, 1, "", 5, "", "EENTER.", "", "", "", "HLP_tabt063.htm");
            // These hidden fields are the ones UserMain reads on the next post: the key snapshot,
            // the confirmation flag, the mode and the copy row count.
            GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_50_idx), 4, 0, ",", "")));
            context.WriteHtmlTextNl( "</form>") ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Writes one caption and edit-field row of the header table. The caption is HTML-encoded,
      /// enabled is 1 or 0, and a change in the field calls gx.evt.onchange.
      /// </summary>
      void Field( string caption, string ctrl, string value, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", 40, "chr", 1, "row", 250, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt063.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>One volume as a row of the copy's grid: its delete mark and values under the row's control names, its state and snapshot fields.</summary>
      protected void SendRow0841( )
      {
         // A new Grid2Row is taken first, because Cell adds each column to it. The row goes into
         // Grid2Container only after all the cells and hidden fields are written.
         Grid2Row = GXWebRow.GetNew(context);
         context.WriteHtmlText( "<tr>") ;
         // The delete mark comes before the volume's values; it is the nRcdDeleted_41 flag that
         // CONFIRM_0841 tests.
         Cell( edtavnRcdDeleted_41_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")), edtavnRcdDeleted_41_Enabled);
         Cell( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")), edtDvoNroVolu_Enabled);
         Cell( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", "")), edtDvoNroTomo_Enabled);
         Cell( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 9, 0, ",", "")), edtDvoNroTomb_Enabled);
         Cell( edtDvoDesVolu_Internalname, StringUtil.RTrim( A310DvoDesVolu), edtDvoDesVolu_Enabled);
         // Dates are written with the "99/99/9999" picture; the numbers are trimmed of their left
         // padding after being formatted to their column widths.
         Cell( edtDvoDatbaix_Internalname, context.localUtil.Format(A306DvoDatbaix, "99/99/9999"), edtDvoDatbaix_Enabled);
         Cell( edtDvoDesMoti_Internalname, StringUtil.RTrim( A309DvoDesMoti), edtDvoDesMoti_Enabled);
         Cell( edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 4, 0, ",", "")), edtDvoQtdReno_Enabled);
         Cell( edtDvoDatEfet_Internalname, context.localUtil.Format(A308DvoDatEfet, "99/99/9999"), edtDvoDatEfet_Enabled);
         Cell( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", "")), edtCaeCod_Enabled);
         Cell( edtCaeNom_Internalname, StringUtil.RTrim( A84CaeNom), edtCaeNom_Enabled);
         Cell( edtDitNroVolu_Internalname, StringUtil.RTrim( A225DitNroVolu), edtDitNroVolu_Enabled);
         context.WriteHtmlText( "</tr>") ;
         // The snapshot of the volume's key parts and category, plus the flags for existence and
         // change, are suffixed with the volume row index. Each row's values therefore post under
         // names of their own.
         GxWebStd.gx_hidden_field( context, "Z317DvoNroVolu_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z316DvoNroTomo_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z79CaeCod_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_41_"+sGXsfl_172_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", "")));
         Grid2Container.AddRow(Grid2Row);
      }

      /// <summary>
      /// Adds one edit column to the current Grid2Row, so it works only after SendRow0841 has set
      /// that row. It also writes a hidden field named after the control plus "Enabled", holding 1
      /// or 0.
      /// </summary>
      void Cell( string ctrl, string value, int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
         context.WriteHtmlText( "</td>") ;
      }
   }
}
