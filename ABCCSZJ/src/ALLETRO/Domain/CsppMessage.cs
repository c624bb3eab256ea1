// Own code of 020 missing from the first commit, written from its caller (Frm_Notice): the messages waiting to be
// shown in the message pop-up, oldest first.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ALLETRO.Domain
{
    public static class CsppMessage
    {
        private static readonly List<JavaScriptObject> messages = new List<JavaScriptObject>();

        public static void Add(JavaScriptObject msg)
        {
            lock (messages)
            {
                messages.Add(msg);
            }
        }

        /// <summary>
        /// 下一条未读消息，没有时为 null
        /// </summary>
        public static JavaScriptObject GetOne()
        {
            lock (messages)
            {
                return messages.Count > 0 ? messages[0] : null;
            }
        }

        /// <summary>
        /// 标记已读：给出的消息，为 null 时下一条
        /// </summary>
        public static void Read(JavaScriptObject msg)
        {
            lock (messages)
            {
                if (msg == null && messages.Count > 0)
                {
                    messages.RemoveAt(0);
                }
                else
                {
                    messages.Remove(msg);
                }
            }
        }

        public static void Clear()
        {
            lock (messages)
            {
                messages.Clear();
            }
        }
    }
}
