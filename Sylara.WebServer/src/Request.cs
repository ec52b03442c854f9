/*
 * Adapts an HttpListener request to the HttpWorkerRequest interface that the ASP.NET runtime
 * calls. The runtime reads the verb, URL, headers and body through the getters, and sends status,
 * headers and body through the Send methods to the HttpListenerResponse. It then calls
 * EndOfRequest, which closes the response. Virtual paths are mapped to disk by removing virtualDir
 * and combining the rest with physicalDir. GetFilePath and GetPathInfo split the URL at the first
 * existing file found while scanning from the right, and a directory URL is resolved through the
 * default documents.
 */
using System;
using System.Web;
using System.Net;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Collections.Generic;

namespace Sylara.WebServer
{
    /// <summary>
    /// Represents HTTP request.
    /// </summary>
    public class Request : HttpWorkerRequest
    {
        /// <summary>
        /// Both the request and the response are read and written through this context;
        /// EndOfRequest closes its response.
        /// </summary>
        private HttpListenerContext context;
        /// <summary>
        /// Has a trailing slash, as Host supplies it; the path mapping removes this many leading
        /// characters.
        /// </summary>
        private string virtualDir;
        private string physicalDir;
        private string[] defaultDocuments;
        private string[] restrictedDirs;

        /// <summary>
        /// Creates an instance of the HTTP request.
        /// </summary>
        /// <param name="context">An HTTP context.</param>
        /// <param name="virtualDir">A virtual directory.</param>
        /// <param name="physicalDir">A physical directory.</param>
        /// <param name="defaultDocuments">A list of default HTML documents.</param>
        /// <param name="restrictedDirs">A list of restricted HTML directories.</param>
        public Request(HttpListenerContext context, string virtualDir, string physicalDir, string[] defaultDocuments, string[] restrictedDirs)
            : base()
        {
            // The path mapping depends on both directories, so empty values are rejected here.
            if (String.IsNullOrEmpty(virtualDir)) throw new ArgumentException("vdir");
            if (String.IsNullOrEmpty(physicalDir)) throw new ArgumentException("pdir");
            this.context = context;
            this.virtualDir = virtualDir;
            this.physicalDir = physicalDir;
            this.defaultDocuments = defaultDocuments;
            this.restrictedDirs = restrictedDirs;
        }

        public override void EndOfRequest()
        {
            // Closing the stream and then the response completes the reply to the client.
            context.Response.OutputStream.Close();
            context.Response.Close();
        }

        public override void FlushResponse(bool finalFlush)
        {
            // Every call flushes, whether or not it is the final flush.
            context.Response.OutputStream.Flush();
        }

        public override string GetHttpVerbName()
        {
            return context.Request.HttpMethod;
        }

        public override string GetHttpVersion()
        {
            // Version 1.1 gives "HTTP/1.1".
            return String.Format("HTTP/{0}.{1}", context.Request.ProtocolVersion.Major, context.Request.ProtocolVersion.Minor);
        }

        public override string GetLocalAddress()
        {
            return context.Request.LocalEndPoint.Address.ToString();
        }

        public override int GetLocalPort()
        {
            return context.Request.LocalEndPoint.Port;
        }

        public override string GetQueryString()
        {
            // Uri.Query includes the leading "?", so "?a=1" becomes "a=1"; an empty query stays
            // empty.
            string queryString = context.Request.Url.Query;
            if (queryString.Length > 0)
                return queryString.Substring(1);
            return queryString;
        }

        public override string GetRawUrl()
        {
            return context.Request.RawUrl;
        }

        public override string GetRemoteAddress()
        {
            return context.Request.RemoteEndPoint.Address.ToString();
        }

        public override int GetRemotePort()
        {
            return context.Request.RemoteEndPoint.Port;
        }

        public override string GetUriPath()
        {
            return context.Request.Url.LocalPath;
        }

        /// <summary>
        /// Known headers are given by their HttpWorkerRequest index; apart from Set-Cookie, a value
        /// replaces any earlier value under the same name.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value)
        {
            // Each cookie comes as a header of its own: they are all kept, not the last one alone.
            if (index == HttpWorkerRequest.HeaderSetCookie) context.Response.AppendHeader("Set-Cookie", value); else
            context.Response.Headers[HttpWorkerRequest.GetKnownResponseHeaderName(index)] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            context.Response.OutputStream.Write(data, 0, length);
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            context.Response.Headers[name] = value;
        }

        /// <summary>
        /// ownsHandle is false, so disposing these wrappers leaves the caller's handle open; the
        /// given range is read into one buffer and written out.
        /// </summary>
        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (SafeFileHandle safeHandle = new SafeFileHandle(handle, false))
            {
                using (FileStream fs = new FileStream(safeHandle, FileAccess.Read))
                {
                    var buffer = new byte[length];
                    fs.Seek(offset, SeekOrigin.Begin);
                    fs.Read(buffer, 0, (int)length);
                    context.Response.OutputStream.Write(buffer, 0, (int)length);
                }
            }
        }

        /// <summary>
        /// Reads the whole file, then writes only the slice that starts at offset.
        /// </summary>
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            var buffer = File.ReadAllBytes(filename);
            context.Response.OutputStream.Write(buffer, (int)offset, (int)length);
        }

        /// <summary>
        /// Nothing to do, because the connection ends when EndOfRequest closes the response.
        /// </summary>
        public override void CloseConnection()
        {
        }

        public override string GetAppPath()
        {
            return virtualDir;
        }

        public override string GetAppPathTranslated()
        {
            return physicalDir;
        }

        /// <summary>
        /// Returns the number of bytes read, which is 0 once the body is used up.
        /// </summary>
        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return context.Request.InputStream.Read(buffer, 0, size);
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return context.Request.Headers[name];
        }

        /// <summary>
        /// Collects every header that has no known-header index as a name and value pair, so
        /// "X-Trace: 1" becomes {"X-Trace", "1"}.
        /// </summary>
        public override string[][] GetUnknownRequestHeaders()
        {
            var headers = context.Request.Headers;
            var count = headers.Count;
            var unknownHeaders = new List<string[]>(count);
            for (int i = 0; i < count; i++)
            {
                string key = headers.GetKey(i);
                if (HttpWorkerRequest.GetKnownRequestHeaderIndex(key) == -1)
                {
                    string value = headers.Get(i);
                    unknownHeaders.Add(new string[] { key, value });
                }
            }
            return unknownHeaders.ToArray();
        }

        public override string GetKnownRequestHeader(int index)
        {
            // User-Agent comes from the dedicated property; other known headers are looked up by
            // name.
            if (index == HttpWorkerRequest.HeaderUserAgent)
                return context.Request.UserAgent;
            return context.Request.Headers[HttpWorkerRequest.GetKnownRequestHeaderName(index)];
        }

        /// <summary>
        /// Only HTTPS ("on" or "off") and HTTP_USER_AGENT are answered; any other name gives null.
        /// </summary>
        public override string GetServerVariable(string name)
        {
            switch (name)
            {
                case "HTTPS":
                    if (context.Request.IsSecureConnection)
                        return "on";
                    return "off";
                case "HTTP_USER_AGENT":
                    return context.Request.UserAgent;
            }
            return null;
        }

        /// <summary>
        /// Scans the dots from right to left. For "/app/page.aspx/extra", the dot at index 9 and
        /// the slash at 14 give "/app/page.aspx", which becomes the result if that file exists.
        /// </summary>
        public override string GetFilePath()
        {
            var queryPath = context.Request.Url.LocalPath;
            for (int i = queryPath.Length - 1; i > -1; i--)
            {
                i = queryPath.LastIndexOf('.', i);
                int j = i > -1 ? queryPath.IndexOf('/', i) : 0;
                // The dot must have a slash after it, so a path that ends in a file name is left
                // whole.
                if (i > -1 && j > -1 && j > i)
                {
                    string filePath = queryPath.Substring(0, j);
                    if (File.Exists(GetFilePathTranslated(filePath)))
                    {
                        queryPath = filePath;
                        break;
                    }
                }
            }
            // For a directory URL such as "/app/", the first default document that exists is
            // appended, giving for example "/app/default.aspx".
            if (queryPath.EndsWith("/"))
            {
                string physicalPath = GetFilePathTranslated(queryPath);
                foreach (var defaultDocument in defaultDocuments)
                {
                    if (File.Exists(physicalPath + defaultDocument))
                        return queryPath + defaultDocument;
                }
            }
            return queryPath;
        }

        public override string GetFilePathTranslated()
        {
            return GetFilePathTranslated(GetFilePath());
        }

        /// <summary>
        /// Removes virtualDir by its length, so the path must begin with it: with virtualDir
        /// "/app/", "/app/css/site.css" becomes "css\site.css" under physicalDir.
        /// </summary>
        private string GetFilePathTranslated(string path)
        {
            path = path.Substring(virtualDir.Length);
            path = path.Replace('/', '\\').TrimStart(new char[] { '\\' });

            return Path.Combine(physicalDir, path);
        }
        
        /// <summary>
        /// A path shorter than virtualDir, such as "/app" for "/app/", maps to the application
        /// root.
        /// </summary>
        public override string MapPath(string virtualPath)
        {
            // The base class answers null, which the runtime's own MapPath cannot take.
            return GetFilePathTranslated(virtualPath.Length < virtualDir.Length ? virtualDir : virtualPath);
        }

        /// <summary>
        /// Uses the same scan as GetFilePath but returns what follows the file:
        /// "/app/page.aspx/extra" gives "/extra", and the result is empty if no file is found.
        /// </summary>
        public override string GetPathInfo()
        {
            var queryPath = context.Request.Url.LocalPath;
            for (int i = queryPath.Length - 1; i > -1; i--)
            {
                i = queryPath.LastIndexOf('.', i);
                int j = i > -1 ? queryPath.IndexOf('/', i) : 0;
                if (i > -1 && j > -1)
                {
                    string filePath = queryPath.Substring(0, j);
                    if (File.Exists(GetFilePathTranslated(filePath)))
                    {
                        return queryPath.Substring(j);
                    }
                }
            }
            return string.Empty;
        }

        private bool IsRestrictedPath(string path)
        {
            path = System.Globalization.CultureInfo.InvariantCulture.TextInfo.ToLower(path);
            // Remove the virtual path
            path = path.Substring(virtualDir.Length);
            // Start comparing..
            foreach (string restrictedDir in restrictedDirs)
            {
                if (path.StartsWith(restrictedDir))
                {
                    // Restricted path
                    return true;
                }
            }
            return false;
        }
    }
}
