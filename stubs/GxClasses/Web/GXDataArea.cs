using System;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
    /// <summary>
    /// A page that a master page can frame: its parts (start, events, headers, form, content) are separate
    /// steps. Pages run them from their own webExecute (or through their master page); the default runs
    /// them in order.
    /// </summary>
    public class GXDataArea : GXHttpHandler
    {
        bool created;

        public override void webExecute()
        {
            if (!created) { createObjects(); initialize(); created = true; }
            initialize_properties();
            ExecuteStartEvent();
            if (!isAjaxCallMode())
            {
                if (context.GetRequestMethod() == "POST") DispatchEvents();
                if (!GxWebStd.gx_redirect(context))
                {
                    RenderHtmlHeaders();
                    RenderHtmlOpenForm();
                    RenderHtmlContent();
                    RenderHtmlCloseForm();
                }
            }
            cleanup();
        }

        public virtual short ExecuteStartEvent() { return 0; }
        public virtual void DispatchEvents() { }
        public new virtual void RenderHtmlHeaders() { }
        public new virtual void RenderHtmlOpenForm() { }
        public virtual void RenderHtmlContent() { }
        public virtual void RenderHtmlCloseForm() { }
        public virtual bool HasEnterEvent() { return false; }
        public virtual GXWebForm GetForm() { return null; }
        public virtual string GetSelfLink() { return GetType().Name + ".aspx"; }
        protected virtual void define_styles() { }
        protected virtual void include_jscripts() { }
        protected virtual void Process() { }
        protected virtual void AfterTrn() { }
    }

    /// <summary>A part of a page with its own prefix for its control names, run by the page that holds it.</summary>
    public partial class GXWebComponent : GXHttpHandler
    {
        bool justCreated = true;
        protected string sPrefixBase = "";

        public virtual void componentbind(Object[] obj) { }
        public virtual void componentprepare(Object[] obj) { }
        public virtual void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt) { }
        public virtual void componentstart() { }
        public virtual void componentdraw() { }
        public virtual void componentjscripts() { }
        public virtual void componentthemes() { }
        public virtual void componentrestorestate(string sPPrefix, string sPSFPrefix) { }
        public virtual string getstring(string sGXControl) { return ""; }
        public virtual void SetPrefix(string prefix) { sPrefixBase = prefix ?? ""; }

        public bool GetJustCreated() { return justCreated; }
        /// <summary>Served as a page of its own: a post is of its own form, so it was not just created.</summary>
        public override void ProcessRequest(HttpContext httpContext)
        {
            justCreated = httpContext == null || httpContext.Request.HttpMethod != "POST";
            base.ProcessRequest(httpContext);
        }
        public void setjustcreated() { justCreated = true; }
        public bool IsUrlCreated() { return false; }
        /// <summary>A component's messages are kept apart from the page's.</summary>
        public void SaveComponentMsgList(string prefix) { }
        public void AddComponentObject(string prefix, string name) { AddComponentObject(prefix, name, false); }
        public void AddComponentObject(string prefix, string name, bool justCreated)
        {
            GxWebStd.gx_hidden_field(context, prefix + "_CMPPGM", name);
        }

        /// <summary>The name its page knows it by (the variable that holds it).</summary>
        public string Name { get; set; } = "";

        /// <summary>
        /// Made ready in its page: its controls and variables are created (the page then prepares, starts and draws it).
        /// Made while its page's form is posted, it is the one the posted page drew, not just created (its posted events
        /// run); the page marks it just created (setjustcreated) when it was not drawn there.
        /// </summary>
        public void ComponentInit()
        {
            createObjects();
            initialize();
            justCreated = context.GetRequestMethod() != "POST";
        }
    }

    /// <summary>The frame of the pages that name it: it renders around its data area (the page).</summary>
    public partial class GXMasterPage : GXHttpHandler
    {
        GXDataArea dataArea;
        bool showWhenPopUp;

        public void setDataArea(GXDataArea area) { setDataArea(area, true); }
        /// <summary>
        /// Takes the page to frame. The page has made its objects by now; its control names are set here
        /// (initialize_properties), before the frame's cycle reads posted values, runs events and renders.
        /// The frame's messages go in the page's list, which the page draws.
        /// </summary>
        public void setDataArea(GXDataArea area, bool showInPopUp)
        {
            dataArea = area;
            showWhenPopUp = showInPopUp;
            if (area != null) area.initialize_properties();
            if (area != null) context.GX_msglist = area.context.GX_msglist;
        }
        public GXDataArea getDataAreaObject() { return dataArea; }
        public bool ShowMPWhenPopUp() { return showWhenPopUp; }
        public virtual void master_styles() { }
    }

    /// <summary>The place in a master page where the page's content goes.</summary>
    public class GXDataAreaControl
    {
        GXDataArea dataArea;
        public void setDataArea(GXDataArea area) { dataArea = area; }
        public void Render(IGxContext context) { if (dataArea != null) dataArea.RenderHtmlContent(); }
    }
}
