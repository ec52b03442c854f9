/*
 * Carries an item's grid of fields between requests as posted controls. Each row travels as its
 * current values, its old values under a "Z…_" prefix and three flags (deleted, exists, modified),
 * all suffixed with a four-digit row index. ReadRow5M161 and SendRow5M161 share that index,
 * nGXsfl_71_idx, and the row's A/Z fields: reading advances the index, sending writes the row at
 * it. DrawControls writes the form and picks the grid's rows: the posted rows after an error, else
 * the stored rows when not inserting, then blank rows unless displaying or deleting. The
 * InitializeNonKey/InitAll pairs reset an item or a field row, and RenderHtmlCloseForm5M160 ends
 * the page with the hidden state.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// timt096's members its other files call but none defines: the field grid's row reading and sending, the
   /// resets of an item and of a field, the hidden fields that close the form, and the old field values
   /// carried over after a commit.
   /// </summary>
   public partial class timt096 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>Reads the next posted field row: its values, old values and state flags.</summary>
      protected void ReadRow5M161( )
      {
         // The index moves before anything is read, so a loop that starts the index at 0 reads row
         // 1 first; index 6 becomes 7 and reads the "_0007" controls.
         nGXsfl_71_idx = (short)(nGXsfl_71_idx+1);
         // The suffix is always four digits, so row 12 gives "0012", matching the names
         // SendRow5M161 wrote.
         sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
         SubsflControlProps_71161( ) ;
         A297RicCodCamp = cgiGet( edtRicCodCamp_Internalname);
         A1091RicValCont = cgiGet( edtRicValCont_Internalname);
         // A value made only of blanks counts as null, since it is right-trimmed before the
         // emptiness test.
         n1091RicValCont = String.IsNullOrEmpty(StringUtil.RTrim( A1091RicValCont));
         A1092RicCampo1L = cgiGet( edtRicCampo1L_Internalname);
         n1092RicCampo1L = String.IsNullOrEmpty(StringUtil.RTrim( A1092RicCampo1L));
         A1093RicInd1 = cgiGet( edtRicInd1_Internalname);
         n1093RicInd1 = String.IsNullOrEmpty(StringUtil.RTrim( A1093RicInd1));
         Z297RicCodCamp = cgiGet( "Z297RicCodCamp_"+sGXsfl_71_idx);
         Z1091RicValCont = cgiGet( "Z1091RicValCont_"+sGXsfl_71_idx);
         Z1092RicCampo1L = cgiGet( "Z1092RicCampo1L_"+sGXsfl_71_idx);
         Z1093RicInd1 = cgiGet( "Z1093RicInd1_"+sGXsfl_71_idx);
         // The three flags come back from the hidden fields SendRow5M161 wrote as whole numbers
         // for this same row suffix.
         nRcdDeleted_161 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_161_"+sGXsfl_71_idx), ",", "."));
         nRcdExists_161 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_161_"+sGXsfl_71_idx), ",", "."));
         nIsMod_161 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_161_"+sGXsfl_71_idx), ",", "."));
         // A row that was never stored counts as modified once its field code is typed in.
         if ( nRcdExists_161 == 0 && nIsMod_161 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( A297RicCodCamp)) )
         {
            nIsMod_161 = 1;
         }
      }

      /// <summary>Writes the current field row: its cells, its old values and its state flags.</summary>
      protected void SendRow5M161( )
      {
         Gridtimt096_riccodRow = GXWebRow.GetNew(context) ;
         // Rows alternate by index parity; with the 1-based index the first row gets "GridOdd" and
         // the second "GridEven".
         subGridtimt096_riccod_Linesclass = ( ( nGXsfl_71_idx % 2 ) == 0 ) ? "GridEven" : "GridOdd";
         Gridtimt096_riccodRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", subGridtimt096_riccod_Linesclass, ""});
         // The field code is editable only on a row not yet stored, so a stored row's key cannot
         // be changed; the other cells follow only their own enabled flags.
         Cell161( edtRicCodCamp_Internalname, StringUtil.RTrim( A297RicCodCamp), 10, ( nRcdExists_161 == 0 ) ? edtRicCodCamp_Enabled : 0);
         Cell161( edtRicValCont_Internalname, A1091RicValCont, 40, edtRicValCont_Enabled);
         Cell161( edtRicCampo1L_Internalname, StringUtil.RTrim( A1092RicCampo1L), 10, edtRicCampo1L_Enabled);
         Cell161( edtRicInd1_Internalname, StringUtil.RTrim( A1093RicInd1), 1, edtRicInd1_Enabled);
         // These names must match the ones ReadRow5M161 reads with cgiGet, or the old values and
         // flags are lost on the next post.
         GxWebStd.gx_hidden_field( context, "Z297RicCodCamp_"+sGXsfl_71_idx, StringUtil.RTrim( Z297RicCodCamp));
         GxWebStd.gx_hidden_field( context, "Z1091RicValCont_"+sGXsfl_71_idx, Z1091RicValCont);
         GxWebStd.gx_hidden_field( context, "Z1092RicCampo1L_"+sGXsfl_71_idx, StringUtil.RTrim( Z1092RicCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1093RicInd1_"+sGXsfl_71_idx, StringUtil.RTrim( Z1093RicInd1));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_161), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_161), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_161_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_161), 4, 0, ",", "")));
         context.WriteHtmlText( "</tr>") ;
         // The row joins the container only after all its cells and hidden fields are added.
         Gridtimt096_riccodContainer.AddRow(Gridtimt096_riccodRow);
      }

      /// <summary>A grid cell: an input where the row lets it be typed, else the value shown.</summary>
      void Cell161( string ctrl, string value, int size, int enabled )
      {
         Gridtimt096_riccodRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {});
         // An enabled cell becomes an input of the given width; a disabled one is added as a
         // read-only edit carrying the same value.
         if ( enabled != 0 )
         {
            GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 1, -1, true, "left", "");
         }
         else
         {
            Gridtimt096_riccodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
         }
         // Each cell closes its own tag, so callers add nothing after Cell161.
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// Resets the item's non-key values to zero or empty and marks the nullable ones null,
      /// pushing each to the client. The donated quantity has no null flag and no old value here;
      /// the other old values are cleared so they no longer hold the previous item's.
      /// </summary>
      protected void InitializeNonKey5M160( )
      {
         A1088RdiNroTomb = 0;
         n1088RdiNroTomb = true;
         AssignAttri("", false, "A1088RdiNroTomb", StringUtil.LTrimStr( (decimal)(A1088RdiNroTomb), 9, 0));
         A1089RdiInd1 = "";
         n1089RdiInd1 = true;
         AssignAttri("", false, "A1089RdiInd1", A1089RdiInd1);
         A1090RdiCampo1L = "";
         n1090RdiCampo1L = true;
         AssignAttri("", false, "A1090RdiCampo1L", A1090RdiCampo1L);
         A1266RdiQtdDoad = 0;
         AssignAttri("", false, "A1266RdiQtdDoad", StringUtil.LTrimStr( (decimal)(A1266RdiQtdDoad), 4, 0));
         Z1088RdiNroTomb = 0;
         Z1089RdiInd1 = "";
         Z1090RdiCampo1L = "";
      }

      /// <summary>Clears the item for the next one; the donation, received in the address, stays.</summary>
      protected void InitAll5M160( )
      {
         A296RdiNroSequ = 0;
         AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
         InitializeNonKey5M160( ) ;
      }

      /// <summary>
      /// Resets a field row's non-key values and old values. Nothing is pushed to the client here;
      /// the values reach the page only when the row is sent.
      /// </summary>
      protected void InitializeNonKey5M161( )
      {
         A1267RicQtdCont = 0;
         A1091RicValCont = "";
         n1091RicValCont = true;
         A1092RicCampo1L = "";
         n1092RicCampo1L = true;
         A1093RicInd1 = "";
         n1093RicInd1 = true;
         Z1091RicValCont = "";
         Z1092RicCampo1L = "";
         Z1093RicInd1 = "";
      }

      protected void InitAll5M161( )
      {
         // With the code empty, a blank row is not marked modified by ReadRow5M161 unless a code
         // is typed into it.
         A297RicCodCamp = "";
         InitializeNonKey5M161( ) ;
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>After a commit each posted row's old field values become the ones just stored ("ZT_" copies).</summary>
      protected void ConfirmValues5M0( )
      {
         // The loop advances the index before each pass, so with nRC_GXsfl_71 at 3 it rewrites
         // rows "0001" to "0003".
         nGXsfl_71_idx = 0;
         while ( nGXsfl_71_idx < nRC_GXsfl_71 )
         {
            nGXsfl_71_idx = (short)(nGXsfl_71_idx+1);
            sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
            foreach ( string f in new string[] {"Z297RicCodCamp_", "Z1091RicValCont_", "Z1092RicCampo1L_", "Z1093RicInd1_"} )
            {
               // Each Z value is replaced by the posted "ZT_" value for the same row, and the
               // "ZT_" entry is then removed.
               ChangePostValue( f+sGXsfl_71_idx, cgiGet( "ZT_"+f+sGXsfl_71_idx));
               DeletePostValue( "ZT_"+f+sGXsfl_71_idx);
            }
         }
      }

      /// <summary>The hidden fields a reply carries: the item's old values, the state and the grid's row count.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The widths follow each field: 6 digits for the donation, 4 for the item, 9 for the
         // tombo, with no thousands separator.
         GxWebStd.gx_hidden_field( context, "Z294RdoNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z294RdoNroSequ), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z296RdiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z296RdiNroSequ), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1088RdiNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1088RdiNroTomb), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1089RdiInd1", StringUtil.RTrim( Z1089RdiInd1));
         GxWebStd.gx_hidden_field( context, "Z1090RdiCampo1L", StringUtil.RTrim( Z1090RdiCampo1L));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count is written from the current row index, not from the count that was
         // posted, and next request's row loops run up to it.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_71", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_71_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>The screen signs none of its fields, so the footer carries no hashes.</summary>
      protected void send_integrity_footer_hashes( )
      {
      }

      protected void RenderHtmlCloseForm5M160( )
      {
         // The hidden fields are written before the closing tags so they sit inside the form and
         // are posted with it.
         SendCloseFormHiddens( ) ;
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }
         /// <summary>
         /// The form: the toolbar (|&lt; &lt; &gt; &gt;| and Eliminar), the donation and item keys, the item's tombo, mark,
         /// free field and donated quantity, the grid of its fields (the stored ones, or the posted ones stored or typed in
         /// after an error, then blank rows for new ones) and Confirmar.
         /// </summary>
      protected new void DrawControls( )
      {
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("timt096.aspx") +"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         // Each toolbar button carries its own event name (EFIRST., EPREVIOUS., ENEXT., ELAST.,
         // EDELETE.); only the delete button also has an enabled flag.
         GxWebStd.gx_button_ctrl( context, 1, imgBtn_first_Internalname, "|<", "", "", "", "Button", imgBtn_first_Visible, 1, "", 5, "", "EFIRST.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, imgBtn_previous_Internalname, "<", "", "", "", "Button", imgBtn_previous_Visible, 1, "", 5, "", "EPREVIOUS.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, imgBtn_next_Internalname, ">", "", "", "", "Button", imgBtn_next_Visible, 1, "", 5, "", "ENEXT.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, imgBtn_last_Internalname, ">|", "", "", "", "Button", imgBtn_last_Visible, 1, "", 5, "", "ELAST.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, imgBtn_delete2_Internalname, "Eliminar", "", "", "", "Button", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", 5, "", "EDELETE.", "", "", "", "");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<table class=\"Table\">") ;
         // Numeric fields are written with no thousands separator, so donation 1234 shows as
         // "1234".
         Field160( "Doação", edtRdoNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A294RdoNroSequ), 6, 0, ",", "")), 6, edtRdoNroSequ_Enabled);
         Field160( "Item", edtRdiNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A296RdiNroSequ), 4, 0, ",", "")), 4, edtRdiNroSequ_Enabled);
         Field160( "Tombo", edtRdiNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1088RdiNroTomb), 9, 0, ",", "")), 9, edtRdiNroTomb_Enabled);
         Field160( "Indicador", edtRdiInd1_Internalname, StringUtil.RTrim( A1089RdiInd1), 1, edtRdiInd1_Enabled);
         Field160( "Quantidade doada", edtRdiQtdDoad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1266RdiQtdDoad), 4, 0, ",", "")), 4, edtRdiQtdDoad_Enabled);
         Field160( "Campo livre", edtRdiCampo1L_Internalname, StringUtil.RTrim( A1090RdiCampo1L), 10, edtRdiCampo1L_Enabled);
         context.WriteHtmlText( "</table>") ;
         /* Gridtimt096_riccod: the fields of the item */
         context.WriteHtmlText( "<table id=\""+subGridtimt096_riccod_Internalname+"\" class=\"Grid\"><tr><th>Campo</th><th>Conteúdo</th><th>Campo livre</th><th>Indicador</th></tr>") ;
         // Starting at 0 makes the first read or added row row 1.
         nGXsfl_71_idx = 0;
         // When nKeyPressed is 1 and an error was raised, the rows come back from the request
         // rather than the store, so what was typed stays on screen.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            // Gx_mode is saved here and put back when the posted rows are drawn.
            sMode161 = Gx_mode;
            int nLastRow161 = 0;
            while ( nGXsfl_71_idx < nRC_GXsfl_71 )
            {
               ReadRow5M161( ) ;
               // A posted row left blank is not drawn again: the blank rows below follow the last row stored or typed in.
               if ( ( nRcdExists_161 != 0 ) || ( nIsMod_161 != 0 ) )
               {
                  SendRow5M161( ) ;
                  nLastRow161 = nGXsfl_71_idx;
               }
            }
            // Suppose four rows were posted and only rows 1 and 3 were stored or typed in. Those
            // two are sent under their own suffixes, the index ends at 3, and the blank rows
            // follow from there.
            nGXsfl_71_idx = nLastRow161;
            Gx_mode = sMode161;
         }
         else if ( ! IsIns( ) )
         {
            // The flags are set once before the scan, so every stored row is drawn as existing,
            // unmodified and not deleted.
            nRcdExists_161 = 1;
            nIsMod_161 = 0;
            nRcdDeleted_161 = 0;
            ScanStart5M161( ) ;
            // Each pass loads the current row, applies the row defaults and adds it; RcdFound161
            // going to 0 ends the loop.
            while ( RcdFound161 != 0 )
            {
               getByPrimaryKey5M161( ) ;
               standaloneNotModal5M161( ) ;
               standaloneModal5M161( ) ;
               AddRow5M161( ) ;
               ScanNext5M161( ) ;
            }
            ScanEnd5M161( ) ;
         }
         // Blank rows are added in every mode except display and delete.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode161 = Gx_mode;
            // Insert mode is forced while blank rows are added, so the row defaults follow insert;
            // the saved mode comes back after the loop.
            Gx_mode = "INS";
            InitAll5M161( ) ;
            standaloneNotModal5M161( ) ;
            standaloneModal5M161( ) ;
            // A new row's cells are typed in, as its field code is (a row read for Eliminar turned them off).
            edtRicValCont_Enabled = 1;
            edtRicCampo1L_Enabled = 1;
            edtRicInd1_Enabled = 1;
            nRcdExists_161 = 0;
            nIsMod_161 = 0;
            nRcdDeleted_161 = 0;
            // The blank rows number nBlankRcdUsr161 plus 5, so 0 gives five blank rows and 2 gives
            // seven.
            nBlankRcdCount161 = (short)(nBlankRcdUsr161+5);
            while ( nBlankRcdCount161 > 0 )
            {
               AddRow5M161( ) ;
               nBlankRcdCount161 = (short)(nBlankRcdCount161-1);
            }
            Gx_mode = sMode161;
         }
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", bttBtn_enter_Visible, 1, "", 5, bttBtn_enter_Jsonclick, "EENTER.", "", "", "", "");
      }

      /// <summary>
      /// Writes one table row holding a caption and an input of the given width; the caption is
      /// HTML-encoded before it is written.
      /// </summary>
      void Field160( string caption, string name, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
