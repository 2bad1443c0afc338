/*
 * Shows candidate rows on the left and assigned rows on the right, each copied into an internal
 * table (tl, tr) with an IsSelected column and bound through a filterable DataView. SetTable must
 * run first: it builds those tables once, then fills the right from the relation rows and the left
 * from live StartLeftTable rows whose key is not on the right. Moving right adds a relation row
 * through Add, and moving left deletes matching relation rows through Remove. The added list keeps
 * new or restored rows visible to Relation. GetTable later reconciles StartRightTable with tr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M020
{
    /// <summary>
    /// 权限设置：左边为不可访问（StartLeftTable 中不在 DRResult 里的行），右边为可访问（DRResult，即关系表 StartRightTable
    /// 中当前主记录的行）。行移到右边时在关系表中加一行（复制 StrAddMove 的列，主记录的键由调用者设的列默认值填入），
    /// 移到左边时删除关系表中的那一行。GetTable 再按右边的列表核对一遍关系表（并写回 extraColumns 的值）。
    /// </summary>
    public class PermissionSetting : UserControl
    {
        /// <summary>
        /// Checkbox column added to both internal tables; Copy never copies it between tables.
        /// </summary>
        const string Sel = "IsSelected";
        readonly GridControl gcLeft = new GridControl { Dock = DockStyle.Fill }, gcRight = new GridControl { Dock = DockStyle.Fill };
        readonly GridView gvLeft = new GridView(), gvRight = new GridView();
        readonly Label lblLeft = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft },
            lblRight = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        readonly TextBox txtLeft = new TextBox { Dock = DockStyle.Top }, txtRight = new TextBox { Dock = DockStyle.Top };
        DataTable tl, tr;
        DataView dvLeft, dvRight;
        DataColumn[] leftColumns, rightColumns;
        GridColumn[] gridLeft, gridRight;
        /// <summary>
        /// Set by SetTable and GetTable and used in every key comparison; rows are matched by the
        /// string form of this column through K.
        /// </summary>
        string keyField = "", strLeft = "", strRight = "";
        DataRow[] drResult;
        /// <summary>
        /// Relation rows created or restored by Add since DRResult was last set. Relation joins
        /// them with DRResult so they count as belonging to the current master record.
        /// </summary>
        readonly List<DataRow> added = new List<DataRow>();

        public PermissionSetting()
        {
            gcLeft.MainView = gvLeft; gcRight.MainView = gvRight;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.Controls.Add(Side(gcLeft, txtLeft, lblLeft), 0, 0);
            var mid = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(4, 80, 0, 0) };
            // A single arrow moves the checked rows, or the focused row if none are checked; a
            // double arrow moves every current row of the table.
            mid.Controls.Add(Button(">", () => MoveRight(Picked(gvLeft, tl))));
            mid.Controls.Add(Button(">>", () => MoveRight(tl?.Select().ToList())));
            mid.Controls.Add(Button("<", () => MoveLeft(Picked(gvRight, tr))));
            mid.Controls.Add(Button("<<", () => MoveLeft(tr?.Select().ToList())));
            layout.Controls.Add(mid, 1, 0);
            layout.Controls.Add(Side(gcRight, txtRight, lblRight), 2, 0);
            Controls.Add(layout);
            Size = new Size(600, 400);
            // The search text filters on the same column that is used for sorting.
            txtLeft.TextChanged += (s, e) => Filter(dvLeft, strLeft, txtLeft.Text);
            txtRight.TextChanged += (s, e) => Filter(dvRight, strRight, txtRight.Text);
            gvLeft.DoubleClick += (s, e) => MoveRight(Focused(gvLeft));
            gvRight.DoubleClick += (s, e) => MoveLeft(Focused(gvRight));
        }

        static Panel Side(Control grid, Control search, Control caption)
        {
            var p = new Panel { Dock = DockStyle.Fill };
            p.Controls.Add(grid); p.Controls.Add(search); p.Controls.Add(caption);
            return p;
        }

        static Button Button(string text, Action click)
        {
            var b = new Button { Text = text, Width = 56 };
            b.Click += (s, e) => click();
            return b;
        }

        #region 属性
        /// <summary>所有候选行（如 FOT_User）。</summary>
        public DataTable StartLeftTable { get; set; }
        /// <summary>关系表（如 FOR_LocationUser），其中主记录的键列由调用者设了 DefaultValue。</summary>
        public DataTable StartRightTable { get; set; }
        /// <summary>关系表中属于当前主记录的行。</summary>
        public DataRow[] DRResult { get => drResult; set { drResult = value; added.Clear(); } }
        /// <summary>移到右边时复制到关系表的列。</summary>
        public string[] StrAddMove { get; set; }
        /// <summary>左边列表的排序和查找列。</summary>
        public string StrLeftFiled { get => strLeft; set { strLeft = value ?? ""; Sort(dvLeft, strLeft); } }
        /// <summary>右边列表的排序和查找列。</summary>
        public string StrRightFiled { get => strRight; set { strRight = value ?? ""; Sort(dvRight, strRight); } }
        public string LeftCaption { get => lblLeft.Text; set => lblLeft.Text = value; }
        public string RightCaption { get => lblRight.Text; set => lblRight.Text = value; }
        /// <summary>
        /// Replaces the view's columns; an IsSelected column among them is made editable and given
        /// a caption.
        /// </summary>
        public GridColumn[] GridLeftColumns { get => gridLeft; set { gridLeft = value; SetColumns(gvLeft, value); } }
        public GridColumn[] GridRightColumns { get => gridRight; set { gridRight = value; SetColumns(gvRight, value); } }
        /// <summary>左边内部表的列（含 IsSelected）。</summary>
        public DataColumn[] TableLeftColumns { get => leftColumns; set { leftColumns = value; tl = null; } }
        /// <summary>右边内部表的列（含 IsSelected）。</summary>
        public DataColumn[] TableRightColumns { get => rightColumns; set { rightColumns = value; tr = null; } }
        #endregion

        static void SetColumns(GridView v, GridColumn[] cols)
        {
            v.Columns.Clear();
            if (cols == null) return;
            v.Columns.AddRange(cols);
            // IsSelected is the only column these settings unlock, so the checkbox is the cell
            // users can change.
            foreach (var c in cols) if (c.FieldName == Sel) { c.OptionsColumn.ReadOnly = false; c.Caption = "选择"; }
        }

        /// <summary>
        /// A column that already belongs to a table is cloned by name, type and default, because a
        /// DataColumn can belong to only one table. Names not yet present are added as string
        /// columns, and IsSelected is added if missing, with a default of false.
        /// </summary>
        static DataTable Build(string name, DataColumn[] cols, string[] names)
        {
            var t = new DataTable(name);
            if (cols != null)
                foreach (var c in cols)
                    t.Columns.Add(c.Table == null ? c : new DataColumn(c.ColumnName, c.DataType) { DefaultValue = c.DefaultValue });
            foreach (var n in names ?? new string[0]) if (!t.Columns.Contains(n)) t.Columns.Add(n);
            if (!t.Columns.Contains(Sel)) t.Columns.Add(Sel, typeof(bool)).DefaultValue = false;
            return t;
        }

        void Bind(ref DataView dv, DataTable t, GridControl gc, string sort, TextBox search)
        {
            dv = new DataView(t);
            // The filter is applied again so that text already typed in the search box still
            // applies after a rebuild.
            Sort(dv, sort); Filter(dv, sort, search.Text);
            gc.DataSource = dv;
        }

        static void Sort(DataView dv, string col)
        {
            // An empty or unknown column leaves the existing sort unchanged.
            if (dv != null && col != "" && dv.Table.Columns.Contains(col)) dv.Sort = col;
        }

        static void Filter(DataView dv, string col, string text)
        {
            if (dv == null || col == "" || !dv.Table.Columns.Contains(col)) return;
            // Quote, bracket, star and percent are escaped so the typed text matches literally
            // inside the LIKE pattern. Example: 50% becomes the pattern '%50[%]%'.
            text = (text ?? "").Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Values are converted to string so that numeric columns can be searched as text.
            dv.RowFilter = text == "" ? "" : "Convert([" + col + "], 'System.String') like '%" + text + "%'";
        }

        /// <summary>
        /// Null and DBNull both map to an empty string, so they compare as equal keys.
        /// </summary>
        static string K(object v) => v == null || v == DBNull.Value ? "" : v.ToString();

        static object Conv(object v, Type t)
        {
            // Values already of the target type pass through, and null becomes DBNull. A failed
            // conversion stores DBNull instead of throwing.
            if (v == null || v == DBNull.Value || t.IsInstanceOfType(v)) return v ?? DBNull.Value;
            try { return Convert.ChangeType(v, t); } catch (Exception) { return DBNull.Value; }
        }

        static void Copy(DataRow from, DataRow to, IEnumerable<string> cols)
        {
            // Copies only columns present on both sides that are not read-only; IsSelected is
            // always skipped.
            foreach (var c in cols)
                if (c != Sel && from.Table.Columns.Contains(c) && to.Table.Columns.Contains(c) && !to.Table.Columns[c].ReadOnly)
                    to[c] = Conv(from[c], to.Table.Columns[c].DataType);
        }

        /// <summary>
        /// The current version of a deleted row cannot be read, so lookups check this first.
        /// </summary>
        static bool Live(DataRow r) => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached;

        /// <summary>
        /// Returns the first live candidate row with the given key, or null when there is no left
        /// table or it lacks the key column.
        /// </summary>
        DataRow Source(string key) =>
            StartLeftTable == null || !StartLeftTable.Columns.Contains(keyField) ? null
            : StartLeftTable.Rows.Cast<DataRow>().FirstOrDefault(r => Live(r) && K(r[keyField]) == key);

        /// <summary>关系表中当前主记录的行（DRResult 与移入的行）。</summary>
        List<DataRow> Relation() => (drResult ?? new DataRow[0]).Concat(added).Where(Live).Distinct().ToList();

        /// <summary>用起始表建立左右两个列表。</summary>
        public void SetTable(string keyField, string[] leftColumns, string[] rightColumns)
        {
            this.keyField = keyField;
            // The internal tables and their bindings are built only while tl or tr is null;
            // setting TableLeftColumns or TableRightColumns resets them.
            if (tl == null) { tl = Build("TL", this.leftColumns, leftColumns); Bind(ref dvLeft, tl, gcLeft, strLeft, txtLeft); }
            if (tr == null) { tr = Build("TR", this.rightColumns, rightColumns); Bind(ref dvRight, tr, gcRight, strRight, txtRight); }
            // Rows are cleared on each call so SetTable can be run again after DRResult changes.
            tl.Rows.Clear(); tr.Rows.Clear();
            var right = new HashSet<string>();
            foreach (var r in Relation())
            {
                if (!r.Table.Columns.Contains(keyField)) continue;
                string k = K(r[keyField]);
                // A key already placed on the right is skipped, so duplicate relation rows show
                // only once.
                if (!right.Add(k)) continue;
                var nr = tr.NewRow();
                Copy(r, nr, rightColumns ?? new string[0]);
                var src = Source(k);
                // Columns the relation row left empty are filled from the matching candidate row,
                // for example a name displayed next to the key.
                if (src != null)
                    foreach (DataColumn c in tr.Columns)
                        if (nr[c] == DBNull.Value && src.Table.Columns.Contains(c.ColumnName)) nr[c] = Conv(src[c.ColumnName], c.DataType);
                tr.Rows.Add(nr);
            }
            if (StartLeftTable != null && StartLeftTable.Columns.Contains(keyField))
                foreach (DataRow r in StartLeftTable.Rows)
                {
                    // Candidates whose key is already on the right are left out, so each key
                    // appears on one side only.
                    if (!Live(r) || right.Contains(K(r[keyField]))) continue;
                    var nr = tl.NewRow();
                    Copy(r, nr, leftColumns ?? new string[0]);
                    tl.Rows.Add(nr);
                }
            // The internal rows become Unchanged; they are display copies, and the real changes
            // live in StartRightTable.
            tl.AcceptChanges(); tr.AcceptChanges();
        }

        /// <summary>按右边的列表核对关系表：加入新移入的、删除移出的，并写回 extraColumns 的值。</summary>
        public void GetTable(string keyField, string[] columns, string[] extraColumns)
        {
            // Does nothing before SetTable has built tr or when there is no relation table.
            if (tr == null || StartRightTable == null) return;
            this.keyField = keyField;
            // Commits a pending cell edit in the right grid before its rows are read.
            gvRight.CloseEditor();
            var rel = Relation().Where(r => r.Table.Columns.Contains(keyField)).ToList();
            var keys = new HashSet<string>(tr.Rows.Cast<DataRow>().Where(Live).Select(r => K(r[keyField])));
            // Relation rows whose key is no longer on the right are deleted before any rows are
            // added.
            foreach (var r in rel.Where(r => !keys.Contains(K(r[keyField])))) Remove(r);
            foreach (DataRow t in tr.Rows)
            {
                if (!Live(t)) continue;
                var r = rel.FirstOrDefault(x => Live(x) && K(x[keyField]) == K(t[keyField]));
                // A right row without a relation row gets one from Add. Otherwise only
                // extraColumns whose string forms differ are written back.
                if (r == null) Add(t, columns);
                else if (extraColumns != null)
                    foreach (var c in extraColumns)
                        if (tr.Columns.Contains(c) && r.Table.Columns.Contains(c) && !Equals(K(r[c]), K(t[c]))) r[c] = Conv(t[c], r.Table.Columns[c].DataType);
            }
        }

        List<DataRow> Picked(GridView v, DataTable t)
        {
            if (t == null) return null;
            v.CloseEditor();
            // A row counts as checked only when IsSelected holds true. With none checked, the
            // focused row is used, or null if there is none.
            var rows = t.Rows.Cast<DataRow>().Where(r => Live(r) && r[Sel] is bool b && b).ToList();
            return rows.Count > 0 ? rows : Focused(v);
        }

        static List<DataRow> Focused(GridView v)
        {
            var r = v.GetFocusedDataRow();
            return r == null ? null : new List<DataRow> { r };
        }

        /// <summary>把左边的行移到右边（可访问），并在关系表中加行。</summary>
        void MoveRight(List<DataRow> rows)
        {
            if (rows == null || rows.Count == 0 || tr == null) return;
            foreach (var r in rows)
            {
                var nr = tr.NewRow();
                // Every internal left column is offered, and Copy keeps only those that tr also
                // has.
                Copy(r, nr, tl.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                nr[Sel] = false;
                tr.Rows.Add(nr);
                // The relation row is created immediately, with StrAddMove as the columns copied
                // into it.
                Add(nr, StrAddMove);
                // Rows.Remove drops the row from tl at once instead of leaving a Deleted row.
                tl.Rows.Remove(r);
            }
            tl.AcceptChanges(); tr.AcceptChanges();
        }

        /// <summary>把右边的行移到左边（不可访问），并删除关系表中的行。</summary>
        void MoveLeft(List<DataRow> rows)
        {
            if (rows == null || rows.Count == 0 || tl == null) return;
            foreach (var r in rows)
            {
                string k = K(r[keyField]);
                // Every relation row with this key is deleted, which also covers duplicates.
                foreach (var rel in Relation().Where(x => x.Table.Columns.Contains(keyField) && K(x[keyField]) == k)) Remove(rel);
                var nr = tl.NewRow();
                // Data comes from the candidate row when one exists, because the right row may
                // lack columns that only the left has; otherwise it comes from the right row
                // itself.
                Copy((DataRow)Source(k) ?? r, nr, tl.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                nr[Sel] = false;
                tl.Rows.Add(nr);
                tr.Rows.Remove(r);
            }
            tl.AcceptChanges(); tr.AcceptChanges();
        }

        /// <summary>在关系表中为右边列表的行 t 加一行；本主记录先前删除的同键行则恢复。</summary>
        void Add(DataRow t, string[] columns)
        {
            var rt = StartRightTable;
            if (rt == null || !rt.Columns.Contains(keyField)) return;
            string k = K(t[keyField]);
            // Columns with a non-null default, not bool and not the key, are treated as the master
            // key; their defaults identify the current master record.
            var master = rt.Columns.Cast<DataColumn>().Where(c => c.DefaultValue != DBNull.Value && c.DefaultValue != null && c.DataType != typeof(bool) && c.ColumnName != keyField).ToList();
            // A deleted row of this master with the same key is restored with RejectChanges
            // instead of being added again. Example: key 7 moved left and then back right revives
            // its original row, leaving no net change.
            var old = rt.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState == DataRowState.Deleted && K(r[keyField, DataRowVersion.Original]) == k
                && master.All(c => K(r[c, DataRowVersion.Original]) == K(c.DefaultValue)));
            if (old != null) { old.RejectChanges(); added.Add(old); return; }
            var nr = rt.NewRow();
            var src = Source(k);
            // The listed columns and the key take values from the candidate row when it has them,
            // otherwise from t. Master columns keep the defaults that NewRow gave them.
            foreach (var c in (columns ?? new string[0]).Concat(new[] { keyField }))
                if (rt.Columns.Contains(c) && !rt.Columns[c].ReadOnly)
                    nr[c] = Conv(src != null && src.Table.Columns.Contains(c) ? src[c] : t.Table.Columns.Contains(c) ? t[c] : DBNull.Value, rt.Columns[c].DataType);
            // Any other shared column still empty is filled from t when t has a value.
            foreach (DataColumn c in t.Table.Columns)
                if (c.ColumnName != Sel && rt.Columns.Contains(c.ColumnName) && nr[c.ColumnName] == DBNull.Value && t[c] != DBNull.Value)
                    nr[c.ColumnName] = Conv(t[c], rt.Columns[c.ColumnName].DataType);
            rt.Rows.Add(nr);
            added.Add(nr);
        }

        void Remove(DataRow r)
        {
            // The row is dropped from added first. Deleting a row that was Added detaches it,
            // while an existing row becomes Deleted until changes are accepted.
            added.Remove(r);
            if (Live(r)) r.Delete();
        }
    }
}
