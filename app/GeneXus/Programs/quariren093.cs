/*
 * Prepares this page's handler for a request and defines the entry point that runs start-up and
 * then event handling. START1O2 resets the render and context flags and adds page meta items on
 * full-page requests. On POST it reads sixteen hidden form fields, W0014 through W0134 in steps of
 * 8. Each field holds the name of an embedded web component, and START1O2 rebuilds and restores
 * that component if it has no instance yet. WS1O2 calls START1O2 before EVT1O2, so components
 * restored from the post exist before events run.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class quariren093 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request, before event handling, and ends by calling STRUP1O0 after all
      /// components are restored.
      /// </summary>
      protected void START1O2( )
      {
         // These three render flags are reset on every request so they start from known values,
         // whatever a previous pass left in them.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Meta items are added only for full-page requests. An SPA request skips them and goes
         // straight to the context resets.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Detalhes e serviços", 0) ;
         }
         // The location, user return code and handled flag on the shared context are cleared here,
         // whether or not the request is a POST.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Only a POST carries the saved component names. On any other method the whole restore
         // section is skipped and the component fields keep their current values.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            OldWcficha = cgiGet( "W0014");
            // A component is rebuilt only when it has no current name and a non-blank name was
            // posted. RTrim makes a whitespace-only value count as empty. Example: if
            // WebComp_Wcficha_Component is "" and W0014 posts "X", the block runs; if either is
            // blank, it is skipped.
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcficha_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcficha)))) )
            {
               // The instance is created from the posted name in the GeneXus.Programs namespace,
               // with the shared context passed in as its only constructor argument.
               WebComp_Wcficha = getWebComponent(GetType(), "GeneXus.Programs", OldWcficha, new Object[] {context} );
               // ComponentInit runs before the name is set and before state is restored, so the
               // restore acts on an initialised instance.
               WebComp_Wcficha.ComponentInit();
               // The Name is the fixed text "OldWcficha", not the posted component name.
               WebComp_Wcficha.Name = "OldWcficha";
               // Recording the posted name makes the guard above false for this slot, so a later
               // pass in the same request will not create a second instance.
               WebComp_Wcficha_Component = OldWcficha;
               // State is restored with the same W0014 prefix that supplied the name, so the
               // component reads back the values it posted under that prefix.
               WebComp_Wcficha.componentrestorestate("W0014", "");
            }
            // Same pattern as the W0014 block. The slots use consecutive prefixes 8 apart, and
            // each block checks only its own pair of fields, so an empty slot does not affect the
            // others.
            OldWcreferenciabibliografica = cgiGet( "W0022");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcreferenciabibliografica_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcreferenciabibliografica)))) )
            {
               WebComp_Wcreferenciabibliografica = getWebComponent(GetType(), "GeneXus.Programs", OldWcreferenciabibliografica, new Object[] {context} );
               WebComp_Wcreferenciabibliografica.ComponentInit();
               WebComp_Wcreferenciabibliografica.Name = "OldWcreferenciabibliografica";
               WebComp_Wcreferenciabibliografica_Component = OldWcreferenciabibliografica;
               WebComp_Wcreferenciabibliografica.componentrestorestate("W0022", "");
            }
            // Third slot, prefix W0030, with the same create, init, name, record and restore
            // order.
            OldWcexemplares = cgiGet( "W0030");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcexemplares_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcexemplares)))) )
            {
               WebComp_Wcexemplares = getWebComponent(GetType(), "GeneXus.Programs", OldWcexemplares, new Object[] {context} );
               WebComp_Wcexemplares.ComponentInit();
               WebComp_Wcexemplares.Name = "OldWcexemplares";
               WebComp_Wcexemplares_Component = OldWcexemplares;
               WebComp_Wcexemplares.componentrestorestate("W0030", "");
            }
            OldWcfilareservas = cgiGet( "W0038");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcfilareservas_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcfilareservas)))) )
            {
               WebComp_Wcfilareservas = getWebComponent(GetType(), "GeneXus.Programs", OldWcfilareservas, new Object[] {context} );
               WebComp_Wcfilareservas.ComponentInit();
               WebComp_Wcfilareservas.Name = "OldWcfilareservas";
               WebComp_Wcfilareservas_Component = OldWcfilareservas;
               WebComp_Wcfilareservas.componentrestorestate("W0038", "");
            }
            // Fifth slot, prefix W0046. As in every block, the Name is the literal text of the
            // old-value field's identifier.
            OldWcmarc = cgiGet( "W0046");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcmarc_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcmarc)))) )
            {
               WebComp_Wcmarc = getWebComponent(GetType(), "GeneXus.Programs", OldWcmarc, new Object[] {context} );
               WebComp_Wcmarc.ComponentInit();
               WebComp_Wcmarc.Name = "OldWcmarc";
               WebComp_Wcmarc_Component = OldWcmarc;
               WebComp_Wcmarc.componentrestorestate("W0046", "");
            }
            OldWccolecao = cgiGet( "W0054");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wccolecao_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWccolecao)))) )
            {
               WebComp_Wccolecao = getWebComponent(GetType(), "GeneXus.Programs", OldWccolecao, new Object[] {context} );
               WebComp_Wccolecao.ComponentInit();
               WebComp_Wccolecao.Name = "OldWccolecao";
               WebComp_Wccolecao_Component = OldWccolecao;
               WebComp_Wccolecao.componentrestorestate("W0054", "");
            }
            // Seventh slot, prefix W0062, restored only when its component field is blank and a
            // name was posted.
            OldWclogin = cgiGet( "W0062");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wclogin_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWclogin)))) )
            {
               WebComp_Wclogin = getWebComponent(GetType(), "GeneXus.Programs", OldWclogin, new Object[] {context} );
               WebComp_Wclogin.ComponentInit();
               WebComp_Wclogin.Name = "OldWclogin";
               WebComp_Wclogin_Component = OldWclogin;
               WebComp_Wclogin.componentrestorestate("W0062", "");
            }
            OldWcredessociais = cgiGet( "W0070");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcredessociais_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcredessociais)))) )
            {
               WebComp_Wcredessociais = getWebComponent(GetType(), "GeneXus.Programs", OldWcredessociais, new Object[] {context} );
               WebComp_Wcredessociais.ComponentInit();
               WebComp_Wcredessociais.Name = "OldWcredessociais";
               WebComp_Wcredessociais_Component = OldWcredessociais;
               WebComp_Wcredessociais.componentrestorestate("W0070", "");
            }
            // Ninth slot, prefix W0078. The remaining blocks follow the same steps.
            OldWcrecord = cgiGet( "W0078");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcrecord_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcrecord)))) )
            {
               WebComp_Wcrecord = getWebComponent(GetType(), "GeneXus.Programs", OldWcrecord, new Object[] {context} );
               WebComp_Wcrecord.ComponentInit();
               WebComp_Wcrecord.Name = "OldWcrecord";
               WebComp_Wcrecord_Component = OldWcrecord;
               WebComp_Wcrecord.componentrestorestate("W0078", "");
            }
            OldWcbibliographicreference = cgiGet( "W0086");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcbibliographicreference_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcbibliographicreference)))) )
            {
               WebComp_Wcbibliographicreference = getWebComponent(GetType(), "GeneXus.Programs", OldWcbibliographicreference, new Object[] {context} );
               WebComp_Wcbibliographicreference.ComponentInit();
               WebComp_Wcbibliographicreference.Name = "OldWcbibliographicreference";
               WebComp_Wcbibliographicreference_Component = OldWcbibliographicreference;
               WebComp_Wcbibliographicreference.componentrestorestate("W0086", "");
            }
            // Eleventh slot, prefix W0094.
            OldWccopies = cgiGet( "W0094");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wccopies_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWccopies)))) )
            {
               WebComp_Wccopies = getWebComponent(GetType(), "GeneXus.Programs", OldWccopies, new Object[] {context} );
               WebComp_Wccopies.ComponentInit();
               WebComp_Wccopies.Name = "OldWccopies";
               WebComp_Wccopies_Component = OldWccopies;
               WebComp_Wccopies.componentrestorestate("W0094", "");
            }
            OldWcreservatioqueue = cgiGet( "W0102");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcreservatioqueue_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcreservatioqueue)))) )
            {
               WebComp_Wcreservatioqueue = getWebComponent(GetType(), "GeneXus.Programs", OldWcreservatioqueue, new Object[] {context} );
               WebComp_Wcreservatioqueue.ComponentInit();
               WebComp_Wcreservatioqueue.Name = "OldWcreservatioqueue";
               WebComp_Wcreservatioqueue_Component = OldWcreservatioqueue;
               WebComp_Wcreservatioqueue.componentrestorestate("W0102", "");
            }
            // Thirteenth slot, prefix W0110.
            OldWcmarcingles = cgiGet( "W0110");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcmarcingles_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcmarcingles)))) )
            {
               WebComp_Wcmarcingles = getWebComponent(GetType(), "GeneXus.Programs", OldWcmarcingles, new Object[] {context} );
               WebComp_Wcmarcingles.ComponentInit();
               WebComp_Wcmarcingles.Name = "OldWcmarcingles";
               WebComp_Wcmarcingles_Component = OldWcmarcingles;
               WebComp_Wcmarcingles.componentrestorestate("W0110", "");
            }
            OldWccollection = cgiGet( "W0118");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wccollection_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWccollection)))) )
            {
               WebComp_Wccollection = getWebComponent(GetType(), "GeneXus.Programs", OldWccollection, new Object[] {context} );
               WebComp_Wccollection.ComponentInit();
               WebComp_Wccollection.Name = "OldWccollection";
               WebComp_Wccollection_Component = OldWccollection;
               WebComp_Wccollection.componentrestorestate("W0118", "");
            }
            OldWcloginingles = cgiGet( "W0126");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcloginingles_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcloginingles)))) )
            {
               WebComp_Wcloginingles = getWebComponent(GetType(), "GeneXus.Programs", OldWcloginingles, new Object[] {context} );
               WebComp_Wcloginingles.ComponentInit();
               WebComp_Wcloginingles.Name = "OldWcloginingles";
               WebComp_Wcloginingles_Component = OldWcloginingles;
               WebComp_Wcloginingles.componentrestorestate("W0126", "");
            }
            // Sixteenth and last slot, prefix W0134. With (134 − 14) / 8 + 1 = 16, this completes
            // the run of prefixes starting at W0014.
            OldWcsocialnetworks = cgiGet( "W0134");
            if ( ((String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcsocialnetworks_Component))) && !( String.IsNullOrEmpty(StringUtil.RTrim( OldWcsocialnetworks)))) )
            {
               WebComp_Wcsocialnetworks = getWebComponent(GetType(), "GeneXus.Programs", OldWcsocialnetworks, new Object[] {context} );
               WebComp_Wcsocialnetworks.ComponentInit();
               WebComp_Wcsocialnetworks.Name = "OldWcsocialnetworks";
               WebComp_Wcsocialnetworks_Component = OldWcsocialnetworks;
               WebComp_Wcsocialnetworks.componentrestorestate("W0134", "");
            }
         }
         // The error flag is cleared only after all components have been restored and just before
         // STRUP1O0 runs.
         wbErr = false;
         STRUP1O0( ) ;
      }

      /// <summary>
      /// START1O2 must run before EVT1O2, because event handling relies on the flags reset there
      /// and on the components restored from the post.
      /// </summary>
      protected void WS1O2( )
      {
         START1O2( ) ;
         EVT1O2( ) ;
      }
   }
}
