/*
 * Holds process-wide state: public static fields for server and session values, plus a store of
 * objects keyed by string.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ALLETRO.Domain
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public static class Vars
    {
        private static Dictionary<string, Object> caches = new Dictionary<string, object>();

        public static string IP;//医院服务器IP
        public static string Region;//地区
        public static string SessionId;//SessionId
        public static string UID;//UID
        public static string UserToken;//UserToken
        public static string BelbelixToken;//tdps系统token
        public static JavaScriptObject AccessToken; //tdps返回的accesstoken

        public static void Set<T>(string name, T data)
        {
            // Setting a name that already exists replaces its value instead of throwing.
            caches[name] = data;
        }

        public static void Remove(string name)
        {
            // Removing a name that is absent does nothing.
            caches.Remove(name);
        }

        /// <summary>
        /// The "as" cast returns null when the stored value is not a T, so a missing key and a
        /// wrong type look the same to callers.
        /// </summary>
        public static T Get<T>(string name) where T : class
        {
            if (caches.ContainsKey(name))
            {
                return caches[name] as T;
            }
            else
                return null;
        }

        /// <summary>
        /// Only empties the keyed store. The static fields such as IP and tokens keep their values.
        /// </summary>
        public static void Clear()
        {
            caches.Clear();
        }

        public static bool IsXP = false;

    }
}
