// Stand-in for an LDAP directory client. An LDAP server (the institution's domain server) cannot be had on
// this machine or in its tests, so this client talks to none: Connect never binds and returns 81 (LDAP's
// "server down"), and GetAttribute finds nothing (an empty list). The generated code takes its "not
// authenticated" branch.
using System.Collections.Generic;

namespace GeneXus.Utils
{
    public class GXLDAPClient
    {
        public const short ServerDown = 81;

        public string Host { get; set; } = "";
        public short Port { get; set; } = 389;
        public string AuthenticationMethod { get; set; } = "";
        public string User { get; set; } = "";
        public string Password { get; set; } = "";
        public int Secure { get; set; }

        /// <summary>1 would mean bound; the stand-in has no server, so it is always ServerDown.</summary>
        public short Connect() { return ServerDown; }
        public void Disconnect() { }

        /// <summary>The values of an attribute of the entries under the context that match the filter: none without a server.</summary>
        public GxStringCollection GetAttribute(string name, string context, GXLDAPAttributes filter) { return new GxStringCollection(); }
    }

    public class GXLDAPAttributes
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public void Set(string name, string value) { values[name] = value; }
    }
}
