// Stand-in for DevExpress.XtraTreeList (TreeList, its nodes, columns and hit info): records of a
// data source shown as a tree (KeyFieldName/ParentFieldName) in a TreeView, with the focused node,
// the record behind each node, hit testing and the clicks and focus changes raised as events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    [ToolboxItem(true)]
    public partial class TreeList : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Records from DataSource become TreeListNode objects in RebuildNodes; RebuildView then
        /// mirrors those nodes into the hosted TreeView, and each TreeNode's Tag points back to its
        /// node. The _init counter defers both rebuilds while an init, update or unbound load is
        /// open. The _sync counter tells the TreeView handlers to ignore selection changes that the
        /// stub makes itself, so the focus changes only through SetFocusedNodeCore, which raises
        /// BeforeFocusNode and can be vetoed.
        /// </summary>
        readonly TreeView _tree;
        object _dataSource;
        string _keyField = "ID", _parentField = "ParentID";
        TreeListNode _focused;
        int _sync;
        IList _list;
        PropertyDescriptorCollection _props = PropertyDescriptorCollection.Empty;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            Appearance = new TreeListAppearanceCollection();
            _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, BorderStyle = BorderStyle.None };
            Controls.Add(_tree);
            _tree.AfterSelect += (s, e) =>
            {
                if (_sync > 0) return;
                SetFocusedNodeCore(e.Node?.Tag as TreeListNode);
            };
            _tree.AfterExpand += (s, e) => { if (e.Node.Tag is TreeListNode n) { n.ExpandedCore = true; AfterExpand?.Invoke(this, new NodeEventArgs(n)); } };
            _tree.AfterCollapse += (s, e) => { if (e.Node.Tag is TreeListNode n) { n.ExpandedCore = false; AfterCollapse?.Invoke(this, new NodeEventArgs(n)); } };
            _tree.MouseDown += (s, e) =>
            {
                // a click anywhere on a node's row focuses it (as the label click does)
                var hit = _tree.HitTest(e.Location);
                if (hit.Node != null && _tree.SelectedNode != hit.Node) _tree.SelectedNode = hit.Node;
                OnMouseDown(ToOwner(e));
            };
            _tree.MouseUp += (s, e) => OnMouseUp(ToOwner(e));
            _tree.MouseMove += (s, e) => OnMouseMove(ToOwner(e));
            _tree.MouseClick += (s, e) => { OnMouseClick(ToOwner(e)); OnClick(e); };
            _tree.MouseDoubleClick += (s, e) => { OnMouseDoubleClick(ToOwner(e)); OnDoubleClick(e); };
            _tree.KeyDown += (s, e) => OnKeyDown(e);
            _tree.KeyUp += (s, e) => OnKeyUp(e);
            _tree.KeyPress += (s, e) => OnKeyPress(e);
        }

        MouseEventArgs ToOwner(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + _tree.Left, e.Y + _tree.Top, e.Delta);

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        /// <summary>
        /// This value is stored but never read. A record becomes a root only when its parent value
        /// is null or DBNull, matches no key, or is its own key, whatever RootValue holds, whereas
        /// DevExpress uses RootValue to mark root records.
        /// </summary>
        public object RootValue { get; set; } = 0;
        public int TreeLevelWidth { get; set; } = 18;
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public bool IsLoading => _init > 0;

        public string KeyFieldName { get => _keyField; set { _keyField = value ?? ""; RebuildNodes(); } }
        public string ParentFieldName { get => _parentField; set { _parentField = value ?? ""; RebuildNodes(); } }
        public object DataSource { get => _dataSource; set { _dataSource = value; RebuildNodes(); } }
        public string DataMember { get; set; } = "";

        int _init;
        public void BeginInit() => _init++;
        public void EndInit() { if (_init > 0 && --_init == 0) RebuildNodes(); }
        public void BeginUpdate() => _init++;
        public void EndUpdate() => EndInit();
        public void BeginUnboundLoad() => _init++;
        public void EndUnboundLoad() { if (_init > 0) _init--; RebuildView(); }

        /// <summary>Builds the nodes from the records: a record is a child of the record whose key is its parent value.</summary>
        public void RefreshDataSource() => RebuildNodes();
        public void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in _props)
            {
                // The key and parent fields are always skipped, even when
                // OptionsBehavior.PopulateServiceColumns is true, whereas DevExpress creates
                // columns for these service fields when that option is set.
                if (pd.Name == _keyField || pd.Name == _parentField || !pd.IsBrowsable) continue;
                var c = Columns.Add();
                c.FieldName = pd.Name; c.Caption = pd.DisplayName; c.VisibleIndex = i++;
            }
        }

        void RebuildNodes()
        {
            if (_init > 0) return;
            object focusedRecord = _focused?.Record;
            if (_dataSource == null) { _list = null; _props = PropertyDescriptorCollection.Empty; Nodes.ClearCore(); RebuildView(); return; }
            _list = System.Windows.Forms.ListBindingHelper.GetList(_dataSource, DataMember) as IList
                ?? ((_dataSource as IEnumerable)?.Cast<object>().ToList());
            _props = _list == null ? PropertyDescriptorCollection.Empty : System.Windows.Forms.ListBindingHelper.GetListItemProperties(_list);
            // Columns are created whenever none exist, regardless of
            // OptionsBehavior.AutoPopulateColumns, whereas DevExpress creates them only while that
            // option is true.
            if (Columns.Count == 0) PopulateColumns();
            Nodes.ClearCore();
            var keyPd = _props.Find(_keyField, true);
            var parentPd = _props.Find(_parentField, true);
            var byKey = new Dictionary<object, TreeListNode>();
            var made = new List<Tuple<TreeListNode, object>>();
            int id = 0;
            if (_list != null)
                foreach (var rec in _list)
                {
                    var node = new TreeListNode(id++, this) { Record = rec };
                    object key = keyPd?.GetValue(rec);
                    if (key != null && !byKey.ContainsKey(Norm(key))) byKey[Norm(key)] = node;
                    made.Add(Tuple.Create(node, parentPd?.GetValue(rec)));
                }
            foreach (var t in made)
            {
                TreeListNode parent = null;
                if (t.Item2 != null && t.Item2 != DBNull.Value) byKey.TryGetValue(Norm(t.Item2), out parent);
                if (parent == t.Item1) parent = null;
                (parent == null ? Nodes : parent.Nodes).AddCore(t.Item1);
            }
            RebuildView();
            TreeListNode f = focusedRecord == null ? null : FindNode(n => ReferenceEquals(n.Record, focusedRecord));
            SetFocusedNodeCore(f ?? (Nodes.Count > 0 ? Nodes[0] : null));
        }

        static object Norm(object key) => key is IConvertible && !(key is string) ? (object)Convert.ToString(key, System.Globalization.CultureInfo.InvariantCulture) : key;

        internal void RebuildView()
        {
            if (_init > 0) return;
            _sync++;
            try
            {
                _tree.BeginUpdate();
                _tree.Nodes.Clear();
                foreach (var n in Nodes) _tree.Nodes.Add(MakeTreeNode(n));
                _tree.EndUpdate();
            }
            finally { _sync--; }
            SyncSelection();
        }

        TreeNode MakeTreeNode(TreeListNode n)
        {
            var tn = new TreeNode(NodeText(n)) { Tag = n };
            n.TreeNode = tn;
            foreach (var c in n.Nodes) tn.Nodes.Add(MakeTreeNode(c));
            if (n.ExpandedCore) tn.Expand();
            return tn;
        }

        /// <summary>
        /// Each row shows only one text, taken from the visible column with the lowest
        /// VisibleIndex, with no column headers. DevExpress shows every visible column as a cell of
        /// the row.
        /// </summary>
        string NodeText(TreeListNode n)
        {
            var col = Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            if (col == null) return Convert.ToString(n.Record);
            return n.GetDisplayText(col);
        }

        internal object GetRecordValue(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field)) return null;
            var pd = _props.Find(field, true) ?? TypeDescriptor.GetProperties(record).Find(field, true);
            return pd?.GetValue(record);
        }

        internal void SetRecordValue(object record, string field, object value)
        {
            var pd = _props.Find(field, true) ?? TypeDescriptor.GetProperties(record).Find(field, true);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(record, value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType));
        }

        /// <summary>The node with the focus (the one the user clicked or moved to).</summary>
        public TreeListNode FocusedNode
        {
            get => _focused;
            set => SetFocusedNodeCore(value);
        }

        void SetFocusedNodeCore(TreeListNode node)
        {
            if (node == _focused) { SyncSelection(); return; }
            var old = _focused;
            var before = new BeforeFocusNodeEventArgs(old, node);
            BeforeFocusNode?.Invoke(this, before);
            if (!before.CanFocus) { SyncSelection(); return; }
            _focused = node;
            SyncSelection();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            AfterFocusNode?.Invoke(this, new NodeEventArgs(node));
        }

        void SyncSelection()
        {
            _sync++;
            try { var tn = _focused?.TreeNode; if (_tree.SelectedNode != tn && (tn == null || tn.TreeView == _tree)) _tree.SelectedNode = tn; }
            finally { _sync--; }
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;
        public TreeListNode FindNodeByKeyID(object keyID) => FindNode(n => CompareKey(n.GetValue(_keyField), keyID));
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => FindNode(n => CompareKey(n.GetValue(fieldName), value));
        public TreeListNode FindNodeByID(int nodeID) => FindNode(n => n.Id == nodeID);
        static bool CompareKey(object a, object b) => a != null && b != null && Equals(Norm(a), Norm(b));

        public TreeListNode FindNode(Predicate<TreeListNode> match)
        {
            foreach (var n in AllNodes()) if (match(n)) return n;
            return null;
        }

        IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Cast<TreeListNode>().Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                for (int i = n.Nodes.Count - 1; i >= 0; i--) stack.Push(n.Nodes[i]);
            }
        }

        public int AllNodesCount => AllNodes().Count();
        public void ExpandAll() { foreach (var n in AllNodes()) n.ExpandedCore = true; _tree.ExpandAll(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.ExpandedCore = false; _tree.CollapseAll(); }
        public void ExpandToLevel(int level) { foreach (var n in AllNodes()) n.Expanded = n.Level < level; }
        /// <summary>
        /// This does nothing here, whereas DevExpress resizes the columns to fit their content.
        /// </summary>
        public void BestFitColumns() { }
        public void ClearNodes() { Nodes.ClearCore(); RebuildView(); SetFocusedNodeCore(null); }
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public void MoveFirst() => FocusedNode = Nodes.FirstNode;

        /// <summary>What the point (in this control's coordinates) is over: a node's row, or nothing.</summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo { MousePoint = pt };
            var p = new Point(pt.X - _tree.Left, pt.Y - _tree.Top);
            if (p.X < 0 || p.Y < 0 || p.X >= _tree.Width || p.Y >= _tree.Height) return hi;
            var ht = _tree.HitTest(p);
            if (ht.Node == null) { hi.HitInfoType = HitInfoType.Empty; return hi; }
            hi.Node = ht.Node.Tag as TreeListNode;
            // Column is always the first visible column, whatever the X position, because a
            // TreeView row has no cells. DevExpress reports the column under the point.
            hi.Column = Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            hi.HitInfoType = ht.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button
                : ht.Location == TreeViewHitTestLocations.Image ? HitInfoType.SelectImage
                : ht.Location == TreeViewHitTestLocations.Indent ? HitInfoType.RowIndent : HitInfoType.Cell;
            return hi;
        }

        /// <summary>Adds a node (unbound mode): values in column order, under the parent node (null: a root).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(AllNodesCount, this);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValue(Columns[i], values[i]);
            else node.Record = nodeData;
            (parentNode == null ? Nodes : parentNode.Nodes).AddCore(node);
            if (_init == 0) RebuildView();
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterFocusNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        /// <summary>
        /// The events below are declared but never raised by this stub, whereas DevExpress raises
        /// them while it paints nodes and cells.
        /// </summary>
        public event GetStateImageEventHandler GetStateImage;
        public event GetSelectImageEventHandler GetSelectImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event NodeCellStyleEventHandler NodeCellStyle;
    }

    public enum HitInfoType { None, Empty, Cell, Button, RowIndent, SelectImage, StateImage, Column, ColumnEdge, RowIndicator, Row, Band, Caption, FilterPanel, SummaryFooter, VScrollBar, HScrollBar }

    public partial class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point MousePoint { get; set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null && HitInfoType == HitInfoType.Cell;
    }

    public partial class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowTreeLines { get; set; }
        public DefaultBoolean ShowTreeLinesDefault { get; set; }
        public bool ShowFocusedFrame { get; set; } = true;
        /// <summary>
        /// Like Checked and CheckState on a node, this is only stored: the TreeView shows no check
        /// boxes.
        /// </summary>
        public bool ShowCheckBoxes { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFilterPanelMode { get; set; }
        public bool ShowHorzScrollBar { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool FocusRectStyle { get; set; }
    }

    public partial class TreeListOptionsBehavior
    {
        /// <summary>
        /// No in-place editor exists in this stub, so cells can't be edited whatever this holds,
        /// whereas DevExpress edits cells when it is true.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateEditor { get; set; } = true;
        public bool ExpandNodeOnDrag { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
    }

    public partial class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        /// <summary>
        /// This is stored only. The TreeView keeps a single selected node, whereas DevExpress lets
        /// several nodes be selected when it is true.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool InvertSelection { get; set; }
        public bool SelectNodesOnRightClick { get; set; }
    }

    public partial class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
    }

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public partial class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public partial class BeforeFocusNodeEventArgs : EventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
        public bool CanFocus { get; set; } = true;
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public partial class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public partial class GetSelectImageEventArgs : GetStateImageEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focused) : base(node) { FocusedNode = focused; }
        public bool FocusedNode { get; private set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public partial class CustomDrawNodeCellEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public partial class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
    }
    public delegate void NodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn : Component
    {
        int _visibleIndex = -1;
        string _caption;
        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => _caption ?? FieldName; set => _caption = value; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int VisibleIndex { get => _visibleIndex; set => _visibleIndex = Math.Max(-1, value); }
        public bool Visible { get => _visibleIndex >= 0; set { if (value == Visible) return; _visibleIndex = value ? 0 : -1; } }
        public int AbsoluteIndex => TreeList == null ? -1 : TreeList.Columns.IndexOf(this);
        public FormatInfo Format { get; } = new FormatInfo();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// SortOrder and SortIndex are stored only: nodes keep their record order, whereas
        /// DevExpress sorts them by a column's SortOrder.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
    }

    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public partial class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList _owner;
        public TreeListColumnCollection(TreeList owner) { _owner = owner; }
        public TreeListColumn this[int index] => (TreeListColumn)List[index];
        public TreeListColumn this[string fieldName] => this.Cast<TreeListColumn>().FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this[fieldName];
        public TreeListColumn ColumnByName(string name) => this.Cast<TreeListColumn>().FirstOrDefault(c => c.Name == name);
        public int Add(TreeListColumn column) => List.Add(column);
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn AddField(string fieldName) { var c = Add(); c.FieldName = fieldName; return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.VisibleIndex = Count - 1; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public int IndexOf(TreeListColumn column) => List.IndexOf(column);
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = _owner; if (_owner != null && !_owner.IsLoading) _owner.RebuildView(); }
        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator() => InnerList.Cast<TreeListColumn>().GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using DevExpress.XtraTreeList.Columns;

    public partial class TreeListNode
    {
        Dictionary<string, object> _values;
        bool _expanded;

        public TreeListNode(int id, TreeList owner) { Id = id; TreeList = owner; Nodes = new TreeListNodes(owner, this); }

        public int Id { get; private set; }
        public TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        /// <summary>
        /// This is only stored: a node with Visible false is still shown, whereas DevExpress hides
        /// it.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Selected { get; set; }
        /// <summary>
        /// These image indexes are only stored, and no image list is handed to the TreeView, so
        /// nodes show no images, unlike DevExpress.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public bool Focused => TreeList?.FocusedNode == this;
        internal object Record { get; set; }
        internal TreeNode TreeNode { get; set; }
        internal bool ExpandedCore { get => _expanded; set => _expanded = value; }

        public bool Expanded
        {
            get => _expanded;
            set { _expanded = value; if (TreeNode != null) { if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
        }
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }

        public TreeListNode PrevNode => ParentNode == null ? Sibling(TreeList.Nodes, -1) : Sibling(ParentNode.Nodes, -1);
        public TreeListNode NextNode => ParentNode == null ? Sibling(TreeList.Nodes, 1) : Sibling(ParentNode.Nodes, 1);
        TreeListNode Sibling(TreeListNodes list, int d) { int i = list.IndexOf(this) + d; return i >= 0 && i < list.Count ? list[i] : null; }
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;

        public object GetValue(string fieldName)
        {
            if (_values != null && _values.TryGetValue(fieldName ?? "", out var v)) return v;
            return TreeList?.GetRecordValue(Record, fieldName);
        }
        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
        public object GetValue(int columnIndex) => TreeList == null || columnIndex < 0 || columnIndex >= TreeList.Columns.Count ? null : GetValue(TreeList.Columns[columnIndex]);
        public object this[object columnID] => columnID is TreeListColumn c ? GetValue(c) : columnID is int i ? GetValue(i) : GetValue(Convert.ToString(columnID));

        public string GetDisplayText(TreeListColumn column)
        {
            var v = GetValue(column);
            if (v == null || v == DBNull.Value) return "";
            return column.Format.IsEmpty ? Convert.ToString(v) : column.Format.GetDisplayText(v);
        }
        public string GetDisplayText(string fieldName) => GetDisplayText(TreeList?.Columns[fieldName] ?? new TreeListColumn { FieldName = fieldName });

        public void SetValue(TreeListColumn column, object value) => SetValue(column?.FieldName, value);
        public void SetValue(string fieldName, object value)
        {
            if (string.IsNullOrEmpty(fieldName)) return;
            if (Record != null) { TreeList?.SetRecordValue(Record, fieldName, value); }
            else (_values ?? (_values = new Dictionary<string, object>()))[fieldName] = value;
            if (TreeNode != null && TreeList != null) TreeList.RebuildView();
        }
    }

    public partial class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> _list = new List<TreeListNode>();
        readonly TreeList _owner;
        readonly TreeListNode _parent;
        public TreeListNodes(TreeList owner, TreeListNode parent) { _owner = owner; _parent = parent; }
        public int Count => _list.Count;
        public TreeListNode this[int index] => _list[index];
        public TreeListNode FirstNode => _list.Count > 0 ? _list[0] : null;
        public TreeListNode LastNode => _list.Count > 0 ? _list[_list.Count - 1] : null;
        public TreeListNode ParentNode => _parent;
        public TreeList TreeList => _owner;
        public int IndexOf(TreeListNode node) => _list.IndexOf(node);
        internal void AddCore(TreeListNode node) { node.ParentNode = _parent; _list.Add(node); }
        internal void ClearCore() => _list.Clear();
        public void Remove(TreeListNode node) { _list.Remove(node); _owner?.RebuildView(); }
        public void Clear() { _list.Clear(); _owner?.RebuildView(); }
        public IEnumerator<TreeListNode> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }
}
