// Stand-in for the event arguments and handlers of ChromiumFX (namespace Chromium.Event). Where a
// handler answers the browser, SetReturnValue keeps the answer and marks it given (returnValueSet).
using System;

namespace Chromium.Event
{
    /// <summary>
    /// Delegates and argument types through which handlers get browser events; Browser and Frame
    /// are fixed at construction, and the other properties are filled through internal setters.
    /// </summary>
    public delegate void CfxOnLoadStartEventHandler(object sender, CfxOnLoadStartEventArgs e);
    public delegate void CfxOnLoadEndEventHandler(object sender, CfxOnLoadEndEventArgs e);
    public delegate void CfxOnLoadErrorEventHandler(object sender, CfxOnLoadErrorEventArgs e);
    public delegate void CfxOnTitleChangeEventHandler(object sender, CfxOnTitleChangeEventArgs e);
    public delegate void CfxOnAfterCreatedEventHandler(object sender, CfxOnAfterCreatedEventArgs e);
    public delegate void CfxOnBeforePopupEventHandler(object sender, CfxOnBeforePopupEventArgs e);
    public delegate void CfxOnBeforeContextMenuEventHandler(object sender, CfxOnBeforeContextMenuEventArgs e);
    public delegate void CfxOnKeyEventEventHandler(object sender, CfxOnKeyEventEventArgs e);
    public delegate void CfxOnBeforeDownloadEventHandler(object sender, CfxOnBeforeDownloadEventArgs e);
    public delegate void CfxOnDownloadUpdatedEventHandler(object sender, CfxOnDownloadUpdatedEventArgs e);
    public delegate void CfxOnDragEnterEventHandler(object sender, CfxOnDragEnterEventArgs e);
    public delegate void CfxOnJsDialogEventHandler(object sender, CfxOnJsDialogEventArgs e);
    public delegate void CfxCookieVisitorVisitEventHandler(object sender, CfxCookieVisitorVisitEventArgs e);

    public class CfxOnLoadStartEventArgs : EventArgs
    {
        internal CfxOnLoadStartEventArgs(CfxBrowser browser, CfxFrame frame)
        {
            Browser = browser;
            Frame = frame;
        }

        public CfxBrowser Browser { get; private set; }
        public CfxFrame Frame { get; private set; }
    }

    public class CfxOnLoadEndEventArgs : EventArgs
    {
        internal CfxOnLoadEndEventArgs(CfxBrowser browser, CfxFrame frame)
        {
            Browser = browser;
            Frame = frame;
        }

        public CfxBrowser Browser { get; private set; }
        public CfxFrame Frame { get; private set; }
    }

    public class CfxOnLoadErrorEventArgs : EventArgs
    {
        internal CfxOnLoadErrorEventArgs(CfxBrowser browser, CfxFrame frame)
        {
            Browser = browser;
            Frame = frame;
        }

        public CfxBrowser Browser { get; private set; }
        public CfxFrame Frame { get; private set; }
    }

    public class CfxOnTitleChangeEventArgs : EventArgs
    {
        internal CfxOnTitleChangeEventArgs(CfxBrowser browser, string title)
        {
            Browser = browser;
            Title = title;
        }

        public CfxBrowser Browser { get; private set; }
        public string Title { get; private set; }
    }

    public class CfxOnAfterCreatedEventArgs : EventArgs
    {
        internal CfxOnAfterCreatedEventArgs(CfxBrowser browser)
        {
            Browser = browser;
        }

        public CfxBrowser Browser { get; private set; }
    }

    public class CfxOnBeforePopupEventArgs : EventArgs
    {
        private bool returnValue;
        private bool returnValueSet;

        public string TargetUrl { get; internal set; }
        public CfxWindowOpenDisposition TargetDisposition { get; internal set; }
        public CfxPopupFeatures PopupFeatures { get; internal set; }

        /// <summary>true cancels the popup.</summary>
        public void SetReturnValue(bool value)
        {
            // Here and in the other SetReturnValue methods, the kept value is never read, so
            // setting it changes nothing; in ChromiumFX it is handed back to CEF after the
            // handlers run.
            returnValue = value;
            returnValueSet = true;
        }
    }

    public class CfxPopupFeatures
    {
        public int Dialog { get; internal set; }
    }

    public class CfxOnBeforeContextMenuEventArgs : EventArgs
    {
        public CfxBrowser Browser { get; internal set; }
        public CfxMenuModel Model { get; internal set; }
    }

    /// <summary>The page's context menu; no menu is shown here.</summary>
    public class CfxMenuModel
    {
        /// <summary>
        /// Clear and AddItem have empty bodies here, so the model never changes; in ChromiumFX they
        /// remove and add the context menu's items.
        /// </summary>
        public void Clear()
        {
        }

        public void AddItem(int commandId, string label)
        {
        }
    }

    public class CfxOnKeyEventEventArgs : EventArgs
    {
        public CfxKeyEvent Event { get; internal set; }
    }

    public class CfxKeyEvent
    {
        public uint Modifiers { get; internal set; }
        public int WindowsKeyCode { get; internal set; }
    }

    public class CfxOnBeforeDownloadEventArgs : EventArgs
    {
        public CfxDownloadItem DownloadItem { get; internal set; }
        public CfxBeforeDownloadCallback Callback { get; internal set; }
    }

    public class CfxOnDownloadUpdatedEventArgs : EventArgs
    {
        public CfxBrowser Browser { get; internal set; }
        public CfxDownloadItem DownloadItem { get; internal set; }
    }

    public class CfxDownloadItem
    {
        public string Url { get; internal set; }
        public bool IsComplete { get; internal set; }
    }

    public class CfxBeforeDownloadCallback
    {
        /// <summary>Goes on with the download into downloadPath.</summary>
        public void Continue(string downloadPath, bool showDialog)
        {
        }
    }

    public class CfxOnDragEnterEventArgs : EventArgs
    {
        private bool returnValue;
        private bool returnValueSet;

        /// <summary>true refuses the drop.</summary>
        public void SetReturnValue(bool value)
        {
            returnValue = value;
            returnValueSet = true;
        }
    }

    public class CfxOnJsDialogEventArgs : EventArgs
    {
        private bool returnValue;
        private bool returnValueSet;

        public CfxJsDialogType DialogType { get; internal set; }
        public string MessageText { get; internal set; }
        public CfxJsDialogCallback Callback { get; internal set; }

        /// <summary>true when the program shows the dialog itself.</summary>
        public void SetReturnValue(bool value)
        {
            returnValue = value;
            returnValueSet = true;
        }
    }

    public class CfxJsDialogCallback
    {
        /// <summary>Answers the page's dialog.</summary>
        public void Continue(bool success, string userInput)
        {
        }
    }

    public class CfxCookieVisitorVisitEventArgs : EventArgs
    {
        private bool returnValue;
        private bool returnValueSet;

        public CfxCookie Cookie { get; internal set; }

        /// <summary>true visits the next cookie.</summary>
        public void SetReturnValue(bool value)
        {
            returnValue = value;
            returnValueSet = true;
        }
    }
}
