// Stand-in for the ChromiumFX handlers (namespace Chromium) through which the browser reports to
// the program: loading, title, popups, context menu, keys, downloads, drag and drop, script
// dialogs. The ChromiumWebBrowser stand-in raises the load, title and created events; the others
// come from pages, which never run here.
using Chromium.Event;

namespace Chromium
{
    public class CfxLoadHandler
    {
        public event CfxOnLoadStartEventHandler OnLoadStart;
        public event CfxOnLoadEndEventHandler OnLoadEnd;
        public event CfxOnLoadErrorEventHandler OnLoadError;

        internal void RaiseLoadStart(CfxOnLoadStartEventArgs e)
        {
            if (OnLoadStart != null) OnLoadStart(this, e);
        }

        internal void RaiseLoadEnd(CfxOnLoadEndEventArgs e)
        {
            if (OnLoadEnd != null) OnLoadEnd(this, e);
        }

        internal void RaiseLoadError(CfxOnLoadErrorEventArgs e)
        {
            if (OnLoadError != null) OnLoadError(this, e);
        }
    }

    public class CfxDisplayHandler
    {
        public event CfxOnTitleChangeEventHandler OnTitleChange;

        /// <summary>Whatever the program attaches to the handler.</summary>
        public object Tag { get; set; }

        internal void RaiseTitleChange(CfxOnTitleChangeEventArgs e)
        {
            if (OnTitleChange != null) OnTitleChange(this, e);
        }
    }

    public class CfxLifeSpanHandler
    {
        public event CfxOnAfterCreatedEventHandler OnAfterCreated;
        public event CfxOnBeforePopupEventHandler OnBeforePopup;

        internal void RaiseAfterCreated(CfxOnAfterCreatedEventArgs e)
        {
            if (OnAfterCreated != null) OnAfterCreated(this, e);
        }
    }

    public class CfxContextMenuHandler
    {
        public event CfxOnBeforeContextMenuEventHandler OnBeforeContextMenu;
    }

    public class CfxKeyboardHandler
    {
        public event CfxOnKeyEventEventHandler OnKeyEvent;
    }

    public class CfxDownloadHandler
    {
        public event CfxOnBeforeDownloadEventHandler OnBeforeDownload;
        public event CfxOnDownloadUpdatedEventHandler OnDownloadUpdated;
    }

    public class CfxDragHandler
    {
        public event CfxOnDragEnterEventHandler OnDragEnter;
    }

    public class CfxJsDialogHandler
    {
        public event CfxOnJsDialogEventHandler OnJsDialog;
    }
}
