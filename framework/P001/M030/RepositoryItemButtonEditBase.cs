/*
 * Declares the lookup kinds, the target/source field pairs, and a button editor that opens a
 * selection dialog. A button click runs QueryList, which loads the query for PopupTypeStyle
 * through the remote data access and filters its string columns by the typed text. PickForm then
 * shows the view and returns the chosen row. Pick copies the FieldsList pairs into the current row
 * of the BindingSource given as DataSource, and the editor shows the chosen row's DataMember
 * column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace P001.M030
{
    /// <summary>弹出的查询窗体（顺序：0.余额明细查询 1.本站皮料库存查询 2.大米皮料查询 3.GoodsBase 4.View_NoGoodsCode 5.View_GoodsCode）。</summary>
    public enum PopupFormType
    {
        /// <summary>
        /// Values run from zero in declaration order; the alias below adds no new value, so it
        /// matches the same dictionary entry.
        /// </summary>
        余额明细查询, 本站皮料库存查询, 大米皮料查询, GoodsBase, View_NoGoodsCode, View_GoodsCode,
        /// <summary>本站皮料库存查询的英文名。</summary>
        LocalLeatherStock = 本站皮料库存查询
    }

    /// <summary>一对列：target 为目标行的列，source 为查询结果的列。</summary>
    [Serializable]
    public class Fields
    {
        public Fields(string targetField, string sourceField) { TargetField = targetField; SourceField = sourceField; }
        public string TargetField { get; set; }
        public string SourceField { get; set; }
    }

    /// <summary>
    /// 网格单元格的按钮编辑器：按按钮打开 PopupTypeStyle 指定的查询窗体，选中一行后按 FieldsList 写入 DataSource 的当前行。
    /// </summary>
    public class RepositoryItemButtonEditBase : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Only View_NoGoodsCode has a query, so QueryList throws for every other kind.
        /// </summary>
        static readonly Dictionary<PopupFormType, string> Sql = new Dictionary<PopupFormType, string>
        {
            [PopupFormType.View_NoGoodsCode] = "select GCodeID,GoodsCode,GoodsName,Unit from View_NoGoodsCode",
        };
        Fields[] fields = new Fields[0];

        public RepositoryItemButtonEditBase() { ButtonClick += OnButtonClick; }

        public override string EditorTypeName => "ButtonEdit";
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public Fields[] FieldsList { get => fields; set => fields = value ?? new Fields[0]; }
        public PopupFormType PopupTypeStyle { get; set; }

        /// <summary>查询窗体的行，按 text 在文字列中模糊查找。</summary>
        public DataView QueryList(string text)
        {
            // An unknown kind raises an exception, which OnButtonClick shows as a message.
            if (!Sql.TryGetValue(PopupTypeStyle, out var sql)) throw new InvalidOperationException("查询“" + PopupTypeStyle + "”在本程序中不可用。");
            var da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // Only the first table of the loaded data set is used.
            var t = da.DataSetLoad(ClientSys.User.HostName, PopupTypeStyle.ToString(), sql).Tables[0];
            text = (text ?? "").Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Every string column is searched, joined with or. Example: if GoodsCode and GoodsName
            // are the string columns, text ab gives "[GoodsCode] like '%ab%' or [GoodsName] like
            // '%ab%'". With no string columns, the filter is empty.
            var cols = t.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string)).Select(c => "[" + c.ColumnName + "] like '%" + text + "%'");
            return new DataView(t) { RowFilter = text == "" ? "" : string.Join(" or ", cols) };
        }

        /// <summary>选中 row：按 FieldsList 写入 DataSource 的当前行。</summary>
        public void Pick(DataRow row)
        {
            // Writes only when DataSource is a BindingSource whose current item is a DataRowView;
            // otherwise nothing happens.
            var target = (DataSource as BindingSource)?.Current is DataRowView drv ? drv.Row : null;
            if (target == null) return;
            foreach (var f in fields)
            {
                // Pairs with a null entry or a column missing on either side are skipped.
                if (f == null || !row.Table.Columns.Contains(f.SourceField) || !target.Table.Columns.Contains(f.TargetField)) continue;
                var col = target.Table.Columns[f.TargetField];
                object v = row[f.SourceField];
                // DBNull and values already of the column type are stored as is. Other values go
                // through Convert.ChangeType, which throws if the value cannot be converted.
                target[col] = v == DBNull.Value || col.DataType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, col.DataType);
            }
        }

        void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataView view;
            var ed = sender as BaseEdit;
            // Typed text filters the list only when the editor was modified.
            try { view = QueryList(ed != null && ed.IsModified ? ed.Text : ""); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            using (var f = new PickForm(view))
            {
                // Cancelling, or closing without a chosen row, leaves the target and the editor
                // unchanged.
                if (f.ShowDialog(ed?.FindForm()) != DialogResult.OK || f.Row == null) return;
                Pick(f.Row);
                // The displayed value is read from the chosen query row, not from the target row.
                if (ed != null && !string.IsNullOrEmpty(DataMember) && f.Row.Table.Columns.Contains(DataMember)) { ed.EditValue = f.Row[DataMember]; ed.IsModified = false; }
            }
        }

        /// <summary>查询窗体：查找框和列表，双击、回车或“确定”选中。</summary>
        class PickForm : Form
        {
            readonly DataGridView grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            /// <summary>
            /// Set only by Accept, so it stays null when the dialog is closed any other way.
            /// </summary>
            public DataRow Row;

            public PickForm(DataView view)
            {
                Text = "选择商品"; Size = new Size(520, 400); StartPosition = FormStartPosition.CenterParent; KeyPreview = true;
                var find = new TextBox { Dock = DockStyle.Top };
                var ok = new Button { Text = "确定", Dock = DockStyle.Bottom };
                grid.DataSource = view;
                grid.DataBindingComplete += (s, e) =>
                {
                    foreach (DataGridViewColumn c in grid.Columns)
                    {
                        // ID columns are hidden, and the three known columns get Chinese captions.
                        c.Visible = !c.DataPropertyName.EndsWith("ID");
                        c.HeaderText = c.DataPropertyName == "GoodsCode" ? "商品代码" : c.DataPropertyName == "GoodsName" ? "商品名称" : c.DataPropertyName == "Unit" ? "单位" : c.DataPropertyName;
                    }
                };
                find.TextChanged += (s, e) =>
                {
                    // Uses the same escaping as QueryList; the new filter replaces the one built
                    // from the editor text.
                    string t = find.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                    view.RowFilter = t == "" ? "" : string.Join(" or ", view.Table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string)).Select(c => "[" + c.ColumnName + "] like '%" + t + "%'"));
                };
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Accept(); };
                ok.Click += (s, e) => Accept();
                // KeyPreview lets the form handle Enter and Escape before the grid or the text
                // box.
                KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { Accept(); e.Handled = true; } else if (e.KeyCode == Keys.Escape) Close(); };
                Controls.Add(grid); Controls.Add(find); Controls.Add(ok);
            }

            void Accept()
            {
                if (!(grid.CurrentRow?.DataBoundItem is DataRowView drv)) return;
                // Setting DialogResult closes the modal dialog with OK.
                Row = drv.Row; DialogResult = DialogResult.OK;
            }
        }
    }
}
