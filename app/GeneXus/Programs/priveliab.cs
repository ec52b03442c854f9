/*
 * Serves a library catalogue search page: a form with search-type radios, material, copy and
 * location combos, an expression field, and image buttons that post named events. Each request
 * runs PA9T2 to set up controls and internal names, then WS9T2, which runs the Start routine
 * E229T2 to fill combos and settings from nine cursors, reads posted values and dispatches the
 * posted event. WE9T2 then redirects through context.wjLoc or the caller URL, or refreshes and
 * renders. All stages share instance fields, so call order matters, and the private gx_* helpers
 * write each control's HTML straight to the response.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Data;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Page handler whose state lives entirely in instance fields. Each pass through webExecute or
   /// getresponse calls initialize() first (directly or via setparameters), which resets those
   /// fields and rebuilds the cursor provider.
   /// </summary>
   public class priveliab : GXHttpHandler
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads its data stores. IsMain = true
      /// makes cleanup() close the context's connections at the end of the request, because this
      /// instance owns that context.
      /// </summary>
      public priveliab( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true ;
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context. IsMain = false keeps cleanup() from
      /// closing connections that the caller still owns.
      /// </summary>
      public priveliab( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for code that holds an instance. It runs the same webExecute pipeline as an
      /// HTTP request.
      /// </summary>
      public void execute( )
      {
         this.executePrivate();
      }

      /// <summary>
      /// Clears isStatic before rendering, so the page is always produced as a live response by
      /// webExecute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the radio and combobox objects that PA9T2 later names and fills and that E229T2
      /// reloads from the database. It must run before PA9T2, because PA9T2 writes straight into
      /// these objects, so webExecute and setparameters both call it first.
      /// </summary>
      protected override void createObjects( )
      {
         radavTipcons1 = new GXRadio();
         radavIncluiperiodico = new GXRadio();
         cmbavTidcod = new GXCombobox();
         cmbavInddeveterexemplar = new GXCombobox();
         cmbavUndloccod = new GXCombobox();
      }

      /// <summary>
      /// Resets the handler's parameter state and sets ajax mode to 0. It reads the first URL
      /// parameter only when nGotPars is still 0, that is, when getresponse has not already marked
      /// parameters as supplied.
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
      /// Main request pipeline: create controls, reset fields, read parameters, then PA9T2 → WS9T2
      /// → WE9T2. Each later stage is skipped if an ajax call mode or a web error has been set, but
      /// cleanup() always runs so buffers are flushed and, for a standalone instance, connections
      /// are closed.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA9T2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               // Clears any error code left by PA9T2 so the Start, event and render stages begin
               // with a zero Gx_err.
               context.Gx_err = 0;
               WS9T2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE9T2( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the response content type, cache headers and the &lt;head&gt; meta tags. Form.Meta
      /// holds the three items that START9T2 adds, and Form.Metaequiv is scanned twice: first to
      /// pick up an explicit content type, then to write every entry.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "Cache-Control", "public");
         wbTemp = context.SetHeader( "Cache-Control", "max-age=2");
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         // Form item collections are 1-based, so each loop starts at 1 and runs while the index is
         // less than or equal to ItemCount.
         idxLst = 1;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (short)(idxLst+1);
         }
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // Detects a caller-defined content type. Names are compared after Lower and
         // trailing-space trimming, so "Content-Type " matches. A match becomes the response
         // content type and suppresses the default UTF-8 meta below.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' ') == "content-type".TrimEnd(' ') )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
            }
            idxLst = (short)(idxLst+1);
         }
         // The default charset meta tag is written only when no Metaequiv entry named content-type
         // was found. This keeps a page from carrying two conflicting charset declarations.
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Second pass writes every http-equiv entry, including a content-type entry found above,
         // so that entry appears both as the response header and as a meta tag.
         idxLst = 1;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\"") ;
            context.WriteHtmlText( " content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (short)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, optional BASE tag, stylesheets and scripts, then opens &lt;body&gt; and
      /// the POST form. This runs inside WB9T0, after the Start routine, so the background, colour
      /// and extra script set by E229T2 are already in Form.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Bkp 21dez2011") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is only non-empty when getresponse supplied a dynamic base URL. On a normal
         // webExecute request initialize() leaves it blank and no BASE tag is written.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles emits the theme stylesheet and every entry of Form.Jscriptsrc. That
         // includes the script name E229T2 read from the CORBACKWEB setting, so it loads before
         // the shared library scripts that follow.
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetResourceRelative("gxtypes.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetResourceRelative("gxballoon.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetResourceRelative("gxfwddcl.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetResourceRelative("gxfrmutl.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetResourceRelative("gxcallrpc.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetResourceRelative("gxautosuggest.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetResourceRelative("setevent.js"))+"\"></script>") ;
         context.WriteHtmlText( "") ;
         context.WriteHtmlTextNl( "</head>") ;
         // Body event handlers that wire the page to the client library. The onkeypress handler is
         // how pressing Enter in the form reaches the ENTER event.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The background attribute is written only when Form.Background is non-blank.
         // initialize_properties clears it and E229T2 sets it to "back.jpg", so normal requests
         // carry it.
         if ( StringUtil.RTrim( ""+Form.Background).TrimEnd(' ') != "" )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         // Form.Backcolor is white (0xFFFFFF) from initialize_properties unless E229T2 replaced it
         // with the RGB colour parsed from the CORBACKWEB setting.
         context.WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page. The three hidden fields below are what EVT9T2
         // reads, and the image buttons fill _EventName through GX_setevent before submitting.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("priveliab.aspx")+"\">") ;
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form. It first stores the caller URL in a hidden field so the next POST can
      /// recover it: START9T2 reads it raw and STRUP9T0 then reads it again through ValueDecode.
      /// The page script and help script are included after the form.
      /// </summary>
      protected void RenderHtmlCloseForm9T2( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Renders the page body once per request. Writing goes through a chain of continuation
      /// methods: table1 opens and calls table4 (the search form), table4e closes and calls
      /// table1e, which calls table2 (buttons), then table2e calls table3 (footer), and table3e
      /// sets wbLoad.
      /// </summary>
      protected void WB9T0( )
      {
         // wbLoad is false only after START9T2 resets it. After the first full render it is true,
         // and the else branch walks the same chain with false so nothing is written twice.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            // Logo image. Its bitmap comes from the pgsp174 call in E229T2. Its link is blank
            // unless E229T2 found both a connected user and a non-blank pmip062 result.
            gx_bitmap( imgImage1_Internalname, "", imgImage1_Bitmap, 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgImage1_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "&nbsp; ") ;
            context.WriteHtmlText( "<P><FONT face=Arial><FONT size=2><FONT size=+0><B><FONT face=Arial><FONT size=2><FONT size=+0><B>") ;
            /* Text block */
            ClassString = "SubTitle";
            StyleString = "";
            // Subtitle label. Its caption is the default prompt from initialize_properties, or the
            // welcome or not-connected text chosen in E229T2.
            gx_label_ctrl( lblMensagem_Internalname, 1, 1, 0, lblMensagem_Caption, "", "", 0, lblMensagem_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</B></FONT></FONT></FONT></P>") ;
            context.WriteHtmlText( "<P>") ;
            /* Formatted Error messages */
            ClassString = "ErrorViewer";
            StyleString = "";
            // Renders pending messages from E119T2 and the other event routines, such as an empty
            // search expression. gx_msg_list2 clears the list after writing it, and DisplayMode 1
            // from initialize_properties selects the <menu>/<li> layout.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table1_8_9T2( true) ;
         }
         else
         {
            wb_table1_8_9T2( false) ;
         }
      }

      /// <summary>
      /// Continuation after the outer table. It closes its paragraph and moves to the button table.
      /// When wbgen is false it only forwards the call, keeping the chain intact without output.
      /// </summary>
      protected void wb_table1_8_9T2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* End of table */
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table2_25_9T2( true) ;
         }
         else
         {
            wb_table2_25_9T2( false) ;
         }
      }

      /// <summary>
      /// Continuation after the button table. It opens a new paragraph for the footer table, or
      /// forwards the call silently when wbgen is false.
      /// </summary>
      protected void wb_table2_25_9T2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* End of table */
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table3_37_9T2( true) ;
         }
         else
         {
            wb_table3_37_9T2( false) ;
         }
      }

      /// <summary>
      /// End of the render chain. It closes the font and bold tags opened in WB9T0 when writing.
      /// wbLoad is set in both cases, so a second WB9T0 call in the same request writes nothing.
      /// </summary>
      protected void wb_table3_37_9T2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P></B></FONT></FONT></FONT>") ;
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Prepares a request: it clears render flags, adds Generator, Version and Description meta
      /// items, and resets redirect and return state before the Start event runs. It must precede
      /// EVT9T2, which relies on wjLoc and nUserReturn being clean.
      /// </summary>
      protected void START9T2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Bkp 21dez2011", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller URL is taken from the hidden field written by
         // RenderHtmlCloseForm9T2. On the first GET it comes from the Referer header, so the page
         // remembers where it was opened from across postbacks.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         // Runs the Start routine and, on POST, loads the posted control values.
         STRUP9T0( ) ;
      }

      /// <summary>
      /// Start phase followed by event dispatch. Rendering and redirects are left to WE9T2.
      /// </summary>
      protected void WS9T2( )
      {
         START9T2( ) ;
         EVT9T2( ) ;
      }

      /// <summary>
      /// Reads the event posted in _EventName and runs its routine. Routines communicate their
      /// outcome only by setting context.wjLoc or adding messages, which WE9T2 acts on afterwards.
      /// </summary>
      protected void EVT9T2( )
      {
         // Events are dispatched only on POST, when the Start routine has not already queued a
         // redirect in wjLoc (for example the login redirect in E229T2), when no return is
         // pending, and when no error was flagged.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Decodes the event name. For "EENTER." the first character "E" is the type and the
               // rest is "ENTER."; the trailing "." is then checked and stripped, leaving "ENTER".
               // Quoted names such as "E'AVANCADA'." decode to "'AVANCADA'" and match the quoted
               // literals below.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( sEvtType.TrimEnd(' ') == "E" )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( sEvtType.TrimEnd(' ') == "." )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // RFR calls only dynload_actions, which is empty, so a refresh post ends in
                     // the normal Refresh and render of WE9T2.
                     if ( sEvt.TrimEnd(' ') == "RFR" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( sEvt.TrimEnd(' ') == "ENTER" )
                     {
                        // ENTER goes straight to the search routine E119T2 without calling
                        // dynload_actions, unlike the button events.
                        context.wbHandled = 1;
                        if ( ! wbErr )
                        {
                           Rfr0gs = false;
                           if ( ! Rfr0gs )
                           {
                              E119T2 ();
                           }
                        }
                     }
                     else if ( sEvt.TrimEnd(' ') == "'AVANCADA'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E129T2 ();
                     }
                     else if ( sEvt.TrimEnd(' ') == "'CONSULTA_LEGISLACAO'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E139T2 ();
                     }
                     else if ( sEvt.TrimEnd(' ') == "'SERVICOS'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E149T2 ();
                     }
                     else if ( sEvt.TrimEnd(' ') == "'ACERVO'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E159T2 ();
                     }
                     else if ( sEvt.TrimEnd(' ') == "'THESAURUS'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E169T2 ();
                     }
                     else if ( sEvt.TrimEnd(' ') == "'INFORMAçõES'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E179T2 ();
                     }
                     else if ( sEvt.TrimEnd(' ') == "'FALE BIBLIOTECA'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E189T2 ();
                     }
                     else if ( sEvt.TrimEnd(' ') == "'DESCONECTAR'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E199T2 ();
                     }
                  }
               }
               // The request is marked handled for any non-empty event name, including names that
               // matched no branch above, which then produce a plain re-render.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Final stage: decides between closing the window, redirecting, or rendering. The checks are
      /// repeated after Refresh because the Refresh routine runs only here and could itself request
      /// a return or redirect.
      /// </summary>
      protected void WE9T2( )
      {
         if ( context.nUserReturn == 1 )
         {
            // A blank caller URL means there is nowhere to return to, so a tiny page that closes
            // the browser window is written instead of a redirect.
            if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
            {
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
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
               // A redirect queued by Start or by an event routine (for example the
               // quariren025.aspx link for 'AVANCADA') is followed here. wjLoc is cleared
               // afterwards so nothing later treats it as pending.
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // No redirect is pending, so the page is refreshed and rendered. RF9T2 writes the
               // body only when its own checks pass, and RenderHtmlCloseForm9T2 is reached only on
               // that same path, so the closing tags pair with the opened form.
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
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
                     context.wjLoc = "";
                  }
                  else
                  {
                     RenderHtmlCloseForm9T2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sets control names, radio and combo items, and internal names once per instance. It must
      /// run before STRUP9T0, which reads posted values using the internal names set by
      /// initialize_properties at the end of this method.
      /// </summary>
      protected void PA9T2( )
      {
         if ( nDonePA == 0 )
         {
            lblMensagem_Name = "Mensagem";
            lblTextblock3_Name = "Textblock3";
            // Search type radio values G, A, T and P are posted back into AV12TipCon and sent as
            // the search-type parameter in the E119T2 redirect. E229T2 selects "G" by default.
            radavTipcons1.Name = "_TIPCONS1";
            radavTipcons1.Height = 0;
            radavTipcons1.WebTags = "";
            radavTipcons1.addItem("G", "Geral", 0);
            radavTipcons1.addItem("A", "Autor", 0);
            radavTipcons1.addItem("T", "Título", 0);
            radavTipcons1.addItem("P", "Assunto", 0);
            lblBt_itens_Name = "Bt_itens";
            radavIncluiperiodico.Name = "_INCLUIPERIODICO";
            radavIncluiperiodico.Height = 0;
            radavIncluiperiodico.WebTags = "";
            // S and N radio values for including periodical items. They are posted into AV139Inclu
            // and forwarded unchanged in the search URL.
            radavIncluiperiodico.addItem("S", "Inclui", 0);
            radavIncluiperiodico.addItem("N", "Não inclui", 0);
            lblTextblock1_Name = "Textblock1";
            // The material combo gets no items here. E229T2 fills it from the database on every
            // Start.
            cmbavTidcod.Name = "_TIDCOD";
            cmbavTidcod.Height = 1;
            cmbavTidcod.WebTags = "";
            lblTextblock7_Name = "Textblock7";
            cmbavInddeveterexemplar.Name = "_INDDEVETEREXEMPLAR";
            cmbavInddeveterexemplar.Height = 1;
            cmbavInddeveterexemplar.WebTags = "";
            // S and N choices for whether at least one copy must exist. They are posted into
            // AV174IndDe, default "S" from E229T2.
            cmbavInddeveterexemplar.addItem("S", "Deve existir ao menos um", 0);
            cmbavInddeveterexemplar.addItem("N", "Não precisa existir", 0);
            lblTextblock2_Name = "Textblock2";
            cmbavUndloccod.Name = "_UNDLOCCOD";
            cmbavUndloccod.Height = 1;
            cmbavUndloccod.WebTags = "";
            lblTextblock4_Name = "Textblock4";
            lblTextblock5_Name = "Textblock5";
            lblTextblock6_Name = "Textblock6";
            lblVersao_Name = "Versao";
            // initialize() blanks every internal name, so without this call the cgiGet lookups in
            // STRUP9T0 would use empty field names. nDonePA then keeps this block from running
            // again on the same instance.
            initialize_properties( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty hook. Every branch that calls it behaves as if it were absent.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs the Refresh and Load events and renders the page.
      /// </summary>
      protected void Refresh( )
      {
         RF9T2( ) ;
      }

      /// <summary>
      /// Runs the Refresh routine (the access-count caption), then Load and the body render. The
      /// render is skipped if the Refresh routine queued a redirect or a return, so no page is
      /// written that WE9T2 would then replace with a redirect.
      /// </summary>
      protected void RF9T2( )
      {
         /* Execute user event: Refresh */
         E209T2 ();
         if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E219T2 ();
            WB9T0( ) ;
         }
      }

      /// <summary>
      /// Start phase. It runs the Start routine E229T2 on every request, then on POST copies the
      /// posted values over the defaults that routine just set. Because of this order, the defaults
      /// "G", "S" and "S" and the restored expression apply only on a first GET.
      /// </summary>
      protected void STRUP9T0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // wbGlbDoneStart is 0 while the Start routine runs and 1 afterwards, and nDoneStart
         // records that Start has completed for this instance.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E229T2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // Each posted field is read by the internal name set in initialize_properties. Combo
            // CurrentValue is updated too, so the control and its variable agree when WB9T0
            // renders.
            AV12TipCon = cgiGet( radavTipcons1_Internalname);
            AV139Inclu = cgiGet( radavIncluiperiodico_Internalname);
            cmbavTidcod.CurrentValue = cgiGet( cmbavTidcod_Internalname);
            AV112TidCo = cgiGet( cmbavTidcod_Internalname);
            cmbavInddeveterexemplar.CurrentValue = cgiGet( cmbavInddeveterexemplar_Internalname);
            AV174IndDe = cgiGet( cmbavInddeveterexemplar_Internalname);
            cmbavUndloccod.CurrentValue = cgiGet( cmbavUndloccod_Internalname);
            // The location combo posts its trimmed option value. "12003" becomes 12003 here and is
            // split back into unit 12 and location 3 by E119T2.
            AV146UndLo = (int)(NumberUtil.Val( cgiGet( cmbavUndloccod_Internalname), "."));
            AV6Express = cgiGet( edtavExpressao1_Internalname);
         }
         else
         {
            // On a GET nothing is posted, so the values set by E229T2 stay in place.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public trigger for the Enter routine. The returnInSub check after it has no effect on the
      /// outcome.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E119T2 */
         E119T2 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Search routine. It checks that searching is enabled and that an expression was entered,
      /// then builds the redirect URL for the results page. Errors are added as messages and
      /// rendered by WB9T0 because wjLoc stays blank.
      /// </summary>
      protected void E119T2( )
      {
         /* Enter Routine */
         new pgsp045(context ).execute( ref  AV159IndEs, ref  AV158IndCo) ;
         // pgsp045 returns two flags by reference. Only the second one (AV158IndCo) is checked,
         // and anything other than "S" blocks the search with the maintenance message.
         if ( StringUtil.RTrim( AV158IndCo).TrimEnd(' ') != "S" )
         {
            GX_msglist.addItem("CONSULTA EM MANUTENÇÃO. AGUARDE ...");
         }
         else if ( StringUtil.RTrim( AV6Express) == "" )
         {
            GX_msglist.addItem("Informe a expressão de busca.");
         }
         else
         {
            // garnorex366 receives mode "G", a fixed key and the expression by reference. The same
            // key is used with mode "L" at the end of E229T2, where the result lands in
            // AV6Express.
            new garnorex366(context ).execute(  "G",  "multiacervo_mih001",  ref  AV6Express) ;
            AV153UndCo = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Str( (decimal)(AV146UndLo), 6, 0), 1, 3), "."));
            AV154LocCo = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Str( (decimal)(AV146UndLo), 6, 0), 4, 3), "."));
            AV143TxtAu = AV6Express;
            // pmip050 takes the expression in AV143TxtAu and returns a second text in AV144TxtAu.
            // That text becomes the expression sent onward, cut to 80 characters to match the
            // field's maxlength of 80.
            new pmip050(context ).execute(  ref  AV143TxtAu,  ref  AV144TxtAu) ;
            AV6Express = StringUtil.Substring( AV144TxtAu, 1, 80);
            // The results page takes 15 comma-separated positional parameters, so order matters:
            // material, unit, location, fixed 0 and 9999, AV135IdiCo, search type, expression,
            // AV99TipCon, AV8Express, AV113ParTi, AV138boole, fixed "S", periodicals flag, and
            // copy flag. Each value is URL-encoded separately.
            context.wjLoc = formatLink("zaldavan.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV112TidCo)) + "," + UrlEncode("" +AV153UndCo) + "," + UrlEncode("" +AV154LocCo) + "," + UrlEncode("" +0) + "," + UrlEncode("" +9999) + "," + UrlEncode(StringUtil.RTrim(AV135IdiCo)) + "," + UrlEncode(StringUtil.RTrim(AV12TipCon)) + "," + UrlEncode(StringUtil.RTrim(AV6Express)) + "," + UrlEncode(StringUtil.RTrim(AV99TipCon)) + "," + UrlEncode(StringUtil.RTrim(AV8Express)) + "," + UrlEncode(StringUtil.RTrim(AV113ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV138boole)) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim(AV139Inclu)) + "," + UrlEncode(StringUtil.RTrim(AV174IndDe));
         }
      }

      /// <summary>
      /// Public trigger for the Start routine E229T2. The returnInSub check has no effect on the
      /// outcome.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E229T2 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Start routine. It sets tooltips, reads settings and lookup rows through cursors 0–7, fills
      /// the material and location combos, sets colour, background, logo and script, resolves the
      /// connected user, and may queue a login redirect. It runs on every request before any posted
      /// event.
      /// </summary>
      protected void E229T2( )
      {
         /* Start Routine */
         imgConsulta_geral_Tooltiptext = "Executar consulta geral";
         imgConsulta_avancada_Tooltiptext = "Consulta avançada";
         imgFuncao_servicos_Tooltiptext = "Serviços / Renovação";
         imgThesaurus_Tooltiptext = "Thesaurus: Catálogo de autoridades";
         imgListagem_acervo_Tooltiptext = "Listagem do acervo";
         imgInformacoes_Tooltiptext = "Informações";
         imgFale_conosco_Tooltiptext = "Fale com a biblioteca";
         // pgsp086 returns one flag. "S" hides the disconnect button here and makes E199T2 refuse
         // to disconnect, so both stay consistent.
         new pgsp086(context ).execute(  out  AV176ParIn) ;
         if ( StringUtil.RTrim( AV176ParIn).TrimEnd(' ') == "S" )
         {
            imgDesconectar_Visible = 0;
         }
         else
         {
            imgDesconectar_Tooltiptext = "Encerrar conexão";
         }
         /* Using cursor H009T2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A61ParCod = H009T2_A61ParCod[0];
            A53ParTipF = H009T2_A53ParTipF[0];
            n53ParTipF = H009T2_n53ParTipF[0];
            A64ParDesE = H009T2_A64ParDesE[0];
            n64ParDesE = H009T2_n64ParDesE[0];
            A916ParInd = H009T2_A916ParInd[0];
            n916ParInd = H009T2_n916ParInd[0];
            // Trim removes padding, so a stored value "biblio@x " becomes "mailto:biblio@x".
            AV111email = "mailto:" + StringUtil.Trim( A64ParDesE);
            AV113ParTi = A53ParTipF;
            AV160ParIn = A916ParInd;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         AV140QtdDo = 999999;
         cmbavTidcod.removeAllItems();
         cmbavTidcod.addItem("000", "Todos", 0);
         /* Using cursor H009T3 */
         pr_default.execute(1);
         // All rows of cursor 1 are added in the order the cursor returns them, each value a
         // material code and its description as the text.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A16TidIndR = H009T3_A16TidIndR[0];
            n16TidIndR = H009T3_n16TidIndR[0];
            A20TidCod = H009T3_A20TidCod[0];
            A2TidDes = H009T3_A2TidDes[0];
            n2TidDes = H009T3_n2TidDes[0];
            cmbavTidcod.addItem(A20TidCod, A2TidDes, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Cursor 2 returns a single count. It is copied into AV150QtdUn and decides how the
         // location combo below is labelled.
         AV150QtdUn = 0;
         /* Using cursor H009T4 */
         pr_default.execute(2);
         cV150QtdUn = H009T4_AV150QtdUn[0];
         pr_default.close(2);
         AV150QtdUn = (short)(AV150QtdUn+cV150QtdUn);
         cmbavUndloccod.removeAllItems();
         cmbavUndloccod.addItem(StringUtil.Str( (decimal)(0), 6, 0), "Todos", 0);
         /* Using cursor H009T5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A296UndNom = H009T5_A296UndNom[0];
            n296UndNom = H009T5_n296UndNom[0];
            A109UndCod = H009T5_A109UndCod[0];
            // With more than one unit, each unit also gets its own entry coded unit × 1000 with
            // location 0. Unit 12 gives 12000, which E119T2 splits back into unit 12 and location
            // 0.
            if ( AV150QtdUn > 1 )
            {
               AV151UndLo = (int)(A109UndCod*1000);
               AV152UndLo = StringUtil.Trim( A296UndNom);
               cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV151UndLo), 6, 0), AV152UndLo, 0);
            }
            /* Using cursor H009T6 */
            pr_default.execute(4, new Object[] {A109UndCod});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A306LocCod = H009T6_A306LocCod[0];
               A300LocNom = H009T6_A300LocNom[0];
               n300LocNom = H009T6_n300LocNom[0];
               // Combined code unit × 1000 + location: unit 12 and location 3 give 12003. This
               // fits the 3+3 digit split in E119T2 only while location stays below 1000.
               AV151UndLo = (int)(A109UndCod*1000+A306LocCod);
               // With exactly one unit only location names are shown. Any other count labels
               // entries as "unit name - location name".
               if ( AV150QtdUn == 1 )
               {
                  cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV151UndLo), 6, 0), A300LocNom, 0);
               }
               else
               {
                  AV152UndLo = StringUtil.Trim( A296UndNom) + " - " + A300LocNom;
                  cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV151UndLo), 6, 0), AV152UndLo, 0);
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor H009T7 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A526CfgCod = H009T7_A526CfgCod[0];
            A22CfgValC = H009T7_A22CfgValC[0];
            n22CfgValC = H009T7_n22CfgValC[0];
            // The CORBACKWEB value supplies the page colour and an extra script name, parsed after
            // the loop. If several rows carry it, the last one read wins.
            if ( A526CfgCod.TrimEnd(' ') == "CORBACKWEB" )
            {
               AV105CfgVa = A22CfgValC;
            }
            if ( A526CfgCod.TrimEnd(' ') == "ID-VERSAO " )
            {
               AV109Versa = "w17.1-" + A22CfgValC;
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // Fixed positions parse the colour: from "255 128 064 tema.js", characters 1–3 give R
         // 255, 5–7 give G 128 and 9–11 give B 64, and characters 4, 8 and 12 are skipped.
         // Non-numeric text yields whatever Val returns.
         AV106Cor_R = (short)(NumberUtil.Val( StringUtil.Substring( AV105CfgVa, 1, 3), "."));
         AV107Cor_G = (short)(NumberUtil.Val( StringUtil.Substring( AV105CfgVa, 5, 3), "."));
         AV108Cor_B = (short)(NumberUtil.Val( StringUtil.Substring( AV105CfgVa, 9, 3), "."));
         Form.Backcolor = GXUtil.RGB( AV106Cor_R, AV107Cor_G, AV108Cor_B);
         // Characters 13–40 of the same setting give the script file name, which define_styles
         // later emits as a <script> tag.
         AV149NomeJ = StringUtil.Substring( AV105CfgVa, 13, 28);
         Form.Jscriptsrc.Add(AV149NomeJ);
         Form.Background = "back.jpg";
         // pgsp174 returns the logo file name through an out parameter, using a temporary. The
         // default "logo.gif" from initialize_properties is replaced by that name.
         GXt_char8 = AV163NomAr;
         new pgsp174(context ).execute(  out  GXt_char8) ;
         AV163NomAr = GXt_char8;
         imgImage1_Bitmap = AV163NomAr;
         AV127CarNr = 0;
         /* Using cursor H009T8 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A526CfgCod = H009T8_A526CfgCod[0];
            A22CfgValC = H009T8_A22CfgValC[0];
            n22CfgValC = H009T8_n22CfgValC[0];
            AV127CarNr = (short)(NumberUtil.Val( A22CfgValC, "."));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         AV142CarNo = "Informações";
         if ( AV127CarNr > 0 )
         {
            /* Using cursor H009T9 */
            pr_default.execute(7, new Object[] {AV127CarNr});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A231CarNro = H009T9_A231CarNro[0];
               A228CarNom = H009T9_A228CarNom[0];
               n228CarNom = H009T9_n228CarNom[0];
               AV142CarNo = A228CarNom;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(7);
         }
         imgInformacoes_Tooltiptext = StringUtil.Trim( AV142CarNo);
         // Defaults for the form: search type "G", include periodicals "S", copies required "S".
         // On POST, STRUP9T0 overwrites them with the posted values right after this routine.
         AV139Inclu = "S";
         AV12TipCon = "G";
         AV174IndDe = "S";
         // pmip038 returns a user code and name by reference. A non-blank code is treated as an
         // active connection, shown in the welcome text and in the footer through AV156Texto.
         new pmip038(context ).execute(  ref  AV115UsbCo,  ref  AV155UsbNo) ;
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV115UsbCo) )
         {
            AV156Texto = "Conexão ativa para usuário " + AV115UsbCo;
            lblMensagem_Caption = "Bem vindo " + StringUtil.Trim( AV155UsbNo) + ". Informe a expressão de busca e clique na lupa ou tecle Enter.";
            // pmip062 maps the connected user code to a second code. When that is non-blank the
            // logo links to talvinor001.aspx, and if pmip046 then returns a blank value, pmip045
            // is called with that second code.
            new pmip062(context ).execute(  AV115UsbCo, out  AV129UsuCo) ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV129UsuCo) )
            {
               imgImage1_Link = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
               new pmip046(context ).execute(  ref  AV157UsuCo) ;
               if ( StringUtil.RTrim( "") == StringUtil.RTrim( AV157UsuCo) )
               {
                  new pmip045(context ).execute( ref  AV129UsuCo) ;
               }
            }
         }
         else if ( StringUtil.RTrim( AV160ParIn).TrimEnd(' ') == "S" )
         {
            AV120DocNr = 0;
            // No connected user while AV160ParIn is "S": a login redirect is queued. Because wjLoc
            // is now set, EVT9T2 skips any posted event and WE9T2 redirects before rendering.
            context.wjLoc = formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("FAZLOGIN")) + "," + UrlEncode("" +AV120DocNr);
         }
         else
         {
            AV156Texto = "Conexão não ativa";
            lblMensagem_Caption = "Informe a expressão de busca e clique na lupa ou tecle Enter.";
         }
         AV120DocNr = 0;
         // Mode "L" with the same key used by E119T2 places a value in AV6Express. On a POST,
         // STRUP9T0 then replaces it with the posted field.
         new garnorex366(context ).execute(  "L",  "multiacervo_mih001",  ref  AV6Express) ;
         // Focus goes to the expression field. include_jscripts emits the matching GXSetUserFocus
         // call when the page is rendered.
         GX_FocusControl = edtavExpressao1_Internalname;
      }

      /// <summary>
      /// Disconnect button. When the pgsp086 flag read in E229T2 is "S", the action is refused with
      /// a message, since the button is also hidden in that case. Otherwise pmip040 and pgsp085 run
      /// and the browser is sent to privelia.aspx.
      /// </summary>
      protected void E199T2( )
      {
         /* 'Desconectar' Routine */
         if ( StringUtil.RTrim( AV176ParIn).TrimEnd(' ') == "S" )
         {
            GX_msglist.addItem("Função desabilitada devido integração de aplicações");
         }
         else
         {
            new pmip040(context ).execute( ) ;
            new pgsp085(context ).execute( ) ;
            context.wjLoc = formatLink("privelia.aspx");
         }
      }

      /// <summary>
      /// Contact button. Of the eleven values pgsp186 returns, only the first (AV145TipMa) is used:
      /// "S" opens the mailto link built in E229T2, "M" goes to quariren061.aspx, and anything else
      /// shows a not-enabled message.
      /// </summary>
      protected void E189T2( )
      {
         /* 'Fale Biblioteca' Routine */
         new pgsp186(context ).execute(  out  AV145TipMa,  out  AV168IndPe,  out  AV170IndRe,  out  AV165IndDs,  out  AV167IndMo,  out  AV172IndVe,  out  AV169IndPo,  out  AV171IndSo,  out  AV164IndBi,  out  AV173QtdMe,  out  AV166IndFo) ;
         if ( StringUtil.RTrim( AV145TipMa).TrimEnd(' ') == "S" )
         {
            context.wjLoc = formatLink(AV111email);
         }
         else if ( StringUtil.RTrim( AV145TipMa).TrimEnd(' ') == "M" )
         {
            context.wjLoc = formatLink("quariren061.aspx");
         }
         else
         {
            GX_msglist.addItem("Opção não ativada pela biblioteca");
         }
      }

      /// <summary>
      /// Each of the following button routines only queues a redirect in wjLoc, which WE9T2
      /// follows, and no page is rendered.
      /// </summary>
      protected void E169T2( )
      {
         /* 'Thesaurus' Routine */
         context.wjLoc = formatLink("mimero.aspx");
      }

      protected void E129T2( )
      {
         /* 'Avancada' Routine */
         context.wjLoc = formatLink("quariren025.aspx");
      }

      protected void E139T2( )
      {
         /* 'Consulta Legislacao' Routine */
         context.wjLoc = formatLink("quariren082.aspx");
      }

      /// <summary>
      /// Services button. The account page receives the connected user code when AV117Login is "S";
      /// otherwise the login page is opened with "USUARIO", "SERVICOS" and AV120DocNr so it can
      /// continue to services.
      /// </summary>
      protected void E149T2( )
      {
         /* 'Servicos' Routine */
         if ( StringUtil.RTrim( AV117Login).TrimEnd(' ') == "S" )
         {
            context.wjLoc = formatLink("quariren029.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV115UsbCo));
         }
         else
         {
            context.wjLoc = formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("SERVICOS")) + "," + UrlEncode("" +AV120DocNr);
         }
      }

      protected void E159T2( )
      {
         /* 'Acervo' Routine */
         context.wjLoc = formatLink("quariren078.aspx");
      }

      /// <summary>
      /// Information button. It reads the entry number again through cursor 8 instead of reusing
      /// AV127CarNr from Start, because AV127CarNr lives in the instance and a POST request may not
      /// share the Start instance. A positive number opens quariren031.aspx with it; otherwise a
      /// message is shown.
      /// </summary>
      protected void E179T2( )
      {
         /* 'Informacoes' Routine */
         AV127CarNr = 0;
         /* Using cursor H009T10 */
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            A526CfgCod = H009T10_A526CfgCod[0];
            A22CfgValC = H009T10_A22CfgValC[0];
            n22CfgValC = H009T10_n22CfgValC[0];
            AV127CarNr = (short)(NumberUtil.Val( A22CfgValC, "."));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
         if ( AV127CarNr > 0 )
         {
            context.wjLoc = formatLink("quariren031.aspx") + "?" + UrlEncode("" +AV127CarNr);
         }
         else
         {
            GX_msglist.addItem("Função não habilitada pela biblioteca.");
         }
      }

      /// <summary>
      /// Refresh routine, run by RF9T2 before the body is written. It builds the footer caption:
      /// with AV156Texto "Conexão não ativa" and a count of 1234 it yields "Conexão não ativa.
      /// &lt;version text&gt;. Qtd.acessos: 1234".
      /// </summary>
      protected void E209T2( )
      {
         /* Refresh Routine */
         new pmip076(context ).execute(  out  AV162ParQt) ;
         // Str with width 9 pads the number with spaces; Trim strips them so the count follows the
         // label directly.
         AV161DscQt = "Qtd.acessos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV162ParQt), 9, 0));
         lblVersao_Caption = StringUtil.Trim( AV156Texto) + ". " + StringUtil.Trim( AV109Versa) + ". " + AV161DscQt;
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load event has no body. RF9T2 still calls it before writing the page.
      /// </summary>
      protected void E219T2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Footer table: a large asterisk, the wildcard help text and the version caption. It calls
      /// wb_table3_37_9T2e afterwards, which ends the render chain.
      /// </summary>
      protected void wb_table3_37_9T2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable1_Internalname) != "" )
            {
               context.WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.RTrim( "Table") != "" )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"2\"") ;
            context.WriteHtmlText( " cellspacing=\"3\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            /* Table start */
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD vAlign=bottom>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "font-family:'Palatino'; font-size:20pt; font-weight:normal; font-style:italic; color:#FF8000";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "*", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "font-family:'Times New Roman'; font-size:10pt; font-weight:normal; font-style:normal";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Use asterisco (*) no início e/ou fim dos termos para ampliar a pesquisa. Por exemplo: financ* retornará finanças, financeiro e financiamento, entre outras, enquanto *mento retornará apartamento, financiamento, cimento entre outras. Deixe a expressão entre aspas para aproximação e entre parênteses para distância entre termos.", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlTextNl( "<TD vAlign=bottom></TD>") ;
            context.WriteHtmlTextNl( "<TD>") ;
            context.WriteHtmlText( "<P><FONT face=Arial><FONT size=1>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "font-family:'Times New Roman'; font-size:9pt; font-weight:normal; font-style:normal";
            // lblVersao_Caption was just set by E209T2 in the same RF9T2 pass, so the footer shows
            // the current access count.
            gx_label_ctrl( lblVersao_Internalname, 1, 1, 0, lblVersao_Caption, "", "", 0, lblVersao_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlText( "</FONT></FONT></P></TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_37_9T2e( true) ;
         }
         else
         {
            wb_table3_37_9T2e( false) ;
         }
      }

      /// <summary>
      /// Button row. Each image posts its event through gx_bitmap with JScript code 5. The event
      /// strings passed here must match the literals EVT9T2 compares after decoding.
      /// </summary>
      protected void wb_table2_25_9T2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl25_Internalname) != "" )
            {
               context.WriteHtmlText( " id=\""+tbltbl25_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.RTrim( "TableTransparente") != "" )
            {
               context.WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"12\"") ;
            context.WriteHtmlText( " cellspacing=\"1\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            /* Table start */
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            // TempTags carries the focus handler with the control's ordinal for the client script.
            // It is rebuilt before each control because gx_bitmap writes it unchanged.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 26,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // Code 5 makes gx_bitmap emit "gxdisableformnvis();GX_setevent('EENTER.');", so
            // clicking submits _EventName = "EENTER.", which EVT9T2 decodes to ENTER and sends to
            // E119T2.
            gx_bitmap( imgConsulta_geral_Internalname, "", "consulta_geral.jpg", 1, 1, "", imgConsulta_geral_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgConsulta_geral_Jsonclick, "EENTER.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The backslashes produce \' in the emitted JavaScript string, so the client posts
            // E'AVANCADA'. and the quoted branch in EVT9T2 matches.
            gx_bitmap( imgConsulta_avancada_Internalname, "", "consulta_avancada.jpg", 1, 1, "", imgConsulta_avancada_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgConsulta_avancada_Jsonclick, "E\\'AVANCADA\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD title=\"Consulta legislação\">") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 28,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgConsulta_legislacao_Internalname, "", "Consulta_legislacao.jpg", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgConsulta_legislacao_Jsonclick, "E\\'CONSULTA_LEGISLACAO\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgFuncao_servicos_Internalname, "", "servicos.jpg", 1, 1, "", imgFuncao_servicos_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgFuncao_servicos_Jsonclick, "E\\'SERVICOS\\'.", StyleString, ClassString, "", " $lowsrcgx$ "+TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 30,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgListagem_acervo_Internalname, "", "listagem_acervo.jpg", 1, 1, "", imgListagem_acervo_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgListagem_acervo_Jsonclick, "E\\'ACERVO\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD title=\"Thesaurus: Catálogo de autoridades\">") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgThesaurus_Internalname, "", "Autoridades.jpg", 1, 1, "", imgThesaurus_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgThesaurus_Jsonclick, "E\\'THESAURUS\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 32,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgInformacoes_Internalname, "", "informacoes.jpg", 1, 1, "", imgInformacoes_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgInformacoes_Jsonclick, "E\\'INFORMAçõES\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            gx_bitmap( imgFale_conosco_Internalname, "", "fale_conosco.jpg", 1, 1, "", imgFale_conosco_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgFale_conosco_Jsonclick, "E\\'FALE BIBLIOTECA\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 34,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // imgDesconectar_Visible is 1 from initialize_properties unless E229T2 set it to 0.
            // With 0, gx_bitmap appends display:none and the button is hidden but still present.
            gx_bitmap( imgDesconectar_Internalname, "", "desconectar.jpg", imgDesconectar_Visible, 1, "", imgDesconectar_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgDesconectar_Jsonclick, "E\\'DESCONECTAR\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_25_9T2e( true) ;
         }
         else
         {
            wb_table2_25_9T2e( false) ;
         }
      }

      /// <summary>
      /// Outer table that wraps the search form. It writes its opening row and cell, then hands
      /// over to wb_table4_9_9T2, whose continuation closes this table.
      /// </summary>
      protected void wb_table1_8_9T2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl8_Internalname) != "" )
            {
               context.WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.RTrim( "TableTransparente") != "" )
            {
               context.WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"1\"") ;
            context.WriteHtmlText( " cellspacing=\"0\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<CAPTION></CAPTION>") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            /* Table start */
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            wb_table4_9_9T2( true) ;
         }
         else
         {
            wb_table4_9_9T2( false) ;
         }
      }

      /// <summary>
      /// Continuation after the search form: it closes the outer table and carries on to
      /// wb_table1_8_9T2e. With wbgen false it only forwards.
      /// </summary>
      protected void wb_table4_9_9T2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_8_9T2e( true) ;
         }
         else
         {
            wb_table1_8_9T2e( false) ;
         }
      }

      /// <summary>
      /// Search form table: labels, the two radio groups, three combos and the expression field.
      /// Each control is rendered from its current variable, so posted values show again after a
      /// postback with messages.
      /// </summary>
      protected void wb_table4_9_9T2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl9_Internalname) != "" )
            {
               context.WriteHtmlText( " id=\""+tbltbl9_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.RTrim( "TableTransparenteComBorda") != "" )
            {
               context.WriteHtmlText( " class=\""+"TableTransparenteComBorda"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"1\"") ;
            context.WriteHtmlText( " cellspacing=\"3\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<CAPTION></CAPTION>") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            /* Table start */
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Tipo de consulta", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD colSpan=3>") ;
            /* Radio button */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
            // Visible 1, enabled 1, no columns and orientation 0 make gx_radio_ctrl2 lay out the
            // choices inline in a <span>. The onBlur upper-cases the value on the client.
            gx_radio_ctrl2( radavTipcons1, radavTipcons1_Internalname, AV12TipCon, 1, 1, 0, 0, StyleString, ClassString, 0, radavTipcons1_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(11);\"", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblBt_itens_Internalname, 1, 1, 0, "Itens de periódicos", "", "", 0, lblBt_itens_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD colSpan=3>") ;
            /* Radio button */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
            gx_radio_ctrl2( radavIncluiperiodico, radavIncluiperiodico_Internalname, AV139Inclu, 1, 1, 0, 0, StyleString, ClassString, 0, radavIncluiperiodico_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(13);\"", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Material", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"";
            // CurrentValue is synced before rendering. gx_combobox_ctrl marks the selected option
            // by comparing with the value argument itself.
            cmbavTidcod.CurrentValue = AV112TidCo;
            gx_combobox_ctrl( cmbavTidcod, cmbavTidcod_Internalname, AV112TidCo, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavTidcod_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(15);\"", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Exemplares", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"";
            cmbavInddeveterexemplar.CurrentValue = AV174IndDe;
            gx_combobox_ctrl( cmbavInddeveterexemplar, cmbavInddeveterexemplar_Internalname, AV174IndDe, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavInddeveterexemplar_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(17);\"", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Local", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD colSpan=3>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"";
            // The value is formatted the same way as the item values, Str(x, 6, 0), so 12003
            // becomes " 12003" and the trimmed comparison in gx_combobox_ctrl marks that option
            // selected.
            cmbavUndloccod.CurrentValue = StringUtil.Str( (decimal)(AV146UndLo), 6, 0);
            // Type "int" makes gx_combobox_ctrl trim both sides of each option value, so the
            // browser posts "12003" instead of the padded text.
            gx_combobox_ctrl( cmbavUndloccod, cmbavUndloccod_Internalname, StringUtil.Str( (decimal)(AV146UndLo), 6, 0), "int", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavUndloccod_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(19);\"", "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Expressão", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD colSpan=3>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:#FFFFFF";
            // Size and maxlength 80, visible and enabled, not a password, nRTVisible 0 and
            // nRTEnabled 0. With these arguments gx_single_line_edit2 writes a single text input
            // and no read-only span.
            gx_single_line_edit2( edtavExpressao1_Internalname, StringUtil.RTrim( AV6Express), 80, 80, 1, 0, 1, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV6Express, "@! ")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(21);\"", 0, edtavExpressao1_Jsonclick, "", 0, 1, 1, "'HLP_PriveLiaB.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_9_9T2e( true) ;
         }
         else
         {
            wb_table4_9_9T2e( false) ;
         }
      }

      /// <summary>
      /// Embedded-call setup: the object array is ignored, and only controls and fields are created
      /// and reset.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page for an embedding caller. It swaps in a private message list, records the
      /// base URL, and marks parameters as already supplied before running PA, WS and WE. The
      /// caller's message list is restored afterwards, and the method returns an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA9T2( ) ;
         WS9T2( ) ;
         WE9T2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet and a script tag for each entry in Form.Jscriptsrc, in
      /// insertion order, including the script named by the CORBACKWEB setting.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (short)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the inline script block after the form: the numeric-error text, and, unless the
      /// page is returning, the focus call for GX_FocusControl. The help script and the page's own
      /// script follow.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.RTrim( GX_FocusControl) != "" )
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         context.WriteHtmlTextNl( "</script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "priveliab.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes one hidden input. The value goes through SendWebValue, while the name is written as
      /// given, so names must not contain quotes.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines(1);
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\"") ;
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes an image control. A disabled image becomes a plain &lt;img&gt; inside an optional
      /// link. An enabled one becomes a clickable element whose onclick runs the prefix chosen by
      /// nJScriptCode, then shared attributes (access key, id, spacing, border, tooltip, size,
      /// class, style, tags) are appended before closing.
      /// </summary>
      private void gx_bitmap( String sInternalName ,
                              String sAccesskey ,
                              String sImageURL ,
                              int nVisible ,
                              int nEnabled ,
                              String sAlternateText ,
                              String sTooltipText ,
                              int nBorderWidth ,
                              int nAutoresize ,
                              int nWidth ,
                              int nHeight ,
                              int nVerticalSpace ,
                              int nHorizontalSpace ,
                              String sLinkURL ,
                              String sLinkTarget ,
                              int nJScriptCode ,
                              String sUserOnClickCode ,
                              String sEventName ,
                              String sStyleString ,
                              String sClassString ,
                              String sAlign ,
                              String sTags ,
                              String sUseMap ,
                              String sJsDynCode ,
                              String sCallerPgm )
      {
         String sJavascriptPrefix = "" ;
         // An access key marked inside the tooltip text is extracted and the marker removed from
         // the caption. The extracted key overrides sAccesskey when present.
         String sShortcut = GXUtil.AccessKey( sTooltipText) ;
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.RTrim( sShortcut) != "" )
         {
            sAccesskey = sShortcut ;
         }
         // Hiding only adds display:none to the inline style, so the element still exists for
         // client script.
         sStyleString += (nVisible!=0) ? "" : ";display:none;";
         // Only enabled images get a click prefix. Code 5 sets the event name without submitting
         // here; the submit comes from the browser branch below or from the image input's own
         // submit.
         if ( ( nEnabled != 0 ) && ( nJScriptCode > 0 ) )
         {
            if ( nJScriptCode == 1 )
            {
               sJavascriptPrefix = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJavascriptPrefix = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJavascriptPrefix = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sJavascriptPrefix = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 4 )
            {
               sJavascriptPrefix = "";
            }
            else if ( nJScriptCode == 6 )
            {
               sJavascriptPrefix = "";
            }
         }
         // Disabled: gx_link_start opens an anchor only if sLinkURL is non-blank, and gx_link_end
         // at the end closes it under the same test.
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
            context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
         }
         else
         {
            // For browser type 5, or type 2 with a version string ordinally at or below "5.0", the
            // image is wrapped in an anchor whose onclick adds gxSubmit() unless the code is 4.
            // Other browsers get <input type="image">, which submits the form itself.
            if ( ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(' '), "5.0") <= 0 ) ) )
            {
               context.WriteHtmlText( "<a href=\"#\"") ;
               gx_on_js_event( "onclick", sJavascriptPrefix + ((nJScriptCode==4) ? "":"gxSubmit();"), sUserOnClickCode) ;
               context.WriteHtmlText( ">") ;
               context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event( "onclick", sJavascriptPrefix, sUserOnClickCode) ;
            }
         }
         if ( StringUtil.Len( sAccesskey) > 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
         if ( 0 != nVerticalSpace )
         {
            context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( 0 != nHorizontalSpace )
         {
            context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( StringUtil.RTrim( sAlign) != "" )
         {
            context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or the width is positive. With a
         // class "Image" and width 0, as in this page, no border is written. A positive width with
         // a class also goes into the style, e.g. "border-width:   2" (Str pads to 3 characters).
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";" + "border-width: "+StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sAlternateText) )
         {
            context.WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTooltipText) )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( nWidth > 0 )
         {
            sStyleString = sStyleString + ";" + "width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString + ";" + "height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // sTags is written raw, so callers must supply well-formed attribute text with a leading
         // space.
         context.WriteHtmlText( sTags) ;
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sUseMap) )
         {
            context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         context.WriteHtmlText( "/>") ;
         // Closes whatever was opened before the image: the optional link for disabled images or
         // the anchor for the older-browser branch. The browser test repeats exactly so the tags
         // pair up.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL) ;
         }
         else if ( ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(' '), "5.0") <= 0 ) ) )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Opens an anchor only for a non-blank URL, with an optional target. gx_link_end uses the
      /// same blank test so both calls stay balanced.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sLinkURL) )
         {
            context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTargetWnd) )
            {
               context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sLinkURL) )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Writes one event attribute. With both user code U and event code X: name="if( U) {X} else
      /// return false;". With only U: name="if( !(U)) return false;". With only X: name="X". With
      /// neither, nothing is written.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sUserOnClickCode) )
         {
            context.WriteHtmlText( " ") ;
            context.WriteHtmlText( sEventName) ;
            context.WriteHtmlText( "=\"if( ") ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sEventJsCode) )
            {
               context.WriteHtmlText( sUserOnClickCode) ;
               context.WriteHtmlText( ") {") ;
               context.WriteHtmlText( sEventJsCode) ;
               context.WriteHtmlText( "} else return false;\"") ;
            }
            else
            {
               context.WriteHtmlText( "!(") ;
               context.WriteHtmlText( sUserOnClickCode) ;
               context.WriteHtmlText( ")) return false;\"") ;
            }
         }
         else if ( StringUtil.RTrim( "") != StringUtil.RTrim( sEventJsCode) )
         {
            context.WriteHtmlText( " ") ;
            context.WriteHtmlText( sEventName) ;
            context.WriteHtmlText( "=\"") ;
            context.WriteHtmlText( sEventJsCode) ;
            context.WriteHtmlText( "\"") ;
         }
      }

      /// <summary>
      /// Writes a text label. nFormat 2 omits the &lt;span&gt; wrapper; 0 sends the caption through
      /// SendWebValue, 3 through SendWebValueSpace, and any other value writes it raw. Callers in
      /// this page pass their style string in the sTags position, which is appended to the inline
      /// style.
      /// </summary>
      private void gx_label_ctrl( String sInternalName ,
                                  int nVisible ,
                                  int nEnabled ,
                                  short nFormat ,
                                  String sCaption ,
                                  String sLinkURL ,
                                  String sLinkTarget ,
                                  int nJScriptCode ,
                                  String sUserOnClickCode ,
                                  String sEventName ,
                                  String sTags ,
                                  String sClassString ,
                                  String sCallerPgm )
      {
         String sJavascriptPrefix = "" ;
         // A hidden label starts its style with ";display:none;" and the caller's style follows.
         String sStyleString = (nVisible!=0) ? "" : ";display:none;";
         sStyleString += sTags;
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         // An enabled label may become a javascript: or plain link. On this page every label
         // passes code 0, a blank click code and a blank URL, so gx_start_js_anchor writes nothing
         // and the caption stands alone.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sJavascriptPrefix = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sJavascriptPrefix = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sJavascriptPrefix = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
            }
            else if ( nJScriptCode == 5 )
            {
               sJavascriptPrefix = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else if ( nJScriptCode == 4 )
            {
               sJavascriptPrefix = "";
            }
            else if ( nJScriptCode == 6 )
            {
               sJavascriptPrefix = "";
            }
            gx_start_js_anchor(sJavascriptPrefix, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sJavascriptPrefix = "" ;
         }
         if ( nFormat == 0 )
         {
            context.SendWebValue( sCaption) ;
         }
         else if ( nFormat == 3 )
         {
            context.SendWebValueSpace( sCaption) ;
         }
         else
         {
            context.WriteHtmlText( sCaption) ;
         }
         // The anchor close mirrors the open: gx_end_js_anchor writes </a> only when a click code
         // existed, or defers to gx_link_end for the URL case.
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor(sJavascriptPrefix, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the label anchor: with user code U and prefix P it writes href="javascript:if( U)
      /// {P}"; with only one of them it writes href="javascript:" plus that code; with neither it
      /// falls back to a plain link for a non-blank URL.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sUserOnClickCode) )
         {
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sGXOnClickCode) )
            {
               context.WriteHtmlText( "<a href=\"javascript:if( " + sUserOnClickCode+") {" + sGXOnClickCode) ;
               context.WriteHtmlText( "}\">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href=\"javascript:" + sUserOnClickCode+"\">") ;
            }
         }
         else if ( StringUtil.RTrim( "") != StringUtil.RTrim( sGXOnClickCode) )
         {
            context.WriteHtmlText( "<a href=\"javascript:" + sGXOnClickCode+"\">") ;
         }
         else
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
         }
      }

      /// <summary>
      /// Closing half of gx_start_js_anchor. It must see the same three values so that exactly one
      /// &lt;/a&gt; is written when an anchor was opened.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( StringUtil.RTrim( "") == StringUtil.RTrim( sGXOnClickCode) && StringUtil.RTrim( "") == StringUtil.RTrim( sUserOnClickCode) )
         {
            gx_link_end( sLinkURL) ;
         }
         else
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Convenience form of gx_msg_list2 without per-message classes.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Renders the shared message list inside a &lt;span&gt; and writes nothing when the list is
      /// empty. Display mode 2 puts each message on its own line with &lt;br/&gt;; any other mode
      /// uses &lt;menu&gt;/&lt;li&gt;. With bUseClasses, type 1 messages are wrapped as
      /// ErrorMessages and all other types as WarningMessages.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int i ;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               i = 1 ;
               while ( i <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "<br/>") ;
                  i = (int)(i+1) ;
               }
            }
            else
            {
               context.WriteHtmlText( "<menu>") ;
               i = 1 ;
               while ( i <= context.GX_msglist.ItemCount )
               {
                  context.WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "</li>") ;
                  i = (int)(i+1) ;
               }
               context.WriteHtmlText( "</menu>") ;
            }
            // The list is emptied once written, so messages shown on this page are not written
            // again by a later call in the same request.
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a radio group, as a table for orientation 1 and inline in a &lt;span&gt; otherwise.
      /// Each item becomes an input named sCtrlName whose text follows it. Disabled groups also
      /// emit a GXDisableCtrl call per item.
      /// </summary>
      private void gx_radio_ctrl( GXRadio radRObjCtrl ,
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
         int i ;
         int icol ;
         string sClassStr ;
         // A disabled control gets the "Readonly" class prefix unless its class already starts
         // with it. StringSearch returning 1 means the text begins at the first position, so
         // "Attribute" becomes "ReadonlyAttribute" but "ReadonlyAttribute" stays unchanged.
         if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
         {
            sClassStr = "Readonly" + sClassString;
         }
         else
         {
            sClassStr = sClassString;
         }
         i = 1 ;
         icol = 0 ;
         sStyleString += (nVisible==1) ? "" : ";display:none;";
         if ( nOrientation == 1 )
         {
            context.WriteHtmlText( "<table class=\""+sClassStr+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassStr) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassStr+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         while ( i <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               if ( nRadioColumns > 1 )
               {
                  icol = (icol+1) % nRadioColumns ;
               }
               if ( icol == 0 )
               {
                  context.WriteHtmlText( "<tr>") ;
               }
               context.WriteHtmlText( "<td>") ;
            }
            context.WriteHtmlText( sPrefix+"<input type=radio") ;
            context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            context.WriteHtmlText( " value=\""+radRObjCtrl.getItemValue(i)+"\"") ;
            // The item is checked when its value equals the current value after trailing spaces
            // are removed on both sides, so "G " matches "G".
            if ( StringUtil.RTrim( sValue).TrimEnd(' ') == radRObjCtrl.getItemValue(i).TrimEnd(' ') )
            {
               context.WriteHtmlText( " checked") ;
            }
            context.WriteHtmlText( sTags+">") ;
            if ( nEnabled == 0 )
            {
               context.WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
            }
            context.SendWebValue( radRObjCtrl.getItemText(i)) ;
            if ( nOrientation == 1 )
            {
               context.WriteHtmlText( "</td>") ;
               if ( icol == 0 )
               {
                  context.WriteHtmlText( "</tr>") ;
               }
            }
            context.WriteHtmlTextNl( "") ;
            i = (int)(i+1) ;
         }
         if ( nOrientation == 1 )
         {
            context.WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Same layout as gx_radio_ctrl, plus a click handler chosen by nJScriptCode and written
      /// through gx_on_js_event under the attribute name gxoch0. With code 0 and a blank user click
      /// code, as used on this page, no handler is written.
      /// </summary>
      private void gx_radio_ctrl2( GXRadio radRObjCtrl ,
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
         string sJavascriptPrefix = "" ;
         int i ;
         int icol ;
         string sClassStr ;
         if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
         {
            sClassStr = "Readonly" + sClassString;
         }
         else
         {
            sClassStr = sClassString;
         }
         if ( nJScriptCode == 1 )
         {
            sJavascriptPrefix = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sJavascriptPrefix = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sJavascriptPrefix = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            sJavascriptPrefix = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else if ( nJScriptCode == 4 )
         {
            sJavascriptPrefix = "";
         }
         else if ( nJScriptCode == 6 )
         {
            sJavascriptPrefix = "";
         }
         i = 1 ;
         icol = 0 ;
         sStyleString += (nVisible==1) ? "" : ";display:none;";
         if ( nOrientation == 1 )
         {
            context.WriteHtmlText( "<table class=\""+sClassStr+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassStr) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassStr+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         while ( i <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               if ( nRadioColumns > 1 )
               {
                  icol = (icol+1) % nRadioColumns ;
               }
               if ( icol == 0 )
               {
                  context.WriteHtmlText( "<tr>") ;
               }
               context.WriteHtmlText( "<td>") ;
            }
            context.WriteHtmlText( sPrefix+"<input type=radio") ;
            context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            context.WriteHtmlText( " value=\""+radRObjCtrl.getItemValue(i)+"\"") ;
            if ( StringUtil.RTrim( sValue).TrimEnd(' ') == radRObjCtrl.getItemValue(i).TrimEnd(' ') )
            {
               context.WriteHtmlText( " checked") ;
            }
            context.WriteHtmlText( sTags) ;
            // sTags goes before the handler, so the focus and blur attributes from the caller come
            // first inside each input tag.
            gx_on_js_event("gxoch0", sJavascriptPrefix, sUserOnClickCode) ;
            context.WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               context.WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
            }
            context.SendWebValue( radRObjCtrl.getItemText(i)) ;
            if ( nOrientation == 1 )
            {
               context.WriteHtmlText( "</td>") ;
               if ( icol == 0 )
               {
                  context.WriteHtmlText( "</tr>") ;
               }
            }
            context.WriteHtmlTextNl( "") ;
            i = (int)(i+1) ;
         }
         if ( nOrientation == 1 )
         {
            context.WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a combobox that always emits the &lt;select&gt;. For a visible but disabled control
      /// the select is hidden, and a read-only &lt;span&gt; with the combo's Description is written
      /// after it.
      /// </summary>
      private void gx_combobox_ctrl2(GXCombobox cmbCObjCtrl ,
                                    string sCtrlName ,
                                    string sValue ,
                                    string sType ,
                                    int nVisible ,
                                    int nEnabled ,
                                    int nRows ,
                                    short nFormat ,
                                    string sStyleString ,
                                    string sClassString ,
                                    string sFormatedValue ,
                                    int nJScriptCode ,
                                    string sUserOnClickCode ,
                                    string sEventName ,
                                    string sTags ,
                                    string sCallerPgm )
      {
         int i ;
         string sJavascriptPrefix = "" ;
         sStyleString += (nVisible!=0) ? "" : ";display:none;";
         // sStyleStr adds display:none only when the control is visible but disabled. The span
         // below uses sStyleString, so the read-only text stays visible while the select is
         // hidden.
         string sStyleStr = sStyleString + (((nVisible != 0) && (nEnabled == 0)) ? ";display:none;" : "");
         if ( nJScriptCode == 1 )
         {
            sJavascriptPrefix = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sJavascriptPrefix = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sJavascriptPrefix = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            sJavascriptPrefix = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else if ( nJScriptCode == 4 )
         {
            sJavascriptPrefix = "";
         }
         else if ( nJScriptCode == 6 )
         {
            sJavascriptPrefix = "";
         }
         // The row count goes through NToC with width 3 and is left-trimmed, so 1 becomes size=1.
         context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\"" + " name=\""+sCtrlName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleStr) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleStr+"\" ") ;
         }
         context.WriteHtmlText( sTags) ;
         gx_on_js_event("gxoch0", sJavascriptPrefix, sUserOnClickCode) ;
         context.WriteHtmlTextNl( ">") ;
         i = 1 ;
         while ( i <= cmbCObjCtrl.ItemCount )
         {
            if ( sType.TrimEnd(' ') == "int".TrimEnd(' ') )
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
            }
            else
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
            }
            if ( StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd(' ') == StringUtil.LTrim( sValue).TrimEnd(' ') )
            {
               context.WriteHtmlText( "\" selected >") ;
            }
            else
            {
               context.WriteHtmlText( "\">") ;
            }
            if ( nFormat == 0 )
            {
               context.SendWebValue( cmbCObjCtrl.getItemText(i)) ;
            }
            else if ( nFormat == 3 )
            {
               context.SendWebValueSpace( cmbCObjCtrl.getItemText(i)) ;
            }
            else
            {
               context.WriteHtmlText( cmbCObjCtrl.getItemText(i)) ;
            }
            skipLines(1);
            i = (int)(i+1) ;
         }
         context.WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            string sClassStr1;
            if ( (StringUtil.Len(sClassString) != 0) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1))
            {
               sClassStr1 = "Readonly" + sClassString;
            }
            else
            {
               sClassStr1 = sClassString;
            }
            context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassStr1) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassStr1+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Combobox used by this page. Enabled (nEnabled == 1) writes a &lt;select&gt; with one
      /// option per item. Any other value writes a read-only &lt;span&gt; with the Description plus
      /// a hidden field carrying the value, so the value is still posted.
      /// </summary>
      private void gx_combobox_ctrl(GXCombobox cmbCObjCtrl ,
                                    string sCtrlName ,
                                    string sValue ,
                                    string sType ,
                                    int nVisible ,
                                    int nEnabled ,
                                    int nRows ,
                                    short nFormat ,
                                    string sStyleString ,
                                    string sClassString ,
                                    string sFormatedValue ,
                                    int nJScriptCode ,
                                    string sUserOnClickCode ,
                                    string sEventName ,
                                    string sTags ,
                                    string sCallerPgm )
      {
         int i ;
         string sJavascriptPrefix = "" ;
         sStyleString += (nVisible!=0) ? "" : ";display:none;";
         // Only an exact 1 counts as enabled here, unlike the other helpers, which treat any
         // non-zero value as enabled.
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sJavascriptPrefix = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJavascriptPrefix = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJavascriptPrefix = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sJavascriptPrefix = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else if ( nJScriptCode == 4 )
            {
               sJavascriptPrefix = "";
            }
            else if ( nJScriptCode == 6 )
            {
               sJavascriptPrefix = "";
            }
            context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( sTags) ;
            gx_on_js_event("gxoch0", sJavascriptPrefix, sUserOnClickCode) ;
            context.WriteHtmlTextNl( ">") ;
            i = 1 ;
            while ( i <= cmbCObjCtrl.ItemCount )
            {
               // For "int" combos the option value is trimmed on both sides (" 12003" → "12003")
               // so the browser posts a clean number. Other types keep leading characters and drop
               // trailing spaces.
               if ( sType.TrimEnd(' ') == "int".TrimEnd(' ') )
               {
                  context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
               }
               else
               {
                  context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
               }
               // Selection compares both sides with leading and trailing spaces removed, so item "
               // 12003" matches value " 12003" or "12003", and "000" matches the material value
               // "000".
               if ( StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd(' ') == StringUtil.LTrim( sValue).TrimEnd(' ') )
               {
                  context.WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  context.WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  context.SendWebValue( cmbCObjCtrl.getItemText(i)) ;
               }
               else if ( nFormat == 3 )
               {
                  context.SendWebValueSpace( cmbCObjCtrl.getItemText(i)) ;
               }
               else
               {
                  context.WriteHtmlText( cmbCObjCtrl.getItemText(i)) ;
               }
               skipLines(1);
               i = (int)(i+1) ;
            }
            context.WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            string sClassStr;
            if ( (StringUtil.Len(sClassString) != 0) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1))
            {
               sClassStr = "Readonly" + sClassString;
            }
            else
            {
               sClassStr = sClassString;
            }
            context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassStr) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassStr+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
            // The hidden field keeps the control's name, so a read-only combo still posts its
            // value under the same key that STRUP9T0 reads.
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// Forwards to gx_single_line_edit2 with run-time visibility fixed at 1; all other arguments
      /// are passed unchanged.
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
      /// Writes a text or password input, or a hidden field plus read-only text. The enabled flags
      /// decide which parts appear: enabled controls get an input; disabled ones show the formatted
      /// value in a span, optionally as a link.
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
         string sJavascriptPrefix = "" ;
         // The input is styled hidden unless it is visible and either enabled or run-time enabled
         // is not 1. With nVisible 1 and nEnabled 1, as on this page, no display:none is added.
         string sStyleAux = sStyleString + ((! ((nVisible != 0) && ((nEnabled != 0) || (nRTEnabled != 1)))) ? ";display:none;" : "");
         // An input is written when the control is enabled at design or run time, but only if it
         // is visible in either sense. Otherwise the value is carried in a hidden field with a
         // hidden placeholder span.
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               context.WriteHtmlText( "<input type="+((nIsPassword==0) ? "\"text\"" : "\"password\"")+" id=\""+sCtrlName+"\"" + " name=\""+sCtrlName+"\"" + " value=\"") ;
               context.SendWebValue( sValue) ;
               context.WriteHtmlText( "\"") ;
               // autocomplete=off is written only when nAutoComplete is 0. This page passes 1, so
               // the attribute is omitted.
               if ( nAutoComplete == 0 )
               {
                  context.WriteHtmlText( " autocomplete=off");
               }
               context.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
               context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  context.WriteHtmlText( " class=\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleAux) > 0 )
               {
                  context.WriteHtmlText( " style=\""+sStyleAux+"\" ") ;
               }
               context.WriteHtmlText( sTags+">") ;
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue);
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // Disabled controls show text instead of an input. When also not run-time enabled, a
         // hidden field keeps the value posted under the same name.
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               string sClassStr;
               // Read-only class: without a theme the normal class; with a theme and no parent the
               // normal class with the "Readonly" prefix; inside a parent, sROClassString with the
               // same prefix rule.
               if ( bHasTheme == 0 )
               {
                  sClassStr = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( (StringUtil.Len(sClassString) != 0) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1))
                  {
                     sClassStr = "Readonly" + sClassString;
                  }
                  else
                  {
                     sClassStr = sClassString;
                  }
               }
               else if ( (StringUtil.Len(sROClassString) != 0) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1))
               {
                  sClassStr = "Readonly" + sROClassString;
               }
               else
               {
                  sClassStr = sROClassString;
               }
               if ( nFormat != 2 )
               {
                  sStyleString += ((nVisible == 0)) ? ";display:none;" : "";
                  context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassStr) > 0 )
                  {
                     context.WriteHtmlText( " class=\""+sClassStr+"\"") ;
                  }
                  if ( StringUtil.Len( sStyleString) > 0 )
                  {
                     context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
                  }
                  context.WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sJavascriptPrefix = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sJavascriptPrefix = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sJavascriptPrefix = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sJavascriptPrefix = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else if ( nJScriptCode == 4 )
                  {
                     sJavascriptPrefix = "";
                  }
                  else if ( nJScriptCode == 6 )
                  {
                     sJavascriptPrefix = "";
                  }
                  gx_start_js_anchor(sJavascriptPrefix, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     context.SendWebValue( sFormatedValue) ;
                  }
                  else if ( nFormat == 3 )
                  {
                     context.SendWebValueSpace( sFormatedValue) ;
                  }
                  else
                  {
                     context.WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  // Passwords are never echoed: the read-only text shows nSize asterisks, e.g. 8
                  // for nSize 8, whatever the real length.
                  context.SendWebValue( StringUtil.PadR( "", (int)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sJavascriptPrefix, sUserOnClickCode, sLinkURL);
                  context.WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Sets the internal names used for HTML ids and posted field names, and the default
      /// captions, tooltips, logo and colours. Called from PA9T2, so it runs before STRUP9T0 reads
      /// posted values and before E229T2 overrides the defaults.
      /// </summary>
      protected void initialize_properties( )
      {
         imgImage1_Internalname = "IMAGE1" ;
         lblMensagem_Internalname = "MENSAGEM" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         // Radio and combo internal names equal the names set in PA9T2, so the posted key and the
         // rendered control name agree.
         radavTipcons1_Internalname = "_TIPCONS1" ;
         lblBt_itens_Internalname = "BT_ITENS" ;
         radavIncluiperiodico_Internalname = "_INCLUIPERIODICO" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         cmbavTidcod_Internalname = "_TIDCOD" ;
         lblTextblock7_Internalname = "TEXTBLOCK7" ;
         cmbavInddeveterexemplar_Internalname = "_INDDEVETEREXEMPLAR" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         cmbavUndloccod_Internalname = "_UNDLOCCOD" ;
         lblTextblock4_Internalname = "TEXTBLOCK4" ;
         edtavExpressao1_Internalname = "_EXPRESSAO1" ;
         tbltbl9_Internalname = "TBL9" ;
         tbltbl8_Internalname = "TBL8" ;
         imgConsulta_geral_Internalname = "CONSULTA_GERAL" ;
         imgConsulta_avancada_Internalname = "CONSULTA_AVANCADA" ;
         imgConsulta_legislacao_Internalname = "CONSULTA_LEGISLACAO" ;
         imgFuncao_servicos_Internalname = "FUNCAO_SERVICOS" ;
         imgListagem_acervo_Internalname = "LISTAGEM_ACERVO" ;
         imgThesaurus_Internalname = "THESAURUS" ;
         imgInformacoes_Internalname = "INFORMACOES" ;
         imgFale_conosco_Internalname = "FALE_CONOSCO" ;
         imgDesconectar_Internalname = "DESCONECTAR" ;
         tbltbl25_Internalname = "TBL25" ;
         lblTextblock5_Internalname = "TEXTBLOCK5" ;
         lblTextblock6_Internalname = "TEXTBLOCK6" ;
         lblVersao_Internalname = "VERSAO" ;
         tblTable1_Internalname = "TABLE1" ;
         Form.Internalname = "FORM" ;
         edtavExpressao1_Jsonclick = "" ;
         edtavExpressao1_Backstyle = 1 ;
         edtavExpressao1_Backcolor = (int)(0xFFFFFF) ;
         cmbavUndloccod_Jsonclick = "" ;
         cmbavInddeveterexemplar_Jsonclick = "" ;
         cmbavTidcod_Jsonclick = "" ;
         radavIncluiperiodico_Jsonclick = "" ;
         radavTipcons1_Jsonclick = "" ;
         imgDesconectar_Tooltiptext = "" ;
         // Disconnect starts visible here; only E229T2 hides it, when pgsp086 returns "S".
         imgDesconectar_Visible = 1 ;
         imgFale_conosco_Tooltiptext = "" ;
         imgInformacoes_Tooltiptext = "" ;
         imgThesaurus_Tooltiptext = "" ;
         imgListagem_acervo_Tooltiptext = "" ;
         imgFuncao_servicos_Tooltiptext = "" ;
         imgConsulta_avancada_Tooltiptext = "" ;
         imgConsulta_geral_Tooltiptext = "" ;
         lblVersao_Caption = "versao" ;
         // Default prompt, which E229T2 replaces with either a welcome text or a not-connected
         // text.
         lblMensagem_Caption = "&nbsp;Informe a expressão de busca e clique na lupa ou tecle Enter." ;
         imgImage1_Link = "" ;
         imgImage1_Bitmap = "logo.gif" ;
         Form.Background = "" ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         // Display mode 1 makes gx_msg_list2 use the <menu>/<li> layout.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Ends a request: flushes output, then closes database connections only when this instance
      /// created its own context (IsMain). An embedded page leaves the caller's connections open.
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

      /// <summary>
      /// Empty: each cursor in E229T2 and E179T2 is already closed right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to its empty state and builds the cursor provider. webExecute and
      /// setparameters call it before PA9T2, so any name or caption needed at render time must be
      /// set later (PA9T2, initialize_properties or E229T2), not here.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0 ;
         nGotPars = 0 ;
         gxfirstwebparm = "" ;
         GxWebError = 0 ;
         wbTemp = 0 ;
         Form = new GXWebForm();
         addContentType = false ;
         sDynURL = "" ;
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         GXt_char3 = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         FormProcess = "" ;
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         sPrefix = "" ;
         ClassString = "" ;
         StyleString = "" ;
         imgImage1_Internalname = "" ;
         imgImage1_Bitmap = "" ;
         imgImage1_Link = "" ;
         lblMensagem_Internalname = "" ;
         lblMensagem_Caption = "" ;
         lblMensagem_Jsonclick = "" ;
         GXSUBMITID = "" ;
         Rfr0gs = false ;
         wbErr = false ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         nDonePA = 0 ;
         lblMensagem_Name = "" ;
         lblTextblock3_Name = "" ;
         lblBt_itens_Name = "" ;
         lblTextblock1_Name = "" ;
         lblTextblock7_Name = "" ;
         lblTextblock2_Name = "" ;
         lblTextblock4_Name = "" ;
         lblTextblock5_Name = "" ;
         lblTextblock6_Name = "" ;
         lblVersao_Name = "" ;
         nDoneStart = 0 ;
         AV12TipCon = "" ;
         radavTipcons1_Internalname = "" ;
         AV139Inclu = "" ;
         radavIncluiperiodico_Internalname = "" ;
         cmbavTidcod_Internalname = "" ;
         AV112TidCo = "" ;
         cmbavInddeveterexemplar_Internalname = "" ;
         AV174IndDe = "" ;
         cmbavUndloccod_Internalname = "" ;
         AV146UndLo = 0 ;
         AV6Express = "" ;
         edtavExpressao1_Internalname = "" ;
         returnInSub = false ;
         AV159IndEs = "" ;
         AV158IndCo = "" ;
         AV153UndCo = 0 ;
         AV154LocCo = 0 ;
         AV143TxtAu = "" ;
         AV144TxtAu = "" ;
         AV135IdiCo = "" ;
         AV99TipCon = "" ;
         AV8Express = "" ;
         AV113ParTi = "" ;
         AV138boole = "" ;
         imgConsulta_geral_Tooltiptext = "" ;
         imgConsulta_avancada_Tooltiptext = "" ;
         imgFuncao_servicos_Tooltiptext = "" ;
         imgThesaurus_Tooltiptext = "" ;
         imgListagem_acervo_Tooltiptext = "" ;
         imgInformacoes_Tooltiptext = "" ;
         imgFale_conosco_Tooltiptext = "" ;
         AV176ParIn = "" ;
         imgDesconectar_Visible = 0 ;
         imgDesconectar_Tooltiptext = "" ;
         scmdbuf = "" ;
         // Single-element buffers that the provider fills on each fetch. The routines copy element
         // [0] into the A* fields after every execute or readNext.
         H009T2_A61ParCod = new short[1] ;
         H009T2_A53ParTipF = new String[] {""} ;
         H009T2_n53ParTipF = new bool[] {false} ;
         H009T2_A64ParDesE = new String[] {""} ;
         H009T2_n64ParDesE = new bool[] {false} ;
         H009T2_A916ParInd = new String[] {""} ;
         H009T2_n916ParInd = new bool[] {false} ;
         A61ParCod = 0 ;
         A53ParTipF = "" ;
         n53ParTipF = false ;
         A64ParDesE = "" ;
         n64ParDesE = false ;
         A916ParInd = "" ;
         n916ParInd = false ;
         AV111email = "" ;
         AV160ParIn = "" ;
         AV140QtdDo = 0 ;
         H009T3_A16TidIndR = new String[] {""} ;
         H009T3_n16TidIndR = new bool[] {false} ;
         H009T3_A20TidCod = new String[] {""} ;
         H009T3_A2TidDes = new String[] {""} ;
         H009T3_n2TidDes = new bool[] {false} ;
         A16TidIndR = "" ;
         n16TidIndR = false ;
         A20TidCod = "" ;
         A2TidDes = "" ;
         n2TidDes = false ;
         AV150QtdUn = 0 ;
         H009T4_AV150QtdUn = new short[1] ;
         cV150QtdUn = 0 ;
         H009T5_A296UndNom = new String[] {""} ;
         H009T5_n296UndNom = new bool[] {false} ;
         H009T5_A109UndCod = new short[1] ;
         A296UndNom = "" ;
         n296UndNom = false ;
         A109UndCod = 0 ;
         AV151UndLo = 0 ;
         AV152UndLo = "" ;
         H009T6_A109UndCod = new short[1] ;
         H009T6_A306LocCod = new short[1] ;
         H009T6_A300LocNom = new String[] {""} ;
         H009T6_n300LocNom = new bool[] {false} ;
         A306LocCod = 0 ;
         A300LocNom = "" ;
         n300LocNom = false ;
         H009T7_A526CfgCod = new String[] {""} ;
         H009T7_A22CfgValC = new String[] {""} ;
         H009T7_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "" ;
         A22CfgValC = "" ;
         n22CfgValC = false ;
         AV105CfgVa = "" ;
         AV109Versa = "" ;
         AV106Cor_R = 0 ;
         AV107Cor_G = 0 ;
         AV108Cor_B = 0 ;
         AV149NomeJ = "" ;
         AV163NomAr = "" ;
         AV127CarNr = 0 ;
         H009T8_A526CfgCod = new String[] {""} ;
         H009T8_A22CfgValC = new String[] {""} ;
         H009T8_n22CfgValC = new bool[] {false} ;
         AV142CarNo = "" ;
         H009T9_A231CarNro = new short[1] ;
         H009T9_A228CarNom = new String[] {""} ;
         H009T9_n228CarNom = new bool[] {false} ;
         A231CarNro = 0 ;
         A228CarNom = "" ;
         n228CarNom = false ;
         AV115UsbCo = "" ;
         AV155UsbNo = "" ;
         AV156Texto = "" ;
         AV129UsuCo = "" ;
         AV157UsuCo = "" ;
         AV120DocNr = 0 ;
         GX_FocusControl = "" ;
         AV145TipMa = "" ;
         AV168IndPe = "" ;
         AV170IndRe = "" ;
         AV165IndDs = "" ;
         AV167IndMo = "" ;
         AV172IndVe = "" ;
         AV169IndPo = "" ;
         AV171IndSo = "" ;
         AV164IndBi = "" ;
         AV173QtdMe = 0 ;
         AV166IndFo = "" ;
         AV117Login = "" ;
         H009T10_A526CfgCod = new String[] {""} ;
         H009T10_A22CfgValC = new String[] {""} ;
         H009T10_n22CfgValC = new bool[] {false} ;
         AV162ParQt = 0 ;
         AV161DscQt = "" ;
         lblVersao_Caption = "" ;
         tblTable1_Internalname = "" ;
         lblTextblock5_Internalname = "" ;
         lblTextblock5_Jsonclick = "" ;
         lblTextblock6_Internalname = "" ;
         lblTextblock6_Jsonclick = "" ;
         lblVersao_Internalname = "" ;
         lblVersao_Jsonclick = "" ;
         tbltbl25_Internalname = "" ;
         TempTags = "" ;
         imgConsulta_geral_Internalname = "" ;
         imgConsulta_geral_Jsonclick = "" ;
         imgConsulta_avancada_Internalname = "" ;
         imgConsulta_avancada_Jsonclick = "" ;
         imgConsulta_legislacao_Internalname = "" ;
         imgConsulta_legislacao_Jsonclick = "" ;
         imgFuncao_servicos_Internalname = "" ;
         imgFuncao_servicos_Jsonclick = "" ;
         imgListagem_acervo_Internalname = "" ;
         imgListagem_acervo_Jsonclick = "" ;
         imgThesaurus_Internalname = "" ;
         imgThesaurus_Jsonclick = "" ;
         imgInformacoes_Internalname = "" ;
         imgInformacoes_Jsonclick = "" ;
         imgFale_conosco_Internalname = "" ;
         imgFale_conosco_Jsonclick = "" ;
         imgDesconectar_Internalname = "" ;
         imgDesconectar_Jsonclick = "" ;
         tbltbl8_Internalname = "" ;
         tbltbl9_Internalname = "" ;
         lblTextblock3_Internalname = "" ;
         lblTextblock3_Jsonclick = "" ;
         radavTipcons1_Jsonclick = "" ;
         lblBt_itens_Internalname = "" ;
         lblBt_itens_Jsonclick = "" ;
         radavIncluiperiodico_Jsonclick = "" ;
         lblTextblock1_Internalname = "" ;
         lblTextblock1_Jsonclick = "" ;
         cmbavTidcod_Jsonclick = "" ;
         lblTextblock7_Internalname = "" ;
         lblTextblock7_Jsonclick = "" ;
         cmbavInddeveterexemplar_Jsonclick = "" ;
         lblTextblock2_Internalname = "" ;
         lblTextblock2_Jsonclick = "" ;
         cmbavUndloccod_Jsonclick = "" ;
         lblTextblock4_Internalname = "" ;
         lblTextblock4_Jsonclick = "" ;
         edtavExpressao1_Jsonclick = "" ;
         // Two message lists used by getresponse: LclMsgLst temporarily replaces the context's
         // list, and BackMsgLst holds the caller's list until it is restored.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0 ;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "" ;
         radRObjCtrl = new GXRadio();
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "" ;
         GXt_char8 = "" ;
         edtavExpressao1_Backstyle = 0 ;
         edtavExpressao1_Backcolor = 0 ;
         // The outer array position is the cursor index: 0 for H009T2 through 8 for H009T10. Every
         // pr_default.execute(n) and getStatus(n) in this class relies on that order, so inserting
         // a cursor means renumbering all calls.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.priveliab__default(),
            new Object[][] {
                new Object[] {
               H009T2_A61ParCod, H009T2_A53ParTipF, H009T2_n53ParTipF, H009T2_A64ParDesE, H009T2_n64ParDesE, H009T2_A916ParInd, H009T2_n916ParInd
               }
               , new Object[] {
               H009T3_A16TidIndR, H009T3_n16TidIndR, H009T3_A20TidCod, H009T3_A2TidDes, H009T3_n2TidDes
               }
               , new Object[] {
               H009T4_AV150QtdUn
               }
               , new Object[] {
               H009T5_A296UndNom, H009T5_n296UndNom, H009T5_A109UndCod
               }
               , new Object[] {
               H009T6_A109UndCod, H009T6_A306LocCod, H009T6_A300LocNom, H009T6_n300LocNom
               }
               , new Object[] {
               H009T7_A526CfgCod, H009T7_A22CfgValC, H009T7_n22CfgValC
               }
               , new Object[] {
               H009T8_A526CfgCod, H009T8_A22CfgValC, H009T8_n22CfgValC
               }
               , new Object[] {
               H009T9_A231CarNro, H009T9_A228CarNom, H009T9_n228CarNom
               }
               , new Object[] {
               H009T10_A526CfgCod, H009T10_A22CfgValC, H009T10_n22CfgValC
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Non-zero marks an ajax call; webExecute then skips all page stages.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by getresponse so INITWEB does not read URL parameters again.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PA9T2 so control setup runs once per instance after initialize().
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      /// <summary>
      /// Unit and location parts split from AV146UndLo in E119T2 for the search URL.
      /// </summary>
      private short AV153UndCo ;
      private short AV154LocCo ;
      private short A61ParCod ;
      /// <summary>
      /// Unit count from cursor 2. A value of 1 gives location-only labels; any other value gives
      /// "unit - location" labels plus unit-level entries when above 1.
      /// </summary>
      private short AV150QtdUn ;
      /// <summary>
      /// Raw count read from cursor 2, added to AV150QtdUn after AV150QtdUn is reset to 0.
      /// </summary>
      private short cV150QtdUn ;
      private short A109UndCod ;
      private short A306LocCod ;
      /// <summary>
      /// RGB parts parsed from the CORBACKWEB setting in E229T2 to build Form.Backcolor.
      /// </summary>
      private short AV106Cor_R ;
      private short AV107Cor_G ;
      private short AV108Cor_B ;
      /// <summary>
      /// Information entry number read from the configuration; 0 means no entry and keeps the
      /// default tooltip.
      /// </summary>
      private short AV127CarNr ;
      private short A231CarNro ;
      private short AV173QtdMe ;
      private short nGXWrapped ;
      private short edtavExpressao1_Backstyle ;
      /// <summary>
      /// Shared 1-based loop index for the Form meta and script collections in the render helpers.
      /// </summary>
      private int idxLst ;
      private int AV146UndLo ;
      /// <summary>
      /// 1 shows and 0 hides the disconnect button. gx_bitmap turns 0 into display:none.
      /// </summary>
      private int imgDesconectar_Visible ;
      private int AV140QtdDo ;
      private int AV151UndLo ;
      private int AV120DocNr ;
      private int AV162ParQt ;
      private int edtavExpressao1_Backcolor ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string FormProcess ;
      /// <summary>
      /// Text written before each radio input. initialize() sets it to "" and nothing in this class
      /// changes it.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// Class and inline style set just before each control call and passed into the gx_* helpers.
      /// </summary>
      private string ClassString ;
      private string StyleString ;
      private string imgImage1_Internalname ;
      private string imgImage1_Link ;
      private string lblMensagem_Internalname ;
      private string lblMensagem_Caption ;
      private string lblMensagem_Jsonclick ;
      private string GXSUBMITID ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string lblMensagem_Name ;
      private string lblTextblock3_Name ;
      private string lblBt_itens_Name ;
      private string lblTextblock1_Name ;
      private string lblTextblock7_Name ;
      private string lblTextblock2_Name ;
      private string lblTextblock4_Name ;
      private string lblTextblock5_Name ;
      private string lblTextblock6_Name ;
      private string lblVersao_Name ;
      /// <summary>
      /// Search type radio value, one of G, A, T, P.
      /// </summary>
      private string AV12TipCon ;
      private string radavTipcons1_Internalname ;
      private string AV139Inclu ;
      private string radavIncluiperiodico_Internalname ;
      private string cmbavTidcod_Internalname ;
      private string AV112TidCo ;
      private string cmbavInddeveterexemplar_Internalname ;
      private string AV174IndDe ;
      private string cmbavUndloccod_Internalname ;
      /// <summary>
      /// Search expression. It is restored by garnorex366 in Start, replaced by the posted field on
      /// POST, and reduced to at most 80 characters before the redirect in E119T2.
      /// </summary>
      private string AV6Express ;
      private string edtavExpressao1_Internalname ;
      private string AV159IndEs ;
      private string AV158IndCo ;
      private string AV143TxtAu ;
      private string AV144TxtAu ;
      private string AV135IdiCo ;
      private string AV99TipCon ;
      private string AV8Express ;
      private string AV113ParTi ;
      private string AV138boole ;
      private string imgConsulta_geral_Tooltiptext ;
      private string imgConsulta_avancada_Tooltiptext ;
      private string imgFuncao_servicos_Tooltiptext ;
      private string imgThesaurus_Tooltiptext ;
      private string imgListagem_acervo_Tooltiptext ;
      private string imgInformacoes_Tooltiptext ;
      private string imgFale_conosco_Tooltiptext ;
      /// <summary>
      /// Flag from pgsp086. "S" hides the disconnect button and makes E199T2 refuse to disconnect.
      /// </summary>
      private string AV176ParIn ;
      private string imgDesconectar_Tooltiptext ;
      private string scmdbuf ;
      private string A53ParTipF ;
      private string A64ParDesE ;
      private string A916ParInd ;
      /// <summary>
      /// mailto link built from cursor 0 in Start and opened by the contact button when pgsp186
      /// returns "S".
      /// </summary>
      private string AV111email ;
      /// <summary>
      /// Flag from cursor 0. When it is "S" and no user is connected, Start queues the login
      /// redirect.
      /// </summary>
      private string AV160ParIn ;
      private string A16TidIndR ;
      private string A20TidCod ;
      private string A2TidDes ;
      private string A296UndNom ;
      private string AV152UndLo ;
      private string A300LocNom ;
      private string A526CfgCod ;
      private string A22CfgValC ;
      /// <summary>
      /// CORBACKWEB setting text; fixed character positions hold the colour parts and the script
      /// name.
      /// </summary>
      private string AV105CfgVa ;
      private string AV109Versa ;
      private string AV149NomeJ ;
      private string AV163NomAr ;
      private string AV142CarNo ;
      private string A228CarNom ;
      private string AV115UsbCo ;
      private string AV155UsbNo ;
      /// <summary>
      /// Connection status text used as the first part of the footer caption built in E209T2.
      /// </summary>
      private string AV156Texto ;
      private string AV129UsuCo ;
      private string AV157UsuCo ;
      /// <summary>
      /// Internal name of the control that receives focus; include_jscripts emits the focus call
      /// when it is non-blank.
      /// </summary>
      private string GX_FocusControl ;
      private string AV145TipMa ;
      private string AV168IndPe ;
      private string AV170IndRe ;
      private string AV165IndDs ;
      private string AV167IndMo ;
      private string AV172IndVe ;
      private string AV169IndPo ;
      private string AV171IndSo ;
      private string AV164IndBi ;
      private string AV166IndFo ;
      private string AV117Login ;
      private string AV161DscQt ;
      private string lblVersao_Caption ;
      private string tblTable1_Internalname ;
      /// <summary>
      /// Table style string, reset to empty before each table, so the style attribute is currently
      /// never written.
      /// </summary>
      private string sStyleString ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblVersao_Internalname ;
      private string lblVersao_Jsonclick ;
      private string tbltbl25_Internalname ;
      /// <summary>
      /// Focus and blur attribute text for the current control, rebuilt before each control is
      /// rendered.
      /// </summary>
      private string TempTags ;
      private string imgConsulta_geral_Internalname ;
      private string imgConsulta_geral_Jsonclick ;
      private string imgConsulta_avancada_Internalname ;
      private string imgConsulta_avancada_Jsonclick ;
      private string imgConsulta_legislacao_Internalname ;
      private string imgConsulta_legislacao_Jsonclick ;
      private string imgFuncao_servicos_Internalname ;
      private string imgFuncao_servicos_Jsonclick ;
      private string imgListagem_acervo_Internalname ;
      private string imgListagem_acervo_Jsonclick ;
      private string imgThesaurus_Internalname ;
      private string imgThesaurus_Jsonclick ;
      private string imgInformacoes_Internalname ;
      private string imgInformacoes_Jsonclick ;
      private string imgFale_conosco_Internalname ;
      private string imgFale_conosco_Jsonclick ;
      private string imgDesconectar_Internalname ;
      private string imgDesconectar_Jsonclick ;
      private string tbltbl8_Internalname ;
      private string tbltbl9_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string radavTipcons1_Jsonclick ;
      private string lblBt_itens_Internalname ;
      private string lblBt_itens_Jsonclick ;
      private string radavIncluiperiodico_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string cmbavTidcod_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbavInddeveterexemplar_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavUndloccod_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavExpressao1_Jsonclick ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private bool addContentType ;
      /// <summary>
      /// True once the body has been written in this request; START9T2 resets it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set true before the WE9T2 Refresh and false on ENTER. E119T2 runs only while it is false.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// Error flag that blocks event dispatch in EVT9T2 when set; START9T2 clears it.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Set by no routine in this class; the checks in GXEnter and GXStart read it after their
      /// routine runs.
      /// </summary>
      private bool returnInSub ;
      private bool n53ParTipF ;
      private bool n64ParDesE ;
      private bool n916ParInd ;
      private bool n16TidIndR ;
      private bool n2TidDes ;
      private bool n296UndNom ;
      private bool n300LocNom ;
      private bool n22CfgValC ;
      private bool n228CarNom ;
      private String imgImage1_Bitmap ;
      private GxStringCollection Formheaderjscriptsrc ;
      /// <summary>
      /// Page form holding meta items, background, colour and extra scripts. It is recreated by
      /// initialize() on every pass.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Default data store taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private GXRadio radavTipcons1 ;
      private GXRadio radavIncluiperiodico ;
      private GXCombobox cmbavTidcod ;
      private GXCombobox cmbavInddeveterexemplar ;
      private GXCombobox cmbavUndloccod ;
      private IDataReader H009T2 ;
      /// <summary>
      /// Cursor provider built in initialize(); each cursor is addressed by its index in the buffer
      /// array given there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0. The n* arrays carry the null indicator for the column of the
      /// same name.
      /// </summary>
      private short[] H009T2_A61ParCod ;
      private String[] H009T2_A53ParTipF ;
      private bool[] H009T2_n53ParTipF ;
      private String[] H009T2_A64ParDesE ;
      private bool[] H009T2_n64ParDesE ;
      private String[] H009T2_A916ParInd ;
      private bool[] H009T2_n916ParInd ;
      private IDataReader H009T3 ;
      private String[] H009T3_A16TidIndR ;
      private bool[] H009T3_n16TidIndR ;
      private String[] H009T3_A20TidCod ;
      private String[] H009T3_A2TidDes ;
      private bool[] H009T3_n2TidDes ;
      private IDataReader H009T4 ;
      private short[] H009T4_AV150QtdUn ;
      private IDataReader H009T5 ;
      private String[] H009T5_A296UndNom ;
      private bool[] H009T5_n296UndNom ;
      private short[] H009T5_A109UndCod ;
      private IDataReader H009T6 ;
      private short[] H009T6_A109UndCod ;
      private short[] H009T6_A306LocCod ;
      private String[] H009T6_A300LocNom ;
      private bool[] H009T6_n300LocNom ;
      private IDataReader H009T7 ;
      private String[] H009T7_A526CfgCod ;
      private String[] H009T7_A22CfgValC ;
      private bool[] H009T7_n22CfgValC ;
      private IDataReader H009T8 ;
      private String[] H009T8_A526CfgCod ;
      private String[] H009T8_A22CfgValC ;
      private bool[] H009T8_n22CfgValC ;
      private IDataReader H009T9 ;
      private short[] H009T9_A231CarNro ;
      private String[] H009T9_A228CarNom ;
      private bool[] H009T9_n228CarNom ;
      private IDataReader H009T10 ;
      private String[] H009T10_A526CfgCod ;
      private String[] H009T10_A22CfgValC ;
      private bool[] H009T10_n22CfgValC ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs with LclMsgLst, and is put back
      /// afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXRadio radRObjCtrl ;
      private GXCombobox cmbCObjCtrl ;
   }

}
