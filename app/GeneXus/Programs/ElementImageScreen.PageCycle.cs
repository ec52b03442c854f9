/*
 * Runs the request cycle of a screen that shows one element's header fields above a grid of image
 * rows. The start step disables the header fields and runs the Start event. On POST it also reads
 * and range-checks the posted header values and checks a hash of the element number. The event
 * handler reads the posted event name and routes it to the start, load, refresh or search
 * handlers. For grid-row events it first decodes the row index, rebuilds that row's control names,
 * reads the row's cells and checks a per-row hash. Rendering refreshes the grid by reloading the
 * element view, building the image grid and writing it out. The row index, its zero-padded text,
 * wbErr and GxWebError are shared fields that carry state between these steps, so the padded index
 * text must be set before control names are built.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class ElementImageScreen : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Dispatches a posted event only when the request is a POST, no redirect is pending, the
      /// user has not returned and no earlier error is flagged. In every other case nothing runs.
      /// </summary>
      protected void HandleEvent( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               eventName = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name leaves the request unhandled and wbHandled untouched.
               if ( StringUtil.Len( eventName) > 0 )
               {
                  // The first character is the event class and the rest is the event. For example,
                  // "EENTER." gives class "E" and remainder "ENTER.".
                  sEvtType = StringUtil.Left( eventName, 1);
                  eventName = StringUtil.Right( eventName, (short)(StringUtil.Len( eventName)-1));
                  // "M" events fall through without any handler. Every other class still reaches
                  // the wbHandled assignment below, even when no branch matched.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing "." marks a form-level event. Any other ending means the last
                        // four characters are a grid row index.
                        sEvtType = StringUtil.Right( eventName, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Drops the dot, so "ENTER." becomes "ENTER" for the comparisons below.
                           eventName = StringUtil.Left( eventName, (short)(StringUtil.Len( eventName)-1));
                           if ( StringUtil.StrCmp(eventName, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(eventName, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // The search and its follow-up run only while no validation error is
                              // flagged.
                              if ( ! wbErr )
                              {
                                 refreshPending = false;
                                 if ( ! refreshPending )
                                 {
                                    /* Execute user event: Enter */
                                    ExecuteSearch ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(eventName, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Splits off the row suffix. After the class character is removed,
                           // "LOAD.0003" gives sEvtType "0003" and eventName "LOAD.", and the dot
                           // is stripped further down.
                           sEvtType = StringUtil.Right( eventName, 4);
                           eventName = StringUtil.Left( eventName, (short)(StringUtil.Len( eventName)-4));
                           // Only these four event prefixes read the row's posted values. Other
                           // row events skip the reads and are just marked handled.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( eventName, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( eventName, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( eventName, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( eventName, 6), "CANCEL") == 0 ) )
                           {
                              // Turns "0003" into 3 and back into "0003". The padded text is the
                              // suffix of the row's control names and of its hash field, so it
                              // must be set before BuildGridRowControlNames.
                              nGXsfl_49_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              gridRowIndexText = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
                              BuildGridRowControlNames( ) ;
                              AV96GrdTipImagem1 = cgiGet( edtavGrdtipimagem1_Internalname);
                              AV97GrdTipImagem2 = cgiGet( edtavGrdtipimagem2_Internalname);
                              AV98GrdTipImagem3 = cgiGet( edtavGrdtipimagem3_Internalname);
                              AV99GrdTipImagem4 = cgiGet( edtavGrdtipimagem4_Internalname);
                              // Accepts 0 through 999999999 inclusive. A value outside that range
                              // adds a bad-number message for this cell, moves focus to it, sets
                              // wbErr and stores 0.
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem1_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROIMAGEM1");
                                 GX_FocusControl = edtavGrdnroimagem1_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV92GrdNroImagem1 = 0;
                              }
                              else
                              {
                                 // The int cast drops any fraction, so a posted 12.7 becomes 12.
                                 AV92GrdNroImagem1 = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroimagem1_Internalname), ",", "."));
                              }
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem2_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROIMAGEM2");
                                 GX_FocusControl = edtavGrdnroimagem2_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV93GrdNroImagem2 = 0;
                              }
                              else
                              {
                                 AV93GrdNroImagem2 = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroimagem2_Internalname), ",", "."));
                              }
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem3_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROIMAGEM3");
                                 GX_FocusControl = edtavGrdnroimagem3_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV94GrdNroImagem3 = 0;
                              }
                              else
                              {
                                 AV94GrdNroImagem3 = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroimagem3_Internalname), ",", "."));
                              }
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem4_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroimagem4_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROIMAGEM4");
                                 GX_FocusControl = edtavGrdnroimagem4_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV95GrdNroImagem4 = 0;
                              }
                              else
                              {
                                 AV95GrdNroImagem4 = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroimagem4_Internalname), ",", "."));
                              }
                              // Names and addresses are read as posted, with no range check, and
                              // they are not part of the row hash built below.
                              AV79GrdNomImagem1 = cgiGet( edtavGrdnomimagem1_Internalname);
                              AV80GrdNomImagem2 = cgiGet( edtavGrdnomimagem2_Internalname);
                              AV81GrdNomImagem3 = cgiGet( edtavGrdnomimagem3_Internalname);
                              AV82GrdNomImagem4 = cgiGet( edtavGrdnomimagem4_Internalname);
                              AV75GrdEndImagem1 = cgiGet( edtavGrdendimagem1_Internalname);
                              AV76GrdEndImagem2 = cgiGet( edtavGrdendimagem2_Internalname);
                              AV77GrdEndImagem3 = cgiGet( edtavGrdendimagem3_Internalname);
                              AV78GrdEndImagem4 = cgiGet( edtavGrdendimagem4_Internalname);
                              // Must come after every read above, because the hash is recomputed
                              // from the type and number values just parsed. On a mismatch
                              // GxWebError is set, and the next line returns before any row event
                              // runs.
                              CheckSecurityRowQT49( gridRowIndexText);
                              if (GxWebError != 0) return  ;
                              sEvtType = StringUtil.Right( eventName, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 eventName = StringUtil.Left( eventName, (short)(StringUtil.Len( eventName)-1));
                                 // Each matched row event runs dynload_actions first and then its
                                 // user handler.
                                 if ( StringUtil.StrCmp(eventName, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    LoadPanelLayout ();
                                 }
                                 else if ( StringUtil.StrCmp(eventName, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    BuildImageGrid ();
                                 }
                                 else if ( StringUtil.StrCmp(eventName, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    RefreshElementView ();
                                 }
                                 else if ( StringUtil.StrCmp(eventName, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Reached for every class other than "M", including names that matched no
                     // branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes the data, then checks the redirect state again, because the refresh can itself
      /// start a redirect. The form-closing markup is written only when the page is wrapped.
      /// </summary>
      protected void RenderForm( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Marks a refresh as pending before the grid is rebuilt.
            refreshPending = true;
            /* Refresh data */
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               /* Close style sheets */
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Guarded by nDonePA, so the body runs at most once per instance, even if it is called
      /// again.
      /// </summary>
      protected void PrepareSession( )
      {
         if ( nDonePA == 0 )
         {
            // With no session cookie, a new one is created from the encryption key encrypted with
            // the server key. GXKey is then decrypted from that cookie, and the hash checks below
            // decrypt it the same way.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               cookieAux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Initial focus goes to the repository name field only on full page requests. Ajax
            // requests keep their current focus.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavScrnomrepositorioinstitucional_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body, so every call to it in this class has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes grid rows from the current index up to the posted row count, each followed by its
      /// security row. The padded index and the control names are rebuilt before each following
      /// row.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         BuildGridRowControlNames( ) ;
         while ( nGXsfl_49_idx <= gridRowCount )
         {
            SendRow( ) ;
            SendSecurityRow( ) ;
            // The index normally advances by one. It resets to 1 when on the last page and the
            // next index would pass the records-per-page value.
            nGXsfl_49_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_49_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_idx+1);
            gridRowIndexText = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
            BuildGridRowControlNames( ) ;
         }
         // The whole grid container goes into the response as JSON after all rows are sent.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only on Ajax requests, this re-applies the before-start formulas so the header fields are
      /// disabled again.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Forces the combo value to one of the combo's items only when it has items. An empty combo
      /// keeps the value as posted.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavScrtipconsulta.ItemCount > 0 )
         {
            AV44ScrTipConsulta = cmbavScrtipconsulta.getValidValue(AV44ScrTipConsulta);
            AssignAttri("", false, "AV44ScrTipConsulta", AV44ScrTipConsulta);
         }
      }

      /// <summary>
      /// Sends integrity hashes, rebuilds the grid, and sends the footer hashes only in full Ajax
      /// mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RefreshGrid( ) ;
         if (isFullAjaxMode())
            send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Resets the error code and disables the six header fields, pushing each Enabled value to
      /// the client. The grid's type, number and name cells are only set in fields, with no push.
      /// The address cells are left untouched.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavScrnomrepositorioinstitucional_Enabled = 0;
         // LTrimStr(0, 5, 0) yields "0", which is the text sent as the Enabled property.
         AssignProp("", false, edtavScrnomrepositorioinstitucional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomrepositorioinstitucional_Enabled), 5, 0), true);
         edtavScrnomcomunidade_Enabled = 0;
         AssignProp("", false, edtavScrnomcomunidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcomunidade_Enabled), 5, 0), true);
         edtavScrnomsubcomunidade_Enabled = 0;
         AssignProp("", false, edtavScrnomsubcomunidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomsubcomunidade_Enabled), 5, 0), true);
         edtavScrnomcolecao_Enabled = 0;
         AssignProp("", false, edtavScrnomcolecao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcolecao_Enabled), 5, 0), true);
         edtavScrdscelemento_Enabled = 0;
         AssignProp("", false, edtavScrdscelemento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscelemento_Enabled), 5, 0), true);
         edtavScrnroelemento_Enabled = 0;
         AssignProp("", false, edtavScrnroelemento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnroelemento_Enabled), 5, 0), true);
         edtavGrdtipimagem1_Enabled = 0;
         edtavGrdtipimagem2_Enabled = 0;
         edtavGrdtipimagem3_Enabled = 0;
         edtavGrdtipimagem4_Enabled = 0;
         edtavGrdnroimagem1_Enabled = 0;
         edtavGrdnroimagem2_Enabled = 0;
         edtavGrdnroimagem3_Enabled = 0;
         edtavGrdnroimagem4_Enabled = 0;
         edtavGrdnomimagem1_Enabled = 0;
         edtavGrdnomimagem2_Enabled = 0;
         edtavGrdnomimagem3_Enabled = 0;
         edtavGrdnomimagem4_Enabled = 0;
      }

      /// <summary>
      /// On Ajax calls the old rows are cleared first, so the rebuilt grid starts empty. The
      /// element view is reloaded before the row index is reset to 1 and "0001". The index must be
      /// reset before the container is filled.
      /// </summary>
      protected void RefreshGrid( )
      {
         if ( isAjaxCallMode( ) )
         {
            /* Grid Records */
            Grid1Container.ClearRows();
         }
         wbStart = 49;
         RefreshElementView ();
         nGXsfl_49_idx = 1;
         gridRowIndexText = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         BuildGridRowControlNames( ) ;
         bGXsfl_49_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         Grid1Container.AddObjectProperty("Class", "FreeStyleGrid");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         // The container's page size comes from subGrid1_fnc_Recordsperpage, which in this class
         // returns -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            // First record on the last page is the record count minus records per page. With both
            // functions returning -1 here, that gives 0, which is sent as a hidden field and as a
            // container property.
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( )-subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // The flag is true only while the combo value is fixed.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or the user has returned, the image grid is not built or
         // written out.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            BuildGridRowControlNames( ) ;
            BuildImageGrid ();
            wbEnd = 49;
            WBQT0( ) ;
         }
         bGXsfl_49_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesQT2( )
      {
      }

      /// <summary>
      /// Recomputes the hash for one grid row and compares it with the posted field "hsh_49_" plus
      /// the row text. For row "0003" the field is "hsh_49_0003", and the salt entry also embeds
      /// "_49_0003".
      /// </summary>
      protected void CheckSecurityRowQT49( string sGXChecksfl_idx )
      {
         // The key is decrypted from the session cookie on each call, not taken from an earlier
         // value.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_49_"+sGXChecksfl_idx+"riv");
         forbiddenHiddens.Add("GrdTipImagem1", StringUtil.RTrim( context.localUtil.Format( AV96GrdTipImagem1, "")));
         forbiddenHiddens.Add("GrdTipImagem2", StringUtil.RTrim( context.localUtil.Format( AV97GrdTipImagem2, "")));
         forbiddenHiddens.Add("GrdTipImagem3", StringUtil.RTrim( context.localUtil.Format( AV98GrdTipImagem3, "")));
         forbiddenHiddens.Add("GrdTipImagem4", StringUtil.RTrim( context.localUtil.Format( AV99GrdTipImagem4, "")));
         // The comparison is on the property set's text, so the entry names, their order and the
         // "ZZZZZZZZ9" picture all form part of the hashed input.
         forbiddenHiddens.Add("GrdNroImagem1", context.localUtil.Format( (decimal)(AV92GrdNroImagem1), "ZZZZZZZZ9"));
         forbiddenHiddens.Add("GrdNroImagem2", context.localUtil.Format( (decimal)(AV93GrdNroImagem2), "ZZZZZZZZ9"));
         forbiddenHiddens.Add("GrdNroImagem3", context.localUtil.Format( (decimal)(AV94GrdNroImagem3), "ZZZZZZZZ9"));
         forbiddenHiddens.Add("GrdNroImagem4", context.localUtil.Format( (decimal)(AV95GrdNroImagem4), "ZZZZZZZZ9"));
         SecurityHash = cgiGet( "hsh"+"_49_"+sGXChecksfl_idx);
         // On a mismatch it logs the values as JSON, sets GxWebError, and answers with status 403
         // and a short HTML body. It does not return on its own, so callers must test GxWebError.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), SecurityHash, GXKey) )
         {
            GXUtil.WriteLogError("riv:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Returns the constant -1, whatever the grid holds. The next three paging functions do the
      /// same.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return (int)(-1) ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Sets the same values and pushes as initialize_formulas: the error code is reset and the
      /// six header fields are disabled.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavScrnomrepositorioinstitucional_Enabled = 0;
         AssignProp("", false, edtavScrnomrepositorioinstitucional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomrepositorioinstitucional_Enabled), 5, 0), true);
         edtavScrnomcomunidade_Enabled = 0;
         AssignProp("", false, edtavScrnomcomunidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcomunidade_Enabled), 5, 0), true);
         edtavScrnomsubcomunidade_Enabled = 0;
         AssignProp("", false, edtavScrnomsubcomunidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomsubcomunidade_Enabled), 5, 0), true);
         edtavScrnomcolecao_Enabled = 0;
         AssignProp("", false, edtavScrnomcolecao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcolecao_Enabled), 5, 0), true);
         edtavScrdscelemento_Enabled = 0;
         AssignProp("", false, edtavScrdscelemento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscelemento_Enabled), 5, 0), true);
         edtavScrnroelemento_Enabled = 0;
         AssignProp("", false, edtavScrnroelemento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnroelemento_Enabled), 5, 0), true);
         edtavGrdtipimagem1_Enabled = 0;
         edtavGrdtipimagem2_Enabled = 0;
         edtavGrdtipimagem3_Enabled = 0;
         edtavGrdtipimagem4_Enabled = 0;
         edtavGrdnroimagem1_Enabled = 0;
         edtavGrdnroimagem2_Enabled = 0;
         edtavGrdnroimagem3_Enabled = 0;
         edtavGrdnroimagem4_Enabled = 0;
         edtavGrdnomimagem1_Enabled = 0;
         edtavGrdnomimagem2_Enabled = 0;
         edtavGrdnomimagem3_Enabled = 0;
         edtavGrdnomimagem4_Enabled = 0;
      }

      /// <summary>
      /// Applies the before-start formulas, then runs the Start event with wbGlbDoneStart set to 0
      /// during the event and 1 after it. On POST it then reads and validates the posted header
      /// values and checks the page-level hash.
      /// </summary>
      protected void STRUPQT0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         LoadPanelLayout ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The posted grid row count bounds the row loop in gxnrGrid1_newrow.
            gridRowCount = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_49"), ",", "."));
            AV101CodModuloOrigem = cgiGet( "vCODMODULOORIGEM");
            /* Read variables values. */
            AV37ScrNomRepositorioInstitucional = cgiGet( edtavScrnomrepositorioinstitucional_Internalname);
            AssignAttri("", false, "AV37ScrNomRepositorioInstitucional", AV37ScrNomRepositorioInstitucional);
            AV36ScrNomComunidade = cgiGet( edtavScrnomcomunidade_Internalname);
            AssignAttri("", false, "AV36ScrNomComunidade", AV36ScrNomComunidade);
            AV38ScrNomSubcomunidade = cgiGet( edtavScrnomsubcomunidade_Internalname);
            AssignAttri("", false, "AV38ScrNomSubcomunidade", AV38ScrNomSubcomunidade);
            AV35ScrNomColecao = cgiGet( edtavScrnomcolecao_Internalname);
            AssignAttri("", false, "AV35ScrNomColecao", AV35ScrNomColecao);
            AV34ScrDscElemento = cgiGet( edtavScrdscelemento_Internalname);
            AssignAttri("", false, "AV34ScrDscElemento", AV34ScrDscElemento);
            AV45ScrValExpressao = cgiGet( edtavScrvalexpressao_Internalname);
            AssignAttri("", false, "AV45ScrValExpressao", AV45ScrValExpressao);
            cmbavScrtipconsulta.Name = cmbavScrtipconsulta_Internalname;
            cmbavScrtipconsulta.CurrentValue = cgiGet( cmbavScrtipconsulta_Internalname);
            AV44ScrTipConsulta = cgiGet( cmbavScrtipconsulta_Internalname);
            AssignAttri("", false, "AV44ScrTipConsulta", AV44ScrTipConsulta);
            // The element number must be 0 through 9999. Out of range, it adds a bad-number
            // message, moves focus to the field, sets wbErr and stores 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnroelemento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnroelemento_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROELEMENTO");
               GX_FocusControl = edtavScrnroelemento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39ScrNroElemento = 0;
               AssignAttri("", false, "AV39ScrNroElemento", StringUtil.LTrimStr( (decimal)(AV39ScrNroElemento), 4, 0));
            }
            else
            {
               AV39ScrNroElemento = (short)(context.localUtil.CToN( cgiGet( edtavScrnroelemento_Internalname), ",", "."));
               AssignAttri("", false, "AV39ScrNroElemento", StringUtil.LTrimStr( (decimal)(AV39ScrNroElemento), 4, 0));
            }
            /* Check modified level hashes */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"riv");
            // Parses the posted element number again without a range check, so the hashed value is
            // the posted number, not the 0 stored after a failed range check.
            AV39ScrNroElemento = (short)(context.localUtil.CToN( cgiGet( edtavScrnroelemento_Internalname), ",", "."));
            AssignAttri("", false, "AV39ScrNroElemento", StringUtil.LTrimStr( (decimal)(AV39ScrNroElemento), 4, 0));
            // The "ZZZ9" picture is part of the hashed text, so it and the field name must stay in
            // step with the hash posted as "hsh".
            forbiddenHiddens.Add("ScrNroElemento", context.localUtil.Format( (decimal)(AV39ScrNroElemento), "ZZZ9"));
            SecurityHash = cgiGet( "hsh");
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), SecurityHash, GXKey) )
            {
               GXUtil.WriteLogError("riv:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // For non-POST requests only the empty dynload_actions hook is called, so no posted
            // values are read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, without the before-start formulas or the POST reads done in
      /// STRUPQT0.
      /// </summary>
      protected void GXStart( )
      {
         LoadPanelLayout ();
      }
   }

}
