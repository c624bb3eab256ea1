// Stand-in for the browser objects of ChromiumFX (namespace Chromium: CfxBrowser, CfxBrowserHost,
// CfxFrame, the window and settings types). They act on the ChromiumWebBrowser stand-in that owns
// them: its address, its history, its focus.
using System;
using Chromium.WebBrowser;

namespace Chromium
{
    public class CfxBrowser
    {
        private readonly ChromiumWebBrowser owner;

        internal CfxBrowser(ChromiumWebBrowser owner)
        {
            this.owner = owner;
            Host = new CfxBrowserHost(owner);
        }

        public CfxBrowserHost Host { get; private set; }

        /// <summary>The page's main frame.</summary>
        public CfxFrame MainFrame
        {
            get { return new CfxFrame(true, owner.Url); }
        }

        public bool IsPopup
        {
            get { return false; }
        }

        /// <summary>Whether a page has finished loading.</summary>
        public bool HasDocument
        {
            get { return owner.HasDocument; }
        }

        public bool CanGoBack
        {
            get { return owner.CanGoBack; }
        }

        public bool CanGoForward
        {
            get { return owner.CanGoForward; }
        }

        public void GoBack()
        {
            owner.GoBack();
        }

        public void GoForward()
        {
            owner.GoForward();
        }

        public void ReloadIgnoreCache()
        {
            owner.Reload();
        }
    }

    public class CfxBrowserHost
    {
        private readonly ChromiumWebBrowser owner;

        internal CfxBrowserHost(ChromiumWebBrowser owner)
        {
            this.owner = owner;
        }

        public void SetFocus(bool focus)
        {
            if (focus)
            {
                owner.Focus();
            }
        }

        /// <summary>Closes the page; the control then shows none.</summary>
        public void CloseBrowser(bool forceClose)
        {
            owner.Close();
        }

        /// <summary>Tells the browser its window moves; nothing is drawn here, so nothing follows.</summary>
        public void NotifyMoveOrResizeStarted()
        {
        }

        /// <summary>Opens the developer tools; there are none here.</summary>
        public void ShowDevTools(CfxWindowInfo windowInfo, CfxClient client, CfxBrowserSettings settings, object inspectElementAt)
        {
        }
    }

    public class CfxFrame
    {
        internal CfxFrame(bool isMain, string url)
        {
            IsMain = isMain;
            Url = url;
        }

        public bool IsMain { get; private set; }
        public string Url { get; private set; }
    }

    public class CfxWindowInfo
    {
        public WindowStyle Style { get; set; }
        public IntPtr ParentWindow { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string WindowName { get; set; }
    }

    [Flags]
    public enum WindowStyle : uint
    {
        WS_MAXIMIZEBOX = 0x00010000,
        WS_MINIMIZEBOX = 0x00020000,
        WS_THICKFRAME = 0x00040000,
        WS_SYSMENU = 0x00080000,
        WS_CAPTION = 0x00C00000,
        WS_OVERLAPPEDWINDOW = 0x00CF0000,
        WS_CLIPCHILDREN = 0x02000000,
        WS_CLIPSIBLINGS = 0x04000000,
        WS_VISIBLE = 0x10000000
    }

    public class CfxClient
    {
    }

    public class CfxBrowserSettings
    {
    }

    public enum CfxJsDialogType
    {
        Alert,
        Confirm,
        Prompt
    }

    public enum CfxWindowOpenDisposition
    {
        NewWindow
    }

    /// <summary>The browser's cookies; pages never run here, so none are ever set.</summary>
    public class CfxCookieManager
    {
        private static readonly CfxCookieManager global = new CfxCookieManager();

        public static CfxCookieManager GetGlobalManager(object callback)
        {
            return global;
        }

        /// <summary>Hands each cookie of the address to the visitor; there are none.</summary>
        public bool VisitUrlCookies(string url, bool includeHttpOnly, CfxCookieVisitor visitor)
        {
            return true;
        }
    }

    public class CfxCookieVisitor
    {
        public event Chromium.Event.CfxCookieVisitorVisitEventHandler Visit;
    }

    public class CfxCookie
    {
        public string Name { get; internal set; }
        public string Value { get; internal set; }
    }
}
