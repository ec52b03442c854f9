using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;

namespace GeneXus.Locations
{
    /// <summary>
    /// The named locations (where a web service lives) of a context. A location is made on first use from
    /// the setting Location-NAME (environment variable or appSetting) holding the service's URL,
    /// e.g. http://localhost:8080/ws/; the generated code may then change it field by field, and
    /// AssignLocationProperties hands it to the HTTP client of a call.
    /// </summary>
    public static class SoapParm
    {
        static readonly ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>> locations = new ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>>();

        public static GxLocation getlocation(IGxContext context, string name)
        {
            var byName = locations.GetOrCreateValue(context);
            lock (byName)
            {
                GxLocation loc;
                if (!byName.TryGetValue(name, out loc)) byName[name] = loc = FromSetting(name);
                return loc;
            }
        }

        static GxLocation FromSetting(string name)
        {
            var loc = new GxLocation();
            string url = Environment.GetEnvironmentVariable("Location-" + name);
            if (string.IsNullOrEmpty(url)) url = ConfigurationManager.AppSettings["Location-" + name];
            Uri uri;
            if (!string.IsNullOrEmpty(url) && Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
            {
                loc.Host = uri.Host;
                loc.Port = uri.Port;
                loc.BaseUrl = uri.AbsolutePath;
                loc.Secure = uri.Scheme == Uri.UriSchemeHttps ? 1 : 0;
            }
            return loc;
        }

        public static void AssignLocationProperties(IGxContext context, string name, GxHttpClient client)
        {
            GxLocation loc = getlocation(context, name);
            client.Host = loc.Host;
            if (loc.Port > 0) client.Port = loc.Port;
            client.BaseURL = loc.BaseUrl;
            client.Secure = loc.Secure;
            if (loc.Authentication != 0) client.AddAuthentication(loc.AuthenticationMethod, "", loc.AuthenticationUser, loc.AuthenticationPassword);
        }
    }
}
