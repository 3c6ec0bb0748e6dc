// Stand-in for the DevComponents AdvTree control (namespace DevComponents.AdvTree), written from this project's calls.
// The tree lists its nodes in a list box (child nodes indented under an expanded node; a double click opens or
// closes a node). The user selects with a click, and with Ctrl+click and Shift+click when MultiSelect is on;
// code selects through SelectedNodes.Add/Remove/Clear or SelectedNode. Both raise AfterNodeSelect and
// AfterNodeDeselect. Style settings are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    public enum eHorizontalAlign { Left, Center, Right }

    /// <summary>Draws the lines between nodes; stored only.</summary>
    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
    }

    /// <summary>The styles a tree offers to its nodes; stored only.</summary>
    public class ElementStyleCollection
    {
        private readonly List<ElementStyle> items = new List<ElementStyle>();

        public void Add(ElementStyle style)
        {
            items.Add(style);
        }
    }

    /// <summary>A tree node: its text is shown, its Name is a key for the caller.</summary>
    public class Node
    {
        private string text = "";
        private bool expanded;

        public Node()
        {
            Nodes = new NodeCollection(this);
        }

        public Node(string text) : this()
        {
            this.text = text ?? "";
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                TreeControl?.NodesChanged();
            }
        }

        public string Name { get; set; }

        public string Tooltip { get; set; }

        public bool Checked { get; set; }

        /// <summary>Whether the child nodes are shown.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                TreeControl?.NodesChanged();
            }
        }

        public eHorizontalAlign VerticalCellLayoutAlignment { get; set; }

        public NodeCollection Nodes { get; }

        public bool IsSelected => TreeControl != null && TreeControl.SelectedNodes.Contains(this);

        /// <summary>The tree that shows this node, or null.</summary>
        public AdvTree TreeControl => Owner?.Tree;

        /// <summary>The collection (of a tree or of a parent node) that holds this node.</summary>
        internal NodeCollection Owner { get; set; }

        internal int Level => Owner?.ParentNode == null ? 0 : Owner.ParentNode.Level + 1;

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// A list of nodes. As the Nodes of a tree or node it owns them; as the SelectedNodes of a tree,
    /// adding and removing selects and deselects; made with the public constructor it is a plain list.
    /// </summary>
    public class NodeCollection : IEnumerable
    {
        private readonly List<Node> items = new List<Node>();
        private readonly AdvTree tree;
        private readonly bool selection;

        public NodeCollection()
        {
        }

        internal NodeCollection(AdvTree tree, bool selection)
        {
            this.tree = tree;
            this.selection = selection;
        }

        internal NodeCollection(Node parentNode)
        {
            ParentNode = parentNode;
        }

        internal Node ParentNode { get; }

        internal AdvTree Tree => tree ?? ParentNode?.TreeControl;

        private bool Owns => !selection && (tree != null || ParentNode != null);

        internal List<Node> Items => items;

        public int Count => items.Count;

        public Node this[int index] => items[index];

        public void Add(Node node)
        {
            if (selection)
            {
                tree.SelectNode(node);
                return;
            }
            if (Owns)
            {
                node.Owner?.Remove(node);
                node.Owner = this;
            }
            items.Add(node);
            if (Owns)
                Tree?.NodesChanged();
        }

        public void AddRange(Node[] nodes)
        {
            AdvTree owner = Tree;
            owner?.BeginUpdate();
            foreach (Node node in nodes)
                Add(node);
            owner?.EndUpdate();
        }

        public void Remove(Node node)
        {
            if (selection)
            {
                tree.DeselectNode(node);
                return;
            }
            AdvTree owner = Tree;
            if (!items.Remove(node) || !Owns)
                return;
            node.Owner = null;
            owner?.NodeRemoved(node);
            owner?.NodesChanged();
        }

        public void Clear()
        {
            if (selection)
            {
                tree.ClearSelection();
                return;
            }
            AdvTree owner = Tree;
            Node[] removed = items.ToArray();
            items.Clear();
            if (!Owns)
                return;
            foreach (Node node in removed)
            {
                node.Owner = null;
                owner?.NodeRemoved(node);
            }
            owner?.NodesChanged();
        }

        public bool Contains(Node node)
        {
            return items.Contains(node);
        }

        public int IndexOf(Node node)
        {
            return items.IndexOf(node);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>A tree of nodes with single or multiple selection.</summary>
    public class AdvTree : Control, ISupportInitialize
    {
        private readonly ListBox list = new ListBox();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<Node> shown = new List<Node>();
        private readonly Dictionary<Node, int> shownIndex = new Dictionary<Node, int>();
        private int updateLevel;
        private bool dirty;
        private bool syncing;
        private bool multiSelect;
        private Node hoverNode;

        public AdvTree()
        {
            Nodes = new NodeCollection(this, false);
            SelectedNodes = new NodeCollection(this, true);
            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            list.HorizontalScrollbar = true;
            list.SelectionMode = SelectionMode.One;
            list.SelectedIndexChanged += List_SelectedIndexChanged;
            list.MouseMove += List_MouseMove;
            list.DoubleClick += List_DoubleClick;
            Controls.Add(list);
        }

        public event AdvTreeNodeEventHandler AfterNodeSelect;

        public event AdvTreeNodeEventHandler AfterNodeDeselect;

        /// <summary>Raised when <see cref="SelectedNode"/> changes.</summary>
        public event EventHandler SelectedIndexChanged;

        public NodeCollection Nodes { get; }

        /// <summary>The selected nodes, in the order they were selected.</summary>
        public NodeCollection SelectedNodes { get; }

        /// <summary>The node selected last; setting it selects only that node.</summary>
        public Node SelectedNode
        {
            get { return SelectedNodes.Count == 0 ? null : SelectedNodes[SelectedNodes.Count - 1]; }
            set
            {
                Node before = SelectedNode;
                foreach (Node node in SelectedNodes.Items.ToArray())
                {
                    if (node != value)
                        DeselectCore(node);
                }
                if (value != null && !SelectedNodes.Contains(value))
                    SelectCore(value);
                RaiseIfIndexChanged(before);
            }
        }

        /// <summary>Position of <see cref="SelectedNode"/> among its sibling nodes, -1 when none is selected.</summary>
        public int SelectedIndex
        {
            get
            {
                Node node = SelectedNode;
                return node?.Owner == null ? -1 : node.Owner.IndexOf(node);
            }
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                multiSelect = value;
                if (!value && SelectedNodes.Count > 1)
                    SelectedNode = SelectedNode;
                list.SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One;
                NodesChanged();
            }
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public ElementStyle NodeStyle { get; set; }

        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();

        public NodeConnector NodesConnector { get; set; }

        /// <summary>
        /// In this stub the setting is only stored and nodes cannot be dragged. In the
        /// DevComponents AdvTree it turns on dragging nodes within the tree.
        /// </summary>
        public bool DragDropEnabled { get; set; }

        /// <summary>
        /// This stub has no cell editing, so the setting has no effect. In the DevComponents
        /// AdvTree it ends an open cell edit when the tree loses focus.
        /// </summary>
        public bool EndCellEditingOnLostFocus { get; set; }

        public int ExpandWidth { get; set; }

        public bool GridColumnLines { get; set; }

        public string LicenseKey { get; set; }

        /// <summary>
        /// This is only stored, because the stub supports no dragging at all. The DevComponents
        /// AdvTree uses it to let several selected nodes be dragged together.
        /// </summary>
        public bool MultiNodeDragDropAllowed { get; set; }

        public string PathSeparator { get; set; }

        public bool SelectionFocusAware { get; set; }

        /// <summary>Stops redrawing the list until <see cref="EndUpdate"/>.</summary>
        public void BeginUpdate()
        {
            updateLevel++;
        }

        public void EndUpdate()
        {
            if (updateLevel > 0)
                updateLevel--;
            if (updateLevel == 0)
                Fill();
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }

        /// <summary>The nodes changed: the list box is filled again once the current work is done.</summary>
        internal void NodesChanged()
        {
            bool pending = dirty;
            dirty = true;
            if (updateLevel == 0 && !pending && IsHandleCreated)
                BeginInvoke(new MethodInvoker(Fill));
        }

        /// <summary>Shows the nodes in the list box, with their selection.</summary>
        private void Fill()
        {
            if (!dirty || updateLevel > 0)
                return;
            dirty = false;
            shown.Clear();
            shownIndex.Clear();
            List<object> texts = new List<object>();
            AddShown(Nodes, texts);
            syncing = true;
            try
            {
                list.BeginUpdate();
                list.Items.Clear();
                list.Items.AddRange(texts.ToArray());
                foreach (Node node in SelectedNodes.Items)
                {
                    if (shownIndex.TryGetValue(node, out int index))
                        list.SetSelected(index, true);
                }
                list.EndUpdate();
            }
            finally
            {
                syncing = false;
            }
        }

        private void AddShown(NodeCollection nodes, List<object> texts)
        {
            foreach (Node node in nodes.Items)
            {
                string mark = node.Nodes.Count == 0 ? "" : (node.Expanded ? "- " : "+ ");
                shownIndex[node] = shown.Count;
                shown.Add(node);
                texts.Add(new string(' ', node.Level * 4) + mark + node.Text);
                if (node.Expanded)
                    AddShown(node.Nodes, texts);
            }
        }

        internal void SelectNode(Node node)
        {
            if (node == null || node.TreeControl != this || SelectedNodes.Contains(node))
                return;
            Node before = SelectedNode;
            if (!multiSelect)
            {
                foreach (Node other in SelectedNodes.Items.ToArray())
                    DeselectCore(other);
            }
            SelectCore(node);
            RaiseIfIndexChanged(before);
        }

        internal void DeselectNode(Node node)
        {
            if (node == null || !SelectedNodes.Contains(node))
                return;
            Node before = SelectedNode;
            DeselectCore(node);
            RaiseIfIndexChanged(before);
        }

        internal void ClearSelection()
        {
            Node before = SelectedNode;
            foreach (Node node in SelectedNodes.Items.ToArray())
                DeselectCore(node);
            RaiseIfIndexChanged(before);
        }

        /// <summary>A node (with its children) left the tree: it is no longer selected.</summary>
        internal void NodeRemoved(Node node)
        {
            DeselectNode(node);
            foreach (Node child in node.Nodes.Items)
                NodeRemoved(child);
        }

        private void SelectCore(Node node)
        {
            SelectedNodes.Items.Add(node);
            ShowSelected(node, true);
            AfterNodeSelect?.Invoke(this, new AdvTreeNodeEventArgs(node));
        }

        private void DeselectCore(Node node)
        {
            SelectedNodes.Items.Remove(node);
            ShowSelected(node, false);
            AfterNodeDeselect?.Invoke(this, new AdvTreeNodeEventArgs(node));
        }

        private void ShowSelected(Node node, bool selected)
        {
            if (dirty || !shownIndex.TryGetValue(node, out int index) || index >= list.Items.Count)
                return;
            syncing = true;
            try
            {
                list.SetSelected(index, selected);
            }
            finally
            {
                syncing = false;
            }
        }

        private void RaiseIfIndexChanged(Node before)
        {
            if (SelectedNode != before)
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing || dirty)
                return;
            // The user changed the selection: deselect what the list no longer selects, then select the new nodes.
            Node before = SelectedNode;
            HashSet<Node> now = new HashSet<Node>();
            foreach (int index in list.SelectedIndices)
                now.Add(shown[index]);
            foreach (Node node in SelectedNodes.Items.ToArray())
            {
                if (shownIndex.ContainsKey(node) && !now.Contains(node))
                    DeselectCore(node);
            }
            foreach (int index in list.SelectedIndices)
            {
                if (!SelectedNodes.Contains(shown[index]))
                    SelectCore(shown[index]);
            }
            RaiseIfIndexChanged(before);
        }

        private void List_MouseMove(object sender, MouseEventArgs e)
        {
            int index = list.IndexFromPoint(e.Location);
            Node node = index >= 0 && index < shown.Count ? shown[index] : null;
            if (node == hoverNode)
                return;
            hoverNode = node;
            toolTip.SetToolTip(list, node?.Tooltip ?? "");
        }

        private void List_DoubleClick(object sender, EventArgs e)
        {
            int index = list.IndexFromPoint(list.PointToClient(Cursor.Position));
            if (index >= 0 && index < shown.Count && shown[index].Nodes.Count > 0)
                shown[index].Expanded = !shown[index].Expanded;
        }

        protected override Size DefaultSize => new Size(150, 100);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Fill();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            list.BackColor = BackColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            list.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
