/*
 * Base for the MDI child forms. It holds the form's DataSet, its remote data access and the names
 * of the tables whose changes it saves, plus a toolbar built once in the constructor whose buttons
 * call overridable methods by name. Saving gathers the changed rows of the listed tables, drops
 * rows whose values equal their originals, and sends them and any queued sheet events to the
 * server, accepting them locally only on success. Closing and reloading ask first when changes
 * remain, and grid layouts are restored on first load and saved by the Table button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;

namespace HX.PublicModule
{
    /// <summary>
    /// 单据/资料窗体的基类（MDI 子窗体）。子类构造函数先 InitializeComponent() 再 InitData()；
    /// 窗体装载（OnLoad）时基类调用一次 LoadForm()。窗体自带工具栏，由 SetButton 决定显示哪些按钮，
    /// 每个按钮调用同名的虚方法。Save(bool) 保存 Tables 所列表和 dsEvent 的修改（0 = 成功）。
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// Set by the subclass; Save calls da.SaveDataSet whenever there are changes to send.
        /// </summary>
        public DataSet ds;
        public IRDataAccess da;
        /// <summary>
        /// Names of ds tables whose changes Save sends or rejects; nulls, repeated names and names
        /// missing from ds are skipped.
        /// </summary>
        public string[] Tables { get; set; }
        /// <summary>验证表单关闭时单据是否需要保存。</summary>
        public bool FormCheckOut { get; set; }
        public string MainTableName { get; set; }
        /// <summary>
        /// When layouts are saved or restored, entries that are not GridView are skipped.
        /// </summary>
        public object[] GridViewObjs { get; set; }
        public object[] BindingSourceObjs { get; set; }

        private string sheetName;
        /// <summary>窗体标题，如 “5020、仓库”。</summary>
        public string SheetName
        {
            get { return sheetName; }
            // Also sets the caption; the number before 、 is the permission code that EditAllowed
            // checks.
            set { sheetName = value; Text = value; }
        }

        /// <summary>
        /// Holds a single BP_SheetEvent table of rows queued by AddEvent; Save sends its changes
        /// after the listed tables'.
        /// </summary>
        protected DataSet dsEvent;
        protected DataSet dsImport;

        private readonly ToolStrip barTool = new ToolStrip();
        private readonly Dictionary<string, ToolStripButton> buttons = new Dictionary<string, ToolStripButton>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Set by GridColumnChanged and cleared after the first load, each save and each discard;
        /// closing checks it together with DataChanged.
        /// </summary>
        private bool isChanged;
        /// <summary>
        /// Makes LoadForm run only once, and keeps a form that never loaded from prompting when it
        /// closes.
        /// </summary>
        private bool formLoaded;

        /// <summary>
        /// Each row is the internal name and the caption; the name keys the buttons map, becomes
        /// the control name "bt" + name, and picks the ToolClick case.
        /// </summary>
        private static readonly string[,] ButtonDefs =
        {
            { "Save", "保存" }, { "Add", "新增" }, { "Delete", "删除" }, { "Search", "查询" }, { "Print", "打印" },
            { "First", "首张" }, { "Previous", "上张" }, { "Next", "下张" }, { "Last", "末张" }, { "Refresh", "刷新" },
            { "Table", "表格" }, { "Help", "帮助" }, { "Exit", "退出" }
        };

        public FormBase()
        {
            dsEvent = new DataSet("dsEvent");
            DataTable ev = dsEvent.Tables.Add("BP_SheetEvent");
            ev.Columns.Add("LocID", typeof(int));
            ev.Columns.Add("SheetTypeID", typeof(int));
            ev.Columns.Add("SheetTypeName", typeof(string));
            ev.Columns.Add("SheetID", typeof(int));
            ev.Columns.Add("SheetCode", typeof(string));
            ev.Columns.Add("OperateDate", typeof(DateTime));
            ev.Columns.Add("OperatorID", typeof(int));
            ev.Columns.Add("ActionID", typeof(int));
            ev.Columns.Add("Remark", typeof(string));
            dsImport = new DataSet("dsImport");

            barTool.Name = "barTool";
            barTool.Dock = DockStyle.Top;
            barTool.GripStyle = ToolStripGripStyle.Hidden;
            for (int i = 0; i < ButtonDefs.GetLength(0); i++)
            {
                string name = ButtonDefs[i, 0];
                ToolStripButton b = new ToolStripButton(ButtonDefs[i, 1]) { Name = "bt" + name, Visible = false };
                // name is declared inside the loop, so each handler passes its own button's name.
                b.Click += delegate { ToolClick(name); };
                buttons[name] = b;
                barTool.Items.Add(b);
            }
            barTool.Visible = false;
            Controls.Add(barTool);
        }

        /// <summary>只显示列出的工具栏按钮，如 "Save,Add,Delete,Search,Print,Help,Table,Exit"。</summary>
        public void SetButton(string buttonList)
        {
            HashSet<string> shown = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string s in (buttonList ?? "").Split(','))
                if (s.Trim() != "") shown.Add(s.Trim());
            // Without edit rights, Save, Add and Delete stay hidden even when listed:
            // "Save,Add,Search" then shows only Search.
            if (!EditAllowed()) { shown.Remove("Save"); shown.Remove("Add"); shown.Remove("Delete"); }
            foreach (KeyValuePair<string, ToolStripButton> kv in buttons)
                kv.Value.Visible = shown.Contains(kv.Key);
            barTool.Visible = shown.Count > 0;
            // Moved to the back of the z-order, so it docks first and takes the top edge above the
            // other docked controls.
            barTool.SendToBack();
        }

        /// <summary>用户有本窗体的权限（SheetName 的编号，如 “5090”）才能保存、新增、删除；FOT_Function 中没有这个编号时不限制。</summary>
        private bool EditAllowed()
        {
            // Takes the text before the first 、, so "5090、会计科目" gives "5090"; a title without 、 is
            // used whole, and an empty one allows editing.
            string code = (SheetName ?? "").Split('、')[0].Trim();
            return code == "" || ClientUtility.PermissionManage.Permission(code, true);
        }

        /// <summary>工具栏按钮 name 被点击：调用同名虚方法。</summary>
        protected void ToolClick(string name)
        {
            switch (name)
            {
                case "Save":
                    // Pending grid and binding edits are committed first, so a value still being
                    // typed reaches its row before the save.
                    EndEditQuietly();
                    Save();
                    break;
                case "Add": Add(); break;
                case "Delete": Delete(); break;
                case "Search": Search(); break;
                case "Print": Print(); break;
                case "First": First(); break;
                case "Previous": Previous(); break;
                case "Next": Next(); break;
                case "Last": Last(); break;
                case "Refresh": Refresh(); break;
                case "Table": Table(); break;
                case "Help": Help(); break;
                case "Exit": Exit(); break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Skipped in the designer. isChanged is cleared afterwards, so values set while
            // loading do not count as edits.
            if (!formLoaded && !DesignMode)
            {
                formLoaded = true;
                LoadForm();
                RestoreGridLayout();
                isChanged = false;
            }
            barTool.SendToBack();
            base.OnLoad(e);
        }

        public virtual void InitData() { }
        public virtual void LoadForm() { }
        public virtual void SetBarTool() { }
        public virtual void Add() { }
        public virtual void Delete() { }
        public virtual void Search() { }
        /// <summary>打印：预览 GridViewObjs 所列表格的可见列和行。</summary>
        public virtual void Print()
        {
            GridHelper.PrintPreview(GridViewObjs, GetType().FullName, SheetName);
        }
        public virtual void First() { }
        public virtual void Previous() { }
        public virtual void Next() { }
        public virtual void Last() { }

        /// <summary>表格：保存本窗体各表格的当前样式（列的显示、顺序、宽度）。</summary>
        public virtual void Table()
        {
            // The layout key is the form's full type name plus the view's Name, the same key
            // RestoreGridLayout reads.
            foreach (GridView v in Views(GridViewObjs)) GridHelper.SaveLayout(GetType().FullName + "." + v.Name, v);
            foreach (ModuleControl mc in ModuleControls(this)) mc.SaveGridLayout();
            MessageBox.Show("表格样式已保存。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public virtual void Help()
        {
            MessageBox.Show(SheetName ?? Text, "帮助", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public virtual void Exit()
        {
            Close();
        }

        /// <summary>工具栏“保存”。</summary>
        public virtual bool Save()
        {
            // True only when Save(false) returns 0; no question is asked.
            return Save(false) == 0;
        }

        /// <summary>有未保存的修改时关闭窗体调用；返回非 0 则窗体不关闭。</summary>
        public virtual int BaseFormClosing()
        {
            // A nonzero result, 1 for failure or 2 for cancel, makes OnFormClosing keep the form
            // open.
            return Save(true);
        }

        public virtual void EndEditBindingSource()
        {
            GridHelper.EndEditBindingSources(BindingSourceObjs);
        }

        public virtual void EndEditGridView()
        {
            GridHelper.EndEditViews(GridViewObjs);
        }

        /// <summary>接到 Tables 中各表的 ColumnChanged 上：标记数据已修改。</summary>
        protected void GridColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // A row without an Original version always marks a change; otherwise only a proposed
            // value that differs by Same does.
            if (!e.Row.HasVersion(DataRowVersion.Original) || !Same(e.Row[e.Column, DataRowVersion.Original], e.ProposedValue)) isChanged = true;
        }

        /// <summary>A Modified row whose values all equal its original ones (a bound editor wrote back what it showed, "" for an empty value) is no change.</summary>
        private static bool Unchanged(DataRow r)
        {
            if (r.RowState != DataRowState.Modified) return false;
            foreach (DataColumn c in r.Table.Columns)
                if (!Same(r[c, DataRowVersion.Original], r[c, DataRowVersion.Current])) return false;
            return true;
        }

        private static bool Same(object a, object b)
        {
            // Null, DBNull and "" all give "" through Convert.ToString, so they count as equal; 0
            // and "0" do not.
            return Equals(a, b) || Convert.ToString(a) == "" && Convert.ToString(b) == "";
        }

        private IEnumerable<DataTable> SavedTables()
        {
            HashSet<string> seen = new HashSet<string>();
            if (ds != null && Tables != null)
                foreach (string t in Tables)
                    if (t != null && seen.Add(t) && ds.Tables.Contains(t)) yield return ds.Tables[t];
        }

        private DataSet CollectChanges()
        {
            DataSet changes = new DataSet(ds != null ? ds.DataSetName : "Changes");
            foreach (DataTable t in SavedTables())
            {
                DataTable c = t.GetChanges();
                if (c == null) continue;
                // Select() returns a separate array, so rows can be removed from c inside this
                // loop.
                foreach (DataRow r in c.Select()) if (Unchanged(r)) c.Rows.Remove(r);
                if (c.Rows.Count > 0) changes.Tables.Add(c);
            }
            return changes.Tables.Count > 0 ? changes : null;
        }

        /// <summary>Tables 所列的表或 dsEvent 有未保存的修改。</summary>
        protected bool DataChanged()
        {
            return CollectChanges() != null || dsEvent.HasChanges();
        }

        private void EndEditQuietly()
        {
            try { EndEditGridView(); EndEditBindingSource(); }
            catch (NullReferenceException) { } // 子类把结束编辑转给当前页，页还没创建时
        }

        /// <summary>
        /// 保存 Tables 所列表和 dsEvent 的修改。prompt 为 true 时先询问：是 = 保存，否 = 放弃修改，取消 = 不保存（返回 2）。
        /// 返回 0 = 已保存或没有修改，1 = 保存失败，2 = 取消。
        /// </summary>
        public int Save(bool prompt)
        {
            EndEditQuietly();
            DataSet changes = CollectChanges();
            // Events are collected apart from the listed tables and sent in a second call.
            DataSet events = dsEvent.GetChanges();
            if (changes == null && events == null)
            {
                isChanged = false;
                return 0;
            }
            if (prompt)
            {
                DialogResult r = MessageBox.Show("数据已修改，是否保存？", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel) return 2;
                if (r == DialogResult.No)
                {
                    // No discards the edits in the listed tables and the queued events, and
                    // reports 0, so a close goes ahead.
                    foreach (DataTable t in SavedTables()) t.RejectChanges();
                    dsEvent.RejectChanges();
                    isChanged = false;
                    return 0;
                }
            }
            try
            {
                // Table changes are sent before events, and nothing is accepted locally until both
                // calls return.
                if (changes != null) da.SaveDataSet(ClientSys.User.HostName, changes);
                if (events != null) da.SaveDataSet(ClientSys.User.HostName, events);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            foreach (DataTable t in SavedTables()) t.AcceptChanges();
            dsEvent.AcceptChanges();
            isChanged = false;
            return 0;
        }

        /// <summary>
        /// 重新装载或翻页前调用。没有修改返回 0；有修改时询问：是 = 保存（成功 0，失败 2），
        /// 否 = 不保存，保留修改（1，调用者不重新装载），取消 = 2（调用者放弃操作）。
        /// </summary>
        public int DataSetChange()
        {
            EndEditQuietly();
            if (!DataChanged()) return 0;
            DialogResult r = MessageBox.Show("数据已修改，是否保存？", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Save() asks nothing more, and a failed save returns 2, so the caller abandons the
            // step as if cancelled.
            if (r == DialogResult.Yes) return Save() ? 0 : 2;
            if (r == DialogResult.No) return 1;
            return 2;
        }

        /// <summary>Mono validates every child when the form closes, so each bound editor writes back what it shows and the
        /// row counts as edited; the pending edits are ended in OnFormClosing instead.</summary>
        public override bool ValidateChildren()
        {
            return true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A close that is already cancelled asks nothing, and neither does a form that never
            // loaded.
            if (FormCheckOut && !e.Cancel && formLoaded)
            {
                EndEditQuietly();
                // Either the isChanged flag or collected changes is enough to ask.
                if ((isChanged || DataChanged()) && BaseFormClosing() != 0) e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        /// <summary>在 dsEvent.BP_SheetEvent 中记一条单据事件，随下一次 Save 保存。</summary>
        public void AddEvent(string sheetTypeId, string sheetTypeName, string sheetId, string sheetCode, int actionId, string remark)
        {
            DataTable t = dsEvent.Tables["BP_SheetEvent"];
            DataRow r = t.NewRow();
            // Null session IDs are stored as DBNull; the other IDs are strings placed in typed int
            // columns, so they must be numeric, and an empty sheetId is stored as DBNull.
            r["LocID"] = (object)ClientSys.User.LocationID ?? DBNull.Value;
            r["SheetTypeID"] = sheetTypeId;
            r["SheetTypeName"] = sheetTypeName;
            r["SheetID"] = string.IsNullOrEmpty(sheetId) ? (object)DBNull.Value : sheetId;
            r["SheetCode"] = sheetCode;
            r["OperateDate"] = DateTime.Now;
            r["OperatorID"] = (object)ClientSys.User.UserID ?? DBNull.Value;
            r["ActionID"] = actionId;
            r["Remark"] = remark;
            // The new row is Added, so dsEvent.HasChanges becomes true and the next Save sends it.
            t.Rows.Add(r);
        }

        protected void ExportDetailToExcel(GridView view, string sheetCode)
        {
            GridHelper.ExportDetailToExcel(view, sheetCode);
        }

        private void RestoreGridLayout()
        {
            // Runs once, during the first OnLoad after LoadForm, using the keys that Table writes.
            foreach (GridView v in Views(GridViewObjs)) GridHelper.RestoreLayout(GetType().FullName + "." + v.Name, v);
        }

        private static IEnumerable<GridView> Views(object[] objs)
        {
            if (objs != null)
                foreach (object o in objs)
                    if (o is GridView) yield return (GridView)o;
        }

        private static IEnumerable<ModuleControl> ModuleControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ModuleControl) yield return (ModuleControl)c;
                // Searches every level of child controls, so a ModuleControl inside another one is
                // returned along with its parent.
                foreach (ModuleControl m in ModuleControls(c)) yield return m;
            }
        }
    }
}
