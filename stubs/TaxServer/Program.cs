// Stands in for the servers the client talks to: the tax bureau's service (TaxBureau) and the vendor's portal (Portal),
// on one address of this machine, as the client's default settings expect (127.0.0.1:8000).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace TaxServer
{
    /// <summary>
    /// TaxServer [port] [data file]: listens on http://127.0.0.1:port/ (default 8000) and keeps its records in the
    /// data file (default taxserver.xml beside the program). SOAP requests (accept/status, process/status) go by the
    /// element in the body, REST calls and the data-collection site's pages (/ and /gdzc/) by their path.
    /// </summary>
    public class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly TaxBureau TaxBureau;
        public readonly Portal Portal;

        public Server(int port, string dataFile)
        {
            Records records = new Records(dataFile);
            TaxBureau = new TaxBureau(records);
            Portal = new Portal(records);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8000;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taxserver.xml");
            using (new Server(port, dataFile))
            {
                Console.WriteLine("TaxServer: http://127.0.0.1:{0}/ records {1}", port, dataFile);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(Answer, context);
            }
        }

        private void Answer(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            HttpListenerRequest request = context.Request;
            int status = 200;
            string contentType = "application/json; charset=utf-8";
            string reply;
            byte[] file = null;
            try
            {
                string body = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8).ReadToEnd();
                string path = request.Url.AbsolutePath;
                if (body.TrimStart().StartsWith("<"))
                {
                    contentType = "text/xml; charset=utf-8";
                    reply = Soap(body);
                }
                else if (path == "/" || path.StartsWith("/gdzc/"))
                {
                    TaxBureau.WebPage page = TaxBureau.Collect(path, request.Url.Query, body) ?? new TaxBureau.WebPage { Text = "not found", Status = 404 };
                    status = page.Status;
                    contentType = page.Type;
                    reply = page.Text;
                    file = page.Body;
                    if (page.Location != null)
                        context.Response.RedirectLocation = page.Location;
                }
                else
                {
                    reply = path.StartsWith("/smrz/") ? TaxBureau.Smrz(path.Substring("/smrz/".Length), body)
                        : path.StartsWith("/ybjc/") ? TaxBureau.Ybjc(path, request.Url.Query, body)
                        : Portal.Rest(path, request.Url.Query, body, request.Headers["Access-Token"], request.RemoteEndPoint.Address.ToString());
                    if (reply == null)
                    {
                        status = 404;
                        reply = "{\"code\":\"404\",\"msg\":\"not found\"}";
                    }
                }
            }
            catch (Exception ex)
            {
                status = 500;
                contentType = "text/xml; charset=utf-8";
                reply = Envelope("soap:Fault", "", "<faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring>");
            }
            byte[] bytes = file ?? Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// A document/literal call of the client's proxies (milera.common.AcceptWebService, JRXTWebReference): the
        /// body holds acceptRequest, processRequest or statusRequest with tiripPkgStr; the answer is the matching
        /// ...Response element in the same namespace.
        /// </summary>
        private string Soap(string body)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(body);
            XmlElement call = doc.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild as XmlElement;
            XmlNode package = call.GetElementsByTagName("tiripPkgStr", call.NamespaceURI)[0];
            string tiripPkgStr = package == null ? "" : package.InnerText;
            string answer;
            if (call.LocalName == "statusRequest")
                answer = "";
            else if (call.LocalName == "acceptRequest")
                answer = TaxBureau.Accept(tiripPkgStr);
            else if (call.LocalName == "processRequest")
                answer = Portal.Process(tiripPkgStr);
            else
                throw new InvalidOperationException("unknown call " + call.LocalName);
            return Envelope(call.LocalName.Replace("Request", "Response"), call.NamespaceURI,
                "<tiripPkgStr>" + System.Security.SecurityElement.Escape(answer) + "</tiripPkgStr>");
        }

        private static string Envelope(string element, string ns, string content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + element + (ns.Length > 0 ? " xmlns=\"" + ns + "\"" : "") + ">" + content + "</" + element + "></soap:Body></soap:Envelope>";
        }
    }
}
