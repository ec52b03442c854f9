/*
 * Writes combo-box controls and hidden inputs as HTML for this web page class, and sets up and
 * tears down its state. initialize resets every field to an empty or zero value and builds the
 * data-store provider, with one result-buffer set per cursor. initialize_properties then names the
 * controls and styles the form and grid. initialize has to run first, because it creates Form and
 * blanks the internal names that initialize_properties fills in. gx_combobox_ctrl writes either an
 * enabled select list or a read-only span; in the read-only case it hands the value to
 * gx_hidden_field. cleanup flushes output, closes cursors and, for the main program, closes
 * connections.
 */
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public partial class timt084 : GeneXus.Http.GXDataArea
   {
      /// <summary>
      /// Writes one combo box at the current output position. When nEnabled is 1 it emits a select
      /// element whose onclick depends on nJScriptCode. Any other nEnabled value emits a span with
      /// the description, plus a hidden input that carries sValue under the control name.
      /// </summary>
      private void gx_combobox_ctrl( GeneXus.WebControls.GXCombobox cmbCObjCtrl ,
                                     string sCtrlName ,
                                     string sValue ,
                                     string sType ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nRows ,
                                     short nFormat ,
                                     string sStyleString ,
                                     string sClassString ,
                                     string sFormatedValue ,
                                     int nJScriptCode ,
                                     string sUserOnClickCode ,
                                     string sEventName ,
                                     string sTags ,
                                     string sCallerPgm )
      {
         string sRenderedCtrlClass ;
         short nCurrent ;
         string onclickstr ;
         // The hiding style is appended before the branch, so both the select and the read-only
         // span get display:none when nVisible is 0.
         sStyleString = sStyleString + (nVisible == 0 ? ";display:none;" : "");
         if ( nEnabled == 1 )
         {
            // Codes 5 and 6 build the same submit script around sEventName. Code 3 builds a help
            // call with the lowercased caller name. Code 0 and any unlisted code leave the
            // built-in handler empty, so only sUserOnClickCode can act.
            if ( nJScriptCode == 1 )
            {
               /* Buttons Close Event*/
               onclickstr = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               /* Buttons Clear Event*/
               onclickstr = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               /* Buttons Help Event*/
               onclickstr = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 6 )
            {
               /* Buttons Refresh Event*/
               onclickstr = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else if ( nJScriptCode == 5 )
            {
               /* Buttons Enter Event*/
               onclickstr = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else if ( nJScriptCode == 0 )
            {
               /* Attribute/Variable Event*/
               onclickstr = "";
            }
            else
            {
               /* User defined actions*/
               onclickstr = "";
            }
            /* Listbox Control */
            WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\"");
            // Class and style attributes are written only when non-empty, so an empty string
            // leaves the attribute out rather than writing an empty one.
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"");
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ");
            }
            // sTags goes into the opening tag exactly as given, so it must already be valid
            // attribute markup.
            WriteHtmlText( sTags);
            // Passes both the built-in handler and the caller's own onclick code before the tag is
            // closed, so they can land inside the select's opening tag.
            gx_on_js_event("gxoch0",onclickstr,sUserOnClickCode);
            WriteHtmlTextNl( ">");
            // Items are addressed from 1 up to ItemCount inclusive; with zero items the loop never
            // runs and an empty select is written.
            nCurrent = 1;
            while ( nCurrent <= cmbCObjCtrl.ItemCount )
            {
               // For an int type the value is trimmed on both sides. Other types only lose
               // trailing spaces, so leading spaces in a character value survive into the option
               // value.
               if ( StringUtil.RTrim( sType) == StringUtil.RTrim( "int") )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(nCurrent))+"");
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(nCurrent))+"");
               }
               // Both sides are trimmed of leading and trailing spaces before comparing. For
               // example, an item value " 3" matches sValue "3 ", so that option gets the selected
               // attribute.
               if ( StringUtil.RTrim( StringUtil.LTrim( cmbCObjCtrl.getItemValue(nCurrent)).TrimEnd(' ')) == StringUtil.RTrim( StringUtil.LTrim( sValue).TrimEnd(' ')) )
               {
                  WriteHtmlText( "\" selected >");
               }
               else
               {
                  WriteHtmlText( "\">");
               }
               // Format 0 sends the item text with SendWebValue, and 3 uses SendWebValueSpace. Any
               // other format writes the text directly as HTML.
               if ( nFormat == 0 )
               {
                  SendWebValue( cmbCObjCtrl.getItemText(nCurrent));
               }
               else if ( nFormat == 3 )
               {
                  SendWebValueSpace( cmbCObjCtrl.getItemText(nCurrent));
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText(nCurrent));
               }
               // Puts each option on its own output line.
               skipLines( 1);
               nCurrent = (short)(nCurrent+1);
            }
            WriteHtmlTextNl( "</select>");
         }
         else
         {
            // Prefixes the class with Readonly unless it already starts with it, because
            // StringSearch returning 1 means a match at the first position. For example,
            // "Attribute" becomes "ReadonlyAttribute", while "ReadonlyAttribute" is left
            // unchanged. An empty class stays empty and no class attribute is written.
            if ( StringUtil.Len( sClassString) != 0 )
            {
               if ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
               {
                  sRenderedCtrlClass = "Readonly" + sClassString;
               }
               else
               {
                  sRenderedCtrlClass = sClassString;
               }
            }
            else
            {
               sRenderedCtrlClass = sClassString;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"");
            if ( StringUtil.Len( sRenderedCtrlClass) > 0 )
            {
               WriteHtmlText( " class=\""+sRenderedCtrlClass+"\"");
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ");
            }
            WriteHtmlText( ">");
            // The span shows the combo's Description property, not the text of a matching item.
            SendWebValue( cmbCObjCtrl.Description);
            WriteHtmlText( "</span>");
            // The span carries no form value, so the hidden input keeps the control name and value
            // in the submitted form.
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// Emits an input of type hidden on a new line, with the given name, and writes the value
      /// through SendWebValue between the quotes.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines( 1);
         WriteHtmlText( "<input type=\"hidden\"");
         WriteHtmlText( " name=\""+sCtrlName+"\"");
         WriteHtmlText( " value=\"");
         SendWebValue( sValue);
         WriteHtmlText( "\"/>");
      }

      /// <summary>
      /// Restores the enabled state of edtUndCod from its default, which initialize sets to 0.
      /// </summary>
      protected void init_level_properties149( )
      {
         edtUndCod_Enabled = defedtUndCod_Enabled;
      }

      /// <summary>
      /// Gives each control the upper-case name it is addressed by, and sets the form caption, a
      /// white background (0xFFFFFF) and the grid's class and styles. edtUndCod starts enabled (1)
      /// while edtUsuNom stays disabled (0). Form must already exist, so initialize has to have run
      /// first.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1";
         bttButton4_Internalname = "BUTTON4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtUsuCod_Internalname = "USUCOD";
         bttButton2_Internalname = "BUTTON2";
         tbltbl11_Internalname = "TBL11";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtUsuNom_Internalname = "USUNOM";
         tbltbl9_Internalname = "TBL9";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Unidades depositárias do operador";
         cmbOpuIndMovi_Jsonclick = "";
         edtUndNomComp_Jsonclick = "";
         imgprompt_109_Link = "";
         edtUndCod_Jsonclick = "";
         subGrid1_Backstyle = 1;
         edtUndCod_Enabled = 1;
         subGrid1_Titlebackstyle = 1;
         edtUsuCod_Jsonclick = "";
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         edtUsuNom_Jsonclick = "";
         edtUsuNom_Enabled = 0;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Output is flushed before cursors are closed. Connections are closed only when this object
      /// is the main program, so a caller that is not main keeps its connections.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The numbers index the provider's cursors. In the buffer list built in initialize,
      /// positions 1, 4 and 23 hold the T005G3, T005G6 and T005G25 sets.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(23);
         pr_default.close(4);
      }

      /// <summary>
      /// Resets all state to empty strings, zeros and false, and allocates the form, the
      /// script-source collection and the combo-box control. Every result buffer starts as a
      /// one-element array, so each read fills position 0.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         nIsMod_149 = 0;
         GxWebError = 0;
         scmdbuf = "";
         gxajaxcallmode = 0;
         gxfirstwebparm = "";
         A109UndCod = 0;
         n21UsuCod = false;
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         GXCCtl = "";
         IsConfirmed = 0;
         IsModified = 0;
         AnyError = 0;
         trnEnded = 0;
         nKeyPressed = 0;
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GeneXus.Http.GXWebForm();
         wbErr = false;
         tbltbl9_Internalname = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         TempTags = "";
         edtUsuNom_Internalname = "";
         A546UsuNom = "";
         edtUsuNom_Enabled = 0;
         edtUsuNom_Jsonclick = "";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0;
         subGrid1_Allbackcolor = 0;
         subGrid1_Internalname = "";
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
         nBlankRcdCount149 = 0;
         nRC_Grid1 = 0;
         nRcdExists_149 = 0;
         sGx_BScreen149 = 0;
         Gx_BScreen = 0;
         Gx_mode = "";
         RcdFound149 = 0;
         sMode149 = "";
         GX_FocusControl = "";
         edtUndCod_Internalname = "";
         fRowAdded = 0;
         nBlankRcdUsr149 = 0;
         tbltbl11_Internalname = "";
         edtUsuCod_Internalname = "";
         edtUsuCod_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         tblTable1_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         grid21header = false;
         Gxremove21 = 0;
         Z21UsuCod = "";
         Z546UsuNom = "";
         A948OpuInd = "";
         n948OpuInd = false;
         A949OpuInd = "";
         n949OpuInd = false;
         n546UsuNom = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         chkavGxremove21_Internalname = "";
         edtUndNomComp_Internalname = "";
         A296UndNom = "";
         cmbOpuIndMovi_Internalname = "";
         A950OpuInd = "";
         Z109UndCod = 0;
         Z950OpuInd = "";
         Z948OpuInd = "";
         Z949OpuInd = "";
         edtUndCod_Enabled = 0;
         AV7UsuCodC = "";
         AV8IndLibe = "";
         Gx_msg = "";
         GX_JID = 0;
         T005G7_A21UsuCod = new string[] {""} ;
         T005G7_n21UsuCod = new bool[] {false} ;
         T005G7_A546UsuNom = new string[] {""} ;
         T005G7_n546UsuNom = new bool[] {false} ;
         RcdFound82 = 0;
         T005G8_A21UsuCod = new string[] {""} ;
         T005G8_n21UsuCod = new bool[] {false} ;
         T005G6_A21UsuCod = new string[] {""} ;
         T005G6_n21UsuCod = new bool[] {false} ;
         T005G6_A546UsuNom = new string[] {""} ;
         T005G6_n546UsuNom = new bool[] {false} ;
         sMode82 = "";
         T005G9_A21UsuCod = new string[] {""} ;
         T005G9_n21UsuCod = new bool[] {false} ;
         T005G10_A21UsuCod = new string[] {""} ;
         T005G10_n21UsuCod = new bool[] {false} ;
         T005G5_A21UsuCod = new string[] {""} ;
         T005G5_n21UsuCod = new bool[] {false} ;
         T005G5_A546UsuNom = new string[] {""} ;
         T005G5_n546UsuNom = new bool[] {false} ;
         T005G14_A578TrnCod = new string[] {""} ;
         T005G15_A21UsuCod = new string[] {""} ;
         T005G15_n21UsuCod = new bool[] {false} ;
         T005G15_A593DirCod = new string[] {""} ;
         T005G16_A21UsuCod = new string[] {""} ;
         T005G16_n21UsuCod = new bool[] {false} ;
         T005G16_A564PrgCod = new string[] {""} ;
         T005G17_A21UsuCod = new string[] {""} ;
         T005G17_n21UsuCod = new bool[] {false} ;
         T005G17_A306LocCod = new short[1] ;
         T005G18_A21UsuCod = new string[] {""} ;
         T005G18_n21UsuCod = new bool[] {false} ;
         n950OpuInd = false;
         T005G19_A21UsuCod = new string[] {""} ;
         T005G19_n21UsuCod = new bool[] {false} ;
         T005G19_A950OpuInd = new string[] {""} ;
         T005G19_n950OpuInd = new bool[] {false} ;
         T005G19_A296UndNom = new string[] {""} ;
         T005G19_n296UndNom = new bool[] {false} ;
         T005G19_A948OpuInd = new string[] {""} ;
         T005G19_n948OpuInd = new bool[] {false} ;
         T005G19_A949OpuInd = new string[] {""} ;
         T005G19_n949OpuInd = new bool[] {false} ;
         T005G19_A109UndCod = new short[1] ;
         n296UndNom = false;
         T005G4_A296UndNom = new string[] {""} ;
         T005G4_n296UndNom = new bool[] {false} ;
         T005G20_A296UndNom = new string[] {""} ;
         T005G20_n296UndNom = new bool[] {false} ;
         wbTemp = 0;
         T005G21_A21UsuCod = new string[] {""} ;
         T005G21_n21UsuCod = new bool[] {false} ;
         T005G21_A109UndCod = new short[1] ;
         T005G3_A21UsuCod = new string[] {""} ;
         T005G3_n21UsuCod = new bool[] {false} ;
         T005G3_A950OpuInd = new string[] {""} ;
         T005G3_n950OpuInd = new bool[] {false} ;
         T005G3_A948OpuInd = new string[] {""} ;
         T005G3_n948OpuInd = new bool[] {false} ;
         T005G3_A949OpuInd = new string[] {""} ;
         T005G3_n949OpuInd = new bool[] {false} ;
         T005G3_A109UndCod = new short[1] ;
         T005G2_A21UsuCod = new string[] {""} ;
         T005G2_n21UsuCod = new bool[] {false} ;
         T005G2_A950OpuInd = new string[] {""} ;
         T005G2_n950OpuInd = new bool[] {false} ;
         T005G2_A948OpuInd = new string[] {""} ;
         T005G2_n948OpuInd = new bool[] {false} ;
         T005G2_A949OpuInd = new string[] {""} ;
         T005G2_n949OpuInd = new bool[] {false} ;
         T005G2_A109UndCod = new short[1] ;
         T005G25_A296UndNom = new string[] {""} ;
         T005G25_n296UndNom = new bool[] {false} ;
         T005G26_A21UsuCod = new string[] {""} ;
         T005G26_n21UsuCod = new bool[] {false} ;
         T005G26_A109UndCod = new short[1] ;
         imgprompt_109_Internalname = "";
         imgprompt_109_Link = "";
         ROClassString = "";
         edtUndCod_Jsonclick = "";
         edtUndNomComp_Jsonclick = "";
         cmbOpuIndMovi_Jsonclick = "";
         defedtUndCod_Enabled = 0;
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         addContentType = false;
         sDynURL = "";
         GXt_char7 = "";
         GXt_char6 = "";
         FormProcess = "";
         i950OpuInd = "";
         Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
         GXt_char11 = "";
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         cmbCObjCtrl = new GeneXus.WebControls.GXCombobox();
         GXt_char12 = "";
         GXt_char13 = "";
         Z21UsuCod = "";
         n21UsuCod = false;
         // A950OpuInd starts as "S" rather than empty, while i950OpuInd above is left empty.
         A950OpuInd = "S";
         n950OpuInd = false;
         // Each inner array is the result-buffer set for one cursor, in order. Nullable columns
         // are paired with their matching n-prefixed flag array, and the empty sets belong to
         // cursors that return no columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new timt084__default(),
            new Object[][] {
                new Object[] {
               T005G2_A21UsuCod, T005G2_A950OpuInd, T005G2_n950OpuInd, T005G2_A948OpuInd, T005G2_n948OpuInd, T005G2_A949OpuInd, T005G2_n949OpuInd, T005G2_A109UndCod
               }
               , new Object[] {
               T005G3_A21UsuCod, T005G3_A950OpuInd, T005G3_n950OpuInd, T005G3_A948OpuInd, T005G3_n948OpuInd, T005G3_A949OpuInd, T005G3_n949OpuInd, T005G3_A109UndCod
               }
               , new Object[] {
               T005G4_A296UndNom, T005G4_n296UndNom
               }
               , new Object[] {
               T005G5_A21UsuCod, T005G5_A546UsuNom, T005G5_n546UsuNom
               }
               , new Object[] {
               T005G6_A21UsuCod, T005G6_A546UsuNom, T005G6_n546UsuNom
               }
               , new Object[] {
               T005G7_A21UsuCod, T005G7_A546UsuNom, T005G7_n546UsuNom
               }
               , new Object[] {
               T005G8_A21UsuCod
               }
               , new Object[] {
               T005G9_A21UsuCod
               }
               , new Object[] {
               T005G10_A21UsuCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005G14_A578TrnCod
               }
               , new Object[] {
               T005G15_A21UsuCod, T005G15_A593DirCod
               }
               , new Object[] {
               T005G16_A21UsuCod, T005G16_A564PrgCod
               }
               , new Object[] {
               T005G17_A21UsuCod, T005G17_A306LocCod
               }
               , new Object[] {
               T005G18_A21UsuCod
               }
               , new Object[] {
               T005G19_A21UsuCod, T005G19_A950OpuInd, T005G19_n950OpuInd, T005G19_A296UndNom, T005G19_n296UndNom, T005G19_A948OpuInd, T005G19_n948OpuInd, T005G19_A949OpuInd, T005G19_n949OpuInd, T005G19_A109UndCod
               }
               , new Object[] {
               T005G20_A296UndNom, T005G20_n296UndNom
               }
               , new Object[] {
               T005G21_A21UsuCod, T005G21_A109UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005G25_A296UndNom, T005G25_n296UndNom
               }
               , new Object[] {
               T005G26_A21UsuCod, T005G26_A109UndCod
               }
            }
         );
         // These four assignments repeat ones made above. Because they run after the provider is
         // constructed, the fields hold these values when initialize returns.
         Z21UsuCod = "";
         n21UsuCod = false;
         A950OpuInd = "S";
         n950OpuInd = false;
      }
   }

}
