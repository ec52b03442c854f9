/*
 * Handles a posted web page that hosts component slots numbered 14 to 134 in steps of 8, each
 * holding a web component picked at run time. PA1O2 sets up the session key cookie and the web
 * controls once per instance. EVT1O2 decodes the posted event name, then either runs a page-level
 * event or hands the event to the component in the slot the name points to. WE1O2 and Refresh then
 * start each loaded component through RF1O2, run E121O2 and WB1O0, and close the form unless a
 * redirect is pending. Each slot keeps two fields in step: the component object and the class name
 * it was built from, with an empty name meaning the slot holds nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Classes;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class quariren093 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Decodes the hidden "_EventName" field and sends the event to its handler. A leading "E"
      /// marks a page event whose name must end in "." (for example "ESTART." becomes "START"). A
      /// leading "W" marks a component event: the next four characters give the slot id and the
      /// rest is the event passed to that component (for example "W0014ABC" gives slot 14 and event
      /// "ABC"). Nothing else in this method reads EvtGridId or EvtRowId.
      /// </summary>
      protected void EVT1O2( )
      {
         // Only POST requests carry events, so a GET leaves every field here unchanged and no
         // handler runs.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return or an earlier error stops all event handling, so
            // no handler runs after the response has already been settled.
            if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
            {
            }
            else
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // With an empty event name nothing runs and context.wbHandled keeps its old value.
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  // Splits off the first character as the event kind; sEvt keeps the rest, so
                  // "ELOAD." becomes kind "E" and name "LOAD.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A page event is acted on only when its name ends in "."; without the dot no
                     // branch below matches, but wbHandled is still set at the end of the method.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing dot, so "LOAD." is compared as "LOAD".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           // Setting wbHandled to 1 tells the context that the posted event was
                           // taken care of.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // START runs dynload_actions first and then E111O2, so E111O2 sees
                           // whatever dynload_actions set up.
                           E111O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // LOAD runs E121O2, which RF1O2 also calls during Refresh.
                           E121O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER still sets wbHandled even when wbErr is set, but the refresh
                           // flag and dynload_actions are then skipped.
                           if ( ! wbErr )
                           {
                              // Clears Rfr0gs for this event; WE1O2 sets it back to true before it
                              // calls Refresh.
                              Rfr0gs = false;
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // LSCR calls dynload_actions twice in a row; with its empty body here,
                           // neither call changes any state.
                           dynload_actions( ) ;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     // The four characters after "W" are the slot id as text, for example "0038",
                     // and sEvt keeps only the component's own event name.
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     // Val turns "0038" into 38; the text of the id must match one of the slot
                     // numbers below, or the event goes to no component.
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     if ( nCmpId == 14 )
                     {
                        // The hidden field "W0014" holds the class name of the component the
                        // browser last saw in slot 14.
                        OldWcficha = cgiGet( "W0014");
                        // Builds a new instance when the posted name is empty or differs from the
                        // name remembered for the slot, so a slot whose content changed gets the
                        // right class before it receives the event.
                        if ( ( StringUtil.Len( OldWcficha) == 0 ) || ( StringUtil.StrCmp(OldWcficha, WebComp_Wcficha_Component) != 0 ) )
                        {
                           // Loads the component by class name from the GeneXus.Programs namespace
                           // and passes the current context, so it shares the request with this
                           // page.
                           WebComp_Wcficha = getWebComponent(GetType(), "GeneXus.Programs", OldWcficha, new Object[] {context} );
                           // ComponentInit runs before the component is used, and Name is set
                           // after it.
                           WebComp_Wcficha.ComponentInit();
                           WebComp_Wcficha.Name = "OldWcficha";
                           WebComp_Wcficha_Component = OldWcficha;
                        }
                        // An empty posted name leaves the stored name empty as well, so the event
                        // is not forwarded to slot 14.
                        if ( StringUtil.Len( WebComp_Wcficha_Component) != 0 )
                        {
                           // Passes the slot prefix "W0014" along with the event, so the component
                           // can find its own fields among the posted values.
                           WebComp_Wcficha.componentprocess("W0014", "", sEvt);
                        }
                        // After this line the stored name always equals the posted field,
                        // whichever path ran above.
                        WebComp_Wcficha_Component = OldWcficha;
                     }
                     else if ( nCmpId == 22 )
                     {
                        // Slot 22 follows the same steps as slot 14, keyed on the field "W0022".
                        OldWcreferenciabibliografica = cgiGet( "W0022");
                        if ( ( StringUtil.Len( OldWcreferenciabibliografica) == 0 ) || ( StringUtil.StrCmp(OldWcreferenciabibliografica, WebComp_Wcreferenciabibliografica_Component) != 0 ) )
                        {
                           WebComp_Wcreferenciabibliografica = getWebComponent(GetType(), "GeneXus.Programs", OldWcreferenciabibliografica, new Object[] {context} );
                           WebComp_Wcreferenciabibliografica.ComponentInit();
                           WebComp_Wcreferenciabibliografica.Name = "OldWcreferenciabibliografica";
                           WebComp_Wcreferenciabibliografica_Component = OldWcreferenciabibliografica;
                        }
                        if ( StringUtil.Len( WebComp_Wcreferenciabibliografica_Component) != 0 )
                        {
                           WebComp_Wcreferenciabibliografica.componentprocess("W0022", "", sEvt);
                        }
                        WebComp_Wcreferenciabibliografica_Component = OldWcreferenciabibliografica;
                     }
                     else if ( nCmpId == 30 )
                     {
                        // Slot 30 follows the same steps, keyed on "W0030"; the posted field
                        // decides whether a new instance is built.
                        OldWcexemplares = cgiGet( "W0030");
                        if ( ( StringUtil.Len( OldWcexemplares) == 0 ) || ( StringUtil.StrCmp(OldWcexemplares, WebComp_Wcexemplares_Component) != 0 ) )
                        {
                           WebComp_Wcexemplares = getWebComponent(GetType(), "GeneXus.Programs", OldWcexemplares, new Object[] {context} );
                           WebComp_Wcexemplares.ComponentInit();
                           WebComp_Wcexemplares.Name = "OldWcexemplares";
                           WebComp_Wcexemplares_Component = OldWcexemplares;
                        }
                        if ( StringUtil.Len( WebComp_Wcexemplares_Component) != 0 )
                        {
                           WebComp_Wcexemplares.componentprocess("W0030", "", sEvt);
                        }
                        WebComp_Wcexemplares_Component = OldWcexemplares;
                     }
                     else if ( nCmpId == 38 )
                     {
                        // Slot 38 follows the same steps, keyed on "W0038".
                        OldWcfilareservas = cgiGet( "W0038");
                        if ( ( StringUtil.Len( OldWcfilareservas) == 0 ) || ( StringUtil.StrCmp(OldWcfilareservas, WebComp_Wcfilareservas_Component) != 0 ) )
                        {
                           WebComp_Wcfilareservas = getWebComponent(GetType(), "GeneXus.Programs", OldWcfilareservas, new Object[] {context} );
                           WebComp_Wcfilareservas.ComponentInit();
                           WebComp_Wcfilareservas.Name = "OldWcfilareservas";
                           WebComp_Wcfilareservas_Component = OldWcfilareservas;
                        }
                        if ( StringUtil.Len( WebComp_Wcfilareservas_Component) != 0 )
                        {
                           WebComp_Wcfilareservas.componentprocess("W0038", "", sEvt);
                        }
                        WebComp_Wcfilareservas_Component = OldWcfilareservas;
                     }
                     else if ( nCmpId == 46 )
                     {
                        // Slot 46 follows the same steps, keyed on "W0046".
                        OldWcmarc = cgiGet( "W0046");
                        if ( ( StringUtil.Len( OldWcmarc) == 0 ) || ( StringUtil.StrCmp(OldWcmarc, WebComp_Wcmarc_Component) != 0 ) )
                        {
                           WebComp_Wcmarc = getWebComponent(GetType(), "GeneXus.Programs", OldWcmarc, new Object[] {context} );
                           WebComp_Wcmarc.ComponentInit();
                           WebComp_Wcmarc.Name = "OldWcmarc";
                           WebComp_Wcmarc_Component = OldWcmarc;
                        }
                        if ( StringUtil.Len( WebComp_Wcmarc_Component) != 0 )
                        {
                           WebComp_Wcmarc.componentprocess("W0046", "", sEvt);
                        }
                        WebComp_Wcmarc_Component = OldWcmarc;
                     }
                     else if ( nCmpId == 54 )
                     {
                        // Slot 54 follows the same steps, keyed on "W0054".
                        OldWccolecao = cgiGet( "W0054");
                        if ( ( StringUtil.Len( OldWccolecao) == 0 ) || ( StringUtil.StrCmp(OldWccolecao, WebComp_Wccolecao_Component) != 0 ) )
                        {
                           WebComp_Wccolecao = getWebComponent(GetType(), "GeneXus.Programs", OldWccolecao, new Object[] {context} );
                           WebComp_Wccolecao.ComponentInit();
                           WebComp_Wccolecao.Name = "OldWccolecao";
                           WebComp_Wccolecao_Component = OldWccolecao;
                        }
                        if ( StringUtil.Len( WebComp_Wccolecao_Component) != 0 )
                        {
                           WebComp_Wccolecao.componentprocess("W0054", "", sEvt);
                        }
                        WebComp_Wccolecao_Component = OldWccolecao;
                     }
                     else if ( nCmpId == 62 )
                     {
                        // Slot 62 follows the same steps, keyed on "W0062".
                        OldWclogin = cgiGet( "W0062");
                        if ( ( StringUtil.Len( OldWclogin) == 0 ) || ( StringUtil.StrCmp(OldWclogin, WebComp_Wclogin_Component) != 0 ) )
                        {
                           WebComp_Wclogin = getWebComponent(GetType(), "GeneXus.Programs", OldWclogin, new Object[] {context} );
                           WebComp_Wclogin.ComponentInit();
                           WebComp_Wclogin.Name = "OldWclogin";
                           WebComp_Wclogin_Component = OldWclogin;
                        }
                        if ( StringUtil.Len( WebComp_Wclogin_Component) != 0 )
                        {
                           WebComp_Wclogin.componentprocess("W0062", "", sEvt);
                        }
                        WebComp_Wclogin_Component = OldWclogin;
                     }
                     else if ( nCmpId == 70 )
                     {
                        // Slot 70 follows the same steps, keyed on "W0070".
                        OldWcredessociais = cgiGet( "W0070");
                        if ( ( StringUtil.Len( OldWcredessociais) == 0 ) || ( StringUtil.StrCmp(OldWcredessociais, WebComp_Wcredessociais_Component) != 0 ) )
                        {
                           WebComp_Wcredessociais = getWebComponent(GetType(), "GeneXus.Programs", OldWcredessociais, new Object[] {context} );
                           WebComp_Wcredessociais.ComponentInit();
                           WebComp_Wcredessociais.Name = "OldWcredessociais";
                           WebComp_Wcredessociais_Component = OldWcredessociais;
                        }
                        if ( StringUtil.Len( WebComp_Wcredessociais_Component) != 0 )
                        {
                           WebComp_Wcredessociais.componentprocess("W0070", "", sEvt);
                        }
                        WebComp_Wcredessociais_Component = OldWcredessociais;
                     }
                     else if ( nCmpId == 78 )
                     {
                        // Slot 78 follows the same steps, keyed on "W0078".
                        OldWcrecord = cgiGet( "W0078");
                        if ( ( StringUtil.Len( OldWcrecord) == 0 ) || ( StringUtil.StrCmp(OldWcrecord, WebComp_Wcrecord_Component) != 0 ) )
                        {
                           WebComp_Wcrecord = getWebComponent(GetType(), "GeneXus.Programs", OldWcrecord, new Object[] {context} );
                           WebComp_Wcrecord.ComponentInit();
                           WebComp_Wcrecord.Name = "OldWcrecord";
                           WebComp_Wcrecord_Component = OldWcrecord;
                        }
                        if ( StringUtil.Len( WebComp_Wcrecord_Component) != 0 )
                        {
                           WebComp_Wcrecord.componentprocess("W0078", "", sEvt);
                        }
                        WebComp_Wcrecord_Component = OldWcrecord;
                     }
                     else if ( nCmpId == 86 )
                     {
                        // Slot 86 follows the same steps, keyed on "W0086".
                        OldWcbibliographicreference = cgiGet( "W0086");
                        if ( ( StringUtil.Len( OldWcbibliographicreference) == 0 ) || ( StringUtil.StrCmp(OldWcbibliographicreference, WebComp_Wcbibliographicreference_Component) != 0 ) )
                        {
                           WebComp_Wcbibliographicreference = getWebComponent(GetType(), "GeneXus.Programs", OldWcbibliographicreference, new Object[] {context} );
                           WebComp_Wcbibliographicreference.ComponentInit();
                           WebComp_Wcbibliographicreference.Name = "OldWcbibliographicreference";
                           WebComp_Wcbibliographicreference_Component = OldWcbibliographicreference;
                        }
                        if ( StringUtil.Len( WebComp_Wcbibliographicreference_Component) != 0 )
                        {
                           WebComp_Wcbibliographicreference.componentprocess("W0086", "", sEvt);
                        }
                        WebComp_Wcbibliographicreference_Component = OldWcbibliographicreference;
                     }
                     else if ( nCmpId == 94 )
                     {
                        // Slot 94 follows the same steps, keyed on "W0094".
                        OldWccopies = cgiGet( "W0094");
                        if ( ( StringUtil.Len( OldWccopies) == 0 ) || ( StringUtil.StrCmp(OldWccopies, WebComp_Wccopies_Component) != 0 ) )
                        {
                           WebComp_Wccopies = getWebComponent(GetType(), "GeneXus.Programs", OldWccopies, new Object[] {context} );
                           WebComp_Wccopies.ComponentInit();
                           WebComp_Wccopies.Name = "OldWccopies";
                           WebComp_Wccopies_Component = OldWccopies;
                        }
                        if ( StringUtil.Len( WebComp_Wccopies_Component) != 0 )
                        {
                           WebComp_Wccopies.componentprocess("W0094", "", sEvt);
                        }
                        WebComp_Wccopies_Component = OldWccopies;
                     }
                     else if ( nCmpId == 102 )
                     {
                        // Slot 102 follows the same steps, keyed on "W0102"; from here on the ids
                        // have three digits, still padded to four characters.
                        OldWcreservatioqueue = cgiGet( "W0102");
                        if ( ( StringUtil.Len( OldWcreservatioqueue) == 0 ) || ( StringUtil.StrCmp(OldWcreservatioqueue, WebComp_Wcreservatioqueue_Component) != 0 ) )
                        {
                           WebComp_Wcreservatioqueue = getWebComponent(GetType(), "GeneXus.Programs", OldWcreservatioqueue, new Object[] {context} );
                           WebComp_Wcreservatioqueue.ComponentInit();
                           WebComp_Wcreservatioqueue.Name = "OldWcreservatioqueue";
                           WebComp_Wcreservatioqueue_Component = OldWcreservatioqueue;
                        }
                        if ( StringUtil.Len( WebComp_Wcreservatioqueue_Component) != 0 )
                        {
                           WebComp_Wcreservatioqueue.componentprocess("W0102", "", sEvt);
                        }
                        WebComp_Wcreservatioqueue_Component = OldWcreservatioqueue;
                     }
                     else if ( nCmpId == 110 )
                     {
                        // Slot 110 follows the same steps, keyed on "W0110".
                        OldWcmarcingles = cgiGet( "W0110");
                        if ( ( StringUtil.Len( OldWcmarcingles) == 0 ) || ( StringUtil.StrCmp(OldWcmarcingles, WebComp_Wcmarcingles_Component) != 0 ) )
                        {
                           WebComp_Wcmarcingles = getWebComponent(GetType(), "GeneXus.Programs", OldWcmarcingles, new Object[] {context} );
                           WebComp_Wcmarcingles.ComponentInit();
                           WebComp_Wcmarcingles.Name = "OldWcmarcingles";
                           WebComp_Wcmarcingles_Component = OldWcmarcingles;
                        }
                        if ( StringUtil.Len( WebComp_Wcmarcingles_Component) != 0 )
                        {
                           WebComp_Wcmarcingles.componentprocess("W0110", "", sEvt);
                        }
                        WebComp_Wcmarcingles_Component = OldWcmarcingles;
                     }
                     else if ( nCmpId == 118 )
                     {
                        // Slot 118 follows the same steps, keyed on "W0118".
                        OldWccollection = cgiGet( "W0118");
                        if ( ( StringUtil.Len( OldWccollection) == 0 ) || ( StringUtil.StrCmp(OldWccollection, WebComp_Wccollection_Component) != 0 ) )
                        {
                           WebComp_Wccollection = getWebComponent(GetType(), "GeneXus.Programs", OldWccollection, new Object[] {context} );
                           WebComp_Wccollection.ComponentInit();
                           WebComp_Wccollection.Name = "OldWccollection";
                           WebComp_Wccollection_Component = OldWccollection;
                        }
                        if ( StringUtil.Len( WebComp_Wccollection_Component) != 0 )
                        {
                           WebComp_Wccollection.componentprocess("W0118", "", sEvt);
                        }
                        WebComp_Wccollection_Component = OldWccollection;
                     }
                     else if ( nCmpId == 126 )
                     {
                        // Slot 126 follows the same steps, keyed on "W0126".
                        OldWcloginingles = cgiGet( "W0126");
                        if ( ( StringUtil.Len( OldWcloginingles) == 0 ) || ( StringUtil.StrCmp(OldWcloginingles, WebComp_Wcloginingles_Component) != 0 ) )
                        {
                           WebComp_Wcloginingles = getWebComponent(GetType(), "GeneXus.Programs", OldWcloginingles, new Object[] {context} );
                           WebComp_Wcloginingles.ComponentInit();
                           WebComp_Wcloginingles.Name = "OldWcloginingles";
                           WebComp_Wcloginingles_Component = OldWcloginingles;
                        }
                        if ( StringUtil.Len( WebComp_Wcloginingles_Component) != 0 )
                        {
                           WebComp_Wcloginingles.componentprocess("W0126", "", sEvt);
                        }
                        WebComp_Wcloginingles_Component = OldWcloginingles;
                     }
                     else if ( nCmpId == 134 )
                     {
                        // Slot 134 follows the same steps, keyed on "W0134"; it is the last slot
                        // this method checks.
                        OldWcsocialnetworks = cgiGet( "W0134");
                        if ( ( StringUtil.Len( OldWcsocialnetworks) == 0 ) || ( StringUtil.StrCmp(OldWcsocialnetworks, WebComp_Wcsocialnetworks_Component) != 0 ) )
                        {
                           WebComp_Wcsocialnetworks = getWebComponent(GetType(), "GeneXus.Programs", OldWcsocialnetworks, new Object[] {context} );
                           WebComp_Wcsocialnetworks.ComponentInit();
                           WebComp_Wcsocialnetworks.Name = "OldWcsocialnetworks";
                           WebComp_Wcsocialnetworks_Component = OldWcsocialnetworks;
                        }
                        if ( StringUtil.Len( WebComp_Wcsocialnetworks_Component) != 0 )
                        {
                           WebComp_Wcsocialnetworks.componentprocess("W0134", "", sEvt);
                        }
                        WebComp_Wcsocialnetworks_Component = OldWcsocialnetworks;
                     }
                  }
                  // Any non-empty event name is marked as handled, even a page event without the
                  // trailing dot or a slot id that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the refresh only when no redirect is set. The redirect check is repeated after
      /// Refresh because starting components or running events inside it can set up a redirect, and
      /// then the form must not be closed.
      /// </summary>
      protected void WE1O2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Sets the refresh flag before Refresh runs; the ENTER branch of EVT1O2 clears it.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm1O2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs its setup only once per instance, guarded by nDonePA, so later calls leave the key
      /// and the controls alone.
      /// </summary>
      protected void PA1O2( )
      {
         if ( nDonePA == 0 )
         {
            // A missing or blank GX_SESSION_ID cookie gets a new value: the encryption key
            // encrypted with the server key. The cookie has an empty path and domain,
            // DateTime.MinValue as its expiry and 0 as its last argument.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            // GXKey is taken by decrypting the cookie with the server key, so it depends on the
            // cookie and the server key agreeing.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Set last, after the controls are set up, so the guard above skips every later call.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body, so every event branch in EVT1O2 and clear_multi_value_controls gets no
      /// extra work from calling it.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Acts only on AJAX requests: it runs dynload_actions and then before_start_formulas, which
      /// resets the error code to 0.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Sends the integrity hashes, then rebuilds the page through RF1O2, and sends the footer
      /// hashes only in full AJAX mode, after the page content.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1O2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets the context error code to 0, so a new cycle does not start from an earlier error.
      /// </summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Starts every slot whose stored class name is not empty, in slot order from 14 to 134, and
      /// then runs E121O2 and WB1O0. Each start is guarded on its own, so once one component sets a
      /// redirect or a user return, no later slot is started and the final events are skipped too.
      /// </summary>
      protected void RF1O2( )
      {
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // A slot whose name is empty holds no component, so componentstart is not called and
            // nothing is built for it.
            if ( StringUtil.Len( WebComp_Wcficha_Component) != 0 )
            {
               WebComp_Wcficha.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcreferenciabibliografica_Component) != 0 )
            {
               WebComp_Wcreferenciabibliografica.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcexemplares_Component) != 0 )
            {
               WebComp_Wcexemplares.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcfilareservas_Component) != 0 )
            {
               WebComp_Wcfilareservas.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcmarc_Component) != 0 )
            {
               WebComp_Wcmarc.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wccolecao_Component) != 0 )
            {
               WebComp_Wccolecao.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wclogin_Component) != 0 )
            {
               WebComp_Wclogin.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcredessociais_Component) != 0 )
            {
               WebComp_Wcredessociais.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcrecord_Component) != 0 )
            {
               WebComp_Wcrecord.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcbibliographicreference_Component) != 0 )
            {
               WebComp_Wcbibliographicreference.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wccopies_Component) != 0 )
            {
               WebComp_Wccopies.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcreservatioqueue_Component) != 0 )
            {
               WebComp_Wcreservatioqueue.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcmarcingles_Component) != 0 )
            {
               WebComp_Wcmarcingles.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wccollection_Component) != 0 )
            {
               WebComp_Wccollection.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcloginingles_Component) != 0 )
            {
               WebComp_Wcloginingles.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcsocialnetworks_Component) != 0 )
            {
               WebComp_Wcsocialnetworks.componentstart();
            }
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is cleared
         // right after it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Checked once more because any component start above may have set a redirect. E121O2
         // runs before WB1O0, so WB1O0 uses whatever state E121O2 leaves.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E121O2 ();
            WB1O0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes1O2( )
      {
      }

      /// <summary>
      /// Sets the context error code to 0; clear_multi_value_controls calls it on AJAX requests
      /// after dynload_actions.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
      }

   }
}
