// Own code of 019 missing from the first commit, written from its callers in 019 (ActionLog): the SOA
// service client, as far as 019 calls it, and the settings it reads.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SOLMEREN.Tools
{
    /// <summary>
    /// SOA 服务地址与 HTTP 客户端，由程序启动时设置
    /// </summary>
    public static class SOAConfig
    {
        public static string SOAUrl = "";
        public static IHttp Http = new HttpSystemWebRequest();
    }

    /// <summary>
    /// 单例：SOAClient.GetInstance(userToken).Post(address, data)，address 为 SOAUrl 下的相对地址
    /// </summary>
    public class SOAClient
    {
        private static SOAClient one;
        private string token;

        public static SOAClient GetInstance(string userToken)
        {
            if (one == null)
            {
                one = new SOAClient();
            }
            one.token = userToken;
            return one;
        }

        public JavaScriptObject Post(string address, JavaScriptObject data)
        {
            Dictionary<string, string> heads = new Dictionary<string, string>();
            heads.Add("User-Token", token);
            return SOAConfig.Http.PostJSON(SOAConfig.SOAUrl + address, JSON.ToJSON(data), heads);
        }
    }
}
