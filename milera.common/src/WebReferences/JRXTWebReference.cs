/*
 * Client for a second SOAP document/literal service, built like the accept client. process sends a
 * ServiceRequest and status probes the service; both return a ServiceResponse whose tiripPkgStr
 * holds the reply. The endpoint is the configured server and port followed by
 * GlobalValue.JRXTWebServiceUrl.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace milera.common.JRXTWebReference
{
    /// <summary>
    /// 接入系统服务（SOAP）的客户端：process 发送报文，status 检查服务是否可用。
    /// Url 由 RenvaNexAcceptService.SetAccept 按网络设置给出，默认为本机。
    /// </summary>
    [WebServiceBinding(Name = "alletroServiceSoapBinding", Namespace = alletroService.ServiceNamespace)]
    public class alletroService : SoapHttpClientProtocol
    {
        public const string ServiceNamespace = "http://alletro.service/";

        public alletroService()
        {
            this.Url = "http://" + GlobalValue.Setting("FWQIP", "127.0.0.1") + ":" + GlobalValue.Setting("FWQDK", "8000") + GlobalValue.JRXTWebServiceUrl;
        }

        [SoapDocumentMethod("process", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("processResponse", Namespace = ServiceNamespace)]
        public ServiceResponse process([XmlElement("processRequest", Namespace = ServiceNamespace)] ServiceRequest processRequest)
        {
            // Invoke returns the deserialized return values in an array; with one return value,
            // element 0 is the processResponse body.
            object[] results = this.Invoke("process", new object[] { processRequest });
            return (ServiceResponse)results[0];
        }

        [SoapDocumentMethod("status", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("statusResponse", Namespace = ServiceNamespace)]
        public ServiceResponse status([XmlElement("statusRequest", Namespace = ServiceNamespace)] ServiceRequest statusRequest)
        {
            object[] results = this.Invoke("status", new object[] { statusRequest });
            return (ServiceResponse)results[0];
        }
    }

    /// <summary>
    /// Serialized only inside the ServiceNamespace body element; the type carries just the payload
    /// string.
    /// </summary>
    [XmlType(Namespace = alletroService.ServiceNamespace)]
    public class ServiceRequest
    {
        public string tiripPkgStr;
    }

    [XmlType(Namespace = alletroService.ServiceNamespace)]
    public class ServiceResponse
    {
        public string tiripPkgStr;
    }
}
