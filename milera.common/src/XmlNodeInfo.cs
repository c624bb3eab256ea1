/*
 * Holds a mutable tree node: three strings plus a list of child nodes of the same type, so nested
 * structures can be built recursively.
 */
namespace milera.common
{
    public class XmlNodeInfo
    {
        private string _mc;

        private string _dm;

        private string _dw;

        /// <summary>
        /// Nothing here initializes this, so NodeList stays null until a caller assigns a list.
        /// </summary>
        private System.Collections.Generic.IList<XmlNodeInfo> _nodes;
        public string MC { get => _mc; set => _mc = value; }
        public string DM { get => _dm; set => _dm = value; }
        public string Value { get => _dw; set => _dw = value; }
        public System.Collections.Generic.IList<XmlNodeInfo> NodeList { get => _nodes; set => _nodes = value; }
    }
}
