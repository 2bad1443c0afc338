// Stand-in for DevExpress (namespaces DevExpress.XtraTreeList, .Columns and .Nodes): a data-bound tree with editable
// columns, built on System.Windows.Forms.DataGridView. Each row of the bound list is a node; its parent is the node whose
// KeyFieldName value equals the row's ParentFieldName value (rows without such a parent are roots). The grid shows the
// expanded nodes in tree order, the first column indented with a +/- box; edits are written into the bound row, and the
// focused node follows (and sets) the CurrencyManager's Position.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// DragNodes is only stored in this stub and no node can be dragged, while in DevExpress it
        /// lets the user drag nodes to move them in the tree. ShowEditorOnMouseUp, UseTabKey,
        /// EnableFiltering and AutoMoveRowFocus are likewise only stored; of these options this
        /// file reads only EnterMovesNextColumn.
        /// </summary>
        public bool DragNodes { get; set; }
        public bool EnterMovesNextColumn { get; set; }
        public bool ShowEditorOnMouseUp { get; set; }
        public bool UseTabKey { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        /// <summary>
        /// AutoChangeParent is only stored: every rebuild puts a node under the row its
        /// ParentFieldName value points to, whatever this flag holds, while in DevExpress setting
        /// it to false keeps a node under its old parent when that field changes.
        /// </summary>
        public bool AutoChangeParent { get; set; } = true;
    }
    public class TreeListAppearanceCollection
    {
        /// <summary>
        /// HeaderPanel is only stored and never reaches the inner grid's column headers, unlike
        /// DevExpress, where it sets the look of the column header panel.
        /// </summary>
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class TreeList : Control, ISupportInitialize
    {
        const int Indent = 16;
        readonly TreeGrid grid;
        object dataSource; string dataMember = ""; int init; bool building, syncing;
        BindingContext ownContext; CurrencyManager hooked;
        TreeListNode lastFocused; TreeListColumn lastColumn, focusedColumn;
        readonly List<TreeListNode> shown = new List<TreeListNode>();
        readonly Dictionary<object, TreeListNode> byRow = new Dictionary<object, TreeListNode>();

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            nodes = new TreeListNodes(this, null);
            grid = new TreeGrid(this) { Dock = DockStyle.Fill };
            Controls.Add(grid);
            Size = new Size(300, 200);
        }
        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListColumnCollection Columns { get; }
        readonly TreeListNodes nodes;
        public TreeListNodes Nodes { get { EnsureBuilt(); return nodes; } }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public bool HasFocus => ContainsFocus;
        public event KeyEventHandler EditorKeyDown;

        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; Rebind(); } }
        public void ExpandAll() { EnsureBuilt(); foreach (var n in AllNodes()) n.expanded = true; Redraw(); }

        internal CurrencyManager CM
        {
            get
            {
                if (dataSource == null) return null;
                try { return (CurrencyManager)(BindingContext ?? (ownContext = ownContext ?? new BindingContext()))[dataSource, dataMember]; }
                catch (ArgumentException) { return null; }
            }
        }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); if (init == 0) Rebind(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); grid.Focus(); }

        // ---- nodes ----
        internal IEnumerable<TreeListNode> AllNodes() { var st = new Stack<TreeListNode>(nodes.Reverse()); while (st.Count > 0) { var n = st.Pop(); yield return n; foreach (var c in n.Nodes.Reverse()) st.Push(c); } }
        void Rebind()
        {
            if (init > 0) return;
            var cm = CM;
            if (cm != hooked)
            {
                if (hooked != null) { hooked.ListChanged -= OnList; hooked.PositionChanged -= OnPosition; }
                hooked = cm;
                if (cm != null) { cm.ListChanged += OnList; cm.PositionChanged += OnPosition; }
            }
            if (Columns.Count == 0 && dataSource != null)
                foreach (PropertyDescriptor p in DevExpress.XtraGrid.ListProps.Of(dataSource, dataMember))
                    Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true });
            BuildNodes();
        }
        void BuildNodes()
        {
            dirty = false;
            var keep = FocusedNode?.Row;
            var expanded = new HashSet<object>(AllNodes().Where(n => n.expanded).Select(n => n.Row));
            nodes.Clear(); byRow.Clear();
            var list = hooked?.List;
            if (list != null)
            {
                var all = new List<TreeListNode>(); var byKey = new Dictionary<string, TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                {
                    var n = new TreeListNode(this, list[i], i);
                    all.Add(n); byRow[n.Row] = n;
                    string k = Key(n.GetValue(KeyFieldName)); if (k != null && !byKey.ContainsKey(k)) byKey[k] = n;
                }
                foreach (var n in all)
                {
                    string pk = n.parentKey = Key(n.GetValue(ParentFieldName)); n.key = Key(n.GetValue(KeyFieldName));
                    var parent = pk != null && byKey.TryGetValue(pk, out var p) && p != n && !IsAncestor(n, p) ? p : null;
                    n.ParentNode = parent; n.expanded = expanded.Contains(n.Row);
                    (parent?.Nodes ?? nodes).Add(n);
                }
            }
            Redraw(false);
            // The first build focuses the top node; later ones keep following the list's current row.
            var target = lastFocused == null ? null : hooked != null && hooked.Position >= 0 && hooked.Position < list.Count ? NodeOf(list[hooked.Position]) : keep != null && byRow.TryGetValue(keep, out var kn) ? kn : null;
            target = target ?? nodes.FirstNode;
            FocusNode(target);
        }
        static bool IsAncestor(TreeListNode n, TreeListNode p) { for (var a = p.ParentNode; a != null; a = a.ParentNode) if (a == n) return true; return false; }
        static string Key(object v) => v == null || v is DBNull ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        TreeListNode NodeOf(object item) { if (item is DataRowView d) item = d.Row; return item != null && byRow.TryGetValue(item, out var n) ? n : null; }

        /// <summary>A value change repaints its row; anything that changes the tree's shape rebuilds it, once, when next needed.</summary>
        void OnList(object s, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && !dirty && e.NewIndex >= 0 && e.NewIndex < hooked.Count)
            {
                var n = NodeOf(hooked.List[e.NewIndex]);
                if (n != null && n.Index == e.NewIndex && Key(n.GetValue(KeyFieldName)) == n.key && Key(n.GetValue(ParentFieldName)) == n.parentKey) { if (!building) RefreshNode(n); return; }
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            dirty = true;
            if (IsHandleCreated && !pending) { pending = true; BeginInvoke((Action)(() => { pending = false; EnsureBuilt(); })); }
        }
        bool dirty, pending;
        void EnsureBuilt() { if (dirty && init == 0 && !building) BuildNodes(); }
        void OnPosition(object s, EventArgs e)
        {
            EnsureBuilt();
            if (syncing || hooked == null || hooked.Position < 0 || hooked.Position >= hooked.Count) return;
            var n = NodeOf(hooked.List[hooked.Position]);
            if (n != null && n != FocusedNode) SetFocusedNode(n);
        }

        // ---- display ----
        internal List<TreeListColumn> VisibleColumns => Columns.Where(c => c.Visible).Select((c, i) => (c, i)).OrderBy(p => p.c.order).ThenBy(p => p.i).Select(p => p.c).ToList();
        internal void ColumnsChanged() { if (init == 0) Redraw(); }
        void Redraw(bool restore = true)
        {
            if (init > 0) return;
            var keep = restore ? FocusedNode : null;
            building = true;
            try
            {
                grid.CloseEditor();
                var cols = VisibleColumns;
                var props = dataSource == null ? null : DevExpress.XtraGrid.ListProps.Of(dataSource, dataMember);
                grid.Rows.Clear();
                if (grid.Columns.Count != cols.Count || cols.Where((c, i) => grid.Columns[i].Tag != c).Any())
                {
                    grid.Columns.Clear();
                    foreach (var c in cols)
                    {
                        var pd = props?.Find(c.FieldName ?? "", true);
                        var t = pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                        DataGridViewColumn dc = t == typeof(bool) || c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        // Every column is made NotSortable here, so a header click never sorts,
                        // while a DevExpress TreeList sorts its nodes by a column when the user
                        // clicks that column's header.
                        dc.Tag = c; dc.HeaderText = c.GetCaption(); dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                        if (t != null && t != typeof(bool)) dc.ValueType = t;
                        if (c.Width > 5) { dc.Width = c.Width; dc.FillWeight = c.Width; }
                        grid.Columns.Add(dc);
                    }
                }
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                shown.Clear();
                void Walk(TreeListNodes ns) { foreach (var n in ns) { shown.Add(n); if (n.expanded) Walk(n.Nodes); } }
                Walk(nodes);
                if (grid.Columns.Count > 0)
                    foreach (var n in shown) { int r = grid.Rows.Add(); FillRow(grid.Rows[r], n); }
            }
            finally { building = false; }
            if (keep != null && shown.Contains(keep)) FocusNode(keep);
        }
        void FillRow(DataGridViewRow row, TreeListNode n)
        {
            row.Tag = n;
            for (int i = 0; i < grid.Columns.Count; i++) { var v = n.GetValue(((TreeListColumn)grid.Columns[i].Tag).FieldName); row.Cells[i].Value = v is DBNull ? null : v; }
            row.Cells[0].Style.Padding = new Padding(n.Level * Indent + Indent, 0, 0, 0);
        }
        void RefreshNode(TreeListNode n) { int r = shown.IndexOf(n); if (r >= 0 && r < grid.Rows.Count) { building = true; try { FillRow(grid.Rows[r], n); } finally { building = false; } } }

        // ---- focus ----
        public TreeListNode FocusedNode
        {
            get { EnsureBuilt(); var c = grid.CurrentCell; return c != null && c.RowIndex >= 0 && c.RowIndex < shown.Count ? shown[c.RowIndex] : lastFocused != null && byRow.ContainsKey(lastFocused.Row) ? lastFocused : null; }
            set => SetFocusedNode(value);
        }
        public void SetFocusedNode(TreeListNode node)
        {
            EnsureBuilt();
            if (node == null) return;
            bool reshow = false;
            for (var p = node.ParentNode; p != null; p = p.ParentNode) if (!p.expanded) { p.expanded = true; reshow = true; }
            if (reshow) Redraw();
            FocusNode(node);
        }
        void FocusNode(TreeListNode node)
        {
            int r = node == null ? -1 : shown.IndexOf(node);
            if (r >= 0 && r < grid.Rows.Count && grid.Columns.Count > 0)
            {
                int col = grid.CurrentCell?.ColumnIndex ?? Math.Max(0, IndexOf(focusedColumn));
                try { grid.CurrentCell = grid[Math.Min(col, grid.Columns.Count - 1), r]; } catch (InvalidOperationException) { }
            }
            lastFocusedTarget = node;
            CheckFocus();
        }
        TreeListNode lastFocusedTarget;
        internal void CheckFocus()
        {
            if (building) return;
            var n = FocusedNode ?? lastFocusedTarget;
            if (n == lastFocused) return;
            var old = lastFocused; lastFocused = n;
            if (n != null && old != null && n.Row == old.Row) { SyncPosition(n); return; }   // the same record, rebuilt
            SyncPosition(n);
            
        }
        void SyncPosition(TreeListNode n) { if (n != null && hooked != null && n.Index < hooked.Count && hooked.Position != n.Index) { syncing = true; try { hooked.Position = n.Index; } finally { syncing = false; } } }
        int IndexOf(TreeListColumn c) { for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == c) return i; return -1; }
        public TreeListColumn FocusedColumn
        {
            get { var c = grid.CurrentCell; return c != null ? (TreeListColumn)grid.Columns[c.ColumnIndex].Tag : focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                focusedColumn = value; int i = IndexOf(value);
                if (i >= 0 && grid.CurrentCell != null && grid.CurrentCell.ColumnIndex != i) { try { grid.CurrentCell = grid[i, grid.CurrentCell.RowIndex]; } catch (InvalidOperationException) { } }
            }
        }
        public void MoveNext() { EnsureBuilt(); int r = shown.IndexOf(FocusedNode); if (r >= 0 && r + 1 < shown.Count) FocusNode(shown[r + 1]); }
        public void MoveLast() { EnsureBuilt(); if (shown.Count > 0) FocusNode(shown[shown.Count - 1]); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => Nodes.Count < 0 ? null : AllNodes().FirstOrDefault(n => Equals(Key(n.GetValue(fieldName)), Key(value)));
        public TreeListNode FindNodeByKeyID(object keyID) => FindNodeByFieldValue(KeyFieldName, keyID);
        public object GetDataRecordByNode(TreeListNode node) => node?.DataItem;

        // ---- editing ----
        public void CloseEditor() => grid.CloseEditor();
        public object EditingValue { get => grid.EditingValue; set => grid.EditingValue = value; }

        internal void Pushed(int row, int col)
        {
            if (building || row < 0 || row >= shown.Count) return;
            var n = shown[row]; var c = (TreeListColumn)grid.Columns[col].Tag; var v = grid[col, row].Value;
            syncing = true;
            try { n.SetValue(c.FieldName, v); } catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is InvalidCastException) { MessageBox.Show(ex.Message, "错误"); }
            finally { syncing = false; }
        }
        internal bool CanEdit(int col)
        {
            var c = col >= 0 && col < grid.Columns.Count ? (TreeListColumn)grid.Columns[col].Tag : null;
            if (c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return false;
            return true;
        }
        internal void RaiseEditorKeyDown(KeyEventArgs e) => EditorKeyDown?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);
        internal bool EnterMovesNext => OptionsBehavior.EnterMovesNextColumn;
        internal TreeListNode NodeAt(int row) => row >= 0 && row < shown.Count ? shown[row] : null;
        internal void Toggle(TreeListNode n) { if (!n.HasChildren) return; n.expanded = !n.expanded; Redraw(); FocusNode(n); }
        internal const int IndentWidth = Indent;

        /// <summary>The grid inside a TreeList: draws the +/- boxes, toggles them on click and reports edits and keys.</summary>
        class TreeGrid : DevExpress.XtraGrid.HostGrid
        {
            readonly TreeList tree;
            public TreeGrid(TreeList tree) { this.tree = tree; }
            TreeListColumn Col(int col) => col >= 0 && col < Columns.Count ? (TreeListColumn)Columns[col].Tag : null;
            internal override RepositoryItem EditOf(int col) => Col(col)?.ColumnEdit;
            internal override bool CanEditCell(int row, int col) => tree.CanEdit(col);
            internal override object CellValue(int row, int col) => tree.NodeAt(row)?.GetValue(Col(col));
            internal override void PostValue(int row, int col, object value) { var v = value is DBNull ? null : value; this[col, row].Value = v; }
            internal override void EditorKey(KeyEventArgs e) => tree.RaiseEditorKeyDown(e);
            internal override void EnterKey(KeyEventArgs e) { tree.RaiseEditorKeyDown(e); if (!e.Handled) tree.RaiseKeyDown(e); }
            internal override void GridKey(KeyEventArgs e) => tree.RaiseKeyDown(e);
            internal override bool EnterMovesNext => tree.EnterMovesNext;
            protected override void OnCellValueChanged(DataGridViewCellEventArgs e) { base.OnCellValueChanged(e); tree.Pushed(e.RowIndex, e.ColumnIndex); }
            protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); tree.CheckFocus(); }
            protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
            {
                base.OnCellFormatting(e);
                var c = Col(e.ColumnIndex);
                if (c?.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit) && e.Value != null) { e.Value = c.ColumnEdit.GetDisplayText(e.Value); e.FormattingApplied = true; }
            }
            protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
            {
                var n = e.ColumnIndex == 0 ? tree.NodeAt(e.RowIndex) : null;
                if (n != null && n.HasChildren && e.X >= n.Level * IndentWidth && e.X < n.Level * IndentWidth + IndentWidth) { tree.Toggle(n); return; }
                base.OnCellMouseClick(e);
            }
            protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
            {
                base.OnCellPainting(e);
                var n = e.ColumnIndex == 0 ? tree.NodeAt(e.RowIndex) : null;
                if (n == null || !n.HasChildren) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var b = new Rectangle(e.CellBounds.X + n.Level * IndentWidth + 4, e.CellBounds.Y + (e.CellBounds.Height - 9) / 2, 8, 8);
                e.Graphics.FillRectangle(Brushes.White, b); e.Graphics.DrawRectangle(Pens.Gray, b);
                e.Graphics.DrawLine(Pens.Black, b.X + 2, b.Y + 4, b.X + 6, b.Y + 4);
                if (!n.Expanded) e.Graphics.DrawLine(Pens.Black, b.X + 4, b.Y + 2, b.X + 4, b.Y + 6);
                e.Handled = true;
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// AllowSize and FixedWidth are only stored and never applied to the inner grid's columns,
        /// while in DevExpress AllowSize set to false stops the user resizing the column and
        /// FixedWidth keeps its width when the other columns are auto-sized.
        /// </summary>
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn : Component
    {
        string caption = "", fieldName = ""; bool visible; internal int order = -1; int width = 75;
        internal TreeList TreeList { get; set; }
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; TreeList?.ColumnsChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; TreeList?.ColumnsChanged(); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; order = value ? (TreeList?.VisibleColumns.Count ?? 0) : -1; TreeList?.ColumnsChanged(); } }
        public int VisibleIndex
        {
            get => !visible ? -1 : TreeList == null ? order : TreeList.VisibleColumns.IndexOf(this);
            set { visible = value >= 0; order = value; TreeList?.ColumnsChanged(); }
        }
        public int Width { get => width; set { width = value; TreeList?.ColumnsChanged(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        /// <summary>
        /// AppearanceCell is only stored and never applied to the grid's cells, unlike DevExpress,
        /// where it sets the look of this column's cells.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        /// <summary>
        /// ImageIndex is only stored and no image is drawn in the header, while in DevExpress it
        /// picks the image shown in the column header.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        internal string GetCaption() => caption.Length > 0 ? caption : fieldName;
        public override string ToString() => GetCaption();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList tree;
        public TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { item.TreeList = tree; base.InsertItem(index, item); tree.ColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].TreeList = null; base.RemoveItem(index); tree.ColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.TreeList = null; base.ClearItems(); tree.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal bool expanded; internal readonly object Row; internal string key, parentKey;
        internal TreeListNode(TreeList tree, object item, int index)
        {
            TreeList = tree; DataItem = item; Index = index; Row = item is DataRowView d ? d.Row : item;
            Nodes = new TreeListNodes(tree, this);
        }
        public TreeList TreeList { get; }
        internal object DataItem { get; }
        internal int Index { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        TreeListNodes Owner => ParentNode?.Nodes ?? TreeList.Nodes;
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public bool HasChildren => Nodes.Count > 0;
        internal int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        /// <summary>
        /// Expanded is internal in this stub, so callers outside can only expand through ExpandAll,
        /// while DevExpress exposes Expanded as a public property that expands or collapses the
        /// node.
        /// </summary>
        internal bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; TreeList.ColumnsChanged(); } }
        public void ExpandAll()
        {
            var st = new Stack<TreeListNode>(); st.Push(this);
            while (st.Count > 0) { var n = st.Pop(); n.expanded = true; foreach (var c in n.Nodes) st.Push(c); }
            var f = TreeList.FocusedNode; TreeList.ColumnsChanged(); if (f != null) TreeList.SetFocusedNode(f);
        }
        /// <summary>
        /// GetValue and SetValue are internal here and take a field name, while DevExpress nodes
        /// expose public GetValue and SetValue that callers outside the tree can use.
        /// </summary>
        internal object GetValue(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            if (DataItem is DataRowView d) return d.DataView.Table.Columns.Contains(fieldName) ? d[fieldName] : null;
            return TypeDescriptor.GetProperties(DataItem).Find(fieldName, true)?.GetValue(DataItem);
        }
        internal object GetValue(TreeListColumn column) => GetValue(column?.FieldName);
        internal void SetValue(string fieldName, object value)
        {
            var p = TypeDescriptor.GetProperties(DataItem).Find(fieldName ?? "", true);
            if (p == null) return;
            if (DataItem is DataRowView && (value == null || value as string == "") && p.PropertyType != typeof(string)) value = DBNull.Value;
            if (DataItem is DataRowView d && !d.IsEdit && !d.IsNew && d.Row.Table.Columns.Contains(p.Name)) d.Row[p.Name] = value ?? DBNull.Value;
            else p.SetValue(DataItem, value ?? DBNull.Value);
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { TreeList = tree; ParentNode = owner; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode FirstNode => list.Count > 0 ? list[0] : null;
        internal int IndexOf(TreeListNode node) => list.IndexOf(node);
        internal void Add(TreeListNode n) => list.Add(n);
        internal void Clear() => list.Clear();
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
