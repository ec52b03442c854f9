/*
 * Renders a web panel page and dispatches its posted events, then either ends the request with a
 * close-window page or redirect, or refreshes two grids. WS9W2 runs START9W2 to reset per-request
 * state and then EVT9W2, which maps the posted event name to a handler. WE9W2 then reads the flags
 * those handlers may have set (context.nUserReturn, context.wjLoc) to decide between returning to
 * the caller, redirecting, or calling Refresh. Refresh fills grid 20 from a database cursor and
 * grid 23 from a handler; the sendrow methods each write one table row and advance the row index
 * and per-row control names. Layout generation is steered by the shared flag wbLoad: the first
 * WB9W0 call writes the surrounding markup, and later calls pass false.
 */
using System;
using System.Collections;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class elneriab : GXDataArea
	{
		/// <summary>
		/// Returns a fixed description; START9W2 places the same text in the page's Description
		/// meta item.
		/// </summary>
		public override string GetPgmdesc( )
		{
			return "Mih024backup" ;
		}

      /// <summary>
      /// Returns the inherited form whose Meta list START9W2 fills with name/value items.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// When wbLoad is still false, writes the message list and opens a left-aligned paragraph
      /// before generating the first table. Once wb_table2_15_9W2e has set wbLoad, every later call
      /// takes the else branch and passes false. This matters because both sendrow methods call
      /// WB9W0 once for every row.
      /// </summary>
      protected void WB9W0( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P align=left>") ;
            wb_table1_3_9W2( true) ;
         }
         else
         {
            wb_table1_3_9W2( false) ;
         }
      }

      /// <summary>
      /// Callback for the end of the first table: when generating, it closes the current paragraph
      /// and opens the next one. It then chains to the second table with the same flag, so both
      /// tables are either generated together or skipped together.
      /// </summary>
      protected void wb_table1_3_9W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P align=left>") ;
            wb_table2_15_9W2( true) ;
         }
         else
         {
            wb_table2_15_9W2( false) ;
         }
      }

      /// <summary>
      /// End of the second table. It sets wbLoad to true whatever wbgen is, so any later WB9W0 call
      /// in the same request writes no surrounding markup.
      /// </summary>
      protected void wb_table2_15_9W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render bookkeeping; RF9W2 and RF9W3 later set wbStart and wbEnd to 20 or 23 to
      /// mark which grid is being written.
      /// </summary>
      protected void START9W2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         ((GXWebListControl)(Form.Meta)).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)(Form.Meta)).addItem("Version", "9_0_6-875", 0) ;
         ((GXWebListControl)(Form.Meta)).addItem("Description", "Mih024backup", 0) ;
         // Clears the redirect target, the return flag and the handled flag, so that EVT9W2 and
         // WE9W2 only see what happens during this request.
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         // On a postback the caller URL comes from a posted field; on a GET it comes from the
         // Referer header. This keeps the first caller across postbacks, and WE9W2 sends the user
         // there when nUserReturn becomes 1.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            context.sCallerURL = (string)(cgiGet( "sCallerURL"));
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         // EVT9W2 dispatches events only while wbErr stays false, so it is reset before STRUP9W0
         // runs.
         wbErr = false;
         STRUP9W0( ) ;
      }

      /// <summary>
      /// Order matters: START9W2 must run first because EVT9W2 reads the caller URL, the redirect
      /// target and the error flag that START9W2 resets.
      /// </summary>
      protected void WS9W2( )
      {
         START9W2( ) ;
         EVT9W2( ) ;
      }

      /// <summary>
      /// Events are handled only on POST, and only when no redirect is pending, no return has been
      /// requested and no error has been flagged.
      /// </summary>
      protected void EVT9W2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web Panel buttons. */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  // The first character of the event name is its type, and for type "E" a trailing
                  // "." marks a plain named event. For example, "E'VOLTAR'." becomes type "E" and
                  // the rest "'VOLTAR'."; the last character is ".", so it is stripped to
                  // "'VOLTAR'", which matches and runs E189W2.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR runs no handler of its own; the page is rebuilt later when WE9W2
                           // finds no redirect pending and calls Refresh.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'DETALHES'") == 0 )
                           {
                              // Each recognized branch follows the same order: mark the event
                              // handled, run dynload_actions, then run the event's handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E119W2 ();
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'REFERENCIA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E129W2 ();
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'RESERVAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E139W2 ();
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'FILA ESPERA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E149W2 ();
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'REGISTRO MARC'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E159W2 ();
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'MOVIMENTAçãO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E169W2 ();
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'COLEçãO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E179W2 ();
                           }
                           else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E189W2 ();
                           }
                        }
                        else
                        {
                           // Names without the trailing "." have their last four characters split
                           // off into sEvtType. For example, "ABC0001" becomes sEvtType "0001" and
                           // sEvt "ABC"; no handler is called for such names here.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        }
                     }
                     // Any non-empty event name sets wbHandled, whether or not a branch above
                     // matched it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Decides how the response ends. If a return was requested, it closes the window when there
      /// is no caller URL, or redirects to the caller. If a redirect target is set, it redirects
      /// and clears the target. Otherwise it refreshes the grids.
      /// </summary>
      protected void WE9W2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               // Writes a minimal HTML page whose only script closes the browser window, used when
               // there is no caller to go back to.
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "" ;
            }
            else
            {
               // The same checks are repeated after Refresh, so that a return or redirect
               // requested while the grids are being rendered still takes effect.
               Rfr0gs = true;
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
                  {
                     WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL );
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
                  {
                     // The target is cleared after redirecting so that a later check in the same
                     // request does not redirect again.
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "" ;
                  }
                  else
                  {
                     /* No code required. */
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs its setup at most once per instance: nDonePA guards the label name and the initial
      /// focus control.
      /// </summary>
      protected void PA9W2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            GX_FocusControl = edtavDsctextofolksonomia_Internalname;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty body; every event branch in EVT9W2 still calls it before running the event's
      /// handler.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one row of grid 20 from the current A630VncNom, A631VncCod and A629VncVal values.
      /// The row style depends on subGrid2_Backcolorstyle: 0 gives a transparent background, 1 uses
      /// Allbackcolor with the "Uniform" suffix, 2 uses white with "Odd", and 3 alternates "Even"
      /// and "Odd" by row index. The class is suffixed only when subGrid2_Class is non-empty; for
      /// example, class "Grid", style 3 and index 4 give "GridEven".
      /// </summary>
      protected void sendrow_202( )
      {
         WB9W0( ) ;
         if ( subGrid2_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid2_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
         else if ( subGrid2_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid2_Backstyle = 0;
            subGrid2_Backcolor = subGrid2_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Uniform";
            }
         }
         else if ( subGrid2_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid2_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
            subGrid2_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid2_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid2_Backstyle = 1;
            // Both parity branches set the same white colour; only the class suffix differs.
            if ( ((int)((nGXsfl_20_idx) % (2))) == 0 )
            {
               subGrid2_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Even";
               }
            }
            else
            {
               subGrid2_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Odd";
               }
            }
         }
         sClassString = subGrid2_Linesclass;
         // The row-level transparent style appears only for style 0; every other style leaves the
         // style attribute off.
         sStyleString = ((subGrid2_Backcolorstyle==0) ? "background:transparent;" : "") +"";
         WriteHtmlText( "<tr") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile cell */
         ClassString = "Attribute";
         // Cells are transparent when Backstyle is 0, which happens for styles 0 and 1.
         StyleString = ((subGrid2_Backstyle==0) ? "background:transparent;" : "") +"";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtVncNomArqu_Internalname, StringUtil.RTrim( A630VncNom), 79, 100, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A630VncNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtVncNomArqu_Jsonclick, "", 20, 1, 1, "'HLP_ElneRiab.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = ((subGrid2_Backstyle==0) ? "background:transparent;" : "") +"";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtVncCodExte_Internalname, StringUtil.RTrim( A631VncCod), 9, 10, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A631VncCod, "XXXXXXXXXX")), "", 0, edtVncCodExte_Jsonclick, "", 20, 1, 1, "'HLP_ElneRiab.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = ((subGrid2_Backstyle==0) ? "background:transparent;" : "") +"";
         // The extension code A631VncCod is used as the file type and applied to the blob source.
         // On success, A629VncVal is replaced by the absolute file name, its null flag is cleared,
         // and the path is added to the application-wide TemporaryFilesToDelete list. Any
         // exception from that add is caught and ignored, so the row is still rendered.
         edtVncValCont_Filetype = A631VncCod;
         gxblobfileaux.Source = A629VncVal;
         gxblobfileaux.SetExtension(StringUtil.Trim( edtVncValCont_Filetype));
         if ( gxblobfileaux.ErrCode == 0 )
         {
            A629VncVal = gxblobfileaux.GetAbsoluteName();
            n629VncVal = false;
            try
            {
               ((ArrayList)context.HttpContext.Application["TemporaryFilesToDelete"]).Add(A629VncVal);
            }
            catch
            {
            }
         }
         /* Blob control block */
         gx_blob_field( edtVncValCont_Internalname, StringUtil.RTrim( A629VncVal), context.PathToUrl( A629VncVal), (String.IsNullOrEmpty(StringUtil.RTrim( edtVncValCont_Contenttype)) ? context.GetContentType( (String.IsNullOrEmpty(StringUtil.RTrim( edtVncValCont_Filetype)) ? A629VncVal : edtVncValCont_Filetype)) : edtVncValCont_Contenttype), "", edtVncValCont_Parameters, 1, 0, 1, "", "", 2, 0, 250, "px", 17, "", 0, 0, 0, edtVncValCont_Jsonclick, "", StyleString, ClassString, "", "", "'HLP_ElneRiab.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // Advances to the next row and rebuilds the control names with a four-digit, zero-padded
         // suffix. For example, index 9 becomes 10, LTrimStr gives "10", PadL gives "0010", and
         // the name becomes "VNCNOMARQU_0010".
         nGXsfl_20_idx = (short)(nGXsfl_20_idx+1);
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0") ;
         edtVncNomArqu_Internalname = "VNCNOMARQU_"+sGXsfl_20_idx;
         edtVncCodExte_Internalname = "VNCCODEXTE_"+sGXsfl_20_idx;
         edtVncValCont_Internalname = "VNCVALCONT_"+sGXsfl_20_idx;
      }

      /// <summary>
      /// Writes one row of grid 23, with a label cell from AV264Rotul and a line cell from
      /// AV23Linha. It uses the same background-style rules as grid 20, driven by the subGrid1
      /// fields and nGXsfl_23_idx.
      /// </summary>
      protected void sendrow_233( )
      {
         WB9W0( ) ;
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( ((int)((nGXsfl_23_idx) % (2))) == 0 )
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
         sClassString = subGrid1_Linesclass;
         sStyleString = ((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "") +"";
         WriteHtmlText( "<tr") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // The label cell is hidden with display:none when edtavRotulocampo_Visible is 0, and its
         // visibility is also passed to the edit control.
         sStyleString = (edtavRotulocampo_Visible==0) ? "display:none;" : "" ;
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile cell */
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_23_idx+"\" onFocus=\"gxonfocus2(this, 21,'',23)\"";
         ClassString = "Attribute";
         // The label cell's transparency follows edtavRotulocampo_Backstyle rather than the grid's
         // Backstyle, and it adds a fixed italic blue font.
         StyleString = ((edtavRotulocampo_Backstyle==0) ? "background:transparent;" : "") + "font-family:'Verdana'; font-size:9pt; font-weight:normal; font-style:italic; color:#1F4C87";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavRotulocampo_Internalname, StringUtil.RTrim( AV264Rotul), 19, 20, edtavRotulocampo_Visible, 1, edtavRotulocampo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV264Rotul, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(21);\"", 0, edtavRotulocampo_Jsonclick, "", 23, 1, 1, "'HLP_ElneRiab.htm'");
         if ( edtavRotulocampo_Visible != 0 )
         {
            WriteHtmlTextNl( "</td>") ;
         }
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile cell */
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_23_idx+"\" onFocus=\"gxonfocus2(this, 22,'',23)\"";
         ClassString = "Attribute";
         // The line cell's text colour comes from edtavLinha_Forecolor, and its transparency
         // follows subGrid1_Backstyle.
         StyleString = "color:" + context.BuildHTMLColor( edtavLinha_Forecolor) + ";" + ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "font-family:'Verdana'; font-size:9pt; font-weight:normal; font-style:normal";
         ROClassString = ClassString;
         /* Single line edit */
         gx_single_line_edit2( edtavLinha_Internalname, AV23Linha, 79, 204800, 1, 0, edtavLinha_Enabled, 0, 0, 1, edtavLinha_Link, edtavLinha_Linktarget, StyleString, ClassString, "", AV23Linha, TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(22);\"", 0, edtavLinha_Jsonclick, "", 23, 1, 1, "'HLP_ElneRiab.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // Same advance as in grid 20: the next index is zero-padded to four digits and used in
         // the _ROTULOCAMPO_ and _LINHA_ control names.
         nGXsfl_23_idx = (short)(nGXsfl_23_idx+1);
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0") ;
         edtavRotulocampo_Internalname = "_ROTULOCAMPO_"+sGXsfl_23_idx;
         edtavLinha_Internalname = "_LINHA_"+sGXsfl_23_idx;
      }

      /// <summary>
      /// Renders grid 20 first and grid 23 second; each one returns early without rows if a
      /// redirect or return is already pending.
      /// </summary>
      protected void Refresh( )
      {
         RF9W2( ) ;
         RF9W3( ) ;
      }

      protected void RF9W2( )
      {
         // E199W2 runs before the row index is reset to 1, so rows always start at "0001" whatever
         // that handler does.
         wbStart = 20;
         E199W2 ();
         nGXsfl_20_idx = 1;
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0") ;
         edtVncNomArqu_Internalname = "VNCNOMARQU_"+sGXsfl_20_idx;
         edtVncCodExte_Internalname = "VNCCODEXTE_"+sGXsfl_20_idx;
         edtVncValCont_Internalname = "VNCVALCONT_"+sGXsfl_20_idx;
         // Rows are read only when no redirect or return is pending; otherwise the grid is left
         // without rows.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H009W2 */
            pr_default.execute(0, new Object[] {AV251VncCo});
            // The cursor is opened with AV251VncCo as its parameter. The loop runs until the
            // cursor status becomes 101, copying each column and its null flag into the A fields
            // before E209W2 handles the row. readNext then advances to the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A632VncInd = H009W2_A632VncInd[0];
               n632VncInd = H009W2_n632VncInd[0];
               A630VncNom = H009W2_A630VncNom[0];
               n630VncNom = H009W2_n630VncNom[0];
               // The blob control's file name and file type follow the row's name and code, so the
               // blob cell reflects the current record.
               edtVncValCont_Filename = A630VncNom;
               A631VncCod = H009W2_A631VncCod[0];
               n631VncCod = H009W2_n631VncCod[0];
               edtVncValCont_Filetype = A631VncCod;
               A633VncNro = H009W2_A633VncNro[0];
               A628VncCod = H009W2_A628VncCod[0];
               n628VncCod = H009W2_n628VncCod[0];
               A629VncVal = H009W2_A629VncVal[0];
               n629VncVal = H009W2_n629VncVal[0];
               E209W2 ();
               pr_default.readNext(0);
            }
            // The cursor is closed after the loop so it can be executed again on the next refresh;
            // wbEnd then marks grid 20 as finished before WB9W0 is called.
            pr_default.close(0);
            wbEnd = 20;
            WB9W0( ) ;
         }
      }

      /// <summary>
      /// Each of grid 20's three count functions returns -1 instead of a computed value.
      /// </summary>
      protected int subGrid2_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid2_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid2_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Grid 23 uses no cursor: after the index is reset and the control names are rebuilt, its
      /// rows come only from E219W3, under the same redirect and return guard as grid 20.
      /// </summary>
      protected void RF9W3( )
      {
         wbStart = 23;
         nGXsfl_23_idx = 1;
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0") ;
         edtavRotulocampo_Internalname = "_ROTULOCAMPO_"+sGXsfl_23_idx;
         edtavLinha_Internalname = "_LINHA_"+sGXsfl_23_idx;
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E219W3 ();
            wbEnd = 23;
            WB9W0( ) ;
         }
      }

      /// <summary>
      /// Grid 23's count functions also each return -1.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_Recordsperpage( )
      {
         return -1 ;
      }
	}
}
