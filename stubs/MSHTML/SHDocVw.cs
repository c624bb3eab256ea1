// Stand-in for the IE browser interop library SHDocVw (Interop.SHDocVw): the browser object that
// the WinForms WebBrowser wraps. There is no IE here, so nothing implements it.
namespace SHDocVw
{
    public interface WebBrowser
    {
        /// <summary>Whether IE may hand new windows to this browser.</summary>
        bool RegisterAsBrowser { get; set; }

        /// <summary>The browser's automation object.</summary>
        object Application { get; }
    }
}
