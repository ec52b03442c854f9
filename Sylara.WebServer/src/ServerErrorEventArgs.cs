using System;

namespace Sylara.WebServer
{
    /// <summary>
    /// Carries the exception that the server reports through its Error event.
    /// </summary>
    [Serializable]
    public class ServerErrorEventArgs : EventArgs
    {
        private Exception exception;

        public Exception Exception
        {
            get { return exception; }
        }

        /// <summary>
        /// Instances are passed across domains by value, so the exception must be serializable too.
        /// </summary>
        public ServerErrorEventArgs(Exception exception)
        {
            this.exception = exception;
        }
    }

    /// <summary>
    /// Delegate for web server error events.
    /// </summary>
    public delegate void ServerErrorEventHandler(object sender, ServerErrorEventArgs e);
}
