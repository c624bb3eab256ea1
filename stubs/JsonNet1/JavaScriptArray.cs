// Shim for the Json.NET 1.x API over Newtonsoft.Json 13: JavaScriptArray, a JSON array as a list.
using System.Collections.Generic;

namespace Newtonsoft.Json
{
    /// <summary>
    /// A JSON array; its items take the same forms as the values of a JavaScriptObject.
    /// </summary>
    [JsonConverter(typeof(JavaScriptConverter))]
    public class JavaScriptArray : List<object>
    {
    }
}
