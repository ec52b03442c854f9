/*
 * Runs one request cycle for a page that shows a grid of rows. PA462 sets up the checkbox once,
 * guarded by nDonePA. EVT462 reads a posted event name and sends it to a handler. WE462 either
 * closes the window, redirects, or refreshes. Refresh goes through RF462, which resets the shared
 * row counter nGXsfl_26_idx to 1 and draws the grid. Each sendrow_262 call writes one row, then
 * advances that counter and renames every row control for the next row. The return and redirect
 * flags in context are checked again after the refresh, so one set while the page is drawn still
 * takes effect in the same pass.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class zaldavan : GXDataArea
   {
      /// <summary>
      /// Dispatches only for a POST with no pending redirect (wjLoc empty), no user return, and no
      /// earlier error. Any other request falls through untouched.
      /// </summary>
      protected void EVT462( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp("", context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // The event name arrives in a hidden form field. An empty name skips dispatch
               // entirely and leaves wbHandled unset.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Splits off the first character as the event type. For example, a posted
                  // "E'VOLTAR'." gives type "E" and sEvt "'VOLTAR'.". The trailing "." is then
                  // removed, leaving "'VOLTAR'", which runs E14462.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Reuses sEvtType to hold the last character. A "." here marks a plain event
                     // name that is matched below.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // The refresh event only marks the request handled and calls
                        // dynload_actions. No E-handler method runs for it.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR TUDO'") == 0 )
                        {
                           // Each named event follows the same order: mark it handled, call
                           // dynload_actions, then call its own handler.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E11462 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR SELECAO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12462 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REFERêNCIA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E13462 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E14462 ();
                        }
                     }
                     else
                     {
                        // When the name does not end in ".", the last four characters are moved
                        // into sEvtType and cut from sEvt. No handler is called on this path.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Marks the request handled for any non-empty event name, whether or not it
                  // matched a known event or started with "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Order of precedence: a user return comes first, then a pending redirect in wjLoc, and only
      /// then a page refresh.
      /// </summary>
      protected void WE462( )
      {
         if ( context.nUserReturn == 1 )
         {
            // With no caller URL to go back to, the response is a tiny page whose script closes
            // the browser window.
            if ( StringUtil.StrCmp("", context.sCallerURL) == 0 )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL) ;
            }
         }
         else if ( StringUtil.StrCmp("", context.wjLoc) != 0 )
         {
            context.Redirect( context.wjLoc) ;
            // Clears the location after redirecting so a later check does not redirect again.
            context.wjLoc = "";
         }
         else
         {
            Rfr0gs = true;
            Refresh( ) ;
            // Repeats the return and redirect checks after Refresh, so either condition raised
            // during the refresh is acted on in this pass.
            if ( context.nUserReturn == 1 )
            {
               if ( StringUtil.StrCmp("", context.sCallerURL) == 0 )
               {
                  WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
               }
               else
               {
                  context.Redirect( context.sCallerURL) ;
               }
            }
            else if ( StringUtil.StrCmp("", context.wjLoc) != 0 )
            {
               context.Redirect( context.wjLoc) ;
               context.wjLoc = "";
            }
         }
      }

      protected void PA462( )
      {
         // nDonePA is set to 1 at the end, so this setup runs once until the flag is reset.
         if ( nDonePA == 0 )
         {
            lblTextblock3_Name = "Textblock3";
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            // Names the checkbox with the current row suffix. For example, sGXsfl_26_idx "0001"
            // gives "_INDLINHASELECIONADA_0001".
            GXCCtl = "_INDLINHASELECIONADA_" + sGXsfl_26_idx;
            ((GXWebControl)chkavIndlinhaselecionada).Name = GXCCtl;
            ((GXWebControl)chkavIndlinhaselecionada).Height = 1;
            ((GXWebControl)chkavIndlinhaselecionada).WebTags = "";
            chkavIndlinhaselecionada.Caption = "";
            // The checked value is "S", matching the value the grid renders the box with in sendrow_262.
            // Changing either value changes which state counts as checked.
            chkavIndlinhaselecionada.CheckedValue = "S";
            GX_FocusControl = edtavQtddocrecu_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row for the row number in nGXsfl_26_idx, then moves the counter and all
      /// per-row control names on to the next row.
      /// </summary>
      protected void sendrow_262( )
      {
         // WB460 is called before every row is written.
         WB460( ) ;
         // Background modes: 0 is transparent with the "Odd" class; 1 uses the uniform colour from
         // subSubfile_Allbackcolor; 2 uses a fixed colour with "Odd"; 3 alternates by row parity.
         // Any other value leaves the style and colour as the previous row set them.
         if ( subSubfile_Backcolorstyle == 0 )
         {
            subSubfile_Backstyle = 0;
            // The class suffix is added only when a base class is set. Otherwise
            // subSubfile_Linesclass keeps whatever value it already had.
            if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
            {
               subSubfile_Linesclass = subSubfile_Class+"Odd";
            }
         }
         else if ( subSubfile_Backcolorstyle == 1 )
         {
            subSubfile_Backstyle = 0;
            subSubfile_Backcolor = subSubfile_Allbackcolor;
            if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
            {
               subSubfile_Linesclass = subSubfile_Class+"Uniform";
            }
         }
         else if ( subSubfile_Backcolorstyle == 2 )
         {
            subSubfile_Backstyle = 1;
            if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
            {
               subSubfile_Linesclass = subSubfile_Class+"Odd";
            }
            subSubfile_Backcolor = (int)(0xC0C0C0);
         }
         else
         {
            if ( subSubfile_Backcolorstyle == 3 )
            {
               subSubfile_Backstyle = 1;
               // Parity comes from the row number: row 2 gets the "Even" class and its colour,
               // rows 1 and 3 get "Odd".
               if ( ((int)((nGXsfl_26_idx) % (2))) == 0 )
               {
                  subSubfile_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
                  {
                     subSubfile_Linesclass = subSubfile_Class+"Even";
                  }
               }
               else
               {
                  subSubfile_Backcolor = (int)(0xC0C0C0);
                  if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
                  {
                     subSubfile_Linesclass = subSubfile_Class+"Odd";
                  }
               }
            }
         }
         sClassString = subSubfile_Linesclass;
         // Only mode 0 adds an inline transparent background to the row tag.
         sStyleString = (subSubfile_Backcolorstyle==0) ? "background:transparent;" : "";
         // The click and hover scripts receive the row number without padding, so row 3 is passed
         // as 3. The onmouseleave handler is left out when GetBrowserType() returns 2.
         WriteHtmlText( "<tr"+((StringUtil.Len( sClassString)>0)   ? " class=\""+sClassString+"\""   : "")+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+" onclick='markrow(\""+context.BuildHTMLColor( 0xDBECFC)+"\", \""+subSubfile_Internalname+"\", \""+subSubfile_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_26_idx), 4, 0, ".", ""))+");'"+" onmouseover='enterrow(\""+context.BuildHTMLColor( 0xFFE0C0)+"\", \""+subSubfile_Internalname+"\", \""+subSubfile_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_26_idx), 4, 0, ".", ""))+");'"+((context.GetBrowserType() != 2) ? " onmouseleave='leaverow(\""+subSubfile_Internalname+"\", \""+subSubfile_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_26_idx), 4, 0, ".", ""))+");'" : "")+">") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         /* Check box */
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 17,'',26)\"";
         // The selection checkbox uses the read-only class, and its value comes from AV223IndLi.
         ClassString = "ReadonlyAttribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         gx_checkbox_ctrl( chkavIndlinhaselecionada_Internalname, AV223IndLi, 1, 1, "S", "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(17);\"");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"CENTER\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         /* Static Bitmap Variable */
         gx_hidden_field( "GXimg"+edtavImagemvinculos_Internalname, AV233Image);
         ClassString = "Image";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         gx_bitmap( edtavImagemvinculos_Internalname, "", AV233Image, 1, 0, "", edtavImagemvinculos_Tooltiptext, 0, 0, 0, 0, 0, 0, edtavImagemvinculos_Link, edtavImagemvinculos_Linktarget, 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_ZaldaVan.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 19,'',26)\"";
         ClassString = "Attribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavChamada_Internalname, StringUtil.RTrim( AV10Chamad), 29, 30, 1, 0, edtavChamada_Enabled, 0, 0, 0, edtavChamada_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV10Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\""+"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(19);\"", 0, edtavChamada_Jsonclick, "", 26, 1, 1, "'HLP_ZaldaVan.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 20,'',26)\"";
         ClassString = "Attribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavLinha_Internalname, AV23Linha, 40, 200, 1, 0, edtavLinha_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", AV23Linha, TempTags+" onchange=\""+"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(20);\"", 0, edtavLinha_Jsonclick, "", 26, 1, 1, "'HLP_ZaldaVan.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 21,'',26)\"";
         ClassString = "Attribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavDscedicaoanopublicacao_Internalname, StringUtil.RTrim( AV227DscEd), 39, 40, 1, 0, edtavDscedicaoanopublicacao_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV227DscEd, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\""+"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(21);\"", 0, edtavDscedicaoanopublicacao_Jsonclick, "", 26, 1, 1, "'HLP_ZaldaVan.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 22,'',26)\"";
         ClassString = "Attribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavTiddes_Internalname, StringUtil.RTrim( AV158TidDe), 34, 35, 1, 0, edtavTiddes_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV158TidDe, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\""+"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(22);\"", 0, edtavTiddes_Jsonclick, "", 26, 1, 1, "'HLP_ZaldaVan.htm'");
         WriteHtmlTextNl( "</td>") ;
         // This cell and the next two are hidden with display:none but still rendered with their
         // inputs.
         sStyleString = "display:none;";
         WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 23,'',26)\"";
         ClassString = "Attribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavDocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70DocNro), 6, 0, ",", "")), 7, 6, 0, 0, edtavDocnro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV70DocNro), "ZZZZZ9"), TempTags+" onchange=\""+"gxonchange(this)\" "+" onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(23);\"", 0, edtavDocnro_Jsonclick, "", 26, 1, 1, "'HLP_ZaldaVan.htm'");
         sStyleString = "display:none;";
         WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 24,'',26)\"";
         ClassString = "Attribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavDvonrovolume_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV169DvoNr), 6, 0, ",", "")), 7, 6, 0, 0, edtavDvonrovolume_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV169DvoNr), "ZZZZZ9"), TempTags+" onchange=\""+"gxonchange(this)\" "+" onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(24);\"", 0, edtavDvonrovolume_Jsonclick, "", 26, 1, 1, "'HLP_ZaldaVan.htm'");
         sStyleString = "display:none;";
         WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len( sStyleString)>0)   ? " style=\""+sStyleString+"\" "   : "")+">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 25,'',26)\"";
         ClassString = "Attribute";
         StyleString = (subSubfile_Backstyle==0) ? "background:transparent;" : "";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavNroartigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV218NroAr), 4, 0, ",", "")), 5, 4, 0, 0, edtavNroartigo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV218NroAr), "ZZZ9"), TempTags+" onchange=\""+"gxonchange(this)\" "+" onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(25);\"", 0, edtavNroartigo_Jsonclick, "", 26, 1, 1, "'HLP_ZaldaVan.htm'");
         WriteHtmlTextNl( "</tr>") ;
         // Advances to the next row. For example, row 9 becomes 10 and the padded string becomes
         // "0010".
         nGXsfl_26_idx = (short)(nGXsfl_26_idx+1);
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
         // Renaming every control with the new suffix gives each row's inputs distinct names, for
         // example "_CHAMADA_0010".
         chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_26_idx;
         edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_26_idx;
         edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_26_idx;
         edtavLinha_Internalname = "_LINHA_"+sGXsfl_26_idx;
         edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_26_idx;
         edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_26_idx;
         edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_26_idx;
         edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_26_idx;
         edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_26_idx;
      }

      protected void Refresh( )
      {
         RF462( ) ;
      }

      protected void RF462( )
      {
         // Marks the start of grid 26. E15462 runs before the row counter is reset.
         wbStart = 26;
         E15462 ();
         // Resets the counter so the first row drawn gets the suffix "0001". The controls are
         // renamed to match before any row is written.
         nGXsfl_26_idx = 1;
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
         chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_26_idx;
         edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_26_idx;
         edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_26_idx;
         edtavLinha_Internalname = "_LINHA_"+sGXsfl_26_idx;
         edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_26_idx;
         edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_26_idx;
         edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_26_idx;
         edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_26_idx;
         edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_26_idx;
         // The grid is drawn only if E15462 left no redirect or user return pending. Otherwise
         // E16462 and WB460 are skipped.
         if ( ( StringUtil.StrCmp("", context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E16462 ();
            wbEnd = 26;
            WB460( ) ;
         }
      }

      protected int subSubfile_Pagecount( )
      {
         // Returns -1 for the page count. The record count and records-per-page methods below also
         // return -1.
         return (int)(-1) ;
      }

      protected int subSubfile_Recordcount( )
      {
         return (int)(-1) ;
      }

      protected int subSubfile_Recordsperpage( )
      {
         return (int)(-1) ;
      }

   }

}
