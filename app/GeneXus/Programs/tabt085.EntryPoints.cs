/*
 * Shows one search expression with its monthly rows as an HTML form and saves it when the form's
 * Confirm button posts back. webExecute takes the expression number from the first request
 * parameter. On a posted Enter, Confirm copies the posted fields and snapshots into the instance
 * fields and then inserts or updates. The expression is then read again and drawn, so the page
 * shows what is stored after the save. The A fields hold current values, the Z fields hold
 * snapshots and Gx_mode holds the mode, and all three are shared by every step. Draw writes the
 * mode, the row count and the snapshots as hidden fields, and the next post reads them back.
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
   /// The members of the search-expression screen (tabt085) that its pieces call but do not hold: its fields, the
   /// request entry (the expression number named by the first parameter is read and shown), the expression level
   /// (T0082: snapshots, load, check, optimistic check, key read, new-values reset), the month rows' reset (T0085),
   /// and the form with the expression's counts, the grid of its months (each row with the values and flags its
   /// nested level reads back, plus a blank row for a new month) and the Confirm button, the one event its entry
   /// handles. Cursor numbers are those of tabt085__default.
   /// </summary>
   public partial class tabt085 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Used when the handler serves the request itself: it builds its own context, loads the data
      /// stores, keeps the default store in dsDefault and marks itself as main.
      /// </summary>
      public tabt085( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Runs inside a caller's context. It loads no data stores, and dsDefault is left unset.
      /// </summary>
      public tabt085( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>The expression named by the first parameter is read (after a posted Enter is stored) and drawn with its months.</summary>
      public override void webExecute( )
      {
         // initialize runs once per instance. The flag keeps later calls on the same object from
         // rebuilding its state.
         if ( initialized == 0 )
         {
            initialize();
            initialized = 1;
         }
         // Starts from update mode. Confirm replaces this with the posted mode, and the read below
         // may change it to insert.
         Gx_mode = "UPD";
         gxfirstwebparm = GetNextPar( );
         // The parameter is parsed as a number and truncated to int, so "17" names expression 17.
         // This value is the key that getByPrimaryKey reads.
         A372EtbNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
         // Only a POST whose hidden _EventName field holds "EENTER." saves. Draw passes that event
         // name to the Confirm button it draws.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(cgiGet( "_EventName"), "EENTER.") == 0 ) )
         {
            // Saving happens before the read below, so the form that follows is filled from the
            // database rather than from the posted values.
            Confirm( ) ;
         }
         if ( StringUtil.Len( gxfirstwebparm) > 0 )
         {
            // In insert mode Confirm has replaced A372EtbNro with the typed number, so this read
            // looks up that number, not necessarily the one in the parameter.
            getByPrimaryKey( ) ;
            if ( RcdFound68 == 0 )
            {
               // An unknown number leaves a blank insert form. getByPrimaryKey clears only the
               // non-key fields, so the number stays in A372EtbNro.
               Gx_mode = "INS";
            }
         }
         else
         {
            Gx_mode = "INS";
            // With no parameter every field is cleared, the number becomes 0 and the form is drawn
            // blank, even right after a save.
            InitAll2068( ) ;
         }
         // Run after the mode is final, so the number field is editable only when the mode ends as
         // insert.
         standaloneModal( ) ;
         Draw( ) ;
         cleanup();
      }

      /// <summary>
      /// The posted expression (its counts, and the snapshots it was read with) is inserted in insert mode, else
      /// changed; its month rows go with it. A new expression takes the number typed in its field.
      /// </summary>
      protected void Confirm( )
      {
         // The mode comes from the hidden "Mode" field that Draw wrote, not from the mode
         // webExecute set.
         Gx_mode = cgiGet( "Mode");
         // The number of grid rows Draw reported, including the blank row, parsed by the locale
         // helper with the separators given.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // The key is taken from the form only for a new expression. In update mode it stays as
            // parsed from the URL, so the edited record is the one the URL names.
            A372EtbNro = (int)(context.localUtil.CToN( cgiGet( "ETBNRO"), ",", "."));
         }
         A371EtbExpBusc = cgiGet( "ETBEXPBUSC");
         // A blank or all-space expression sets its null flag.
         n371EtbExpBusc = (String.IsNullOrEmpty(StringUtil.RTrim( A371EtbExpBusc)) ? true : false);
         A373EtbQtdPerB = (int)(context.localUtil.CToN( cgiGet( "ETBQTDPERB"), ",", "."));
         // A count of 0 sets its null flag. The same rule holds for each of the six counts below.
         n373EtbQtdPerB = ((0==A373EtbQtdPerB) ? true : false);
         A374EtbQtdPerE = (int)(context.localUtil.CToN( cgiGet( "ETBQTDPERE"), ",", "."));
         n374EtbQtdPerE = ((0==A374EtbQtdPerE) ? true : false);
         A375EtbQtdPerM = (int)(context.localUtil.CToN( cgiGet( "ETBQTDPERM"), ",", "."));
         n375EtbQtdPerM = ((0==A375EtbQtdPerM) ? true : false);
         A376EtbQtdTotB = (int)(context.localUtil.CToN( cgiGet( "ETBQTDTOTB"), ",", "."));
         n376EtbQtdTotB = ((0==A376EtbQtdTotB) ? true : false);
         A377EtbQtdTotE = (int)(context.localUtil.CToN( cgiGet( "ETBQTDTOTE"), ",", "."));
         n377EtbQtdTotE = ((0==A377EtbQtdTotE) ? true : false);
         A378EtbQtdTotM = (int)(context.localUtil.CToN( cgiGet( "ETBQTDTOTM"), ",", "."));
         n378EtbQtdTotM = ((0==A378EtbQtdTotM) ? true : false);
         // The snapshots are the values the expression had when the form was drawn.
         // CheckOptimisticConcurrency2068 compares them with the stored row. The key has no
         // snapshot here.
         Z371EtbExpBusc = cgiGet( "Z371EtbExpBusc");
         Z373EtbQtdPerB = (int)(context.localUtil.CToN( cgiGet( "Z373EtbQtdPerB"), ",", "."));
         Z374EtbQtdPerE = (int)(context.localUtil.CToN( cgiGet( "Z374EtbQtdPerE"), ",", "."));
         Z375EtbQtdPerM = (int)(context.localUtil.CToN( cgiGet( "Z375EtbQtdPerM"), ",", "."));
         Z376EtbQtdTotB = (int)(context.localUtil.CToN( cgiGet( "Z376EtbQtdTotB"), ",", "."));
         Z377EtbQtdTotE = (int)(context.localUtil.CToN( cgiGet( "Z377EtbQtdTotE"), ",", "."));
         Z378EtbQtdTotM = (int)(context.localUtil.CToN( cgiGet( "Z378EtbQtdTotM"), ",", "."));
         // Cleared before saving, so only errors from this save count.
         AnyError = 0;
         // Only "INS" inserts. Every other posted mode, including display or an empty Mode field,
         // goes to Update2068.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Insert2068( ) ;
         }
         else
         {
            Update2068( ) ;
         }
      }

      protected void Draw( )
      {
         RenderHtmlHeaders( ) ;
         context.WriteHtmlText( "<title>Express&#245;es de busca</title>") ;
         // The form posts back to this page with the same parameter, HTML-encoded, so the next
         // request reads the same expression.
         context.WriteHtmlText( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\"tabt085.aspx"+( StringUtil.Len( gxfirstwebparm) > 0 ? "?"+GxWebStd.Html( gxfirstwebparm) : "")+"\">") ;
         // Shows the messages added to GX_msglist, such as the locked and changed messages from
         // the optimistic check.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table><tbody>") ;
         // Each number is written as up to 8 digits with no decimals. The field's enabled flag
         // comes from standaloneModal.
         Field( "N&#250;mero", "ETBNRO", StringUtil.LTrimStr( (decimal)(A372EtbNro), 8, 0), 8, edtEtbNro_Enabled);
         Field( "Express&#227;o de busca", "ETBEXPBUSC", StringUtil.RTrim( A371EtbExpBusc), 80, edtEtbExpBusc_Enabled);
         Field( "Per&#237;odo (busca)", "ETBQTDPERB", StringUtil.LTrimStr( (decimal)(A373EtbQtdPerB), 8, 0), 8, edtEtbQtdPerB_Enabled);
         Field( "Per&#237;odo (&#234;xito)", "ETBQTDPERE", StringUtil.LTrimStr( (decimal)(A374EtbQtdPerE), 8, 0), 8, edtEtbQtdPerE_Enabled);
         Field( "Per&#237;odo (malogro)", "ETBQTDPERM", StringUtil.LTrimStr( (decimal)(A375EtbQtdPerM), 8, 0), 8, edtEtbQtdPerM_Enabled);
         Field( "Total (busca)", "ETBQTDTOTB", StringUtil.LTrimStr( (decimal)(A376EtbQtdTotB), 8, 0), 8, edtEtbQtdTotB_Enabled);
         Field( "Total (&#234;xito)", "ETBQTDTOTE", StringUtil.LTrimStr( (decimal)(A377EtbQtdTotE), 8, 0), 8, edtEtbQtdTotE_Enabled);
         Field( "Total (malogro)", "ETBQTDTOTM", StringUtil.LTrimStr( (decimal)(A378EtbQtdTotM), 8, 0), 8, edtEtbQtdTotM_Enabled);
         context.WriteHtmlText( "</tbody></table><table id=\"GRID1\" class=\"Grid\"><tr><th>Eliminar</th><th>Ano e m&#234;s</th><th>&#202;xito</th><th>Malogro</th></tr>") ;
         // Row counter. After the loop it equals the number of rows drawn.
         nGXsfl_60_idx = 0;
         edtavnRcdDeleted_69_Enabled = 1;
         edtEbmQtdExit_Enabled = 1;
         edtEbmQtdMalo_Enabled = 1;
         // Every drawn row starts as neither deleted nor modified.
         nRcdDeleted_69 = 0;
         nIsMod_69 = 0;
         // Stored months are listed only when the expression was found, so a new expression shows
         // just the blank row.
         if ( RcdFound68 != 0 )
         {
            // The scan sets RcdFound69. Each found month is read by getByPrimaryKey2069 before its
            // row is drawn, and ScanNext2069 moves on.
            ScanStart2069( ) ;
            while ( RcdFound69 != 0 )
            {
               getByPrimaryKey2069( ) ;
               // Marks the row as stored, which MonthRow writes into its hidden nRcdExists_69
               // field.
               nRcdExists_69 = 1;
               MonthRow( ) ;
               ScanNext2069( ) ;
            }
            // Cursor 18 is the month scan's cursor. It is closed once the loop ends.
            pr_default.close(18);
         }
         /* A blank row for a new month. */
         sMode69 = Gx_mode;
         Gx_mode = "INS";
         InitAll2069( ) ;
         // The blank row's snapshots are zeroed so it does not carry the last listed month's
         // values.
         Z320EbmAnoMesB = 0;
         Z321EbmQtdExit = 0;
         Z322EbmQtdMalo = 0;
         standaloneModal2069( ) ;
         Gx_mode = sMode69;
         // Marks the blank row as not stored.
         nRcdExists_69 = 0;
         MonthRow( ) ;
         context.WriteHtmlText( "</table>") ;
         // Two stored months plus the blank row give "3". Confirm reads this back as nRC_Grid1.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Snapshots of the expression as drawn. Confirm reads them back for the optimistic check.
         GxWebStd.gx_hidden_field( context, "Z371EtbExpBusc", StringUtil.RTrim( Z371EtbExpBusc));
         GxWebStd.gx_hidden_field( context, "Z373EtbQtdPerB", StringUtil.LTrimStr( (decimal)(Z373EtbQtdPerB), 8, 0));
         GxWebStd.gx_hidden_field( context, "Z374EtbQtdPerE", StringUtil.LTrimStr( (decimal)(Z374EtbQtdPerE), 8, 0));
         GxWebStd.gx_hidden_field( context, "Z375EtbQtdPerM", StringUtil.LTrimStr( (decimal)(Z375EtbQtdPerM), 8, 0));
         GxWebStd.gx_hidden_field( context, "Z376EtbQtdTotB", StringUtil.LTrimStr( (decimal)(Z376EtbQtdTotB), 8, 0));
         GxWebStd.gx_hidden_field( context, "Z377EtbQtdTotE", StringUtil.LTrimStr( (decimal)(Z377EtbQtdTotE), 8, 0));
         GxWebStd.gx_hidden_field( context, "Z378EtbQtdTotM", StringUtil.LTrimStr( (decimal)(Z378EtbQtdTotM), 8, 0));
         DrawButton( "BTN_ENTER", "Confirmar", "EENTER.", 1, 1);
         // Empty until the button sets it. webExecute saves only when it arrives as "EENTER.".
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         context.WriteHtmlText( "</form>") ;
      }

      /// <summary>
      /// Writes one labelled table row. ctrl is the posted field name Confirm reads, such as
      /// "ETBNRO", and enabled 0 makes the field read-only.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+caption+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt085.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// One month as a grid row under the names ReadRow2069 reads back: the delete mark goes to its hidden
      /// flag; then the values it was read with and its state flags.
      /// </summary>
      void MonthRow( )
      {
         // Rows are numbered from 1 and padded to four digits, so the seventh row's fields end in
         // "_0007", for example EBMANOMESB_0007.
         nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         context.WriteHtmlText( "<tr>") ;
         // Editing the delete cell copies its value into the row's hidden nRcdDeleted_69 field
         // written below.
         Cell( "vNRCDDELETED_69_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_69), 4, 0), 4, edtavnRcdDeleted_69_Enabled, " onchange=\"this.form.elements['nRcdDeleted_69_"+sGXsfl_60_idx+"'].value=this.value\" ");
         Cell( "EBMANOMESB_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(A320EbmAnoMesB), 6, 0), 6, edtEbmAnoMesB_Enabled, "");
         Cell( "EBMQTDEXIT_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(A321EbmQtdExit), 8, 0), 8, edtEbmQtdExit_Enabled, "");
         Cell( "EBMQTDMALO_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(A322EbmQtdMalo), 8, 0), 8, edtEbmQtdMalo_Enabled, "");
         context.WriteHtmlText( "</tr>") ;
         // Per-row snapshots, suffixed with the row number like the visible cells.
         GxWebStd.gx_hidden_field( context, "Z320EbmAnoMesB_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z320EbmAnoMesB), 6, 0));
         GxWebStd.gx_hidden_field( context, "Z321EbmQtdExit_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z321EbmQtdExit), 8, 0));
         GxWebStd.gx_hidden_field( context, "Z322EbmQtdMalo_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(Z322EbmQtdMalo), 8, 0));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_69_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nRcdDeleted_69), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_69_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nRcdExists_69), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_69_"+sGXsfl_60_idx, StringUtil.LTrimStr( (decimal)(nIsMod_69), 4, 0));
      }

      /// <summary>
      /// Writes one right-aligned grid cell. tags adds extra attributes such as the delete cell's
      /// onchange script.
      /// </summary>
      void Cell( string ctrl, string value, int size, int enabled, string tags )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, tags, 0, "", "", 0, 1, -1, true, "right", "HLP_tabt085.htm");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>The number is typed only for a new expression; the counts are open unless the mode is display.</summary>
      protected void standaloneModal( )
      {
         // The key is editable only in insert mode. A stored expression cannot be renumbered from
         // the form.
         edtEtbNro_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         edtEtbExpBusc_Enabled = 1;
         edtEtbQtdPerB_Enabled = 1;
         edtEtbQtdPerE_Enabled = 1;
         edtEtbQtdPerM_Enabled = 1;
         edtEtbQtdTotB_Enabled = 1;
         edtEtbQtdTotE_Enabled = 1;
         edtEtbQtdTotM_Enabled = 1;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            // Display mode closes the fields again. getByPrimaryKey switches to display while it
            // loads.
            DisableAttributes2068( ) ;
         }
      }

      /// <summary>Snapshots of the expression: 1 and 0 keep the stored values (the screen's in insert mode), -1 every value read.</summary>
      protected void ZM2068( short GX_JID )
      {
         // In any mode but insert, cases 1 and 0 take the snapshots from cursor 3's row buffer and
         // return without touching the key snapshot. In insert mode they fall through and copy the
         // current values.
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z371EtbExpBusc = T00205_A371EtbExpBusc[0];
               Z373EtbQtdPerB = T00205_A373EtbQtdPerB[0];
               Z374EtbQtdPerE = T00205_A374EtbQtdPerE[0];
               Z375EtbQtdPerM = T00205_A375EtbQtdPerM[0];
               Z376EtbQtdTotB = T00205_A376EtbQtdTotB[0];
               Z377EtbQtdTotE = T00205_A377EtbQtdTotE[0];
               Z378EtbQtdTotM = T00205_A378EtbQtdTotM[0];
               return;
            }
         }
         // Only -1 also snapshots the key. Load2068 calls it that way right after reading the row,
         // so Z then equals the loaded values.
         if ( GX_JID == -1 )
         {
            Z372EtbNro = A372EtbNro;
         }
         Z371EtbExpBusc = A371EtbExpBusc;
         Z373EtbQtdPerB = A373EtbQtdPerB;
         Z374EtbQtdPerE = A374EtbQtdPerE;
         Z375EtbQtdPerM = A375EtbQtdPerM;
         Z376EtbQtdTotB = A376EtbQtdTotB;
         Z377EtbQtdTotE = A377EtbQtdTotE;
         Z378EtbQtdTotM = A378EtbQtdTotM;
      }

      /// <summary>Reads the expression by its number into the screen's fields (cursor 4).</summary>
      protected void Load2068( )
      {
         // Cursor 4 is read by the current number. Any status other than 101 counts as a row
         // found.
         pr_default.execute(4, new Object[] {A372EtbNro});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound68 = 1;
            A371EtbExpBusc = T00206_A371EtbExpBusc[0];
            // Null flags are copied with their values, so a stored null stays flagged.
            n371EtbExpBusc = T00206_n371EtbExpBusc[0];
            A373EtbQtdPerB = T00206_A373EtbQtdPerB[0];
            n373EtbQtdPerB = T00206_n373EtbQtdPerB[0];
            A374EtbQtdPerE = T00206_A374EtbQtdPerE[0];
            n374EtbQtdPerE = T00206_n374EtbQtdPerE[0];
            A375EtbQtdPerM = T00206_A375EtbQtdPerM[0];
            n375EtbQtdPerM = T00206_n375EtbQtdPerM[0];
            A376EtbQtdTotB = T00206_A376EtbQtdTotB[0];
            n376EtbQtdTotB = T00206_n376EtbQtdTotB[0];
            A377EtbQtdTotE = T00206_A377EtbQtdTotE[0];
            n377EtbQtdTotE = T00206_n377EtbQtdTotE[0];
            A378EtbQtdTotM = T00206_A378EtbQtdTotM[0];
            n378EtbQtdTotM = T00206_n378EtbQtdTotM[0];
            ZM2068( -1) ;
         }
         // The cursor is closed whether or not a row came back.
         pr_default.close(4);
      }

      protected void CheckExtendedTable2068( )
      {
         // Gx_BScreen is set to 1 before standaloneModal reapplies the field enablement for the
         // current mode.
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors2068( )
      {
      }

      /// <summary>The stored expression, locked by cursor 8 (EndLevel2068 closes it), must still hold what was read, else another user changed it.</summary>
      protected void CheckOptimisticConcurrency2068( )
      {
         // A new expression has no stored row to compare with.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.execute(8, new Object[] {A372EtbNro});
            // Status 103 adds the record-locked message, sets AnyError and skips the comparison.
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0082"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return;
            }
            // A missing row or any differing field adds the changed message. For example, if the
            // form was drawn with total 5 and another user has stored 6, Z376EtbQtdTotB differs
            // from the stored value and the save is refused.
            if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z371EtbExpBusc, T002010_A371EtbExpBusc[0]) != 0 ) || ( Z373EtbQtdPerB != T002010_A373EtbQtdPerB[0] ) || ( Z374EtbQtdPerE != T002010_A374EtbQtdPerE[0] ) || ( Z375EtbQtdPerM != T002010_A375EtbQtdPerM[0] ) || ( Z376EtbQtdTotB != T002010_A376EtbQtdTotB[0] ) || ( Z377EtbQtdTotE != T002010_A377EtbQtdTotE[0] ) || ( Z378EtbQtdTotM != T002010_A378EtbQtdTotM[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0082"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>Reads the expression the key names (cursor 3); not found leaves the non-key fields blank.</summary>
      protected void getByPrimaryKey( )
      {
         pr_default.execute(3, new Object[] {A372EtbNro});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Snapshots from cursor 3's buffer are taken before the key is copied. Load2068 then
            // takes them again from the loaded values.
            ZM2068( 1) ;
            RcdFound68 = 1;
            A372EtbNro = T00205_A372EtbNro[0];
            Z372EtbNro = A372EtbNro;
            // The mode is switched to display while loading so fields are disabled, then restored,
            // and standaloneModal runs again for the real mode.
            sMode68 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2068( ) ;
            Gx_mode = sMode68;
            standaloneModal( ) ;
         }
         else
         {
            RcdFound68 = 0;
            // Only the non-key fields are cleared. The number looked up stays in A372EtbNro.
            InitializeNonKey2068( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Cursor 6 is run with the current number. If it returns a row, A372EtbNro is replaced by
      /// that row's number. Otherwise RcdFound68 is 0 and the number is unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound68 = 0;
         pr_default.execute(6, new Object[] {A372EtbNro});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A372EtbNro = T00208_A372EtbNro[0];
            RcdFound68 = 1;
         }
         pr_default.close(6);
      }

      protected void InitializeNonKey2068( )
      {
         // Blank values with null flags off, as a new expression starts.
         A371EtbExpBusc = "";
         n371EtbExpBusc = false;
         A373EtbQtdPerB = 0;
         n373EtbQtdPerB = false;
         A374EtbQtdPerE = 0;
         n374EtbQtdPerE = false;
         A375EtbQtdPerM = 0;
         n375EtbQtdPerM = false;
         A376EtbQtdTotB = 0;
         n376EtbQtdTotB = false;
         A377EtbQtdTotE = 0;
         n377EtbQtdTotE = false;
         A378EtbQtdTotM = 0;
         n378EtbQtdTotM = false;
      }

      protected void InitAll2068( )
      {
         // The key is zeroed as well, which is what webExecute shows when no parameter is given.
         A372EtbNro = 0;
         InitializeNonKey2068( ) ;
      }

      protected void InitializeNonKey2069( )
      {
         A321EbmQtdExit = 0;
         n321EbmQtdExit = false;
         A322EbmQtdMalo = 0;
         n322EbmQtdMalo = false;
      }

      protected void InitAll2069( )
      {
         // Month 0 with zero counts, the state the blank grid row is drawn from.
         A320EbmAnoMesB = 0;
         InitializeNonKey2069( ) ;
      }

      protected void ResetCaption200( )
      {
      }

      /// <summary>
      /// Current month row: its month key and two counts, filled by the month reads and cleared by
      /// InitAll2069.
      /// </summary>
      private int A320EbmAnoMesB ;
      private int A321EbmQtdExit ;
      private int A322EbmQtdMalo ;
      /// <summary>
      /// Current expression: the search text, the number (its key) and six counts, filled from the
      /// form or a read.
      /// </summary>
      private string A371EtbExpBusc ;
      private int A372EtbNro ;
      private int A373EtbQtdPerB ;
      private int A374EtbQtdPerE ;
      private int A375EtbQtdPerM ;
      private int A376EtbQtdTotB ;
      private int A377EtbQtdTotE ;
      private int A378EtbQtdTotM ;
      /// <summary>
      /// Set to 1 by a failed check. Confirm clears it before saving.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GeneXus.Http.GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private GeneXus.WebControls.GXWebColumn Grid1Column ;
      private GeneXus.WebControls.GXWebGrid Grid1Container ;
      private GeneXus.WebControls.GXWebRow Grid1Row ;
      private short Gx_BScreen ;
      /// <summary>
      /// "INS", "UPD" or "DSP" as used here. It decides field enablement, snapshot behaviour and
      /// whether Confirm inserts or updates.
      /// </summary>
      private string Gx_mode ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// 1 when the last read of the expression found a row. Draw lists months only then.
      /// </summary>
      private short RcdFound68 ;
      private short RcdFound69 ;
      private string StyleString ;
      /// <summary>
      /// Cursor 8's row buffer, compared field by field in CheckOptimisticConcurrency2068.
      /// </summary>
      private string[] T002010_A371EtbExpBusc ;
      private int[] T002010_A372EtbNro ;
      private int[] T002010_A373EtbQtdPerB ;
      private int[] T002010_A374EtbQtdPerE ;
      private int[] T002010_A375EtbQtdPerM ;
      private int[] T002010_A376EtbQtdTotB ;
      private int[] T002010_A377EtbQtdTotE ;
      private int[] T002010_A378EtbQtdTotM ;
      private bool[] T002010_n371EtbExpBusc ;
      private bool[] T002010_n373EtbQtdPerB ;
      private bool[] T002010_n374EtbQtdPerE ;
      private bool[] T002010_n375EtbQtdPerM ;
      private bool[] T002010_n376EtbQtdTotB ;
      private bool[] T002010_n377EtbQtdTotE ;
      private bool[] T002010_n378EtbQtdTotM ;
      private int[] T002014_A372EtbNro ;
      private int[] T002015_A320EbmAnoMesB ;
      private int[] T002015_A321EbmQtdExit ;
      private int[] T002015_A322EbmQtdMalo ;
      private int[] T002015_A372EtbNro ;
      private bool[] T002015_n321EbmQtdExit ;
      private bool[] T002015_n322EbmQtdMalo ;
      private int[] T002016_A320EbmAnoMesB ;
      private int[] T002016_A372EtbNro ;
      private int[] T002020_A320EbmAnoMesB ;
      private int[] T002020_A372EtbNro ;
      private int[] T00202_A320EbmAnoMesB ;
      private int[] T00202_A321EbmQtdExit ;
      private int[] T00202_A322EbmQtdMalo ;
      private int[] T00202_A372EtbNro ;
      private bool[] T00202_n321EbmQtdExit ;
      private bool[] T00202_n322EbmQtdMalo ;
      private int[] T00203_A320EbmAnoMesB ;
      private int[] T00203_A321EbmQtdExit ;
      private int[] T00203_A322EbmQtdMalo ;
      private int[] T00203_A372EtbNro ;
      private bool[] T00203_n321EbmQtdExit ;
      private bool[] T00203_n322EbmQtdMalo ;
      private string[] T00204_A371EtbExpBusc ;
      private int[] T00204_A372EtbNro ;
      private int[] T00204_A373EtbQtdPerB ;
      private int[] T00204_A374EtbQtdPerE ;
      private int[] T00204_A375EtbQtdPerM ;
      private int[] T00204_A376EtbQtdTotB ;
      private int[] T00204_A377EtbQtdTotE ;
      private int[] T00204_A378EtbQtdTotM ;
      private bool[] T00204_n371EtbExpBusc ;
      private bool[] T00204_n373EtbQtdPerB ;
      private bool[] T00204_n374EtbQtdPerE ;
      private bool[] T00204_n375EtbQtdPerM ;
      private bool[] T00204_n376EtbQtdTotB ;
      private bool[] T00204_n377EtbQtdTotE ;
      private bool[] T00204_n378EtbQtdTotM ;
      /// <summary>
      /// Cursor 3's row buffer. getByPrimaryKey takes the key from it and ZM2068 takes snapshots
      /// from it.
      /// </summary>
      private string[] T00205_A371EtbExpBusc ;
      private int[] T00205_A372EtbNro ;
      private int[] T00205_A373EtbQtdPerB ;
      private int[] T00205_A374EtbQtdPerE ;
      private int[] T00205_A375EtbQtdPerM ;
      private int[] T00205_A376EtbQtdTotB ;
      private int[] T00205_A377EtbQtdTotE ;
      private int[] T00205_A378EtbQtdTotM ;
      private bool[] T00205_n371EtbExpBusc ;
      private bool[] T00205_n373EtbQtdPerB ;
      private bool[] T00205_n374EtbQtdPerE ;
      private bool[] T00205_n375EtbQtdPerM ;
      private bool[] T00205_n376EtbQtdTotB ;
      private bool[] T00205_n377EtbQtdTotE ;
      private bool[] T00205_n378EtbQtdTotM ;
      /// <summary>
      /// Cursor 4's row buffer, copied into the expression fields by Load2068.
      /// </summary>
      private string[] T00206_A371EtbExpBusc ;
      private int[] T00206_A372EtbNro ;
      private int[] T00206_A373EtbQtdPerB ;
      private int[] T00206_A374EtbQtdPerE ;
      private int[] T00206_A375EtbQtdPerM ;
      private int[] T00206_A376EtbQtdTotB ;
      private int[] T00206_A377EtbQtdTotE ;
      private int[] T00206_A378EtbQtdTotM ;
      private bool[] T00206_n371EtbExpBusc ;
      private bool[] T00206_n373EtbQtdPerB ;
      private bool[] T00206_n374EtbQtdPerE ;
      private bool[] T00206_n375EtbQtdPerM ;
      private bool[] T00206_n376EtbQtdTotB ;
      private bool[] T00206_n377EtbQtdTotE ;
      private bool[] T00206_n378EtbQtdTotM ;
      private int[] T00207_A372EtbNro ;
      /// <summary>
      /// Cursor 6's row buffer, read by move_next.
      /// </summary>
      private int[] T00208_A372EtbNro ;
      private int[] T00209_A372EtbNro ;
      private string TempTags ;
      /// <summary>
      /// Snapshots of the current month row, written per row as hidden fields.
      /// </summary>
      private int Z320EbmAnoMesB ;
      private int Z321EbmQtdExit ;
      private int Z322EbmQtdMalo ;
      /// <summary>
      /// Snapshot values of the expression for the optimistic check. The count snapshots are
      /// declared further down.
      /// </summary>
      private string Z371EtbExpBusc ;
      private int Z372EtbNro ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_get_Jsonclick ;
      private string bttBtn_help_Jsonclick ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_select_Jsonclick ;
      private int defedtEbmAnoMesB_Enabled ;
      private int edtEbmAnoMesB_Enabled ;
      private string edtEbmAnoMesB_Internalname ;
      private string edtEbmAnoMesB_Jsonclick ;
      private int edtEbmQtdExit_Enabled ;
      private string edtEbmQtdExit_Internalname ;
      private string edtEbmQtdExit_Jsonclick ;
      private int edtEbmQtdMalo_Enabled ;
      private string edtEbmQtdMalo_Internalname ;
      private string edtEbmQtdMalo_Jsonclick ;
      private int edtEtbExpBusc_Enabled ;
      private string edtEtbExpBusc_Internalname ;
      private int edtEtbNro_Enabled ;
      private string edtEtbNro_Internalname ;
      private int edtEtbQtdPerB_Enabled ;
      private string edtEtbQtdPerB_Internalname ;
      private int edtEtbQtdPerE_Enabled ;
      private string edtEtbQtdPerE_Internalname ;
      private int edtEtbQtdPerM_Enabled ;
      private string edtEtbQtdPerM_Internalname ;
      private int edtEtbQtdTotB_Enabled ;
      private string edtEtbQtdTotB_Internalname ;
      private int edtEtbQtdTotE_Enabled ;
      private string edtEtbQtdTotE_Internalname ;
      private int edtEtbQtdTotM_Enabled ;
      private string edtEtbQtdTotM_Internalname ;
      private int edtavnRcdDeleted_69_Enabled ;
      private string edtavnRcdDeleted_69_Internalname ;
      private string edtavnRcdDeleted_69_Jsonclick ;
      /// <summary>
      /// Raw first request parameter. Besides the key, it is reused in the form's action URL.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private GeneXus.Utils.GxUnknownObjectCollection isValidOutput ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Jsonclick ;
      /// <summary>
      /// Null flags: true marks the matching value as null.
      /// </summary>
      private bool n321EbmQtdExit ;
      private bool n322EbmQtdMalo ;
      private bool n371EtbExpBusc ;
      private bool n373EtbQtdPerB ;
      private bool n374EtbQtdPerE ;
      private bool n375EtbQtdPerM ;
      private bool n376EtbQtdTotB ;
      private bool n377EtbQtdTotE ;
      private bool n378EtbQtdTotM ;
      /// <summary>
      /// Index of the last row drawn, starting from 0 before the first.
      /// </summary>
      private short nGXsfl_60_idx ;
      private short nIsMod_69 ;
      /// <summary>
      /// Row count posted back from the hidden nRC_Grid1 field.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// Per-row state flags, written into each row's hidden fields by MonthRow.
      /// </summary>
      private short nRcdDeleted_69 ;
      private short nRcdExists_69 ;
      /// <summary>
      /// Runs the numbered cursors whose results fill the T arrays.
      /// </summary>
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_60_idx ;
      /// <summary>
      /// Hold the mode while it is temporarily switched, during a load or while the blank row is
      /// prepared.
      /// </summary>
      private string sMode68 ;
      private string sMode69 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Backstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private int trnEnded ;
      private bool wbErr ;
      /// <summary>
      /// Count snapshots, taken by ZM2068 or posted back by Confirm.
      /// </summary>
      private int Z373EtbQtdPerB ;
      private int Z374EtbQtdPerE ;
      private int Z375EtbQtdPerM ;
      private int Z376EtbQtdTotB ;
      private int Z377EtbQtdTotE ;
      private int Z378EtbQtdTotM ;
      /// <summary>
      /// 0 until webExecute first calls initialize.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Set only by the parameterless constructor.
      /// </summary>
      private IGxDataStore dsDefault ;
   }
}
