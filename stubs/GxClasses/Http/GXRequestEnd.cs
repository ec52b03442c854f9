using System.Web;
using GeneXus.Data.ADO;

[assembly: PreApplicationStartMethod(typeof(GeneXus.Http.GXRequestEnd), "Register")]

namespace GeneXus.Http
{
    /// <summary>
    /// Ends each request's database work: at the request's end (a page, procedure, component or ajax call that
    /// answered, or one that failed) the data stores it opened are closed, so a transaction it left open keeps no
    /// row locked for the next request on the pooled connection. Registered before the application starts, so it
    /// needs no entry in web.config.
    /// </summary>
    public class GXRequestEnd : IHttpModule
    {
        public static void Register() { HttpApplication.RegisterModule(typeof(GXRequestEnd)); }

        public void Init(HttpApplication app)
        {
            app.EndRequest += (sender, e) => GxDataStore.CloseOpened(((HttpApplication)sender).Context);
        }

        public void Dispose() { }
    }
}
