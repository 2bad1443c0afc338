/*
 * Implements the settings for a drop-down lookup editor whose popup holds a DataGridView. Opening
 * the popup runs QueryList, which reloads the list table through PopupLookup.Load when needed and
 * filters it into the shared view field; Show then binds that view to the grid. A pick can come
 * from a double-click or Enter in the grid, from Enter with a single match in the editor, or from
 * a direct Pick call. Each of these ends in Pick(row, ed), which passes the row to
 * PopupLookup.Apply, sets the editor value from Shown and closes the popup. Leaving the editor
 * without a pick restores the shown value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace P001.M010
{
    /// <summary>
    /// 弹出查询编辑器的设置（网格单元格用它作 ColumnEdit，PopupContainerEditBase/PopupContainerEditSearchBase 用它作 Properties）。
    /// 打开下拉时（QueryPopUp）按 PopupTypeStyle/FieldsList 查出列表，按输入的文字和 FilterString 过滤；
    /// 双击或回车选中一行后，按 FieldsList 写入 DataSource 的当前行和 ValueList，再关闭下拉（引发 QueryResultValue、CloseUp）。
    /// </summary>
    public class RepositoryItemPopupContainerEditBase : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// The popup container and its grid are created once per settings object and are shared by
        /// the editors that use these settings. list.OwnerEdit tells which editor currently owns
        /// the popup.
        /// </summary>
        readonly PopupContainerControl list = new PopupContainerControl { Size = new Size(360, 240) };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };
        /// <summary>
        /// table caches the last loaded list, and loadedKey is the key it was loaded under. view is
        /// the last filtered result, which EditorKeyDown reads to pick a single match.
        /// </summary>
        DataTable table; string loadedKey; DataView view;
        Hashtable valueList = new Hashtable();
        /// <summary>
        /// The FieldsList setter keeps this array non-null, though its entries may still be null,
        /// so readers filter out null entries.
        /// </summary>
        Fields[] fields = new Fields[0];

        public RepositoryItemPopupContainerEditBase()
        {
            list.Controls.Add(grid);
            PopupControl = list;
            QueryPopUp += RepositoryItemPopupContainerEditBase_QueryPopUp;
            KeyDown += EditorKeyDown;
            Leave += EditorLeave;
            ButtonClick += (s, e) =>
            {
                // The Delete button clears the remembered values and the editor only when there is
                // no DataSource; with a DataSource this handler does nothing.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete && s is PopupContainerEdit ed && DataSource == null)
                { valueList.Clear(); ed.EditValue = null; ed.IsModified = false; }
            };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) PickCurrent(); };
            Popup += (s, e) => grid.Focus();
            // Marking Enter as an input key lets it reach the grid's KeyDown handler, which picks
            // the current row.
            grid.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) e.IsInputKey = true; };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; PickCurrent(); } };
            // Visibility and captions are set again after each rebind because the grid regenerates
            // its columns when its DataSource changes.
            grid.DataBindingComplete += (s, e) => Captions();
        }

        /// <summary>网格单元格中的编辑器也是 PopupContainerEditBase（按 DevExpress 的方式登记）。</summary>
        public override string EditorTypeName => Register();

        /// <summary>
        /// Adds the editor class to the global DevExpress registration list at most once, under
        /// that list's lock, so grid cells create PopupContainerEditBase editors for these
        /// settings.
        /// </summary>
        internal static string Register()
        {
            const string name = "PopupContainerEditBase";
            var editors = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors;
            lock (editors)
                if (!editors.Contains(name))
                    editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(name, typeof(PopupContainerEditBase), typeof(RepositoryItemPopupContainerEditBase), null, null, false));
            return name;
        }

        /// <summary>编辑框中输入了文字时，回车用来查找（不交给窗体或网格）。</summary>
        internal static void HookText(TextBox box, PopupContainerEdit ed)
        {
            box.PreviewKeyDown += (s, e) =>
            {
                // The settings are read when the key is pressed, so the hook follows the editor's
                // current settings; the condition matches the Enter test in EditorKeyDown.
                var p = ed.Properties as RepositoryItemPopupContainerEditBase;
                if (p != null && e.KeyCode == Keys.Enter && ed.IsModified && (ed.Text ?? "").Trim() != "" && !(p.TextEditAble && !p.Rollback)) e.IsInputKey = true;
            };
        }

        #region 属性
        /// <summary>选中后写入的目标（BindingSource，写它的当前行）。</summary>
        public object DataSource { get; set; }
        /// <summary>编辑器显示的列（目标列名）。</summary>
        public string DataMember { get; set; } = "";
        /// <summary>目标列/查询列的对应。</summary>
        public Fields[] FieldsList { get => fields; set => fields = value ?? new Fields[0]; }
        /// <summary>
        /// Part of the cache key in QueryList, so changing it forces a reload on the next open.
        /// </summary>
        public PopupType PopupTypeStyle { get; set; }
        /// <summary>最近一次选中的值，以目标列名为键。</summary>
        public Hashtable ValueList { get => valueList; set => valueList = value ?? new Hashtable(); }
        /// <summary>列表的附加过滤（DataView 过滤式）。</summary>
        public string FilterString { get; set; } = "";
        /// <summary>查询的附加 SQL 条件（" where ..."）。</summary>
        public string WhereString { get; set; } = "";
        /// <summary>预先给出的列表数据（第一张表），有它就不查询。</summary>
        public DataSet InitDataset { get; set; }
        /// <summary>每次打开都重新查询（否则同样的查询只查一次）。</summary>
        public bool IsQuery { get; set; }
        /// <summary>没有选中时，离开编辑器恢复原值。</summary>
        public bool Rollback { get; set; } = true;
        /// <summary>允许直接输入值（与 Rollback=false 一起时，输入的文字写入单元格）。</summary>
        public bool TextEditAble { get; set; }
        /// <summary>
        /// When set, this takes precedence over DataMember in Shown.
        /// </summary>
        internal string DisplayMember { get; set; } = "";
        /// <summary>
        /// Receives focus after a pick; the focus call is posted with BeginInvoke.
        /// </summary>
        internal Control NextControl { get; set; }
        #endregion

        /// <summary>打开下拉前：查出（或取缓存的）列表，按输入的文字过滤。以 (null, null) 调用时只预先查询。</summary>
        public void RepositoryItemPopupContainerEditBase_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                var ed = sender as PopupContainerEdit;
                // Only text the user has typed (IsModified) filters the list; otherwise the whole
                // list is shown.
                Show(QueryList(ed != null && ed.IsModified ? ed.Text : ""));
            }
            catch (Exception ex)
            {
                // A preload call passes e as null, so the exception goes to the caller; from the
                // real event, opening is cancelled and the message is shown.
                if (e == null) throw;
                e.Cancel = true;
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>列表中按 text 和 FilterString 过滤后的行。</summary>
        public DataView QueryList(string text)
        {
            // Example: style X, WhereString " where A=1" and source fields Code and Name give "X|
            // where A=1|Code,Name". Any change in these parts reloads the table.
            string key = PopupTypeStyle + "|" + WhereString + "|" + string.Join(",", fields.Where(f => f != null).Select(f => f.SourceField));
            // IsQuery or an InitDataset forces a reload on every call, so only the plain query
            // path is cached.
            if (table == null || IsQuery || InitDataset != null || key != loadedKey)
            {
                table = PopupLookup.Load(PopupTypeStyle, fields, WhereString, InitDataset);
                loadedKey = key;
            }
            return view = PopupLookup.Filter(table, FilterString, text);
        }

        void Show(DataView v) { grid.DataSource = v; }

        /// <summary>
        /// Columns ending in ID (in any case) are always hidden. The others show when no fields are
        /// configured, when they are listed as a source field, or when they end in Code or Name.
        /// Example: GoodsID is hidden, GoodsCode is shown, and Unit is shown only if listed.
        /// </summary>
        void Captions()
        {
            var shown = fields.Where(f => f != null).Select(f => f.SourceField).ToList();
            foreach (DataGridViewColumn c in grid.Columns)
            {
                string n = c.DataPropertyName;
                c.Visible = !n.EndsWith("ID", StringComparison.OrdinalIgnoreCase) && (shown.Count == 0 || shown.Contains(n) || n.EndsWith("Code") || n.EndsWith("Name"));
                // HelpCode is tested before Code because it also ends with Code.
                c.HeaderText = n.EndsWith("HelpCode") ? "助记码" : n.EndsWith("Code") ? "代码" : n.EndsWith("Name") ? "名称" : n;
            }
        }

        void PickCurrent()
        {
            // Picks through the editor that owns the popup; nothing happens if the current row is
            // not bound to a DataRowView.
            if (grid.CurrentRow?.DataBoundItem is DataRowView drv) Pick(drv.Row, list.OwnerEdit);
        }

        /// <summary>选中 row：写入 DataSource 的当前行和 ValueList，关闭下拉（引发 QueryResultValue、CloseUp），焦点移到 NextControl。</summary>
        public void Pick(DataRow row)
        {
            // When called from code, an open owner editor is reused. Otherwise a hidden temporary
            // editor is created and its popup opened, so the pick runs the same close path; the
            // temporary editor is then disposed.
            var ed = list.OwnerEdit != null && list.OwnerEdit.IsPopupOpen ? list.OwnerEdit : null;
            if (ed != null) { Pick(row, ed); return; }
            using (var tmp = (PopupContainerEdit)CreateEditor())
            {
                tmp.Visible = false;
                tmp.ShowPopup();
                Pick(row, tmp);
            }
        }

        internal void Pick(DataRow row, PopupContainerEdit ed)
        {
            // Data is written before the editor is touched, so a null editor still updates
            // DataSource and ValueList.
            PopupLookup.Apply(row, fields, DataSource, valueList);
            if (ed == null) return;
            ed.EditValue = Shown();
            // Clearing IsModified keeps EditorLeave from rolling back the picked value.
            ed.IsModified = false;
            if (ed.IsPopupOpen) ed.ClosePopup();
            var next = NextControl;
            // Focus is posted so that it runs after the popup has finished closing.
            if (next != null && ed.IsHandleCreated) ed.BeginInvoke((Action)(() => next.Focus()));
        }

        /// <summary>编辑器应显示的值：有 DataSource 时取当前行的 DataMember 列，否则取 ValueList 中 DisplayMember/DataMember 的值。</summary>
        internal object Shown()
        {
            string m = !string.IsNullOrEmpty(DisplayMember) ? DisplayMember : DataMember;
            if (string.IsNullOrEmpty(m)) return null;
            if (DataSource != null) return PopupLookup.Value(DataSource, m);
            return valueList.ContainsKey(m) ? valueList[m] : null;
        }

        /// <summary>回车（输入了文字时）或 F5 打开列表；回车时只有一行相符就直接选中。</summary>
        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is PopupContainerEdit ed) || ed.IsPopupOpen || Properties(ed).ReadOnly) return;
            // Enter counts only for typed, non-blank text, and not in free-text mode (TextEditAble
            // with Rollback off).
            bool enter = e.KeyCode == Keys.Enter && ed.IsModified && (ed.Text ?? "").Trim() != "" && !(TextEditAble && !Rollback);
            if (!enter && e.KeyCode != Keys.F5) return;
            e.Handled = true;
            // Opening is posted so the key event finishes first. After ShowPopup, view holds the
            // list QueryPopUp has just filtered, so a single match is picked at once.
            ed.BeginInvoke((Action)(() =>
            {
                if (ed.IsDisposed) return;
                ed.ShowPopup();
                if (enter && ed.IsPopupOpen && view != null && view.Count == 1) Pick(view[0].Row, ed);
            }));
        }

        static RepositoryItem Properties(BaseEdit ed) => ed.Properties;

        /// <summary>离开时，输入了文字却没有选中：恢复原值（Rollback）；清空文字的查询条件同时清空 ValueList。</summary>
        void EditorLeave(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit ed) || ed.IsPopupOpen || !ed.IsModified) return;
            // In free-text mode the typed text stays as entered.
            if (TextEditAble && !Rollback) return;
            // Blank text with no DataSource also clears ValueList, so Shown then returns null and
            // the editor empties.
            if ((ed.Text ?? "").Trim() == "" && DataSource == null) valueList.Clear();
            ed.EditValue = Shown();
            ed.IsModified = false;
        }
    }
}
