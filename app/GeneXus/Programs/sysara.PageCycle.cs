using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Notifications;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class sysara : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Prepares the page for a new request cycle and must run before EVT1F2, which reads the
      /// wbErr flag and the context.nUserReturn value that are reset here. The last step calls
      /// STRUP1F0, so that whatever it leaves in the page state is what the event dispatch sees.
      /// </summary>
      protected void START1F2( )
      {
         // The three rendering markers are reset on every call, so nothing from an earlier render
         // carries into this cycle.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator and description meta tags are added only on full page requests; SPA
         // requests skip them.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Campo 008 do documento", 0) ;
         }
         // The redirect location, the user-return code and the handled flag are cleared here
         // because EVT1F2 reads nUserReturn and sets wbHandled later in the same cycle.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr is cleared before STRUP1F0 runs, so a value STRUP1F0 leaves in wbErr is the one
         // EVT1F2 tests before it dispatches any event.
         wbErr = false;
         STRUP1F0( ) ;
      }

      /// <summary>
      /// Request entry sequence: reset state first, then dispatch the posted event. Swapping the
      /// two calls would let stale flags block or allow dispatch.
      /// </summary>
      protected void WS1F2( )
      {
         START1F2( ) ;
         EVT1F2( ) ;
      }

      /// <summary>
      /// Decodes the event name posted by the client and routes it to the matching handler. Only
      /// POST requests are handled, and nothing runs when a redirect is pending, the user-return
      /// code is 1, or wbErr is set.
      /// </summary>
      protected void EVT1F2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // The event name, grid id and row id come from posted form fields. Only sEvt drives
               // the routing below; the grid and row ids are stored in fields but not tested here.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means nothing was posted, so the method returns without
               // setting wbHandled.
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  // The first character is the event type and the rest is the name. Example:
                  // "EENTER." gives type "E" and sEvt "ENTER."; the length cast to short holds for
                  // names under 32768 characters.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // A type "M" event is skipped entirely, and wbHandled is left at 0 for it.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // An "E" event is routed only when its name ends in a dot. Example:
                        // "ENTER." is trimmed to "ENTER" on the next line, while "ENTER" with no
                        // dot matches no branch.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // Names are compared exactly, so case and surrounding quotes must
                           // match. Each matched branch sets wbHandled to 1 before it runs its
                           // handler.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // START calls E121F2 after dynload_actions. The other handlers
                              // follow the same pattern, except ENTER, which calls its handler
                              // first.
                              E121F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E131F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // ENTER runs E141F2 only when no error is flagged. Rfr0gs is set to
                              // false here, while WE1F2 sets it to true before it calls Refresh.
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E141F2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E151F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E161F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REGISTRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E171F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any event whose type is not "M" is marked handled at this point, including
                     // an "E" event without a trailing dot or an unmatched name. Such events are
                     // marked handled even though no handler ran.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closing step of the cycle. It refreshes the page only when no redirect is queued, and it
      /// checks again after the refresh, because the refresh handlers can queue a redirect
      /// themselves.
      /// </summary>
      protected void WE1F2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh. In EVT1F2 the ENTER branch sets it to false
            // instead.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only when the page runs wrapped (nGXWrapped equal to 1).
               // A redirect skips this step.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs one time per page instance: nDonePA becomes 1 at the end, so later calls do nothing.
      /// It sets up the session-key cookie, the controls and the initial focus.
      /// </summary>
      protected void PA1F2( )
      {
         if ( nDonePA == 0 )
         {
            // A missing cookie, or one holding only spaces, counts as absent. In that case a new
            // value is made by encrypting the encryption key with the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie is given DateTime.MinValue as its expiry and empty path and domain
               // strings. The return value is kept in gxcookieaux and not used further here.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", ((DateTime)(DateTime.MinValue)), "", (short)(0));
            }
            // GXKey is read back from the cookie by decrypting it with the same server key that
            // was used to encrypt it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // Initial focus goes to the first-time indicator field only on full requests.
            // AssignAttri sends GX_FocusControl to the client so that it knows which field to
            // focus.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavScrindprimeiravez_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // This flag must stay set after the first pass, or the cookie and control setup would
            // run again on the next call.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// This reset happens only for Ajax requests. Full requests build the page from scratch and
      /// skip it.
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
      /// Brings every combo-bound variable into line with the combo's options. Each value is passed
      /// through getValidValue and then sent back with AssignAttri, so server and client hold the
      /// same value.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // A combo with no items is skipped, so its variable keeps its value when no option list
         // is loaded. The same guard is repeated for each of the combos below.
         if ( cmbavScrtipdatastatus.ItemCount > 0 )
         {
            AV33ScrTipDataStatus = cmbavScrtipdatastatus.getValidValue(AV33ScrTipDataStatus);
            AssignAttri("", false, "AV33ScrTipDataStatus", AV33ScrTipDataStatus);
         }
         if ( cmbavScrindregistromodificado.ItemCount > 0 )
         {
            AV30ScrIndRegistroModificado = cmbavScrindregistromodificado.getValidValue(AV30ScrIndRegistroModificado);
            AssignAttri("", false, "AV30ScrIndRegistroModificado", AV30ScrIndRegistroModificado);
         }
         if ( cmbavScrcodfontecatalogacao.ItemCount > 0 )
         {
            AV20ScrCodFonteCatalogacao = cmbavScrcodfontecatalogacao.getValidValue(AV20ScrCodFonteCatalogacao);
            AssignAttri("", false, "AV20ScrCodFonteCatalogacao", AV20ScrCodFonteCatalogacao);
         }
         if ( cmbavScrindpublicoalvolivro.ItemCount > 0 )
         {
            AV69ScrIndPublicoAlvoLivro = cmbavScrindpublicoalvolivro.getValidValue(AV69ScrIndPublicoAlvoLivro);
            AssignAttri("", false, "AV69ScrIndPublicoAlvoLivro", AV69ScrIndPublicoAlvoLivro);
         }
         if ( cmbavScrindformadocumentolivro.ItemCount > 0 )
         {
            AV70ScrIndFormaDocumentoLivro = cmbavScrindformadocumentolivro.getValidValue(AV70ScrIndFormaDocumentoLivro);
            AssignAttri("", false, "AV70ScrIndFormaDocumentoLivro", AV70ScrIndFormaDocumentoLivro);
         }
         if ( cmbavScrindpublicacaogovernamentallivro.ItemCount > 0 )
         {
            AV72ScrIndPublicacaoGovernamentalLivro = cmbavScrindpublicacaogovernamentallivro.getValidValue(AV72ScrIndPublicacaoGovernamentalLivro);
            AssignAttri("", false, "AV72ScrIndPublicacaoGovernamentalLivro", AV72ScrIndPublicacaoGovernamentalLivro);
         }
         if ( cmbavScrindpublicacaoconferencialivro.ItemCount > 0 )
         {
            AV73ScrIndPublicacaoConferenciaLivro = cmbavScrindpublicacaoconferencialivro.getValidValue(AV73ScrIndPublicacaoConferenciaLivro);
            AssignAttri("", false, "AV73ScrIndPublicacaoConferenciaLivro", AV73ScrIndPublicacaoConferenciaLivro);
         }
         if ( cmbavScrindobracomemorativalivro.ItemCount > 0 )
         {
            AV74ScrIndObraComemorativaLivro = cmbavScrindobracomemorativalivro.getValidValue(AV74ScrIndObraComemorativaLivro);
            AssignAttri("", false, "AV74ScrIndObraComemorativaLivro", AV74ScrIndObraComemorativaLivro);
         }
         if ( cmbavScrindindicelivro.ItemCount > 0 )
         {
            AV75ScrIndIndiceLivro = cmbavScrindindicelivro.getValidValue(AV75ScrIndIndiceLivro);
            AssignAttri("", false, "AV75ScrIndIndiceLivro", AV75ScrIndIndiceLivro);
         }
         if ( cmbavScrindformaliterarialivro.ItemCount > 0 )
         {
            AV76ScrIndFormaLiterariaLivro = cmbavScrindformaliterarialivro.getValidValue(AV76ScrIndFormaLiterariaLivro);
            AssignAttri("", false, "AV76ScrIndFormaLiterariaLivro", AV76ScrIndFormaLiterariaLivro);
         }
         if ( cmbavScrindbiografialivro.ItemCount > 0 )
         {
            AV78ScrIndBiografiaLivro = cmbavScrindbiografialivro.getValidValue(AV78ScrIndBiografiaLivro);
            AssignAttri("", false, "AV78ScrIndBiografiaLivro", AV78ScrIndBiografiaLivro);
         }
         if ( cmbavScrindpublicoalvocom.ItemCount > 0 )
         {
            AV83ScrIndPublicoAlvoCOM = cmbavScrindpublicoalvocom.getValidValue(AV83ScrIndPublicoAlvoCOM);
            AssignAttri("", false, "AV83ScrIndPublicoAlvoCOM", AV83ScrIndPublicoAlvoCOM);
         }
         if ( cmbavScrindformadocumentocom.ItemCount > 0 )
         {
            AV84ScrIndFormaDocumentoCOM = cmbavScrindformadocumentocom.getValidValue(AV84ScrIndFormaDocumentoCOM);
            AssignAttri("", false, "AV84ScrIndFormaDocumentoCOM", AV84ScrIndFormaDocumentoCOM);
         }
         if ( cmbavScrindtipoarquivocom.ItemCount > 0 )
         {
            AV85ScrIndTipoArquivoCOM = cmbavScrindtipoarquivocom.getValidValue(AV85ScrIndTipoArquivoCOM);
            AssignAttri("", false, "AV85ScrIndTipoArquivoCOM", AV85ScrIndTipoArquivoCOM);
         }
         if ( cmbavScrindpublicacaogovernamentalcom.ItemCount > 0 )
         {
            AV86ScrIndPublicacaoGovernamentalCOM = cmbavScrindpublicacaogovernamentalcom.getValidValue(AV86ScrIndPublicacaoGovernamentalCOM);
            AssignAttri("", false, "AV86ScrIndPublicacaoGovernamentalCOM", AV86ScrIndPublicacaoGovernamentalCOM);
         }
         if ( cmbavScrindrelevomap.ItemCount > 0 )
         {
            AV87ScrIndRelevoMAP = cmbavScrindrelevomap.getValidValue(AV87ScrIndRelevoMAP);
            AssignAttri("", false, "AV87ScrIndRelevoMAP", AV87ScrIndRelevoMAP);
         }
         if ( cmbavScrindprojecaomap.ItemCount > 0 )
         {
            AV88ScrIndProjecaoMAP = cmbavScrindprojecaomap.getValidValue(AV88ScrIndProjecaoMAP);
            AssignAttri("", false, "AV88ScrIndProjecaoMAP", AV88ScrIndProjecaoMAP);
         }
         if ( cmbavScrtipmaterialcartograficomap.ItemCount > 0 )
         {
            AV89ScrTipMaterialCartograficoMAP = cmbavScrtipmaterialcartograficomap.getValidValue(AV89ScrTipMaterialCartograficoMAP);
            AssignAttri("", false, "AV89ScrTipMaterialCartograficoMAP", AV89ScrTipMaterialCartograficoMAP);
         }
         if ( cmbavScrindpublicacaooficialmap.ItemCount > 0 )
         {
            AV90ScrIndPublicacaoOficialMAP = cmbavScrindpublicacaooficialmap.getValidValue(AV90ScrIndPublicacaoOficialMAP);
            AssignAttri("", false, "AV90ScrIndPublicacaoOficialMAP", AV90ScrIndPublicacaoOficialMAP);
         }
         if ( cmbavScrindformadocumentomap.ItemCount > 0 )
         {
            AV91ScrIndFormaDocumentoMAP = cmbavScrindformadocumentomap.getValidValue(AV91ScrIndFormaDocumentoMAP);
            AssignAttri("", false, "AV91ScrIndFormaDocumentoMAP", AV91ScrIndFormaDocumentoMAP);
         }
         if ( cmbavScrindindicemap.ItemCount > 0 )
         {
            AV92ScrIndIndiceMAP = cmbavScrindindicemap.getValidValue(AV92ScrIndIndiceMAP);
            AssignAttri("", false, "AV92ScrIndIndiceMAP", AV92ScrIndIndiceMAP);
         }
         if ( cmbavScrindcaracteristicasespeciaismap.ItemCount > 0 )
         {
            AV94ScrIndCaracteristicasEspeciaisMAP = cmbavScrindcaracteristicasespeciaismap.getValidValue(AV94ScrIndCaracteristicasEspeciaisMAP);
            AssignAttri("", false, "AV94ScrIndCaracteristicasEspeciaisMAP", AV94ScrIndCaracteristicasEspeciaisMAP);
         }
         if ( cmbavScrtipperiodicoper.ItemCount > 0 )
         {
            AV97ScrTipPeriodicoPER = cmbavScrtipperiodicoper.getValidValue(AV97ScrTipPeriodicoPER);
            AssignAttri("", false, "AV97ScrTipPeriodicoPER", AV97ScrTipPeriodicoPER);
         }
         if ( cmbavScrindformadocumentooriginalper.ItemCount > 0 )
         {
            AV98ScrindFormaDocumentoOriginalPER = cmbavScrindformadocumentooriginalper.getValidValue(AV98ScrindFormaDocumentoOriginalPER);
            AssignAttri("", false, "AV98ScrindFormaDocumentoOriginalPER", AV98ScrindFormaDocumentoOriginalPER);
         }
         if ( cmbavScrindformadocumentoper.ItemCount > 0 )
         {
            AV99ScrIndFormaDocumentoPER = cmbavScrindformadocumentoper.getValidValue(AV99ScrIndFormaDocumentoPER);
            AssignAttri("", false, "AV99ScrIndFormaDocumentoPER", AV99ScrIndFormaDocumentoPER);
         }
         if ( cmbavScrindnaturezaobraper.ItemCount > 0 )
         {
            AV100ScrIndNaturezaObraPER = cmbavScrindnaturezaobraper.getValidValue(AV100ScrIndNaturezaObraPER);
            AssignAttri("", false, "AV100ScrIndNaturezaObraPER", AV100ScrIndNaturezaObraPER);
         }
         if ( cmbavScrindpublicacaogovernamentalper.ItemCount > 0 )
         {
            AV102ScrIndPublicacaoGovernamentalPER = cmbavScrindpublicacaogovernamentalper.getValidValue(AV102ScrIndPublicacaoGovernamentalPER);
            AssignAttri("", false, "AV102ScrIndPublicacaoGovernamentalPER", AV102ScrIndPublicacaoGovernamentalPER);
         }
         if ( cmbavScrindpublicacaoconferenciaper.ItemCount > 0 )
         {
            AV103ScrIndPublicacaoConferenciaPER = cmbavScrindpublicacaoconferenciaper.getValidValue(AV103ScrIndPublicacaoConferenciaPER);
            AssignAttri("", false, "AV103ScrIndPublicacaoConferenciaPER", AV103ScrIndPublicacaoConferenciaPER);
         }
         if ( cmbavScrindalfabetooriginalper.ItemCount > 0 )
         {
            AV104ScrIndAlfabetoOriginalPER = cmbavScrindalfabetooriginalper.getValidValue(AV104ScrIndAlfabetoOriginalPER);
            AssignAttri("", false, "AV104ScrIndAlfabetoOriginalPER", AV104ScrIndAlfabetoOriginalPER);
         }
         if ( cmbavScrindconvencoesentradaper.ItemCount > 0 )
         {
            AV105ScrIndConvencoesEntradaPER = cmbavScrindconvencoesentradaper.getValidValue(AV105ScrIndConvencoesEntradaPER);
            AssignAttri("", false, "AV105ScrIndConvencoesEntradaPER", AV105ScrIndConvencoesEntradaPER);
         }
         if ( cmbavScrindformacomposicaomus.ItemCount > 0 )
         {
            AV106ScrIndFormaComposicaoMUS = cmbavScrindformacomposicaomus.getValidValue(AV106ScrIndFormaComposicaoMUS);
            AssignAttri("", false, "AV106ScrIndFormaComposicaoMUS", AV106ScrIndFormaComposicaoMUS);
         }
         if ( cmbavScrindformatomusicamus.ItemCount > 0 )
         {
            AV107ScrIndFormatoMusicaMUS = cmbavScrindformatomusicamus.getValidValue(AV107ScrIndFormatoMusicaMUS);
            AssignAttri("", false, "AV107ScrIndFormatoMusicaMUS", AV107ScrIndFormatoMusicaMUS);
         }
         if ( cmbavScrindpartesmus.ItemCount > 0 )
         {
            AV108ScrIndPartesMUS = cmbavScrindpartesmus.getValidValue(AV108ScrIndPartesMUS);
            AssignAttri("", false, "AV108ScrIndPartesMUS", AV108ScrIndPartesMUS);
         }
         if ( cmbavScrindpublicoalvomus.ItemCount > 0 )
         {
            AV109ScrIndPublicoAlvoMUS = cmbavScrindpublicoalvomus.getValidValue(AV109ScrIndPublicoAlvoMUS);
            AssignAttri("", false, "AV109ScrIndPublicoAlvoMUS", AV109ScrIndPublicoAlvoMUS);
         }
         if ( cmbavScrindformadocumentomus.ItemCount > 0 )
         {
            AV110ScrIndFormaDocumentoMUS = cmbavScrindformadocumentomus.getValidValue(AV110ScrIndFormaDocumentoMUS);
            AssignAttri("", false, "AV110ScrIndFormaDocumentoMUS", AV110ScrIndFormaDocumentoMUS);
         }
         if ( cmbavScrindtransposicaoarranjomus.ItemCount > 0 )
         {
            AV113ScrIndTransposicaoArranjoMUS = cmbavScrindtransposicaoarranjomus.getValidValue(AV113ScrIndTransposicaoArranjoMUS);
            AssignAttri("", false, "AV113ScrIndTransposicaoArranjoMUS", AV113ScrIndTransposicaoArranjoMUS);
         }
         if ( cmbavScrindpublicoalvovis.ItemCount > 0 )
         {
            AV115ScrIndPublicoAlvoVIS = cmbavScrindpublicoalvovis.getValidValue(AV115ScrIndPublicoAlvoVIS);
            AssignAttri("", false, "AV115ScrIndPublicoAlvoVIS", AV115ScrIndPublicoAlvoVIS);
         }
         if ( cmbavScrindpublicacaooficialvis.ItemCount > 0 )
         {
            AV116ScrIndPublicacaoOficialVIS = cmbavScrindpublicacaooficialvis.getValidValue(AV116ScrIndPublicacaoOficialVIS);
            AssignAttri("", false, "AV116ScrIndPublicacaoOficialVIS", AV116ScrIndPublicacaoOficialVIS);
         }
         if ( cmbavScrindformadocumentovis.ItemCount > 0 )
         {
            AV117ScrIndFormaDocumentoVIS = cmbavScrindformadocumentovis.getValidValue(AV117ScrIndFormaDocumentoVIS);
            AssignAttri("", false, "AV117ScrIndFormaDocumentoVIS", AV117ScrIndFormaDocumentoVIS);
         }
         if ( cmbavScrindtipomaterialvis.ItemCount > 0 )
         {
            AV118ScrIndTipoMaterialVIS = cmbavScrindtipomaterialvis.getValidValue(AV118ScrIndTipoMaterialVIS);
            AssignAttri("", false, "AV118ScrIndTipoMaterialVIS", AV118ScrIndTipoMaterialVIS);
         }
         if ( cmbavScrindtecnicavis.ItemCount > 0 )
         {
            AV119ScrIndTecnicaVIS = cmbavScrindtecnicavis.getValidValue(AV119ScrIndTecnicaVIS);
            AssignAttri("", false, "AV119ScrIndTecnicaVIS", AV119ScrIndTecnicaVIS);
         }
         if ( cmbavScrindformadocumentomis.ItemCount > 0 )
         {
            AV120ScrIndFormaDocumentoMIS = cmbavScrindformadocumentomis.getValidValue(AV120ScrIndFormaDocumentoMIS);
            AssignAttri("", false, "AV120ScrIndFormaDocumentoMIS", AV120ScrIndFormaDocumentoMIS);
         }
      }

      /// <summary>
      /// Public refresh entry used by WE1F2. It calls send_integrity_hashes, then RF1F2, and adds
      /// the footer hashes only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1F2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the form's computed properties. The error code is cleared and the document-number and
      /// entry-date fields are disabled.
      /// </summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
         edtavParmnrodocumento_Enabled = 0;
         // Enabled is sent to the client as text. LTrimStr with width 5 and 0 decimals turns 0
         // into "0".
         AssignProp("", false, edtavParmnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnrodocumento_Enabled), 5, 0), true);
         edtavScrdatentrada_Enabled = 0;
         AssignProp("", false, edtavScrdatentrada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdatentrada_Enabled), 5, 0), true);
         // The prompt links are client-side scripts that open a lookup page bound to a control id.
         // Three of them use IOType 'out' (language, periodicity, regularity) and the other five
         // use 'inout'.
         imgprompt_Scrcodidioma_Link = "javascript:gx.popup.openPrompt('hzidiomamarc.aspx',[{Ctrl:gx.dom.el('vSCRCODIDIOMA'), id:'vSCRCODIDIOMA',IOType:'out'}],null,'', false,false);";
         imgprompt_Scrindilustracoeslivro_Link = "javascript:gx.popup.openPrompt('hzilustracoeslivros.aspx',[{Ctrl:gx.dom.el('vSCRINDILUSTRACOESLIVRO'), id:'vSCRINDILUSTRACOESLIVRO',IOType:'inout'}],null,'', false,false);";
         imgprompt_Scrindnaturezaconteudolivro_Link = "javascript:gx.popup.openPrompt('hznaturezaconteudolivros.aspx',[{Ctrl:gx.dom.el('vSCRINDNATUREZACONTEUDOLIVRO'), id:'vSCRINDNATUREZACONTEUDOLIVRO',IOType:'inout'}],null,'', false,false);";
         imgprompt_Scrcodperiodicidadeper_Link = "javascript:gx.popup.openPrompt('hzperiodicidade.aspx',[{Ctrl:gx.dom.el('vSCRCODPERIODICIDADEPER'), id:'vSCRCODPERIODICIDADEPER',IOType:'out'}],null,'', false,false);";
         imgprompt_Scrindregularidadeper_Link = "javascript:gx.popup.openPrompt('hzregularidades.aspx',[{Ctrl:gx.dom.el('vSCRINDREGULARIDADEPER'), id:'vSCRINDREGULARIDADEPER',IOType:'out'}],null,'', false,false);";
         imgprompt_Scrindnaturezaconteudoper_Link = "javascript:gx.popup.openPrompt('hznaturezaconteudoperiodicos.aspx',[{Ctrl:gx.dom.el('vSCRINDNATUREZACONTEUDOPER'), id:'vSCRINDNATUREZACONTEUDOPER',IOType:'inout'}],null,'', false,false);";
         imgprompt_Scrindmaterialacompanhamus_Link = "javascript:gx.popup.openPrompt('hzmaterialacompanhamentomusica.aspx',[{Ctrl:gx.dom.el('vSCRINDMATERIALACOMPANHAMUS'), id:'vSCRINDMATERIALACOMPANHAMUS',IOType:'inout'}],null,'', false,false);";
         imgprompt_Scrindtextoliterariomus_Link = "javascript:gx.popup.openPrompt('hztextoliterariomusica.aspx',[{Ctrl:gx.dom.el('vSCRINDTEXTOLITERARIOMUS'), id:'vSCRINDTEXTOLITERARIOMUS',IOType:'inout'}],null,'', false,false);";
      }

      /// <summary>
      /// Refresh-and-load sequence: the Refresh handler runs, the combos are coerced, and then Load
      /// and rendering follow unless a redirect or user return stops them.
      /// </summary>
      protected void RF1F2( )
      {
         /* Execute user event: Refresh */
         E131F2 ();
         // gxdyncontrolsrefreshing is true only while the combos are coerced, so code that checks
         // it can tell this pass from normal assignments.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Load and rendering are skipped when the Refresh handler queued a redirect or set
         // nUserReturn to 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E151F2 ();
            // Rendering runs after E151F2, so the page output includes the values that the Load
            // handler set.
            WB1F0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes1F2( )
      {
      }
   }
}
