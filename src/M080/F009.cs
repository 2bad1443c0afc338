/*
 * Imports styles from a spreadsheet or delimited text file. LoadFile reads the file into dtFile
 * and shows it in the grid. Import then walks those rows, matching headers to fields through the
 * columns map or the captions in lookups, and resolves names or codes against master tables that
 * are cached per table. For each style it builds a goods-group row, a colour group and that
 * group's colour map rows in one dataset. Rows that fail a check are skipped and their errors
 * collected; the rest are saved together and shown in F010.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;

namespace P005.M080
{
    /// <summary>
    /// 商品导入：从 Excel（Sheet1）或 CSV 文件导入款式。第一行为列标题，即商品档案表格的列标题（款号、款式名称、原货号、零售价……）
    /// 和属性列（品牌*、大类*、供应商*、尺码组*、颜色* 等，按名称或编码对应档案）；颜色可写多个，用“;”分开。
    /// 导入成功的款式在“导入商品列表”(F010) 中显示。
    /// </summary>
    public class F009 : XtraForm
    {
        /// <summary>属性列：名称列 → 档案表、ID 列（和商品档案表格、F010 的列标题相同）</summary>
        private static readonly string[][] lookups = new string[][] {
            new string[] { "BrandName", "品牌*", "FGD_Brand", "BrandID" },
            new string[] { "BBTypeName", "大类*", "FGD_BrandBigType", "BBTypeID" },
            new string[] { "BMTypeName", "中类", "FGD_BrandMidType", "BMTypeID" },
            new string[] { "BSTypeName", "小类", "FGD_BrandSmallType", "BSTypeID" },
            new string[] { "GSizeGName", "尺码组*", "FGD_GoodsSizeGroup", "GSizeGID" },
            new string[] { "FabricName", "面料", "FGT_Fabric", "FabricID" },
            new string[] { "SeriesName", "系列", "FGD_SeriesType", "SeriesID" },
            new string[] { "PostSeasonName", "发布季", "FGD_PostSeasonType", "PostSeasonID" },
            new string[] { "DecadeName", "年代", "FGD_DecadeType", "DecadeID" },
            new string[] { "SeasonName", "季节", "FGD_SeasonType", "SeasonID" },
            new string[] { "GenderName", "性别", "FGD_GenderType", "GenderID" },
            new string[] { "DivisionName", "事业部", "FGD_DivisionType", "DivisionID" },
            new string[] { "ChannelName", "销售渠道", "FGD_ChannelType", "ChannelID" },
            new string[] { "StoryName", "故事", "FGD_StoryType", "StoryID" },
            new string[] { "GoodsProperty1Name", "属性1", "FGD_GoodsProperty1", "GoodsProperty1" },
            new string[] { "GoodsProperty2Name", "属性2", "FGD_GoodsProperty2", "GoodsProperty2" },
            new string[] { "GoodsProperty3Name", "特殊类型", "FGD_GoodsProperty3", "GoodsProperty3" } };
        /// <summary>
        /// Fields read as decimals. They carry no caption of their own, so a file column is found
        /// for one only when the columns map gives a caption for that field.
        /// </summary>
        private static readonly string[] numbers = { "Price", "Discount", "CostPrice", "RebatesPercen", "PresetPrice1", "PresetPrice2", "PresetPrice3", "PresetPrice4", "PresetPrice5", "VIPPrice", "SpecialPrice" };

        private IRDataAccess da = null;
        /// <summary>
        /// Maps field name to grid caption. An entry here replaces the caption from lookups when
        /// matching file headers.
        /// </summary>
        private Dictionary<string, string> columns;
        private string locationId = "";
        private string sqlGoodsGroup = null;
        /// <summary>
        /// Set by LoadFile. Import stops with a message while it is null or has no rows.
        /// </summary>
        private DataTable dtFile = null;

        private PanelControl panelControl1;
        private SimpleButton btn_Open;
        private SimpleButton btn_Import;
        private SimpleButton btn_Close;
        private LabelControl lb_File;
        private GridControl gc_Import;
        private GridView gv_Import;

        /// <param name="columns">商品档案表格的列：字段名 → 列标题</param>
        public F009(Dictionary<string, string> columns)
            : this(columns, "", null)
        {
        }

        /// <param name="locationId">自营商品的地点（"" 为总部商品）</param>
        /// <param name="sqlGoodsGroup">商品档案的查询，用来显示导入的款式</param>
        public F009(Dictionary<string, string> columns, string locationId, string sqlGoodsGroup)
        {
            InitializeComponent();
            this.columns = columns;
            // Null becomes "", so the check before LocID is set only needs to compare with "".
            this.locationId = locationId ?? "";
            this.sqlGoodsGroup = sqlGoodsGroup;
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog fg = new OpenFileDialog();
            fg.Filter = "Excel/CSV 文件|*.xls;*.xlsx;*.csv;*.txt|所有文件|*.*";
            if (fg.ShowDialog() != DialogResult.OK) return;
            try
            {
                LoadFile(fg.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件读取失败：" + ex.Message, "系统提示");
            }
        }

        /// <summary>读入文件，显示在表格中</summary>
        public void LoadFile(string fileName)
        {
            // Lower-cased so that .CSV and .TXT also go to the text reader. Any extension other
            // than .xls goes to the ACE provider.
            string ex = Path.GetExtension(fileName).ToLower();
            if (ex == ".csv" || ex == ".txt")
                dtFile = ReadText(fileName);
            else
            {
                // HDR=YES takes the first sheet row as column names, and IMEX=1 reads mixed-type
                // columns as text. Only the sheet named Sheet1 is read.
                string connectionString = ex == ".xls"
                    ? "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HDR=YES;IMEX=1'"
                    : "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=YES;IMEX=1'";
                dtFile = new DataTable("table1");
                using (OleDbDataAdapter adapter = new OleDbDataAdapter("select * from [Sheet1$]", connectionString))
                    adapter.Fill(dtFile);
            }
            lb_File.Text = fileName;
            // Clearing the source and the columns makes the grid rebuild its columns from the new
            // table's headers.
            gc_Import.DataSource = null;
            gv_Import.Columns.Clear();
            gc_Import.DataSource = dtFile;
        }

        /// <summary>逗号或制表符分隔的文本，第一行为列标题；双引号中的内容可含分隔符</summary>
        private static DataTable ReadText(string fileName)
        {
            DataTable t = new DataTable("table1");
            string[] lines = File.ReadAllLines(fileName, Encoding.Default);
            // The separator is decided once, from the first line: tab if that line contains one,
            // otherwise comma.
            char sep = lines.Length > 0 && lines[0].IndexOf('\t') >= 0 ? '\t' : ',';
            for (int i = 0; i < lines.Length; i++)
            {
                // Blank lines are skipped everywhere, including before the header.
                if (lines[i].Trim() == "") continue;
                List<string> cells = new List<string>();
                StringBuilder sb = new StringBuilder();
                bool quoted = false;
                string line = lines[i];
                for (int k = 0; k < line.Length; k++)
                {
                    char c = line[k];
                    // Inside quotes, a doubled quote yields one literal quote; any other quote
                    // only toggles quoting. Separators inside quotes are kept, so "a,b",c gives
                    // the cells a,b and c.
                    if (c == '"' && quoted && k + 1 < line.Length && line[k + 1] == '"') { sb.Append('"'); k++; }
                    else if (c == '"') quoted = !quoted;
                    else if (c == sep && !quoted) { cells.Add(sb.ToString().Trim()); sb.Length = 0; }
                    else sb.Append(c);
                }
                cells.Add(sb.ToString().Trim());
                // The first non-blank line becomes the header, with every column typed string. A
                // repeated header name makes Columns.Add throw.
                if (t.Columns.Count == 0)
                {
                    foreach (string c in cells) t.Columns.Add(c, typeof(string));
                    continue;
                }
                DataRow r = t.NewRow();
                // Cells beyond the header's width are dropped. Columns missing from a short line
                // stay null, which Cell reads as "".
                for (int k = 0; k < cells.Count && k < t.Columns.Count; k++) r[k] = cells[k];
                t.Rows.Add(r);
            }
            return t;
        }

        /// <summary>文件中字段 field 的列（按列标题，末尾的“*”可有可无）；没有时为 null</summary>
        private DataColumn FileColumn(string field, string caption)
        {
            string c;
            // A caption from the columns map wins over the passed caption. With neither, no column
            // is searched.
            if (columns != null && columns.TryGetValue(field, out c) && c != null) caption = c;
            if (caption == null) return null;
            foreach (DataColumn col in dtFile.Columns)
            {
                string h = col.ColumnName.Trim().TrimEnd('*');
                // Headers are trimmed and lose trailing asterisks, as does the caption. So a
                // header with or without * matches, as does the raw field name, and the first
                // matching column in file order wins.
                if (h == caption.TrimEnd('*') || h == field) return col;
            }
            return null;
        }

        private string Cell(DataRow r, string field, string caption)
        {
            DataColumn col = FileColumn(field, caption);
            return col == null ? "" : r[col].ToString().Trim();
        }

        /// <summary>按名称或编码在档案表中找到的行</summary>
        private DataRow Find(Dictionary<string, DataTable> cache, string table, string sql, string value)
        {
            DataTable t;
            // Each master table is loaded once per Import call and then searched in memory.
            if (!cache.TryGetValue(table, out t))
            {
                t = da.DataSetLoad(ClientSys.User.HostName, table, sql).Tables[0];
                cache[table] = t;
            }
            foreach (DataRow r in t.Rows)
            {
                // Every column whose name ends in Name or Code is compared case-insensitively
                // after trimming, so HelpCode-style columns match too. The first row with any
                // match is returned.
                foreach (DataColumn c in t.Columns)
                    if ((c.ColumnName.EndsWith("Name") || c.ColumnName.EndsWith("Code")) && string.Equals(r[c].ToString().Trim(), value, StringComparison.OrdinalIgnoreCase))
                        return r;
            }
            return null;
        }

        private static decimal Number(string s, decimal dflt)
        {
            decimal d;
            // An empty cell takes the default passed by the caller.
            if (s == "") return dflt;
            // Invariant culture is tried before the current culture, so 1.5 is read as 1.5 in any
            // locale. A non-number throws, and Import records that as the row's error.
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) || decimal.TryParse(s, out d)) return d;
            throw new Exception("“" + s + "”不是数字");
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            Import();
        }

        /// <summary>导入文件中的款式；返回导入成功的款式数</summary>
        public int Import()
        {
            if (dtFile == null || dtFile.Rows.Count == 0)
            {
                MessageBox.Show("请先打开文件再导入数据", "系统提示");
                return 0;
            }
            // One dataset collects every style that passes, so all of them are saved in a single
            // call after the loop.
            DSF001 dsImport = new DSF001();
            DataTable group = dsImport.Tables["FGT_GoodsGroup"];
            // Shared across all rows, so each master table is fetched at most once.
            Dictionary<string, DataTable> cache = new Dictionary<string, DataTable>();
            List<string> errors = new List<string>();
            // Codes accepted so far in this run, so a code that repeats within one file fails on
            // its second row.
            List<string> codes = new List<string>();
            // Comma-separated IDs of the accepted styles, used to reload them after saving.
            string ids = "";
            for (int i = 0; i < dtFile.Rows.Count; i++)
            {
                DataRow f = dtFile.Rows[i];
                try
                {
                    DataRow dr = group.NewRow();
                    foreach (string[] l in lookups)
                    {
                        // Each ID column starts at -1, except GoodsProperty3, which starts at 1.
                        // The required-field checks below test for the -1 that remains when a cell
                        // is blank.
                        dr[l[3]] = l[3] == "GoodsProperty3" ? 1 : -1;
                        string v = Cell(f, l[0], l[1]);
                        if (v == "") continue;
                        // An unknown non-blank value fails the row. A blank value keeps the
                        // default ID and leaves the name column unset.
                        DataRow found = Find(cache, l[2], "select * from " + l[2] + " where IsDeleted=0", v);
                        if (found == null) throw new Exception(l[1].TrimEnd('*') + "“" + v + "”不存在");
                        dr[l[3]] = found["ID"];
                        dr[l[0]] = found["Name"];
                    }
                    string rel = Cell(f, "RelName", "供应商*");
                    // The supplier comes from its own table; its RebatesPercen and OperateType
                    // supply defaults further down.
                    DataRow unit = rel == "" ? null : Find(cache, "FOT_RelatedUnit", "select RelID, RelCode, RelName, OperateType, RebatesPercen from FOT_RelatedUnit where IsDeleted=0", rel);
                    if (rel != "" && unit == null) throw new Exception("供应商“" + rel + "”不存在");
                    if (dr["BrandID"].ToString() == "-1") throw new Exception("品牌为必填项，不能为空！");
                    if (dr["BBTypeID"].ToString() == "-1") throw new Exception("大类为必填项，不能为空！");
                    if (unit == null) throw new Exception("供应商为必填项，不能为空！");
                    if (dr["GSizeGID"].ToString() == "-1") throw new Exception("尺码组为必填项，不能为空！");
                    // Colours may be separated by semicolons, commas (half or full width) or
                    // slashes. Empty pieces are dropped, so A;;B yields two colours.
                    string[] colors = Cell(f, "ColorsName", "颜色*").Split(new char[] { ';', '；', ',', '，', '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (colors.Length == 0) throw new Exception("颜色为必填项，不能为空！");
                    List<DataRow> colorRows = new List<DataRow>();
                    foreach (string c in colors)
                    {
                        DataRow found = Find(cache, "FGD_GoodsColor", "select ID, Code, Name, HelpCode from FGD_GoodsColor where IsDeleted=0", c.Trim());
                        if (found == null) throw new Exception("颜色“" + c.Trim() + "”不存在");
                        colorRows.Add(found);
                    }

                    // Codes are upper-cased before both duplicate checks and before saving.
                    string code = Cell(f, "GoodsGroupCode", "款号").ToUpper();
                    if (code != "")
                    {
                        // The code is checked against the database as well as against codes
                        // accepted earlier from this file.
                        object n = da.GetFieldValue(ClientSys.User.HostName, "select count(*) from FGT_GoodsGroup where GoodsGroupCode='" + code.Replace("'", "''") + "'");
                        if (codes.Contains(code) || Convert.ToInt32(n) > 0) throw new Exception("款号“" + code + "”已存在");
                    }
                    decimal[] prices = new decimal[numbers.Length];
                    // Blank numbers take defaults: Discount 100, RebatesPercen the supplier's
                    // value or 0, and every other field 0. All numbers are parsed before any ID is
                    // requested, so a bad number fails the row first.
                    for (int k = 0; k < numbers.Length; k++)
                        prices[k] = Number(Cell(f, numbers[k], null), numbers[k] == "Discount" ? 100 : numbers[k] == "RebatesPercen" ? Convert.ToDecimal(unit["RebatesPercen"] is DBNull ? 0m : unit["RebatesPercen"]) : 0m);
                    string onLine = Cell(f, "OnLineDate", "上市日期");
                    DateTime onLineDate;
                    // Once known to be valid, the date is parsed again below. A blank date means
                    // the user's current working date.
                    if (onLine != "" && !DateTime.TryParse(onLine, out onLineDate)) throw new Exception("上市日期“" + onLine + "”不是日期");

                    // IDs come from the server one per call. Each accepted style uses one for the
                    // goods group, one for its colour group and one per colour.
                    dr["GoodsGroupID"] = da.GetTableID(ClientSys.User.HostName, "FGT_GoodsGroup");
                    // With no code, the new ID is used, zero-padded to five digits: ID 42 gives
                    // 00042.
                    dr["GoodsGroupCode"] = code != "" ? code : Convert.ToInt32(dr["GoodsGroupID"]).ToString("D5");
                    dr["FactoryCode"] = Cell(f, "FactoryCode", "原货号");
                    string name = Cell(f, "GoodsGroupName", "款式名称");
                    // With no name, the brand name followed by the original item number is used.
                    dr["GoodsGroupName"] = name != "" ? name : dr["BrandName"].ToString() + dr["FactoryCode"];
                    dr["HelpCode"] = ClientUtility.HelpCode.getHelpCode(dr["GoodsGroupName"].ToString());
                    dr["Unit"] = Cell(f, "Unit", "单位");
                    dr["RelID"] = unit["RelID"];
                    dr["RelName"] = unit["RelName"];
                    // A supplier with no operate type gets -1.
                    dr["OperateType"] = unit["OperateType"] is DBNull ? -1 : unit["OperateType"];
                    for (int k = 0; k < numbers.Length; k++) dr[numbers[k]] = prices[k];
                    dr["CostType"] = 0;
                    dr["GoodsStatusID"] = 0;
                    dr["OnLineDate"] = onLine != "" ? DateTime.Parse(onLine) : ClientSys.User.Date;
                    dr["ImportDate"] = DateTime.Now;
                    dr["AddDate"] = DateTime.Now;
                    dr["MakerID"] = ClientSys.User.UserID;
                    dr["MakerName"] = ClientSys.User.UserName;
                    // The importing user is recorded as both maker and auditor.
                    dr["AuditorID"] = ClientSys.User.UserID;
                    dr["AuditorName"] = ClientSys.User.UserName;
                    dr["AuditorDate"] = ClientSys.User.Date;
                    dr["Remark1"] = Cell(f, "Remark1", "备注1");
                    dr["Remark2"] = Cell(f, "Remark2", "备注2");
                    dr["Remark3"] = Cell(f, "Remark3", "备注3");
                    dr["IsUse"] = false;
                    dr["IsNoGoods"] = false;
                    dr["IsDeleted"] = false;
                    // LocID is set only for location-owned goods.
                    if (locationId != "") dr["LocID"] = locationId;

                    // 每个款式一个颜色组
                    DataRow cg = dsImport.Tables["FGD_GoodsColorGroup"].NewRow();
                    cg["ColorGroupID"] = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroup");
                    // The colour group takes the style's own code and name.
                    cg["ColorGroupCode"] = dr["GoodsGroupCode"];
                    cg["ColorGroupName"] = dr["GoodsGroupName"] + "颜色组";
                    cg["IsDeleted"] = false;
                    dr["ColorGroupID"] = cg["ColorGroupID"];
                    dsImport.Tables["FGD_GoodsColorGroup"].Rows.Add(cg);
                    string colorsName = "";
                    for (int k = 0; k < colorRows.Count; k++)
                    {
                        DataRow m = dsImport.Tables["FGD_GoodsColorGroupMap"].NewRow();
                        m["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroupMap");
                        m["ColorGroupID"] = cg["ColorGroupID"];
                        m["ColorID"] = colorRows[k]["ID"];
                        m["Code"] = colorRows[k]["Code"];
                        m["Name"] = colorRows[k]["Name"];
                        m["HelpCode"] = colorRows[k]["HelpCode"];
                        m["ShowOrder"] = k + 1;
                        dsImport.Tables["FGD_GoodsColorGroupMap"].Rows.Add(m);
                        // Names are joined in file order with "; ", so two colours give A; B,
                        // matching the ShowOrder values 1 and 2 assigned above.
                        colorsName += (k == 0 ? "" : "; ") + colorRows[k]["Name"];
                    }
                    dr["ColorsName"] = colorsName;
                    group.Rows.Add(dr);
                    codes.Add(dr["GoodsGroupCode"].ToString());
                    ids += (ids == "" ? "" : ",") + dr["GoodsGroupID"];
                }
                catch (Exception ex)
                {
                    errors.Add(string.Format("第{0}行：{1}", i + 2, ex.Message));
                }
            }

            int ok = group.Rows.Count;
            // Colour groups are saved before their map rows, and both before goods groups. If the
            // save fails, the method returns 0 without showing the error list or F010.
            if (ok > 0 && !ClientUtility.Utility.Save(da, dsImport, new string[] { "FGD_GoodsColorGroup", "FGD_GoodsColorGroupMap", "FGT_GoodsGroup" }, false))
                return 0;
            if (errors.Count > 0)
                MessageBox.Show(string.Join("\r\n", errors.ToArray()), "以下商品没有导入");
            DataTable result = group;
            // sqlGoodsGroup must end with a condition that accepts an appended "and ... in (...)"
            // clause. Without that query, the in-memory rows are shown instead.
            if (ok > 0 && !string.IsNullOrEmpty(sqlGoodsGroup))
                result = da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup", sqlGoodsGroup + " and FGT_GoodsGroup.GoodsGroupID in (" + ids + ")").Tables[0];
            F010 f010 = new F010(result, string.Format("共成功导入{0}个商品，{1}个商品导入失败。", ok, errors.Count));
            f010.ShowDialog();
            return ok;
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btn_Open = new SimpleButton();
            this.btn_Import = new SimpleButton();
            this.btn_Close = new SimpleButton();
            this.lb_File = new LabelControl();
            this.gc_Import = new GridControl();
            this.gv_Import = new GridView();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();

            this.panelControl1.Controls.Add(this.btn_Open);
            this.panelControl1.Controls.Add(this.btn_Import);
            this.panelControl1.Controls.Add(this.btn_Close);
            this.panelControl1.Controls.Add(this.lb_File);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 34;
            this.btn_Open.Location = new System.Drawing.Point(6, 5);
            this.btn_Open.Size = new System.Drawing.Size(75, 23);
            this.btn_Open.Text = "打开文件";
            this.btn_Open.Click += new EventHandler(this.btn_Open_Click);
            this.btn_Import.Location = new System.Drawing.Point(87, 5);
            this.btn_Import.Size = new System.Drawing.Size(75, 23);
            this.btn_Import.Text = "导入";
            this.btn_Import.Click += new EventHandler(this.btn_Import_Click);
            this.btn_Close.Location = new System.Drawing.Point(168, 5);
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += delegate { this.Close(); };
            this.lb_File.Location = new System.Drawing.Point(256, 10);
            this.lb_File.Text = "请打开 Excel 或 CSV 文件，第一行为列标题（款号、款式名称、原货号、品牌、大类、供应商、尺码组、颜色、零售价……）";

            this.gc_Import.Dock = DockStyle.Fill;
            this.gc_Import.MainView = this.gv_Import;
            this.gv_Import.GridControl = this.gc_Import;
            this.gv_Import.OptionsBehavior.Editable = false;

            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gc_Import);
            this.Controls.Add(this.panelControl1);
            this.Name = "F009";
            this.Text = "商品导入";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
