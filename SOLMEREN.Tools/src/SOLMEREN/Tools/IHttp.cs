// Own code of 019 missing from the first commit, written from its callers: the HTTP client that
// HttpSystemWebRequest implements and the SOA client posts through.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SOLMEREN.Tools
{
    public interface IHttp
    {
        string Get(string url, Dictionary<string, string> heads = null);
        JavaScriptObject GetJSON(string url, Dictionary<string, string> heads = null);
        JavaScriptObject PostJSON(string url, string data, Dictionary<string, string> heads = null);
        JavaScriptObject PutJSON(string url, string data, Dictionary<string, string> heads = null);
    }
}
