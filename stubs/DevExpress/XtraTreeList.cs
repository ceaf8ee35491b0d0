// Stands in for the DevExpress control suite, which is not served here: the tree list, on
// System.Windows.Forms.TreeView, each node showing its values across the columns.
namespace DevExpress.XtraTreeList
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    #endregion

    /// <summary>
    /// How several nodes are selected.
    /// </summary>
    public enum TreeListMultiSelectMode
    {
        RowSelect,
        CellSelect
    }

    /// <summary>
    /// Handles an event about one node.
    /// </summary>
    /// <param name="sender">The tree list.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    /// <summary>
    /// The arguments of an event about one node.
    /// </summary>
    public class NodeEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NodeEventArgs"/> class.
        /// </summary>
        /// <param name="node">The node.</param>
        public NodeEventArgs(TreeListNode node)
        {
            this.Node = node;
        }

        /// <summary>
        /// Gets the node.
        /// </summary>
        public TreeListNode Node { get; }
    }

    /// <summary>
    /// The behaviour options of a tree list.
    /// </summary>
    public class TreeListBehaviorOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether the user can't edit the nodes.
        /// </summary>
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// The view options of a tree list.
    /// </summary>
    public class TreeListViewOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether the row indicator is shown.
        /// </summary>
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>
    /// The navigation options of a tree list.
    /// </summary>
    public class TreeListNavigationOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether a new node takes the focus.
        /// </summary>
        public bool AutoFocusNewNode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the arrow keys move to the next row.
        /// </summary>
        public bool AutoMoveRowFocus { get; set; }
    }

    /// <summary>
    /// The selection options of a tree list.
    /// </summary>
    public class TreeListSelectionOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether several nodes can be selected.
        /// </summary>
        public bool MultiSelect { get; set; }

        /// <summary>
        /// Gets or sets how several nodes are selected.
        /// </summary>
        public TreeListMultiSelectMode MultiSelectMode { get; set; }
    }

    /// <summary>
    /// A tree whose nodes hold one value per column; unless read-only, the user edits a node's
    /// first value in place.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeList"/> class.
        /// </summary>
        public TreeList()
        {
            this.Nodes = new TreeListNodes(base.Nodes);
            this.LabelEdit = true;
            this.HideSelection = false;
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        /// <summary>
        /// Occurs when a node gets the focus.
        /// </summary>
        public event NodeEventHandler AfterFocusNode;

        /// <summary>
        /// Gets the columns.
        /// </summary>
        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();

        /// <summary>
        /// Gets the top-level nodes.
        /// </summary>
        public new TreeListNodes Nodes { get; }

        /// <summary>
        /// Gets or sets the node that has the focus.
        /// </summary>
        public TreeListNode FocusedNode
        {
            get { return (TreeListNode)this.SelectedNode; }
            set { this.SelectedNode = value; }
        }

        /// <summary>
        /// Gets the behaviour options.
        /// </summary>
        public TreeListBehaviorOptions OptionsBehavior { get; } = new TreeListBehaviorOptions();

        /// <summary>
        /// Gets the view options.
        /// </summary>
        public TreeListViewOptions OptionsView { get; } = new TreeListViewOptions();

        /// <summary>
        /// Gets the navigation options.
        /// </summary>
        public TreeListNavigationOptions OptionsNavigation { get; } = new TreeListNavigationOptions();

        /// <summary>
        /// Gets the selection options.
        /// </summary>
        public TreeListSelectionOptions OptionsSelection { get; } = new TreeListSelectionOptions();

        /// <summary>
        /// Adds a node.
        /// </summary>
        /// <param name="nodeData">The node's values, one per column.</param>
        /// <param name="parentNode">The parent node; null for the top level.</param>
        /// <returns>The new node.</returns>
        public TreeListNode AppendNode(object[] nodeData, TreeListNode parentNode)
        {
            return (parentNode == null ? this.Nodes : parentNode.Nodes).Add(nodeData);
        }

        /// <summary>
        /// Removes the selected node.
        /// </summary>
        public void DeleteSelectedNodes()
        {
            this.SelectedNode?.Remove();
        }

        /// <summary>
        /// Removes all nodes.
        /// </summary>
        public void ClearNodes()
        {
            base.Nodes.Clear();
        }

        /// <summary>
        /// Stops redrawing while nodes are added.
        /// </summary>
        public void BeginUnboundLoad()
        {
            this.BeginUpdate();
        }

        /// <summary>
        /// Redraws after nodes were added.
        /// </summary>
        public void EndUnboundLoad()
        {
            this.EndUpdate();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <inheritdoc />
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            this.AfterFocusNode?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node));
        }

        /// <inheritdoc />
        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            e.CancelEdit = this.OptionsBehavior.ReadOnly;
            base.OnBeforeLabelEdit(e);
        }

        /// <summary>
        /// Begins editing the focused node on F2, which also reaches a node with no text to click.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.SelectedNode?.BeginEdit();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Draws the node's first value as its text, and each further value at its column.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            TreeListNode node = (TreeListNode)e.Node;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, e.Bounds);
            TextRenderer.DrawText(e.Graphics, node.Text, this.Font, e.Bounds.Location, selected ? SystemColors.HighlightText : this.ForeColor);

            int left = this.Columns.Count > 0 ? this.Columns[0].Width : 0;
            for (int i = 1; i < this.Columns.Count; i++)
            {
                Point location = new Point(Math.Max(left, e.Bounds.Right + 8), e.Bounds.Top);
                TextRenderer.DrawText(e.Graphics, node.GetDisplayText(i), this.Font, location, this.ForeColor);
                left += this.Columns[i].Width;
            }

            base.OnDrawNode(e);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// A column of a tree list.
    /// </summary>
    public class TreeListColumn
    {
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the name of the field shown.
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the column is shown.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Gets or sets the column's place among those shown.
        /// </summary>
        public int VisibleIndex { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public int Width { get; set; } = 150;
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    #region Using Directives

    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraTreeList.Columns;

    #endregion

    /// <summary>
    /// A node of a tree list, holding one value per column.
    /// </summary>
    public class TreeListNode : TreeNode
    {
        private readonly object[] values;

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeListNode"/> class.
        /// </summary>
        /// <param name="values">The values, one per column; the first is the node's text.</param>
        public TreeListNode(object[] values)
            : base(values[0]?.ToString())
        {
            this.values = values;
            this.Nodes = new TreeListNodes(base.Nodes);
        }

        /// <summary>
        /// Gets the child nodes.
        /// </summary>
        public new TreeListNodes Nodes { get; }

        /// <summary>
        /// Gets the parent node; null for a top-level node.
        /// </summary>
        public TreeListNode ParentNode
        {
            get { return this.Parent as TreeListNode; }
        }

        /// <summary>
        /// Gets the top-level node above this one, or this one.
        /// </summary>
        public TreeListNode RootNode
        {
            get { return this.ParentNode == null ? this : this.ParentNode.RootNode; }
        }

        /// <summary>
        /// Gets a value indicating whether the children are shown.
        /// </summary>
        public bool Expanded
        {
            get { return this.IsExpanded; }
        }

        /// <summary>
        /// Shows the children.
        /// </summary>
        /// <param name="recursive">Whether all nodes below are shown too.</param>
        public void Expand(bool recursive)
        {
            if (recursive)
            {
                this.ExpandAll();
            }
            else
            {
                this.Expand();
            }
        }

        /// <summary>
        /// Gets the text of a value; the first is the node's text, as the user edited it.
        /// </summary>
        /// <param name="columnIndex">The column's index.</param>
        /// <returns>The value's text.</returns>
        public string GetDisplayText(int columnIndex)
        {
            return columnIndex == 0 ? this.Text : this.values[columnIndex]?.ToString();
        }

        /// <summary>
        /// Gets the text of a column's value.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>The value's text.</returns>
        public string GetDisplayText(TreeListColumn column)
        {
            return this.GetDisplayText(((TreeList)this.TreeView).Columns.IndexOf(column));
        }
    }

    /// <summary>
    /// The child nodes of a tree list or node.
    /// </summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeNodeCollection nodes;

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeListNodes"/> class.
        /// </summary>
        /// <param name="nodes">The tree view's nodes that it holds.</param>
        public TreeListNodes(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        /// <summary>
        /// Gets the number of nodes.
        /// </summary>
        public int Count
        {
            get { return this.nodes.Count; }
        }

        /// <summary>
        /// Gets a node.
        /// </summary>
        /// <param name="index">The node's index.</param>
        /// <returns>The node.</returns>
        public TreeListNode this[int index]
        {
            get { return (TreeListNode)this.nodes[index]; }
        }

        /// <summary>
        /// Adds a node.
        /// </summary>
        /// <param name="nodeData">The node's values, one per column.</param>
        /// <returns>The new node.</returns>
        public TreeListNode Add(object[] nodeData)
        {
            TreeListNode node = new TreeListNode(nodeData);
            this.nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Removes a node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void Remove(TreeListNode node)
        {
            this.nodes.Remove(node);
        }

        /// <inheritdoc />
        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return this.nodes.Cast<TreeListNode>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
