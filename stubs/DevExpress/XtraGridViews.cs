// Stand-in for DevExpress (namespaces DevExpress.XtraGrid.Views.Base, .Views.Grid and .Views.Grid.ViewInfo): the views
// of a GridControl. Row handles are the indices of the rows as shown (the bound list's order, which the grid's sorting
// changes); the focused row is the CurrencyManager's Position. FocusedRowChanged fires whenever the focused handle or the
// row under it changes (also after binding and after the list is refilled).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        protected int initCount;
        internal bool Initializing => initCount > 0;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public GridControl GridControl { get; set; }
        public object Images { get; set; }
        public bool IsFocusedView => GridControl != null && GridControl.MainView == this;
        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (--initCount <= 0) { initCount = 0; LayoutChanged(); } }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public virtual void LayoutChanged() { if (initCount == 0 && GridControl?.MainView == this) GridControl.Rebind(); }
        public void Focus() => GridControl?.Grid.Focus();
        public virtual void CloseEditor() { }
        public virtual bool PostEditor() => true;
        public virtual void RefreshData() { }
        public void Invalidate() => GridControl?.Grid.Invalidate();
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler EditorKeyDown;
        public event EventHandler Click, DoubleClick;
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseEditorKeyDown(KeyEventArgs e) { EditorKeyDown?.Invoke(this, e); if (!e.Handled) KeyDown?.Invoke(this, e); }
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        protected void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, Graphics graphics, Rectangle bounds)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Graphics = graphics; Bounds = bounds; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A view with columns bound to the grid's list: row access, focus, selection and editing.</summary>
    public abstract class ColumnView : BaseView
    {
        GridColumn focusedColumn; int lastHandle = GridControl.InvalidRowHandle; object lastRow; bool checking;

        protected ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).Select((c, i) => (c, i)).OrderBy(p => p.c.OrderKey).ThenBy(p => p.i).Select(p => p.c).ToList();
        public GridColumn GetVisibleColumn(int index) { var v = VisibleColumns; return index >= 0 && index < v.Count ? v[index] : null; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public string ActiveFilterString { get; set; } = "";

        internal GridGrid Grid => GridControl?.MainView == this ? GridControl.Grid : null;
        internal CurrencyManager CM => GridControl?.MainView == this ? GridControl.CM : null;
        IList List => CM?.List;

        internal void MoveColumn(GridColumn col, int index)
        {
            var v = VisibleColumns; v.Remove(col); v.Insert(Math.Min(index, v.Count), col);
            for (int i = 0; i < v.Count; i++) v[i].SetOrder(i);
        }
        internal void ColumnChanged() { if (initCount == 0 && GridControl != null && GridControl.MainView == this && !(Grid?.Building ?? false)) LayoutChanged(); }
        internal Type FieldType(string field) => FindProperty(field)?.PropertyType;
        PropertyDescriptor FindProperty(string field)
        {
            var gc = GridControl;
            if (gc?.DataSource == null || string.IsNullOrEmpty(field)) return null;
            return DevExpress.XtraGrid.ListProps.Of(gc.DataSource, gc.Member).Find(field, true);
        }
        public void PopulateColumns()
        {
            var gc = GridControl; if (gc?.DataSource == null) return;
            initCount++;
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor p in DevExpress.XtraGrid.ListProps.Of(gc.DataSource, gc.Member))
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, Visible = true });
            }
            finally { initCount--; }
            LayoutChanged();
        }

        // ---- rows ----
        public int RowCount => List?.Count ?? 0;
        public int DataRowCount => RowCount;
        public int FocusedRowHandle
        {
            get { var cm = CM; return cm == null || cm.Count == 0 || cm.Position < 0 ? GridControl.InvalidRowHandle : Math.Min(cm.Position, cm.Count - 1); }
            set { var cm = CM; if (cm != null && value >= 0 && value < cm.Count) { cm.Position = value; CheckFocus(); } }
        }
        public bool IsLastRow => FocusedRowHandle >= 0 && FocusedRowHandle == RowCount - 1;
        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;
        public int GetVisibleIndex(int rowHandle) => rowHandle;
        public int GetVisibleRowHandle(int visibleIndex) => visibleIndex;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;
        public void MovePrev() => FocusedRowHandle = FocusedRowHandle - 1;
        public void MoveBy(int delta) => FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, FocusedRowHandle + delta));

        static string Field(object column) => column is GridColumn c ? c.FieldName : column as string;
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView drv) return drv.DataView.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            return TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            if (v == null || v is DBNull) return "";
            return column == null ? v.ToString() : column.DisplayText(v) ?? column.DisplayFormat.GetDisplayText(v);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column?.FieldName, value);
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName ?? "", true);
            if (p == null) return;
            // A row the grid is not editing takes the value at once (so it shows among the table's changes).
            if (row is DataRowView drv && !drv.IsEdit && !drv.IsNew && drv.Row.Table.Columns.Contains(p.Name)) drv.Row[p.Name] = value ?? DBNull.Value;
            else p.SetValue(row, value ?? (row is DataRowView ? DBNull.Value : null));
            Grid?.InvalidateRow(rowHandle);
            RaiseCellValueChanged(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public object GetFocusedValue() => EditingValue ?? GetFocusedRowCellValue(FocusedColumn);
        public string GetFocusedDisplayText() => GetFocusedRowCellDisplayText(FocusedColumn);
        public object FocusedValue => GetFocusedValue();
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++) if (Equals(GetRowCellValue(i, column), value)) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(string fieldName, object value) => LocateByValue(0, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        public void DeleteRow(int rowHandle) { if (GetRow(rowHandle) is DataRowView drv) drv.Delete(); else if (IsValidRowHandle(rowHandle)) List.RemoveAt(rowHandle); CheckFocus(); }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }
        public void AddNewRow() { CM?.AddNew(); CheckFocus(); }
        public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid?.InvalidateRow(rowHandle); }
        public override void RefreshData() { CM?.Refresh(); Grid?.Invalidate(); CheckFocus(); }

        // ---- focus ----
        public GridColumn FocusedColumn
        {
            get
            {
                var g = Grid;
                var c = g?.CurrentCell != null ? g.ColumnAt(g.CurrentCell.ColumnIndex) : null;
                if (c != null) return c;
                return focusedColumn != null && focusedColumn.View == this ? focusedColumn : VisibleColumns.FirstOrDefault();
            }
            set
            {
                focusedColumn = value;
                var g = Grid; int i = g == null ? -1 : g.IndexOf(value);
                if (i >= 0 && g.CurrentCell != null && g.CurrentCell.ColumnIndex != i) { try { g.CurrentCell = g[i, g.CurrentCell.RowIndex]; } catch (InvalidOperationException) { } }
                CheckFocusedColumn();
            }
        }
        GridColumn lastColumn;
        internal void CheckFocusedColumn()
        {
            var c = FocusedColumn;
            if (c == lastColumn) return;
            var p = lastColumn; lastColumn = c;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(p, c));
        }
        internal void CheckFocus()
        {
            if (checking) return;
            checking = true;
            try
            {
                int h = FocusedRowHandle; object row = GetRow(h); if (row is DataRowView drv) row = drv.Row;
                if (h == lastHandle && Equals(row, lastRow)) return;
                int p = lastHandle; lastHandle = h; lastRow = row;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(p, h));
            }
            finally { checking = false; }
            if (lastHandle != FocusedRowHandle) CheckFocus();
        }

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null || !MultiSelectOn) return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
            var rows = g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Concat(g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            return rows.Where(r => r >= 0).Distinct().OrderBy(r => r).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { var g = Grid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.Rows.Count) foreach (DataGridViewCell c in g.Rows[rowHandle].Cells) c.Selected = true; }
        public void UnselectRow(int rowHandle) { var g = Grid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.Rows.Count) foreach (DataGridViewCell c in g.Rows[rowHandle].Cells) c.Selected = false; }
        public void SelectAll() => Grid?.SelectAll();
        public void ClearSelection() => Grid?.ClearSelection();
        public void SelectCell(int rowHandle, GridColumn column)
        {
            var g = Grid; int i = g == null ? -1 : g.IndexOf(column);
            if (i >= 0 && rowHandle >= 0 && rowHandle < g.Rows.Count) g[i, rowHandle].Selected = true;
        }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        // ---- editing ----
        internal abstract bool ShowIndicator { get; }
        internal virtual int IndicatorWidthPx => 0;
        internal virtual bool ShowColumnHeaders => true;
        internal virtual bool MultiSelectOn => false;
        internal virtual bool AutoWidth => false;
        internal virtual bool EnterMovesNext => false;
        internal bool CanEdit(GridColumn c)
        {
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return false;
            var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel;
        }
        public bool IsEditing => Grid?.Editing ?? false;
        /// <summary>Whether the view lets its cells be edited at all.</summary>
        public bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        /// <summary>The in-place editor of a column with a ColumnEdit while it is open (null for plain text/check cells).</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => Grid?.Hosted;
        public object EditingValue { get => Grid?.EditingValue; set { if (Grid != null) Grid.EditingValue = value; } }
        public void ShowEditor() => Grid?.BeginEdit(true);
        public void HideEditor() => Grid?.HideEditor();
        public override void CloseEditor() => Grid?.CloseEditor();
        public override bool PostEditor() => Grid?.CloseEditor() ?? true;
        public bool UpdateCurrentRow() { CloseEditor(); CM?.EndCurrentEdit(); return true; }
        public void CancelUpdateCurrentRow() { HideEditor(); CM?.CancelCurrentEdit(); }

        // ---- events ----
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, HiddenEditor;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        internal void RaiseCellValueChanged(int rowHandle, GridColumn c, object value) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, value)); GridControl?.Invalidate(true); }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
        internal virtual void RaiseClick(int rowHandle, GridColumn c) => RaiseClick();
        internal virtual string IndicatorText(int rowHandle) => null;
        internal void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn c)
        {
            if (CustomDrawCell == null) return;
            var a = new RowCellCustomDrawEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c), e.Value?.ToString(), null, Rectangle.Empty);
            CustomDrawCell(this, a);
            if (a.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (a.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (a.Appearance.Font != null) e.CellStyle.Font = a.Appearance.Font;
            if (a.DisplayText != e.Value?.ToString()) { e.Value = a.DisplayText; e.FormattingApplied = true; }
        }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ShowEditorOnMouseUp { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool EnterMovesNextColumn { get; set; }
        public bool UseTabKey { get; set; }
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>The indicator cell being drawn; a handler sets DisplayText (e.g. the row number).</summary>
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get; set; } = true;
    }
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int IndicatorWidth { get; set; } = -1;
        public string GroupPanelText { get; set; } = "";
        public int RowHeight { get; set; } = -1;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        internal override bool ShowIndicator => OptionsView.ShowIndicator;
        internal override int IndicatorWidthPx => IndicatorWidth;
        internal override bool ShowColumnHeaders => OptionsView.ShowColumnHeaders;
        internal override bool MultiSelectOn => OptionsSelection.MultiSelect;
        internal override bool AutoWidth => OptionsView.ColumnAutoWidth;
        internal override bool EnterMovesNext => OptionsNavigation.EnterMoveNextColumn || OptionsBehavior.EnterMovesNextColumn;
        internal override string IndicatorText(int rowHandle)
        {
            if (CustomDrawRowIndicator == null) return null;
            var e = new RowIndicatorCustomDrawEventArgs(rowHandle);
            CustomDrawRowIndicator(this, e);
            return e.Info.DisplayText;
        }
        public void BestFitColumns() => Grid?.AutoResizeColumns();
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of a GridView.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public Columns.GridColumn Column { get; set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => InRow && Column != null;
        public bool InColumn { get; set; }
    }
}
