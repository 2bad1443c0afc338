/*
 * Lets the user pick the colours of one colour group by editing a copy rather than the shared
 * dataset. The constructor first makes sure the group's map rows are in the shared map table,
 * loading them from the server when absent. It then copies that whole table into dsCopy and binds
 * two views: active colours on the left and this group's copied rows on the right. Add and Remove
 * change only the copy, and OK closes with DialogResult.OK only while the group keeps at least one
 * colour.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;

namespace P005.M080
{
    /// <summary>
    /// 选择颜色：编辑一个颜色组（款式的颜色）的颜色。dsCopy.FGD_GoodsColorGroupMap 是数据集中颜色组颜色的副本（保留行状态），
    /// 确定后调用者把它合并回数据集。已使用的款式只能增加颜色，不能去掉已有的颜色。
    /// </summary>
    public class F008 : XtraForm
    {
        /// <summary>颜色组的副本：FGD_GoodsColorGroupMap（ID, ColorGroupID, ColorID, Code, Name, HelpCode, ShowOrder）</summary>
        public DataSet dsCopy = new DataSet();

        private IRDataAccess da = null;
        private DataSet ds = null;
        /// <summary>
        /// Group that dvMap shows and that Add assigns to new rows. It is an int, so it can go
        /// unquoted into filter strings.
        /// </summary>
        private int colorGroupID = -1;
        /// <summary>
        /// When true, Remove refuses any row that was not added in this dialog.
        /// </summary>
        private bool isUse = false;
        private DataView dvColor;
        /// <summary>
        /// Shows only colorGroupID's rows, sorted by ShowOrder and limited to CurrentRows. Rows
        /// marked deleted therefore leave the grid and stop counting toward the check in OK.
        /// </summary>
        private DataView dvMap;

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit txt_Search;
        private GridControl gc_Color;
        private GridView gv_Color;
        private GridControl gc_Map;
        private GridView gv_Map;
        private SimpleButton btn_Add;
        private SimpleButton btn_Remove;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        public F008(IRDataAccess da, DataSet ds, int colorGroupID, bool isUse)
            : this(da, ds, colorGroupID, null, isUse)
        {
        }

        /// <param name="searchValue">在表格中输入的内容，作为颜色的查找条件</param>
        public F008(IRDataAccess da, DataSet ds, int colorGroupID, object searchValue, bool isUse)
        {
            InitializeComponent();
            this.da = da;
            this.ds = ds;
            this.colorGroupID = colorGroupID;
            this.isUse = isUse;

            DataTable map = ds.Tables["FGD_GoodsColorGroupMap"];
            // The group's rows are fetched only when the shared table holds none. They are joined
            // with FGD_GoodsColor for Code, Name and HelpCode and merged into ds itself. A group
            // with no colours at all is queried again each time the dialog opens.
            if (map.Select("ColorGroupID=" + colorGroupID).Length == 0)
            {
                string sql = string.Format(@"select FGD_GoodsColorGroupMap.*, FGD_GoodsColor.Code, FGD_GoodsColor.Name, FGD_GoodsColor.HelpCode from FGD_GoodsColorGroupMap 
                    left join FGD_GoodsColor on FGD_GoodsColorGroupMap.ColorID=FGD_GoodsColor.ID where FGD_GoodsColorGroupMap.ColorGroupID={0}", colorGroupID);
                map.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_GoodsColorGroupMap", sql).Tables["FGD_GoodsColorGroupMap"]);
            }
            // 副本保留各行的状态：调用者清空数据集中的颜色组颜色后合并此副本
            DataTable copy = map.Copy();
            // The copy holds every group's rows, not just this one; dvMap applies the group
            // filter.
            dsCopy.Tables.Add(copy);

            dvColor = new DataView(ds.Tables["FGD_GoodsColor"], "IsDeleted=false", "Code", DataViewRowState.CurrentRows);
            dvMap = new DataView(copy, "ColorGroupID=" + colorGroupID, "ShowOrder", DataViewRowState.CurrentRows);
            gc_Color.DataSource = dvColor;
            gc_Map.DataSource = dvMap;
            // Setting the text raises EditValueChanged, so the colour list opens already filtered.
            if (searchValue != null) txt_Search.Text = searchValue.ToString();
        }

        private void txt_Search_EditValueChanged(object sender, EventArgs e)
        {
            // Escapes the text for a RowFilter LIKE: quotes are doubled and [, * and % are
            // bracketed. [ is replaced first so the brackets added afterwards are not escaped
            // again; for example 5%' becomes 5[%]''.
            string s = txt_Search.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Blank text restores the plain active-colour filter.
            dvColor.RowFilter = "IsDeleted=false" + (s == "" ? "" : string.Format(" and (Code like '%{0}%' or Name like '%{0}%' or HelpCode like '%{0}%')", s));
        }

        /// <summary>把左边选中的颜色加入颜色组（已有的不重复加入）</summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            DataRow color = gv_Color.GetFocusedDataRow();
            if (color == null) return;
            DataTable map = dsCopy.Tables["FGD_GoodsColorGroupMap"];
            // Select sees only current rows, so a colour removed earlier in this dialog can be
            // added back as a new row with a new ID.
            if (map.Select("ColorGroupID=" + colorGroupID + " and ColorID=" + color["ID"]).Length > 0) return;
            // Compute returns DBNull when the group has no rows, which gives ShowOrder 1. With
            // orders 1, 2 and 3 the new row gets 4.
            object max = map.Compute("max(ShowOrder)", "ColorGroupID=" + colorGroupID);
            DataRow dr = map.NewRow();
            dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsColorGroupMap");
            dr["ColorGroupID"] = colorGroupID;
            dr["ColorID"] = color["ID"];
            dr["Code"] = color["Code"];
            dr["Name"] = color["Name"];
            dr["HelpCode"] = color["HelpCode"];
            dr["ShowOrder"] = max is DBNull ? 1 : Convert.ToInt32(max) + 1;
            map.Rows.Add(dr);
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            DataRow dr = gv_Map.GetFocusedDataRow();
            if (dr == null) return;
            // Rows added in this dialog can always be removed. Rows that came with the saved group
            // are blocked once the style is in use.
            if (isUse && dr.RowState != DataRowState.Added)
            {
                MessageBox.Show("该款式已使用，不能去掉已有的颜色！", "系统提示");
                return;
            }
            // Delete removes an Added row from the table outright. An existing row stays with
            // state Deleted, so the removal travels with the copy.
            dr.Delete();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // dvMap excludes deleted rows, so removing every colour blocks OK.
            if (dvMap.Count == 0)
            {
                MessageBox.Show("请选择颜色！", "系统提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.txt_Search = new TextEdit();
            this.gc_Color = new GridControl();
            this.gv_Color = new GridView();
            this.gc_Map = new GridControl();
            this.gv_Map = new GridView();
            this.btn_Add = new SimpleButton();
            this.btn_Remove = new SimpleButton();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();

            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Search);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 34;
            this.labelControl1.Location = new System.Drawing.Point(8, 10);
            this.labelControl1.Text = "查找颜色：";
            this.txt_Search.Location = new System.Drawing.Point(72, 6);
            this.txt_Search.Size = new System.Drawing.Size(160, 21);
            this.txt_Search.EditValueChanged += new EventHandler(this.txt_Search_EditValueChanged);

            this.gc_Color.MainView = this.gv_Color;
            this.gc_Color.Location = new System.Drawing.Point(8, 40);
            this.gc_Color.Size = new System.Drawing.Size(230, 300);
            this.gv_Color.GridControl = this.gc_Color;
            this.gv_Color.OptionsBehavior.Editable = false;
            this.gv_Color.Columns.AddVisible("Code", "颜色编码");
            this.gv_Color.Columns.AddVisible("Name", "颜色名称");
            this.gv_Color.DoubleClick += new EventHandler(this.btn_Add_Click);

            this.gc_Map.MainView = this.gv_Map;
            this.gc_Map.Location = new System.Drawing.Point(330, 40);
            this.gc_Map.Size = new System.Drawing.Size(230, 300);
            this.gv_Map.GridControl = this.gc_Map;
            this.gv_Map.OptionsBehavior.Editable = false;
            this.gv_Map.Columns.AddVisible("Code", "颜色编码");
            this.gv_Map.Columns.AddVisible("Name", "已选颜色");
            this.gv_Map.DoubleClick += new EventHandler(this.btn_Remove_Click);

            this.btn_Add.Location = new System.Drawing.Point(248, 140);
            this.btn_Add.Size = new System.Drawing.Size(72, 23);
            this.btn_Add.Text = "添加 >";
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Remove.Location = new System.Drawing.Point(248, 176);
            this.btn_Remove.Size = new System.Drawing.Size(72, 23);
            this.btn_Remove.Text = "< 移除";
            this.btn_Remove.Click += new EventHandler(this.btn_Remove_Click);
            this.btn_OK.Location = new System.Drawing.Point(400, 350);
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(485, 350);
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "取消";

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(570, 382);
            this.Controls.Add(this.gc_Color);
            this.Controls.Add(this.gc_Map);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F008";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择颜色";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
