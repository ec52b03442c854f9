/*
 * Loads rows from ABT035, left-joined to EMT011, and writes them as HTML table rows of subfile 48
 * on the bravano page. RF6P2 binds the filter variables to a parameterized query: CrcDatEmis and
 * CrcDatBaix date ranges, plus optional TiuCod and UsbCod. It copies each fetched row into the A*
 * fields with matching n* null flags and calls E176P2 once per row. sendrow_482 turns the current
 * A* values into one <tr> of controls, then moves the shared row index and per-row control names
 * on to the next row. The paging helpers count matches with a separate COUNT(*) query over the
 * same filter and keep a first-record offset in Subfile1_nFirstRecordOnPage.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.FAT;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class bravano : GXHttpHandler
   {
      /// <summary>
      /// Writes one grid row from the current A* field values and the row index nGXsfl_48_idx. The
      /// control internal names must already carry the current row's suffix when this is called,
      /// because the method only renames them for the following row at its end.
      /// </summary>
      protected void sendrow_482( )
      {
         WB6P0( ) ;
         // Backcolorstyle picks the row look: 0 none, 1 uniform, 2 header, 3 report. Backstyle 0
         // later makes every cell transparent.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subSubfile1_Backstyle = 0;
            // The suffix is only applied when the base class is non-blank after trimming;
            // otherwise Linesclass keeps whatever value it already had.
            if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subSubfile1_Backstyle = 0;
            // Uniform style copies the grid-wide colour to every row.
            subSubfile1_Backcolor = subSubfile1_Allbackcolor;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subSubfile1_Backstyle = 1;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
            subSubfile1_Backcolor = (int)(0xFFFFFF) ;
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subSubfile1_Backstyle = 1;
            // Report style alternates the class by index parity: with class "Grid", row 4 gives 4
            // % 2 == 0 and so "GridEven", and row 5 gives "GridOdd". The colour is white either
            // way.
            if ( ((int)((nGXsfl_48_idx) % (2))) == 0 )
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
            else
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
         }
         /* Start of Subfile row */
         sClassString = subSubfile1_Linesclass;
         // Only the none style (0) gets a transparent row background. Every other style leaves the
         // style attribute off the <tr>.
         sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "");
         context.WriteHtmlText( "<tr") ;
         // The class attribute is written only when a class was resolved above.
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         // The gxrow attribute ties the checkbox to this row by its four-digit index string, for
         // example "0003".
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_48_idx+"\" onFocus=\"gxonfocus2(this, 38,'',48)\"";
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         // The checkbox shows the AV52Op variable for the row. It is the only cell built from a
         // variable rather than a fetched column.
         gx_checkbox_ctrl( chkavOp_Internalname, AV52Op, 1, 1, "S", "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\" "+" onBlur=\""+"this.value=this.value.toUpperCase();;GXOnBlur(38);\"");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The sequence number is formatted with no decimals and left-trimmed, so 123 becomes
         // "123". It is wrapped in a GX_js_return call used as the cell's link.
         edtCrcNroSeq_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A256CrcNro), 7, 0, ",", "")))+"')";
         // The edit gets the trimmed number as its value and the picture ZZZZZZ9 for display, with
         // size 9 and length 7.
         gx_single_line_edit2( edtCrcNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A256CrcNro), 7, 0, ",", "")), 9, 7, 1, 0, 0, 0, 0, 0, edtCrcNroSeq_Link, "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A256CrcNro), "ZZZZZZ9"), "", 0, edtCrcNroSeq_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The emission-date cell links with the same sequence number as the previous cell, not
         // the date, so clicking either one returns CrcNroSeq.
         edtCrcDatEmis_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A256CrcNro), 7, 0, ",", "")))+"')";
         // The date is shown through the 99/99/9999 picture, both as the value and as the
         // formatted text.
         gx_single_line_edit2( edtCrcDatEmis_Internalname, StringUtil.Format(A242CrcDat, "99/99/9999"), 13, 10, 1, 0, 0, 0, 0, 0, edtCrcDatEmis_Link, "", StyleString, ClassString, "", StringUtil.Format( A242CrcDat, "99/99/9999"), "", 0, edtCrcDatEmis_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The value is converted to 11 characters with 2 decimals for the edit's value. The
         // display text uses the picture ZZZZ,ZZ9.99. This cell has no link.
         gx_single_line_edit2( edtCrcValRece_Internalname, StringUtil.LTrim( StringUtil.NToC( A243CrcVal, 11, 2, ",", "")), 14, 11, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A243CrcVal, "ZZZZ,ZZ9.99"), "", 0, edtCrcValRece_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The name is right-trimmed, and its display is limited by a 35-character X picture.
         gx_single_line_edit2( edtUsbNom_Internalname, StringUtil.RTrim( A147UsbNom), 34, 35, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbNom_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // CrcDatBaix uses the same date picture as the emission date, but with a wider size of
         // 20.
         gx_single_line_edit2( edtCrcDatBaix_Internalname, StringUtil.Format(A245CrcDat, "99/99/9999"), 20, 10, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A245CrcDat, "99/99/9999"), "", 0, edtCrcDatBaix_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The description is shown through a 30-character X picture.
         gx_single_line_edit2( edtCrcDesHist_Internalname, StringUtil.RTrim( A244CrcDes), 29, 30, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A244CrcDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtCrcDesHist_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The user code is displayed through the @! picture.
         gx_single_line_edit2( edtUsbCod_Internalname, StringUtil.RTrim( A70UsbCod), 13, 14, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), "", 0, edtUsbCod_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The unit code is shown with at most 3 digits through the picture ZZ9.
         gx_single_line_edit2( edtCrcCodUnid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A253CrcCod), 3, 0, ",", "")), 7, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A253CrcCod), "ZZ9"), "", 0, edtCrcCodUnid_Jsonclick, "", 48, 1, 1, "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         // The combo's current value is set to the one-digit CrcTipRece text before rendering, so
         // that the matching option is selected.
         cmbCrcTipRece.CurrentValue = StringUtil.Str( (decimal)(A252CrcTip), 1, 0);
         gx_combobox_ctrl( cmbCrcTipRece, cmbCrcTipRece_Internalname, StringUtil.Str( (decimal)(A252CrcTip), 1, 0), "int", 1, 0, 1, (short)(2), StyleString, ClassString, "", 0, cmbCrcTipRece_Jsonclick, "", "", "'HLP_BravaNo.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         context.WriteHtmlTextNl( "</tr>") ;
         // The index is advanced after the row is closed. Row 7 therefore yields "0007", and every
         // control name below gets that suffix, so the next call writes unique ids such as
         // CRCNROSEQ_0007.
         nGXsfl_48_idx = (short)(nGXsfl_48_idx+1);
         sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_48_idx), 4, 0)), 4, "0");
         chkavOp_Internalname = "_OP_"+sGXsfl_48_idx;
         edtCrcNroSeq_Internalname = "CRCNROSEQ_"+sGXsfl_48_idx;
         edtCrcDatEmis_Internalname = "CRCDATEMIS_"+sGXsfl_48_idx;
         edtCrcValRece_Internalname = "CRCVALRECE_"+sGXsfl_48_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_48_idx;
         edtCrcDatBaix_Internalname = "CRCDATBAIX_"+sGXsfl_48_idx;
         edtCrcDesHist_Internalname = "CRCDESHIST_"+sGXsfl_48_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_48_idx;
         edtCrcCodUnid_Internalname = "CRCCODUNID_"+sGXsfl_48_idx;
         cmbCrcTipRece_Internalname = "CRCTIPRECE_"+sGXsfl_48_idx;
         /* End of Subfile row */
      }

      /// <summary>
      /// Re-runs the grid load. The method has no logic of its own.
      /// </summary>
      protected void Refresh( )
      {
         RF6P2( ) ;
      }

      /// <summary>
      /// Prepares the grid, resets the row index to 1 and names the controls for row 0001. Then,
      /// unless wjLoc is set or nUserReturn is 1, it runs the query and processes each row.
      /// </summary>
      protected void RF6P2( )
      {
         // Marks the start of subfile 48 before E146P2 and the row loop run.
         wbStart = 48;
         E146P2 ();
         // The index and control names must be reset here because sendrow_482 only ever increments
         // them.
         nGXsfl_48_idx = 1;
         sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_48_idx), 4, 0)), 4, "0");
         chkavOp_Internalname = "_OP_"+sGXsfl_48_idx;
         edtCrcNroSeq_Internalname = "CRCNROSEQ_"+sGXsfl_48_idx;
         edtCrcDatEmis_Internalname = "CRCDATEMIS_"+sGXsfl_48_idx;
         edtCrcValRece_Internalname = "CRCVALRECE_"+sGXsfl_48_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_48_idx;
         edtCrcDatBaix_Internalname = "CRCDATBAIX_"+sGXsfl_48_idx;
         edtCrcDesHist_Internalname = "CRCDESHIST_"+sGXsfl_48_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_48_idx;
         edtCrcCodUnid_Internalname = "CRCCODUNID_"+sGXsfl_48_idx;
         cmbCrcTipRece_Internalname = "CRCTIPRECE_"+sGXsfl_48_idx;
         // The query runs only when wjLoc is blank and nUserReturn is not 1. Otherwise no rows are
         // fetched, nothing is released, and WB6P0 is not called here.
         if ( ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H006P2 */
            cmH006P2 = new GxDbCommand( dsDefault.Db, "SELECT T2.TiuCod, T1.CrcTipRece, T1.CrcCodUnid, T1.UsbCod, T1.CrcDesHist, T1.CrcDatBaix, T2.UsbNom, T1.CrcValRece, T1.CrcDatEmis, T1.CrcNroSeq FROM (ABT035 T1 LEFT JOIN EMT011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.CrcDatEmis >= ?) AND (T2.TiuCod = ? or (rtrim(?) IS NULL)) AND (T1.UsbCod = ? or (rtrim(?) IS NULL)) AND (T1.CrcDatBaix >= ?) AND (T1.CrcDatBaix <= ?) AND (T1.CrcDatEmis <= ?) ORDER BY T1.CrcDatEmis, T1.CrcNroSeq ", default(CursorType), dsDefault, "ZPenal", "H006P2", null);
            // The Bind calls declare the ten result columns in SELECT order: TiuCod, CrcTipRece,
            // CrcCodUnid, UsbCod, CrcDesHist, CrcDatBaix, UsbNom, CrcValRece, CrcDatEmis,
            // CrcNroSeq. The reads in the loop use the same indexes.
            cmH006P2.DbCommand.FetchSize = 11;
            cmH006P2.DbCommand.BindString( 0, 3);
            cmH006P2.DbCommand.BindShort( 1);
            cmH006P2.DbCommand.BindShort( 2);
            cmH006P2.DbCommand.BindString( 3, 14);
            cmH006P2.DbCommand.BindString( 4, 30);
            cmH006P2.DbCommand.BindDate( 5);
            cmH006P2.DbCommand.BindString( 6, 35);
            cmH006P2.DbCommand.BindDouble( 7);
            cmH006P2.DbCommand.BindDate( 8);
            cmH006P2.DbCommand.BindLong( 9);
            // The eight input parameters match the question marks in order. The TiuCod and UsbCod
            // filters each appear twice in the WHERE clause, so each needs two parameters.
            cmH006P2.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
            cmH006P2.AddParameter( 1, 3, 3, 0, ParameterDirection.Input);
            cmH006P2.AddParameter( 1, 3, 3, 0, ParameterDirection.Input);
            cmH006P2.AddParameter( 1, 3, 14, 0, ParameterDirection.Input);
            cmH006P2.AddParameter( 1, 3, 14, 0, ParameterDirection.Input);
            cmH006P2.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
            cmH006P2.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
            cmH006P2.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
            // AV24DatEmi is the lower CrcDatEmis bound, and AV23DatEmi at index 7 is the upper
            // one.
            cmH006P2.SetParameter( 0, dsDefault.Db.DbmsTToC( AV24DatEmi));
            // The same code is bound twice: once for the equality test, and once for rtrim(?) IS
            // NULL, which drops that filter when it yields NULL.
            cmH006P2.SetParameterChar( 1, AV39TiuCod);
            cmH006P2.SetParameterChar( 2, AV39TiuCod);
            cmH006P2.SetParameterChar( 3, AV25UsbCod);
            cmH006P2.SetParameterChar( 4, AV25UsbCod);
            // AV41DatBai and AV42DatBai are the inclusive lower and upper CrcDatBaix bounds.
            cmH006P2.SetParameter( 5, dsDefault.Db.DbmsTToC( AV41DatBai));
            cmH006P2.SetParameter( 6, dsDefault.Db.DbmsTToC( AV42DatBai));
            cmH006P2.SetParameter( 7, dsDefault.Db.DbmsTToC( AV23DatEmi));
            cmH006P2.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // Rows arrive ordered by CrcDatEmis, then CrcNroSeq, so the grid lists them in that
            // order.
            cmH006P2.FetchData( out H006P2);
            nGXsfl_48_idx = 1;
            // nEOF is cleared before the loop and set after it. The paging helpers read it to tell
            // whether the last fetch ran out of rows.
            Subfile1_nEOF = 0;
            while ( cmH006P2.HasMoreRows )
            {
               // Each column is copied into its A* field, with the n* flag recording whether the
               // database value was NULL. CrcNroSeq has no flag.
               A144TiuCod = dsDefault.Db.GetString( cmH006P2, H006P2, 0);
               n144TiuCod = H006P2.IsDBNull( 0);
               A252CrcTip = dsDefault.Db.GetShort( cmH006P2, H006P2, 1);
               n252CrcTip = H006P2.IsDBNull( 1);
               A253CrcCod = dsDefault.Db.GetShort( cmH006P2, H006P2, 2);
               n253CrcCod = H006P2.IsDBNull( 2);
               A70UsbCod = dsDefault.Db.GetString( cmH006P2, H006P2, 3);
               n70UsbCod = H006P2.IsDBNull( 3);
               A244CrcDes = dsDefault.Db.GetString( cmH006P2, H006P2, 4);
               n244CrcDes = H006P2.IsDBNull( 4);
               A245CrcDat = dsDefault.Db.GetDateTime( cmH006P2, H006P2, 5);
               n245CrcDat = H006P2.IsDBNull( 5);
               A147UsbNom = dsDefault.Db.GetString( cmH006P2, H006P2, 6);
               n147UsbNom = H006P2.IsDBNull( 6);
               A243CrcVal = dsDefault.Db.GetDecimal( cmH006P2, H006P2, 7);
               n243CrcVal = H006P2.IsDBNull( 7);
               A242CrcDat = dsDefault.Db.GetDateTime( cmH006P2, H006P2, 8);
               n242CrcDat = H006P2.IsDBNull( 8);
               A256CrcNro = dsDefault.Db.GetInt( cmH006P2, H006P2, 9);
               A144TiuCod = dsDefault.Db.GetString( cmH006P2, H006P2, 0);
               n144TiuCod = H006P2.IsDBNull( 0);
               A147UsbNom = dsDefault.Db.GetString( cmH006P2, H006P2, 6);
               n147UsbNom = H006P2.IsDBNull( 6);
               // E176P2 is called once per fetched row, while the A* fields hold that row's
               // values.
               E176P2 ();
               // The read moves to the next row and updates HasMoreRows, which ends the loop when
               // no row remains.
               cmH006P2.HasMoreRows = H006P2.Read();
            }
            if ( ! cmH006P2.HasMoreRows )
            {
               Subfile1_nEOF = 1;
            }
            if ( cmH006P2 != null )
            {
               // The command is closed and the data store released before WB6P0 writes the subfile
               // end, which is marked by wbEnd.
               cmH006P2.DbCommand.Close();
            }
            dsDefault.Release();
            wbEnd = 48;
            WB6P0( ) ;
         }
      }

      /// <summary>
      /// Divides the record count from a fresh COUNT query by subSubfile1_Recordsperpage. The
      /// quotient is truncated with NumberUtil.Int, and one extra page is added when a remainder
      /// exists.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         Subfile1_nRecordCount = subSubfile1_Recordcount( );
         if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage()))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage()))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage())))+1);
      }

      /// <summary>
      /// Counts the rows matching the same filter as RF6P2, with the same eight parameters in the
      /// same order. A change to either WHERE clause must be made in both, or page counts will
      /// disagree with the rows shown.
      /// </summary>
      protected int subSubfile1_Recordcount( )
      {
         /* Using cursor H006P3 */
         cmH006P3 = new GxDbCommand( dsDefault.Db, "SELECT COUNT(*) FROM (ABT035 T1 LEFT JOIN EMT011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.CrcDatEmis >= ?) AND (T2.TiuCod = ? or (rtrim(?) IS NULL)) AND (T1.UsbCod = ? or (rtrim(?) IS NULL)) AND (T1.CrcDatBaix >= ?) AND (T1.CrcDatBaix <= ?) AND (T1.CrcDatEmis <= ?) ", default(CursorType), dsDefault, "ZPenal", "H006P3", null);
         cmH006P3.DbCommand.FetchSize = 1;
         // The result has a single column, the count, read as an int.
         cmH006P3.DbCommand.BindLong( 0);
         cmH006P3.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
         cmH006P3.AddParameter( 1, 3, 3, 0, ParameterDirection.Input);
         cmH006P3.AddParameter( 1, 3, 3, 0, ParameterDirection.Input);
         cmH006P3.AddParameter( 1, 3, 14, 0, ParameterDirection.Input);
         cmH006P3.AddParameter( 1, 3, 14, 0, ParameterDirection.Input);
         cmH006P3.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
         cmH006P3.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
         cmH006P3.AddParameter( 11, 5, 10, 0, ParameterDirection.Input);
         cmH006P3.SetParameter( 0, dsDefault.Db.DbmsTToC( AV24DatEmi));
         cmH006P3.SetParameterChar( 1, AV39TiuCod);
         cmH006P3.SetParameterChar( 2, AV39TiuCod);
         cmH006P3.SetParameterChar( 3, AV25UsbCod);
         cmH006P3.SetParameterChar( 4, AV25UsbCod);
         cmH006P3.SetParameter( 5, dsDefault.Db.DbmsTToC( AV41DatBai));
         cmH006P3.SetParameter( 6, dsDefault.Db.DbmsTToC( AV42DatBai));
         cmH006P3.SetParameter( 7, dsDefault.Db.DbmsTToC( AV23DatEmi));
         cmH006P3.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         cmH006P3.FetchData( out H006P3);
         Subfile1_nRecordCount = dsDefault.Db.GetInt( cmH006P3, H006P3, 0);
         if ( cmH006P3 != null )
         {
            cmH006P3.DbCommand.Close();
         }
         dsDefault.Release();
         return Subfile1_nRecordCount ;
      }

      /// <summary>
      /// Returns the fixed page size used by every paging method below, which is -1.
      /// </summary>
      protected int subSubfile1_Recordsperpage( )
      {
         return -1;
      }

      /// <summary>
      /// Moves to the first page by resetting the offset to 0. Always returns 0.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         Subfile1_nFirstRecordOnPage = 0;
         return 0;
      }

      /// <summary>
      /// Advances the offset by one page only when at least a page's worth of rows was shown and
      /// the last fetch had not reached the end. Otherwise it returns 2 and leaves the offset
      /// unchanged.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( nRC_Subfile1 >= subSubfile1_Recordsperpage( ) && ( Subfile1_nEOF == 0 ) )
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0;
      }

      /// <summary>
      /// Steps the offset back one page when at least one full page precedes it. Otherwise it
      /// returns 2.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( Subfile1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0;
      }

      /// <summary>
      /// Places the offset at the start of the last page from a fresh count. The offset is count
      /// minus one page size when the count divides evenly, count minus the remainder otherwise,
      /// and 0 when the count does not exceed one page.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         Subfile1_nRecordCount = subSubfile1_Recordcount( );
         if ( Subfile1_nRecordCount > subSubfile1_Recordsperpage( ) )
         {
            if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage()))) == 0 )
            {
               Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-subSubfile1_Recordsperpage( ));
            }
            else
            {
               Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))));
            }
         }
         else
         {
            Subfile1_nFirstRecordOnPage = 0;
         }
         return 0;
      }

   }

}
