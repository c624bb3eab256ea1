// Stand-in for DevComponents DotNetBar's AdvTree, written from the project's calls: a tree view
// whose nodes hold cells (shown side by side, with simple markup), may be disabled, and raise
// NodeClick / NodeDoubleClick / AfterCheck when the user clicks, double-clicks or ticks them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Rectangle, Ellipse, Triangle }

    public enum eTreeAction { Code, Mouse, Keyboard, Expand, Collapse }

    public class AdvTreeCellEventArgs : EventArgs
    {
        public AdvTreeCellEventArgs(eTreeAction action, Cell cell) { Action = action; Cell = cell; }
        public eTreeAction Action { get; private set; }
        public Cell Cell { get; private set; }
    }

    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);

    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int delta, int x, int y) : base(button, clicks, x, y, delta) { Node = node; }
        public Node Node { get; private set; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>Width of a column.</summary>
    public class ColumnWidth
    {
        public int Absolute { get; set; }
    }

    /// <summary>A column of the tree: its header text and width.</summary>
    public class ColumnHeader
    {
        public ColumnHeader() { Width = new ColumnWidth(); }

        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; private set; }
    }

    /// <summary>Draws the lines between nodes; its colour is stored.</summary>
    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
    }

    /// <summary>One cell of a node. The first cell's check box is the node's.</summary>
    public class Cell
    {
        private string text = "";
        internal Node Owner;

        public string Text { get { return text; } set { text = value ?? ""; Owner?.RefreshText(); } }
        public bool Checked { get { return Owner != null && Owner.Checked; } set { if (Owner != null) Owner.Checked = value; } }
        public bool CheckBoxVisible { get { return Owner != null && Owner.CheckBoxVisible; } set { if (Owner != null) Owner.CheckBoxVisible = value; } }
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Node owner;
        internal CellCollection(Node owner) { this.owner = owner; }

        protected override void InsertItem(int index, Cell item) { item.Owner = owner; base.InsertItem(index, item); owner.RefreshText(); }
        protected override void SetItem(int index, Cell item) { item.Owner = owner; base.SetItem(index, item); owner.RefreshText(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.RefreshText(); }
        protected override void ClearItems() { base.ClearItems(); owner.RefreshText(); }
    }

    /// <summary>The child nodes of a tree or node, typed as Node: all of them, while the tree shows the visible ones.
    /// A change made from another thread (the editor's save runs in a worker) is made on the tree's own, as the
    /// control's messages would be.</summary>
    public class NodeCollection : IEnumerable
    {
        private readonly TreeNodeCollection nodes;
        private readonly Func<TreeView> tree;
        private readonly List<Node> all = new List<Node>();
        internal NodeCollection(TreeNodeCollection nodes, Func<TreeView> tree) { this.nodes = nodes; this.tree = tree; }

        public int Count { get { return all.Count; } }
        public Node this[int index] { get { return all[index]; } }
        public Node this[string name] { get { return all.Find(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase)); } }

        public int Add(Node node) { Insert(all.Count, node); return all.IndexOf(node); }
        public void AddRange(Node[] items) { foreach (Node n in items) Add(n); }
        public void Insert(int index, Node node) { Run(() => { all.Insert(index, node); node.Owner = this; Show(node); }); }
        public void Remove(Node node) { Run(() => { all.Remove(node); node.Owner = null; nodes.Remove(node); }); }
        public void RemoveAt(int index) { Remove(all[index]); }
        public void Clear() { Run(() => { all.ForEach(n => n.Owner = null); all.Clear(); nodes.Clear(); }); }
        public bool Contains(Node node) { return all.Contains(node); }
        public int IndexOf(Node node) { return all.IndexOf(node); }
        public IEnumerator GetEnumerator() { return all.GetEnumerator(); }

        /// <summary>A visible node stands in the tree after the visible nodes before it; a hidden one takes no line.</summary>
        internal void Show(Node node)
        {
            Run(() =>
            {
                if (!node.Visible) { nodes.Remove(node); return; }
                if (nodes.Contains(node)) return;
                nodes.Insert(all.Take(all.IndexOf(node)).Count(n => n.Visible), node);
                AdvTree.CheckBoxesFor(node);
            });
        }

        private void Run(Action change)
        {
            TreeView t = tree();
            if (t != null && t.IsHandleCreated && t.InvokeRequired) t.Invoke(change); else change();
        }
    }

    /// <summary>A tree node with cells, an enabled state and a string tag.</summary>
    public class Node : TreeNode
    {
        private bool checkBoxVisible, enabled = true, visible = true;

        /// <summary>
        /// Node here derives from the WinForms TreeNode, and AdvTree below derives from TreeView.
        /// In DotNetBar both are their own node and control types. The stub joins a node's cells
        /// into one TreeNode text for layout.
        /// </summary>
        public Node()
        {
            Cells = new CellCollection(this);
            Cells.Add(new Cell());
            Nodes = new NodeCollection(base.Nodes, () => TreeView);
        }

        internal NodeCollection Owner;
        public CellCollection Cells { get; private set; }
        public new NodeCollection Nodes { get; private set; }
        public new Node Parent { get { return base.Parent as Node; } }
        public new int Index { get { return Owner != null ? Owner.IndexOf(this) : base.Index; } }
        public new string Text { get { return Cells.Count > 0 ? Cells[0].Text : ""; } set { if (Cells.Count == 0) Cells.Add(new Cell()); Cells[0].Text = value; } }
        public string TagString { get; set; }
        public Image Image { get; set; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }

        public bool CheckBoxVisible
        {
            get { return checkBoxVisible; }
            set { checkBoxVisible = value; AdvTree.CheckBoxesFor(this); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        /// <summary>A hidden node keeps its place among the nodes but takes no line in the tree.</summary>
        public bool Visible { get { return visible; } set { visible = value; Owner?.Show(this); } }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        /// <summary>The text the tree lays out: the cells' text without markup.</summary>
        internal void RefreshText()
        {
            var parts = new List<string>();
            foreach (Cell c in Cells) parts.Add(Markup.Strip(c.Text));
            string plain = string.Join("    ", parts);
            if (base.Text != plain) base.Text = plain;
        }
    }

    /// <summary>The tree: nodes with cells under optional columns.</summary>
    public class AdvTree : TreeView, ISupportInitialize
    {
        public AdvTree()
        {
            Nodes = new NodeCollection(base.Nodes, () => this);
            Columns = new Collection<ColumnHeader>();
            Styles = new Collection<ElementStyle>();
            BackgroundStyle = new ElementStyle();
            HideSelection = false;
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        public new NodeCollection Nodes { get; private set; }
        public Collection<ColumnHeader> Columns { get; private set; }
        /// <summary>
        /// Styles, BackgroundStyle, NodeStyle and NodesConnector are only held in this stub, and
        /// the drawing below never reads them. DotNetBar paints nodes, background and connector
        /// lines with them.
        /// </summary>
        public Collection<ElementStyle> Styles { get; private set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        /// <summary>
        /// This is stored only: the expand buttons stay the TreeView's own. DotNetBar draws
        /// rectangle, ellipse or triangle buttons as chosen.
        /// </summary>
        public eExpandButtonType ExpandButtonType { get; set; }
        /// <summary>
        /// These flags are ignored, so the user cannot drag nodes in this stub. In DotNetBar they
        /// let the user move or copy nodes by dragging.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public int NodeHorizontalSpacing { get; set; }
        public string LicenseKey { get; set; }

        /// <summary>A hidden node, which is not in the tree, is not selected.</summary>
        public new Node SelectedNode { get { return base.SelectedNode as Node; } set { base.SelectedNode = value != null && value.TreeView == this ? value : null; } }

        /// <summary>Index of the selected node among the top-level nodes.</summary>
        public int SelectedIndex
        {
            get { return SelectedNode == null ? -1 : Nodes.IndexOf(SelectedNode); }
            set { SelectedNode = value >= 0 && value < Nodes.Count ? Nodes[value] : null; }
        }

        public new event AdvTreeCellEventHandler AfterCheck;
        public event TreeNodeMouseEventHandler NodeClick;
        public event TreeNodeMouseEventHandler NodeDoubleClick;

        public void BeginInit() { }
        public void EndInit() { }

        public void SelectNode(Node node, eTreeAction action)
        {
            SelectedNode = node;
            if (node != null && action == eTreeAction.Expand) node.Expand();
        }

        /// <summary>Shows check boxes once any node in the tree wants one.</summary>
        internal static void CheckBoxesFor(Node node)
        {
            // TreeView.CheckBoxes is one switch for the whole tree, so once any node wants a box,
            // every node shows one, and OnBeforeCheck refuses user ticks on the others. Clearing
            // every CheckBoxVisible afterwards leaves the boxes on. DotNetBar shows a box only on
            // nodes whose CheckBoxVisible is set.
            var tree = node.TreeView as AdvTree;
            if (tree != null && !tree.CheckBoxes && Wants(node)) tree.CheckBoxes = true;
        }

        private static bool Wants(Node node)
        {
            if (node.CheckBoxVisible) return true;
            foreach (TreeNode child in node.Nodes)
                if (child is Node && Wants((Node)child)) return true;
            return false;
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            var node = e.Node as Node;
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                if (node != null && (!node.Enabled || !node.CheckBoxVisible)) e.Cancel = true;
                else base.SelectedNode = e.Node;
            }
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var node = e.Node as Node;
            if (node != null && AfterCheck != null)
                AfterCheck(this, new AdvTreeCellEventArgs(e.Action == TreeViewAction.ByMouse ? eTreeAction.Mouse : e.Action == TreeViewAction.ByKeyboard ? eTreeAction.Keyboard : eTreeAction.Code, node.Cells[0]));
        }

        /// <summary>A press selects the node under it, so the tree's Click already sees it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var node = GetNodeAt(e.X, e.Y) as Node;
            if (node != null) base.SelectedNode = node;
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var node = GetNodeAt(e.X, e.Y) as Node;
            if (node == null) return;
            base.SelectedNode = node;
            NodeClick?.Invoke(this, new TreeNodeMouseEventArgs(node, e.Button, e.Clicks, e.Delta, e.X, e.Y));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var node = GetNodeAt(e.X, e.Y) as Node;
            if (node != null) NodeDoubleClick?.Invoke(this, new TreeNodeMouseEventArgs(node, e.Button, e.Clicks, e.Delta, e.X, e.Y));
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = e.Node as Node;
            if (node == null) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            // No column header row is ever drawn; column widths only place the cells, while
            // DotNetBar shows headers for Columns. Each cell past the last column starts 16 pixels
            // after the measured text of the cell before it.
            Rectangle r = new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(e.Bounds.Width, ClientSize.Width - e.Bounds.X), e.Bounds.Height);
            if (selected) using (var b = new SolidBrush(SystemColors.Highlight)) e.Graphics.FillRectangle(b, e.Bounds);
            Color fore = !node.Enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : ForeColor;
            int x = r.X, col = 0;
            for (int i = 0; i < node.Cells.Count; i++)
            {
                int right = r.Right;
                if (Columns.Count > i)
                {
                    col += Columns[i].Width.Absolute;
                    if (Columns[i].Width.Absolute > 0) right = Math.Max(x + 20, col);
                }
                if (i > 0 && Columns.Count <= i) x += 16;
                Rectangle cr = Rectangle.FromLTRB(x, r.Y, Math.Max(x + 1, right), r.Bottom);
                Markup.Draw(e.Graphics, node.Cells[i].Text, node.NodeFont ?? Font, fore, cr, StringAlignment.Near, StringAlignment.Center, false);
                x = Columns.Count > i ? Math.Max(cr.Right, x) : x + Markup.Measure(e.Graphics, node.Cells[i].Text, Font).Width;
            }
        }
    }
}
