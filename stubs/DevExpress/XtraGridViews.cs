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
    /// <summary>
    /// Imitates the DevExpress column and grid views on a WinForms DataGridView. A view reaches its
    /// grid, its list and the CurrencyManager only while it is its GridControl's MainView. Any
    /// other view gets null, zero or InvalidRowHandle from its row calls, and its setters do
    /// nothing. Focus events fire when CheckFocus or CheckFocusedColumn finds that the handle, row
    /// or column differs from the last one seen. Column and option changes end in
    /// GridControl.Rebind once every BeginInit has been matched by EndInit.
    /// </summary>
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
        internal virtual void LayoutChanged() { if (initCount == 0 && GridControl?.MainView == this) GridControl.Rebind(); }
        public void Focus() => GridControl?.Grid.Focus();
        public virtual void CloseEditor() { }
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler EditorKeyDown;
        public event EventHandler DoubleClick;
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseEditorKeyDown(KeyEventArgs e) { EditorKeyDown?.Invoke(this, e); if (!e.Handled) KeyDown?.Invoke(this, e); }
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
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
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

        internal GridGrid Grid => GridControl?.MainView == this ? GridControl.Grid : null;
        internal CurrencyManager CM => GridControl?.MainView == this ? GridControl.CM : null;
        IList List => CM?.List;

        internal void MoveColumn(GridColumn col, int index)
        {
            var v = VisibleColumns; v.Remove(col); v.Insert(Math.Min(index, v.Count), col);
            for (int i = 0; i < v.Count; i++) v[i].SetOrder(i);
        }
        internal void ColumnChanged() { if (initCount == 0 && GridControl != null && GridControl.MainView == this && !(Grid?.Building ?? false)) LayoutChanged(); }
        internal void PopulateColumns()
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
        public int FocusedRowHandle
        {
            get { var cm = CM; return cm == null || cm.Count == 0 || cm.Position < 0 ? GridControl.InvalidRowHandle : Math.Min(cm.Position, cm.Count - 1); }
            set
            {
                var cm = CM; if (cm == null || value < 0 || value >= cm.Count) return;
                if (cm.Position != value) CloseEditor();   // the open editor is posted to its own row before the focus moves
                cm.Position = value; CheckFocus();
                // The grid's focused cell follows when the position stood on that row already (the first row of an empty list).
                var g = Grid;
                if (g != null && value < g.Rows.Count && g.Columns.Count > 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != value))
                    try { g.CurrentCell = g[g.CurrentCell?.ColumnIndex ?? 0, value]; } catch (InvalidOperationException) { }
            }
        }
        public bool IsLastRow => FocusedRowHandle >= 0 && FocusedRowHandle == RowCount - 1;
        bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        internal object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;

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
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        /// <summary>The focused cell's value in its row, not an open editor's text (that is EditingValue); while Return is handled,
        /// the value from before the typed text was posted, as DevExpress raises KeyDown before it posts.</summary>
        public object GetFocusedValue() => Grid != null && Grid.EnteredCellValue(out var v) ? v : GetRowCellValue(FocusedRowHandle, FocusedColumn);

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
                // As on .NET, the controls bound to the list show the new row before the screen hears of the move.
                var cm = CM; if (cm != null) foreach (Binding b in cm.Bindings) b.ReadValue();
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
        public void SelectRow(int rowHandle) { var g = Grid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.Rows.Count) foreach (DataGridViewCell c in g.Rows[rowHandle].Cells) c.Selected = true; }
        public void SelectAll() => Grid?.SelectAll();
        public void ClearSelection() => Grid?.ClearSelection();
        public void SelectCell(int rowHandle, GridColumn column)
        {
            var g = Grid; int i = g == null ? -1 : g.IndexOf(column);
            if (i >= 0 && rowHandle >= 0 && rowHandle < g.Rows.Count) g[i, rowHandle].Selected = true;
        }

        // ---- editing ----
        internal abstract bool ShowIndicator { get; }
        internal virtual int IndicatorWidthPx => 0;
        internal virtual bool ShowColumnHeaders => true;
        internal virtual bool MultiSelectOn => false;
        internal virtual bool AutoWidth => false;
        internal virtual bool EnterMovesNext => false;
        internal bool CanEdit(GridColumn c)
        {
            if (!OptionsBehavior.Editable || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return false;
            var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel;
        }
        /// <summary>Whether the view lets its cells be edited at all.</summary>
        public bool Editable => OptionsBehavior.Editable;
        public object EditingValue { get => Grid?.EditingValue; set { if (Grid != null) Grid.EditingValue = value; } }
        public override void CloseEditor() => Grid?.CloseEditor();
        /// <summary>
        /// Always returns true in this stub. DevExpress returns false when the row fails
        /// validation.
        /// </summary>
        public bool UpdateCurrentRow() { CloseEditor(); CM?.EndCurrentEdit(); return true; }

        // ---- events ----
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        internal void RaiseCellValueChanged(int rowHandle, GridColumn c, object value) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, value)); GridControl?.Invalidate(true); }
        internal virtual string IndicatorText(int rowHandle) => null;
        /// <summary>
        /// Only the back color, fore color and font that a CustomDrawCell handler sets on
        /// Appearance are applied here. These event args carry no Graphics, bounds or Handled flag,
        /// so a handler cannot paint the cell itself as it can in DevExpress.
        /// </summary>
        internal void FormatCell(DataGridViewCellFormattingEventArgs e, GridColumn c)
        {
            if (CustomDrawCell == null) return;
            var a = new RowCellCustomDrawEventArgs(e.RowIndex, c);
            CustomDrawCell(this, a);
            if (a.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (a.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (a.Appearance.Font != null) e.CellStyle.Font = a.Appearance.Font;
        }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ShowEditorOnMouseUp { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool EnterMovesNextColumn { get; set; }
        public bool UseTabKey { get; set; }
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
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
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    /// <summary>The indicator cell being drawn; a handler sets DisplayText (e.g. the row number).</summary>
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int IndicatorWidth { get; set; } = -1;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        internal override bool ShowIndicator => OptionsView.ShowIndicator;
        internal override int IndicatorWidthPx => IndicatorWidth;
        internal override bool ShowColumnHeaders => OptionsView.ShowColumnHeaders;
        internal override bool MultiSelectOn => OptionsSelection.MultiSelect;
        internal override bool AutoWidth => OptionsView.ColumnAutoWidth;
        internal override bool EnterMovesNext => OptionsNavigation.EnterMoveNextColumn || OptionsBehavior.EnterMovesNextColumn;
        /// <summary>
        /// Only DisplayText is read back from the handler. Info.ImageIndex is ignored here, while
        /// in DevExpress setting it to -1 hides the indicator's row glyph.
        /// </summary>
        internal override string IndicatorText(int rowHandle)
        {
            if (CustomDrawRowIndicator == null) return null;
            var e = new RowIndicatorCustomDrawEventArgs(rowHandle);
            CustomDrawRowIndicator(this, e);
            return e.Info.DisplayText;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { /* the files only import this namespace */ public static class NamespaceMarker { } }
