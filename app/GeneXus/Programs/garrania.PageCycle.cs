/*
 * Runs the request cycle of a web form for editing one record and its field/subfield grid.
 * STRUP0L0 disables display-only inputs, runs the start routine E260L2 and, on a POST, reads and
 * range-checks the posted form values. EVT0L2 then sends the posted event name to its handler.
 * WE0L2 finishes the request by redirecting, closing the window or refreshing the page. Refresh
 * and RF0L2 render the page and its grid, and sendrow_422 writes one grid row at a time. The
 * control index nGXsfl_42_idx and the redirect target context.wjLoc are shared between these
 * steps.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Data.SqlTypes;
   using GeneXus.Mime;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.XML;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.WebControls;
   using System.Xml.Serialization;

   public partial class garrania : GXDataArea
   {
      protected void EVT0L2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // Events are dispatched only on a POST with no pending redirect, no user return and no
            // input error from STRUP0L0, which sets wbErr on any out-of-range number.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name; for example
                  // "E'NOVA'." gives type "E" and name "'NOVA'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing dot marks a named event, and the dot is removed before matching,
                     // so "'NOVA'." becomes "'NOVA'" and calls E140L2.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Each matched branch sets wbHandled and, except ENTER, calls
                        // dynload_actions before its handler. An unmatched name falls through and
                        // runs nothing.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CAMPO 008'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E110L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // Rfr0gs is cleared just before it is tested, so on ENTER E120L2
                              // runs whenever wbErr is false.
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E120L2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA AUTORIDADE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E130L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E140L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VER LOG'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E150L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E160L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IR PARA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E170L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA CAMPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E180L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA SUBCAMPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E190L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REVISAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E200L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'TRANSFERE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E210L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DE / PARA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E220L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VER TERMOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E230L2 ();
                        }
                     }
                     else
                     {
                        // Names without a trailing dot lose their last four characters, which
                        // become the type, and no handler in this method matches them afterwards.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any non-empty event name marks the request as handled, even a name no branch
                  // matches.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE0L2( )
      {
         // A user return takes priority: the window closes itself when no caller URL survived the
         // check in STRUP0L0, and the browser is sent back to the caller otherwise.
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
            // A redirect set earlier, for example by E260L2 when the user lacks the right, is
            // followed and cleared instead of rendering the page.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // Rfr0gs marks this as a refresh pass. The same tests are repeated after Refresh
               // because events run during rendering can set a user return or a redirect.
               Rfr0gs = true;
               Refresh( ) ;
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
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
               }
            }
         }
      }

      protected void PA0L2( )
      {
         // nDonePA makes this run once per instance. It sets the label names and gives initial
         // focus to the navigation number input.
         if ( nDonePA == 0 )
         {
            lblTextblock5_Name = "Textblock5";
            lblTextblock6_Name = "Textblock6";
            lblTextblock1_Name = "Textblock1";
            lblTextblock3_Name = "Textblock3";
            lblTextblock2_Name = "Textblock2";
            lblTextblock4_Name = "Textblock4";
            GX_FocusControl = edtavAtdnronavegar_Internalname;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body, so the calls to it in EVT0L2 and STRUP0L0 have no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void sendrow_422( )
      {
         // Writes one grid row with three cells and then advances the row index. WB0L0 is called
         // first.
         WB0L0( ) ;
         // The row class is the grid class plus a suffix chosen by the background style: 0 and 2
         // give "Odd", 1 gives "Uniform", and 3 alternates by row. If the grid class is empty, the
         // row keeps its previous class.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subSubfile1_Backstyle = 0;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subSubfile1_Backstyle = 0;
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
            subSubfile1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subSubfile1_Backstyle = 1;
            // With report style, odd indexes get "Odd" and even ones "Even". With class "Grid",
            // row 1 is "GridOdd" and row 2 is "GridEven"; both use white.
            if ( ! ( ( (0==nGXsfl_42_idx%2) ) ) )
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
         }
         sClassString = subSubfile1_Linesclass;
         sStyleString = "";
         // Only style 0 makes the row transparent; style 1 copies the grid-wide colour into
         // subSubfile1_Backcolor instead.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            sStyleString = sStyleString + "background:transparent;";
         }
         WriteHtmlText( "<tr")  ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"")  ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
         }
         WriteHtmlText( ">")  ;
         /* Subfile cell */
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"")  ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
         }
         WriteHtmlText( ">")  ;
         ClassString = "Attribute";
         StyleString = "";
         if ( subSubfile1_Backstyle == 0 )
         {
            /* None style subfile background logic. */
            StyleString = StyleString + "background:transparent;";
         }
         /* Single line edit */
         ROClassString = ClassString;
         // The first cell shows AV57DicNro through a "999" format. It gets no TempTags, so it has
         // no focus or change handlers.
         gx_single_line_edit2( edtavDicnroetiquetagrid_Internalname, StringUtil.RTrim( AV57DicNro), 7, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV57DicNro, "999")), "", 0, edtavDicnroetiquetagrid_Jsonclick, "", 42, 1, 1, "'HLP_GarraNia.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"")  ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
         }
         WriteHtmlText( ">")  ;
         // TempTags carries the zero-padded row number and focus id 40. The blur handler in the
         // next edit call uses the same id, 40.
         TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 40,'',42)\"";
         ClassString = "ReadonlyAttribute";
         StyleString = "";
         if ( subSubfile1_Backstyle == 0 )
         {
            /* None style subfile background logic. */
            StyleString = StyleString + "background:transparent;";
         }
         /* Single line edit */
         ROClassString = ClassString;
         gx_single_line_edit2( edtavValindicador_Internalname, StringUtil.RTrim( AV35ValInd), 4, 2, 1, 0, edtavValindicador_Enabled, 0, 0, 0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( StringUtil.Format( AV35ValInd, "XX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(40);\"", 0, edtavValindicador_Jsonclick, "", 42, 1, 1, "'HLP_GarraNia.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"")  ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
         }
         WriteHtmlText( ">")  ;
         TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_42_idx + "\" onFocus=\"gxonfocus2(this, 41,'',42)\"";
         ClassString = "ReadonlyAttribute";
         StyleString = "";
         if ( subSubfile1_Backstyle == 0 )
         {
            /* None style subfile background logic. */
            StyleString = StyleString + "background:transparent;";
         }
         /* Single line edit */
         ROClassString = ClassString;
         // The content value is passed unformatted with a width of 79 and a length of 36864; cell
         // three uses focus and blur id 41.
         gx_single_line_edit2( edtavValconteudo_Internalname, AV34ValCon, 79, 36864, 1, 0, edtavValconteudo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, ROClassString, AV34ValCon, TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(41);\"", 0, edtavValconteudo_Jsonclick, "", 42, 1, 1, "'HLP_GarraNia.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // The index is padded to four digits and the control names are rebuilt. After row 7, for
         // example, index 8 gives "_VALINDICADOR_0008", so each row's inputs post under distinct
         // names.
         nGXsfl_42_idx = (short)(nGXsfl_42_idx+1);
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)), 4, "0");
         edtavDicnroetiquetagrid_Internalname = "_DICNROETIQUETAGRID_"+sGXsfl_42_idx;
         edtavValindicador_Internalname = "_VALINDICADOR_"+sGXsfl_42_idx;
         edtavValconteudo_Internalname = "_VALCONTEUDO_"+sGXsfl_42_idx;
      }

      protected void Refresh( )
      {
         // Rendering goes through RF0L2. WE0L2 calls it here with Rfr0gs set.
         RF0L2( ) ;
      }

      protected void RF0L2( )
      {
         // E240L2 runs before the row index is reset, and grid rows then start at "0001".
         wbStart = 42;
         E240L2 ();
         nGXsfl_42_idx = 1;
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_42_idx), 4, 0)), 4, "0");
         edtavDicnroetiquetagrid_Internalname = "_DICNROETIQUETAGRID_"+sGXsfl_42_idx;
         edtavValindicador_Internalname = "_VALINDICADOR_"+sGXsfl_42_idx;
         edtavValconteudo_Internalname = "_VALCONTEUDO_"+sGXsfl_42_idx;
         // The page body is built only when no redirect or user return is pending. Otherwise WE0L2
         // handles the response without rendering.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E250L2 ();
            wbEnd = 42;
            WB0L0( ) ;
         }
      }

      protected int subSubfile1_Pagecount( )
      {
         // Returns -1 without counting anything; the record-count and records-per-page methods
         // return the same constant.
         return (int)(-1) ;
      }

      protected int subSubfile1_Recordcount( )
      {
         return (int)(-1) ;
      }

      protected int subSubfile1_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected void STRUP0L0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // These inputs are disabled before the start event runs, so they are shown but not
         // editable.
         edtavAtdnro_Enabled = 0;
         edtavDscrevisar_Enabled = 0;
         edtavValindicador_Enabled = 0;
         edtavValconteudo_Enabled = 0;
         edtavDscdocumentos_Enabled = 0;
         edtavDscdicionario_Enabled = 0;
         // wbGlbDoneStart is 0 while E260L2 runs and 1 afterwards. nDoneStart records that the
         // start routine has run.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E260L2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read Variables from form. */
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            // The caller URL is decoded and kept only if IsSameHostUrl accepts it. WE0L2 can
            // therefore redirect only to the same host, or else closes the window.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            if ( ! IsSameHostUrl( context.sCallerURL) )
            {
               context.sCallerURL = "";
            }
            // The navigation number must lie in 0..999999. A value such as 1234567 adds the
            // "badnum" message, moves focus to this input, sets wbErr so EVT0L2 skips every event,
            // and stores 0.
            if ( ( NumberUtil.CToN( cgiGet( edtavAtdnronavegar_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAtdnronavegar_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavAtdnronavegar_Internalname;
               wbErr = true;
               AV69AtdNro = 0;
            }
            else
            {
               AV69AtdNro = (int)(NumberUtil.CToN( cgiGet( edtavAtdnronavegar_Internalname), "", ""));
            }
            // This number is read without a range check, unlike the navigation number above.
            AV5AtdNro = (int)(NumberUtil.CToN( cgiGet( edtavAtdnro_Internalname), "", ""));
            AV72DscRev = cgiGet( edtavDscrevisar_Internalname);
            AV20DicNro = cgiGet( edtavDicnroetiqueta_Internalname);
            AV22DisCod = cgiGet( edtavDiscodsubcampo_Internalname);
            // Field and subfield repetition numbers must lie in 0..999. Out-of-range input is
            // handled like the navigation number and stores 0.
            if ( ( NumberUtil.CToN( cgiGet( edtavCatnrorepcampo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCatnrorepcampo_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCatnrorepcampo_Internalname;
               wbErr = true;
               AV21CatNro = 0;
            }
            else
            {
               AV21CatNro = (short)(NumberUtil.CToN( cgiGet( edtavCatnrorepcampo_Internalname), "", ""));
            }
            if ( ( NumberUtil.CToN( cgiGet( edtavSatnrorepsubcampo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSatnrorepsubcampo_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavSatnrorepsubcampo_Internalname;
               wbErr = true;
               AV23SatNro = 0;
            }
            else
            {
               AV23SatNro = (short)(NumberUtil.CToN( cgiGet( edtavSatnrorepsubcampo_Internalname), "", ""));
            }
            AV70DscDoc = cgiGet( edtavDscdocumentos_Internalname);
            AV12DscDic = cgiGet( edtavDscdicionario_Internalname);
         }
         else
         {
            // On a GET no form values are read, so the variables keep the values set by E260L2.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Empty or null input is accepted. Without a current HTTP context nothing can be compared,
      /// so the URL is rejected.
      /// </summary>
      private static bool IsSameHostUrl( string url )
      {
         if ( String.IsNullOrEmpty( url) )
         {
            return true;
         }
         System.Web.HttpContext httpContext = System.Web.HttpContext.Current;
         if ( httpContext == null )
         {
            return false;
         }
         Uri requestUri = httpContext.Request.Url;
         Uri target;
         // The URL is resolved against the current request, so a relative path such as
         // "quariren049.aspx" becomes an absolute URI on the same host. A string that cannot form a
         // URI is rejected.
         if ( ! Uri.TryCreate( requestUri, url, out target) )
         {
            return false;
         }
         // Only http or https targets whose host matches the request host, ignoring case, pass.
         // Other schemes fail, and so do other hosts, even when the URL is otherwise valid.
         return ( ( target.Scheme == Uri.UriSchemeHttp ) || ( target.Scheme == Uri.UriSchemeHttps ) ) && String.Equals( target.Host, requestUri.Host, StringComparison.OrdinalIgnoreCase);
      }

      protected void GXStart( )
      {
         /* Execute user event: E260L2 */
         E260L2 ();
         // returnInSub is tested after the call; the method ends here in either case.
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs in STRUP0L0 before the form is read. Links built here from AV5AtdNro therefore use
      /// the value it holds before the posted input is applied.
      /// </summary>
      protected void E260L2( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV13UsuCod) ;
         // pmip046 fills the user code, and pgsp029 checks it against right "DIR0029". AV14IndLib
         // must come back as "S" for the user to stay on the page.
         GXt_char8 = "DIR0029";
         new pgsp029(context ).execute( ref  AV13UsuCod, ref  GXt_char8, ref  AV14IndLib) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndLib), "S") != 0 )
         {
            Gx_msg = "Você não possui direitos para modificar autoridades";
            // Without the right, wjLoc points to the message page with the URL-encoded message.
            // RF0L2 then skips rendering and WE0L2 follows the redirect.
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // Defaults are field 1, subfield 1, document type "AUT" and subfield code "a". Input
         // focus starts on the field-number input.
         AV21CatNro = 1;
         AV23SatNro = 1;
         AV15DocTip = "AUT";
         AV22DisCod = "a";
         GX_FocusControl = edtavDicnroetiqueta_Internalname;
         AV70DscDoc = "Ver documentos";
         edtavDscdocumentos_Linktarget = "_blank";
         // The documents link passes "AT" and the record number as two comma-separated encoded
         // arguments and opens in a new window.
         edtavDscdocumentos_Link = formatLink("talvinor024.aspx") + "?" + UrlEncode(StringUtil.RTrim("AT")) + "," + UrlEncode("" +AV5AtdNro);
         AV12DscDic = "Ver dicionário Autoridades";
         edtavDscdicionario_Linktarget = "_blank";
         edtavDscdicionario_Link = formatLink("talvinor008.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV15DocTip));
         // These confirm dialogs run in the browser before the delete buttons post their events to
         // EVT0L2.
         bttBt_apagacampo_Jsonclick = "confirm( 'Confirma a eliminação do campo e dos seus subcampos ?')";
         bttBt_apagasubcampo_Jsonclick = "confirm( 'Confirma a eliminação do subcampo ?')";
         bttBt_apagaautoridade_Jsonclick = "confirm( 'Confirma a eliminação da autoridade ?')";
         // pgsp157 returns a flag for the record. Unless it is "S", the review marker "*" is
         // hidden.
         new pgsp157(context ).execute(  AV5AtdNro, out  AV71AtdInd) ;
         AV72DscRev = "*";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV71AtdInd), "S") != 0 )
         {
            edtavDscrevisar_Visible = 0;
         }
         // The link code is "A" plus the trimmed number. For 1234, Str gives "  1234", which is
         // trimmed to "1234", so the code is "A1234".
         AV66VncCod = "A"+StringUtil.Trim( StringUtil.Str( (decimal)(AV5AtdNro), 6, 0));
         AV67VncNro = 0;
         // Both image links pass the link code, and the first also passes number 0. Each opens in
         // a new window.
         imgVinculo_Link = formatLink("timt016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV66VncCod)) + "," + UrlEncode("" +AV67VncNro);
         imgVinculo_Linktarget = "_blank";
         imgLista_Link = formatLink("talvinor045.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV66VncCod));
         imgLista_Linktarget = "_blank";
      }
   }

}
