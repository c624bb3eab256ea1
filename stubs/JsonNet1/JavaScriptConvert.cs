// Shim for the Json.NET 1.x API over Newtonsoft.Json 13: JavaScriptConvert hands on to JsonConvert.
using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json
{
    public static class JavaScriptConvert
    {
        // Date-like strings stay strings, as they stand in the text.
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value, Settings);
        }

        /// <summary>
        /// An object comes back as a JavaScriptObject, an array as a JavaScriptArray, a plain value as itself.
        /// </summary>
        public static object DeserializeObject(string value)
        {
            using (JsonTextReader reader = new JsonTextReader(new StringReader(value)) { DateParseHandling = DateParseHandling.None })
            {
                return JavaScriptConverter.ToValue(JToken.Load(reader));
            }
        }

        public static object DeserializeObject(string value, Type type)
        {
            return JsonConvert.DeserializeObject(value, type, Settings);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value, Settings);
        }
    }

    /// <summary>
    /// Reads JSON into JavaScriptObject/JavaScriptArray, also where they stand as members of a typed class.
    /// Writing is left to the serializer, which writes them as an object and an array.
    /// </summary>
    internal class JavaScriptConverter : JsonConverter
    {
        public override bool CanWrite { get { return false; } }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(JavaScriptObject) || objectType == typeof(JavaScriptArray);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return ToValue(JToken.Load(reader));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        internal static object ToValue(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    JavaScriptObject obj = new JavaScriptObject();
                    foreach (JProperty p in ((JObject)token).Properties())
                    {
                        obj[p.Name] = ToValue(p.Value);
                    }
                    return obj;
                case JTokenType.Array:
                    JavaScriptArray arr = new JavaScriptArray();
                    foreach (JToken item in (JArray)token)
                    {
                        arr.Add(ToValue(item));
                    }
                    return arr;
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
