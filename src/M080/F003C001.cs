/*
 * Edits the brand list as a page of F003: it binds a grid to the FGD_Brand table of the shared
 * dataset and loads brands not flagged as deleted, with their creator's name, when the page is
 * shown and the table is empty. New rows get a server-issued ID and the current user's details.
 * Any change to Name rewrites HelpCode, and HelpCode is kept in upper case. Save only validates
 * that changed rows have both fields filled. Deletion removes the row from the binding source
 * after a usage check in FGT_GoodsGroup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using HX.PublicModule;
using ClientUtility;
using ClientSys;
using RemotingUtility;

namespace P005.M080
{
    public partial class F003C001 : HX.PublicModule.ModuleControl
    {
        /// <summary>
        /// Shared data access passed in by F003; null when the designer constructor is used.
        /// </summary>
        IRDataAccess da = null;
        BindingSource bsBrand = new BindingSource();
        /// <summary>
        /// Re-entry guard for F003C001_ColumnChanged, whose own writes to HelpCode raise
        /// ColumnChanged again.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// MakerName comes from the user join; Add fills it directly for new rows.
        /// </summary>
        string sql = "select FGD_Brand.* ,Marker.UserName AS MakerName from FGD_Brand  left join FOT_User AS Marker on Marker.UserID = FGD_Brand.MakerID  where FGD_Brand.IsDeleted = 0";
        /// <summary>
        /// 设计器构造函数
        /// </summary>
        public F003C001()
        {  
            InitializeComponent();
        }

        /// <summary>
        /// base(ds) gives this page the dataset F003 shares among all its pages.
        /// </summary>
        public F003C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 初始界面
        /// </summary>
        public override void LoadControl()
        {
            bsBrand.DataSource = ds;
            bsBrand.DataMember = "FGD_Brand";
            gc_Brand.DataSource = bsBrand;

            gv_Brand.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
            // Registers the grid and binding source with the base class for its end-edit calls.
            GridViewObjs = new DevExpress.XtraGrid.Views.Grid.GridView[] { gv_Brand };
            BindingSourceObjs = new BindingSource[] { bsBrand };
            
            // Runs alongside the GridColumnChanged handler that F003 attaches to the same table.
            ds.Tables["FGD_Brand"].ColumnChanged += new DataColumnChangeEventHandler(F003C001_ColumnChanged);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>bool</returns>
        public override bool Save()
        {
            // Commits the cell being edited, so the loop below sees the typed value.
            gv_Brand.CloseEditor();
            gv_Brand.Focus();
            // Every added or changed row is checked.
            foreach (DataRowView drvBrand in bsBrand)
            {
                // Only added or modified rows are checked. A fresh row from Add fails on HelpCode
                // first, because both of its fields start empty.
                if (drvBrand.Row.RowState == DataRowState.Unchanged) continue;
                if (drvBrand["HelpCode"].ToString() == "")
                {
                    MessageBox.Show("品牌助记码为必填项，不能为空！");
                    return false;
                }
                if (drvBrand["Name"].ToString() == "")
                {
                    MessageBox.Show("品牌名称为必填项，不能为空！");
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// 显示界面时,自动执行一次
        /// </summary>
        public override void ShowControl()
        {
            // Loads only while the table is empty, so an empty brand list is queried again on
            // every show. Any failure shows its message and leaves the grid empty.
            try
            {
                // 数据没有加载过
                if (ds.Tables["FGD_Brand"].Rows.Count == 0)
                {
                    // 品牌档案
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_Brand", sql));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("品牌档案加载失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            try
            {
                DataRow newRow = ds.Tables["FGD_Brand"].NewRow();
                // The ID is requested from the server when the row is created; any failure, this
                // call included, adds no row and shows no message.
                newRow["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_Brand");
                newRow["HelpCode"] = "";
                newRow["Name"] = "";
                newRow["IsDeleted"] = false;
                newRow["MakerDate"] = ClientSys.User.Date;
                newRow["MakerID"] = ClientSys.User.UserID;
                newRow["MakerName"] = ClientSys.User.UserName;
                ds.Tables["FGD_Brand"].Rows.Add(newRow);
                // Moves focus to the new row so the user can type its name.
                gv_Brand.MoveLast();
            }
            catch { }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    // The usage check runs on a separate F003 instance, whose constructor builds
                    // its own data access and dataset.
                    P005.M080.F003 f = new P005.M080.F003();
                    if (bsBrand.Current != null)
                    {
                        if (f.CheckDeleteData(bsBrand, "BrandID"))
                        {
                            // Marks the row removed in ds; the removal reaches the server only
                            // through a later save.
                            bsBrand.RemoveCurrent();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Typing "ab" into HelpCode stores "AB". Changing Name overwrites HelpCode with the code
        /// derived from the new name, which also discards a hand-typed code. Each write re-enters
        /// this handler with flag set, so the nested call skips the block and resets flag to false.
        /// </summary>
        private void F003C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_Brand.CloseEditor();
            }
            flag = false;
        }

        /// <summary>
        /// 键盘控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Enter on the Name cell of the last row appends a row and puts focus on its
                    // Name cell. Enter anywhere else moves focus to Name in the same row.
                    if (!(gv_Brand.FocusedColumn.FieldName == "Name" && gv_Brand.IsLastRow))
                    {
                        gv_Brand.FocusedColumn = gv_Brand.Columns["Name"];
                    }
                    else
                    {
                        // Add already moves to the last row; focus then goes to the new row's Name
                        // cell.
                        this.Add();
                        gv_Brand.MoveLast();
                        gv_Brand.FocusedColumn = gv_Brand.Columns["Name"];
                    }
                }
            }
            catch { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows shown in the brand grid.
            this.ExportDetailToExcel(gv_Brand, "5082");
        }

    }
}
