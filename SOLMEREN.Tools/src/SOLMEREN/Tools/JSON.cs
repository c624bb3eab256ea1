// Own code of 019 missing from the first commit, written from its callers: JSON text to and from objects.
using Newtonsoft.Json;

namespace SOLMEREN.Tools
{
    public static class JSON
    {
        /// <summary>
        /// T may be JavaScriptObject or JavaScriptArray, whose nested objects and arrays come back as the same types.
        /// </summary>
        public static T Parse<T>(string json)
        {
            return JavaScriptConvert.DeserializeObject<T>(json);
        }

        public static string ToJSON(object obj)
        {
            return JavaScriptConvert.SerializeObject(obj);
        }
    }
}
