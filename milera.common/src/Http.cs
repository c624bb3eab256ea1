/*
 * Thin wrappers over HttpWebRequest for GET, POST and DELETE with optional extra headers. Replies
 * are read as UTF-8 text, and the JSON variants parse them into JavaScriptObject. Every request is
 * made by CreateRequest, which also registers a process-wide certificate validation callback.
 * Calls block until the response arrives, and non-success HTTP statuses surface as WebException
 * from GetResponse.
 */
using System.Collections.Generic;
using System.Text;
using System.Net;

using Newtonsoft.Json;
using System.IO;

namespace milera.common
{
    public class Http
    {

        /// <summary>
        /// Decodes the body as UTF-8 whatever charset the response declares.
        /// </summary>
        public static string Get(string url, Dictionary<string, string> heads = null)
        {
            HttpWebRequest req = CreateRequest(url, "GET", heads);
            WebResponse res = req.GetResponse();
            using (Stream ms = res.GetResponseStream())
            {
                StreamReader StreamRead = new StreamReader(ms, Encoding.UTF8);
                string result = StreamRead.ReadToEnd();
                return result;
            }

        }

        public static JavaScriptObject DeleteJSON(string url, Dictionary<string, string> heads = null)
        {
            HttpWebRequest req = CreateRequest(url, "DELETE", heads);
            WebResponse res = req.GetResponse();
            req.AllowAutoRedirect = false;
            using (Stream ms = res.GetResponseStream())
            {
                StreamReader StreamRead = new StreamReader(ms, Encoding.UTF8);
                string result = StreamRead.ReadToEnd();
                // A body that is valid JSON but not an object, such as an array, makes the as-cast
                // return null instead of throwing.
                return JavaScriptConvert.DeserializeObject(result) as JavaScriptObject;
            }
        }

        public static JavaScriptObject GetJSON(string url, Dictionary<string, string> heads = null)
        {
            // Same parsing rule as DeleteJSON: a JSON array or scalar body gives null.
            return JavaScriptConvert.DeserializeObject(Get(url, heads)) as JavaScriptObject;
        }



        /// <summary>
        /// Accepts a server certificate only when the platform reported no SSL policy errors.
        /// </summary>
        private static bool RemoteCertificateValidate(object sender,
                System.Security.Cryptography.X509Certificates.X509Certificate cert,
        System.Security.Cryptography.X509Certificates.X509Chain chain,
                System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        public static HttpWebRequest CreateRequest(string url, string Method, Dictionary<string, string> heads = null)
        {
            // Removing the handler before adding it keeps a single copy on the static
            // ServicePointManager event however many requests are created. The check applies to
            // every HTTPS request in the process.
            ServicePointManager.ServerCertificateValidationCallback -= new System.Net.Security.RemoteCertificateValidationCallback(RemoteCertificateValidate);
            ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(RemoteCertificateValidate);
            HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;
            // The content type is set to JSON for every method, including GET and DELETE.
            req.ContentType = "application/json";
            req.Method = Method;
            if (heads != null)
            {
                foreach (var item in heads)
                {
                    // Restricted headers such as Content-Length cannot be set through Headers.Add,
                    // which throws ArgumentException for them.
                    req.Headers.Add(item.Key, item.Value);
                }
            }
            return req;
        }



        public static string Post(string url, string data, Dictionary<string, string> heads = null)
        {
            // Encodes the text as UTF-8 and delegates to the byte-array overload.
            return Post(url, Encoding.UTF8.GetBytes(data), heads);
        }
        public static JavaScriptObject PostJSON(string url, string data, Dictionary<string, string> heads = null)
        {
            return JavaScriptConvert.DeserializeObject(Post(url, Encoding.UTF8.GetBytes(data), heads)) as JavaScriptObject;
        }
        public static string Post(string url, byte[] data, Dictionary<string, string> heads = null)
        {
            HttpWebRequest req = CreateRequest(url, "POST", heads);
            // The request stream must be closed before GetResponse is called, or the body is not
            // sent; the using block ensures that order.
            using (Stream write = req.GetRequestStream())
            {
                write.Write(data, 0, data.Length);
                write.Flush();
            }
            WebResponse res = req.GetResponse();
            using (Stream ms = res.GetResponseStream())
            {
                StreamReader StreamRead = new StreamReader(ms, Encoding.UTF8);
                string result = StreamRead.ReadToEnd();
                return result;
            }
        }

    }

}
