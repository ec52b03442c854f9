/*
 * Builds a master page around a data-area page. The page has a header row with the company name,
 * the version label and two alert images, then a row of menu images that post named events, then
 * an operator row with a disconnect image, and finally the data area's own content. On each
 * request, webExecute resets the control properties and runs E11IW2 to load the operator, company,
 * version, upgrade and reservation state. It then lets EVTIW2 dispatch any posted event and
 * renders through a chain of nested table methods. The menu events navigate only when E11IW2 has
 * left AV63TemUpgradePendente at "N". Navigation works by setting context.wjLoc, which also makes
 * RFIW2 skip rendering.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Master page that needs session state. It shares its GxContext with the data area returned by
   /// getDataAreaObject(), and most of its state lives in per-request fields that INITWEB and
   /// E11IW2 rewrite before rendering.
   /// </summary>
   public class zenretia001bk : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks itself IsMain,
      /// so cleanup will close the connections at the end of the request.
      /// </summary>
      public zenretia001bk( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme(  "GeneXusX");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and sets IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public zenretia001bk( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry that clears isStatic and runs the full web cycle through webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate()
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         context.SetTheme(  "GeneXusX");
      }

      /// <summary>
      /// Request pipeline: one-time setup, per-request property reset, then the PA, WS and WE
      /// phases, each skipped once the request has switched to ajax call mode, and finally cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero. initialize is what
         // creates Contholder1 and the message lists used later.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         // INITWEB runs on every request and puts captions, links and visibility back to their
         // defaults before E11IW2 overwrites them.
         INITWEB( ) ;
         // The mode is checked again after PAIW2 and WSIW2 because the data area's start event in
         // STARTIW2 can switch the request to ajax call mode partway through.
         if ( ! isAjaxCallMode( ) )
         {
            PAIW2( ) ;
            if ( (GxWebError == 0) && ! isAjaxCallMode( ) )
            {
               // Gx_date is set to today before WSIW2, because E11IW2 compares the reservation
               // check date against it.
               Gx_date = DateTimeUtil.Today( ) ;
               context.Gx_err = 0 ;
               WSIW2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WEIW2( ) ;
               }
            }
         }
         // Runs whether or not the phases ran, so the buffer is flushed and, for a main instance,
         // the connections are closed.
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
      /// Ends the page: closes the data area's form, registers the page script, then writes the
      /// closing body and html tags itself.
      /// </summary>
      protected void RenderHtmlCloseFormIW2( )
      {
         getDataAreaObject().RenderHtmlCloseForm();
         context.AddJavascriptSource("zenretia001bk.js", "?9495027");
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Renders the master page body. On a first pass it writes the headers and the opening form,
      /// then either the data area content alone or the full table chain. Once wbLoad is set, it
      /// walks the chain with wbgen false, which writes nothing.
      /// </summary>
      protected void WBIW0( )
      {
         // For ajax requests output is disabled, so the render calls below produce no HTML.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            // In a popup whose master page is not to be shown, only the data area content is
            // written, and the table chain, including wb_table1_3_IW2e that sets wbLoad, is not
            // walked.
            if ( ! ShowMPWhenPopUp( ) && context.isPopUpObject( ) )
            {
               getDataAreaObject().RenderHtmlContent();
            }
            else
            {
               // This paragraph is closed in wb_table1_3_IW2e after the whole table chain has been
               // written.
               context.WriteHtmlText( "<p>") ;
               wb_table1_3_IW2( true) ;
            }
         }
         else
         {
            wb_table1_3_IW2( false) ;
         }
      }

      /// <summary>
      /// Last link of the render chain, reached from wb_table3_20_IW2e. It closes the paragraph
      /// opened in WBIW0 and embeds the data area's content below the menu tables.
      /// </summary>
      protected void wb_table1_3_IW2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p></p>") ;
            context.WriteHtmlText( "<p></p>") ;
            getDataAreaObject().RenderHtmlContent();
            context.WriteHtmlText( "<p></p>") ;
         }
         // Set on both the writing and non-writing paths, so any later WBIW0 call in this instance
         // takes the no-output branch.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request render and event flags, runs the start formulas and E11IW2 through
      /// STRUPIW0, then fires the data area's start event.
      /// </summary>
      protected void STARTIW2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false ;
         // Must run before EVTIW2, because the menu events read AV63TemUpgradePendente, which
         // E11IW2 sets during this call.
         STRUPIW0( ) ;
         // When E11IW2 has already set a redirect, for example for an empty operator code, the
         // data area's start event is not run.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) )
         {
            if ( getDataAreaObject().ExecuteStartEvent() != 0 )
            {
               // A nonzero result from the data area's start event puts the request into ajax call
               // mode, so webExecute skips WEIW2 and nothing more is rendered.
               setAjaxCallMode();
            }
         }
      }

      /// <summary>
      /// Start phase followed by event dispatch. getresponse also calls it directly.
      /// </summary>
      protected void WSIW2( )
      {
         STARTIW2( ) ;
         EVTIW2( ) ;
      }

      /// <summary>
      /// Reads the posted event name and routes master-page events to their handlers. Any event it
      /// does not claim is passed to the data area.
      /// </summary>
      protected void EVTIW2( )
      {
         /* Read Web Events */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are read only on POST, with no redirect pending, nUserReturn not 1 and no
            // error flagged.
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               // _EventName carries the string that the menu images emit, such as "ELISTAGEM DO
               // ACERVO_MPAGE.". The grid and row ids are read but not used by this page.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name. For "ELISTAGEM
                  // DO ACERVO_MPAGE." the type is "E" and sEvt becomes "LISTAGEM DO
                  // ACERVO_MPAGE.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A user event must end with ".". Anything else leaves wbHandled at 0 and
                     // falls through to the data area dispatch.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing dot, so "LISTAGEM DO ACERVO_MPAGE." becomes "LISTAGEM
                        // DO ACERVO_MPAGE" and matches the branch that calls E13IW2.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // The names match the event strings given to the menu images in
                        // wb_table3_20_IW2 and wb_table5_52_IW2. A renamed image event needs the
                        // same change here.
                        if ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START_MPAGE") == 0 )
                        {
                           // Runs E11IW2 again, so every caption, link and the upgrade flag are
                           // reloaded on top of the run already done in STRUPIW0.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E11IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // E12IW2 has an empty body, so this branch only marks the event as
                           // handled.
                           E12IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LISTAGEM DO ACERVO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E13IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CONSULTA POR TOMBO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E14IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AUTORIDADES_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E15IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DOCUMENTOS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E16IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CADASTRO LEITORES_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E17IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "EMPRESTIMOS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E18IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LISTAGEM EMPRESTIMOS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E19IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ETIQUETAS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E20IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "MENSAGENS_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E21IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REGISTRAR CONSULTA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E22IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NADA CONSTA_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E23IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SOBRE MULTIACERVO_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E24IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "HOME_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E25IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SAIR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E26IW2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER_MPAGE") == 0 )
                        {
                           // Marked as handled even when wbErr is set. In that case
                           // dynload_actions is simply skipped.
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false ;
                              if ( ! Rfr0gs )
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
                  // Labels emit "E_MPAGE.", which parses to "_MPAGE". That name matches no branch,
                  // so such events, and any others not claimed above, go to the data area's
                  // DispatchEvents.
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  // Set after either path, so the event counts as handled for the rest of the
                  // request.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Final phase: refreshes and renders unless a redirect is pending. The check runs both
      /// before and after Refresh, so a redirect raised during the refresh also stops the form from
      /// being closed.
      /// </summary>
      protected void WEIW2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Rfr0gs is set true before the refresh. The ENTER_MPAGE branch sets it false.
         Rfr0gs = true;
         Refresh( ) ;
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         RenderHtmlCloseFormIW2( ) ;
      }

      /// <summary>
      /// Marks the PA phase done once per instance. It has no other effect.
      /// </summary>
      protected void PAIW2( )
      {
         if ( nDonePA == 0 )
         {
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RFIW2( ) ;
      }

      /// <summary>
      /// Refresh step: returns early when wjLoc holds a target or nUserReturn is 1, so a page being
      /// redirected by E11IW2 or a menu event is never rendered.
      /// </summary>
      protected void RFIW2( )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         // Load routine first, then the page body through WBIW0.
         E12IW2 ();
         WBIW0( ) ;
      }

      /// <summary>
      /// Start formulas: sets today's date, clears the error code and runs E11IW2 between the two
      /// wbGlbDoneStart assignments, which tell whether the global start is in progress.
      /// </summary>
      protected void STRUPIW0( )
      {
         /* Before Start, stand alone formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E11IW2 */
         E11IW2 ();
         context.wbGlbDoneStart = 1;
         // On GET, dynload_actions runs here. On POST it runs instead in the event branches of
         // EVTIW2.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event on its own. returnInSub is only cleared in initialize, so the early
      /// return has no later statement to skip.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E11IW2 */
         E11IW2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: loads the operator code and name, the version, the company name, the upgrade
      /// state and the reservation check date into captions, links and flags. Each change is also
      /// sent to the client through ajax_rsp_assign_prop, so ajax responses pick it up.
      /// </summary>
      protected void E11IW2( )
      {
         // pmip046 fills AV5UsuCod by reference. An empty or blank result means no operator.
         new pmip046(context ).execute( ref  AV5UsuCod) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5UsuCod)) )
         {
            // With no operator a redirect is set, but the method keeps going and fills the
            // remaining captions. RFIW2 then skips rendering because wjLoc is set.
            context.wjLoc = formatLink("talvinor002.aspx") ;
         }
         else
         {
            // The operator label shows the code, and the message label shows the trimmed name that
            // retornanomeoperador returns for that code.
            lblDscoperador_Caption = AV5UsuCod;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, lblDscoperador_Internalname, "Caption", lblDscoperador_Caption);
            new retornanomeoperador(context ).execute(  AV5UsuCod, out  AV68UsuNom) ;
            lblMensagem_Caption = StringUtil.Trim( AV68UsuNom);
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, lblMensagem_Internalname, "Caption", lblMensagem_Caption);
         }
         imgBt_desconectar_Tooltiptext = "Desconectar";
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgBt_desconectar_Internalname, "Tooltiptext", imgBt_desconectar_Tooltiptext);
         // The key is passed by reference together with AV44CfgValConteudo, which receives the
         // trimmed text shown as the version caption. The key keeps its trailing space.
         GXt_char1 = "ID-VERSAO ";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV44CfgValConteudo) ;
         AV45Versao = StringUtil.Trim( AV44CfgValConteudo);
         lblVersao_Caption = AV45Versao;
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, lblVersao_Internalname, "Caption", lblVersao_Caption);
         // The version, company and operator labels all link to talvinor001.aspx followed by "?"
         // and an empty encoded parameter.
         lblVersao_Link = formatLink("talvinor001.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""));
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, lblVersao_Internalname, "Link", lblVersao_Link);
         // pcop031 returns five values by reference. Only AV49RazSocial is shown, as the company
         // caption.
         new pcop031(context ).execute( ref  AV49RazSocial, ref  AV48NomFanNorm, ref  AV47IndViolado, ref  AV50TipValid, ref  AV46DatUltUpgr) ;
         lblEmpresa_Caption = AV49RazSocial;
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, lblEmpresa_Internalname, "Caption", lblEmpresa_Caption);
         lblEmpresa_Link = formatLink("talvinor001.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""));
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, lblEmpresa_Internalname, "Link", lblEmpresa_Link);
         lblDscoperador_Link = formatLink("talvinor001.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""));
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, lblDscoperador_Internalname, "Link", lblDscoperador_Link);
         // Sets the pending-upgrade flag and overwrites AV46DatUltUpgr, which pcop031 also
         // returned.
         new pgsp067(context ).execute( out  AV63TemUpgradePendente, out  AV64DatEsteUpgrade, out  AV46DatUltUpgr) ;
         // AV45Versao is passed in, and the database version and implementation numbers come back
         // by reference for the check below.
         new pgsp004(context ).execute( ref  AV45Versao, ref  AV62NrVersaoBd, ref  AV61NrImplem) ;
         // The upgrade image stays visible only when the database version is not 20, the
         // implementation number is not 3, or pgsp067 reported "S". Example: version 20,
         // implementation 3 and flag "N" take the else branch and hide it.
         if ( ( AV62NrVersaoBd != 20 ) || ( AV61NrImplem != 3 ) || ( StringUtil.StrCmp(AV63TemUpgradePendente, "S") == 0 ) )
         {
            imgCornetaupgrade_Link = formatLink("telbeza001.aspx") ;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgCornetaupgrade_Internalname, "Link", imgCornetaupgrade_Link);
            // The version is built as Str(version) + "." + trimmed Str(implementation). Only the
            // second part is trimmed, so a database version of 19 with implementation 3 reads
            // "19.3", with the version padded to width 3.
            AV71MsgVersao = "Existem procedimentos de atualização de versão que precisam ser executados. Clique na corneta acima. (Versão atualmente registrada no banco de dados: " + StringUtil.Str( (decimal)(AV62NrVersaoBd), 3, 0) + "." + StringUtil.Trim( StringUtil.Str( (decimal)(AV61NrImplem), 3, 0)) + ")";
            GX_msglist.addItem(AV71MsgVersao);
            // The flag is normalised to exactly "S" or "N", which every gated menu event in E13IW2
            // to E24IW2 compares against.
            AV63TemUpgradePendente = "S";
         }
         else
         {
            // Visible 0 hides the upgrade image, which wb_table2_6_IW2 renders using
            // imgCornetaupgrade_Visible.
            imgCornetaupgrade_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgCornetaupgrade_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgCornetaupgrade_Visible), 5, 0)));
            AV63TemUpgradePendente = "N";
         }
         // Reuses GXt_char1 as the key buffer for a second config lookup, this time for the
         // reservation check date.
         GXt_char1 = "DATAVERRES";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV44CfgValConteudo) ;
         // Only the first 10 characters of the config value are passed to pgsp069, which returns
         // the date through GXt_date2.
         AV66DatChar10 = StringUtil.Substring( AV44CfgValConteudo, 1, 10);
         GXt_date2 = AV67DatVeriRes;
         new pgsp069(context ).execute(  AV66DatChar10, out  GXt_date2) ;
         AV67DatVeriRes = GXt_date2;
         // A check date strictly before today keeps the reservations image visible, linked to
         // telbeza003.aspx. A date equal to today, or later, hides it.
         if ( AV67DatVeriRes < Gx_date )
         {
            imgCornetareservas_Link = formatLink("telbeza003.aspx") ;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgCornetareservas_Internalname, "Link", imgCornetareservas_Link);
         }
         else
         {
            imgCornetareservas_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgCornetareservas_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgCornetareservas_Visible), 5, 0)));
         }
         // This image is a plain link opened in a new window, not a posted event, so EVTIW2 has no
         // branch for it.
         imgConsulta_geral_Linktarget = "_blank";
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_geral_Internalname, "Linktarget", imgConsulta_geral_Linktarget);
         imgConsulta_geral_Link = formatLink("redirecionamoduloleitor.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", true, imgConsulta_geral_Internalname, "Link", imgConsulta_geral_Link);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event. It is called from RFIW2 and from the LOAD_MPAGE branch, and its body is empty.
      /// </summary>
      protected void E12IW2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Menu handler behind the "Listagem do acervo" image. Like E14IW2 through E24IW2, it
      /// navigates only when the upgrade flag is exactly "N", and otherwise queues a message asking
      /// for the upgrade to be run.
      /// </summary>
      protected void E13IW2( )
      {
         // Only "N" passes. "S", and the empty value that initialize leaves when E11IW2 has not
         // run, both block navigation.
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor018.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor051.aspx as the target.
      /// </summary>
      protected void E14IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor051.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor013.aspx as the target.
      /// </summary>
      protected void E15IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor013.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with quariren047.aspx as the target.
      /// </summary>
      protected void E16IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("quariren047.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor198.aspx as the target.
      /// </summary>
      protected void E17IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor198.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor066.aspx as the target.
      /// </summary>
      protected void E18IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor066.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor057.aspx as the target.
      /// </summary>
      protected void E19IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor057.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor032.aspx as the target.
      /// </summary>
      protected void E20IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor032.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with valsarix31.aspx as the target.
      /// </summary>
      protected void E21IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("valsarix31.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor055.aspx as the target.
      /// </summary>
      protected void E22IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor055.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor127.aspx as the target.
      /// </summary>
      protected void E23IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor127.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Same gate as E13IW2, with talvinor056.aspx as the target.
      /// </summary>
      protected void E24IW2( )
      {
         if ( StringUtil.StrCmp(AV63TemUpgradePendente, "N") == 0 )
         {
            context.wjLoc = formatLink("talvinor056.aspx") ;
         }
         else
         {
            GX_msglist.addItem("Execute o procedimento de atualização (upgrade)");
         }
      }

      /// <summary>
      /// Home event. Not gated by the upgrade flag, so it navigates even while an upgrade is
      /// pending.
      /// </summary>
      protected void E25IW2( )
      {
         // Passes "PRINC" as the encoded query parameter, unlike the header labels, which pass an
         // empty one.
         context.wjLoc = formatLink("talvinor001.aspx")  + "?" + UrlEncode(StringUtil.RTrim("PRINC")) ;
      }

      /// <summary>
      /// Disconnect event, bound to the image with the "ESAIR_MPAGE." event. It runs four
      /// procedures in order, then redirects to talvinor002.aspx, the same page E11IW2 uses when
      /// there is no operator.
      /// </summary>
      protected void E26IW2( )
      {
         new pmip048(context ).execute( ) ;
         new apagaloginleitordasession(context ).execute( ) ;
         // The workstation string is cut to its first 16 characters and passed by reference to
         // pgsp120.
         AV70TrnCod = StringUtil.Substring( GXUtil.WrkSt( context), 1, 16) ;
         new pgsp120(context ).execute( ref  AV70TrnCod) ;
         new pgsp085(context ).execute( ) ;
         context.wjLoc = formatLink("talvinor002.aspx") ;
      }

      /// <summary>
      /// First link of the render chain. Each wb_tableN method opens its table and calls the next
      /// one, and each matching method ending in "e" closes the tags and continues outward. Called
      /// with false, the chain writes nothing and only reaches wb_table1_3_IW2e.
      /// </summary>
      protected void wb_table1_3_IW2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Outer two-row table: the header row from wb_table2_6_IW2 in the first row and the
            // menu row from wb_table3_20_IW2 in the second.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableGrid", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_6_IW2( true) ;
         }
         else
         {
            wb_table2_6_IW2( false) ;
         }
      }

      /// <summary>
      /// Closes the header row and opens the second row for the menu table.
      /// </summary>
      protected void wb_table2_6_IW2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_20_IW2( true) ;
         }
         else
         {
            wb_table3_20_IW2( false) ;
         }
      }

      /// <summary>
      /// Closes the outer table and hands over to wb_table1_3_IW2e, which embeds the data area
      /// content.
      /// </summary>
      protected void wb_table3_20_IW2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_IW2e( true) ;
         }
         else
         {
            wb_table1_3_IW2e( false) ;
         }
      }

      /// <summary>
      /// Menu row: one image cell per menu entry. Each image posts an "E...MPAGE." event that
      /// EVTIW2 parses. The last cell nests the operator tables.
      /// </summary>
      protected void wb_table3_20_IW2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Adds a border-color entry built from BuildHTMLColor to the table style.
            if ( StringUtil.StrCmp(context.BuildHTMLColor( 15267071)+";", "") != 0 )
            {
               sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 15267071) + ";";
            }
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "TableMenuPrincipal", 0, "", "", 1, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td title=\"\" >") ;
            ClassString = "Image";
            StyleString = "";
            // Only this image carries a direct link and link target, both set in E11IW2, instead
            // of an event string.
            GxWebStd.gx_bitmap( context, imgConsulta_geral_Internalname, "", context.GetImagePath( "ed5d9804-0cd8-4ba8-88e8-05c9e1ed08c2", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Acesso módulo leitor", 0, 0, 0, "", 0, "", 0, 0, imgConsulta_geral_Link, imgConsulta_geral_Linktarget, 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td title=\"\"  style=\"width:42px\">") ;
            // TempTags adds an onfocus handler with a distinct number for each image, 25 to 47 in
            // this row and 57 for the disconnect image.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The event string "ELISTAGEM DO ACERVO_MPAGE." becomes "LISTAGEM DO ACERVO_MPAGE" in
            // EVTIW2 and is routed to E13IW2. The images that follow pair with E14IW2 to E24IW2 in
            // the same way.
            GxWebStd.gx_bitmap( context, imgListagem_acervo_producao_Internalname, "", context.GetImagePath( "2351cf65-7938-473f-a811-fd0a6e5667ec", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Listagem do acervo", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgListagem_acervo_producao_Jsonclick, "ELISTAGEM DO ACERVO_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td title=\"\"  style=\"width:43px\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImage4_Internalname, "", context.GetImagePath( "0d6aec99-4904-444b-abda-e8433d45bbdd", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Consulta por número do tombo", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgImage4_Jsonclick, "ECONSULTA POR TOMBO_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgAutoridades_Internalname, "", context.GetImagePath( "6425f714-a8ed-47d3-878d-636ad9bc3f06", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Autoridades", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgAutoridades_Jsonclick, "EAUTORIDADES_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImage5_Internalname, "", context.GetImagePath( "5a526126-7b0d-4479-8b07-f67598697bee", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Documentos", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgImage5_Jsonclick, "EDOCUMENTOS_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImage6_Internalname, "", context.GetImagePath( "22641a73-3f21-40d8-98bb-ce20d3e658ca", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Cadastro dos leitores", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgImage6_Jsonclick, "ECADASTRO LEITORES_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, "", context.GetImagePath( "512a5a92-2547-4d25-b5ab-1a172ac63a85", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Movimentação", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgImage1_Jsonclick, "EEMPRESTIMOS_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgListagem_emprestimos_Internalname, "", context.GetImagePath( "e253bbc6-a25b-4703-b3b4-b7df90c6484c", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Listagem dos empréstimos", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgListagem_emprestimos_Jsonclick, "ELISTAGEM EMPRESTIMOS_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgBt_registro_consulta_Internalname, "", context.GetImagePath( "f16fd494-f699-4727-bf4c-72e7ff45ee94", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Registrar consultas na mesa", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgBt_registro_consulta_Jsonclick, "EREGISTRAR CONSULTA_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td title=\"Emissão de etiquetas\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgEtiquetas_Internalname, "", context.GetImagePath( "ba91ea13-79ca-41b5-84c5-d17e25573599", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Etiquetas", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgEtiquetas_Jsonclick, "EETIQUETAS_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgMensagens_Internalname, "", context.GetImagePath( "dd56df8b-5fa2-4102-a95d-9f4dfe4a50fa", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Mensagens para uso geral no módulo leitor, aviso de atrasos e outros comunicados", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgMensagens_Jsonclick, "EMENSAGENS_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td title=\"Consultar situação do leitor (nada consta)\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImage9_Internalname, "", context.GetImagePath( "6f268900-fff1-476f-b728-39b2098e05e0", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Emissão de documento Nada_consta", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgImage9_Jsonclick, "ENADA CONSTA_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImage2_Internalname, "", context.GetImagePath( "484eb145-4ce9-4bb5-95ee-97c728a6b01c", "", "GeneXusX"), "GeneXusX", 1, 1, "", "Informações sobre o MultiAcervo", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgImage2_Jsonclick, "ESOBRE MULTIACERVO_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            // The final cell nests table 4, whose chain ends back in wb_table3_20_IW2e through
            // wb_table4_49_IW2e.
            context.WriteHtmlText( "<td title=\"Informações gerais sobre o sistema\" valign=\"top\" >") ;
            wb_table4_49_IW2( true) ;
         }
         else
         {
            wb_table4_49_IW2( false) ;
         }
      }

      /// <summary>
      /// Closes table 4 and its enclosing cell, then continues to close the menu table.
      /// </summary>
      protected void wb_table4_49_IW2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_20_IW2e( true) ;
         }
         else
         {
            wb_table3_20_IW2e( false) ;
         }
      }

      /// <summary>
      /// Single-cell wrapper table that holds the operator table from wb_table5_52_IW2.
      /// </summary>
      protected void wb_table4_49_IW2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_52_IW2( true) ;
         }
         else
         {
            wb_table5_52_IW2( false) ;
         }
      }

      /// <summary>
      /// Closes table 4 after the operator table is written, then continues outward.
      /// </summary>
      protected void wb_table5_52_IW2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_49_IW2e( true) ;
         }
         else
         {
            wb_table4_49_IW2e( false) ;
         }
      }

      /// <summary>
      /// Operator row: operator label, disconnect image and message label. All three get their
      /// captions and tooltip from E11IW2.
      /// </summary>
      protected void wb_table5_52_IW2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // The label posts "E_MPAGE.", which EVTIW2 does not claim, so a click is passed to the
            // data area. The link set in E11IW2 goes to talvinor001.aspx.
            GxWebStd.gx_label_ctrl( context, lblDscoperador_Internalname, 1, 1, 0, lblDscoperador_Caption, "", lblDscoperador_Link, "", 0, lblDscoperador_Jsonclick, "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',true,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // The tooltip comes from imgBt_desconectar_Tooltiptext, and the "ESAIR_MPAGE." event
            // leads to E26IW2.
            GxWebStd.gx_bitmap( context, imgBt_desconectar_Internalname, "", context.GetImagePath( "1d04d4db-05c7-469b-b8f2-70556d89cfe0", "", "GeneXusX"), "GeneXusX", 1, 1, "", imgBt_desconectar_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgBt_desconectar_Jsonclick, "ESAIR_MPAGE.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblMensagem_Internalname, 1, 1, 0, lblMensagem_Caption, "", "", "", 0, lblMensagem_Jsonclick, "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_52_IW2e( true) ;
         }
         else
         {
            wb_table5_52_IW2e( false) ;
         }
      }

      /// <summary>
      /// Header row: company label, separator, upgrade and reservation alert images, and version
      /// label. It is written before the menu row even though it is called from wb_table1_3_IW2.
      /// </summary>
      protected void wb_table2_6_IW2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 3, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Title";
            StyleString = "font-family:'Verdana'; font-size:12.0pt; font-weight:normal; font-style:normal";
            GxWebStd.gx_label_ctrl( context, lblEmpresa_Internalname, 1, 1, 0, lblEmpresa_Caption, "", lblEmpresa_Link, "", 0, lblEmpresa_Jsonclick, "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Title";
            StyleString = "font-family:'Verdana'; font-size:12.0pt; font-weight:normal; font-style:normal";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "-", "", "", "", 0, lblTextblock1_Jsonclick, "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Image";
            StyleString = "";
            // Visibility and link come from E11IW2, so the alert shows only when an upgrade is
            // pending.
            GxWebStd.gx_bitmap( context, imgCornetaupgrade_Internalname, "", context.GetImagePath( "1b09c8ce-4368-4f06-baaf-382db62289d4", "", "GeneXusX"), "GeneXusX", imgCornetaupgrade_Visible, 1, "", "Procedimentos de atualização de versão a executar", 0, 0, 0, "", 0, "", 0, 0, imgCornetaupgrade_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Image";
            StyleString = "";
            // Uses the same image as the upgrade alert. Visibility depends on the reservation
            // check date being earlier than today.
            GxWebStd.gx_bitmap( context, imgCornetareservas_Internalname, "", context.GetImagePath( "1b09c8ce-4368-4f06-baaf-382db62289d4", "", "GeneXusX"), "GeneXusX", imgCornetareservas_Visible, 1, "", "Efetuar tratamento das reservas", 0, 0, 0, "", 0, "", 0, 0, imgCornetareservas_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Title";
            StyleString = "font-family:'Verdana'; font-size:10.0pt; font-weight:normal; font-style:normal";
            // The version caption is the trimmed ID-VERSAO config value that E11IW2 set.
            GxWebStd.gx_label_ctrl( context, lblVersao_Internalname, 1, 1, 0, lblVersao_Caption, "", lblVersao_Link, "", 0, lblVersao_Jsonclick, "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia001bk.htm");
            context.WriteHtmlText( "&nbsp; ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_6_IW2e( true) ;
         }
         else
         {
            wb_table2_6_IW2e( false) ;
         }
      }

      /// <summary>
      /// Ignores its arguments and only creates objects and initializes fields. It must run before
      /// getresponse, because initialize_properties uses Contholder1.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the full cycle inside another response. It swaps in a local message list, marks the
      /// context as wrapped, runs PA, WS and WE, then restores both. The HTML goes to the context,
      /// so the returned string is empty.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved before the swap, so messages queued by E11IW2 or the
         // menu events go to LclMsgLst and not to the caller's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAIW2( ) ;
         WSIW2( ) ;
         WEIW2( ) ;
         // cleanup runs before the context is unwrapped and the caller's message list is restored.
         // For a nested instance (IsMain false) it leaves the connections open.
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
      /// Adds the theme stylesheet, then every script source of the data area's form. The loop is
      /// 1-based, matching Jscriptsrc.Item, and runs zero times for an empty list.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         for ( idxLst = 1 ; idxLst <= getDataAreaObject().GetForm().Jscriptsrc.Count ; idxLst = (int)(idxLst+1) )
         {
            context.AddJavascriptSource(StringUtil.RTrim( getDataAreaObject().GetForm().Jscriptsrc.Item(idxLst)), "?9495094");
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("zenretia001bk.js", "?9495094");
      }

      /// <summary>
      /// Assigns the client-side internal names. Each carries the _MPAGE suffix so it cannot clash
      /// with names in the data area, whose form is renamed to FORM_MPAGE as well.
      /// </summary>
      protected void init_default_properties( )
      {
         lblEmpresa_Internalname = "EMPRESA_MPAGE";
         lblTextblock1_Internalname = "TEXTBLOCK1_MPAGE";
         imgCornetaupgrade_Internalname = "CORNETAUPGRADE_MPAGE";
         imgCornetareservas_Internalname = "CORNETARESERVAS_MPAGE";
         lblVersao_Internalname = "VERSAO_MPAGE";
         tblTable1_Internalname = "TABLE1_MPAGE";
         imgConsulta_geral_Internalname = "CONSULTA_GERAL_MPAGE";
         imgListagem_acervo_producao_Internalname = "LISTAGEM_ACERVO_PRODUCAO_MPAGE";
         imgImage4_Internalname = "IMAGE4_MPAGE";
         imgAutoridades_Internalname = "AUTORIDADES_MPAGE";
         imgImage5_Internalname = "IMAGE5_MPAGE";
         imgImage6_Internalname = "IMAGE6_MPAGE";
         imgImage1_Internalname = "IMAGE1_MPAGE";
         imgListagem_emprestimos_Internalname = "LISTAGEM_EMPRESTIMOS_MPAGE";
         imgBt_registro_consulta_Internalname = "BT_REGISTRO_CONSULTA_MPAGE";
         imgEtiquetas_Internalname = "ETIQUETAS_MPAGE";
         imgMensagens_Internalname = "MENSAGENS_MPAGE";
         imgImage9_Internalname = "IMAGE9_MPAGE";
         imgImage2_Internalname = "IMAGE2_MPAGE";
         lblDscoperador_Internalname = "DSCOPERADOR_MPAGE";
         imgBt_desconectar_Internalname = "BT_DESCONECTAR_MPAGE";
         lblMensagem_Internalname = "MENSAGEM_MPAGE";
         tblTable5_Internalname = "TABLE5_MPAGE";
         tblTable4_Internalname = "TABLE4_MPAGE";
         tblTable3_Internalname = "TABLE3_MPAGE";
         tblTable2_Internalname = "TABLE2_MPAGE";
         getDataAreaObject().GetForm().Internalname = "FORM_MPAGE";
      }

      /// <summary>
      /// Puts each caption, link and visibility back to its design default on every request, and
      /// binds the content holder to the data area. Both alert images start visible until E11IW2
      /// hides them.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         lblVersao_Jsonclick = "";
         imgCornetareservas_Visible = 1;
         imgCornetareservas_Link = "";
         imgCornetaupgrade_Visible = 1;
         imgCornetaupgrade_Link = "";
         lblEmpresa_Link = "";
         lblMensagem_Jsonclick = "";
         lblDscoperador_Link = "";
         imgConsulta_geral_Linktarget = "";
         imgConsulta_geral_Link = "";
         lblEmpresa_Caption = "Nome empresa";
         lblVersao_Link = "";
         lblVersao_Caption = "Versao";
         imgBt_desconectar_Tooltiptext = "";
         lblMensagem_Caption = "Mensagem";
         lblDscoperador_Caption = "Código operador";
         // Contholder1 is created in initialize, so this needs initialize to have run first,
         // through webExecute or setparameters.
         Contholder1.setDataArea(getDataAreaObject());
      }

      /// <summary>
      /// Flushes the output and closes cursors. Connections are closed only for a main instance, so
      /// a page built with the context constructor leaves its caller's connections open.
      /// </summary>
      protected void cleanup()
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
      /// One-time field setup: creates the content holder, the message lists and the form, and
      /// gives every string and date field a non-null starting value.
      /// </summary>
      public override void initialize( )
      {
         Contholder1 = new GXDataAreaControl();
         Gx_date = DateTime.MinValue;
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV5UsuCod = "";
         AV68UsuNom = "";
         AV44CfgValConteudo = "";
         AV45Versao = "";
         AV49RazSocial = "";
         AV48NomFanNorm = "";
         AV47IndViolado = "";
         AV50TipValid = "";
         AV46DatUltUpgr = DateTime.MinValue;
         AV63TemUpgradePendente = "";
         AV64DatEsteUpgrade = DateTime.MinValue;
         AV71MsgVersao = "";
         AV66DatChar10 = "";
         AV67DatVeriRes = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         AV70TrnCod = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         imgListagem_acervo_producao_Jsonclick = "";
         imgImage4_Jsonclick = "";
         imgAutoridades_Jsonclick = "";
         imgImage5_Jsonclick = "";
         imgImage6_Jsonclick = "";
         imgImage1_Jsonclick = "";
         imgListagem_emprestimos_Jsonclick = "";
         imgBt_registro_consulta_Jsonclick = "";
         imgEtiquetas_Jsonclick = "";
         imgMensagens_Jsonclick = "";
         imgImage9_Jsonclick = "";
         imgImage2_Jsonclick = "";
         lblDscoperador_Jsonclick = "";
         imgBt_desconectar_Jsonclick = "";
         GXt_char1 = "";
         lblEmpresa_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         // BackMsgLst is replaced in getresponse, while LclMsgLst is the list swapped into the
         // context there.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sDynURL = "";
         Form = new GXWebForm();
         // Gx_date ends as today's date, not DateTime.MinValue, before any event compares against
         // it.
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// webExecute runs createObjects and initialize while this is zero.
      /// </summary>
      private short initialized ;
      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 by PAIW2 on its first call.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Database version and implementation numbers filled by pgsp004. E11IW2 compares them with
      /// 20 and 3.
      /// </summary>
      private short AV62NrVersaoBd ;
      private short AV61NrImplem ;
      private short nGotPars ;
      private short nGXWrapped ;
      /// <summary>
      /// 1 shows the alert image and 0 hides it. initialize_properties sets 1 and E11IW2 may set 0.
      /// </summary>
      private int imgCornetaupgrade_Visible ;
      private int imgCornetareservas_Visible ;
      private int idxLst ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Operator code from pmip046. When it is empty or blank, E11IW2 redirects instead of filling
      /// the operator captions.
      /// </summary>
      private string AV5UsuCod ;
      private string lblDscoperador_Caption ;
      private string lblDscoperador_Internalname ;
      private string AV68UsuNom ;
      private string lblMensagem_Caption ;
      private string lblMensagem_Internalname ;
      private string imgBt_desconectar_Tooltiptext ;
      private string imgBt_desconectar_Internalname ;
      private string AV44CfgValConteudo ;
      private string AV45Versao ;
      private string lblVersao_Caption ;
      private string lblVersao_Internalname ;
      private string lblVersao_Link ;
      private string AV49RazSocial ;
      private string AV48NomFanNorm ;
      private string AV47IndViolado ;
      private string AV50TipValid ;
      private string lblEmpresa_Caption ;
      private string lblEmpresa_Internalname ;
      private string lblEmpresa_Link ;
      private string lblDscoperador_Link ;
      /// <summary>
      /// Upgrade gate: "S" or "N" after E11IW2, empty before it. Only "N" lets E13IW2 to E24IW2
      /// navigate.
      /// </summary>
      private string AV63TemUpgradePendente ;
      private string imgCornetaupgrade_Link ;
      private string imgCornetaupgrade_Internalname ;
      private string AV71MsgVersao ;
      private string AV66DatChar10 ;
      private string imgCornetareservas_Link ;
      private string imgCornetareservas_Internalname ;
      private string imgConsulta_geral_Linktarget ;
      private string imgConsulta_geral_Internalname ;
      private string imgConsulta_geral_Link ;
      private string AV70TrnCod ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string imgListagem_acervo_producao_Internalname ;
      private string imgListagem_acervo_producao_Jsonclick ;
      private string imgImage4_Internalname ;
      private string imgImage4_Jsonclick ;
      private string imgAutoridades_Internalname ;
      private string imgAutoridades_Jsonclick ;
      private string imgImage5_Internalname ;
      private string imgImage5_Jsonclick ;
      private string imgImage6_Internalname ;
      private string imgImage6_Jsonclick ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string imgListagem_emprestimos_Internalname ;
      private string imgListagem_emprestimos_Jsonclick ;
      private string imgBt_registro_consulta_Internalname ;
      private string imgBt_registro_consulta_Jsonclick ;
      private string imgEtiquetas_Internalname ;
      private string imgEtiquetas_Jsonclick ;
      private string imgMensagens_Internalname ;
      private string imgMensagens_Jsonclick ;
      private string imgImage9_Internalname ;
      private string imgImage9_Jsonclick ;
      private string imgImage2_Internalname ;
      private string imgImage2_Jsonclick ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string lblDscoperador_Jsonclick ;
      private string imgBt_desconectar_Jsonclick ;
      /// <summary>
      /// Shared by-reference buffer for the config key in both pgsp019 calls. It is reset to each
      /// key just before the call.
      /// </summary>
      private string GXt_char1 ;
      private string lblEmpresa_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblVersao_Jsonclick ;
      private string lblMensagem_Jsonclick ;
      private string sDynURL ;
      private DateTime Gx_date ;
      private DateTime AV46DatUltUpgr ;
      private DateTime AV64DatEsteUpgrade ;
      private DateTime AV67DatVeriRes ;
      /// <summary>
      /// Receives the date from pgsp069 before it is copied into AV67DatVeriRes.
      /// </summary>
      private DateTime GXt_date2 ;
      /// <summary>
      /// False until the render chain reaches wb_table1_3_IW2e. STARTIW2 resets it. Once true,
      /// WBIW0 walks the chain without writing.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set true by WEIW2 before Refresh and false by the ENTER_MPAGE branch.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private GXDataAreaControl Contholder1 ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs with LclMsgLst in the context.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }
}
