/*
 * Serves a web page for one record keyed by the three-character code A144TiuCod, holding the text
 * A138TiuDes and the whole number A139TiuQtd, with a grid of child rows handled through the
 * members ending in 3P12. A request goes through UserMain to standaloneStartup. There
 * standaloneStartupServer reads the posted fields, or sets insert mode on a first GET, and then
 * Process sends the posted event to one btn_ handler. The handlers look up, browse, insert, update
 * or delete through the numbered pr_default cursors. They keep the current A values beside the Z
 * values as last read, so a confirm can tell a new key from a changed one. The wb_table methods
 * write the HTML, where the grid is filled from storage or from the posted rows depending on
 * nKeyPressed, followed by blank rows for new entries.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Data;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class timt033 : GXDataArea
   {
      /// <summary>
      /// Writes the data table in three rows. The first holds the code edit, the "=&gt;" button
      /// posting EGET. and the description edit. The second holds the numeric edit for A139TiuQtd.
      /// The third holds grid Grid1, whose rows come from a database scan or from the posted rows,
      /// followed by blank rows. With wbgen false nothing is written and only
      /// wb_table2_15_3P11e(false) runs.
      /// </summary>
      protected void wb_table2_15_3P11( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Table start */
            WriteHtmlText( "<table") ;
            // The id attribute is written only when the internal name is not blank once trailing
            // spaces are trimmed; StrCmp returns nonzero for any difference from the empty string.
            if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl15_Internalname)) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl15_Internalname+"\"") ;
            }
            // sStyleString is reset here and nothing sets it again before the length check at 33,
            // so this table gets no style attribute.
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), StringUtil.RTrim( "")) != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            // Str(1, 10, 0) pads 1 to ten characters with no decimals, and LTrim strips the
            // padding, which gives cellpadding="1" and cellspacing="2".
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Tipo de usuário", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TImt033.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            // For the code field the value is trimmed on the right, size and maximum length are
            // both 3, the field is always enabled and it shows through the "@!" picture. On blur
            // the browser upper-cases the text, which matches the StringUtil.Upper applied when
            // the post is read in standaloneStartupServer. The same number 17 appears in this
            // control's onFocus and GXOnBlur calls. Its gxoch2 passes true as the third argument
            // to form_onchange, while the description and quantity edits pass false.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtTiuCod_Internalname, StringUtil.RTrim( A144TiuCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A144TiuCod, "@!")), TempTags+" onchange=\""+"gxonchange(this)\""+"  "+"onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(17);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,true,null,'por');\"", 0, edtTiuCod_Jsonclick, "", 0, 1, 1, "'HLP_TImt033.htm'");
            this.skipLines(1);
            // The "=>" button posts event EGET.. Process strips the leading E and the trailing dot
            // and calls btn_get, which reads the record for the code just typed and switches the
            // page to UPD or INS.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton5_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttButton5_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlText( "&nbsp;") ;
            // The description edit is 30 characters wide and 30 long, its enabled state comes from
            // edtTiuDes_Enabled rather than a constant, and its background is transparent.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            /* Single line edit */
            gx_single_line_edit2( edtTiuDes_Internalname, StringUtil.RTrim( A138TiuDes), 30, 30, 1, 0, edtTiuDes_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A138TiuDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\""+"gxonchange(this)\""+"  "+"onBlur=\";GXOnBlur(19);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtTiuDes_Jsonclick, "", 0, 1, 1, "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Máximo de tombos", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TImt033.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            // For the quantity edit, NToC writes A139TiuQtd with 5 digits and no decimals, and
            // LTrim drops the padding, so 42 becomes "42". The ZZZZ9 picture shows up to five
            // digits and at least one. valid_integer checks the typed text in the browser, and the
            // server checks the 0..99999 range again when the post is read.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtTiuQtdMaxD_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TiuQtd), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A139TiuQtd), "ZZZZ9"), TempTags+" onchange=\""+"gxonchange(this)\""+"  "+"onBlur=\"valid_integer( this,'.');;GXOnBlur(21);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtTiuQtdMaxD_Jsonclick, "", 0, 1, 1, "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD></TD>") ;
            WriteHtmlText( "<TD>") ;
            // The grid's background style and line class are chosen from subGrid1_Backcolorstyle.
            // Styles 0 and 1 give Backstyle 0, and styles 2 and 3 give Backstyle 1. For a class C
            // the line class becomes COdd, CUniform, COdd, or CEven/COdd by row parity. An empty
            // subGrid1_Class leaves the line class untouched. Style 1 also copies the all-rows
            // color into the backcolor.
            if ( ( subGrid1_Backcolorstyle == 0 ) )
            {
               /*  Grid Control  */
               subGrid1_Backstyle = 0;
               /* None style subfile background logic. */
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else
            {
               if ( ( subGrid1_Backcolorstyle == 1 ) )
               {
                  /* None style subfile background logic. */
                  subGrid1_Backstyle = 0;
                  subGrid1_Backcolor = subGrid1_Allbackcolor;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Uniform";
                  }
               }
               else
               {
                  if ( ( subGrid1_Backcolorstyle == 2 ) )
                  {
                     /* Uniform style subfile background logic. */
                     subGrid1_Backstyle = 1;
                     if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"Odd";
                     }
                     subGrid1_Backcolor = (int)(0xFFFFFF);
                  }
                  else
                  {
                     if ( ( subGrid1_Backcolorstyle == 3 ) )
                     {
                        /* Alternate style subfile background logic. */
                        subGrid1_Backstyle = 1;
                        // With style 3 the suffix follows the parity of the row index:
                        // nGXsfl_31_idx 4 gives Even and 5 gives Odd. Both branches assign the
                        // same backcolor value, so only the class differs.
                        if ( ((int)((nGXsfl_31_idx) % (2))) == 0 )
                        {
                           subGrid1_Backcolor = (int)(0xFFFFFF);
                           if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                           {
                              subGrid1_Linesclass = subGrid1_Class+"Even";
                           }
                        }
                        else
                        {
                           subGrid1_Backcolor = (int)(0xFFFFFF);
                           if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                           {
                              subGrid1_Linesclass = subGrid1_Class+"Odd";
                           }
                        }
                     }
                  }
               }
            }
            // The grid table gets class Grid, cellpadding 1, cellspacing 0 and rules="all". The
            // check at 146 compares constants, so the rules attribute is always written.
            WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Grid"), StringUtil.RTrim( "")) != 0 )
            {
               WriteHtmlText( " class=\""+"Grid"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( "all"), StringUtil.RTrim( "")) != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( "all"), StringUtil.RTrim( "none")) != 0 ) )
            {
               WriteHtmlText( " rules=\""+"all"+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // Title style: with Backcolorstyle 0, Titlebackstyle is 0, which makes grid_header31
            // add background:transparent to each header cell. Any other style sets Titlebackstyle
            // 1. Style 1 also takes the all-rows color and the UniformTitle suffix, and the other
            // styles take the Title suffix. Each suffix is added only when the class is non-empty.
            if ( ( subGrid1_Backcolorstyle == 0 ) )
            {
               subGrid1_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title";
               }
            }
            else
            {
               subGrid1_Titlebackstyle = 1;
               if ( subGrid1_Backcolorstyle == 1 )
               {
                  subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
            }
            // The row index restarts at 0 before any row is emitted. Gx_BScreen is saved and
            // zeroed for the row work, and it is put back at 264 after the blank rows.
            nGXsfl_31_idx = 0;
            sGx_BScreen12 = Gx_BScreen;
            Gx_BScreen = 0;
            // btn_enter sets nKeyPressed to 1. After a confirm with no error, the stored rows are
            // read again by a scan, except in insert mode, and five blank rows are planned.
            if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
            {
               nBlankRcdCount12 = 5;
               if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  nRcdExists_12 = 1;
                  ScanStart3P12( ) ;
                  // For each record the scan finds, the level properties are reset, the record is
                  // read by key and AddRow3P12 emits it. ScanNext3P12 advances until RcdFound12
                  // becomes 0, and ScanEnd3P12 closes the scan.
                  while ( RcdFound12 != 0 )
                  {
                     init_level_properties12( ) ;
                     getByPrimaryKey3P12( ) ;
                     AddRow3P12( ) ;
                     ScanNext3P12( ) ;
                  }
                  ScanEnd3P12( ) ;
                  nBlankRcdCount12 = 5;
               }
            }
            else
            {
               // When nKeyPressed is 3 or 4, or a confirm failed, the grid is rebuilt from the
               // nRC_Grid1 posted rows, read back one by one with ReadRow3P12, instead of from a
               // scan.
               if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
               {
                  standaloneModal3P12( ) ;
                  sMode12 = Gx_mode;
                  // The loop ends only when nGXsfl_31_idx reaches nRC_Grid1, so the row calls must
                  // advance that index. When a row has nRcdExists_12 at 0 outside insert mode, the
                  // mode switches to INS for the remaining rows, and sMode12 restores it at 225.
                  while ( nGXsfl_31_idx < nRC_Grid1 )
                  {
                     ReadRow3P12( ) ;
                     if ( ( nRcdExists_12 == 0 ) && ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
                     {
                        Gx_mode = "INS";
                        standaloneModal3P12( ) ;
                     }
                     SendRow3P12( ) ;
                  }
                  // With nKeyPressed 4 the focus goes to the grid's edtCaeCod column.
                  if ( nKeyPressed == 4 )
                  {
                     GX_FocusControl = edtCaeCod_Internalname;
                  }
                  Gx_mode = sMode12;
               }
               else
               {
                  // Any other key value, such as 2 set by btn_get and the browse handlers, scans
                  // the stored rows. Both standalone steps are applied to each row before
                  // AddRow3P12 emits it.
                  nBlankRcdCount12 = 5;
                  nRcdExists_12 = 1;
                  ScanStart3P12( ) ;
                  while ( RcdFound12 != 0 )
                  {
                     init_level_properties12( ) ;
                     getByPrimaryKey3P12( ) ;
                     standaloneNotModal3P12( ) ;
                     standaloneModal3P12( ) ;
                     AddRow3P12( ) ;
                     ScanNext3P12( ) ;
                  }
                  ScanEnd3P12( ) ;
               }
            }
            // Blank rows are built in insert mode. The mode is saved, the fields are cleared by
            // InitAll3P12, and the row flags are zeroed so each blank row counts as new and
            // unmodified.
            sMode12 = Gx_mode;
            Gx_mode = "INS";
            InitAll3P12( ) ;
            init_level_properties12( ) ;
            standaloneNotModal3P12( ) ;
            standaloneModal3P12( ) ;
            nRcdExists_12 = 0;
            nIsMod_12 = 0;
            fRowAdded = 0;
            // For example, after a confirm nBlankRcdCount12 is 5, and with nBlankRcdUsr12 at 2 the
            // loop adds 7 blank rows. The posted-rows branch does not set the count, so that
            // branch keeps whatever value it already had.
            nBlankRcdCount12 = (short)(nBlankRcdUsr12+nBlankRcdCount12);
            while ( nBlankRcdCount12 > 0 )
            {
               AddRow3P12( ) ;
               // With nKeyPressed 4, fRowAdded makes only the first blank row take the focus.
               if ( ( ( nKeyPressed == 4 ) ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtCaeCod_Internalname;
               }
               nBlankRcdCount12 = (short)(nBlankRcdCount12-1);
            }
            Gx_BScreen = sGx_BScreen12;
            Gx_mode = sMode12;
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</TD></TR></TBODY>") ;
            /* End of table */
            WriteHtmlText( "</table>") ;
            // The closing call runs after the outer table is closed, and the else branch makes the
            // same call with false.
            wb_table2_15_3P11e( true) ;
         }
         else
         {
            wb_table2_15_3P11e( false) ;
         }
      }

      /// <summary>
      /// Writes the toolbar table, with one cell per button and the caption label "Configuração dos
      /// empréstimos" last. The buttons post EFIRST., EPREVIOUS., ENEXT., ELAST., EENTER.,
      /// ESELECT., EHELP. and the VOLTAR event. Process has handlers for the first six. The help
      /// and VOLTAR events match no branch there.
      /// </summary>
      protected void wb_table1_3_3P11( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Table start */
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl3_Internalname)) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), StringUtil.RTrim( "")) != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Each button posts the event in its argument, and Process drops the leading E and the
            // trailing dot, so "EFIRST." reaches btn_first.
            gx_button_ctrl2( 1, bttButton7_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttButton7_Jsonclick, "EFIRST.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton8_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttButton8_Jsonclick, "EPREVIOUS.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton9_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttButton9_Jsonclick, "ENEXT.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton10_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttButton10_Jsonclick, "ELAST.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 2, bttButton6_Internalname, "Selecionar", "", "", StyleString, ClassString, 1, 1, 4, bttButton6_Jsonclick, "ESELECT.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The doubled backslashes leave \' in the string, which escapes the quotes around
            // VOLTAR inside the page's script text.
            gx_button_ctrl2( 1, bttButton3_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TImt033.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextTable";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Configuração dos empréstimos", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TImt033.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            /* End of table */
            WriteHtmlText( "</table>") ;
            wb_table1_3_3P11e( true) ;
         }
         else
         {
            wb_table1_3_3P11e( false) ;
         }
      }

      /// <summary>
      /// Writes the grid's title row at most once while grid31header stays true. The first call
      /// sets the flag and later calls do nothing. Each header cell takes subGrid1_Linesclass as
      /// set by the title-style step, and a transparent background when Titlebackstyle is 0.
      /// </summary>
      protected void grid_header31( )
      {
         if ( ! grid31header )
         {
            grid31header = true;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            // The first column's title "Apagar" appears only when nRcdExists_12 or nIsMod_12 is 1
            // at the time of the call. Otherwise the cell is written empty.
            if ( ( nRcdExists_12 == 1 ) || ( nIsMod_12 == 1 ) )
            {
               SendWebValue( "Apagar") ;
            }
            else
            {
               SendWebValue( "") ;
            }
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Categoria") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"CENTER\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            // The third column is written with an empty title.
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Descrição") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Qtd. tombos") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Prazo p/ devolução") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Tipo prazo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Hora max.") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Min. max") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Dias suspensão") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
      }

      /// <summary>
      /// Every request runs through standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// On a post, reads back the saved originals, the hidden values and the reader type's fields; a first
      /// GET starts in insert mode with the referer as the return target.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // On a POST every value comes back from the form: the Z originals, flags, mode and
            // grid row count from named inputs, and the A fields from the visible edits. Gx_mode
            // is read from "Mode" and then from "_MODE", so the value from "_MODE" is the one
            // kept.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               Z144TiuCod = GXUtil.ValueDecode( cgiGet( "Z144TiuCod"));
               Z138TiuDes = GXUtil.ValueDecode( cgiGet( "Z138TiuDes"));
               Z139TiuQtd = (int)(NumberUtil.CToN( cgiGet( "Z139TiuQtd"), "", ""));
               IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
               IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
               Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
               context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
               // nRC_Grid1 is the number of posted grid rows that wb_table2_15_3P11 reads back in
               // its posted-rows branch.
               nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
               Gx_BScreen = (short)(NumberUtil.CToN( cgiGet( "_GXBSCREEN"), "", ""));
               A142TreCam = GXUtil.ValueDecode( cgiGet( "TRECAMPO1L"));
               n142TreCam = false;
               Gx_mode = GXUtil.ValueDecode( cgiGet( "_MODE"));
               // The code is upper-cased, which matches the "@!" picture and the browser-side
               // toUpperCase, so later lookups and the Z144TiuCod comparison in btn_enter use the
               // upper-case form.
               A144TiuCod = StringUtil.Upper( cgiGet( edtTiuCod_Internalname));
               n144TiuCod = false;
               A138TiuDes = cgiGet( edtTiuDes_Internalname);
               n138TiuDes = false;
               // Posted text outside 0..99999, for example 100000 or -1, adds the badnum message,
               // sets AnyError, moves the focus to the quantity field and stores 0. Text inside
               // the range is converted and cast to int.
               if ( ( NumberUtil.CToN( cgiGet( edtTiuQtdMaxD_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtTiuQtdMaxD_Internalname), "", "") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("badnum"), 1);
                  AnyError = 1;
                  GX_FocusControl = edtTiuQtdMaxD_Internalname;
                  wbErr = true;
                  A139TiuQtd = 0;
                  n139TiuQtd = false;
               }
               else
               {
                  A139TiuQtd = (int)(NumberUtil.CToN( cgiGet( edtTiuQtdMaxD_Internalname), "", ""));
                  n139TiuQtd = false;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // On a GET the referer becomes the caller URL and the page opens in insert mode.
               standaloneNotModal( ) ;
               context.sCallerURL = context.GetReferer();
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// After a confirm with no errors, queues a level-0 message: confdelete in DLT mode and
      /// mustconfirm in any other mode.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("confdelete"), 0);
            }
            else
            {
               GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("mustconfirm"), 0);
            }
         }
      }

      protected void ResetCaption3P0( )
      {
      }

      /// <summary>
      /// Keeps the originals of the reader type: codes 3 and 0 take them from the row read (from the current
      /// values when inserting); code -3 copies the key too.
      /// </summary>
      protected void ZM3P11( int GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z138TiuDes = T003P6_A138TiuDes[0];
               Z139TiuQtd = T003P6_A139TiuQtd[0];
            }
            else
            {
               Z138TiuDes = A138TiuDes;
               Z139TiuQtd = A139TiuQtd;
            }
         }
         // Load3P11 passes -3 after a full read, so all three originals, the key included, match
         // the A values just loaded.
         if ( GX_JID == -3 )
         {
            Z144TiuCod = A144TiuCod;
            Z138TiuDes = A138TiuDes;
            Z139TiuQtd = A139TiuQtd;
         }
      }

      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Re-reads the record for A144TiuCod through cursor 5. On a hit it refreshes the description
      /// and quantity with their null flags and then copies them to the Z originals through
      /// ZM3P11(-3). A status of 101 means no row, and in that case nothing changes, not even
      /// RcdFound11.
      /// </summary>
      protected void Load3P11( )
      {
         /* Using cursor T003P7 */
         pr_default.execute(5, new Object[] {n144TiuCod, A144TiuCod});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound11 = 1;
            A138TiuDes = T003P7_A138TiuDes[0];
            n138TiuDes = T003P7_n138TiuDes[0];
            A139TiuQtd = T003P7_A139TiuQtd[0];
            n139TiuQtd = T003P7_n139TiuQtd[0];
            ZM3P11( -3) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Runs standaloneModal with Gx_BScreen set to 1 and then sets it back to 0.
      /// </summary>
      protected void CheckExtendedTable3P11( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors3P11( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only that the record exists: RcdFound11 is 1 when cursor 6 returns a row for the
      /// current code and 0 on status 101. No field is loaded.
      /// </summary>
      protected void GetKey3P11( )
      {
         /* Using cursor T003P8 */
         pr_default.execute(6, new Object[] {n144TiuCod, A144TiuCod});
         RcdFound11 = (short)((pr_default.getStatus(6) != 101) ? 1 : 0);
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the record for A144TiuCod. On a hit, the Z originals come first from the cursor
      /// buffers, then the A fields are set, and then Load3P11 reads again with the mode set to
      /// DSP. On a miss the non-key fields are cleared. In both cases Gx_mode is restored and
      /// cursor 4 is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T003P6 */
         pr_default.execute(4, new Object[] {n144TiuCod, A144TiuCod});
         // The code returned must also equal the code asked for, so a row whose code differs
         // counts as a miss.
         if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T003P6_A144TiuCod[0], A144TiuCod) == 0 ) )
         {
            // ZM3P11 runs before the A fields are overwritten. In insert mode it therefore keeps
            // the values the user had, and in any other mode it keeps the stored ones.
            ZM3P11( 3) ;
            RcdFound11 = 1;
            A138TiuDes = T003P6_A138TiuDes[0];
            n138TiuDes = T003P6_n138TiuDes[0];
            A139TiuQtd = T003P6_A139TiuQtd[0];
            n139TiuQtd = T003P6_n139TiuQtd[0];
            Z144TiuCod = A144TiuCod;
            sMode11 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3P11( ) ;
            Gx_mode = sMode11;
         }
         else
         {
            RcdFound11 = 0;
            InitializeNonKey3P11( ) ;
            sMode11 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode11;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Used by btn_get. GetKey3P11 decides the mode, UPD for an existing code and INS for a new
      /// one, before the full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3P11( ) ;
         Gx_mode = (RcdFound11 == 0) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// The posted event: its first letter is its type ("E") and its name ends in a dot, as the page's buttons
      /// send them ("EGET.", "EENTER."...).
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name does nothing and leaves wbHandled unchanged.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "ENEXT." gives type "E" and the remainder "NEXT.". The trailing dot is
               // required and is then removed, which leaves "NEXT" for btn_next.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     btn_enter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                  {
                     btn_get( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                  {
                     btn_first( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                  {
                     btn_previous( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                  {
                     btn_next( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                  {
                     btn_last( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                  {
                     btn_select( ) ;
                  }
               }
               // wbHandled is set for any non-empty event, including one with another type or no
               // matching branch.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Confirm: the type is inserted when its code is new, updated when it was read, deleted in delete mode;
      /// a new code in insert mode that is already there is refused.
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed 1 makes wb_table2_15_3P11 reload the grid by a scan after success, or from
         // the posted rows after an error.
         nKeyPressed = 1;
         GetKey3P11( ) ;
         // Example: in INS mode with a typed code that already exists, the result is
         // DuplicatePrimaryKey. When the existing code differs from the code that was read (A
         // differs from Z), the result is getbeforeupd. In DLT mode with the unchanged code the
         // record is deleted, and in any other mode it is updated.
         if ( RcdFound11 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(A144TiuCod, Z144TiuCod) != 0 )
            {
               GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update3P11( ) ;
            }
         }
         else if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) && ( StringUtil.StrCmp(A144TiuCod, Z144TiuCod) == 0 ) )
         {
            GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("recdeleted"), 1);
            AnyError = 1;
         }
         else
         {
            // Any other missing code becomes an insert, including an UPD whose code was changed to
            // one that does not exist.
            Gx_mode = "INS";
            Insert3P11( ) ;
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs only when trnEnded is 1, and it clears that flag first. After an insert, InitAll3P11
      /// resets the fields and the standalone steps run again, so the page is ready for another new
      /// record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll3P11( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void btn_get( )
      {
         // nKeyPressed 2 and IsConfirmed 0 mark a fresh read, so set_caption adds no confirm
         // message and the grid is scanned from storage.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound11 == 0 )
         {
            GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // BrowseTo uses the RcdFound11 value left after ScanStart3P11, and ScanEnd3P11 runs only
         // after that read.
         ScanStart3P11( ) ;
         BrowseTo( RcdFound11) ;
         ScanEnd3P11( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // move_previous replaces A144TiuCod with the code it finds, so BrowseTo reads that
         // record. With none found the code is unchanged and the current record is read again.
         move_previous( ) ;
         BrowseTo( RcdFound11) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         BrowseTo( RcdFound11) ;
      }

      /// <summary>After a move: the type found is read for update; with none, the message says there is no other.</summary>
      void BrowseTo( short found )
      {
         // When nothing is found the mode is left as it was, and getByPrimaryKey still runs for
         // the unchanged code.
         if ( found == 0 )
         {
            GX_msglist.addItem(GeneXus.Resources.GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>The reader type before the current code (cursor T003P10 reads the last code below it).</summary>
      protected void move_previous( )
      {
         // RcdFound11 is cleared first, so a status of 101 leaves it at 0 and A144TiuCod
         // untouched.
         RcdFound11 = 0;
         /* Using cursor T003P10 */
         pr_default.execute(8, new Object[] {n144TiuCod, A144TiuCod});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A144TiuCod = T003P10_A144TiuCod[0];
            n144TiuCod = T003P10_n144TiuCod[0];
            RcdFound11 = 1;
         }
         pr_default.close(8);
      }

      /// <summary>The next reader type after the current code (cursor T003P9 reads the first code above it).</summary>
      protected void move_next( )
      {
         // RcdFound11 is cleared first, so a status of 101 from cursor 7 leaves it at 0 and
         // A144TiuCod unchanged. btn_next then reads the same record again.
         RcdFound11 = 0;
         /* Using cursor T003P9 */
         pr_default.execute(7, new Object[] {n144TiuCod, A144TiuCod});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A144TiuCod = T003P9_A144TiuCod[0];
            n144TiuCod = T003P9_n144TiuCod[0];
            RcdFound11 = 1;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// The order matters. The post must be read before Process, because the handlers use the A
      /// and Z values, the flags and the Gx_mode that standaloneStartupServer sets.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

   }

}
