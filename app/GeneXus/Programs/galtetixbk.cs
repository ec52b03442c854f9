/*
 * Renders a master page around a content page: a logo, a row of image buttons, a read-only server
 * date/time field and two language links, with the content page placed inside them. A request runs
 * webExecute, then PAJ22, then WSJ22 (STARTJ22, whose STRUPJ20 runs the start routine E11J22 and
 * reads the posted date, then EVTJ22), then WEJ22 (Refresh, WBJ20 and the nested table methods),
 * then cleanup. E11J22 fills instance fields with language-dependent tooltips, visibility flags,
 * the logo link and the background color, and the table methods then write these out. Posted event
 * names are parsed in EVTJ22, and most master events only set context.wjLoc. Once that location is
 * set, the later steps skip the content start event, event dispatch and all page output, and
 * unrecognised events go to the content page's own dispatcher.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Diagnostics;
namespace GeneXus.Programs {
   /// <summary>
   /// Master page shared by content pages: getDataAreaObject() supplies the content page, whose
   /// headers, form, content and events this class renders or dispatches around its own header
   /// tables. Control state lives in instance fields that initialize and initialize_properties
   /// reset and that E11J22 sets on each request before any rendering reads them.
   /// </summary>
   public class galtetixbk : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a self-contained instance with its own context and data stores. IsMain true makes
      /// cleanup close this context's connections at the end of the request.
      /// </summary>
      public galtetixbk( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Uses the caller's context instead of creating one. IsMain false makes cleanup leave the
      /// caller's connections open, and the theme is left to INITWEB when webExecute runs.
      /// </summary>
      public galtetixbk( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Marks the run as dynamic, then runs the full request cycle in webExecute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Order of the request cycle: one-time setup, property reset and theme, focus setup, start
      /// and event handling, then rendering. cleanup runs at the end on every path, including ajax
      /// call mode and a nonzero GxWebError.
      /// </summary>
      public override void webExecute( )
      {
         // initialize runs only while initialized is 0. It must come before INITWEB, because
         // initialize_properties calls Contholder1.setDataArea, and Contholder1 is created only in
         // initialize; with a null Contholder1 that call would throw.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In ajax call mode every step below is skipped and only cleanup runs, so no HTML is
         // written by this method.
         if ( ! isAjaxCallMode( ) )
         {
            PAJ22( ) ;
            if ( (GxWebError==0) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               // The server date/time edit is forced read-only. The ajax response gets Enabled as
               // the text "0": Str pads 0 to a width of 5 and LTrim removes the padding.
               edtavDthdatahoraservidor_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", true, edtavDthdatahoraservidor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDthdatahoraservidor_Enabled), 5, 0)));
               WSJ22( ) ;
               // STARTJ22 switches to ajax call mode when the content page's start event returns
               // nonzero. This second check then skips WEJ22, so neither the page body nor the
               // closing form is written.
               if ( ! isAjaxCallMode( ) )
               {
                  WEJ22( ) ;
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         getDataAreaObject().RenderHtmlHeaders();
      }

      protected void RenderHtmlOpenForm( )
      {
         getDataAreaObject().RenderHtmlOpenForm();
      }

      /// <summary>
      /// Writes the closing part of the page: the content page closes its form, the calendar
      /// scripts and this page's script are queued, and then body and html are closed. WEJ22 calls
      /// it only when no redirect is pending, after the tables are written.
      /// </summary>
      protected void RenderHtmlCloseFormJ22( )
      {
         getDataAreaObject().RenderHtmlCloseForm();
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         context.AddJavascriptSource("galtetixbk.js", "?9495168");
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      protected void WBJ20( )
      {
         // For ajax requests output is turned off before anything is written, but the table chain
         // below still runs with wbgen true and so still sets wbLoad.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false on the first pass, so headers and the form opening are written exactly
         // once. A pop-up content page (when the master page does not show itself in pop-ups) is
         // rendered here alone and the method returns; otherwise the master tables wrap it in a <p>.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            if ( ! ShowMPWhenPopUp() && context.isPopUpObject( ) )
            {
               getDataAreaObject().RenderHtmlContent();
               return  ;
            }
            context.WriteHtmlText( "<p>") ;
            // wb_table1_3_J22 starts a chain of calls. Each table method writes its opening markup
            // and calls the next nested table, the innermost one calls its matching ...e method,
            // and the ...e methods then close tags outward, ending in wb_table1_3_J22e. Breaking
            // any link leaves the tables unclosed and wbLoad unset.
            wb_table1_3_J22( true) ;
         }
         else
         {
            // With false the same chain is walked without writing anything; its only effect is
            // that wb_table1_3_J22e sets wbLoad.
            wb_table1_3_J22( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last step of the table chain. Once the master tables are closed, the content page renders
      /// inside the &lt;p&gt; opened in WBJ20 and the paragraph is closed. wbLoad becomes true
      /// whether or not output was written, so a later WBJ20 call skips the headers and form
      /// opening.
      /// </summary>
      protected void wb_table1_3_J22e( bool wbgen )
      {
         if ( wbgen )
         {
            {
            getDataAreaObject().RenderHtmlContent();
            context.WriteHtmlText( "</p>") ;
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request render flags, redirect location and user-return flag before
      /// STRUPJ20 runs. A location or return left from an earlier step therefore cannot suppress
      /// this request's start event.
      /// </summary>
      protected void STARTJ22( )
      {
         /* Before Start, stand alone formulas. */
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPJ20( ) ;
         // The content page's start event runs only when STRUPJ20 (through E11J22) set no redirect
         // location and no user return, so the login redirect from E11J22 skips it. A nonzero
         // result switches to ajax call mode, which makes webExecute skip WEJ22.
         if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) || ( context.nUserReturn == 1 ) ) )
         {
            if ( getDataAreaObject().ExecuteStartEvent() != 0 )
            {
               setAjaxCallMode();
            }
         }
      }

      protected void WSJ22( )
      {
         STARTJ22( ) ;
         EVTJ22( ) ;
      }

      /// <summary>
      /// Dispatches one posted event by name. The _EventName form field has the form type letter,
      /// name, dot, as emitted by the controls in the table methods. For example,
      /// "ECONSULTAGERAL_MPAGE." gives type "E"; the rest, "CONSULTAGERAL_MPAGE.", ends in "." and
      /// is cut to "CONSULTAGERAL_MPAGE", which runs E12J22.
      /// </summary>
      protected void EVTJ22( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect is already pending, when a user return was
            // flagged, or when STRUPJ20 rejected the posted date and set wbErr.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name dispatches nothing, not even to the content page, and
               // wbHandled stays as STARTJ22 left it.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused here to hold the last character. A type-E name without a
                     // trailing dot matches no branch, so wbHandled is still 0 and the event goes
                     // to the content page.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Each matched branch sets wbHandled before calling its handler, so the
                        // content page does not dispatch the same event again. Names are compared
                        // exactly, spaces included; for example, the label event "EIDIOMA
                        // INGLES_MPAGE." reaches the "IDIOMA INGLES_MPAGE" branch.
                        if ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START_MPAGE") == 0 )
                        {
                           // E11J22 has already run in STRUPJ20 on this request, so this event
                           // runs the start routine a second time, re-reading settings and
                           // re-sending tooltips, visibility and links.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start_MPAGE */
                           E11J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CONSULTAGERAL_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: ConsultaGeral_MPAGE */
                           E12J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CONSULTAAVANCADA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: ConsultaAvancada_MPAGE */
                           E13J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CONSULTALEGISLACAO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: ConsultaLegislacao_MPAGE */
                           E14J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SERVICOS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Servicos_MPAGE */
                           E15J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LISTAGEMACERVO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: ListagemAcervo_MPAGE */
                           E16J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "THESAURUS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Thesaurus_MPAGE */
                           E17J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "INFORMACOES_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Informacoes_MPAGE */
                           E18J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FALECONOSCO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: FaleConosco_MPAGE */
                           E19J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SAIR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Sair_MPAGE */
                           E20J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SOBRE_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Sobre_MPAGE */
                           E21J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "IDIOMA INGLES_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Idioma Ingles_MPAGE */
                           E22J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "IDIOMA PORTUGUES_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Idioma Portugues_MPAGE */
                           E23J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "INFO_BIBLIOTECA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Info_Biblioteca_MPAGE */
                           E24J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "BIBLIOTECA_DIGITAL_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Biblioteca_Digital_MPAGE */
                           E25J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REGULAMENTO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Regulamento_MPAGE */
                           E26J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "APP_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: App_MPAGE */
                           E27J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD_MPAGE") == 0 )
                        {
                           // E28J22 has an empty body, so this branch only marks the event
                           // handled.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Load_MPAGE */
                           E28J22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER_MPAGE") == 0 )
                        {
                           // ENTER_MPAGE and LSCR only mark the event handled and run the empty
                           // dynload_actions, so neither of them reaches the content page's
                           // dispatcher.
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! ( Rfr0gs ) )
                              {
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                     }
                  }
                  // Names no branch matched reach the content page's DispatchEvents. One such name
                  // is the date edit's own "E_MPAGE.", which is cut to "_MPAGE". Afterwards
                  // wbHandled is set to 1 for every non-empty name.
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Rendering happens only when gx_redirect reports no redirect. The check is repeated after
      /// Refresh, so the closing form is written only if no redirect followed the refresh; when a
      /// handler set wjLoc, no page markup is written at all.
      /// </summary>
      protected void WEJ22( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseFormJ22( ) ;
            }
         }
      }

      /// <summary>
      /// nDonePA makes this run once per instance. The first call puts the initial focus on the
      /// server date/time edit and sends GX_FocusControl in the ajax response, and webExecute and
      /// getresponse both call it.
      /// </summary>
      protected void PAJ22( )
      {
         if ( nDonePA == 0 )
         {
            GX_FocusControl = edtavDthdatahoraservidor_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", true, "GX_FocusControl", GX_FocusControl);
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RFJ22( ) ;
      }

      /// <summary>
      /// The load routine and all table output run only when no redirect location is set and no
      /// user return is flagged. Once an event handler sets wjLoc, this step writes nothing.
      /// </summary>
      protected void RFJ22( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load_MPAGE */
            E28J22 ();
            WBJ20( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on every request before events are read, so the values E11J22 fills
      /// (language code, mail type, external-connection flag) are ready for the handlers in EVTJ22.
      /// wbGlbDoneStart is 0 while E11J22 runs and 1 after it.
      /// </summary>
      protected void STRUPJ20( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavDthdatahoraservidor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, edtavDthdatahoraservidor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDthdatahoraservidor_Enabled), 5, 0)));
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start_MPAGE */
         E11J22 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            if ( context.localUtil.VCDateTime( cgiGet( edtavDthdatahoraservidor_Internalname), 4, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data e hora do servidor"}), 1, "vDTHDATAHORASERVIDOR_MPAGE");
               GX_FocusControl = edtavDthdatahoraservidor_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", true, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14DthDataHoraServidor = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", true, "AV14DthDataHoraServidor", context.localUtil.TToC( AV14DthDataHoraServidor, 10, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               // A valid post replaces the current time that E11J22 just assigned with the date
               // and time the browser sent back.
               AV14DthDataHoraServidor = context.localUtil.CToT( cgiGet( edtavDthdatahoraservidor_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", true, "AV14DthDataHoraServidor", context.localUtil.TToC( AV14DthDataHoraServidor, 10, 5, 0, 3, "/", ":", " "));
            }
         }
         else
         {
            // On GET no posted values are read, so the field keeps the Now value from E11J22.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// A second way into the start routine. Unlike STRUPJ20, it neither resets Gx_err nor reads
      /// posted values.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start_MPAGE */
         E11J22 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Per-request setup that rendering reads: the reader's language, logo, tooltips, which
      /// buttons show, the logo link, the background color and the server date/time; it may also
      /// set a login redirect. Each value is stored in a field for the table methods and sent
      /// through ajax_rsp_assign_prop, so ajax responses carry it too.
      /// </summary>
      protected void E11J22( )
      {
         /* 'Start' Routine */
         new retornaidiomaleitor(context ).execute( out  AV37CodIdiomaLeitor) ;
         // The logo file name comes back through GXt_char1 as the out argument and then becomes
         // the logo bitmap. convertURL is applied only to the value sent in the ajax response, not
         // to the stored field.
         GXt_char1 = AV25NomArqLogomarca;
         new pgsp174(context ).execute( out  GXt_char1) ;
         AV25NomArqLogomarca = GXt_char1;
         imgImage1_Bitmap = AV25NomArqLogomarca;
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgImage1_Internalname, "Bitmap", context.convertURL( imgImage1_Bitmap));
         if ( StringUtil.StrCmp(AV37CodIdiomaLeitor, "ENG") == 0 )
         {
            imgConsulta_geral_Tooltiptext = "General search";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_geral_Internalname, "Tooltiptext", imgConsulta_geral_Tooltiptext);
            imgConsulta_avancada_Tooltiptext = "Advanced search";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_avancada_Internalname, "Tooltiptext", imgConsulta_avancada_Tooltiptext);
            imgFuncao_servicos_Tooltiptext = "Tasks";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgFuncao_servicos_Internalname, "Tooltiptext", imgFuncao_servicos_Tooltiptext);
            imgThesaurus_Tooltiptext = "Thesaurus";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgThesaurus_Internalname, "Tooltiptext", imgThesaurus_Tooltiptext);
            imgListagem_acervo_Tooltiptext = "Collection";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgListagem_acervo_Internalname, "Tooltiptext", imgListagem_acervo_Tooltiptext);
            imgFale_conosco_Tooltiptext = "Contact";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgFale_conosco_Internalname, "Tooltiptext", imgFale_conosco_Tooltiptext);
            imgConsulta_legislacao_Tooltiptext = "Legislation";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_legislacao_Internalname, "Tooltiptext", imgConsulta_legislacao_Tooltiptext);
            imgSobre_Tooltiptext = "About Multiacervo";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgSobre_Internalname, "Tooltiptext", imgSobre_Tooltiptext);
            imgInfo_biblioteca_Tooltiptext = "General information about the library";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgInfo_biblioteca_Internalname, "Tooltiptext", imgInfo_biblioteca_Tooltiptext);
            imgBiblioteca_digital_Tooltiptext = "The digital library links";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgBiblioteca_digital_Internalname, "Tooltiptext", imgBiblioteca_digital_Tooltiptext);
         }
         else
         {
            imgConsulta_geral_Tooltiptext = "Consulta geral";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_geral_Internalname, "Tooltiptext", imgConsulta_geral_Tooltiptext);
            imgConsulta_avancada_Tooltiptext = "Consulta avançada";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_avancada_Internalname, "Tooltiptext", imgConsulta_avancada_Tooltiptext);
            imgFuncao_servicos_Tooltiptext = "Serviços / Renovação";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgFuncao_servicos_Internalname, "Tooltiptext", imgFuncao_servicos_Tooltiptext);
            imgThesaurus_Tooltiptext = "Thesaurus: Catálogo de autoridades";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgThesaurus_Internalname, "Tooltiptext", imgThesaurus_Tooltiptext);
            imgListagem_acervo_Tooltiptext = "Listagem do acervo";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgListagem_acervo_Internalname, "Tooltiptext", imgListagem_acervo_Tooltiptext);
            imgFale_conosco_Tooltiptext = "Fale com a biblioteca";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgFale_conosco_Internalname, "Tooltiptext", imgFale_conosco_Tooltiptext);
            imgConsulta_legislacao_Tooltiptext = "Consulta legislação";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_legislacao_Internalname, "Tooltiptext", imgConsulta_legislacao_Tooltiptext);
            imgSobre_Tooltiptext = "Sobre o Multiacervo";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgSobre_Internalname, "Tooltiptext", imgSobre_Tooltiptext);
            imgInfo_biblioteca_Tooltiptext = "Informações gerais sobre a biblioteca";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgInfo_biblioteca_Internalname, "Tooltiptext", imgInfo_biblioteca_Tooltiptext);
            imgBiblioteca_digital_Tooltiptext = "Links da biblioteca digital";
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgBiblioteca_digital_Internalname, "Tooltiptext", imgBiblioteca_digital_Tooltiptext);
         }
         // The information button tooltip starts as "Informações" and is replaced by the name of
         // the card returned for this language only when the card number is above 0. A card number
         // of 0 or a negative one keeps the default, and Trim removes surrounding blanks in both
         // cases.
         new retornaconfiguracaocrthelpweb(context ).execute(  AV37CodIdiomaLeitor, out  AV6CarNro) ;
         AV5CarNom = "Informações";
         if ( AV6CarNro > 0 )
         {
            new retornanomecarta(context ).execute( ref  AV6CarNro, out  AV5CarNom) ;
         }
         imgInformacoes_Tooltiptext = StringUtil.Trim( AV5CarNom) ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgInformacoes_Internalname, "Tooltiptext", imgInformacoes_Tooltiptext);
         // When external connection is accepted (flag "S"), the logout button is hidden. E20J22
         // checks the same flag and refuses logout, so the two agree. Otherwise only the tooltip
         // is set, and the button keeps the visibility of 1 from initialize_properties.
         new pgsp086(context ).execute( out  AV29ParIndAceitaConexaoExterna) ;
         if ( StringUtil.StrCmp(AV29ParIndAceitaConexaoExterna, "S") == 0 )
         {
            imgDesconectar_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgDesconectar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgDesconectar_Visible), 5, 0)));
         }
         else
         {
            if ( StringUtil.StrCmp(AV37CodIdiomaLeitor, "ENG") == 0 )
            {
               imgDesconectar_Tooltiptext = "Log Off";
               context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgDesconectar_Internalname, "Tooltiptext", imgDesconectar_Tooltiptext);
            }
            else
            {
               imgDesconectar_Tooltiptext = "Encerrar conexão";
               context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgDesconectar_Internalname, "Tooltiptext", imgDesconectar_Tooltiptext);
            }
         }
         // The reader code and name come back by ref. A blank or all-space code counts as no
         // reader, because the check trims trailing blanks first.
         new retornaleitorcorrente(context ).execute( ref  AV33UsbCod, ref  AV34UsbNom) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33UsbCod)) )
         {
            new retornacodigooperadordeleitor(context ).execute(  AV33UsbCod, out  AV36UsuCodVinculado) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36UsuCodVinculado)) )
            {
               // Readers with a linked operator get a logo link to talvinor001.aspx with an empty
               // query string. All other cases link to privelia.aspx.
               imgImage1_Link = formatLink("talvinor001.aspx")+"?"+UrlEncode(StringUtil.RTrim(""));
               context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgImage1_Internalname, "Link", imgImage1_Link);
               // pmip046 is called only for a reader with a linked operator, and pmip045 then
               // receives the linked operator code only when pmip046 left AV35UsuCodLogado blank.
               new pmip046(context ).execute( ref  AV35UsuCodLogado) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35UsuCodLogado)) )
               {
                  new pmip045(context ).execute( ref  AV36UsuCodVinculado) ;
               }
            }
            else
            {
               imgImage1_Link = formatLink("privelia.aspx");
               context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgImage1_Internalname, "Link", imgImage1_Link);
            }
         }
         else
         {
            imgImage1_Link = formatLink("privelia.aspx");
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgImage1_Internalname, "Link", imgImage1_Link);
            // With no reader identified and the consultation-login indicator at "S", the page
            // redirects to the login page. The document, item and article numbers are all 0,
            // giving quariren005.aspx?USUARIO,FAZLOGIN,0,0,0.
            new pgsp079(context ).execute( out  AV30ParIndLoginConsulta) ;
            if ( StringUtil.StrCmp(AV30ParIndLoginConsulta, "S") == 0 )
            {
               AV12DocNro = 0;
               AV28NroItem = 0;
               AV27NroArtigo = 0;
               context.wjLoc = formatLink("quariren005.aspx")+"?"+UrlEncode(StringUtil.RTrim("USUARIO"))+","+UrlEncode(StringUtil.RTrim("FAZLOGIN"))+","+UrlEncode(""+AV12DocNro)+","+UrlEncode(""+AV28NroItem)+","+UrlEncode(""+AV27NroArtigo);
            }
            else
            {
            }
         }
         // The three color parts come back as shorts and are cast to int for GXUtil.RGB. The
         // combined value is then sent in the ajax response with a Str width of 9 and leading
         // blanks trimmed.
         new pgsp218(context ).execute( out  AV11Cor_Red, out  AV10Cor_Green, out  AV9Cor_Blue, out  AV26NomeJavaScript) ;
         getDataAreaObject().GetForm().Backcolor = GXUtil.RGB( (int)(AV11Cor_Red), (int)(AV10Cor_Green), (int)(AV9Cor_Blue));
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, "FORM", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(getDataAreaObject().GetForm().Backcolor), 9, 0)));
         // The value shown in the read-only edit is taken here each time the start routine runs.
         // On POST, STRUPJ20 then overwrites it with the posted text.
         AV14DthDataHoraServidor = DateTimeUtil.Now( );
         context.httpAjaxContext.ajax_rsp_assign_attri("", true, "AV14DthDataHoraServidor", context.localUtil.TToC( AV14DthDataHoraServidor, 10, 5, 0, 3, "/", ":", " "));
         // Of the library settings returned here, this page uses the mail type (for Fale Conosco).
         // The built pgsp186 gives no legislation, thesaurus or app display flag, so those stay
         // blank and their buttons hidden (each shows only when its flag equals "S").
         new pgsp186(context ).execute( out  AV32TipMailBib, out  AV20IndPedeSenhaLeitor, out  AV22IndRenovacaoLiberada, out  AV17IndDsiLiberado, out  AV19IndMostraMovimentacao, out  AV24IndVerConexao, out  AV21IndPodeMudarEmail, out  AV23IndSolCompraLiberada, out  AV16IndBibliogLiberada, out  AV31QtdMesesAquisicoes, out  AV18IndFolksonomiaLiberada) ;
         // Three card settings for the language decide three buttons: information, digital library
         // and regulation. Each shows only when its card number is above 0, so 0 or a negative
         // value hides it for this request.
         new retornaconfiguracaoctr_inform(context ).execute(  AV37CodIdiomaLeitor, out  AV38NroCartaInform) ;
         if ( AV38NroCartaInform > 0 )
         {
            imgInfo_biblioteca_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgInfo_biblioteca_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgInfo_biblioteca_Visible), 5, 0)));
         }
         else
         {
            imgInfo_biblioteca_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgInfo_biblioteca_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgInfo_biblioteca_Visible), 5, 0)));
         }
         new retornaconfiguracaoctr_bibldg(context ).execute(  AV37CodIdiomaLeitor, out  AV39NroCartaBiblDigital) ;
         if ( AV39NroCartaBiblDigital > 0 )
         {
            imgBiblioteca_digital_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgBiblioteca_digital_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBiblioteca_digital_Visible), 5, 0)));
         }
         else
         {
            imgBiblioteca_digital_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgBiblioteca_digital_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBiblioteca_digital_Visible), 5, 0)));
         }
         new retornaconfiguracaocrt_rglmto(context ).execute(  AV37CodIdiomaLeitor, out  AV40NroCartaRegulamento) ;
         if ( AV40NroCartaRegulamento > 0 )
         {
            imgRegulamento_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgRegulamento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgRegulamento_Visible), 5, 0)));
         }
         else
         {
            imgRegulamento_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgRegulamento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgRegulamento_Visible), 5, 0)));
         }
         if ( StringUtil.StrCmp(AV41IndMostraLegislacao, "S") == 0 )
         {
            imgConsulta_legislacao_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_legislacao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgConsulta_legislacao_Visible), 5, 0)));
         }
         else
         {
            imgConsulta_legislacao_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_legislacao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgConsulta_legislacao_Visible), 5, 0)));
         }
         if ( StringUtil.StrCmp(AV42IndMostraThesaurus, "S") == 0 )
         {
            imgThesaurus_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgThesaurus_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgThesaurus_Visible), 5, 0)));
         }
         else
         {
            imgThesaurus_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgThesaurus_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgThesaurus_Visible), 5, 0)));
         }
         if ( StringUtil.StrCmp(AV43IndMostraAPP, "S") == 0 )
         {
            imgApp_image_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgApp_image_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgApp_image_Visible), 5, 0)));
         }
         else
         {
            imgApp_image_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgApp_image_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgApp_image_Visible), 5, 0)));
         }
      }

      /// <summary>
      /// The navigation handlers only set context.wjLoc. That pending location keeps RFJ22 and
      /// WEJ22 from writing the page, which leaves the response to the redirect.
      /// </summary>
      protected void E12J22( )
      {
         /* 'ConsultaGeral_MPAGE' Routine */
         context.wjLoc = formatLink("privelia.aspx") ;
      }

      protected void E13J22( )
      {
         /* 'ConsultaAvancada_MPAGE' Routine */
         context.wjLoc = formatLink("quariren025.aspx") ;
      }

      protected void E14J22( )
      {
         /* 'ConsultaLegislacao_MPAGE' Routine */
         context.wjLoc = formatLink("quariren082.aspx") ;
      }

      /// <summary>
      /// The services link passes five comma-separated values, for example
      /// quariren005.aspx?USUARIO,SERVICOS,0,0,0 when AV12DocNro is 0.
      /// </summary>
      protected void E15J22( )
      {
         /* 'Servicos_MPAGE' Routine */
         context.wjLoc = formatLink("quariren005.aspx")+"?"+UrlEncode(StringUtil.RTrim("USUARIO"))+","+UrlEncode(StringUtil.RTrim("SERVICOS"))+","+UrlEncode(""+AV12DocNro)+","+UrlEncode(""+0)+","+UrlEncode(""+0);
      }

      protected void E16J22( )
      {
         /* 'ListagemAcervo_MPAGE' Routine */
         context.wjLoc = formatLink("quariren078.aspx") ;
      }

      protected void E17J22( )
      {
         /* 'Thesaurus_MPAGE' Routine */
         context.wjLoc = formatLink("mimero.aspx") ;
      }

      /// <summary>
      /// Re-reads the help card number here rather than relying on the AV6CarNro from E11J22, using
      /// the language code E11J22 set earlier on this request. A number above 0 opens
      /// quariren031.aspx with "M". Otherwise a message is queued and no location is set, so the
      /// page is rendered again.
      /// </summary>
      protected void E18J22( )
      {
         /* 'Informacoes_MPAGE' Routine */
         new retornaconfiguracaocrthelpweb(context ).execute(  AV37CodIdiomaLeitor, out  AV6CarNro) ;
         if ( AV6CarNro > 0 )
         {
            context.wjLoc = formatLink("quariren031.aspx")+"?"+UrlEncode(StringUtil.RTrim("M")) ;
         }
         else
         {
            GX_msglist.addItem("Função não habilitada pela biblioteca.");
         }
      }

      /// <summary>
      /// AV32TipMailBib comes from pgsp186 in E11J22 earlier on this request. "S" sends the browser
      /// to a mailto link built from the first row of cursor H00J22, "M" opens quariren061.aspx,
      /// and any other value, empty included, queues a message.
      /// </summary>
      protected void E19J22( )
      {
         /* 'FaleConosco_MPAGE' Routine */
         if ( StringUtil.StrCmp(AV32TipMailBib, "S") == 0 )
         {
            /* Using cursor H00J22 */
            pr_default.execute(0);
            // The loop reads at most one row, since the unconditional break leaves after the
            // first. The row fields come from index 0 of the single-slot buffers that initialize
            // registers for this cursor.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A559ParCod = H00J22_A559ParCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", true, "A559ParCod", StringUtil.Str( (decimal)(A559ParCod), 1, 0));
               A609ParTipForm = H00J22_A609ParTipForm[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", true, "A609ParTipForm", A609ParTipForm);
               A567ParDesEndE = H00J22_A567ParDesEndE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", true, "A567ParDesEndE", A567ParDesEndE);
               edtavDthdatahoraservidor_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", true, edtavDthdatahoraservidor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDthdatahoraservidor_Enabled), 5, 0)));
               // Blanks on both sides of the stored address are trimmed before "mailto:" is added,
               // so a padded column value still forms a link with no spaces.
               AV15email = "mailto:" + StringUtil.Trim( A567ParDesEndE);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // The cursor is closed before the location is set, whether or not a row was found.
            // With no row, AV15email keeps its earlier value (empty right after initialize), and
            // that value is formatted as the location.
            pr_default.close(0);
            context.wjLoc = formatLink(AV15email) ;
         }
         else if ( StringUtil.StrCmp(AV32TipMailBib, "M") == 0 )
         {
            context.wjLoc = formatLink("quariren061.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Opção não ativada pela biblioteca");
         }
      }

      /// <summary>
      /// Logout is refused with a message while external connection is accepted ("S"), the same
      /// flag that hid the button in E11J22. Otherwise apagaloginleitordasession and then pgsp085
      /// run, and the browser returns to privelia.aspx.
      /// </summary>
      protected void E20J22( )
      {
         /* 'Sair_MPAGE' Routine */
         if ( StringUtil.StrCmp(AV29ParIndAceitaConexaoExterna, "S") == 0 )
         {
            GX_msglist.addItem("Função desabilitada devido integração de aplicações");
         }
         else
         {
            new apagaloginleitordasession(context ).execute() ;
            new pgsp085(context ).execute() ;
            context.wjLoc = formatLink("privelia.aspx") ;
         }
      }

      protected void E21J22( )
      {
         /* 'Sobre_MPAGE' Routine */
         context.wjLoc = formatLink("quariren084.aspx") ;
      }

      /// <summary>
      /// The code "ENG" is passed to gravaidiomaleitor, and the browser goes to privelia.aspx. This
      /// master page's tooltips change only when a later E11J22 gets "ENG" back from
      /// retornaidiomaleitor.
      /// </summary>
      protected void E22J22( )
      {
         /* 'Idioma Ingles_MPAGE' Routine */
         new gravaidiomaleitor(context ).execute(  "ENG") ;
         context.wjLoc = formatLink("privelia.aspx") ;
      }

      /// <summary>
      /// Same flow as E22J22 with "POR". Any code other than "ENG" already gives the Portuguese
      /// tooltips in E11J22.
      /// </summary>
      protected void E23J22( )
      {
         /* 'Idioma Portugues_MPAGE' Routine */
         new gravaidiomaleitor(context ).execute(  "POR") ;
         context.wjLoc = formatLink("privelia.aspx") ;
      }

      protected void E24J22( )
      {
         /* 'Info_Biblioteca_MPAGE' Routine */
         context.wjLoc = formatLink("quariren031.aspx")+"?"+UrlEncode(StringUtil.RTrim("I")) ;
      }

      protected void E25J22( )
      {
         /* 'Biblioteca_Digital_MPAGE' Routine */
         context.wjLoc = formatLink("quariren031.aspx")+"?"+UrlEncode(StringUtil.RTrim("B")) ;
      }

      protected void E26J22( )
      {
         /* 'Regulamento_MPAGE' Routine */
         context.wjLoc = formatLink("quariren031.aspx")+"?"+UrlEncode(StringUtil.RTrim("R")) ;
      }

      protected void E27J22( )
      {
         /* 'App_MPAGE' Routine */
         context.wjLoc = formatLink("quariren099.aspx") ;
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Runs before each render in RFJ22 and for LOAD_MPAGE. Its body is empty, so neither call
      /// has any effect here.
      /// </summary>
      protected void E28J22( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Outer table. The first row holds the logo, using the bitmap and link chosen in E11J22, and
      /// the second row's cell is left open for table 2 until wb_table2_9_J22e closes it.
      /// </summary>
      protected void wb_table1_3_J22( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Active Cell, Row 1 */
            /* Table Cell, Row 1, Col 1 */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            ClassString = "Image";
            StyleString = "";
            // An empty imgImage1_Link is passed through as is; E11J22 sets it to talvinor001.aspx
            // or privelia.aspx on every path.
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, "", imgImage1_Bitmap, "GeneXusX", 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, imgImage1_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_9_J22( true) ;
         }
         else
         {
            wb_table2_9_J22( false) ;
         }
      }

      protected void wb_table2_9_J22e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_J22e( true) ;
         }
         else
         {
            wb_table1_3_J22e( false) ;
         }
      }

      /// <summary>
      /// One row of 15 cells: 14 image buttons, then a cell left open for table 3. Each button
      /// carries its post event name, for example "ESERVICOS_MPAGE." for E15J22. Buttons that can
      /// be hidden take their Visible field from E11J22, and the others always pass 1.
      /// </summary>
      protected void wb_table2_9_J22( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 4, 6, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Active Cell, Row 1 */
            /* Table Cell, Row 1, Col 1 */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 12,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgConsulta_geral_Internalname, "", context.GetImagePath( "48224d33-0002-42a9-a1af-86cedf525f60", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgConsulta_geral_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgConsulta_geral_Jsonclick, "ECONSULTAGERAL_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 2 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 14,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgConsulta_avancada_Internalname, "", context.GetImagePath( "d9e812d2-58ae-4d28-9ba9-aeb6393d1d93", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgConsulta_avancada_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgConsulta_avancada_Jsonclick, "ECONSULTAAVANCADA_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 3 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 16,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgConsulta_legislacao_Internalname, "", context.GetImagePath( "045606c2-cbd3-4edd-a3b3-0e763ee969a3", "", "GeneXusX"), "GeneXusX", imgConsulta_legislacao_Visible, 1, "", imgConsulta_legislacao_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgConsulta_legislacao_Jsonclick, "ECONSULTALEGISLACAO_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 4 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 18,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgFuncao_servicos_Internalname, "", context.GetImagePath( "d361c122-114a-489f-b1f8-0924afb02f9b", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgFuncao_servicos_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgFuncao_servicos_Jsonclick, "ESERVICOS_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 5 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 20,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgListagem_acervo_Internalname, "", context.GetImagePath( "2a455824-0a46-4618-9256-2bda91fde677", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgListagem_acervo_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgListagem_acervo_Jsonclick, "ELISTAGEMACERVO_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 6 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 22,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgThesaurus_Internalname, "", context.GetImagePath( "be953250-c9ee-4c36-8267-bab2c5db1da4", "", "GeneXusX"), "GeneXusX", imgThesaurus_Visible, 1, "", imgThesaurus_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgThesaurus_Jsonclick, "ETHESAURUS_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 7 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 24,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgInformacoes_Internalname, "", context.GetImagePath( "87b22f5e-f15a-459a-8510-88fedf2f22de", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgInformacoes_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgInformacoes_Jsonclick, "EINFORMACOES_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 8 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 26,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgFale_conosco_Internalname, "", context.GetImagePath( "a4f2a8a8-f097-4c3c-a13d-c08840a4817d", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgFale_conosco_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgFale_conosco_Jsonclick, "EFALECONOSCO_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 9 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 28,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgInfo_biblioteca_Internalname, "", context.GetImagePath( "2c947fe6-893e-4fab-8e69-fbb97d49893c", "", "GeneXusX"), "GeneXusX", imgInfo_biblioteca_Visible, 1, "", imgInfo_biblioteca_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgInfo_biblioteca_Jsonclick, "EINFO_BIBLIOTECA_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 10 */
            context.WriteHtmlText( "<td style=\"width:69px\">") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 30,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgBiblioteca_digital_Internalname, "", context.GetImagePath( "96398f0d-9f85-4e3f-accf-dd77c8e19490", "", "GeneXusX"), "GeneXusX", imgBiblioteca_digital_Visible, 1, "", imgBiblioteca_digital_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgBiblioteca_digital_Jsonclick, "EBIBLIOTECA_DIGITAL_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 11 */
            context.WriteHtmlText( "<td style=\"width:81px\">") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 32,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The regulation button is the only button here with an empty tooltip. Its cell and
            // the digital-library cell get fixed widths.
            GxWebStd.gx_bitmap( context, imgRegulamento_Internalname, "", context.GetImagePath( "b38eb789-7cd4-43a6-b9b2-bd19931f8512", "", "GeneXusX"), "GeneXusX", imgRegulamento_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgRegulamento_Jsonclick, "EREGULAMENTO_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 12 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 34,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgApp_image_Internalname, "", context.GetImagePath( "e026bf93-a0a8-42ba-9b95-ec23fccf3ec5", "", "GeneXusX"), "GeneXusX", imgApp_image_Visible, 1, "", "APP MultiAcervo", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgApp_image_Jsonclick, "EAPP_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 13 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 36,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgSobre_Internalname, "", context.GetImagePath( "25c66c32-9b6a-4dba-b7ca-dcdfb158ff0b", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgSobre_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgSobre_Jsonclick, "ESOBRE_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 14 */
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 38,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // Visible comes from imgDesconectar_Visible, which is 0 when E11J22 found external
            // connection accepted.
            GxWebStd.gx_bitmap( context, imgDesconectar_Internalname, "", context.GetImagePath( "435a6905-f539-48d0-b7d2-d89eb2337a3c", "", "GeneXusX"), "GeneXusX", imgDesconectar_Visible, 1, "", imgDesconectar_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgDesconectar_Jsonclick, "ESAIR_MPAGE.", StyleString, ClassString, "", TempTags, "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 15 */
            context.WriteHtmlText( "<td>") ;
            wb_table3_40_J22( true) ;
         }
         else
         {
            wb_table3_40_J22( false) ;
         }
      }

      protected void wb_table3_40_J22e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_9_J22e( true) ;
         }
         else
         {
            wb_table2_9_J22e( false) ;
         }
      }

      /// <summary>
      /// Two rows: the server date/time edit, then a cell left open for table 4 with the language
      /// links.
      /// </summary>
      protected void wb_table3_40_J22( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Active Cell, Row 1 */
            /* Table Cell, Row 1, Col 1 */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  " + "onfocus=\"" + "gx.evt.onfocus(this, 43,'',true,'',0)\"";
            ClassString = "ReadonlyAttribute";
            StyleString = "font-family:'Arial'; font-size:8.0pt; font-weight:normal; font-style:normal";
            context.WriteHtmlText( "<div id=\""+edtavDthdatahoraservidor_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The edit shows AV14DthDataHoraServidor with the picture "99/99/9999 99:99" and posts
            // under its internal name, which STRUPJ20 reads back with cgiGet. Its event name
            // "E_MPAGE." is one EVTJ22 does not handle, so that event goes to the content page.
            GxWebStd.gx_single_line_edit( context, edtavDthdatahoraservidor_Internalname, context.localUtil.Format(AV14DthDataHoraServidor, "99/99/9999 99:99"), "", 16, "chr", 1, "row", 16, 1, edtavDthdatahoraservidor_Enabled, 0, (short)(0), (short)(0), "", "", StyleString, ClassString, "", context.localUtil.Format( AV14DthDataHoraServidor, "99/99/9999 99:99"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',5,24,'por',false,0);;gx.evt.onblur(43);\"", 0, edtavDthdatahoraservidor_Jsonclick, "E_MPAGE.", 0, 1, 1, true, "right", "HLP_GalteTixbk.htm");
            // The calendar trigger is visible only when the edit is enabled. With Enabled set to
            // 0, as webExecute and STRUPJ20 set it, (0==0 ? 0 : 1) gives 0 and the trigger is
            // hidden.
            GxWebStd.gx_bitmap( context, edtavDthdatahoraservidor_Internalname+"_dp_trigger", "", "calendar-img.gif", "", (((edtavDthdatahoraservidor_Enabled==0) ? 0 : 1)), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, "", "", 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_GalteTixbk.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Cell, Row 2, Col 1 */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_46_J22( true) ;
         }
         else
         {
            wb_table4_46_J22( false) ;
         }
      }

      protected void wb_table4_46_J22e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_40_J22e( true) ;
         }
         else
         {
            wb_table3_40_J22e( false) ;
         }
      }

      /// <summary>
      /// Two text labels, Pt and En, post "EIDIOMA PORTUGUES_MPAGE." and "EIDIOMA INGLES_MPAGE.",
      /// which EVTJ22 routes to E23J22 and E22J22.
      /// </summary>
      protected void wb_table4_46_J22( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Body */
            /* Active Cell, Row 1 */
            /* Table Cell, Row 1, Col 1 */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblIdiomaportugues_Internalname, 1, 1, (short)(0), "Pt", "Muda linguagem para Português", "", "", 5, lblIdiomaportugues_Jsonclick, "EIDIOMA PORTUGUES_MPAGE.", StyleString, ClassString, "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell, Row 1, Col 2 */
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblIdiomaingles_Internalname, 1, 1, (short)(0), "En", "Switch language to English", "", "", 5, lblIdiomaingles_Jsonclick, "EIDIOMA INGLES_MPAGE.", StyleString, ClassString, "HLP_GalteTixbk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Innermost table. Its closing call starts the outward chain of ...e methods, which
            // close tables 3, 2 and 1 in turn and then render the content page.
            wb_table4_46_J22e( true) ;
         }
         else
         {
            wb_table4_46_J22e( false) ;
         }
      }

      /// <summary>
      /// Ignores obj and only creates objects and runs initialize. getresponse depends on this
      /// having run first, because its initialize_properties call uses Contholder1, which
      /// initialize creates.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page in wrapped mode and returns an empty string; the output goes to the context.
      /// Messages collect in LclMsgLst during the run, and the caller's list is restored
      /// afterwards. Unlike webExecute, it runs PAJ22, WSJ22 and WEJ22 without checking ajax mode
      /// or GxWebError, and it skips INITWEB's theme setting.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAJ22( ) ;
         WSJ22( ) ;
         WEJ22( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void master_styles( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Jscriptsrc is read 1-based, from 1 up to Count inclusive, so an empty collection queues no
      /// content scripts. Each content form script is queued after the two stylesheets.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= getDataAreaObject().GetForm().Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( getDataAreaObject().GetForm().Jscriptsrc.Item(idxLst)), "?9495232");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("galtetixbk.js", "?9495233");
      }

      /// <summary>
      /// Every internal name ends in _MPAGE, as do the event names EVTJ22 matches. STRUPJ20 reads
      /// the posted date under "vDTHDATAHORASERVIDOR_MPAGE", and its error message uses the same
      /// literal, so renaming one means renaming the other.
      /// </summary>
      protected void init_default_properties( )
      {
         imgImage1_Internalname = "IMAGE1_MPAGE";
         imgConsulta_geral_Internalname = "CONSULTA_GERAL_MPAGE";
         imgConsulta_avancada_Internalname = "CONSULTA_AVANCADA_MPAGE";
         imgConsulta_legislacao_Internalname = "CONSULTA_LEGISLACAO_MPAGE";
         imgFuncao_servicos_Internalname = "FUNCAO_SERVICOS_MPAGE";
         imgListagem_acervo_Internalname = "LISTAGEM_ACERVO_MPAGE";
         imgThesaurus_Internalname = "THESAURUS_MPAGE";
         imgInformacoes_Internalname = "INFORMACOES_MPAGE";
         imgFale_conosco_Internalname = "FALE_CONOSCO_MPAGE";
         imgInfo_biblioteca_Internalname = "INFO_BIBLIOTECA_MPAGE";
         imgBiblioteca_digital_Internalname = "BIBLIOTECA_DIGITAL_MPAGE";
         imgRegulamento_Internalname = "REGULAMENTO_MPAGE";
         imgApp_image_Internalname = "APP_IMAGE_MPAGE";
         imgSobre_Internalname = "SOBRE_MPAGE";
         imgDesconectar_Internalname = "DESCONECTAR_MPAGE";
         edtavDthdatahoraservidor_Internalname = "vDTHDATAHORASERVIDOR_MPAGE";
         lblIdiomaportugues_Internalname = "IDIOMAPORTUGUES_MPAGE";
         lblIdiomaingles_Internalname = "IDIOMAINGLES_MPAGE";
         tblTable4_Internalname = "TABLE4_MPAGE";
         tblTable3_Internalname = "TABLE3_MPAGE";
         tblTable2_Internalname = "TABLE2_MPAGE";
         tblTable1_Internalname = "TABLE1_MPAGE";
         getDataAreaObject().GetForm().Internalname = "FORM_MPAGE";
      }

      /// <summary>
      /// Resets control state on each INITWEB and getresponse call: every button that can be hidden
      /// is made visible, tooltips and logo link are cleared, the logo is set to the default image
      /// and the date edit is enabled. E11J22, webExecute and STRUPJ20 then override these values
      /// on the same request.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavDthdatahoraservidor_Jsonclick = "";
         edtavDthdatahoraservidor_Enabled = 1;
         imgDesconectar_Visible = 1;
         imgApp_image_Visible = 1;
         imgRegulamento_Visible = 1;
         imgBiblioteca_digital_Visible = 1;
         imgInfo_biblioteca_Visible = 1;
         imgThesaurus_Visible = 1;
         imgConsulta_legislacao_Visible = 1;
         imgImage1_Link = "";
         imgImage1_Bitmap = context.GetImagePath( "80228e6c-a499-2824-b6d9-d4be78dbe21a", "", "GeneXusX");
         imgDesconectar_Tooltiptext = "";
         imgInformacoes_Tooltiptext = "";
         imgBiblioteca_digital_Tooltiptext = "";
         imgInfo_biblioteca_Tooltiptext = "";
         imgSobre_Tooltiptext = "";
         imgConsulta_legislacao_Tooltiptext = "";
         imgFale_conosco_Tooltiptext = "";
         imgListagem_acervo_Tooltiptext = "";
         imgThesaurus_Tooltiptext = "";
         imgFuncao_servicos_Tooltiptext = "";
         imgConsulta_avancada_Tooltiptext = "";
         imgConsulta_geral_Tooltiptext = "";
         Contholder1.setDataArea(getDataAreaObject());
      }

      /// <summary>
      /// Flushes output, then closes connections only for an instance that created its own context
      /// (IsMain true). Instances built on a caller's context leave its connections open.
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
      /// Creates the data area holder, message lists, form and data store provider, and sets each
      /// string field to empty and the date to MinValue. webExecute calls it while initialized is
      /// 0, and setparameters calls it on every call.
      /// </summary>
      public override void initialize( )
      {
         Contholder1 = new GXDataAreaControl();
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GX_FocusControl = "";
         AV14DthDataHoraServidor = (DateTime)(DateTime.MinValue);
         AV37CodIdiomaLeitor = "";
         AV25NomArqLogomarca = "";
         AV5CarNom = "";
         AV29ParIndAceitaConexaoExterna = "";
         AV33UsbCod = "";
         AV34UsbNom = "";
         AV36UsuCodVinculado = "";
         AV35UsuCodLogado = "";
         AV30ParIndLoginConsulta = "";
         AV26NomeJavaScript = "";
         AV32TipMailBib = "";
         AV20IndPedeSenhaLeitor = "";
         AV22IndRenovacaoLiberada = "";
         AV17IndDsiLiberado = "";
         AV19IndMostraMovimentacao = "";
         AV24IndVerConexao = "";
         AV21IndPodeMudarEmail = "";
         AV23IndSolCompraLiberada = "";
         AV16IndBibliogLiberada = "";
         AV18IndFolksonomiaLiberada = "";
         AV41IndMostraLegislacao = "";
         AV42IndMostraThesaurus = "";
         AV43IndMostraAPP = "";
         AV44IndExibeCamposMarc = "";
         AV45IndExibeComentarios = "";
         scmdbuf = "";
         // Single-slot buffers for cursor H00J22; pr_default fills index 0, which E19J22 reads.
         H00J22_A559ParCod = new short[1] ;
         H00J22_A609ParTipForm = new String[] {""} ;
         H00J22_A567ParDesEndE = new String[] {""} ;
         A609ParTipForm = "";
         A567ParDesEndE = "";
         AV15email = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         imgConsulta_geral_Jsonclick = "";
         imgConsulta_avancada_Jsonclick = "";
         imgConsulta_legislacao_Jsonclick = "";
         imgFuncao_servicos_Jsonclick = "";
         imgListagem_acervo_Jsonclick = "";
         imgThesaurus_Jsonclick = "";
         imgInformacoes_Jsonclick = "";
         imgFale_conosco_Jsonclick = "";
         imgInfo_biblioteca_Jsonclick = "";
         imgBiblioteca_digital_Jsonclick = "";
         imgRegulamento_Jsonclick = "";
         imgApp_image_Jsonclick = "";
         imgSobre_Jsonclick = "";
         imgDesconectar_Jsonclick = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         lblIdiomaportugues_Jsonclick = "";
         lblIdiomaingles_Jsonclick = "";
         BackMsgLst = new msglist( ) ;
         LclMsgLst = new msglist( ) ;
         sDynURL = "";
         Form = new GXWebForm( ) ;
         // Binds the cursor definitions in galtetixbk__default to the buffer arrays above, in the
         // order code, form type, address. Cursor 0 is the one E19J22 executes.
         pr_default = new DataStoreProvider(context, new galtetixbk__default(),
            new Object[][] {
                new Object[] {
               H00J22_A559ParCod, H00J22_A609ParTipForm, H00J22_A567ParDesEndE
               }
            }
         );
         context.Gx_err = 0;
         edtavDthdatahoraservidor_Enabled = 0;
      }

      /// <summary>
      /// Checked by webExecute; initialize runs while this is 0.
      /// </summary>
      private short initialized ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV6CarNro ;
      private short AV27NroArtigo ;
      private short AV11Cor_Red ;
      private short AV10Cor_Green ;
      private short AV9Cor_Blue ;
      private short wbEnd ;
      private short wbStart ;
      private short AV31QtdMesesAquisicoes ;
      private short A559ParCod ;
      private short AV38NroCartaInform ;
      private short AV39NroCartaBiblDigital ;
      private short AV40NroCartaRegulamento ;
      private short nGXWrapped ;
      /// <summary>
      /// 0 until PAJ22 first sets the focus, then 1 for the life of the instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 after initialize_properties, but forced to 0 in webExecute and STRUPJ20 before
      /// rendering, which also hides the calendar trigger.
      /// </summary>
      private int edtavDthdatahoraservidor_Enabled ;
      private int imgDesconectar_Visible ;
      private int AV12DocNro ;
      private int AV28NroItem ;
      private int imgInfo_biblioteca_Visible ;
      private int imgBiblioteca_digital_Visible ;
      private int imgRegulamento_Visible ;
      private int imgConsulta_legislacao_Visible ;
      private int imgThesaurus_Visible ;
      private int imgApp_image_Visible ;
      private int idxLst ;
      private String edtavDthdatahoraservidor_Internalname ;
      private String sPrefix ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String GX_FocusControl ;
      private String AV37CodIdiomaLeitor ;
      private String AV25NomArqLogomarca ;
      private String imgImage1_Internalname ;
      private String imgConsulta_geral_Tooltiptext ;
      private String imgConsulta_geral_Internalname ;
      private String imgConsulta_avancada_Tooltiptext ;
      private String imgConsulta_avancada_Internalname ;
      private String imgFuncao_servicos_Tooltiptext ;
      private String imgFuncao_servicos_Internalname ;
      private String imgThesaurus_Tooltiptext ;
      private String imgThesaurus_Internalname ;
      private String imgListagem_acervo_Tooltiptext ;
      private String imgListagem_acervo_Internalname ;
      private String imgFale_conosco_Tooltiptext ;
      private String imgFale_conosco_Internalname ;
      private String imgConsulta_legislacao_Tooltiptext ;
      private String imgConsulta_legislacao_Internalname ;
      private String imgSobre_Tooltiptext ;
      private String imgSobre_Internalname ;
      private String imgInfo_biblioteca_Tooltiptext ;
      private String imgInfo_biblioteca_Internalname ;
      private String imgBiblioteca_digital_Tooltiptext ;
      private String imgBiblioteca_digital_Internalname ;
      private String AV5CarNom ;
      private String imgInformacoes_Tooltiptext ;
      private String imgInformacoes_Internalname ;
      private String AV29ParIndAceitaConexaoExterna ;
      private String imgDesconectar_Internalname ;
      private String imgDesconectar_Tooltiptext ;
      private String AV33UsbCod ;
      private String AV34UsbNom ;
      private String AV36UsuCodVinculado ;
      private String imgImage1_Link ;
      private String AV35UsuCodLogado ;
      private String AV30ParIndLoginConsulta ;
      private String AV26NomeJavaScript ;
      private String AV32TipMailBib ;
      private String AV20IndPedeSenhaLeitor ;
      private String AV22IndRenovacaoLiberada ;
      private String AV17IndDsiLiberado ;
      private String AV19IndMostraMovimentacao ;
      private String AV24IndVerConexao ;
      private String AV21IndPodeMudarEmail ;
      private String AV23IndSolCompraLiberada ;
      private String AV16IndBibliogLiberada ;
      private String AV18IndFolksonomiaLiberada ;
      private String AV41IndMostraLegislacao ;
      private String AV42IndMostraThesaurus ;
      private String AV43IndMostraAPP ;
      private String AV44IndExibeCamposMarc ;
      private String AV45IndExibeComentarios ;
      private String imgRegulamento_Internalname ;
      private String imgApp_image_Internalname ;
      private String scmdbuf ;
      private String A609ParTipForm ;
      private String A567ParDesEndE ;
      private String AV15email ;
      private String sStyleString ;
      private String tblTable1_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String tblTable2_Internalname ;
      private String TempTags ;
      private String imgConsulta_geral_Jsonclick ;
      private String imgConsulta_avancada_Jsonclick ;
      private String imgConsulta_legislacao_Jsonclick ;
      private String imgFuncao_servicos_Jsonclick ;
      private String imgListagem_acervo_Jsonclick ;
      private String imgThesaurus_Jsonclick ;
      private String imgInformacoes_Jsonclick ;
      private String imgFale_conosco_Jsonclick ;
      private String imgInfo_biblioteca_Jsonclick ;
      private String imgBiblioteca_digital_Jsonclick ;
      private String imgRegulamento_Jsonclick ;
      private String imgApp_image_Jsonclick ;
      private String imgSobre_Jsonclick ;
      private String imgDesconectar_Jsonclick ;
      private String tblTable3_Internalname ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String edtavDthdatahoraservidor_Jsonclick ;
      private String GXt_char3 ;
      private String tblTable4_Internalname ;
      private String lblIdiomaportugues_Internalname ;
      private String lblIdiomaportugues_Jsonclick ;
      private String lblIdiomaingles_Internalname ;
      private String lblIdiomaingles_Jsonclick ;
      private String sDynURL ;
      /// <summary>
      /// Set to Now by E11J22, replaced by the posted value on POST, or set to MinValue when the
      /// posted text is invalid.
      /// </summary>
      private DateTime AV14DthDataHoraServidor ;
      /// <summary>
      /// False from STARTJ22 until the table chain finishes; it decides whether WBJ20 writes the
      /// headers and form opening.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUPJ20 for an invalid posted date; it blocks event dispatch in EVTJ22.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private String imgImage1_Bitmap ;
      private IGxDataStore dsDefault ;
      private GXDataAreaControl Contholder1 ;
      private IDataStoreProvider pr_default ;
      private short[] H00J22_A559ParCod ;
      private String[] H00J22_A609ParTipForm ;
      private String[] H00J22_A567ParDesEndE ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs with LclMsgLst, and is put back
      /// when the run ends.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

}
