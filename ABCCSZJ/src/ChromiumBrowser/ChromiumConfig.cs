// Own code of 020 missing from the first commit, written from its callers (App.InitCef, App.CloseCef, Frm_Base):
// the start and end of the browser runtime and the page schemes it serves from the program (res://, loc://,
// hsqj://, tencent://), each answered by a SchemeHand. Under the ChromiumFX stand-in no browser process runs, so
// the schemes are kept here for a browser to ask.
using System;
using System.Collections.Generic;

namespace ChromiumBrowser
{
    /// <summary>
    /// 自定义协议的应答：长度、内容、类型，均按完整地址
    /// </summary>
    public class SchemeHand
    {
        public Func<string, long> GetCount;
        public Func<string, byte[]> GetData;
        public Func<string, string> GetMimeType;
    }

    public static class ChromiumConfig
    {
        /// <summary>
        /// 已注册的协议
        /// </summary>
        public static readonly Dictionary<string, SchemeHand> Schemes = new Dictionary<string, SchemeHand>();

        public static bool Inited { get; private set; }

        public static void Init(object settings)
        {
            Inited = true;
        }

        public static void RegisterScheme(string scheme, SchemeHand hand)
        {
            Schemes[scheme] = hand;
        }

        public static void Close()
        {
            Inited = false;
        }
    }

    public static class MimeHelper
    {
        /// <summary>
        /// 扩展名（含点）对应的 MIME 类型
        /// </summary>
        public static string GetMimeType(string extension)
        {
            return System.Web.MimeMapping.GetMimeMapping("x" + extension);
        }
    }
}
