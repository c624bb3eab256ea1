// Stand-in for the ChromiumFX remote (render-process) types: script values and errors, frames and
// their documents (namespace Chromium.Remote), and the call of a program function from script
// (namespace Chromium.Remote.Event). A page's child frames and elements are read from the HTML text
// of the page shown (a local file, or the address fetched): the iframes it names, and an element
// with its markup by id.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Chromium.Remote
{
    /// <summary>A script value.</summary>
    public class CfrV8Value
    {
        private readonly string text;

        private CfrV8Value(string text)
        {
            this.text = text;
        }

        public static CfrV8Value CreateString(string value)
        {
            return new CfrV8Value(value);
        }

        public string StringValue
        {
            get { return text; }
        }
    }

    /// <summary>An error thrown by a script.</summary>
    public class CfrV8Exception
    {
        internal CfrV8Exception(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    /// <summary>The browser as the page's process sees it.</summary>
    public class CfrBrowser
    {
        /// <summary>The address of the page shown.</summary>
        internal string Url { get; set; }

        /// <summary>Names of the page's child frames (its named iframes).</summary>
        public string[] GetFrameNames()
        {
            MatchCollection frames = Frames(Read(Url));
            string[] names = new string[frames.Count];
            for (int i = 0; i < frames.Count; i++)
            {
                names[i] = Attribute(frames[i].Value, "name");
            }
            return names;
        }

        /// <summary>The child frame of that name, or null.</summary>
        public CfrFrame GetFrame(string name)
        {
            foreach (Match frame in Frames(Read(Url)))
            {
                string src = Attribute(frame.Value, "src");
                if (name != null && Attribute(frame.Value, "name") == name && src != null)
                {
                    return new CfrFrame(new Uri(new Uri(Url), WebUtility.HtmlDecode(src)).AbsoluteUri);
                }
            }
            return null;
        }

        private static MatchCollection Frames(string html)
        {
            return Regex.Matches(html ?? string.Empty, @"<iframe\b[^>]*>", RegexOptions.IgnoreCase);
        }

        internal static string Attribute(string tag, string name)
        {
            Match value = Regex.Match(tag, @"\s" + name + @"\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);
            return value.Success ? value.Groups[1].Value + value.Groups[2].Value + value.Groups[3].Value : null;
        }

        /// <summary>The HTML text at a file or web address, or null when it cannot be read.</summary>
        internal static string Read(string url)
        {
            Uri address;
            if (url == null || !Uri.TryCreate(url, UriKind.Absolute, out address))
            {
                return null;
            }
            try
            {
                if (address.IsFile)
                {
                    return File.ReadAllText(address.LocalPath);
                }
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    return client.DownloadString(address);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class CfrFrame
    {
        internal CfrFrame(string url)
        {
            Url = url;
        }

        internal string Url { get; private set; }
    }

    /// <summary>A frame's document, read from its HTML text.</summary>
    public class CfrDomDocument
    {
        private readonly string html;

        internal CfrDomDocument(string html)
        {
            this.html = html ?? string.Empty;
        }

        /// <summary>The element with that id and its markup up to its closing tag, or null.</summary>
        public CfrDomNode GetElementById(string id)
        {
            foreach (Match start in Regex.Matches(html, @"<(\w+)\b[^>]*>"))
            {
                if (CfrBrowser.Attribute(start.Value, "id") != id)
                {
                    continue;
                }
                int depth = 0;
                foreach (Match tag in new Regex(@"<(/?)" + start.Groups[1].Value + @"\b[^>]*>", RegexOptions.IgnoreCase).Matches(html, start.Index))
                {
                    depth += tag.Groups[1].Value.Length > 0 ? -1 : (tag.Value.EndsWith("/>") ? 0 : 1);
                    if (depth <= 0)
                    {
                        return new CfrDomNode(html.Substring(start.Index, tag.Index + tag.Length - start.Index));
                    }
                }
                return new CfrDomNode(start.Value);
            }
            return null;
        }
    }

    public class CfrDomNode
    {
        internal CfrDomNode(string markup)
        {
            AsMarkup = markup;
        }

        /// <summary>The element's markup.</summary>
        public string AsMarkup { get; private set; }
    }
}

namespace Chromium.Remote.Event
{
    public delegate void CfrV8HandlerExecuteEventHandler(object sender, CfrV8HandlerExecuteEventArgs e);

    /// <summary>A call from script to a function the program registered.</summary>
    public class CfrV8HandlerExecuteEventArgs : EventArgs
    {
        public CfrV8HandlerExecuteEventArgs(CfrV8Value[] arguments)
        {
            Arguments = arguments;
        }

        public CfrV8Value[] Arguments { get; private set; }

        /// <summary>What the function returns to the script, if the program set it.</summary>
        public CfrV8Value ReturnValue { get; private set; }

        public void SetReturnValue(CfrV8Value value)
        {
            ReturnValue = value;
        }

        public void SetReturnValue(string value)
        {
            ReturnValue = CfrV8Value.CreateString(value);
        }
    }
}
