/*
 * Runs the issues screen's request cycle. A plain request reads the copy named by the address
 * parameters into the A fields. A post first reads the mode, the Z values the page was built with,
 * the grid row count and the edited key fields, then sends a posted event of the form "E…." to
 * btn_enter or getEqualNoModal. getByPrimaryKey fills the A and Z fields that btn_enter and
 * CheckOptimisticConcurrency1E45 later compare against what is stored. The gxLoad methods answer
 * ajax lookups with a JavaScript array literal that ends in 101 on failure, and wb_table1_2_1E45
 * writes the form and the issues grid through Field, SendRow1E41 and the two Cell overloads.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the issues screen (tabt060, "Fascículos") that its pieces call but do not hold: the request
   /// cycle (the copy read from the address or the post, the posted event dispatched), the copy level (T0049, read
   /// with its document and the document's type; its supplier and subscription number changed when nobody else
   /// changed them since they were read), the ajax loads of the type, unit and supplier, and the form with the grid
   /// of the copy's issues and the writing of one row. Cursor numbers are those of tabt060__default.
   /// </summary>
   public partial class tabt060 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Handles each request, choosing by the HTTP method between loading by address parameters
      /// and processing a posted form.
      /// </summary>
      protected void UserMain( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the copy named by the parameters (document, unit, sequence), if any. */
            Gx_mode = "INS";
            // With no first parameter the page opens empty in insert mode. Otherwise the next two
            // parameters are read in order as unit and sequence, so their order in the address
            // matters.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
               A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
               getEqualNoModal( ) ;
            }
            return;
         }
         // On a post the mode comes from the form. The Z fields read next are the key and values
         // the page was drawn with, and btn_enter and the concurrency check compare against them.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
         Z922UndCod = (short)(context.localUtil.CToN( cgiGet( "Z922UndCod"), ",", "."));
         Z281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z281DoeNroSequ"), ",", "."));
         Z280DoeNroAssi = (int)(context.localUtil.CToN( cgiGet( "Z280DoeNroAssi"), ",", "."));
         Z433ForCod = (int)(context.localUtil.CToN( cgiGet( "Z433ForCod"), ",", "."));
         // The number of grid rows the browser posted back; wb_table1_2_1E45 uses it to bound the
         // re-reading of rows after a failed Enter.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
         A922UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
         A281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));
         // Read under a fixed name rather than an edit control's internal name; it is not among
         // the fields wb_table1_2_1E45 draws.
         A280DoeNroAssi = (int)(context.localUtil.CToN( cgiGet( "DOENROASSI"), ",", "."));
         A433ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
         // A supplier code of 0 is treated as no supplier; this null flag goes with the code into
         // cursor 15 in gxLoad_5.
         n433ForCod = ( A433ForCod == 0 );
         sEvt = cgiGet( "_EventName");
         // Only names of at least three characters that start with E and end with a dot count as
         // events, matching the "EENTER." and "EGET." the buttons post. Anything else makes
         // UserMain return without handling an event.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Strips the leading E and the trailing dot: "EENTER." has 7 characters, so 5 characters
         // from position 2 give "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // Any other event name is marked handled but triggers no action here.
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
      /// Stores the copy with its issues: only a copy that exists and is the one read before is changed (Update1E45
      /// checks it, changes it, processes the grid rows and commits).
      /// </summary>
      protected void btn_enter( )
      {
         // Set before anything else so that, if this Enter ends in error, wb_table1_2_1E45 resends
         // the posted rows instead of reloading stored ones.
         nKeyPressed = 1;
         // Only checks that the typed key exists; the A fields keep the values posted by the user.
         GetKey1E45( ) ;
         if ( RcdFound45 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         else if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) )
         {
            // The key on screen differs from the key the page was read with, so the user must
            // press the get button before storing anything.
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         else
         {
            // UPD makes CheckOptimisticConcurrency1E45 compare against the stored row; in INS it
            // would skip that check.
            Gx_mode = "UPD";
            Update1E45( ) ;
            // On error nKeyPressed stays 1, and the grid is redrawn from the posted rows so the
            // user's edits are not lost.
            if ( AnyError == 0 )
            {
               /* The grid is drawn again from the stored issues. */
               nKeyPressed = 0;
            }
         }
      }

      /// <summary>
      /// Sets RcdFound45 from cursor 16 alone; no field is changed.
      /// </summary>
      protected void GetKey1E45( )
      {
         /* Using cursor T001E18 */
         pr_default.execute(16, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         // The code treats status 101 as "no row", both here and in the other cursor calls.
         RcdFound45 = (short)((pr_default.getStatus(16) != 101) ? 1 : 0);
         pr_default.close(16);
      }

      /// <summary>The copy by its key (cursor 6), then its document and type (Load1E45); an unknown one clears the fields.</summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001E8 */
         pr_default.execute(6, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Called only when the row was found, before the A fields take the stored values.
            ZM1E45( 1) ;
            RcdFound45 = 1;
            A281DoeNroSequ = T001E8_A281DoeNroSequ[0];
            A280DoeNroAssi = T001E8_A280DoeNroAssi[0];
            A258DocNro = T001E8_A258DocNro[0];
            A922UndCod = T001E8_A922UndCod[0];
            A433ForCod = T001E8_A433ForCod[0];
            n433ForCod = T001E8_n433ForCod[0];
            // The key just read becomes the Z key; btn_enter later refuses to store when the key
            // on screen no longer matches it.
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            Load1E45( ) ;
         }
         else
         {
            RcdFound45 = 0;
            InitializeNonKey1E45( ) ;
         }
         // The cursor is closed on both paths.
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the copy for the get button or the address parameters. GetKey1E45 runs first only to
      /// choose the mode, and getByPrimaryKey then reads the same key again to fill the fields.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1E45( ) ;
         Gx_mode = ( RcdFound45 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
         if ( RcdFound45 == 0 )
         {
            // The not-found message is added, but the mode has already been set to INS.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
         }
      }

      /// <summary>The copy that follows the current one in key order (cursor 17), if any.</summary>
      protected void move_next( )
      {
         /* Using cursor T001E19 */
         pr_default.execute(17, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         // Reset first, so when no following row exists RcdFound45 is 0 and the A key stays as it
         // was.
         RcdFound45 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound45 = 1;
            A258DocNro = T001E19_A258DocNro[0];
            A922UndCod = T001E19_A922UndCod[0];
            A281DoeNroSequ = T001E19_A281DoeNroSequ[0];
         }
         pr_default.close(17);
      }

      /// <summary>
      /// The stored copy is read locked (cursor 19); it must still exist and hold the subscription number and
      /// supplier that were read with the page, else someone else changed it meanwhile.
      /// </summary>
      protected void CheckOptimisticConcurrency1E45( )
      {
         // New copies have no stored row to compare against, so insert mode skips the check
         // entirely.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T001E21 */
            pr_default.execute(19, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            // The code treats status 103 as the row being locked by someone else; the check stops
            // at once with AnyError set.
            if ( (pr_default.getStatus(19) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Because || stops early, a missing row (101) never reads the result array. Only the
            // subscription number and supplier are compared. For example, if the page read
            // supplier 12 and someone stored 15 in the meantime, Z433ForCod 12 ≠ 15 raises
            // RecordWasChanged.
            if ( (pr_default.getStatus(19) == 101) || ( Z280DoeNroAssi != T001E21_A280DoeNroAssi[0] ) || ( Z433ForCod != T001E21_A433ForCod[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0049"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>A document type's description and modes (ajax load).</summary>
      protected void gxLoad_3( string A863TidCod )
      {
         /* Using cursor T001E15 */
         pr_default.execute(13, new Object[] {A863TidCod});
         // An unknown type only adds a message. The reply below is written in both cases.
         if ( (pr_default.getStatus(13) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
         }
         else
         {
            A868TidDes = T001E15_A868TidDes[0];
            A872TidIndNroT = T001E15_A872TidIndNroT[0];
            A871TidIndModo = T001E15_A871TidIndModo[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The three values are sent RTrimmed and JS-encoded inside nested arrays; when the type
         // was not found they are whatever the fields already held.
         context.GX_webresponse.AddString("new Array( new Array(\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A868TidDes))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A872TidIndNroT))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A871TidIndModo))+"\")");
         // Closes the outer array, adding 101 as the not-found marker: found gives …"))" while
         // unknown gives …"),101)".
         context.GX_webresponse.AddString(( (pr_default.getStatus(13) == 101) ) ? ",101)" : ")");
         pr_default.close(13);
      }

      /// <summary>Whether a depositary unit exists (ajax load).</summary>
      protected void gxLoad_4( short A922UndCod )
      {
         /* Using cursor T001E16 */
         pr_default.execute(14, new Object[] {A922UndCod});
         // Only existence is checked; the reply carries no values, just an empty inner array.
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply's shape is the same as in gxLoad_3: a trailing 101 means the unit does not
         // exist.
         context.GX_webresponse.AddString(( (pr_default.getStatus(14) == 101) ) ? "new Array( new Array(),101)" : "new Array( new Array())");
         pr_default.close(14);
      }

      /// <summary>Whether a supplier exists (ajax load); no supplier at all is allowed.</summary>
      protected void gxLoad_5( int A433ForCod )
      {
         /* Using cursor T001E17 */
         pr_default.execute(15, new Object[] {n433ForCod, A433ForCod});
         // A code of 0 (no supplier) passes even when cursor 15 returns no row.
         if ( (pr_default.getStatus(15) == 101) && ! ( (0==A433ForCod) ) )
         {
            GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
            AnyError = 1;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply depends on AnyError rather than on the cursor status, so any error already
         // set in this request also marks it as failed.
         context.GX_webresponse.AddString(( AnyError != 0 ) ? "new Array( new Array(),101)" : "new Array( new Array())");
         pr_default.close(15);
      }

      protected void disable_std_buttons( )
      {
         // Only insert mode disables the delete button; in other modes its enabled value is left
         // as it was.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void set_caption( )
      {
         // A confirmation message is shown only for a confirmed post without errors, and delete
         // mode picks the delete wording.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( (StringUtil.StrCmp(Gx_mode, "DLT") == 0) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: messages, the copy's fields with its document type, the grid of its issues, the buttons.</summary>
      protected void wb_table1_2_1E45( bool wbgen )
      {
         // The order of writes sets the page layout: messages first, then the copy's fields, the
         // issues grid and the Confirmar button.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, edtDocNro_Enabled);
         Field( "Unidade", edtUndCod_Internalname, StringUtil.LTrimStr( (decimal)(A922UndCod), 3, 0), 3, edtUndCod_Enabled);
         Field( "Exemplar", edtDoeNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A281DoeNroSequ), 4, 0), 4, edtDoeNroSequ_Enabled);
         // Posts "EGET.", which UserMain sends to getEqualNoModal to load the copy whose key was
         // typed.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, 1, "", 5, "", "EGET.", "", "", "", "HLP_tabt060.htm");
         Field( "Tipo", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, edtTidCod_Enabled);
         Field( "Descrição", edtTidDes_Internalname, StringUtil.RTrim( A868TidDes), 30, edtTidDes_Enabled);
         Field( "Fornecedor", edtForCod_Internalname, StringUtil.LTrimStr( (decimal)(A433ForCod), 6, 0), 6, edtForCod_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the issues of the copy */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         // The grid row index starts at 0 for every drawing.
         nGXsfl_49_idx = 0;
         // After a failed Enter, the rows are rebuilt from the post so the user's edits survive.
         // The loop runs while the index is below the posted row count nRC_Grid1.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            // Gx_mode is saved and restored around the row loop, so the copy's mode is the same
            // after the rows as before.
            sMode41 = Gx_mode;
            while ( nGXsfl_49_idx < nRC_Grid1 )
            {
               ReadRow1E41( ) ;
               SendRow1E41( ) ;
            }
            Gx_mode = sMode41;
         }
         else if ( RcdFound45 != 0 )
         {
            // Rows loaded from storage are marked existing and unmodified; each one is read by key
            // and added through AddRow1E41 until the scan finds no more.
            nRcdExists_41 = 1;
            nIsMod_41 = 0;
            ScanStart1E41( ) ;
            while ( RcdFound41 != 0 )
            {
               init_level_properties41( ) ;
               getByPrimaryKey1E41( ) ;
               standaloneNotModal1E41( ) ;
               standaloneModal1E41( ) ;
               AddRow1E41( ) ;
               ScanNext1E41( ) ;
            }
            ScanEnd1E41( ) ;
         }
         // Blank rows are added only when a copy was found, so a copy that does not exist shows no
         // rows to fill in.
         if ( RcdFound45 != 0 )
         {
            /* Blank rows for new issues. */
            sMode41 = Gx_mode;
            // Blank rows are set up in insert mode, marked as neither existing, modified nor
            // deleted.
            Gx_mode = "INS";
            InitAll1E41( ) ;
            init_level_properties41( ) ;
            standaloneNotModal1E41( ) ;
            standaloneModal1E41( ) ;
            nRcdExists_41 = 0;
            nIsMod_41 = 0;
            nRcdDeleted_41 = 0;
            // Three blank rows beyond nBlankRcdUsr41: with 0 the loop adds 3 rows, and with 2 it
            // adds 5.
            nBlankRcdCount41 = (short)(nBlankRcdUsr41+3);
            while ( nBlankRcdCount41 > 0 )
            {
               AddRow1E41( ) ;
               nBlankRcdCount41 = (short)(nBlankRcdCount41-1);
            }
            Gx_mode = sMode41;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // Posts "EENTER.", which UserMain sends to btn_enter; the button's enabled state comes
         // from bttBtn_enter_Enabled.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_tabt060.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // Closes the table section started at the top.
         wb_table1_2_1E45e( wbgen) ;
      }

      /// <summary>
      /// Writes one labelled row of the copy's table: an HTML-encoded caption and an edit control
      /// that reports changes through gx.evt.onchange.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt060.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>One issue as a grid row: its delete mark and values under the row's control names, its state flags and the values it was read with (Z), which the row reader takes back (its category among them).</summary>
      protected void SendRow1E41( )
      {
         // A new row object is created for each call, and its cells are added before it goes into
         // Grid1Container at the end.
         Grid1Row = GXWebRow.GetNew(context);
         context.WriteHtmlText( "<tr>") ;
         // The delete mark comes first in every row, ahead of the issue's values.
         Cell( edtavnRcdDeleted_41_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")), edtavnRcdDeleted_41_Enabled);
         Cell( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")), edtDvoNroVolu_Enabled);
         Cell( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", "")), edtDvoNroTomo_Enabled);
         Cell( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 9, 0, ",", "")), edtDvoNroTomb_Enabled);
         Cell( edtDvoDesVolu_Internalname, StringUtil.RTrim( A310DvoDesVolu), edtDvoDesVolu_Enabled);
         Cell( edtDvoDatbaix_Internalname, context.localUtil.Format(A306DvoDatbaix, "99/99/9999"), edtDvoDatbaix_Enabled);
         Cell( edtDvoDesMoti_Internalname, StringUtil.RTrim( A309DvoDesMoti), edtDvoDesMoti_Enabled);
         Cell( edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 4, 0, ",", "")), edtDvoQtdReno_Enabled);
         // Combobox columns use the second Cell overload, which takes its enabled state from the
         // combo itself.
         Cell( cmbDvoTipFasc, cmbDvoTipFasc_Internalname, StringUtil.RTrim( A319DvoTipFasc));
         Cell( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", "")), edtLocCod_Enabled);
         Cell( edtDvoDatEfet_Internalname, context.localUtil.Format(A308DvoDatEfet, "99/99/9999"), edtDvoDatEfet_Enabled);
         Cell( edtDvoNroEdic_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A314DvoNroEdic), 9, 0, ",", "")), edtDvoNroEdic_Enabled);
         Cell( edtDvoAnoEdic_Internalname, StringUtil.RTrim( A304DvoAnoEdic), edtDvoAnoEdic_Enabled);
         Cell( cmbDvoIndSitu, cmbDvoIndSitu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A313DvoIndSitu), 4, 0, ".", "")));
         Cell( cmbDvoIndFasc, cmbDvoIndFasc_Internalname, StringUtil.RTrim( A311DvoIndFasc));
         Cell( edtDvoCampo1L_Internalname, StringUtil.RTrim( A305DvoCampo1L), edtDvoCampo1L_Enabled);
         context.WriteHtmlText( "</tr>") ;
         // Each hidden name ends with the current sGXsfl_49_idx, so whatever index the caller has
         // set gives each row its own names.
         GxWebStd.gx_hidden_field( context, "nRcdExists_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z317DvoNroVolu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z316DvoNroTomo_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z315DvoNroTomb_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z306DvoDatbaix_"+sGXsfl_49_idx, context.localUtil.DToC( Z306DvoDatbaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z309DvoDesMoti_"+sGXsfl_49_idx, StringUtil.RTrim( Z309DvoDesMoti));
         GxWebStd.gx_hidden_field( context, "Z318DvoQtdReno_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z319DvoTipFasc_"+sGXsfl_49_idx, StringUtil.RTrim( Z319DvoTipFasc));
         GxWebStd.gx_hidden_field( context, "Z308DvoDatEfet_"+sGXsfl_49_idx, context.localUtil.DToC( Z308DvoDatEfet, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z314DvoNroEdic_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z314DvoNroEdic), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z304DvoAnoEdic_"+sGXsfl_49_idx, StringUtil.RTrim( Z304DvoAnoEdic));
         GxWebStd.gx_hidden_field( context, "Z313DvoIndSitu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z313DvoIndSitu), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z311DvoIndFasc_"+sGXsfl_49_idx, StringUtil.RTrim( Z311DvoIndFasc));
         GxWebStd.gx_hidden_field( context, "Z305DvoCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z305DvoCampo1L));
         GxWebStd.gx_hidden_field( context, "Z509LocCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z79CaeCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", "")));
         // The row is added only after all its cells and hidden fields have been written.
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Adds an edit column to the current Grid1Row and also writes its enabled flag in a hidden
      /// field named after the control with "Enabled" appended.
      /// </summary>
      void Cell( string ctrl, string value, int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", 0, "px", 17, "px", 0, -1, enabled, 0, 0, 0, "", "", "", "Attribute", "Attribute", value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(enabled), 5, 0));
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// Same as the edit cell, but for a combobox, with the enabled flag read from cmb.Enabled.
      /// </summary>
      void Cell( GXCombobox cmb, string ctrl, string value )
      {
         context.WriteHtmlText( "<td>") ;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmb, ctrl, value});
         GxWebStd.gx_hidden_field( context, ctrl+"Enabled", StringUtil.LTrimStr( (decimal)(cmb.Enabled), 5, 0));
         context.WriteHtmlText( "</td>") ;
      }
   }
}
