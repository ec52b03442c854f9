/*
 * Runs one request of the search-results page inside the zenretia004 master page and answers its
 * ajax side calls. webExecute hands control to the master page; PAP82 sets up the session-cookie
 * key and focus once, and STARTP82 resets the load flags and runs the Start event and the posted
 * search fields. EVTP82 turns the posted _EventName into a user event, and Refresh runs RFP82,
 * which fires Refresh and Load so rows are emitted through sendrow_262 and closed by
 * sendrow_26290. The current row index, nGXsfl_26_idx with its four-digit text sGXsfl_26_idx, is
 * shared state that row links embed and EVTP82 reads back.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of belrovio (the list of documents a search found, one freestyle grid row per document) that
   /// its pieces call and none of them holds: the request cycle inside the search frame (zenretia004), the read of
   /// the posted search, the event dispatch (Start, Refresh, Enter and the row actions: links, document, linked
   /// items), the refresh that loads the rows, the first and last parts of a row (line, title, type, status, call
   /// number and text; the row's keys), the new-row answer and the title suggestions of the search box.
   /// Cursor 0 of belrovio__default is the suggestion list.
   /// </summary>
   public partial class belrovio : GXDataArea, IRequiresSessionState
   {
      public override void webExecute( )
      {
         // Objects are created and initialized only on this instance's first execution; later
         // calls reuse them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Outside ajax call mode the page is wrapped in zenretia004 and run through it; in ajax
         // call mode the method goes straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia004", "GeneXus.Programs.zenretia004", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an error-free ajax request gets either the JSON
            // response or, when a redirect is pending, headers plus the redirect to wjLoc and any
            // queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached on every path, including after a redirect.
         cleanup();
      }

      /// <summary>
      /// PAP82 runs first so the cookie key and controls are ready. In ajax call mode, or after a
      /// web error, STARTP82 is skipped; the return value is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAP82( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTP82( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when a dynamic URL is set, so relative links resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when the page is not wrapped (nGXWrapped other
         // than 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // Each script URL carries the build number as its query string.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0, the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page's own link. The three hidden fields after it are what
         // EVTP82 reads and what RowEvent's links fill in.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Under HTML's implicit-submission rule, a disabled default button keeps Enter in a text
         // field from submitting the form directly.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// This only refreshes GXKey from the session cookie, decrypted with the server key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void PAP82( )
      {
         // The nDonePA guard makes this run once per instance even if called again in the same
         // request.
         if ( nDonePA == 0 )
         {
            // A missing or blank GX_SESSION_ID cookie is first created from the encryption key,
            // encrypted with the server key; GXKey is then the cookie's value decrypted with that
            // key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // The search box gets focus only on full page loads, not on ajax requests.
               GX_FocusControl = edtavExpressaonovabusca_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void STARTP82( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The description meta item is added only outside SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)(Form.Meta)).addItem("description", Form.Caption, 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPP80( ) ;
      }

      /// <summary>The Start event, then on a post the new search and the document type chosen.</summary>
      protected void STRUPP80( )
      {
         // wbGlbDoneStart stays 0 while the Start event runs and becomes 1 after it.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E12P82 ();
         context.wbGlbDoneStart = 1;
         // On a post, the row count the client sent (nRC_GXsfl_26, which bounds
         // gxnrGridresultado_newrow), the chosen type and the new search text are read from the
         // form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_GXsfl_26 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_26"), ",", "."));
            cmbavScrtidcod.CurrentValue = cgiGet( cmbavScrtidcod_Internalname);
            AV145ScrTidCod = cgiGet( cmbavScrtidcod_Internalname);
            AssignAttri("", false, "AV145ScrTidCod", AV145ScrTidCod);
            AV67ExpressaoNovaBusca = cgiGet( edtavExpressaonovabusca_Internalname);
            AssignAttri("", false, "AV67ExpressaoNovaBusca", AV67ExpressaoNovaBusca);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
      }

      protected void WSP82( )
      {
         STARTP82( ) ;
         EVTP82( ) ;
      }

      protected void EVTP82( )
      {
         // Events are dispatched only on a post with no pending redirect, no user return and no
         // earlier error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Trace of a plain event: "EENTER." gives type "E" and rest "ENTER."; its last
                  // character is ".", so it is cut to "ENTER" and runs E11P82.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           /* Execute user event: Start */
                           E12P82 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              /* Execute user event: Enter */
                              E11P82 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           // Only marked handled here; the refresh itself happens later in WEP82.
                           context.wbHandled = 1;
                        }
                     }
                     else
                     {
                        /* A row's action: its name ends with the row number ("E'LINKS'.0003"). */
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                        nGXsfl_26_idx = (int)(NumberUtil.Val( sEvtType, "."));
                        sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
                        // This is called after the index is set and before the reads below, which
                        // use the row's _Internalname fields.
                        SubsflControlProps_262( ) ;
                        // The clicked row's posted keys are loaded before the action runs, so
                        // E15P82, E16P82 and E17P82 act on that row.
                        AV30DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
                        AV63DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), ",", "."));
                        AV111NroArtigo = (short)(context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", "."));
                        AV199VncCodOrigem = cgiGet( edtavVnccodorigem_Internalname);
                        AV200VncCodOrigemArtigo = cgiGet( edtavVnccodorigemartigo_Internalname);
                        AV205TipoDocumento = cgiGet( edtavTipodocumento_Internalname);
                        AV172TidTipAcervo = cgiGet( cmbavTidtipacervo_Internalname);
                        AV171TidIndModoPublicacao = cgiGet( cmbavTidindmodopublicacao_Internalname);
                        if ( StringUtil.StrCmp(sEvt, "'LINKS'") == 0 )
                        {
                           context.wbHandled = 1;
                           E15P82 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCUMENTO'") == 0 )
                        {
                           context.wbHandled = 1;
                           E16P82 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VINCULOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           E17P82 ();
                        }
                     }
                  }
                  // Any non-empty event name counts as handled, even one that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEP82( )
      {
         // Refresh runs only if no redirect is pending, and the form is closed only when wrapped
         // and still not redirecting.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      public void Refresh( )
      {
         RFP82( ) ;
         // Integrity hashes are sent only in full ajax mode.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>The Refresh event (which runs the search on the first load), then the rows of the page.</summary>
      protected void RFP82( )
      {
         // In ajax call mode, old rows are cleared so the reload does not append to them.
         if ( isAjaxCallMode( ) )
         {
            GridresultadoContainer.ClearRows();
         }
         wbStart = 26;
         /* Execute user event: Refresh */
         E13P82 ();
         // The row index restarts at 1 ("0001") before Load emits the rows.
         nGXsfl_26_idx = 1;
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
         SubsflControlProps_262( ) ;
         bGXsfl_26_Refreshing = true;
         GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
         GridresultadoContainer.AddObjectProperty("CmpContext", "");
         GridresultadoContainer.AddObjectProperty("InMasterPage", "false");
         // Load is skipped when the Refresh event left a pending redirect or a user return.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_262( ) ;
            /* Execute user event: Load */
            E14P82 ();
            wbEnd = 26;
            WBP80( ) ;
         }
         bGXsfl_26_Refreshing = true;
      }

      /// <summary>The start of a document's row: its line, title, material and status, call number and text, and its link images.</summary>
      protected void sendrow_262( )
      {
         SubsflControlProps_262( ) ;
         WBP80( ) ;
         GridresultadoRow = GXWebRow.GetNew(context,GridresultadoContainer);
         // Only a wrapped container gets the row's tr/td markup written directly; otherwise the
         // row exists only as the row object.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\"FreeStyleGrid\" gxrow=\""+sGXsfl_26_idx+"\"><td>") ;
         }
         // The line number is shown with a trailing dot; for example, 7 becomes "7.".
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavNrolinhaexibida_Internalname, StringUtil.LTrimStr( (decimal)(AV113NroLinhaExibida), 4, 0)+".", ""});
         /* The title is markup the page builds (bold, in colour): drawn in HTML format (12), in the link that opens the document (13). */
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavTitulosubtitulo_Internalname, StringUtil.RTrim( AV180TituloSubtitulo), "", 0, "px", 17, "px", 0, -1, 0, 0, 0, 1, RowEvent( "DOCUMENTO")});
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavTipomaterial_Internalname, StringUtil.RTrim( AV178TipoMaterial), ""});
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavStatusassinatura_Internalname, StringUtil.RTrim( AV151StatusAssinatura), ""});
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {lblTxtchamada_Internalname, StringUtil.RTrim( lblTextblock1_Caption), ""});
         /* The text line is markup the page builds too (bold marks, line breaks before the fields to show): drawn in HTML format. */
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavLinha_Internalname, StringUtil.RTrim( AV99Linha), "", 0, "px", 17, "px", 0, -1, 0, 0, 0, 1});
         // Each image is drawn only when its visibility flag is nonzero; clicking it posts
         // VINCULOS or LINKS for this row.
         if ( imgImagemvinculosclips_Visible != 0 )
         {
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {imgImagemvinculosclips_Internalname, imgImagemvinculosclips_Tooltiptext, "", "", "", RowEvent( "VINCULOS")});
         }
         if ( imgImagemparalinks_Visible != 0 )
         {
            GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {imgImagemparalinks_Internalname, imgImagemparalinks_Tooltiptext, "", "", "", RowEvent( "LINKS")});
         }
         // The remaining cells of the row come from sendrow_26260.
         sendrow_26260( ) ;
      }

      /// <summary>The end of a document's row: the keys its actions read back that no cell posts, then the row is added and the index moves on.</summary>
      protected void sendrow_26290( )
      {
         // These hidden fields are posted back with the row and are the values EVTP82's row branch
         // reads before a row action.
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GxWebStd.gx_hidden_field( context, edtavNroartigo_Internalname, StringUtil.LTrimStr( (decimal)(AV111NroArtigo), 4, 0));
            GxWebStd.gx_hidden_field( context, edtavVnccodorigem_Internalname, StringUtil.RTrim( AV199VncCodOrigem));
            GxWebStd.gx_hidden_field( context, edtavVnccodorigemartigo_Internalname, StringUtil.RTrim( AV200VncCodOrigemArtigo));
            GxWebStd.gx_hidden_field( context, edtavTipodocumento_Internalname, StringUtil.RTrim( AV205TipoDocumento));
            GxWebStd.gx_hidden_field( context, cmbavTidtipacervo_Internalname, StringUtil.RTrim( AV172TidTipAcervo));
            GxWebStd.gx_hidden_field( context, cmbavTidindmodopublicacao_Internalname, StringUtil.RTrim( AV171TidIndModoPublicacao));
            context.WriteHtmlText( "</td></tr>") ;
         }
         GridresultadoContainer.AddRow(GridresultadoRow);
         // The index advances after each added row, for example from 3 to 4, giving "0004".
         nGXsfl_26_idx = nGXsfl_26_idx+1;
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
         SubsflControlProps_262( ) ;
      }

      /// <summary>The link that posts a row's action with the row's number.</summary>
      string RowEvent( string evt )
      {
         // The index is taken when the link is built, so it must be called while its own row is
         // being sent. For "LINKS" on row 3 it posts "E'LINKS'.0003", the form EVTP82 parses.
         return "javascript:var f=document.forms['MAINFORM'];f._EventName.value=\"E'"+evt+"'."+sGXsfl_26_idx+"\";f.submit();";
      }

      protected void sendsecurityrow_262( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>The rows the client asks for again, as JSON.</summary>
      protected void gxnrGridresultado_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_262( ) ;
         // The loop ends only because building a row advances nGXsfl_26_idx (in sendrow_26290).
         // For example, starting at 1 with a count of 3, it sends rows 1, 2 and 3.
         while ( nGXsfl_26_idx <= nRC_GXsfl_26 )
         {
            sendrow_262( ) ;
            sendsecurityrow_262( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridresultadoContainer)) ;
      }

      /// <summary>The titles that begin with what was typed in the search box (at most 10), as a JSON list.</summary>
      protected void GXSGVvEXPRESSAONOVABUSCAP80( string A500DocDesL1Ti )
      {
         // The argument is kept in the field of the same name.
         this.A500DocDesL1Ti = A500DocDesL1Ti;
         GxWebStd.set_html_headers( context, 0, "", "");
         string sugestoes = "";
         short qtd = 0;
         /* Using cursor H00P82 */
         pr_default.execute(0, new Object[] {StringUtil.RTrim( A500DocDesL1Ti)+"%"});
         // Status 101 means no more rows; reading also stops after 10 titles.
         while ( ( pr_default.getStatus(0) != 101 ) && ( qtd < 10 ) )
         {
            // A comma goes before every title but the first, and each title is trimmed and quoted
            // for JSON; for example, two titles give ["A","B"].
            sugestoes = sugestoes + ( qtd > 0 ? "," : "" ) + HttpAjaxContext.Quote( StringUtil.RTrim( H00P82_A500DocDesL1Ti[0]));
            qtd = (short)(qtd+1);
            pr_default.readNext(0);
         }
         // The cursor is closed even when the loop stopped at 10 with rows left.
         pr_default.close(0);
         // With no match, the answer is "[]".
         AddString( "["+sugestoes+"]") ;
      }

      /// <summary>
      /// Set by webExecute outside ajax call mode and used by RenderHtmlOpenForm for the master
      /// styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private string GXt_char2 ;
   }
}
