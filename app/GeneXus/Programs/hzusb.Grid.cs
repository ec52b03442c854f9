/*
 * Builds the HTML rows of grid 53 and loads them from a filtered cursor, for the partial class
 * hzusb. STRUP6W0 runs the Start event E186W2 and, on a POST, reads the filter fields and the
 * hidden paging fields into the AV variables. RF6W2 then resets the row index, runs cursor 0 with
 * those filters, copies each record into the A fields and passes records whose A148UsbNom matches
 * the AV10NomCon pattern to E176W2. sendrow_532 writes one row from the current A fields and moves
 * the shared row index and control names on to the next row. E196W2 sets context.nUserReturn, and
 * RF6W2 checks that flag before loading.
 */
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
public partial class hzusb : GXDataArea
{
   /// <summary>
   /// Writes one table row from the current A field values under the current row suffix. It then
   /// advances nGXsfl_53_idx and renames every column control, so the next call writes unique ids.
   /// </summary>
   protected void sendrow_532( )
   {
      WB6W0( ) ;
      // Backcolorstyle picks row styling: 0 gives transparent rows, 1 uses Allbackcolor, 2 gives
      // white rows, and 3 alternates the class by row parity. Linesclass is set only when
      // subSubfile1_Class is non-empty, otherwise it keeps its previous value.
      if ( subSubfile1_Backcolorstyle == 0 )
      {
         /* None style subfile background logic. */
         subSubfile1_Backstyle = 0 ;
         if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
         {
            subSubfile1_Linesclass = subSubfile1_Class+"Odd";
         }
      }
      else if ( subSubfile1_Backcolorstyle == 1 )
      {
         /* Uniform style subfile background logic. */
         subSubfile1_Backstyle = 0 ;
         subSubfile1_Backcolor = subSubfile1_Allbackcolor;
         if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
         {
            subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
         }
      }
      else if ( subSubfile1_Backcolorstyle == 2 )
      {
         /* Header style subfile background logic. */
         subSubfile1_Backstyle = 1;
         if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
         {
            subSubfile1_Linesclass = subSubfile1_Class+"Odd";
         }
         subSubfile1_Backcolor = (int)(0xFFFFFF);
      }
      else if ( subSubfile1_Backcolorstyle == 3 )
      {
         /* Report style subfile background logic. */
         subSubfile1_Backstyle = 1;
         // With row index 2 the class gets the suffix "Even" and with index 3 it gets "Odd". Both
         // branches set the same white color, so only the class differs between rows.
         if ( ((int)(nGXsfl_53_idx) % (2)) == 0 )
         {
            subSubfile1_Backcolor = (int)(0xFFFFFF);
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Even";
            }
         }
         else
         {
            subSubfile1_Backcolor = (int)(0xFFFFFF);
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
      }
      sClassString = subSubfile1_Linesclass;
      // Only style 0 puts a transparent background on the row itself. Cells take their own
      // background from Backstyle further down.
      sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "");
      /* Start of Columns property logic. */
      context.WriteHtmlText( "<tr") ;
      if ( StringUtil.Len( sClassString) > 0 )
      {
         context.WriteHtmlText( " class=\""+sClassString+"\"") ;
      }
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      // The style is cleared before each cell so the row style is not repeated on every td.
      // Because it is empty, the check that follows writes no style attribute.
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      // Backstyle is 0 for styles 0 and 1, so their cells are transparent. Styles 2 and 3 leave
      // the cell background to the row color and class.
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      // The code cell becomes a link that hands this row's trimmed code to GX_js_return.
      // EncodeJSConstant escapes the value so it can sit inside the single-quoted JavaScript
      // string.
      edtUsbCod_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.RTrim( A70UsbCod))+"')";
      /* Single line edit */
      gx_single_line_edit2( edtUsbCod_Internalname, StringUtil.RTrim( A70UsbCod), 13, 14, 1, 0, 0, 0, 0, 0, edtUsbCod_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), "", 0, edtUsbCod_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtUsbNom_Internalname, StringUtil.RTrim( A147UsbNom), 34, 35, 1, 0, 0, 0, 0, 0, edtUsbNom_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbNom_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtTiuCod_Internalname, StringUtil.RTrim( A144TiuCod), 7, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A144TiuCod, "@!")), "", 0, edtTiuCod_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      // The numeric column is right-aligned. A177SetCod is converted with NToC to at most 6 digits
      // and no decimals, then left-trimmed, so 42 is sent as "42". The picture ZZZZZ9 is used for
      // display.
      context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtSetCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A177SetCod), 6, 0, ",", "")), 7, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A177SetCod), "ZZZZZ9"), "", 0, edtSetCod_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtUsbTurma_Internalname, StringUtil.RTrim( A166UsbTur), 19, 20, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A166UsbTur, "XXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbTurma_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      // For the date column that follows, both the edit value and the display text use the picture
      // 99/99/9999.
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtUsbDatVali_Internalname, StringUtil.Format(A162UsbDat, "99/99/9999"), 11, 10, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A162UsbDat, "99/99/9999"), "", 0, edtUsbDatVali_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtUsbDesEnde_Internalname, StringUtil.RTrim( A152UsbDes), 44, 45, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A152UsbDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbDesEnde_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtUsbNomBair_Internalname, StringUtil.RTrim( A153UsbNom), 24, 25, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A153UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbNomBair_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtUsbNomCida_Internalname, StringUtil.RTrim( A154UsbNom), 24, 25, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A154UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbNomCida_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      // Here A990UsbNro is converted to up to 13 digits, which matches the 0 to 9999999999999
      // range accepted for the filter field in STRUP6W0.
      context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Static Attribute */
      ClassString = "Attribute";
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ROClassString = ClassString;
      /* Single line edit */
      gx_single_line_edit2( edtUsbNroCPF_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A990UsbNro), 13, 0, ",", "")), 17, 13, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A990UsbNro), "ZZZZZZZZZZZZ9"), "", 0, edtUsbNroCPF_Jsonclick, "", 53, 1, 1, "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "";
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      /* Subfile cell */
      ClassString = "Attribute";
      // The combo's CurrentValue is set to this row's A161UsbInd before gx_combobox_ctrl renders
      // it, so each row shows its own value.
      StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
      ((GXWebListControl)cmbUsbIndAtiv).CurrentValue = A161UsbInd;
      /* ComboBox */
      gx_combobox_ctrl(cmbUsbIndAtiv, cmbUsbIndAtiv_Internalname, A161UsbInd, "char", 1, 0, 1, 2, StyleString, ClassString, "", 0, cmbUsbIndAtiv_Jsonclick, "", "", "'HLP_HZUsb.htm'");
      context.WriteHtmlTextNl( "</td>") ;
      context.WriteHtmlTextNl( "</tr>") ;
      // The index is advanced only after the row is closed. The new value feeds the suffix built
      // on the next line.
      nGXsfl_53_idx = (short)(nGXsfl_53_idx+1);
      // The suffix is the index zero-padded to 4 characters, so index 7 gives "0007" and the code
      // control becomes USBCOD_0007.
      sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
      edtUsbCod_Internalname = "USBCOD_"+sGXsfl_53_idx;
      edtUsbNom_Internalname = "USBNOM_"+sGXsfl_53_idx;
      edtTiuCod_Internalname = "TIUCOD_"+sGXsfl_53_idx;
      edtSetCod_Internalname = "SETCOD_"+sGXsfl_53_idx;
      edtUsbTurma_Internalname = "USBTURMA_"+sGXsfl_53_idx;
      edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_53_idx;
      edtUsbDesEnde_Internalname = "USBDESENDE_"+sGXsfl_53_idx;
      edtUsbNomBair_Internalname = "USBNOMBAIR_"+sGXsfl_53_idx;
      edtUsbNomCida_Internalname = "USBNOMCIDA_"+sGXsfl_53_idx;
      edtUsbNroCPF_Internalname = "USBNROCPF_"+sGXsfl_53_idx;
      cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_53_idx;
      /* End function sendrow_532 */
   }

   /// <summary>
   /// Refreshing the page always goes through the grid load in RF6W2.
   /// </summary>
   protected void Refresh( )
   {
      RF6W2( ) ;
   }

   protected void RF6W2( )
   {
      // wbStart and wbEnd mark the start and end of grid 53 around the load.
      wbStart = 53;
      /* Execute user event: Refresh */
      E146W2 ();
      // Row numbering restarts at 1 before any row is written, so the first row's controls end in
      // _0001. The control names must be rebuilt here because sendrow_532 leaves them pointing
      // past the last row.
      nGXsfl_53_idx = 1;
      sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
      edtUsbCod_Internalname = "USBCOD_"+sGXsfl_53_idx;
      edtUsbNom_Internalname = "USBNOM_"+sGXsfl_53_idx;
      edtTiuCod_Internalname = "TIUCOD_"+sGXsfl_53_idx;
      edtSetCod_Internalname = "SETCOD_"+sGXsfl_53_idx;
      edtUsbTurma_Internalname = "USBTURMA_"+sGXsfl_53_idx;
      edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_53_idx;
      edtUsbDesEnde_Internalname = "USBDESENDE_"+sGXsfl_53_idx;
      edtUsbNomBair_Internalname = "USBNOMBAIR_"+sGXsfl_53_idx;
      edtUsbNomCida_Internalname = "USBNOMCIDA_"+sGXsfl_53_idx;
      edtUsbNroCPF_Internalname = "USBNROCPF_"+sGXsfl_53_idx;
      cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_53_idx;
      // Records are loaded only when no redirect location is pending and E196W2 has not set
      // nUserReturn to 1.
      if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
      {
         /* Using cursor H006W2 */
         pr_default.execute(0, new Object[] {AV17UsbNom, AV27UsbNro, AV15UndCod, AV14TiuCod, AV20IndAti, AV16UsbNom});
         nGXsfl_53_idx = 1;
         Subfile1_nEOF = 0;
         // Status 101 from pr_default marks the end of the cursor's rows, so the loop reads one
         // record per pass until that status appears.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column is read from slot 0 of its buffer. The n-prefixed flags receive the
            // matching null indicators, and A70UsbCod is copied without one.
            A148UsbNom = H006W2_A148UsbNom[0];
            n148UsbNom = H006W2_n148UsbNom[0];
            A161UsbInd = H006W2_A161UsbInd[0];
            n161UsbInd = H006W2_n161UsbInd[0];
            A990UsbNro = H006W2_A990UsbNro[0];
            n990UsbNro = H006W2_n990UsbNro[0];
            A154UsbNom = H006W2_A154UsbNom[0];
            n154UsbNom = H006W2_n154UsbNom[0];
            A153UsbNom = H006W2_A153UsbNom[0];
            n153UsbNom = H006W2_n153UsbNom[0];
            A152UsbDes = H006W2_A152UsbDes[0];
            n152UsbDes = H006W2_n152UsbDes[0];
            A162UsbDat = H006W2_A162UsbDat[0];
            n162UsbDat = H006W2_n162UsbDat[0];
            A166UsbTur = H006W2_A166UsbTur[0];
            n166UsbTur = H006W2_n166UsbTur[0];
            A177SetCod = H006W2_A177SetCod[0];
            n177SetCod = H006W2_n177SetCod[0];
            A144TiuCod = H006W2_A144TiuCod[0];
            n144TiuCod = H006W2_n144TiuCod[0];
            A147UsbNom = H006W2_A147UsbNom[0];
            n147UsbNom = H006W2_n147UsbNom[0];
            A70UsbCod = H006W2_A70UsbCod[0];
            // The pattern is "%" plus AV10NomCon, padded with "%" to 254 characters. For "ANA" it
            // becomes "%ANA%%%…", matching any A148UsbNom containing ANA. AV10NomCon is
            // upper-cased when read, so the comparison uses upper-case filter text.
            if ( StringUtil.Like( A148UsbNom, StringUtil.PadR( StringUtil.Concat( "%", AV10NomCon, ""), 254, "%")) )
            {
               // Only records passing the name pattern reach E176W2. The others are skipped, but
               // the cursor still advances.
               E176W2 ();
            }
            pr_default.readNext(0);
         }
         // The loop only ends on status 101, so this sets Subfile1_nEOF to 1. subsubfile1_nextpage
         // reads that flag.
         if ( pr_default.getStatus(0) == 101 )
         {
            Subfile1_nEOF = 1;
         }
         // Cursor 0 is closed before another call runs cursor 1 on the same pr_default in
         // subSubfile1_Recordcount.
         pr_default.close(0);
         wbEnd = 53;
         WB6W0( ) ;
      }
   }

   /// <summary>
   /// Divides the fresh record count by subSubfile1_Recordsperpage and adds one when the division
   /// leaves a remainder. As a side effect it also refreshes Subfile1_nRecordCount.
   /// </summary>
   protected int subSubfile1_Pagecount( )
   {
      Subfile1_nRecordCount = subSubfile1_Recordcount( );
      if ( ((int)(Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( ))) == 0 )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount)/ (decimal)(subSubfile1_Recordsperpage( )))));
      }
      return (int)((NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount)/ (decimal)(subSubfile1_Recordsperpage( )))))+1) ;
   }

   /// <summary>
   /// Runs cursor 1 with the same six filter values as the load cursor. The count is read from the
   /// first buffer element and the cursor is closed before returning.
   /// </summary>
   protected int subSubfile1_Recordcount( )
   {
      /* Using cursor H006W3 */
      pr_default.execute(1, new Object[] {AV17UsbNom, AV27UsbNro, AV15UndCod, AV14TiuCod, AV20IndAti, AV16UsbNom});
      Subfile1_nRecordCount = H006W3_ASubfile1_[0];
      pr_default.close(1);
      return Subfile1_nRecordCount ;
   }

   /// <summary>
   /// Page size is a fixed -1. Every paging method below divides by this value or compares against
   /// it.
   /// </summary>
   protected int subSubfile1_Recordsperpage( )
   {
      return (int)(-1) ;
   }

   /// <summary>
   /// Moves paging back to offset 0 and reports 0.
   /// </summary>
   protected short subsubfile1_firstpage( )
   {
      Subfile1_nFirstRecordOnPage = 0;
      return (short)(0) ;
   }

   /// <summary>
   /// Advances Subfile1_nFirstRecordOnPage by one page only when the posted row count nRC_Subfile1
   /// reached the page size and the last load did not hit end of data. Otherwise it returns 2 and
   /// leaves the offset unchanged, while 0 signals a move.
   /// </summary>
   protected short subsubfile1_nextpage( )
   {
      if ( ( nRC_Subfile1 >= subSubfile1_Recordsperpage( ) ) && ( Subfile1_nEOF == 0 ) )
      {
         Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
      }
      else
      {
         return (short)(2) ;
      }
      return (short)(0) ;
   }

   /// <summary>
   /// Steps back one page only when the current offset is at least one page. Otherwise it returns 2
   /// and keeps the offset.
   /// </summary>
   protected short subsubfile1_previouspage( )
   {
      if ( Subfile1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
      {
         Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
      }
      else
      {
         return (short)(2) ;
      }
      return (short)(0) ;
   }

   /// <summary>
   /// Recounts the records and sets the offset to the start of the last page. When the count
   /// divides evenly the offset is count minus page size, otherwise count minus the remainder. When
   /// the count does not exceed the page size the offset becomes 0.
   /// </summary>
   protected short subsubfile1_lastpage( )
   {
      Subfile1_nRecordCount = subSubfile1_Recordcount( );
      if ( Subfile1_nRecordCount > subSubfile1_Recordsperpage( ) )
      {
         if ( ((int)(Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( ))) == 0 )
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-subSubfile1_Recordsperpage( ));
         }
         else
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-((int)(Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( ))));
         }
      }
      else
      {
         Subfile1_nFirstRecordOnPage = 0;
      }
      return (short)(0) ;
   }

   /// <summary>
   /// Clears the error code, sets the prompt links and runs the Start event between the
   /// wbGlbDoneStart flags. After that it either reads the posted form or calls dynload_actions on
   /// other request methods.
   /// </summary>
   protected void STRUP6W0( )
   {
      /* Before Start, stand alone formulas. */
      context.Gx_err = 0;
      // The prompt images open HZTipUsb and HZUnDep in the browser, passing the hidden form fields
      // _TIUCODSELE and _UNDCODSELE.
      imgprompt_Tiucodsele_Link = "javascript:HZTipUsb(document.forms[0]._TIUCODSELE);" ;
      imgprompt_Undcodsele_Link = "javascript:HZUnDep(document.forms[0]._UNDCODSELE);" ;
      /* Execute Start event if defined. */
      context.wbGlbDoneStart = 0;
      /* Execute user event: Start */
      E186W2 ();
      // These flags record that Start has run before the form values are read.
      context.wbGlbDoneStart = 1;
      nDoneStart = 1;
      /* After Start, stand alone formulas. */
      if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
      {
         // Hidden fields carry the row count, page offset and end flag across posts, so the paging
         // methods work on the state of the previous response.
         nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
         context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
         Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
         Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
         AV10NomCon = StringUtil.Upper( cgiGet( edtavNomcont_Internalname));
         // The value must lie between 0 and 9999999999999. Outside that range a "badnum" message
         // is queued, focus moves to the field, wbErr is set and the filter falls back to 0.
         if ( ( NumberUtil.CToN( cgiGet( edtavUsbnrocpf_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavUsbnrocpf_Internalname), "", "") > Convert.ToDecimal( 9999999999999L )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            GX_FocusControl = edtavUsbnrocpf_Internalname;
            wbErr = true;
            AV27UsbNro = 0;
         }
         else
         {
            AV27UsbNro = (long)(NumberUtil.CToN( cgiGet( edtavUsbnrocpf_Internalname), "", ""));
         }
         AV14TiuCod = StringUtil.Upper( cgiGet( edtavTiucodsele_Internalname));
         cmbavIndativo.Name = cmbavIndativo_Internalname;
         cmbavIndativo.CurrentValue = cgiGet( cmbavIndativo_Internalname);
         AV20IndAti = cgiGet( cmbavIndativo_Internalname);
         AV5UsbNomI = StringUtil.Upper( cgiGet( edtavUsbnominiscr_Internalname));
         // The same check with range 0 to 999; an accepted value is stored as a short in
         // AV15UndCod.
         if ( ( NumberUtil.CToN( cgiGet( edtavUndcodsele_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavUndcodsele_Internalname), "", "") > Convert.ToDecimal( 999 )) )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
            GX_FocusControl = edtavUndcodsele_Internalname;
            wbErr = true;
            AV15UndCod = 0;
         }
         else
         {
            AV15UndCod = (short)(NumberUtil.CToN( cgiGet( edtavUndcodsele_Internalname), "", ""));
         }
         AV19UsbCod = StringUtil.Upper( cgiGet( edtavUsbcodaux_Internalname));
      }
      else
      {
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Runs the Start event; returnInSub lets a handler end processing early.
   /// </summary>
   protected void GXStart( )
   {
      /* Execute user event: Start */
      E186W2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Start event: it focuses the name-entry field, defaults AV20IndAti to "S" and sets the label
   /// texts.
   /// </summary>
   protected void E186W2( )
   {
      /* Start Routine */
      GX_FocusControl = edtavUsbnominiscr_Internalname;
      AV20IndAti = "S";
      // Only when the trimmed AV18Origem equals "AD" does the analysis label link to
      // talvinor020.aspx, opening in a new window.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV18Origem), "AD") == 0 )
      {
         lblTb_analise_Linktarget = "_blank";
         lblTb_analise_Link = formatLink("talvinor020.aspx") ;
      }
      // pgsp092 returns its indicator through the out parameter. "S" and "N" each pick a caption,
      // and any other value leaves the caption as it was.
      new pgsp092(context ).execute( out  AV26ParInd) ;
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV26ParInd), "S") == 0 )
      {
         lblTipo_numeracao_Caption = "Numeração sequencial automática";
      }
      else if ( StringUtil.StrCmp(StringUtil.RTrim( AV26ParInd), "N") == 0 )
      {
         lblTipo_numeracao_Caption = "Numeração manual livre";
      }
   }

   public void GXEnter( )
   {
      /* Execute user event: Enter */
      E196W2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Enter event: copies the current A70UsbCod into AV6UsbCod and sets nUserReturn to 1, which
   /// makes RF6W2 skip the load. It then sets returnInSub so GXEnter stops after this handler.
   /// </summary>
   protected void E196W2( )
   {
      /* Enter Routine */
      AV6UsbCod = A70UsbCod;
      context.nUserReturn = 1;
      returnInSub = true;
      if (true) return;
   }

}

}
