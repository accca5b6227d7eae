// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms tree list), built on System.Windows.Forms:
// a flat list of unbound nodes shown in a ListView in details view, one column a column; a column
// whose editor is a RepositoryItemCheckEdit shows [x] / [ ] and toggles on a click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// These arguments carry nothing here; the DevExpress ones give the old and the new focused
    /// node, so a handler must read FocusedNode instead.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
    }

    /// <summary>Options that only style the list: they keep their value.</summary>
    public class TreeListOptions
    {
        public bool ShowRoot { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
    }

    public class TreeList : UserControl, ISupportInitialize
    {
        private readonly ListView m_View = new ListView();
        private TreeListNode m_FocusedNode;
        private int m_UnboundLoad;
        private bool m_Updating;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            m_View.View = View.Details;
            m_View.FullRowSelect = true;
            m_View.HideSelection = false;
            m_View.MultiSelect = false;
            m_View.Dock = DockStyle.Fill;
            m_View.SelectedIndexChanged += View_SelectedIndexChanged;
            m_View.MouseClick += View_MouseClick;
            m_View.MouseDoubleClick += delegate (object sender, MouseEventArgs e) { OnMouseDoubleClick(e); };
            m_View.Resize += delegate { FillLastColumn(); };
            Controls.Add(m_View);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public new BorderStyles BorderStyle { get; set; }
        public TreeListOptions OptionsView { get; } = new TreeListOptions();
        public TreeListOptions OptionsSelection { get; } = new TreeListOptions();
        public TreeListOptions OptionsMenu { get; } = new TreeListOptions();
        public TreeListOptions OptionsBehavior { get; } = new TreeListOptions();

        public TreeListNode FocusedNode
        {
            get { return m_FocusedNode; }
            set
            {
                if (value == m_FocusedNode)
                    return;
                m_FocusedNode = value;
                ShowFocus();
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs());
            }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        /// <summary>Adds a node with the values of the columns, in their order, and focuses it; the list is flat, so a child node is not shown.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode node = new TreeListNode(this, (object[])nodeData);
            if (parentNodeId < 0)
            {
                Nodes.Add(node);
                FocusedNode = node;
            }
            return node;
        }

        /// <summary>A removed focused node hands the focus on to the node after it, else the one before, else none.</summary>
        internal void Removed(TreeListNode node, int index)
        {
            if (node == m_FocusedNode)
                FocusedNode = index < Nodes.Count ? Nodes[index] : (0 < index ? Nodes[index - 1] : null);
            Changed();
        }

        public void BeginUnboundLoad()
        {
            m_UnboundLoad++;
        }

        public void EndUnboundLoad()
        {
            m_UnboundLoad--;
            Changed();
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Changed();
        }

        /// <summary>Shows the columns and nodes anew.</summary>
        internal void Changed()
        {
            if (0 < m_UnboundLoad)
                return;
            m_Updating = true;
            try
            {
                m_View.BeginUpdate();
                List<TreeListColumn> shown = Columns.Shown();
                // The headers are rebuilt only when the number of shown columns changes, so a new
                // caption or width on the same number of columns is not shown here, unlike
                // DevExpress, which redraws column changes.
                if (m_View.Columns.Count != shown.Count)
                {
                    m_View.Columns.Clear();
                    foreach (TreeListColumn column in shown)
                        m_View.Columns.Add(column.Caption, column.Width);
                    FillLastColumn();
                }
                m_View.Items.Clear();
                foreach (TreeListNode node in 0 < shown.Count ? Nodes : new TreeListNodes(this))
                {
                    ListViewItem item = new ListViewItem(CellText(node, shown[0]));
                    for (int i = 1; i < shown.Count; i++)
                        item.SubItems.Add(CellText(node, shown[i]));
                    m_View.Items.Add(item);
                }
                ShowFocus();
            }
            finally
            {
                m_View.EndUpdate();
                m_Updating = false;
            }
            if (null != m_FocusedNode && !Nodes.Contains(m_FocusedNode))
                FocusedNode = null;
        }

        /// <summary>The last column fills the list.</summary>
        private void FillLastColumn()
        {
            int count = m_View.Columns.Count;
            if (0 == count)
                return;
            int width = m_View.ClientSize.Width;
            for (int i = 0; i < count - 1; i++)
                width -= m_View.Columns[i].Width;
            m_View.Columns[count - 1].Width = Math.Max(width, 0);
        }

        private static string CellText(TreeListNode node, TreeListColumn column)
        {
            object value = node[column];
            if (column.ColumnEdit is RepositoryItemCheckEdit)
                return true.Equals(value) ? "[x]" : "[ ]";
            return null == value ? string.Empty : value.ToString();
        }

        private void ShowFocus()
        {
            int index = null == m_FocusedNode ? -1 : Nodes.IndexOf(m_FocusedNode);
            if (index >= m_View.Items.Count)
                return;
            bool updating = m_Updating;
            m_Updating = true;
            m_View.SelectedIndices.Clear();
            if (0 <= index)
            {
                m_View.Items[index].Selected = true;
                m_View.Items[index].Focused = true;
            }
            m_Updating = updating;
        }

        private void View_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Updating || 0 == m_View.SelectedIndices.Count)
                return;
            FocusedNode = Nodes[m_View.SelectedIndices[0]];
        }

        private void View_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo hit = m_View.HitTest(e.Location);
            if (null == hit.Item || null == hit.SubItem)
                return;
            TreeListNode node = Nodes[hit.Item.Index];
            TreeListColumn column = Columns.Shown()[hit.Item.SubItems.IndexOf(hit.SubItem)];
            RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (null == check || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit)
                return;
            FocusedNode = node;
            bool value = !true.Equals(node[column]);
            node[column] = value;
            check.RaiseCheckedChanged(new CheckEdit { Checked = value });
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>Options of a column; all but ReadOnly and AllowEdit only style it.</summary>
    public class TreeListOptionsColumn
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; } = true;
    }

    public class TreeListColumn
    {
        internal TreeList TreeList;

        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList m_Owner;

        internal TreeListColumnCollection(TreeList owner)
        {
            m_Owner = owner;
        }

        /// <summary>
        /// Only AddRange links a column to this list and it does not redraw; a column added through
        /// Add has no TreeList, so node values indexed by it read null and set at index -1.
        /// DevExpress links columns however they are added.
        /// </summary>
        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (TreeListColumn column in columns)
            {
                column.TreeList = m_Owner;
                Add(column);
            }
        }

        /// <summary>The visible columns, in their visible order.</summary>
        internal List<TreeListColumn> Shown()
        {
            List<TreeListColumn> shown = FindAll(column => column.Visible && 0 <= column.VisibleIndex);
            shown.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return shown;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of the list with a value for each column.</summary>
    public class TreeListNode
    {
        private readonly TreeList m_TreeList;
        private readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();

        internal TreeListNode(TreeList treeList, object[] values)
        {
            m_TreeList = treeList;
            for (int i = 0; i < values.Length; i++)
                m_Values[i] = values[i];
        }

        /// <summary>The value of a column (a TreeListColumn, or its position).</summary>
        public object this[object column]
        {
            get
            {
                object value;
                return m_Values.TryGetValue(Index(column), out value) ? value : null;
            }
            set
            {
                m_Values[Index(column)] = value;
                m_TreeList.Changed();
            }
        }

        public TreeListNode PrevNode
        {
            get
            {
                int index = m_TreeList.Nodes.IndexOf(this);
                return 0 < index ? m_TreeList.Nodes[index - 1] : null;
            }
        }

        public TreeListNode NextNode
        {
            get
            {
                int index = m_TreeList.Nodes.IndexOf(this);
                return 0 <= index && index + 1 < m_TreeList.Nodes.Count ? m_TreeList.Nodes[index + 1] : null;
            }
        }

        private static int Index(object column)
        {
            TreeListColumn treeListColumn = column as TreeListColumn;
            if (null != treeListColumn)
                return null == treeListColumn.TreeList ? -1 : treeListColumn.TreeList.Columns.IndexOf(treeListColumn);
            // Anything that is not a column is taken as a position, so a field name that is not a
            // number throws here; a DevExpress node indexer also accepts a column's field name.
            return Convert.ToInt32(column);
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeList m_Owner;
        private readonly List<TreeListNode> m_Nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList owner)
        {
            m_Owner = owner;
        }

        public int Count { get { return m_Nodes.Count; } }

        public TreeListNode this[int index] { get { return m_Nodes[index]; } }

        public int IndexOf(TreeListNode node)
        {
            return m_Nodes.IndexOf(node);
        }

        public void RemoveAt(int index)
        {
            TreeListNode node = m_Nodes[index];
            m_Nodes.RemoveAt(index);
            m_Owner.Removed(node, index);
        }

        public void Remove(TreeListNode node)
        {
            int index = m_Nodes.IndexOf(node);
            if (0 <= index)
                RemoveAt(index);
        }

        public void Clear()
        {
            m_Nodes.Clear();
            m_Owner.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Nodes.GetEnumerator();
        }

        internal bool Contains(TreeListNode node)
        {
            return m_Nodes.Contains(node);
        }

        internal void Add(TreeListNode node)
        {
            m_Nodes.Add(node);
            m_Owner.Changed();
        }
    }
}
