/*
 * Serves a web page for changing one configuration entry. The page shows a read-only configuration
 * code, a radio group with the options .NET and JAVA, a password box, and Confirmar, Ajuda and
 * Voltar buttons. On each request, webExecute resets the shared fields, runs PA882 for control
 * setup, then WS882. WS882 applies the start defaults, reads the posted values and dispatches the
 * posted event. WE882 then either redirects or renders the whole form. The Enter event compares
 * the upper-cased password with a string built in the start routine, and only on a match passes
 * the code and the chosen value to pgsp027. Every step talks through instance fields, so the call
 * order in webExecute and getresponse must be kept.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// HTTP handler for the configuration page. Its private fields hold control names, screen
   /// variables (the AV-prefixed ones) and lifecycle flags. initialize resets them at the start of
   /// every request, so nothing carries over from one request to the next within the class itself.
   /// </summary>
   public class telbeza007 : GeneXus.Http.GXHttpHandler {
      /// <summary>
      /// Builds a fresh radio-control object on every webExecute or setparameters call. Because the
      /// object is new each time, the two items PA882 adds never pile up across requests. This must
      /// run before PA882, which sets the control's name and items.
      /// </summary>
      protected override void createObjects( )
      {
         radavOpcoeslinguagem = new GeneXus.WebControls.GXRadio();
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. Setting
      /// IsMain to true makes cleanup close the context's connections when the request ends.
      /// </summary>
      public telbeza007( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for use inside another program: it shares the caller's context. IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public telbeza007( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for direct invocation; it goes through executePrivate to the same webExecute
      /// pipeline an HTTP request uses.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the run as non-static before the page pipeline starts.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Resets parameter handling for the request. nGotPars is zeroed by initialize, so on a
      /// normal request the first URL parameter is read into gxfirstwebparm. getresponse sets
      /// nGotPars to 1 to show that its parameters come from elsewhere.
      /// </summary>
      protected void INITWEB( )
      {
         initpars();
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
      }

      /// <summary>
      /// Main request pipeline. Its order matters: createObjects and initialize must precede
      /// INITWEB and PA882, and WS882 must handle the posted event before WE882 decides between
      /// redirecting and rendering.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // Both gxajaxcallmode and GxWebError are private and are only ever set to zero in the
         // shown methods, so the pipeline always continues into PA882.
         if ( ! ( ( gxajaxcallmode != 0 ) || ( GxWebError != 0 ) ) )
         {
            PA882( ) ;
            if ( ! ( ( gxajaxcallmode != 0 ) || ( GxWebError != 0 ) ) )
            {
               context.Gx_err = 0 ;
               // Forces the configuration-code field read-only after PA882's initialize_properties
               // has set it to 1. STRUP880 repeats this, so the code is always rendered as text
               // with a hidden field rather than as an editable input.
               edtavCfgcod_Enabled = 0;
               WS882( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  // Rendering or redirecting happens only for a full, non-AJAX request.
                  WE882( ) ;
               }
            }
         }
         // Flushes output and releases resources even after a redirect.
         cleanup();
      }

      /// <summary>
      /// Writes the opening of the HTML document. This covers the no-cache header, one meta tag per
      /// Form.Meta item (1-based), a forced IE7 compatibility meta, and the http-equiv metas.
      /// wbTemp only receives the status codes of the header calls.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = (short)(context.ResponseContentType( "text/html"));
         wbTemp = (short)(context.SetHeader( "pragma", "no-cache"));
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = (short)(1);
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\"") ;
            WriteHtmlText( StringUtil.RTrim( Form.Meta.getItemValue(idxLst))) ;
            WriteHtmlText( "\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            ++idxLst ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = (short)(1);
         addContentType = true;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            // A content-type entry in Form.Metaequiv, compared in lower case after trimming
            // trailing spaces, replaces the response content type and suppresses the default UTF-8
            // meta tag written below.
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' ') == "content-type" )
            {
               addContentType = false;
               wbTemp = (short)(context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)));
            }
            ++idxLst ;
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // The second pass over Form.Metaequiv writes every entry as a tag, including any
         // content-type entry that was applied in the first pass.
         idxLst = (short)(1);
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\"") ;
            WriteHtmlText( StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))) ;
            WriteHtmlText( "\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            ++idxLst ;
         }
      }

      /// <summary>
      /// Writes the title, the optional base URL, styles and client scripts, the body tag and the
      /// start of the main form. The form posts back to the same page, so EVT882 can read the
      /// hidden event fields declared here.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Modifica configuração LINGUAGEMW") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is empty after initialize and is only set by getresponse, so the base tag
         // appears only when the page is rendered through that path.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
         WriteHtmlText( "") ;
         WriteHtmlTextNl( "</head>") ;
         // Body event handlers that call into the client scripts loaded just above, so the script
         // tags must come before the body.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         if ( StringUtil.RTrim( "") != "" )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 0xFFFFFF)+"\""+FormProcess+">") ;
         skipLines( 1) ;
         // If GXValidForm throws, the catch returns true and the form is submitted anyway.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("telbeza007.aspx")+"\">") ;
         // These three hidden fields are where the client code puts the event name, grid id and
         // row id that EVT882 reads on the next POST.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form. The caller URL is written as a hidden field so the next POST can recover
      /// it in START882 and STRUP880; WE882 uses it to redirect or close the window when a user
      /// return is requested.
      /// </summary>
      protected void RenderHtmlCloseForm882( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Renders the page body. On the first pass (wbLoad false) it writes the headers, the opening
      /// form and any queued messages, then the tables. Called with wbLoad true, it only walks the
      /// table chain with false, which writes nothing but leaves wbLoad set.
      /// </summary>
      protected void WB880( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            // Messages are printed here, before the tables, and gx_msg_list2 empties
            // context.GX_msglist afterwards, so each message appears only once.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
            wb_table1_2_882( true) ;
         }
         else
         {
            wb_table1_2_882( false) ;
         }
      }

      /// <summary>
      /// Continuation of the first table. With wbgen true it opens a paragraph and renders the
      /// fields table inside it.
      /// </summary>
      protected void wb_table1_2_882e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<P>") ;
            wb_table2_9_882( true) ;
         }
         else
         {
            wb_table2_9_882( false) ;
         }
      }

      /// <summary>
      /// Ends the render chain. It closes the paragraph opened in wb_table1_2_882e and sets wbLoad,
      /// so a later WB880 call in the same request skips the headers and form opening.
      /// </summary>
      protected void wb_table2_9_882e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Resets per-request render flags and context state before any event is handled, then runs
      /// STRUP880.
      /// </summary>
      protected void START882( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // Form is recreated by initialize on every request, so these three meta items do not
         // accumulate. RenderHtmlHeaders writes them later because WS882 runs before WE882.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Modifica configuração LINGUAGEMW", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = (short)(0) ;
         // On POST, the caller URL comes back from the hidden field written by
         // RenderHtmlCloseForm882. On GET it starts as the referer. STRUP880 then overwrites the
         // POST value with a decoded copy.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL") ;
         }
         else
         {
            context.sCallerURL = context.GetReferer() ;
         }
         wbErr = false;
         STRUP880( ) ;
      }

      /// <summary>
      /// Server-side part of the request: startup and defaults first, then dispatch of the posted
      /// event. Rendering happens only later, in WE882.
      /// </summary>
      protected void WS882( )
      {
         START882( ) ;
         EVT882( ) ;
      }

      /// <summary>
      /// Dispatches the event posted in _EventName, and only on a POST with no pending redirect, no
      /// user return and no start error. For example, "EENTER." gives type "E"; the remainder
      /// "ENTER." ends in "." and is cut to "ENTER", which runs E11882.
      /// </summary>
      protected void EVT882( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web Event Vars */
                  sEvt = cgiGet( "_EventName") ;
                  EvtGridId = cgiGet( "_EventGridId") ;
                  EvtRowId = cgiGet( "_EventRowId") ;
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1) ;
                     // Drops the one-character type prefix; for "E'VOLTAR'." this leaves
                     // "'VOLTAR'.".
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // The event type is overwritten with the last character, so only names
                        // ending in "." reach the named handlers.
                        sEvtType = StringUtil.Right( sEvt, 1) ;
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = (short)(1) ;
                              // dynload_actions is empty here, so the refresh event changes
                              // nothing before WE882 renders the page again.
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = (short)(1) ;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before it is tested, so the Enter
                                 // routine always runs on this branch.
                                 Rfr0gs = false ;
                                 if ( ! Rfr0gs )
                                 {
                                    E11882 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = (short)(1) ;
                              dynload_actions( ) ;
                              // E12882 only sets context.wjLoc; the redirect itself happens later,
                              // in WE882.
                              E12882 ();
                           }
                        }
                     }
                     // Any non-empty event, including one not matched above, is marked as handled.
                     context.wbHandled = (short)(1) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request in priority order. A user return closes the window (no caller URL) or
      /// redirects to the caller. A pending wjLoc redirects and is cleared. Otherwise the page is
      /// rendered through Refresh, and the same two checks are repeated afterwards in case the
      /// refresh routine requested them.
      /// </summary>
      protected void WE882( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
            {
               // With no caller URL to go back to, a small page is sent whose script closes the
               // browser window.
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
         }
         else
         {
            if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "" ;
            }
            else
            {
               // Marks that the page is being rendered as a refresh; the ENTER branch in EVT882
               // clears the same flag before its own check.
               Rfr0gs = true ;
               Refresh( );
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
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
                  if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "" ;
                  }
                  else
                  {
                     // Only a normal render closes the form, so the redirect and close-window
                     // branches above never emit a trailing form end.
                     RenderHtmlCloseForm882( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sets control names and the radio items. nDonePA is zeroed by initialize, so this runs once
      /// per request even when both webExecute and getresponse paths call it.
      /// </summary>
      protected void PA882( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            radavOpcoeslinguagem.Name = "_OPCOESLINGUAGEM";
            radavOpcoeslinguagem.Height = 0;
            radavOpcoeslinguagem.WebTags = "";
            // Item values are what the browser posts back and what STRUP880 stores in AV25Opcoes;
            // the texts are what the user sees.
            radavOpcoeslinguagem.addItem(".NET", ".NET", 0);
            radavOpcoeslinguagem.addItem("JAVA", "JAVA", 0);
            lblTextblock4_Name = "Textblock4";
            lblTextblock7_Name = "Textblock7";
            // initialize_properties must run first: it fills edtavCfgcod_Internalname, which is
            // empty after initialize. Only then does the focus target below become "_CFGCOD"
            // instead of an empty name.
            initialize_properties( ) ;
            GX_FocusControl = edtavCfgcod_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Renders the page through RF882; called from WE882 only when no redirect or user return is
      /// pending.
      /// </summary>
      protected void Refresh( )
      {
         RF882( ) ;
      }

      /// <summary>
      /// Runs the refresh routine E13882 and then the body render. It is skipped entirely if a
      /// redirect or user return is already pending.
      /// </summary>
      protected void RF882( )
      {
         if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E13882 ();
            WB880( ) ;
         }
      }

      /// <summary>
      /// Applies defaults and then posted values. E14882 runs first, so on a GET the radio shows
      /// JAVA, while on a POST the submitted radio and password replace those defaults. AV23CfgCod
      /// is never read from the request and always keeps the value E14882 gave it.
      /// </summary>
      protected void STRUP880( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         edtavCfgcod_Enabled = 0;
         // wbGlbDoneStart stays 0 while the start routine runs and becomes 1 once it finishes.
         context.wbGlbDoneStart = 0 ;
         E14882 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Replaces the raw caller URL read in START882 with its decoded form.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
            /* Read variables values. */
            AV25Opcoes = cgiGet( radavOpcoeslinguagem_Internalname) ;
            // The password is upper-cased on the server as well as by the input's onBlur script,
            // so the comparison in E11882 always sees upper-case text.
            AV6Senha = StringUtil.Upper( cgiGet( edtavSenha_Internalname)) ;
         }
         else
         {
            // dynload_actions has an empty body, so a GET does nothing more here.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public way to run the Enter routine without going through EVT882; returnInSub is never set
      /// true in the shown code.
      /// </summary>
      public void GXEnter( )
      {
         E11882 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine: validates the password and, on success, saves the selection. AV7TemErro is
      /// set to "N" and switches to "S" on a password mismatch. The message list then gets either a
      /// success text or the error text. WE882 renders after this, so the message shows in the same
      /// response.
      /// </summary>
      protected void E11882( )
      {
         /* Enter Routine */
         AV7TemErro = "N" ;
         if ( StringUtil.StrCmp(AV7TemErro, "N") == 0 )
         {
            // Exact comparison between the upper-cased input and the string assembled in E14882;
            // any difference, including an empty input, takes the error branch.
            if ( StringUtil.StrCmp(AV6Senha, AV22UltraS) != 0 )
            {
               AV7TemErro = "S" ;
               Gx_msg = "Senha não confere" ;
            }
         }
         if ( StringUtil.StrCmp(AV7TemErro, "N") == 0 )
         {
            // The selected radio value is copied into AV24CfgVal, which is passed by reference
            // together with AV23CfgCod, so pgsp027 may change either of them.
            AV24CfgVal = AV25Opcoes ;
            new pgsp027(context ).execute( ref  AV23CfgCod, ref  AV24CfgVal) ;
            GX_msglist.addItem("Configuração alterada com sucesso");
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Public way to run the start routine on its own; STRUP880 calls E14882 directly.
      /// </summary>
      protected void GXStart( )
      {
         E14882 ();
         if (returnInSub) return;
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Start routine. It sets the configuration code, the default radio choice and the value the
      /// password is compared against. That value is built step by step: each step trims what has
      /// been built so far and appends the next literal piece.
      /// </summary>
      protected void E14882( )
      {
         /* Start Routine */
         AV22UltraS = "PART1";
         AV22UltraS = StringUtil.Trim( AV22UltraS) + "PART2";
         AV23CfgCod = "LINGUAGEMW";
         AV22UltraS = StringUtil.Trim( AV22UltraS) + "PART3";
         AV25Opcoes = "JAVA";
         AV22UltraS = StringUtil.Trim( AV22UltraS) + "PART4";
      }

      /// <summary>
      /// Sets a pending redirect to talvinor001.aspx followed by "?" and the URL-encoded trimmed
      /// literal; WE882 performs the redirect.
      /// </summary>
      protected void E15882( )
      {
         /* '' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Voltar handler: it queues a redirect to talvinor001.aspx with the encoded query text MANS.
      /// Because wjLoc is now non-empty, WE882 redirects instead of rendering the form.
      /// </summary>
      protected void E12882( )
      {
         /* 'VOLTAR' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("MANS"));
      }

      /// <summary>
      /// Refresh routine with no actions; RF882 calls it before rendering.
      /// </summary>
      protected void E13882( )
      {
      }

      /// <summary>
      /// Renders the fields table. It holds the read-only configuration code, the radio group, a
      /// separator line, and the password box.
      /// </summary>
      protected void wb_table2_9_882( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            // The id attribute is written only when the internal name is not blank;
            // initialize_properties sets it to "TBL9".
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl9_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl9_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\"Table\"") ;
            }
            WriteHtmlText( " cellpadding=\"1\"") ;
            WriteHtmlText( " cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Configuração", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "background:transparent";
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
            // With the field disabled, as WS882 and STRUP880 leave it, this writes a hidden field
            // with the code plus a span "span__CFGCOD" of class ReadonlyAttribute showing the
            // upper-cased text. No input box is written.
            gx_single_line_edit2( edtavCfgcod_Internalname, StringUtil.RTrim( AV23CfgCod), 10, 10, 1, 0, edtavCfgcod_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV23CfgCod, "@!")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(11);\"", 0, edtavCfgcod_Jsonclick, "", 0, 1, 1, "'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Conteúdo", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "";
            /* Radiobutton */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
            // Radio group with no columns and orientation 0, so it is wrapped in a span. An item
            // is checked when its value equals AV25Opcoes, ignoring trailing spaces.
            gx_radio_ctrl2( radavOpcoeslinguagem, radavOpcoeslinguagem_Internalname, AV25Opcoes, 1, 1, 0, 0, StyleString+"", ClassString, 0, radavOpcoeslinguagem_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(13);\"", "'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD>&nbsp;</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "________________________", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( " </TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Senha", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
            // Arguments give a visible, enabled password input of size and maxlength 23 with
            // autocomplete left on. The posted value is written back into the value attribute.
            gx_single_line_edit2( edtavSenha_Internalname, StringUtil.RTrim( AV6Senha), 23, 23, 1, 0, 1, 0, 1, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV6Senha, "@!")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(16);\"", 0, edtavSenha_Jsonclick, "", 0, 1, 1, "'HLP_TelbeZa007.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            // Control passes to the continuation, which closes the paragraph and sets wbLoad.
            wb_table2_9_882e( true) ;
         }
         else
         {
            wb_table2_9_882e( false) ;
         }
      }

      /// <summary>
      /// Renders the button bar and the page caption, then continues the chain into the fields
      /// table through wb_table1_2_882e.
      /// </summary>
      protected void wb_table1_2_882( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\"Table\"") ;
            }
            WriteHtmlText( " cellpadding=\"1\"") ;
            WriteHtmlText( " cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 3,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // A submit button with JScript code 5, so its onclick records the event "EENTER." for
            // EVT882 before the form posts.
            gx_button_ctrl2( 1, bttButton4_Internalname, "Confirmar", "", "", StyleString+"", ClassString, 1, 1, 5, bttButton4_Jsonclick, "EENTER.", TempTags,"","","'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // A plain button with JScript code 3, so its onclick opens the help page named by the
            // lower-cased caller argument and returns false to stay on the page.
            gx_button_ctrl2( 2, bttButton1_Internalname, "Ajuda", "", "", StyleString+"", ClassString, 1, 1, 3, bttButton1_Jsonclick, "EHELP.", TempTags,"","","'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Submit button whose recorded event reduces to 'VOLTAR' in EVT882, which leads to the
            // redirect set by E12882.
            gx_button_ctrl2( 1, bttButton3_Internalname, "Voltar", "", "", StyleString+"", ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'VOLTAR\\'.", TempTags,"","","'HLP_TelbeZa007.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextTable" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Alterar configuração geral LINGUAGEMW", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TelbeZa007.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_2_882e( true) ;
         }
         else
         {
            wb_table1_2_882e( false) ;
         }
      }

      /// <summary>
      /// Prepares the object for getresponse. The parameters are ignored; only the objects and
      /// fields are set up.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page as a fragment for an outer handler. It swaps in a local message list,
      /// runs the same PA, WS and WE steps as webExecute, cleans up and restores the original list.
      /// The output goes to the response buffer, so the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Setting sDynURL makes RenderHtmlOpenForm write a base href tag.
         sDynURL = sGXDynURL ;
         nGotPars = 1 ;
         nGXWrapped = 1 ;
         PA882( ) ;
         WS882( ) ;
         WE882( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links the theme stylesheet, then one script tag per entry in Form.Jscriptsrc, walking the
      /// 1-based index up to Count.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + convertURL( "Thm001.css") + "\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst))) + "\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Ends the body with inline script and the page scripts. The bad-number message and the
      /// initial focus call are set here, and the focus call uses the name PA882 stored in
      /// GX_FocusControl.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // GXPARAMETERS and the focus call are written only when no user return is pending.
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "telbeza007.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes one hidden input. The name is written as-is, while the value goes through
      /// SendWebValue.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                   string sValue )
      {
         skipLines( 1) ;
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\"") ;
         WriteHtmlText( sCtrlName) ;
         WriteHtmlText( "\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Shorthand for gx_msg_list2 with bUseClasses false.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Prints every queued message from context.GX_msglist, or nothing when the list is empty.
      /// Display mode 2 writes each message followed by a line break; any other mode writes a menu
      /// of list items. With bUseClasses, type 1 gets the ErrorMessages span and other types
      /// WarningMessages. The list is emptied afterwards.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         short index ;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               index = 1 ;
               while ( index <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && context.GX_msglist.getItemType(index) == 1 )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(index)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
                  index = (short)(index+1);
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               index = 1 ;
               while ( index <= context.GX_msglist.ItemCount )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && context.GX_msglist.getItemType(index) == 1 )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(index)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
                  index = (short)(index+1);
               }
               WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a text label. nFormat 2 drops the surrounding span, nVisible 0 adds display:none,
      /// and nEnabled allows an anchor around the caption. The caption goes through SendWebValue
      /// for format 0, SendWebValueSpace for format 3, and is written raw otherwise. The labels on
      /// this page pass empty link and click code, so no anchor is written.
      /// </summary>
      private void gx_label_ctrl( string sInternalName ,
                                  int nVisible ,
                                  int nEnabled ,
                                  short nFormat ,
                                  string sCaption ,
                                  string sLinkURL ,
                                  string sLinkTarget ,
                                  int nJScriptCode ,
                                  string sUserOnClickCode ,
                                  string sEventName ,
                                  string sTags ,
                                  string sClassString ,
                                  string sCallerPgm )
      {
         string sPermEvent = "";
         string sGXFrmtJS = (nVisible==0) ? ";display:none;" + sTags : sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sGXFrmtJS) > 0 )
            {
               WriteHtmlText( " style=\""+sGXFrmtJS+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         if ( nEnabled != 0 )
         {
            // JScript codes: 1 closes the window, 2 clears the form, 3 opens help, 5 records the
            // event and submits. Other codes add no click action.
            if ( nJScriptCode == 1 )
            {
               sPermEvent = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sPermEvent = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sPermEvent = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
            }
            else if ( nJScriptCode == 5 )
            {
               sPermEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else if ( nJScriptCode == 0 )
            {
               sPermEvent = "";
            }
            else
            {
               sPermEvent = "";
            }
            gx_start_js_anchor(sPermEvent, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sPermEvent = "";
         }
         if ( nFormat == 0 )
         {
            SendWebValue( sCaption);
         }
         else if ( nFormat == 3 )
         {
            SendWebValueSpace( sCaption);
         }
         else
         {
            WriteHtmlText( sCaption);
         }
         if ( nEnabled != 0 )
         {
            // Closing goes through gx_end_js_anchor with the same arguments as the start, so the
            // closing tag matches whatever anchor was opened.
            gx_end_js_anchor(sPermEvent, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Opens the clickable wrapper. User code and built-in code together give a javascript link
      /// that runs the built-in code only if the user code is truthy. Either one alone gives a
      /// plain javascript link. Neither falls back to gx_link_start.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
            }
            else
            {
               gx_link_start(sLinkURL, sLinkTarget) ;
            }
         }
      }

      /// <summary>
      /// Opens an ordinary link only when a URL is given, adding a target only when one is given;
      /// otherwise it writes nothing.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Mirror of gx_start_js_anchor: it closes the anchor whenever either code string is
      /// non-blank, otherwise it defers to gx_link_end, which closes only if a URL opened one.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end(sLinkURL) ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Older signature that forwards to gx_single_line_edit2 with the runtime-visible flag fixed
      /// at 1.
      /// </summary>
      private void gx_single_line_edit( string sCtrlName ,
                                        string sValue ,
                                        int nSize ,
                                        int nLength ,
                                        int nVisible ,
                                        int nEnabled ,
                                        int nRTEnabled ,
                                        short nIsPassword ,
                                        short nFormat ,
                                        string sLinkURL ,
                                        string sLinkTarget ,
                                        string sStyleString ,
                                        string sClassString ,
                                        string sROClassString ,
                                        string sFormatedValue ,
                                        string sTags ,
                                        int nJScriptCode ,
                                        string sUserOnClickCode ,
                                        string sEventName ,
                                        int nParentId ,
                                        short bHasTheme ,
                                        short nAutoComplete ,
                                        string sCallerPgm )
      {
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm );
      }

      /// <summary>
      /// Writes a text box, or its read-only form. When enabled, or when runtime-enabled is not 0,
      /// an input is written, or a hidden field if the control is not visible. When disabled, a
      /// hidden field is written only if runtime-enabled is 0, followed by a span holding the
      /// formatted value. A password shows nSize asterisks instead.
      /// </summary>
      private void gx_single_line_edit2( string sCtrlName ,
                                         string sValue ,
                                         int nSize ,
                                         int nLength ,
                                         int nVisible ,
                                         int nRTVisible ,
                                         int nEnabled ,
                                         int nRTEnabled ,
                                         short nIsPassword ,
                                         short nFormat ,
                                         string sLinkURL ,
                                         string sLinkTarget ,
                                         string sStyleString ,
                                         string sClassString ,
                                         string sROClassString ,
                                         string sFormatedValue ,
                                         string sTags ,
                                         int nJScriptCode ,
                                         string sUserOnClickCode ,
                                         string sEventName ,
                                         int nParentId ,
                                         short bHasTheme ,
                                         short nAutoComplete ,
                                         string sCallerPgm )
      {
         string sPermEvent = "";
         string sClassStringRO;
         string sStyleStringAux = sStyleString;
         // The style gets display:none when the control is invisible, or when it is disabled with
         // runtime-enabled exactly 1.
         sStyleString += (( nVisible!=0 && ( nEnabled!=0 || nRTEnabled != 1 ) ) ? "" : ";display:none;");
         if ( ! ( (0==nRTEnabled) && (0==nEnabled) ) )
         {
            // Once nVisible is 0, the second condition is always true, so an invisible control
            // becomes a hidden field plus a hidden placeholder span.
            if ( (0==nVisible) && ((0==nRTVisible) || ( nVisible != 0 )) )
            {
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
            else
            {
               WriteHtmlText( "<input type=") ;
               if ( nIsPassword != 0 )
               {
                  WriteHtmlText( "\"password\"") ;
               }
               else
               {
                  WriteHtmlText( "\"text\"") ;
               }
               WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               WriteHtmlText( " value=\"") ;
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               WriteHtmlText( " size=\""+StringUtil.LTrim( StringUtil.Str( nSize, 10, 0))+"\"") ;
               WriteHtmlText( " maxlength=\""+StringUtil.LTrim( StringUtil.Str( nLength, 10, 0))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  WriteHtmlText( " style=\""+sStyleString+"\" ") ;
               }
               WriteHtmlText( sTags) ;
               WriteHtmlText( ">") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ! ( (0==nVisible) && ((0==nRTVisible) || ( nVisible != 0 )) ) )
            {
               if ( bHasTheme == 0 )
               {
                  sClassStringRO = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     // With a theme and no parent, the read-only class is the normal class
                     // prefixed with "Readonly", unless it is empty or already starts with
                     // "Readonly"; "Attribute" becomes "ReadonlyAttribute".
                     if ( StringUtil.Len( sClassString) != 0 && (StringUtil.StringSearch( sClassString, "Readonly", 1) != 1) )
                     {
                        sClassStringRO = "Readonly"+sClassString;
                     }
                     else
                     {
                        sClassStringRO = sClassString;
                     }
                  }
                  else
                  {
                     // Inside a parent, the separate read-only class argument is used instead,
                     // with the same prefix rule.
                     if ( StringUtil.Len( sROClassString) != 0 && (StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1) )
                     {
                        sClassStringRO = "Readonly"+sROClassString;
                     }
                     else
                     {
                        sClassStringRO = sROClassString;
                     }
                  }
               }
               if ( nFormat != 2 )
               {
                  sStyleStringAux += (nVisible == 0 ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassStringRO) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassStringRO+"\"") ;
                  }
                  if ( StringUtil.Len( sStyleStringAux) > 0 )
                  {
                     WriteHtmlText( " style=\""+sStyleStringAux+"\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sPermEvent = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sPermEvent = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sPermEvent = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sPermEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sPermEvent = "";
                  }
                  else
                  {
                     sPermEvent = "";
                  }
                  gx_start_js_anchor(sPermEvent, sUserOnClickCode, sLinkURL, sLinkTarget) ;
               }
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     SendWebValue( sFormatedValue);
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace( sFormatedValue);
                  }
                  else
                  {
                     WriteHtmlText( sFormatedValue);
                  }
               }
               else
               {
                  // A read-only password never shows its value: it is replaced by nSize asterisks.
                  SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sPermEvent, sUserOnClickCode, sLinkURL) ;
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Older radio renderer without click-event support. It writes either a table (orientation 1)
      /// or a span, with one input and caption per item, checking the item whose value matches
      /// sValue after trailing spaces are trimmed. Disabled groups get a script call to
      /// GXDisableCtrl after each input.
      /// </summary>
      private void gx_radio_ctrl( GeneXus.WebControls.GXRadio radRObjCtrl ,
                                  string sCtrlName ,
                                  string sValue ,
                                  int nVisible ,
                                  int nEnabled ,
                                  int nRadioColumns ,
                                  int nOrientation ,
                                  string sStyleString ,
                                  string sClassString ,
                                  string sTags )
      {
         int nItemNumber;
         int nColumnCount;
         string sClassStringRadio;
         if ( (0==nEnabled) && (StringUtil.Len( sClassString)!=0) && (StringUtil.StringSearch( sClassString, "Readonly", 1) != 1) )
         {
            sClassStringRadio = "Readonly"+sClassString;
         }
         else
         {
            sClassStringRadio = sClassString;
         }
         nItemNumber = 1;
         nColumnCount = 0;
         sStyleString += (( nVisible!=0) ? "" : ";display:none;");
         if ( nOrientation == 1 )
         {
            WriteHtmlText( "<table class=\""+sClassStringRadio+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassStringRadio) > 0 )
            {
               WriteHtmlText( " class=\""+sClassStringRadio+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         while ( nItemNumber <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               // The column counter only advances when there is more than one column. With 0 or 1
               // it stays 0, so each item gets its own table row; with 3 it runs 1, 2, 0 across
               // items.
               if ( nRadioColumns > 1 )
               {
                  nColumnCount = (nColumnCount+1)%nRadioColumns;
               }
               if ( nColumnCount == 0 )
               {
                  WriteHtmlText( "<tr>") ;
               }
               WriteHtmlText( "<td>") ;
            }
            skipLines( 1) ;
            WriteHtmlText( "<input type=radio") ;
            WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            WriteHtmlText( " value=\""+radRObjCtrl.getItemValue(nItemNumber)+"\"") ;
            if ( sValue.TrimEnd(' ') == radRObjCtrl.getItemValue(nItemNumber).TrimEnd(' ') )
            {
               WriteHtmlText( " checked") ;
            }
            WriteHtmlText( sTags+">") ;
            if ( nEnabled == 0 )
            {
               WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>");
            }
            SendWebValue( radRObjCtrl.getItemText(nItemNumber));
            if ( nOrientation == 1 )
            {
               WriteHtmlText( "</td>") ;
               if ( nColumnCount == 0 )
               {
                  WriteHtmlText( "</tr>") ;
               }
            }
            skipLines( 1) ;
            nItemNumber = (int)(nItemNumber+1);
         }
         if ( nOrientation == 1 )
         {
            WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Radio renderer used by this page. It works like gx_radio_ctrl but adds the JScript-code
      /// action and the user click code to each input through a gxoch0 attribute built by
      /// gx_on_js_event.
      /// </summary>
      private void gx_radio_ctrl2( GeneXus.WebControls.GXRadio radRObjCtrl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nRadioColumns ,
                                   int nOrientation ,
                                   string sStyleString ,
                                   string sClassString ,
                                   int nJScriptCode ,
                                   string sUserOnClickCode ,
                                   string sEventName ,
                                   string sTags ,
                                   string sCallerPgm )
      {
         int nItemNumber;
         string sPermEvent;
         int nColumnCount;
         string sClassStringRadio;
         if ( (0==nEnabled) && (StringUtil.Len( sClassString)!=0) && (StringUtil.StringSearch( sClassString, "Readonly", 1) != 1) )
         {
            sClassStringRadio = "Readonly"+sClassString;
         }
         else
         {
            sClassStringRadio = sClassString;
         }
         // Codes 1 to 3 end with return false; code 5 records the event and submits the form.
         if ( nJScriptCode == 1 )
         {
            sPermEvent = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sPermEvent = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sPermEvent = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            sPermEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else if ( nJScriptCode == 0 )
         {
            sPermEvent = "";
         }
         else
         {
            sPermEvent = "";
         }
         nItemNumber = 1;
         nColumnCount = 0;
         sStyleString += (( nVisible!=0) ? "" : ";display:none;");
         if ( nOrientation == 1 )
         {
            WriteHtmlText( "<table class=\""+sClassStringRadio+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassStringRadio) > 0 )
            {
               WriteHtmlText( " class=\""+sClassStringRadio+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         while ( nItemNumber <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               if ( nRadioColumns > 1 )
               {
                  nColumnCount = (nColumnCount+1)%nRadioColumns;
               }
               if ( nColumnCount == 0 )
               {
                  WriteHtmlText( "<tr>") ;
               }
               WriteHtmlText( "<td>") ;
            }
            skipLines( 1) ;
            WriteHtmlText( "<input type=radio") ;
            WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            WriteHtmlText( " value=\""+radRObjCtrl.getItemValue(nItemNumber)+"\"") ;
            if ( sValue.TrimEnd(' ') == radRObjCtrl.getItemValue(nItemNumber).TrimEnd(' ') )
            {
               WriteHtmlText( " checked") ;
            }
            WriteHtmlText( sTags) ;
            // The page passes JScript code 0 and empty click code, so no gxoch0 attribute is
            // written for its radio items.
            gx_on_js_event("gxoch0", sPermEvent, sUserOnClickCode)  ;
            WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>");
            }
            SendWebValue( radRObjCtrl.getItemText(nItemNumber));
            if ( nOrientation == 1 )
            {
               WriteHtmlText( "</td>") ;
               if ( nColumnCount == 0 )
               {
                  WriteHtmlText( "</tr>") ;
               }
            }
            skipLines( 1) ;
            nItemNumber = (int)(nItemNumber+1);
         }
         if ( nOrientation == 1 )
         {
            WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Older signature that forwards to gx_button_ctrl2 with an empty tooltip.
      /// </summary>
      private void gx_button_ctrl( int nReset ,
                                   string sCtrlName ,
                                   string sCaption ,
                                   string sAccesskey ,
                                   string sStyleString ,
                                   string sClassString ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nJScriptCode ,
                                   string sUserOnClickCode ,
                                   string sEventName ,
                                   string sTags ,
                                   string sJsCode ,
                                   string sJsDynCode ,
                                   string sCallerPgm )
      {
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm );
      }

      /// <summary>
      /// Writes one button. nReset 1 gives SUBMIT, 0 gives RESET, anything else BUTTON. A disabled
      /// button gets DISABLED or a click handler that returns false, depending on the browser; an
      /// enabled one gets the JScript-code action, with sJsCode in front, through gx_on_js_event.
      /// </summary>
      private void gx_button_ctrl2( int nReset ,
                                    string sCtrlName ,
                                    string sCaption ,
                                    string sTooltipText ,
                                    string sAccesskey ,
                                    string sStyleString ,
                                    string sClassString ,
                                    int nVisible ,
                                    int nEnabled ,
                                    int nJScriptCode ,
                                    string sUserOnClickCode ,
                                    string sEventName ,
                                    string sTags ,
                                    string sJsCode ,
                                    string sJsDynCode ,
                                    string sCallerPgm )
      {
         string sPermEvent;
         sStyleString += (( nVisible!=0) ? "" : ";display:none;");
         WriteHtmlText( "<input type=") ;
         if ( nReset == 1 )
         {
            WriteHtmlText( "SUBMIT") ;
         }
         else if ( nReset == 0 )
         {
            WriteHtmlText( "RESET") ;
         }
         else
         {
            WriteHtmlText( "BUTTON") ;
         }
         // The access key is taken from the caption first, then from the tooltip if that yields
         // nothing, and finally from the explicit sAccesskey argument.
         String sAccessKeyAux = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( sAccessKeyAux), "") == 0 )
         {
            sAccessKeyAux = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( sAccessKeyAux)) == 0 )
         {
            sAccessKeyAux = sAccesskey;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( sTooltipText)) != 0 )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccessKeyAux) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccessKeyAux+"\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            // DISABLED is used for browser type 1, or for type 2 when the trimmed version text
            // compares as a string at or above "5.0"; other browsers get an onclick that cancels
            // the click.
            if ( ( context.GetBrowserType() == 1 ) || ( ( context.GetBrowserType() == 2 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") >= 0 ) ) )
            {
               WriteHtmlText( " DISABLED") ;
            }
            else
            {
               WriteHtmlText( " onclick=\"return false;\"") ;
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sPermEvent = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sPermEvent = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sPermEvent = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               // Unlike the label and radio variants, code 5 here only records the event and does
               // not call gxSubmit, so the form posts through the SUBMIT input itself.
               sPermEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sPermEvent = "";
            }
            else
            {
               sPermEvent = "";
            }
            sPermEvent = sJsCode+sPermEvent;
            gx_on_js_event("onclick", sPermEvent, sUserOnClickCode) ;
         }
         WriteHtmlText( " "+sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Writes one event attribute. User code plus action becomes if(user){action} else return
      /// false. User code alone becomes if(!(user)) return false. The action alone is written
      /// as-is. Nothing is written when both are blank.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;") ;
               WriteHtmlText( "\"") ;
            }
            else
            {
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;") ;
               WriteHtmlText( "\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Assigns the fixed HTML names of the controls. STRUP880 reads posted values by these same
      /// names, so changing one here without the client scripts breaks reading the form back. It
      /// also sets the code field enabled, which WS882 and STRUP880 then turn off again.
      /// </summary>
      protected void initialize_properties( )
      {
         bttButton4_Internalname = "BUTTON4";
         bttButton1_Internalname = "BUTTON1";
         bttButton3_Internalname = "BUTTON3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCfgcod_Internalname = "_CFGCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         radavOpcoeslinguagem_Internalname = "_OPCOESLINGUAGEM";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavSenha_Internalname = "_SENHA";
         tbltbl9_Internalname = "TBL9";
         Form.Internalname = "FORM";
         edtavSenha_Jsonclick = "";
         radavOpcoeslinguagem_Jsonclick = "";
         edtavCfgcod_Jsonclick = "";
         edtavCfgcod_Enabled = 1;
      }

      /// <summary>
      /// Flushes the buffered HTML and closes cursors. It closes the context's connections only for
      /// the standalone constructor, whose IsMain is true.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every per-request field to its empty state, including a new Form and new message
      /// lists. It must run before INITWEB and PA882. It ends with the configuration code field
      /// disabled.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0 ;
         nGotPars = 0 ;
         gxfirstwebparm = "" ;
         GxWebError = 0 ;
         edtavCfgcod_Enabled = 0;
         wbTemp = 0;
         Form = new GeneXus.Http.GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         FormProcess = "";
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         lblTextblock7_Name = "";
         GX_FocusControl = "";
         edtavCfgcod_Internalname = "";
         nDoneStart = 0;
         AV23CfgCod = "";
         AV25Opcoes = "";
         radavOpcoeslinguagem_Internalname = "";
         AV6Senha = "";
         edtavSenha_Internalname = "";
         returnInSub = false;
         AV7TemErro = "";
         AV22UltraS = "";
         Gx_msg = "";
         AV24CfgVal = "";
         tbltbl9_Internalname = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         edtavCfgcod_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         radavOpcoeslinguagem_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         edtavSenha_Jsonclick = "";
         tblTable1_Internalname = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         radRObjCtrl = new GeneXus.WebControls.GXRadio();
         GXt_char8 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
         edtavCfgcod_Enabled = 0;
      }

      /// <summary>
      /// Non-zero would stop webExecute before PA882; nothing in the class sets it to anything but
      /// 0.
      /// </summary>
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guard that keeps PA882's control setup to once per request.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short nGXWrapped ;
      private bool addContentType ;
      /// <summary>
      /// 1 shows the configuration code as an editable input, 0 as read-only text with a hidden
      /// field; it is 0 whenever the page renders.
      /// </summary>
      private int edtavCfgcod_Enabled ;
      private int idxLst ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String FormProcess ;
      private String sPrefix ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String lblTextblock4_Name ;
      private String lblTextblock7_Name ;
      private String GX_FocusControl ;
      private String edtavCfgcod_Internalname ;
      /// <summary>
      /// Configuration code set by E14882; it is displayed, and passed by reference to pgsp027 on a
      /// successful Enter.
      /// </summary>
      private String AV23CfgCod ;
      /// <summary>
      /// Radio selection: it defaults to JAVA in E14882 and is replaced by the posted value on
      /// POST.
      /// </summary>
      private String AV25Opcoes ;
      private String radavOpcoeslinguagem_Internalname ;
      /// <summary>
      /// Upper-cased password read from the posted form.
      /// </summary>
      private String AV6Senha ;
      private String edtavSenha_Internalname ;
      /// <summary>
      /// Error flag of the Enter routine: "N" means the checks passed, "S" means the password did
      /// not match.
      /// </summary>
      private String AV7TemErro ;
      /// <summary>
      /// Text the password is compared against, assembled piece by piece in E14882.
      /// </summary>
      private String AV22UltraS ;
      private String Gx_msg ;
      private String AV24CfgVal ;
      private String tbltbl9_Internalname ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String TempTags ;
      private String edtavCfgcod_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String radavOpcoeslinguagem_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String edtavSenha_Jsonclick ;
      private String tblTable1_Internalname ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      private bool returnInSub ;
      private bool Rfr0gs ;
      /// <summary>
      /// False from START882 until the render chain finishes, so WB880 writes the headers and form
      /// opening only once.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
      private GeneXus.Http.GXWebForm Form ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.WebControls.GXRadio radavOpcoeslinguagem ;
      /// <summary>
      /// Holds the caller's message list while getresponse swaps in LclMsgLst, and is restored
      /// before getresponse returns.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private GeneXus.WebControls.GXRadio radRObjCtrl ;
   }

}
