/*
 * Lookup pickers that fill the current row of a BindingSource from a chosen reference-data row.
 * SelectModulesMgr.Builtin turns each SelectPopupType into a SelectModulesInfo naming the table,
 * the columns to show and the source-to-target column map; SelectDataInfo pairs that definition
 * with a target BindingSource and an extra row filter. Pick loads rows through LoadRows, takes a
 * single match directly or shows SelectForm, converts the chosen row with MapRow and can write it
 * to the target row; SetSelectNull clears the same target columns. Built-in definitions fetch
 * whole tables and filter them in memory, while others filter in their SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HX.PublicModule
{
    /// <summary>选择器的种类：每种对应一张资料表及其列映射（见 SelectModulesMgr）。</summary>
    public enum SelectPopupType
    {
        /// <summary>
        /// Several members are aliases: Builtin maps each group to one shared definition, so
        /// BasBrand, 品牌 and BrandInfo all give the brand picker.
        /// </summary>
        BasBrand, 品牌, BrandInfo,
        FGD_BrandBigType, FGD_BrandBigType_Filter, BBType, SM_TYPEBRAND,
        FGD_BrandMidType, FGD_BrandMidType_Filter, BMType, TYPE_BrandSmallType,
        FGD_BrandSmallType, FGD_BrandSmallType_Filter, BSType,
        FOT_Relatedunit, 客戶, GrossRel,
        FGD_Fabric, Fabric, FGD_SeriesType, Series, FGD_PostSeasonType, PostSeason,
        FGD_DecadeType, Decade, FGD_SeasonType, Season, FGD_GenderType, Gender,
        FGD_DivisionType, FGD_ChannelType, SalesChannel, FGD_StoryType, Story,
        FGD_GoodsProperty1, GoodsProperty1, FGD_GoodsProperty2, GoodsProperty2, FGD_GoodsProperty3, GoodsProperty3,
        FGD_Unit, UnitType, STO, PosInfoSelect, GuideUser, SelectPopupFOD17
    }

    /// <summary>
    /// 一个选择器的定义。whereSql 中的 ## 换成输入的文字；showColumns 为 “列:标题”，
    /// mapColumns 为 “来源列:目标列”（选中行的来源列写到目标行的目标列，ValueList 以目标列名为键）。
    /// </summary>
    public class SelectModulesInfo
    {
        /// <summary>
        /// Set by the constructor, except RowFilter, which only Lookup sets.
        /// </summary>
        internal string Caption, TableName, SelectSql, WhereSql, OrderBy, RowFilter;
        internal string[] ShowColumns, MapColumns;
        /// <summary>内置选择器：取全表，按 RowFilter 和输入文字在本地过滤。</summary>
        internal bool LocalFilter;

        /// <summary>
        /// Null column arrays become empty ones so later code can enumerate them without checks. A
        /// definition built directly keeps LocalFilter false, so LoadRows appends whereSql and
        /// orderBy to selectSql; whereSql must carry its own leading where keyword and spacing.
        /// </summary>
        public SelectModulesInfo(string caption, string tableName, string selectSql, string whereSql, string orderBy, string[] showColumns, string[] mapColumns)
        {
            Caption = caption;
            TableName = tableName;
            SelectSql = selectSql;
            WhereSql = whereSql;
            OrderBy = orderBy;
            ShowColumns = showColumns ?? new string[0];
            MapColumns = mapColumns ?? new string[0];
        }
    }

    /// <summary>选择什么（种类或定义）以及选中后写到哪里（BindingSource 的当前行）。</summary>
    public class SelectDataInfo
    {
        /// <summary>
        /// For a SelectPopupType, Builtin runs in the constructor and throws ArgumentException on a
        /// value outside the enum, so no such SelectDataInfo gets built.
        /// </summary>
        internal SelectModulesInfo Info;
        /// <summary>
        /// When null, a pick only fills Values and writes nothing.
        /// </summary>
        internal BindingSource Target;
        /// <summary>
        /// DataView filter expression that LoadRows joins to its own conditions with AND; empty
        /// adds nothing.
        /// </summary>
        internal string Filter;
        /// <summary>最近一次选中的值，以目标列名为键。</summary>
        internal Hashtable Values = new Hashtable();

        public SelectDataInfo(SelectPopupType type) : this(type, null, "") { }

        public SelectDataInfo(SelectPopupType type, BindingSource target, string filter)
        {
            Info = SelectModulesMgr.Builtin(type);
            Target = target;
            Filter = filter;
        }

        public SelectDataInfo(SelectModulesInfo info) : this(info, null) { }

        public SelectDataInfo(SelectModulesInfo info, BindingSource target)
        {
            Info = info;
            Target = target;
            Filter = "";
        }
    }

    public static class SelectModulesMgr
    {
        /// <summary>
        /// Standard code table: shows Code, Name and HelpCode and maps ID, Code, Name and HelpCode
        /// to prefixed targets, so with prefix Brand, Code goes to BrandCode and ID to BrandID;
        /// extraMap pairs are appended after these.
        /// </summary>
        private static SelectModulesInfo Std(string caption, string table, string prefix, params string[] extraMap)
        {
            return Lookup(caption, table, null, new[] { "Code:代码", "Name:名称", "HelpCode:助记码" },
                new[] { "ID:" + prefix + "ID", "Code:" + prefix + "Code", "Name:" + prefix + "Name", "HelpCode:" + prefix + "HelpCode" }.Concat(extraMap).ToArray());
        }

        private static SelectModulesInfo Lookup(string caption, string table, string rowFilter, string[] show, string[] map)
        {
            // Selects the whole table with empty where and order parts; LocalFilter makes LoadRows
            // filter in memory, with rowFilter as a fixed DataView condition.
            return new SelectModulesInfo(caption, table, "select * from " + table, "", "", show, map) { LocalFilter = true, RowFilter = rowFilter };
        }

        /// <summary>
        /// For n = 2 the targets are GoodsProperty2, GoodsProperty2ID, GoodsProperty2Code,
        /// GoodsProperty2Name and GoodsProperty2HelpCode; ID is mapped twice, so the first two both
        /// receive the same value.
        /// </summary>
        private static SelectModulesInfo Property(int n)
        {
            string p = "GoodsProperty" + n;
            return Lookup("选择商品属性" + n, "FGD_GoodsProperty" + n, null, new[] { "Code:代码", "Name:名称", "HelpCode:助记码" },
                new[] { "ID:" + p, "ID:" + p + "ID", "Code:" + p + "Code", "Name:" + p + "Name", "HelpCode:" + p + "HelpCode" });
        }

        /// <summary>
        /// Builds a new definition on each call. Every enum member has a case, so the exception is
        /// reached only for a number cast to the enum that names no member.
        /// </summary>
        internal static SelectModulesInfo Builtin(SelectPopupType type)
        {
            switch (type)
            {
                case SelectPopupType.BasBrand:
                case SelectPopupType.品牌:
                case SelectPopupType.BrandInfo: return Std("选择品牌", "FGD_Brand", "Brand");
                case SelectPopupType.FGD_BrandBigType:
                case SelectPopupType.FGD_BrandBigType_Filter:
                case SelectPopupType.BBType:
                case SelectPopupType.SM_TYPEBRAND: return Std("选择大类", "FGD_BrandBigType", "BBType");
                case SelectPopupType.FGD_BrandMidType:
                case SelectPopupType.FGD_BrandMidType_Filter:
                case SelectPopupType.BMType:
                case SelectPopupType.TYPE_BrandSmallType: return Std("选择中类", "FGD_BrandMidType", "BMType");
                case SelectPopupType.FGD_BrandSmallType:
                case SelectPopupType.FGD_BrandSmallType_Filter:
                case SelectPopupType.BSType: return Std("选择小类", "FGD_BrandSmallType", "BSType");
                case SelectPopupType.FOT_Relatedunit:
                case SelectPopupType.客戶:
                case SelectPopupType.GrossRel:
                    // Related units use Rel-prefixed columns on both sides, and HelpCode is
                    // written to RelHelpCode.
                    return Lookup("选择往来单位", "FOT_RelatedUnit", null, new[] { "RelCode:代码", "RelName:名称", "HelpCode:助记码" },
                        new[] { "RelID:RelID", "RelCode:RelCode", "RelName:RelName", "HelpCode:RelHelpCode" });
                case SelectPopupType.FGD_Fabric:
                case SelectPopupType.Fabric: return Std("选择面料", "FGT_Fabric", "Fabric");
                case SelectPopupType.FGD_SeriesType:
                case SelectPopupType.Series: return Std("选择系列", "FGD_SeriesType", "Series");
                case SelectPopupType.FGD_PostSeasonType:
                case SelectPopupType.PostSeason: return Std("选择发布季", "FGD_PostSeasonType", "PostSeason");
                case SelectPopupType.FGD_DecadeType:
                case SelectPopupType.Decade: return Std("选择年代", "FGD_DecadeType", "Decade");
                case SelectPopupType.FGD_SeasonType:
                case SelectPopupType.Season: return Std("选择季节", "FGD_SeasonType", "Season");
                case SelectPopupType.FGD_GenderType:
                case SelectPopupType.Gender: return Std("选择性别", "FGD_GenderType", "Gender");
                case SelectPopupType.FGD_DivisionType: return Std("选择品类", "FGD_DivisionType", "Division");
                case SelectPopupType.FGD_ChannelType:
                case SelectPopupType.SalesChannel: return Std("选择销售渠道", "FGD_ChannelType", "Channel");
                case SelectPopupType.FGD_StoryType:
                case SelectPopupType.Story: return Std("选择故事", "FGD_StoryType", "Story");
                case SelectPopupType.FGD_GoodsProperty1:
                case SelectPopupType.GoodsProperty1: return Property(1);
                case SelectPopupType.FGD_GoodsProperty2:
                case SelectPopupType.GoodsProperty2: return Property(2);
                case SelectPopupType.FGD_GoodsProperty3:
                case SelectPopupType.GoodsProperty3: return Property(3);
                case SelectPopupType.FGD_Unit:
                    // FGD_Unit and UnitType share table, filter and shown columns; only UnitType
                    // also maps ID to a target ID column.
                    return Lookup("选择单位", "BD_Dict", "TypeCode='5080001'", new[] { "Code:代码", "Name:名称", "HelpCode:助记码" },
                        new[] { "Name:Unit", "Code:UnitCode", "HelpCode:UnitHelpCode" });
                case SelectPopupType.UnitType:
                    return Lookup("选择单位", "BD_Dict", "TypeCode='5080001'", new[] { "Code:代码", "Name:名称", "HelpCode:助记码" },
                        new[] { "ID:ID", "Name:Unit", "Code:UnitCode", "HelpCode:UnitHelpCode" });
                case SelectPopupType.STO:
                    return Lookup("选择仓库", "FOT_Storage", null, new[] { "StoCode:代码", "StoName:名称" },
                        new[] { "StoID:StoID", "StoCode:StoCode", "StoName:StoName" });
                case SelectPopupType.PosInfoSelect:
                    return Lookup("选择门店", "FOT_Pos", null, new[] { "PosCode:代码", "PosName:名称" },
                        new[] { "PosID:PosID", "PosCode:PosCode", "PosName:PosName" });
                case SelectPopupType.GuideUser:
                    return Lookup("选择导购员", "FOT_PosGuide", null, new[] { "Code:代码", "Name:名称" },
                        new[] { "ID:GuideUserID", "Code:GuideUserCode", "Name:GuideUserName" });
                case SelectPopupType.SelectPopupFOD17:
                    return Lookup("选择往来单位类型", "FOD_UnitType", null, new[] { "Code:代码", "Name:名称" },
                        new[] { "ID:RelTypeID", "Code:RelTypeCode", "Name:RelTypeName", "UnitTypeID:UnitTypeID", "CSTypeID:CSTypeID" });
            }
            throw new ArgumentException("SelectPopupType " + type);
        }

        /// <summary>
        /// Split a source:target or column:caption pair at the first colon; a string without a
        /// colon is returned whole by both.
        /// </summary>
        private static string Left(string pair) { int i = pair.IndexOf(':'); return i < 0 ? pair : pair.Substring(0, i); }
        private static string Right(string pair) { int i = pair.IndexOf(':'); return i < 0 ? pair : pair.Substring(i + 1); }

        /// <summary>从数据服务器取出选择器的行；text 为输入的文字（可为空）。</summary>
        internal static DataTable LoadRows(SelectModulesInfo info, string text, string filter)
        {
            text = text ?? "";
            string sql = info.SelectSql;
            if (!info.LocalFilter)
            {
                // Every ## in the where clause becomes the text with single quotes doubled, so O'K
                // is embedded as O''K inside the SQL literal.
                sql += (info.WhereSql ?? "").Replace("##", text.Replace("'", "''"));
                if (!string.IsNullOrEmpty(info.OrderBy)) sql += " order by " + info.OrderBy;
            }
            DataSet loaded = ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName, info.TableName, sql);
            // An empty result set gives an empty table, so callers always get a DataTable.
            DataTable dt = loaded.Tables.Count > 0 ? loaded.Tables[0] : new DataTable(info.TableName);
            List<string> conds = new List<string>();
            if (info.LocalFilter)
            {
                if (dt.Columns.Contains("IsDeleted"))
                    conds.Add(dt.Columns["IsDeleted"].DataType == typeof(bool) ? "(IsDeleted IS NULL OR IsDeleted = false)" : "(IsDeleted IS NULL OR IsDeleted = 0)");
                if (!string.IsNullOrEmpty(info.RowFilter)) conds.Add(info.RowFilter);
                // Empty text adds no text condition, so all remaining rows are listed.
                if (text != "") conds.Add(TextFilter(dt, info, text));
            }
            // The caller's filter applies in both modes.
            if (!string.IsNullOrEmpty(filter)) conds.Add(filter);
            // With no conditions the loaded table itself is returned; otherwise ToTable copies
            // only the matching rows into a new table.
            if (conds.Count == 0) return dt;
            DataView dv = new DataView(dt) { RowFilter = string.Join(" AND ", conds) };
            return dv.ToTable();
        }

        /// <summary>输入的文字与代码、名称、助记码等字符列之一部分相同的行。</summary>
        internal static string TextFilter(DataTable dt, SelectModulesInfo info, string text)
        {
            // Escapes the text for a DataView LIKE: quotes are doubled for the literal, and [, *
            // and % are wrapped in brackets to match literally. [ is replaced first so the
            // brackets added for * and % are not escaped again; 5% becomes 5[%], giving [Code]
            // LIKE '%5[%]%'.
            string t = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Searches the source side of shown and mapped pairs once each, limited to string
            // columns present in the table.
            IEnumerable<string> cols = info.ShowColumns.Select(Left).Concat(info.MapColumns.Select(Left)).Distinct()
                .Where(c => dt.Columns.Contains(c) && dt.Columns[c].DataType == typeof(string));
            List<string> ors = cols.Select(c => "[" + c + "] LIKE '%" + t + "%'").ToList();
            // With no searchable column the result is 1=1, which keeps the joined filter valid and
            // matches every row.
            return ors.Count == 0 ? "1=1" : "(" + string.Join(" OR ", ors) + ")";
        }

        /// <summary>选中行按映射变成 “目标列 → 值”。</summary>
        internal static Hashtable MapRow(SelectModulesInfo info, DataRow row)
        {
            Hashtable h = new Hashtable();
            foreach (string m in info.MapColumns)
                if (row.Table.Columns.Contains(Left(m))) h[Right(m)] = row[Left(m)];
            return h;
        }

        private static DataRowView CurrentRow(SelectDataInfo sdi)
        {
            // Null when there is no target or its current item is not a DataRowView.
            return sdi.Target == null ? null : sdi.Target.Current as DataRowView;
        }

        /// <summary>
        /// 按 text 查找：只有一行时直接选中，否则打开选择窗口。选中后值放入 sdi.Values；
        /// write 为 true 时写到目标 BindingSource 的当前行。没有选中返回 false。
        /// </summary>
        internal static bool Pick(SelectDataInfo sdi, string text, bool write)
        {
            if (sdi == null || sdi.Info == null) return false;
            text = (text ?? "").Trim();
            DataTable rows = LoadRows(sdi.Info, text, sdi.Filter);
            DataRow picked = null;
            // One match for typed text is taken without a dialog; empty text always opens the
            // dialog, even when only one row exists.
            if (rows.Rows.Count == 1 && text != "") picked = rows.Rows[0];
            else
            {
                // When typed text matches nothing, the dialog lists every row the caller's filter
                // allows instead of an empty list.
                if (rows.Rows.Count == 0 && text != "") rows = LoadRows(sdi.Info, "", sdi.Filter);
                using (SelectForm f = new SelectForm(sdi.Info, rows))
                    if (f.ShowDialog() == DialogResult.OK) picked = f.Picked;
            }
            // Cancelling leaves sdi.Values as the previous pick set them.
            if (picked == null) return false;
            sdi.Values = MapRow(sdi.Info, picked);
            if (write) WriteTarget(sdi, sdi.Values);
            return true;
        }

        private static void WriteTarget(SelectDataInfo sdi, Hashtable values)
        {
            DataRowView drv = CurrentRow(sdi);
            // Without a current row nothing is written, although Pick has already stored the
            // values.
            if (drv == null) return;
            foreach (DictionaryEntry kv in values)
            {
                string col = (string)kv.Key;
                if (!drv.Row.Table.Columns.Contains(col)) continue;
                DataColumn dc = drv.Row.Table.Columns[col];
                object v = kv.Value;
                // A value whose type differs from the column's, such as an int ID going into a
                // decimal column, is converted with Convert.ChangeType; null becomes DBNull.
                if (v != null && v != DBNull.Value && v.GetType() != dc.DataType && v is IConvertible)
                    v = Convert.ChangeType(v, dc.DataType);
                drv[col] = v ?? DBNull.Value;
            }
        }

        /// <summary>为表格单元格打开选择器，选中的行写入目标行。没有选中返回 false。</summary>
        public static bool ShowSelectForm(SelectDataInfo sdi, string text)
        {
            return Pick(sdi, text, true);
        }

        /// <summary>清空目标行中由 sdi 映射的列：字符列为空串，数值列为 -1。</summary>
        public static void SetSelectNull(SelectDataInfo sdi)
        {
            if (sdi == null || sdi.Info == null) return;
            // The last picked values are forgotten even when there is no target row to clear.
            sdi.Values = new Hashtable();
            DataRowView drv = CurrentRow(sdi);
            if (drv == null) return;
            foreach (string m in sdi.Info.MapColumns)
            {
                string col = Right(m);
                if (!drv.Row.Table.Columns.Contains(col)) continue;
                Type t = drv.Row.Table.Columns[col].DataType;
                // Numeric columns get -1 converted to their type, so a decimal column gets -1m;
                // types other than string and the listed numeric ones, such as dates, get DBNull.
                if (t == typeof(string)) drv[col] = "";
                else if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double)) drv[col] = Convert.ChangeType(-1, t);
                else drv[col] = DBNull.Value;
            }
        }
    }

    /// <summary>选择窗口：列出选择器的行，可按输入的文字过滤，双击或回车选中。</summary>
    internal class SelectForm : Form
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly TextBox txtFilter = new TextBox();
        /// <summary>
        /// Wraps the rows passed in; the filter box only changes its RowFilter, so typing never
        /// reloads data.
        /// </summary>
        private readonly DataView view;
        private readonly SelectModulesInfo info;
        /// <summary>
        /// The row chosen by Choose, read by Pick once ShowDialog returns OK; it stays null
        /// otherwise.
        /// </summary>
        public DataRow Picked;

        public SelectForm(SelectModulesInfo info, DataTable rows)
        {
            this.info = info;
            view = new DataView(rows);
            Text = info.Caption;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(460, 380);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            txtFilter.Dock = DockStyle.Top;
            txtFilter.TextChanged += delegate
            {
                // Reuses TextFilter on the same table, so the box searches the same columns as
                // typed text in LoadRows; blank text clears the filter.
                view.RowFilter = txtFilter.Text.Trim() == "" ? "" : SelectModulesMgr.TextFilter(rows, info, txtFilter.Text.Trim());
            };
            // Enter in the box picks the grid's current row directly.
            txtFilter.KeyDown += KeyPick;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            // Only the columns added below appear in the grid.
            grid.AutoGenerateColumns = false;
            // Without showColumns every table column is listed, headed by its own name since it
            // has no colon.
            foreach (string s in info.ShowColumns.Length > 0 ? info.ShowColumns : rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray())
            {
                int i = s.IndexOf(':');
                string col = i < 0 ? s : s.Substring(0, i);
                // Shown columns missing from the loaded table are skipped.
                if (!rows.Columns.Contains(col)) continue;
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = col, HeaderText = i < 0 ? s : s.Substring(i + 1), Width = 140 });
            }
            grid.DataSource = view;
            // RowIndex is -1 for the header row, so double-clicking a header does not pick.
            grid.CellDoubleClick += delegate (object o, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Choose(); };
            grid.KeyDown += KeyPick;
            // The OK button has no DialogResult of its own; the dialog closes only when Choose
            // finds a current row.
            Button ok = new Button { Text = "确定", Dock = DockStyle.Right, Width = 80 };
            ok.Click += delegate { Choose(); };
            Button cancel = new Button { Text = "取消", Dock = DockStyle.Right, Width = 80, DialogResult = DialogResult.Cancel };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            bottom.Controls.Add(ok);
            bottom.Controls.Add(cancel);
            // Cancel carries DialogResult.Cancel and is the form's CancelButton, so both Esc and
            // the button close the dialog without a pick.
            CancelButton = cancel;
            // Docking lays out the last-added control first, so the bottom panel and filter box
            // take their edges and the grid, added first, fills the rest; likewise cancel, added
            // after ok, sits at the far right.
            Controls.Add(grid);
            Controls.Add(txtFilter);
            Controls.Add(bottom);
        }

        private void KeyPick(object sender, KeyEventArgs e)
        {
            // Only Enter picks; other keys keep their normal behaviour.
            if (e.KeyCode == Keys.Enter) { e.Handled = true; Choose(); }
        }

        private void Choose()
        {
            // CurrentRow is null when the list is empty or filtered to nothing, and then the
            // dialog stays open.
            DataRowView drv = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null) return;
            Picked = drv.Row;
            // Setting DialogResult on the modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
