/*
 * An exception that carries a message together with the exception that caused it.
 */
using System;

namespace Sylara.WebServer
{
    [Serializable]
    public class WebServerException : Exception
    {
        public WebServerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
