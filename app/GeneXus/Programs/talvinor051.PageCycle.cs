/*
 * Runs the server side of a single web form for one request. PA5F2 does one-time setup: the
 * session cookie, the key and the initial focus. WS5F2 resets the page flags and then reads a
 * posted event name, sending it to its matching E... handler. WE5F2 ends the cycle with a refresh
 * that runs the LOAD handler and renders through WB5F0, unless a redirect is pending. The two
 * formula methods lock the listed output fields as read-only, and fix_multi_value_controls keeps
 * the combo-backed variables within their valid values.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.WebReference;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class talvinor051 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the per-request flags back to their starting values before any event is read. This
      /// way wbErr or nUserReturn left over from earlier work cannot stop EVT5F2 from dispatching.
      /// </summary>
      protected void START5F2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The page meta items are added only on full page requests. SPA requests skip them.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Consulta por numero de tombo", 0) ;
         }
         // Clears any pending location, user-return flag and handled mark. EVT5F2 and RF5F2 both
         // check these before they act.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5F0( ) ;
      }

      /// <summary>
      /// The order matters: START5F2 must reset wbErr and nUserReturn first, because EVT5F2 reads
      /// both to decide whether to run any handler.
      /// </summary>
      protected void WS5F2( )
      {
         START5F2( ) ;
         EVT5F2( ) ;
      }

      /// <summary>
      /// Handles a posted event only when the method is POST, no redirect is pending, nUserReturn
      /// is not 1 and wbErr is false. Any other request leaves wbHandled at the 0 set by START5F2.
      /// </summary>
      protected void EVT5F2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // The event name, grid id and row id come from hidden form fields. Only the name is
               // used to pick a handler here.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name falls through, and nothing is dispatched or marked as
               // handled.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name. For example,
                  // "EENTER." gives type "E" and name "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                  // Type "M" events are skipped completely and wbHandled is not set for them.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character of the name. Only names
                        // that end in "." are dispatched, so "ENTER." qualifies but "ENTER" does
                        // not.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Drops the trailing dot, so "ENTER." becomes "ENTER" before the
                           // comparisons below.
                           sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // A second check of wbErr. The ENTER handler runs only when no error
                              // flag has been raised.
                              if ( ! wbErr )
                              {
                                 // Clearing Rfr0gs here lets the check below run E135F2. WE5F2
                                 // sets the flag to true instead before it refreshes.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: ENTER */
                                    E135F2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              // For START, LOAD and the click events, dynload_actions runs before
                              // the user handler, so the handler sees its effects.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: START */
                              E145F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ESPECIFICACAO.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E155F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'HISTóRICO EMPRéSTIMOS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E165F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DUPLICADOS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E175F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: LOAD */
                              E185F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              // REFRESH runs no user handler. The LOAD handler runs later through
                              // WE5F2, Refresh and RF5F2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any type other than "M" is marked handled, including an "E" name that
                     // matched nothing or lacked the trailing dot.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes only when no redirect is pending. It checks again after Refresh, because the
      /// LOAD handler may have started a redirect, and in that case the form is not closed.
      /// </summary>
      protected void WE5F2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Set to true before Refresh, the opposite of the value the ENTER path uses.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The closing form markup is written only when nGXWrapped is 1.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// nDonePA makes this setup run once per instance. Later calls return without doing anything.
      /// </summary>
      protected void PA5F2( )
      {
         if ( nDonePA == 0 )
         {
            // The session cookie is created only when it is missing or blank. It holds the
            // encryption key, encrypted with the server key.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
            }
            // GXKey is recovered by decrypting the cookie with the same server key. When the
            // cookie was just set, this reads back the value written on the line above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Initial focus goes to the tombo number input only on non-Ajax requests. An Ajax call
            // leaves the client's current focus alone.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavNrotomboeditado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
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
      /// On Ajax requests, the read-only state from before_start_formulas is applied again, so the
      /// client receives the Enabled values once more. Full page requests do nothing here.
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
      /// Each combo that has items has its bound variable replaced by getValidValue, and the result
      /// is sent back to the client. If a combo has no items, its variable is kept as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavTidindmodopublicacao.ItemCount > 0 )
         {
            AV58TidIndModoPublicacao = cmbavTidindmodopublicacao.getValidValue(AV58TidIndModoPublicacao);
            AssignAttri("", false, "AV58TidIndModoPublicacao", AV58TidIndModoPublicacao);
         }
         if ( cmbavEpttipemprestimo.ItemCount > 0 )
         {
            AV27EptTipEmprestimo = cmbavEpttipemprestimo.getValidValue(AV27EptTipEmprestimo);
            AssignAttri("", false, "AV27EptTipEmprestimo", AV27EptTipEmprestimo);
         }
         if ( cmbavEpitipprazo.ItemCount > 0 )
         {
            AV25EpiTipPrazo = cmbavEpitipprazo.getValidValue(AV25EpiTipPrazo);
            AssignAttri("", false, "AV25EpiTipPrazo", AV25EpiTipPrazo);
         }
      }

      /// <summary>
      /// Hashes go out first, then RF5F2 loads and renders. The footer hashes are added only in
      /// full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5F2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets every control listed here to Enabled 0 and sends each value to the client. The same
      /// list, in the same order, is repeated in before_start_formulas.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The field is set first, and then its value is sent as text. LTrimStr(0, 5, 0) gives
         // "0", which is the value the client receives as Enabled.
         cmbavTidindmodopublicacao.Enabled = 0;
         AssignProp("", false, cmbavTidindmodopublicacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTidindmodopublicacao.Enabled), 5, 0), true);
         edtavDocnro_Enabled = 0;
         AssignProp("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocnro_Enabled), 5, 0), true);
         edtavNrochamada_Enabled = 0;
         AssignProp("", false, edtavNrochamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNrochamada_Enabled), 5, 0), true);
         edtavTiddes_Enabled = 0;
         AssignProp("", false, edtavTiddes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTiddes_Enabled), 5, 0), true);
         edtavDocl1titul_Enabled = 0;
         AssignProp("", false, edtavDocl1titul_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocl1titul_Enabled), 5, 0), true);
         edtavDocl1autor_Enabled = 0;
         AssignProp("", false, edtavDocl1autor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocl1autor_Enabled), 5, 0), true);
         edtavUndcod_Enabled = 0;
         AssignProp("", false, edtavUndcod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUndcod_Enabled), 5, 0), true);
         edtavIditem_Enabled = 0;
         AssignProp("", false, edtavIditem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavIditem_Enabled), 5, 0), true);
         edtavScrnrotomboreal_Enabled = 0;
         AssignProp("", false, edtavScrnrotomboreal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnrotomboreal_Enabled), 5, 0), true);
         edtavCaenom_Enabled = 0;
         AssignProp("", false, edtavCaenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaenom_Enabled), 5, 0), true);
         edtavLocnom_Enabled = 0;
         AssignProp("", false, edtavLocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocnom_Enabled), 5, 0), true);
         edtavScrdscsituacaoentrebibliotecas_Enabled = 0;
         AssignProp("", false, edtavScrdscsituacaoentrebibliotecas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscsituacaoentrebibliotecas_Enabled), 5, 0), true);
         edtavScrnropatrimonio_Enabled = 0;
         AssignProp("", false, edtavScrnropatrimonio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnropatrimonio_Enabled), 5, 0), true);
         edtavCondicao_Enabled = 0;
         AssignProp("", false, edtavCondicao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCondicao_Enabled), 5, 0), true);
         edtavScrdthbaixa_Enabled = 0;
         AssignProp("", false, edtavScrdthbaixa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdthbaixa_Enabled), 5, 0), true);
         edtavScrindmotivobaixa_Enabled = 0;
         AssignProp("", false, edtavScrindmotivobaixa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrindmotivobaixa_Enabled), 5, 0), true);
         edtavSituacao_Enabled = 0;
         AssignProp("", false, edtavSituacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSituacao_Enabled), 5, 0), true);
         edtavScrdscleitorcomemprestimo_Enabled = 0;
         AssignProp("", false, edtavScrdscleitorcomemprestimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscleitorcomemprestimo_Enabled), 5, 0), true);
         edtavDatretirad_Enabled = 0;
         AssignProp("", false, edtavDatretirad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDatretirad_Enabled), 5, 0), true);
         // The two combo boxes are disabled through their Enabled property, while the edit fields
         // use separate _Enabled fields.
         cmbavEpttipemprestimo.Enabled = 0;
         AssignProp("", false, cmbavEpttipemprestimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEpttipemprestimo.Enabled), 5, 0), true);
         cmbavEpitipprazo.Enabled = 0;
         AssignProp("", false, cmbavEpitipprazo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEpitipprazo.Enabled), 5, 0), true);
         edtavDatdevprev_Enabled = 0;
         AssignProp("", false, edtavDatdevprev_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDatdevprev_Enabled), 5, 0), true);
         edtavScrdatdevolucaopossivel_Enabled = 0;
         AssignProp("", false, edtavScrdatdevolucaopossivel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdatdevolucaopossivel_Enabled), 5, 0), true);
         edtavValmulta_Enabled = 0;
         AssignProp("", false, edtavValmulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValmulta_Enabled), 5, 0), true);
         edtavScrdscqtddiasatraso_Enabled = 0;
         AssignProp("", false, edtavScrdscqtddiasatraso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscqtddiasatraso_Enabled), 5, 0), true);
      }

      /// <summary>
      /// gxdyncontrolsrefreshing is true only while the combo values are being checked, and it is
      /// reset before the LOAD handler runs.
      /// </summary>
      protected void RF5F2( )
      {
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When a redirect or user return is pending, the LOAD handler E185F2 and the WB5F0 render
         // are both skipped.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Execute user event: LOAD */
            E185F2 ();
            WB5F0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes5F2( )
      {
      }

      /// <summary>
      /// Same list as initialize_formulas. clear_multi_value_controls calls it on Ajax requests, so
      /// every listed field is sent back to the client as disabled each time.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Each pair sets the control's Enabled to 0 and then pushes "0" to the client. Removing a
         // line here would leave that field editable on the client after an Ajax call.
         cmbavTidindmodopublicacao.Enabled = 0;
         AssignProp("", false, cmbavTidindmodopublicacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTidindmodopublicacao.Enabled), 5, 0), true);
         edtavDocnro_Enabled = 0;
         AssignProp("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocnro_Enabled), 5, 0), true);
         edtavNrochamada_Enabled = 0;
         AssignProp("", false, edtavNrochamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNrochamada_Enabled), 5, 0), true);
         edtavTiddes_Enabled = 0;
         AssignProp("", false, edtavTiddes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTiddes_Enabled), 5, 0), true);
         edtavDocl1titul_Enabled = 0;
         AssignProp("", false, edtavDocl1titul_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocl1titul_Enabled), 5, 0), true);
         edtavDocl1autor_Enabled = 0;
         AssignProp("", false, edtavDocl1autor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocl1autor_Enabled), 5, 0), true);
         edtavUndcod_Enabled = 0;
         AssignProp("", false, edtavUndcod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUndcod_Enabled), 5, 0), true);
         edtavIditem_Enabled = 0;
         AssignProp("", false, edtavIditem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavIditem_Enabled), 5, 0), true);
         edtavScrnrotomboreal_Enabled = 0;
         AssignProp("", false, edtavScrnrotomboreal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnrotomboreal_Enabled), 5, 0), true);
         edtavCaenom_Enabled = 0;
         AssignProp("", false, edtavCaenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaenom_Enabled), 5, 0), true);
         edtavLocnom_Enabled = 0;
         AssignProp("", false, edtavLocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocnom_Enabled), 5, 0), true);
         edtavScrdscsituacaoentrebibliotecas_Enabled = 0;
         AssignProp("", false, edtavScrdscsituacaoentrebibliotecas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscsituacaoentrebibliotecas_Enabled), 5, 0), true);
         edtavScrnropatrimonio_Enabled = 0;
         AssignProp("", false, edtavScrnropatrimonio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnropatrimonio_Enabled), 5, 0), true);
         edtavCondicao_Enabled = 0;
         AssignProp("", false, edtavCondicao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCondicao_Enabled), 5, 0), true);
         edtavScrdthbaixa_Enabled = 0;
         AssignProp("", false, edtavScrdthbaixa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdthbaixa_Enabled), 5, 0), true);
         edtavScrindmotivobaixa_Enabled = 0;
         AssignProp("", false, edtavScrindmotivobaixa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrindmotivobaixa_Enabled), 5, 0), true);
         edtavSituacao_Enabled = 0;
         AssignProp("", false, edtavSituacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSituacao_Enabled), 5, 0), true);
         edtavScrdscleitorcomemprestimo_Enabled = 0;
         AssignProp("", false, edtavScrdscleitorcomemprestimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscleitorcomemprestimo_Enabled), 5, 0), true);
         edtavDatretirad_Enabled = 0;
         AssignProp("", false, edtavDatretirad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDatretirad_Enabled), 5, 0), true);
         cmbavEpttipemprestimo.Enabled = 0;
         AssignProp("", false, cmbavEpttipemprestimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEpttipemprestimo.Enabled), 5, 0), true);
         cmbavEpitipprazo.Enabled = 0;
         AssignProp("", false, cmbavEpitipprazo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEpitipprazo.Enabled), 5, 0), true);
         edtavDatdevprev_Enabled = 0;
         AssignProp("", false, edtavDatdevprev_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDatdevprev_Enabled), 5, 0), true);
         edtavScrdatdevolucaopossivel_Enabled = 0;
         AssignProp("", false, edtavScrdatdevolucaopossivel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdatdevolucaopossivel_Enabled), 5, 0), true);
         edtavValmulta_Enabled = 0;
         AssignProp("", false, edtavValmulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValmulta_Enabled), 5, 0), true);
         edtavScrdscqtddiasatraso_Enabled = 0;
         AssignProp("", false, edtavScrdscqtddiasatraso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdscqtddiasatraso_Enabled), 5, 0), true);
      }
   }

}
