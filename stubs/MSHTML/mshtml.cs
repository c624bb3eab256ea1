// Stand-in for the IE document interop library mshtml (Microsoft.mshtml): the interfaces of the
// IE document object model that the code reads and writes. There is no IE engine here, so nothing
// in this library implements them; a document comes from whoever hosts one.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        /// <summary>Every element of the document, found by id or name.</summary>
        IHTMLElementCollection all { get; }

        /// <summary>The document's frames.</summary>
        FramesCollection frames { get; }
    }

    public interface IHTMLElementCollection
    {
        /// <summary>The element with this id or name, or null.</summary>
        object item(object name);
    }

    public interface IHTMLFramesCollection2
    {
        int length { get; }

        /// <summary>The window of the frame at this index.</summary>
        object item(object pvarIndex);
    }

    public interface FramesCollection : IHTMLFramesCollection2
    {
        object item(ref object pvarIndex);
    }

    public interface IHTMLWindow2
    {
        FramesCollection frames { get; }
        IHTMLDocument2 document { get; }
    }

    public interface DispHTMLDocument
    {
        IHTMLWindow2 parentWindow { get; }
    }

    public interface HTMLDocument : DispHTMLDocument
    {
    }

    public interface HTMLTable
    {
        string outerHTML { get; }
    }

    public interface HTMLTableCell
    {
        string innerHTML { get; set; }
        string outerHTML { get; }
    }
}
