// Shim for the Json.NET 1.x API over Newtonsoft.Json 13: JavaScriptObject, a JSON object as a dictionary.
using System.Collections.Generic;

namespace Newtonsoft.Json
{
    /// <summary>
    /// A JSON object: names to values, where a nested object is a JavaScriptObject, a nested array a
    /// JavaScriptArray and a plain value a string, long, double, bool or null.
    /// </summary>
    [JsonConverter(typeof(JavaScriptConverter))]
    public class JavaScriptObject : Dictionary<string, object>
    {
    }
}
