// Stand-in for DevExpress (namespaces DevExpress.XtraGrid and DevExpress.XtraGrid.Columns): the grid control and its
// columns, built on System.Windows.Forms.DataGridView. The control binds DataSource/DataMember through the BindingContext
// of its parent, so its focused row is the CurrencyManager's Position, shared with other controls bound to the same list.
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        internal readonly GridGrid Grid;
        readonly Control footer = new Control { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        object dataSource; string dataMember = ""; BaseView mainView; int init;
        BindingContext ownContext; CurrencyManager hooked;

        public GridControl()
        {
            Grid = new GridGrid(this) { Dock = DockStyle.Fill };
            Controls.Add(Grid); Controls.Add(footer);
            footer.Paint += PaintFooter;
            Grid.Scroll += (s, e) => footer.Invalidate(); Grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            Size = new Size(400, 200);
        }
        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Rebind(); } }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } Rebind(); }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();

        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; Rebind(); } }

        /// <summary>The CurrencyManager of the bound list (the parent's BindingContext once the grid sits on a form).</summary>
        internal CurrencyManager CM
        {
            get
            {
                if (dataSource == null) return null;
                try { return (CurrencyManager)(BindingContext ?? (ownContext = ownContext ?? new BindingContext()))[dataSource, Member]; }
                catch (ArgumentException) { return null; }
            }
        }

        /// <summary>DataMember, or the first table's name when a DataSet is bound without one.</summary>
        internal string Member => dataMember.Length == 0 && dataSource is System.Data.DataSet d && d.Tables.Count > 0 ? d.Tables[0].TableName : dataMember;

        internal void Rebind()
        {
            if (init > 0) return;
            var v = mainView as ColumnView;
            if (v != null && v.Columns.Count == 0 && v.OptionsBehavior.AutoPopulateColumns && dataSource != null) v.PopulateColumns();
            Grid.Setup(v, dataSource, Member);
            footer.Visible = (v as Views.Grid.GridView)?.OptionsView.ShowFooter ?? false;
            Hook();
        }

        void Hook()
        {
            var cm = CM;
            if (cm != hooked)
            {
                if (hooked != null) { hooked.PositionChanged -= OnPosition; hooked.ListChanged -= OnList; }
                hooked = cm;
                if (cm != null) { cm.PositionChanged += OnPosition; cm.ListChanged += OnList; }
            }
            if (parentList != null) parentList.ListChanged -= ParentChanged;
            parentList = dataSource is BindingSource rb && rb.DataMember.Length > 0 ? rb.DataSource as IBindingList : null;
            if (parentList != null) parentList.ListChanged += ParentChanged;
            // Subscribed after the inner grid's own handlers, so it sees the rows the grid has taken in.
            if (checkedList != null) checkedList.ListChanged -= CheckRows;
            checkedList = cm?.List as IBindingList;
            if (checkedList != null) { checkedList.ListChanged -= CheckRows; checkedList.ListChanged += CheckRows; }
            if (table != null) table.RowDeleting -= RowDeleting;
            table = ((cm?.List as BindingSource)?.List ?? cm?.List) is System.Data.DataView dv ? dv.Table : null;
            if (table != null) table.RowDeleting += RowDeleting;
            (mainView as ColumnView)?.CheckFocus();
        }
        IBindingList checkedList, parentList; System.Data.DataTable table;
        /// <summary>The text being edited in a row that is deleted goes with that row, as in DevExpress (Mono's grid posts it
        /// while it moves off the row, to the row that has already taken the deleted one's place in the list).</summary>
        void RowDeleting(object s, System.Data.DataRowChangeEventArgs e)
        {
            int row = Grid.EditedRow;
            if (row >= 0 && row < Grid.Rows.Count && (Grid.Rows[row].DataBoundItem as System.Data.DataRowView)?.Row == e.Row) Grid.HideEditor();
        }
        /// <summary>Mono's BindingSource over a relation of a list that was empty when it was bound keeps an empty list of its
        /// own and never follows the parent's rows: it is made to look up the relation again once the parent has rows.</summary>
        void ParentChanged(object s, ListChangedEventArgs e)
        {
            if (!(dataSource is BindingSource b) || b.List is ITypedList || parentList == null || parentList.Count == 0) return;
            string m = b.DataMember; b.DataMember = ""; b.DataMember = m;
        }
        /// <summary>Mono's BindingSource over a relation can skip a change the grid then never sees (its rows and the list
        /// differ, and moving the position past its last row throws): the grid is rebound whenever the counts differ. A column
        /// whose property the list did not have when it was bound (a relation over an empty parent, a table whose columns
        /// come with its data) is bound once the list has it, as DevExpress shows it. The focused row stays.</summary>
        void CheckRows(object s, ListChangedEventArgs e)
        {
            if (hooked == null || Grid.IsCurrentCellInEditMode || Grid.Building) return;
            bool late = Grid.LateColumns(hooked);
            if (!late && Grid.Rows.Count == hooked.Count) return;
            int pos = hooked.Position;
            if (late) { Grid.DataSource = null; Rebind(); }
            else { var ds = Grid.DataSource; Grid.DataSource = null; Grid.DataSource = ds; }
            if (pos >= 0 && pos < hooked.Count && hooked.Position != pos) hooked.Position = pos;
        }
        void OnPosition(object s, EventArgs e) => (mainView as ColumnView)?.CheckFocus();
        void OnList(object s, ListChangedEventArgs e) { (mainView as ColumnView)?.CheckFocus(); if (footer.Visible) footer.Invalidate(); }

        /// <summary>The footer (OptionsView.ShowFooter): each column's SummaryItem over all rows, under its column.</summary>
        void PaintFooter(object sender, PaintEventArgs e)
        {
            var v = mainView as ColumnView; if (v == null) return;
            for (int i = 0; i < Grid.Columns.Count; i++)
            {
                var c = Grid.ColumnAt(i); var si = c?.SummaryItem;
                if (si == null || si.SummaryType == SummaryItemType.None) continue;
                var r = Grid.GetColumnDisplayRectangle(i, false); if (r.Width <= 0) continue;
                string f = string.IsNullOrEmpty(si.FieldName) ? c.FieldName : si.FieldName;
                var vals = Enumerable.Range(0, v.RowCount).Select(h => v.GetRowCellValue(h, f)).Where(x => x != null && !(x is DBNull)).ToList();
                object val = null;
                try
                {
                    var nums = si.SummaryType == SummaryItemType.Count || si.SummaryType == SummaryItemType.Custom ? null : vals.Select(x => Convert.ToDecimal(x)).ToList();
                    switch (si.SummaryType)
                    {
                        case SummaryItemType.Sum: val = nums.Sum(); break;
                        case SummaryItemType.Min: val = nums.Count > 0 ? nums.Min() : (object)null; break;
                        case SummaryItemType.Max: val = nums.Count > 0 ? nums.Max() : (object)null; break;
                        case SummaryItemType.Average: val = nums.Count > 0 ? nums.Average() : (object)null; break;
                        case SummaryItemType.Count: val = vals.Count; break;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { }
                string text;
                try { text = string.IsNullOrEmpty(si.DisplayFormat) ? Convert.ToString(val) : string.Format(si.DisplayFormat, val); }
                catch (FormatException) { text = Convert.ToString(val); }
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X + 2, 0, r.Width - 4, footer.Height), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (init == 0) Hook();
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }
        public bool IsFocused => ContainsFocus;
        internal void InnerPaint(PaintEventArgs e)
        {
            // As DevExpress focuses the first row once rows are there: Mono's CurrencyManager stays at -1 when an empty bound
            // table is filled without a list change (DataSet.Merge), and its Current then throws in a Paint handler.
            if (hooked != null && hooked.Count > 0 && hooked.Position < 0) hooked.Position = 0;
            // Rows such a Merge took in are not in the inner grid yet either: rebind once painted.
            if (hooked != null && (Grid.Rows.Count != hooked.Count || Grid.LateColumns(hooked)) && IsHandleCreated) BeginInvoke((Action)(() => CheckRows(null, null)));
            OnPaint(e);
        }
        internal void InnerClick(EventArgs e) => OnClick(e);
        internal void InnerDoubleClick(EventArgs e) => OnDoubleClick(e);
        internal void InnerKeyDown(KeyEventArgs e) => OnKeyDown(e);
        public override ContextMenuStrip ContextMenuStrip { get => base.ContextMenuStrip; set { base.ContextMenuStrip = value; Grid.ContextMenuStrip = value; } }
    }

    /// <summary>The item properties of a DataSource/DataMember pair (Mono lacks ListBindingHelper.GetListItemProperties).</summary>
    internal static class ListProps
    {
        public static PropertyDescriptorCollection Of(object ds, string dm)
        {
            if (ds is System.Data.DataSet set && !string.IsNullOrEmpty(dm))
            {
                var parts = dm.Split('.'); var t = set.Tables[parts[0]];
                for (int i = 1; t != null && i < parts.Length; i++) t = set.Relations[parts[i]]?.ChildTable;
                return t == null ? PropertyDescriptorCollection.Empty : ((ITypedList)t.DefaultView).GetItemProperties(null);
            }
            if (!string.IsNullOrEmpty(dm) && !(ds is ITypedList)) { var p = TypeDescriptor.GetProperties(ds).Find(dm, true); if (p != null) return Of(p.GetValue(ds), ""); }
            if (ds is ITypedList tl) return tl.GetItemProperties(null);
            if (ds is IListSource ls) return Of(ls.GetList(), dm);
            if (ds is System.Collections.IList l && l.Count > 0) return TypeDescriptor.GetProperties(l[0]);
            return PropertyDescriptorCollection.Empty;
        }
    }

    public class GridControlNavigator
    {
        public string Name { get; set; } = "";
    }

    /// <summary>A DataGridView that edits cells the DevExpress way: a column with a ColumnEdit (other than a check box) is
    /// edited by that repository item's own editor (RepositoryItem.CreateEditor) laid over the cell, and the value is posted
    /// when the editor closes (Enter, another cell, CloseEditor, leaving); other cells use the grid's own text box / check
    /// box. Enter closes the editor, raises the owner's key event and, with "Enter moves next column", moves right.</summary>
    internal abstract class HostGrid : DataGridView
    {
        BaseEdit hosted; int hostRow, hostCol; bool closing, entering; Control textEditor; object enterValue;
        readonly Dictionary<RepositoryItem, BaseEdit> editors = new Dictionary<RepositoryItem, BaseEdit>();
        protected HostGrid()
        {
            AutoGenerateColumns = false; AllowUserToAddRows = false; AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false; RowHeadersWidth = 24; SelectionMode = DataGridViewSelectionMode.CellSelect;
            MultiSelect = false; BackgroundColor = SystemColors.Window; EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }
        internal abstract RepositoryItem EditOf(int col);
        internal abstract bool CanEditCell(int row, int col);
        internal abstract object CellValue(int row, int col);
        internal abstract void PostValue(int row, int col, object value);
        internal abstract void EditorKey(KeyEventArgs e);
        internal abstract void EnterKey(KeyEventArgs e);
        internal abstract void GridKey(KeyEventArgs e);
        internal abstract bool EnterMovesNext { get; }
        /// <summary>Keeps the focused row on the row of the current cell (rows above it were removed).</summary>
        internal virtual void KeepRow(int row) { }
        /// <summary>A click anywhere in the grid focuses it, also below its last row (Mono's grid focuses only on a cell).</summary>
        protected override void OnMouseDown(MouseEventArgs e) { if (!ContainsFocus) Focus(); base.OnMouseDown(e); }

        internal BaseEdit Hosted => hosted;
        internal bool Editing => hosted != null || IsCurrentCellInEditMode;
        /// <summary>The row whose cell is being edited, -1 when none is.</summary>
        internal int EditedRow => hosted != null ? hostRow : IsCurrentCellInEditMode ? CurrentCell.RowIndex : -1;
        internal object EditingValue
        {
            get => hosted != null ? hosted.EditValue : IsCurrentCellInEditMode ? CurrentCell.EditedFormattedValue : entering ? enterValue : null;
            set { if (hosted != null) hosted.EditValue = value; else if (EditingControl != null) EditingControl.Text = value?.ToString() ?? ""; }
        }
        object enterCell;
        /// <summary>While the view's KeyDown handles Return: the focused cell's value from before the text typed into it was posted.</summary>
        internal bool EnteredCellValue(out object value) { value = enterCell; return entering && enterValue != null; }
        bool closingEditor; // a CloseEditor from a handler of the value being saved is ignored, as DevExpress does
        internal bool CloseEditor()
        {
            if (closingEditor) return true;
            closingEditor = true;
            try { CloseHosted(true); return !IsCurrentCellInEditMode || EndEdit(); } finally { closingEditor = false; }
        }
        internal void HideEditor() { CloseHosted(false); if (IsCurrentCellInEditMode) { CancelEdit(); EndEdit(); } }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var ri = EditOf(e.ColumnIndex);
            if (!CanEditCell(e.RowIndex, e.ColumnIndex)) e.Cancel = true;
            else if (ri != null && !(ri is RepositoryItemCheckEdit)) { e.Cancel = true; Host(ri, e.RowIndex, e.ColumnIndex); }
            else base.OnCellBeginEdit(e);
        }
        void Host(RepositoryItem ri, int row, int col)
        {
            CloseHosted(true);
            if (!editors.TryGetValue(ri, out var ed))
            {
                editors[ri] = ed = ri.CreateEditor();
                ed.Visible = false; Controls.Add(ed);
                ed.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { HideEditor(); Focus(); e.Handled = true; } else if (e.KeyCode != Keys.Enter) EditorKey(e); };
                ed.Leave += (s, e) => { if (hosted == ed && !ed.EditorContainsFocus && !((ed as PopupBaseEdit)?.IsPopupOpen ?? false)) CloseHosted(true); };
            }
            hostRow = row; hostCol = col;
            ed.Bounds = GetCellDisplayRectangle(col, row, false);
            ed.EditValue = CellValue(row, col);
            hosted = ed;
            ed.Visible = true; ed.BringToFront(); ed.Focus();
        }
        internal void CloseHosted(bool post)
        {
            if (hosted == null || closing) return;
            closing = true;
            var ed = hosted;
            try
            {
                if (post && hostRow < Rows.Count && !Equals(ed.EditValue, CellValue(hostRow, hostCol))) { this[hostCol, hostRow].ErrorText = ""; PostValue(hostRow, hostCol, ed.EditValue); }
            }
            // A value the column cannot take is not posted; the reason shows on the cell, as for the grid's own text box.
            catch (ArgumentException ex) { this[hostCol, hostRow].ErrorText = ex.Message; }
            finally { hosted = null; closing = false; ed.Visible = false; }
            if (ed.ContainsFocus) Focus();
        }
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            if (textEditor != null) textEditor.KeyDown -= TextKey;
            textEditor = e.Control; textEditor.KeyDown += TextKey;
        }
        void TextKey(object s, KeyEventArgs e) { if (e.KeyCode != Keys.Enter) EditorKey(e); }
        bool ticking;
        /// <summary>A click (or Space) on a check box is posted to its row at once and the cell leaves edit, the row's edit
        /// ended, as DevExpress's check editor raises CheckedChanged on the click; a handler's CloseEditor then has nothing
        /// left to post. (Mono's check box cell toggles without marking the cell dirty.)</summary>
        void PostTick()
        {
            if (ticking || !IsCurrentCellInEditMode || !(CurrentCell is DataGridViewCheckBoxCell cell)) return;
            var cc = (DataGridViewCheckBoxColumn)Columns[cell.ColumnIndex];
            bool On(object x) => Equals(x, true) || x is CheckState s && s == CheckState.Checked || cc.TrueValue != null && Equals(x, cc.TrueValue);
            bool on = On(cell.EditedFormattedValue);
            if (on == On(cell.Value)) return;
            ticking = true;
            try
            {
                int row = cell.RowIndex, col = cell.ColumnIndex;
                var ri = EditOf(col) as RepositoryItemCheckEdit;
                object value = ri != null ? ri.ValueForUser(this, on ? CheckState.Checked : CheckState.Unchecked) : on;
                if (value is bool b && cc.TrueValue != null) value = b ? cc.TrueValue : cc.FalseValue;
                CancelEdit(); EndEdit();
                (Rows[row].DataBoundItem as IEditableObject)?.EndEdit();
                PostValue(row, col, value);
                ri?.RaiseCheckedChanged(this);
            }
            finally { ticking = false; }
        }
        static readonly BindingFlags Inner = BindingFlags.Instance | BindingFlags.NonPublic;
        static readonly FieldInfo currentCellField = typeof(DataGridView).GetField("currentCell", Inner), currentAddressField = typeof(DataGridView).GetField("currentCellAddress", Inner),
            dirtyField = typeof(DataGridView).GetField("isCurrentCellDirty", Inner);
        static readonly PropertyInfo editingControlProperty = typeof(DataGridView).GetProperty("EditingControlInternal", Inner);
        /// <summary>A row removed while (or just after) one of its cells was edited takes its editor and typed text with it, and
        /// the focus moves to a row that is there, as in DevExpress (Mono's grid kept the removed row's cell as the current one).</summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            if (hosted != null && hostRow >= e.RowIndex && hostRow < e.RowIndex + e.RowCount) CloseHosted(false);
            else if (hosted != null && hostRow >= e.RowIndex + e.RowCount) hostRow -= e.RowCount;
            var c = CurrentCell; Point at = CurrentCellAddress;
            bool gone = c != null && (c.OwningRow == null || c.OwningRow.Index < 0 || c.OwningRow.DataGridView != this);
            if (gone)
            {
                var ec = EditingControl;
                if (ec != null) { ec.Visible = false; editingControlProperty?.SetValue(this, null); if (ec.ContainsFocus) Focus(); }
                currentCellField?.SetValue(this, null); currentAddressField?.SetValue(this, new Point(-1, -1)); dirtyField?.SetValue(this, false);
            }
            else if (c != null && c.RowIndex != at.Y) currentAddressField?.SetValue(this, new Point(at.X, c.RowIndex));   // rows above it went
            base.OnRowsRemoved(e);
            if (!gone && c != null) KeepRow(c.RowIndex);
            if (gone && Rows.Count > 0 && at.X >= 0 && at.X < Columns.Count && Columns[at.X].Visible)
                try { CurrentCell = this[at.X, Math.Max(0, Math.Min(at.Y, Rows.Count - 1))]; } catch (InvalidOperationException) { }
        }
        protected override void OnCellContentClick(DataGridViewCellEventArgs e) { base.OnCellContentClick(e); PostTick(); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); if (e.KeyCode == Keys.Space) PostTick(); }
        protected override void OnCurrentCellDirtyStateChanged(EventArgs e) { base.OnCurrentCellDirtyStateChanged(e); if (IsCurrentCellDirty) PostTick(); }
        protected override void OnCurrentCellChanged(EventArgs e) { CloseHosted(true); base.OnCurrentCellChanged(e); }
        /// <summary>The value typed into a cell is posted while its row is still the focused one, as DevExpress posts an editor
        /// before it moves the focus (handlers of the post read the focused row).</summary>
        protected override void OnCellLeave(DataGridViewCellEventArgs e) { CloseHosted(true); base.OnCellLeave(e); }
        protected override void OnScroll(ScrollEventArgs e) { CloseHosted(true); base.OnScroll(e); }
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0 && CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex && !Editing && !(CurrentCell is DataGridViewCheckBoxCell))
                BeginEdit(true);
        }
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (hosted == null && CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex) BeginEdit(true);
            if (hosted is PopupBaseEdit p && p.Properties.ShowDropDown == DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick && !p.IsPopupOpen) p.ShowPopup();
        }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A value the column cannot take keeps the editor open with the reason on the cell, as an in-place editor refuses it.
            e.ThrowException = false;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) this[e.ColumnIndex, e.RowIndex].ErrorText = e.Exception?.Message ?? "";
        }
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e) { base.OnCellEndEdit(e); if (e.RowIndex >= 0 && e.ColumnIndex >= 0) this[e.ColumnIndex, e.RowIndex].ErrorText = ""; }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control && Enter()) { e.Handled = true; return; }
            if (e.KeyCode != Keys.Enter) GridKey(e);
            if (!e.Handled) base.OnKeyDown(e);
        }
        protected override bool ProcessDialogKey(Keys keyData) => keyData == Keys.Enter && Enter() || base.ProcessDialogKey(keyData);
        bool Enter()
        {
            if (entering) return false;
            enterValue = Editing ? EditingValue : null;   // as in DevExpress, the view's KeyDown still sees the text typed into the cell
            enterCell = CurrentCell == null ? null : CellValue(CurrentCell.RowIndex, CurrentCell.ColumnIndex);   // ... and the cell's value from before it
            entering = true;
            try
            {
                if (!CloseEditor()) return true;
                var k = new KeyEventArgs(Keys.Enter); var before = CurrentCellAddress;
                EnterKey(k);
                if (k.Handled || CurrentCellAddress != before) return true;   // the handler moved the focus itself
                if (!EnterMovesNext || CurrentCell == null) return false;
                int col = CurrentCell.ColumnIndex, row = CurrentCell.RowIndex;
                if (col < Columns.Count - 1) CurrentCell = this[col + 1, row];
                else if (row < Rows.Count - 1) CurrentCell = this[0, row + 1];
                return true;
            }
            finally { entering = false; }
        }
    }

    /// <summary>A text cell whose editor, closed with the value it opened with, writes nothing to the row: as in DevExpress an
    /// editor that was not changed is not posted (Mono's grid writes the value back, and the row counts as changed).</summary>
    internal class TextCell : DataGridViewTextBoxCell
    {
        protected override bool SetValue(int rowIndex, object value) => Equals(value, GetValue(rowIndex)) || base.SetValue(rowIndex, value);
    }

    /// <summary>The DataGridView inside a GridControl: shows the view's visible columns and routes its events to the view.</summary>
    internal partial class GridGrid : HostGrid
    {
        readonly GridControl owner;
        internal ColumnView View;
        internal bool Building;

        public GridGrid(GridControl owner) { this.owner = owner; }

        internal void Setup(ColumnView v, object ds, string dm)
        {
            View = v;
            Building = true;
            try
            {
                CloseEditor();
                var props = ds == null ? null : ListProps.Of(ds, dm);
                var cols = v?.VisibleColumns ?? new List<GridColumn>();
                bool rebound = !Equals(DataSource, ds) || DataMember != dm;
                if (!rebound && cols.Count == Columns.Count && cols.Select((c, i) => Columns[i].Tag == c && Columns[i].DataPropertyName == c.FieldName).All(b => b))
                    for (int i = 0; i < cols.Count; i++) { Columns[i].HeaderText = cols[i].GetCaption(); if (cols[i].Width >= Columns[i].MinimumWidth && Columns[i].Width != cols[i].Width) Columns[i].Width = cols[i].Width; }
                else Columns.Clear();
                if (v != null)
                {
                    RowHeadersVisible = v.ShowIndicator;
                    if (v.IndicatorWidthPx > 0) RowHeadersWidth = v.IndicatorWidthPx;
                    ColumnHeadersVisible = v.ShowColumnHeaders;
                    MultiSelect = v.MultiSelectOn;
                    SelectionMode = v.MultiSelectOn ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.CellSelect;
                    AutoSizeColumnsMode = v.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    if (Columns.Count == 0) foreach (var c in cols) Columns.Add(MakeColumn(c, props?.Find(c.FieldName ?? "", true)));
                }
                if (rebound) { DataSource = null; DataMember = dm; DataSource = ds; }
            }
            finally { Building = false; }
        }

        DataGridViewColumn MakeColumn(GridColumn c, PropertyDescriptor pd)
        {
            Type t = pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            var ce = c.ColumnEdit as RepositoryItemCheckEdit;
            bool check = ce != null || c.ColumnEdit == null && t == typeof(bool);
            DataGridViewColumn dc;
            if (check)
            {
                var cc = new DataGridViewCheckBoxColumn();
                if (ce != null && t != null && t != typeof(bool)) { cc.TrueValue = Convert.ChangeType(ce.ValueChecked is bool ? 1 : ce.ValueChecked, t); cc.FalseValue = Convert.ChangeType(ce.ValueUnchecked is bool ? 0 : ce.ValueUnchecked, t); }
                else if (t != null && t != typeof(bool) && t.IsPrimitive) { cc.TrueValue = Convert.ChangeType(1, t); cc.FalseValue = Convert.ChangeType(0, t); }
                dc = cc;
            }
            else dc = new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
            dc.Tag = c; dc.Name = c.Name ?? c.FieldName; dc.DataPropertyName = c.FieldName;
            dc.HeaderText = c.Caption.Length == 0 && HeaderImage(c) != null ? "" : c.GetCaption();
            dc.SortMode = check ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            dc.MinimumWidth = Math.Max(5, c.Width > 0 ? Math.Min(c.MinWidth, c.Width) : c.MinWidth);
            if (c.Width > 0) { dc.Width = Math.Max(c.Width, dc.MinimumWidth); dc.FillWeight = c.Width; }
            if (c.Fixed != FixedStyle.None) dc.Frozen = true;
            if (!check && c.DisplayFormat.FormatType != FormatType.None && !(c.DisplayFormat.FormatString ?? "").Contains("{"))
                dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
            var al = c.AppearanceCell.Options.UseTextOptions ? c.AppearanceCell.TextOptions.HAlignment : HorzAlignment.Default;
            if (al == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (al == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (!string.IsNullOrEmpty(c.ToolTip)) dc.ToolTipText = c.ToolTip;
            return dc;
        }

        /// <summary>Whether a column is unbound although the list now has its property.</summary>
        internal bool LateColumns(CurrencyManager cm)
        {
            if (DataSource == null || Columns.Cast<DataGridViewColumn>().All(c => c.IsDataBound || string.IsNullOrEmpty(c.DataPropertyName))) return false;
            var props = cm.GetItemProperties();
            return Columns.Cast<DataGridViewColumn>().Any(c => !c.IsDataBound && !string.IsNullOrEmpty(c.DataPropertyName) && props.Find(c.DataPropertyName, true) != null);
        }

        internal GridColumn ColumnAt(int index) => index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null;
        internal int IndexOf(GridColumn c) { for (int i = 0; i < Columns.Count; i++) if (Columns[i].Tag == c) return i; return -1; }

        internal override RepositoryItem EditOf(int col) => ColumnAt(col)?.ColumnEdit;
        internal override bool CanEditCell(int row, int col) => View != null && View.CanEdit(ColumnAt(col));
        internal override object CellValue(int row, int col) => View?.GetRowCellValue(row, ColumnAt(col));
        internal override void PostValue(int row, int col, object value) => View?.SetRowCellValue(row, ColumnAt(col)?.FieldName, value);
        internal override void EditorKey(KeyEventArgs e) => View?.RaiseEditorKeyDown(e);
        internal override void EnterKey(KeyEventArgs e) => View?.RaiseKeyDown(e);
        internal override void GridKey(KeyEventArgs e) { View?.RaiseKeyDown(e); if (!e.Handled) owner.InnerKeyDown(e); }
        internal override bool EnterMovesNext => View?.EnterMovesNext ?? false;
        internal override void KeepRow(int row) { var cm = owner.CM; if (cm != null && row >= 0 && row < cm.Count && cm.Position != row) cm.Position = row; }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (!Building && e.RowIndex >= 0) View?.RaiseCellValueChanged(e.RowIndex, ColumnAt(e.ColumnIndex), this[e.ColumnIndex, e.RowIndex].Value);
        }
        protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); if (!Building) View?.CheckFocusedColumn(); }
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (View == null || e.RowIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            if (c != null && !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                string text = c.DisplayText(e.Value);
                if (text != null) { e.Value = text; e.FormattingApplied = true; }
            }
            View.FormatCell(e, c);
        }
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            string t = RowHeadersVisible ? View?.IndicatorText(e.RowIndex) : null;
            if (!string.IsNullOrEmpty(t))
                TextRenderer.DrawText(e.Graphics, t, Font, new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth - 2, e.RowBounds.Height), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); owner.InnerPaint(e); }
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e) { base.OnCellDoubleClick(e); if (e.RowIndex >= 0) View?.RaiseDoubleClick(); }
        Image HeaderImage(GridColumn c) => c != null && c.ImageIndex >= 0 && View?.Images is ImageList il && c.ImageIndex < il.Images.Count ? il.Images[c.ImageIndex] : null;
        /// <summary>A column's ImageIndex picks a picture from the view's Images for its header.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            var img = e.RowIndex == -1 ? HeaderImage(ColumnAt(e.ColumnIndex)) : null;
            if (img == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            e.Graphics.DrawImage(img, e.CellBounds.X + 3, e.CellBounds.Y + (e.CellBounds.Height - img.Height) / 2, img.Width, img.Height);
            e.Handled = true;
        }
        protected override void OnClick(EventArgs e) { base.OnClick(e); owner.InnerClick(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); owner.InnerDoubleClick(e); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public string FieldName { get; set; } = "";
    }

    public class GridColumn : Component
    {
        string caption = "", fieldName = "", name = ""; bool visible; int visibleIndex = -1, width = 75;
        internal ColumnView View { get; set; }
        public string Name { get => name; set => name = value ?? ""; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; visibleIndex = value ? (View?.VisibleColumns.Count ?? 0) : -1; Changed(); }
        }
        /// <summary>Position among the visible columns, -1 when hidden; setting it shows or hides the column.</summary>
        public int VisibleIndex
        {
            get => !visible ? -1 : View == null ? visibleIndex : View.VisibleColumns.IndexOf(this);
            set { visible = value >= 0; visibleIndex = value; placed = true; if (View != null && visible && !View.Initializing) View.MoveColumn(this, value); Changed(); }
        }
        internal int OrderKey => visibleIndex;
        internal bool placed;
        internal void SetOrder(int i) => visibleIndex = i;
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool ReadOnly => OptionsColumn.ReadOnly;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public int ImageIndex { get; set; } = -1;
        public string ToolTip { get; set; }
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        internal string GetCaption() => caption.Length > 0 ? caption : fieldName;
        public override string ToString() => GetCaption();
        void Changed() => View?.ColumnChanged();

        /// <summary>Text shown for a value: a lookup editor's display member, else DisplayFormat; null when the grid formats it itself.</summary>
        internal string DisplayText(object value)
        {
            if (value == null || value is DBNull) return null;
            if (ColumnEdit != null) { string t = ColumnEdit.GetDisplayText(value); if (t != null && t != value.ToString()) return t; }
            if (DisplayFormat.FormatType != FormatType.None && (DisplayFormat.FormatString ?? "").Contains("{")) return DisplayFormat.GetDisplayText(value);
            return null;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null) { var c = AddField(fieldName); c.Caption = caption ?? fieldName; c.Visible = true; return c; }
        protected override void InsertItem(int index, GridColumn item)
        {
            if (item.Visible && !item.placed && !view.Initializing) item.SetOrder(this.Where(c => c.Visible).Select(c => c.OrderKey + 1).DefaultIfEmpty(0).Max());
            item.View = view; base.InsertItem(index, item); view.ColumnChanged();
        }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.ColumnChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.ColumnChanged(); }
    }
}

namespace DevExpress.XtraGrid.Repository { /* the files only import this namespace */ public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Blending { /* the files only import this namespace */ public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { /* the files only import this namespace */ public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { /* the files only import this namespace */ public static class NamespaceMarker { } }
