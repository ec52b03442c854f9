using System;

namespace GeneXus.Utils
{
    /// <summary>Where a web service lives (host, port, base URL, https) and how to authenticate to it.</summary>
    public class GxLocation
    {
        public string Host { get; set; } = "";
        public int Port { get; set; }
        public string BaseUrl { get; set; } = "";
        public int Secure { get; set; }
        public int Authentication { get; set; }
        public int AuthenticationMethod { get; set; }
        public string AuthenticationUser { get; set; } = "";
        public string AuthenticationPassword { get; set; } = "";
        public short CancelOnError { get; set; }
    }

    /// <summary>Marks an assembly whose classes carry XML serializers; read by nothing at run time.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class GxSerializerAssemblyFlagAttribute : Attribute { }
}
