/*
 * IHttp implementation over HttpWebRequest. Every verb builds its request through CreateRequest,
 * which sets a JSON content type, a fixed user agent, 30-second timeouts and the caller's headers.
 * Post and Put then write the body bytes before GetResponse, and all methods read the response as
 * UTF-8 text, which the JSON variants pass to JSON.Parse<JavaScriptObject>. GetResponse throws
 * WebException for error statuses, so callers see exceptions rather than error bodies.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace SOLMEREN.Tools
{
    public class HttpSystemWebRequest : IHttp
    {
        public string Get(string url, Dictionary<string, string> heads = null)
        {
            var http = CreateRequest(url, "GET", heads);
            var response = http.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                var content = sr.ReadToEnd();
                return content;
            }
        }
        public string Delete(string url, Dictionary<string, string> heads = null)
        {
            var http = CreateRequest(url, "DELETE", heads);
            var response = http.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                var content = sr.ReadToEnd();
                return content;
            }
        }
        public JavaScriptObject DeleteJSON(string url, Dictionary<string, string> heads = null)
        {
            var http = CreateRequest(url, "DELETE", heads);
            var response = http.GetResponse();
            http.AllowAutoRedirect = false;
            using (Stream stream = response.GetResponseStream())
            {
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                var content = sr.ReadToEnd();
                return JSON.Parse<JavaScriptObject>(content);
            }
        }

        /// <summary>
        /// Certificate callback that accepts a connection only when the platform reported no policy
        /// errors.
        /// </summary>
        private bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }
        public JavaScriptObject GetJSON(string url, Dictionary<string, string> heads = null)
        {
            return JSON.Parse<JavaScriptObject>(Get(url, heads));
        }

        public HttpWebRequest CreateRequest(string url, string Method, Dictionary<string, string> heads = null)
        {
            HttpWebRequest http = WebRequest.Create(url) as HttpWebRequest;

            // For https URLs, matched case-insensitively, the callback is set on the static
            // ServicePointManager, which affects every request in the process, and the request is
            // forced to HTTP/1.0.
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                http.ProtocolVersion = HttpVersion.Version10;
            }
            // Both timeouts are 30000 ms: Timeout covers GetResponse and GetRequestStream, and
            // ReadWriteTimeout covers stream reads and writes.
            http.ReadWriteTimeout = 30000;
            http.ContentType = "application/json";
            http.UserAgent = "SOLMEREN";
            http.Method = Method;
            http.Timeout = 30000;
            if (heads != null)
            {
                foreach (var item in heads)
                {
                    // Headers.Add throws ArgumentException for restricted headers such as
                    // Content-Type or User-Agent, which are set through the properties above
                    // instead.
                    http.Headers.Add(item.Key, item.Value);
                }
            }
            return http;
        }

        public string Post(string url, string data, Dictionary<string, string> heads = null)
        {
            // Encodes the text as UTF-8 bytes and delegates to the byte overload.
            return Post(url, Encoding.UTF8.GetBytes(data), heads);
        }
        public JavaScriptObject PostJSON(string url, string data, Dictionary<string, string> heads = null)
        {
            return JSON.Parse<JavaScriptObject>(Post(url, Encoding.UTF8.GetBytes(data), heads));
        }
        public JavaScriptObject PutJSON(string url, string data, Dictionary<string, string> heads = null)
        {
            return JSON.Parse<JavaScriptObject>(Put(url, Encoding.UTF8.GetBytes(data), heads));
        }


        public string Put(string url, byte[] data, Dictionary<string, string> heads = null)
        {
            var http = CreateRequest(url, "PUT", heads);
            // The body is written and the request stream closed before GetResponse, which sends
            // the request and waits for the reply.
            using (var stream = http.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
                stream.Flush();
            }
            var response = http.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                var content = sr.ReadToEnd();
                return content;
            }

        }
        /// <summary>
        /// Same sequence as Put but with POST. An empty array sends an empty body, and a null array
        /// throws when its Length is read.
        /// </summary>
        public string Post(string url, byte[] data, Dictionary<string, string> heads = null)
        {
            var http = CreateRequest(url, "POST", heads);
            using (var stream = http.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
                stream.Flush();
            }
            var response = http.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                var content = sr.ReadToEnd();
                return content;
            }

        }

    }
}
