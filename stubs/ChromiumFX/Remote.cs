// Stand-in for the ChromiumFX remote (render-process) types: script values and errors, frames and
// their documents (namespace Chromium.Remote), and the call of a program function from script
// (namespace Chromium.Remote.Event).
using System;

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
        /// <summary>Names of the page's child frames; nothing is rendered here, so there are none.</summary>
        public string[] GetFrameNames()
        {
            return new string[0];
        }

        /// <summary>The child frame of that name, or null.</summary>
        public CfrFrame GetFrame(string name)
        {
            return null;
        }
    }

    public class CfrFrame
    {
    }

    /// <summary>A frame's document; nothing is rendered here, so it holds no element.</summary>
    public class CfrDomDocument
    {
        public CfrDomNode GetElementById(string id)
        {
            return null;
        }
    }

    public class CfrDomNode
    {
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
