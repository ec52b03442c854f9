using System;

namespace Sylara.WebServer
{
    /// <summary>
    /// Represents an event that has been raised when processing an HTTP request.
    /// </summary>
    [Serializable]
    public class RequestEventArgs : EventArgs
    {
        /// <summary>
        /// Instances cross the domain boundary by value, which is why the class is serializable.
        /// </summary>
        private string message;

        public string Message
        {
            get { return message; }
        }

        /// <summary>
        /// The message is stored as given, null included.
        /// </summary>
        public RequestEventArgs(string message)
        {
            this.message = message;
        }
    }

    /// <summary>
    /// Delegate for HTTP request events.
    /// </summary>
    public delegate void RequestEventHandler(object sender, RequestEventArgs e);
}
