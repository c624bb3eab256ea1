/*
 * Wraps a SOAP document/literal service with two operations, each carrying a single string field,
 * tiripPkgStr, in and out. The constructor points Url at the configured server and port plus
 * GlobalValue.WebServiceUrl; accept and status each call Invoke and cast the first result.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace milera.common.AcceptWebService
{
    /// <summary>
    /// 申报受理服务（SOAP）的客户端：accept 发送报文，status 检查服务是否可用。
    /// Url 由 AcceptService.SetAccept 按网络设置给出，默认为本机。
    /// </summary>
    [WebServiceBinding(Name = "AcceptServiceSoapBinding", Namespace = AcceptService.ServiceNamespace)]
    public class AcceptService : SoapHttpClientProtocol
    {
        public const string ServiceNamespace = "http://accept.service/";

        public AcceptService()
        {
            // The settings are read once, when the client is built; a later change to FWQIP or
            // FWQDK needs a new instance or a new Url.
            this.Url = "http://" + GlobalValue.Setting("FWQIP", "127.0.0.1") + ":" + GlobalValue.Setting("FWQDK", "8000") + GlobalValue.WebServiceUrl;
        }

        /// <summary>
        /// The bare parameter style makes the request object itself the body element, named
        /// acceptRequest in ServiceNamespace; the reply is read from the acceptResponse element.
        /// </summary>
        [SoapDocumentMethod("accept", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("acceptResponse", Namespace = ServiceNamespace)]
        public acceptResponse accept([XmlElement("acceptRequest", Namespace = ServiceNamespace)] acceptRequest acceptRequest)
        {
            object[] results = this.Invoke("accept", new object[] { acceptRequest });
            return (acceptResponse)results[0];
        }

        /// <summary>
        /// Reuses the same request and response classes, under the statusRequest and statusResponse
        /// element names.
        /// </summary>
        [SoapDocumentMethod("status", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("statusResponse", Namespace = ServiceNamespace)]
        public acceptResponse status([XmlElement("statusRequest", Namespace = ServiceNamespace)] acceptRequest statusRequest)
        {
            object[] results = this.Invoke("status", new object[] { statusRequest });
            return (acceptResponse)results[0];
        }
    }

    [XmlType(Namespace = AcceptService.ServiceNamespace)]
    public class acceptRequest
    {
        public string tiripPkgStr;
    }

    [XmlType(Namespace = AcceptService.ServiceNamespace)]
    public class acceptResponse
    {
        public string tiripPkgStr;
    }
}
