/*
 * Prepares the page's server state at the start of a request: the STRUP1O0 method runs the
 * before-start formulas and the E111O2 event, then branches on the HTTP method. On a POST it
 * rebuilds each embedded web component named in the posted hidden fields W0014 through W0134,
 * restores each one's saved state under that same prefix, reads back the TAB1 tab settings, and
 * decrypts the session key from the GX_SESSION_ID cookie. Any other method goes to dynload_actions
 * instead. GXStart is a shorter entry point that runs only E111O2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class quariren093 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Order matters here: formulas, then E111O2, then the posted values. Any web component that
      /// E111O2 has already loaded leaves its component-name field set, so the restore below is
      /// skipped for that slot.
      /// </summary>
      protected void STRUP1O0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag is 0 while E111O2 runs and is set to 1 once it returns, so code that reads it
         // during the event sees start as not yet done.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E111O2 */
         E111O2 ();
         context.wbGlbDoneStart = 1;
         // A request with any other method, such as GET, has no saved component or tab values to
         // read back.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            OldWcficha = cgiGet( "W0014");
            // A component is rebuilt only when this request has none in the slot and the post
            // named one; if E111O2 already filled the slot, the posted name is ignored.
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcficha_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcficha)) )
            {
               // The posted name is resolved in the GeneXus.Programs namespace and the component
               // is built with the current context, so whatever type that name resolves to is what
               // gets loaded.
               WebComp_Wcficha = getWebComponent(GetType(), "GeneXus.Programs", OldWcficha, new Object[] {context} );
               // ComponentInit runs before the name is set and state is restored, so the component
               // starts from its initialised state and the saved values are laid over it.
               WebComp_Wcficha.ComponentInit();
               // The literal text "OldWcficha" is what gets assigned as the name, not the value
               // held in OldWcficha.
               WebComp_Wcficha.Name = "OldWcficha";
               // Recording the name marks the slot as filled, so the empty check above will not
               // rebuild this component again later in the same request.
               WebComp_Wcficha_Component = OldWcficha;
               // The state is read under the same prefix "W0014" as the hidden field, so the
               // prefix and the field name must change together.
               WebComp_Wcficha.componentrestorestate("W0014", "");
            }
            // The same read, check, build, init, name, record and restore steps repeat for each
            // slot, each with its own prefix; for example, "W0022" is used both as the hidden
            // field and as the state prefix here.
            OldWcreferenciabibliografica = cgiGet( "W0022");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcreferenciabibliografica_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcreferenciabibliografica)) )
            {
               WebComp_Wcreferenciabibliografica = getWebComponent(GetType(), "GeneXus.Programs", OldWcreferenciabibliografica, new Object[] {context} );
               WebComp_Wcreferenciabibliografica.ComponentInit();
               WebComp_Wcreferenciabibliografica.Name = "OldWcreferenciabibliografica";
               WebComp_Wcreferenciabibliografica_Component = OldWcreferenciabibliografica;
               WebComp_Wcreferenciabibliografica.componentrestorestate("W0022", "");
            }
            // In every block the fields come in threes: an Old value from the post, a WebComp
            // object and a WebComp _Component name; changing one block means keeping all three and
            // the prefix in step.
            OldWcexemplares = cgiGet( "W0030");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcexemplares_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcexemplares)) )
            {
               WebComp_Wcexemplares = getWebComponent(GetType(), "GeneXus.Programs", OldWcexemplares, new Object[] {context} );
               WebComp_Wcexemplares.ComponentInit();
               WebComp_Wcexemplares.Name = "OldWcexemplares";
               WebComp_Wcexemplares_Component = OldWcexemplares;
               WebComp_Wcexemplares.componentrestorestate("W0030", "");
            }
            OldWcfilareservas = cgiGet( "W0038");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcfilareservas_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcfilareservas)) )
            {
               WebComp_Wcfilareservas = getWebComponent(GetType(), "GeneXus.Programs", OldWcfilareservas, new Object[] {context} );
               WebComp_Wcfilareservas.ComponentInit();
               WebComp_Wcfilareservas.Name = "OldWcfilareservas";
               WebComp_Wcfilareservas_Component = OldWcfilareservas;
               WebComp_Wcfilareservas.componentrestorestate("W0038", "");
            }
            OldWcmarc = cgiGet( "W0046");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcmarc_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcmarc)) )
            {
               WebComp_Wcmarc = getWebComponent(GetType(), "GeneXus.Programs", OldWcmarc, new Object[] {context} );
               WebComp_Wcmarc.ComponentInit();
               WebComp_Wcmarc.Name = "OldWcmarc";
               WebComp_Wcmarc_Component = OldWcmarc;
               WebComp_Wcmarc.componentrestorestate("W0046", "");
            }
            OldWccolecao = cgiGet( "W0054");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wccolecao_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWccolecao)) )
            {
               WebComp_Wccolecao = getWebComponent(GetType(), "GeneXus.Programs", OldWccolecao, new Object[] {context} );
               WebComp_Wccolecao.ComponentInit();
               WebComp_Wccolecao.Name = "OldWccolecao";
               WebComp_Wccolecao_Component = OldWccolecao;
               WebComp_Wccolecao.componentrestorestate("W0054", "");
            }
            OldWclogin = cgiGet( "W0062");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wclogin_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWclogin)) )
            {
               WebComp_Wclogin = getWebComponent(GetType(), "GeneXus.Programs", OldWclogin, new Object[] {context} );
               WebComp_Wclogin.ComponentInit();
               WebComp_Wclogin.Name = "OldWclogin";
               WebComp_Wclogin_Component = OldWclogin;
               WebComp_Wclogin.componentrestorestate("W0062", "");
            }
            OldWcredessociais = cgiGet( "W0070");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcredessociais_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcredessociais)) )
            {
               WebComp_Wcredessociais = getWebComponent(GetType(), "GeneXus.Programs", OldWcredessociais, new Object[] {context} );
               WebComp_Wcredessociais.ComponentInit();
               WebComp_Wcredessociais.Name = "OldWcredessociais";
               WebComp_Wcredessociais_Component = OldWcredessociais;
               WebComp_Wcredessociais.componentrestorestate("W0070", "");
            }
            // These later slots follow the same pattern, with prefixes continuing in steps of
            // eight from W0078 to W0134.
            OldWcrecord = cgiGet( "W0078");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcrecord_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcrecord)) )
            {
               WebComp_Wcrecord = getWebComponent(GetType(), "GeneXus.Programs", OldWcrecord, new Object[] {context} );
               WebComp_Wcrecord.ComponentInit();
               WebComp_Wcrecord.Name = "OldWcrecord";
               WebComp_Wcrecord_Component = OldWcrecord;
               WebComp_Wcrecord.componentrestorestate("W0078", "");
            }
            OldWcbibliographicreference = cgiGet( "W0086");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcbibliographicreference_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcbibliographicreference)) )
            {
               WebComp_Wcbibliographicreference = getWebComponent(GetType(), "GeneXus.Programs", OldWcbibliographicreference, new Object[] {context} );
               WebComp_Wcbibliographicreference.ComponentInit();
               WebComp_Wcbibliographicreference.Name = "OldWcbibliographicreference";
               WebComp_Wcbibliographicreference_Component = OldWcbibliographicreference;
               WebComp_Wcbibliographicreference.componentrestorestate("W0086", "");
            }
            OldWccopies = cgiGet( "W0094");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wccopies_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWccopies)) )
            {
               WebComp_Wccopies = getWebComponent(GetType(), "GeneXus.Programs", OldWccopies, new Object[] {context} );
               WebComp_Wccopies.ComponentInit();
               WebComp_Wccopies.Name = "OldWccopies";
               WebComp_Wccopies_Component = OldWccopies;
               WebComp_Wccopies.componentrestorestate("W0094", "");
            }
            OldWcreservatioqueue = cgiGet( "W0102");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcreservatioqueue_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcreservatioqueue)) )
            {
               WebComp_Wcreservatioqueue = getWebComponent(GetType(), "GeneXus.Programs", OldWcreservatioqueue, new Object[] {context} );
               WebComp_Wcreservatioqueue.ComponentInit();
               WebComp_Wcreservatioqueue.Name = "OldWcreservatioqueue";
               WebComp_Wcreservatioqueue_Component = OldWcreservatioqueue;
               WebComp_Wcreservatioqueue.componentrestorestate("W0102", "");
            }
            OldWcmarcingles = cgiGet( "W0110");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcmarcingles_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcmarcingles)) )
            {
               WebComp_Wcmarcingles = getWebComponent(GetType(), "GeneXus.Programs", OldWcmarcingles, new Object[] {context} );
               WebComp_Wcmarcingles.ComponentInit();
               WebComp_Wcmarcingles.Name = "OldWcmarcingles";
               WebComp_Wcmarcingles_Component = OldWcmarcingles;
               WebComp_Wcmarcingles.componentrestorestate("W0110", "");
            }
            OldWccollection = cgiGet( "W0118");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wccollection_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWccollection)) )
            {
               WebComp_Wccollection = getWebComponent(GetType(), "GeneXus.Programs", OldWccollection, new Object[] {context} );
               WebComp_Wccollection.ComponentInit();
               WebComp_Wccollection.Name = "OldWccollection";
               WebComp_Wccollection_Component = OldWccollection;
               WebComp_Wccollection.componentrestorestate("W0118", "");
            }
            OldWcloginingles = cgiGet( "W0126");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcloginingles_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcloginingles)) )
            {
               WebComp_Wcloginingles = getWebComponent(GetType(), "GeneXus.Programs", OldWcloginingles, new Object[] {context} );
               WebComp_Wcloginingles.ComponentInit();
               WebComp_Wcloginingles.Name = "OldWcloginingles";
               WebComp_Wcloginingles_Component = OldWcloginingles;
               WebComp_Wcloginingles.componentrestorestate("W0126", "");
            }
            // Social networks is the last slot restored, under prefix "W0134".
            OldWcsocialnetworks = cgiGet( "W0134");
            if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcsocialnetworks_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcsocialnetworks)) )
            {
               WebComp_Wcsocialnetworks = getWebComponent(GetType(), "GeneXus.Programs", OldWcsocialnetworks, new Object[] {context} );
               WebComp_Wcsocialnetworks.ComponentInit();
               WebComp_Wcsocialnetworks.Name = "OldWcsocialnetworks";
               WebComp_Wcsocialnetworks_Component = OldWcsocialnetworks;
               WebComp_Wcsocialnetworks.componentrestorestate("W0134", "");
            }
            // The posted text is converted to a number and then cast to int, which drops any
            // fraction; for example, a posted "3" gives 3. A missing field is passed through CToN
            // like any other text.
            Tab1_Pagecount = (int)(context.localUtil.CToN( cgiGet( "TAB1_Pagecount"), ",", "."));
            // The tab class is taken as posted, with no check on its value.
            Tab1_Class = cgiGet( "TAB1_Class");
            // The history-management setting comes back as posted text and is turned into a
            // boolean by StrToBool.
            Tab1_Historymanagement = StringUtil.StrToBool( cgiGet( "TAB1_Historymanagement"));
            // The key is recovered by decrypting the GX_SESSION_ID cookie with the server key, so
            // the value depends on that cookie having been sent with this request.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // This runs only on requests that are not POST; none of the posted component names or
            // tab values are read on this path.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Unlike STRUP1O0, this runs only E111O2: no before-start formulas, no start flag, and no
      /// restore of posted values.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E111O2 */
         E111O2 ();
         // Nothing follows this check, so whether returnInSub is set or not, the method ends here.
         if (returnInSub) return;
      }

   }

}
