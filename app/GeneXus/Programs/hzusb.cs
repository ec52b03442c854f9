/*
 * Renders the header and footer of a paged list grid and runs the request cycle for the list page.
 * START6W2 resets the render flags, adds page meta items and works out the caller URL, keeping it
 * only if it points to the same scheme and server as the current request. EVT6W2 then reads the
 * posted event name and sends it to the matching handler. Before that, it returns paging to the
 * first record if any posted filter value differs from the current filter variable. WE6W2 then
 * closes the window, redirects or refreshes. The wbStart and wbEnd flags decide what
 * wb_table2_15_6W2e writes into the grid table.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class hzusb : GXDataArea
   {
      /// <summary>
      /// Writes the grid's opening paragraph, table tag and title row, then closes the table. Each
      /// part is written only when its flag is set. wbgen controls the opening "&lt;P&gt;". wbStart
      /// equal to 53 writes the table start and title row. wbEnd equal to 53 closes the table,
      /// records the row count and chains to wb_table3_55_6W2 with true; any other wbEnd chains
      /// with false.
      /// </summary>
      protected void wb_table2_15_6W2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<P>") ;
         }
         // wbStart is set to -1 right away, so the table start and title row are not written a
         // second time while the flag still reads 53.
         if ( wbStart == 53 )
         {
            wbStart = - 1;
            // Backcolorstyle picks the row styling. 0 gives Backstyle 0 and the class suffix
            // "Odd". 1 gives Backstyle 0, copies Allbackcolor into Backcolor and uses the suffix
            // "Uniform". 2 gives Backstyle 1, the fixed color 0xFFFFFF and "Odd". 3 gives
            // Backstyle 1 and picks "Even" or "Odd" by row index. Any other value changes nothing
            // here.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Backstyle = 0;
               // A suffix is added only when the class is not blank after trimming the right side;
               // a blank class leaves Linesclass as it was.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subSubfile1_Class)) )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               subSubfile1_Backstyle = 0;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subSubfile1_Class)) )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               subSubfile1_Backstyle = 1;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subSubfile1_Class)) )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               subSubfile1_Backstyle = 1;
               // The row index parity picks the suffix, and the color is 0xFFFFFF in both
               // branches. With Class "Grid", index 4 gives "GridEven" and index 5 gives
               // "GridOdd".
               if ( ( nGXsfl_53_idx % 2 == 0 ) )
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subSubfile1_Class)) )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subSubfile1_Class)) )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            // The table tag stays open while its class, cellpadding, cellspacing, rules and
            // optional style attributes are appended; it is closed by the ">" written further
            // down.
            context.WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
            // Cleared so that a style string left from earlier output is not written onto this
            // table tag.
            sStyleString = "";
            if ( (0==0) || (StringUtil.StrCmp(StringUtil.RTrim( "Grid"), "") != 0) )
            {
               context.WriteHtmlText( " class=\""+"Grid"+"\"") ;
            }
            // Str pads the number to a width of 10, and LTrim strips the leading spaces, so the
            // attributes come out as cellpadding="1" and cellspacing="0".
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
            if ( (0==0) || (StringUtil.StrCmp(StringUtil.RTrim( "all"), "none") != 0) )
            {
               context.WriteHtmlText( " rules=\""+"all"+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlTextNl( ">") ;
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The title row uses its own styling. Style 0 gives a transparent title
            // (Titlebackstyle 0) with suffix "Title". Style 1 copies Allbackcolor into
            // Titlebackcolor and uses "UniformTitle". Styles 2 and 3 use "Title" with
            // Titlebackstyle 1. Unlike the row branch, this test uses Len rather than a trimmed
            // check, so a class made only of spaces still gets a suffix. Example: class "Grid"
            // with style 1 gives "GridUniformTitle".
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Titlebackstyle = 0;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Title";
               }
            }
            else
            {
               subSubfile1_Titlebackstyle = 1;
               if ( subSubfile1_Backcolorstyle == 1 )
               {
                  subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
            }
            // Each of the eleven header cells repeats this pattern. The style is
            // "background:transparent;" only when Titlebackstyle is 0. The class is the Linesclass
            // chosen above, and either attribute is left out when empty.
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Nome") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            // The "Unid." column header is right-aligned, as is the "CPF" header further down; all
            // other headers are left-aligned.
            context.WriteHtmlText( "<th align=\""+"RIGHT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Unid.") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Turma") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Validade") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Endereço") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Bairro") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Cidade") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"RIGHT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "CPF") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+( (subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            context.WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Ativo") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Only the title row is closed here. The table itself stays open so grid rows can be
            // written into it before wbEnd reaches 53 and the table is closed.
            context.WriteHtmlTextNl( "</tr>") ;
         }
         if ( wbEnd == 53 )
         {
            // wbEnd is reset to 0 so the table is closed only once.
            wbEnd = 0;
            // The row count is the current row index minus one; for example, an index of 11 stores
            // 10.
            nRC_Subfile1 = (short)(nGXsfl_53_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            // Passing true lets the table3 step write its closing paragraph tag. The else branch
            // passes false, so that tag is not written.
            wb_table3_55_6W2( true) ;
         }
         else
         {
            wb_table3_55_6W2( false) ;
         }
      }

      /// <summary>
      /// Writes the closing "&lt;/P&gt;" only when wbgen is true. It always sets wbLoad to true, a
      /// flag that START6W2 sets back to false at the start of each request.
      /// </summary>
      protected void wb_table3_55_6W2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the context's redirect, return and handled state before any
      /// event is processed. It then sets the caller URL and calls STRUP6W0, in that order.
      /// </summary>
      protected void START6W2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Lista de leitores", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST, the caller URL comes from the posted "sCallerURL" field; on other methods it
         // comes from the Referer header. Both values pass through LocalCallerURL.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
         {
            context.sCallerURL = LocalCallerURL( cgiGet( "sCallerURL"));
         }
         else
         {
            context.sCallerURL = LocalCallerURL( context.GetReferer( )) ;
         }
         wbErr = false;
         STRUP6W0( ) ;
      }

      private static string LocalCallerURL( string url )
      {
         HttpContext httpContext = HttpContext.Current;
         if ( String.IsNullOrEmpty( StringUtil.RTrim( url)) || ( httpContext == null ) )
         {
            return url;
         }
         Uri requestUrl = httpContext.Request.Url;
         Uri target;
         // With a relative URL, TryCreate combines it with the request URL; with an absolute URL,
         // the base is ignored, so a link to another server fails the comparison.
         if ( Uri.TryCreate( requestUrl, url.Trim(), out target) && ( Uri.Compare( target, requestUrl, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0 ) )
         {
            return url;
         }
         return "";
      }

      /// <summary>
      /// START6W2 must run first, because EVT6W2 tests wjLoc, nUserReturn and wbErr, which START6W2
      /// resets.
      /// </summary>
      protected void WS6W2( )
      {
         START6W2( ) ;
         EVT6W2( ) ;
      }

      protected void EVT6W2( )
      {
         // Events are read only on a POST with no pending redirect, no user return and no error.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character of the event name is its type and the rest is the name.
                  // For example, "E'NEXT'." gives type "E" and "'NEXT'."; the trailing "." is then
                  // stripped, leaving "'NEXT'", which runs E136W2.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Each GXH__ field carries a filter value from the previous page. If any of the
                  // five differs from the current filter variable, paging goes back to the first
                  // record. The numeric ones are compared as decimals after converting the posted
                  // text.
                  if ( StringUtil.RTrim( cgiGet( "GXH__NOMCONT")) != StringUtil.RTrim( AV10NomCon) )
                  {
                     Subfile1_nFirstRecordOnPage = 0;
                  }
                  if ( NumberUtil.CToN( cgiGet( "GXH__USBNROCPF"), "", "") != Convert.ToDecimal( AV27UsbNro) )
                  {
                     Subfile1_nFirstRecordOnPage = 0;
                  }
                  if ( StringUtil.RTrim( cgiGet( "GXH__TIUCODSELE")) != StringUtil.RTrim( AV14TiuCod) )
                  {
                     Subfile1_nFirstRecordOnPage = 0;
                  }
                  if ( StringUtil.RTrim( cgiGet( "GXH__INDATIVO")) != StringUtil.RTrim( AV20IndAti) )
                  {
                     Subfile1_nFirstRecordOnPage = 0;
                  }
                  if ( NumberUtil.CToN( cgiGet( "GXH__UNDCODSELE"), "", "") != Convert.ToDecimal( AV15UndCod) )
                  {
                     Subfile1_nFirstRecordOnPage = 0;
                  }
                  if ( StringUtil.RTrim( sEvtType) == "E" )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.RTrim( sEvtType) == "." )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.RTrim( sEvt) == "RFR" )
                        {
                           // Every matched branch marks the event as handled and calls
                           // dynload_actions before its own handler; "RFR" runs no handler after
                           // that.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.RTrim( sEvt) == "'FIRST'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E116W2 ();
                        }
                        else if ( StringUtil.RTrim( sEvt) == "'LAST'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E126W2 ();
                        }
                        else if ( StringUtil.RTrim( sEvt) == "'NEXT'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E136W2 ();
                        }
                        else if ( StringUtil.RTrim( sEvt) == "'PREVIOUS'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E206W2 ();
                        }
                        else if ( StringUtil.RTrim( sEvt) == "REFRESH" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E146W2 ();
                        }
                        else if ( StringUtil.RTrim( sEvt) == "'PROXIMO LIVRE'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E156W2 ();
                        }
                        else if ( StringUtil.RTrim( sEvt) == "'GET'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E166W2 ();
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any non-empty event is marked handled here, whether or not its name matched a
                  // branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Decides what happens after event processing. If a user return is pending, it redirects to
      /// the caller URL, or writes a page that closes the window when there is none. A pending
      /// wjLoc is redirected to and cleared. If neither is pending, it sets Rfr0gs and calls
      /// Refresh, then checks return and redirect again.
      /// </summary>
      protected void WE6W2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc) ;
               // wjLoc is cleared after redirecting so it no longer reads as a pending redirect.
               context.wjLoc = "";
            }
            else
            {
               Rfr0gs = true;
               Refresh();
               // nUserReturn and wjLoc are read again after Refresh, so a return or redirect set
               // during the refresh is still acted on.
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "";
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sets label names, the filter and row combo boxes and the focus control only once, guarded
      /// by nDonePA. The filter combo offers "S" (Ativos) and "N" (Inativos).
      /// </summary>
      protected void PA6W2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock8_Name = "Textblock8";
            lblTextblock3_Name = "Textblock3";
            cmbavIndativo.Name = "_INDATIVO";
            cmbavIndativo.Height = 1;
            cmbavIndativo.WebTags = "";
            cmbavIndativo.addItem("S", "Ativos", 0);
            cmbavIndativo.addItem("N", "Inativos", 0);
            lblTb_analise_Name = "Tb_analise";
            lblTextblock4_Name = "Textblock4";
            lblTextblock6_Name = "Textblock6";
            lblTextblock7_Name = "Textblock7";
            lblTextblock5_Name = "Textblock5";
            // The row combo's name joins "USBINDATIV_" with the current grid row index. Because of
            // the nDonePA guard, only the index at the first call is used.
            GXCCtl = "USBINDATIV_" + sGXsfl_53_idx;
            cmbUsbIndAtiv.Name = GXCCtl;
            cmbUsbIndAtiv.Height = 1;
            cmbUsbIndAtiv.WebTags = "";
            cmbUsbIndAtiv.addItem("S", "Sim", 0);
            cmbUsbIndAtiv.addItem("N", "Não", 0);
            lblTipo_numeracao_Name = "Tipo_numeracao";
            lblTb_qtdlida_Name = "Tb_qtdlida";
            // Focus goes to the name filter field's internal name.
            GX_FocusControl = edtavNomcont_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }
   }

}
