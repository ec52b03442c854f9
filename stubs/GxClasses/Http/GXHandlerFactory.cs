using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;

namespace GeneXus.Http
{
    /// <summary>
    /// Maps a request for NAME.aspx (and the other extensions web.config routes here) to the application's class
    /// of that name: GeneXus.Programs.name, or a class of that name in any namespace of the application's
    /// assembly in bin/, compared without case. web.config registers it as the handler of those extensions.
    /// </summary>
    public class GXHandlerFactory : IHttpHandlerFactory
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            string name = Path.GetFileNameWithoutExtension(context.Request.FilePath);
            Type type = FindType(name);
            if (type == null || !typeof(IHttpHandler).IsAssignableFrom(type))
                throw new HttpException(404, "Not found: " + context.Request.FilePath);
            return (IHttpHandler)Activator.CreateInstance(type);
        }

        public void ReleaseHandler(IHttpHandler handler)
        {
        }

        /// <summary>The application class of this name, or null.</summary>
        public static Type FindType(string name)
        {
            lock (types)
            {
                if (types.Count == 0)
                {
                    Type[] all = Assembly.Load("GeneXus.Programs").GetTypes();
                    foreach (Type t in all)
                        if (!t.IsAbstract && !t.IsNested) types[t.Name] = t;
                    // GeneXus.Programs.name wins over a class of the same name in another namespace.
                    foreach (Type t in all)
                        if (!t.IsAbstract && !t.IsNested && t.Namespace == "GeneXus.Programs") types[t.Name] = t;
                }
                Type found;
                return types.TryGetValue(name, out found) ? found : null;
            }
        }
    }
}
