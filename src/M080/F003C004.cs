/*
 * Edits brand small types in a grid bound to the shared DataSet table FGD_BrandSmallType.
 * ShowControl fills that table from the server only while it is empty, and LoadControl binds the
 * grid through a BindingSource and hooks the key and column-change handlers. Enter moves through
 * the grid, adding a new row past the last one, and on the mid-type help-code column opens a
 * selector. A shared flag keeps the column-change handler from acting on changes it or the key
 * handler write. Deletes need a confirmation and a usage check first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility; 
using ClientUtility;
using ClientSys;
using ImageUtil;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace P005.M080
{
    public partial class F003C004 : ModuleControl
    {
        /// <summary>
        /// Selector settings keyed by the grid field they serve; LoadControl adds the only entry,
        /// "BMTypeName".
        /// </summary>
        Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();//定义一组选择器

        /// <summary>
        /// Stays null unless the two-argument constructor is used.
        /// </summary>
        IRDataAccess da = null;
        BindingSource bsBrandSmallType = new BindingSource();
        /// <summary>
        /// The left join keeps small types that have no matching mid type, and their BMTypeName and
        /// BMTypeHelpCode come back null. Only rows with IsDeleted = 0 are loaded.
        /// </summary>
        string sql = @"select FGD_BrandSmallType.*, FGD_BrandMidType.Name BMTypeName, FGD_BrandMidType.HelpCode BMTypeHelpCode 
 from FGD_BrandSmallType left join FGD_BrandMidType on FGD_BrandMidType.ID=FGD_BrandSmallType.BMTypeID where FGD_BrandSmallType.IsDeleted = 0";

        public F003C004()
        {
            InitializeComponent();
        }

        #region 公有方法
        public F003C004(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();

            this.da = da;
        }

        /// <summary>
        /// 绑定数据集合，select 下拉列表数据
        /// </summary>
        public override void LoadControl()
        {
            // DataMember is the table name read back from the table, so the table must already
            // exist in ds or this line throws.
            bsBrandSmallType.DataSource = ds;
            bsBrandSmallType.DataMember = ds.Tables["FGD_BrandSmallType"].TableName;
            gc_BrandSmallType.DataSource = bsBrandSmallType;


            gv_BrandSmallType.KeyDown += new KeyEventHandler(FormKeyDown);
            //实现接口
            GridViewObjs = new object[] { gv_BrandSmallType };//记录当前页面的gridview对象
            BindingSourceObjs = new object[] { bsBrandSmallType };//记录当前页面的数据源对象

            //中类名称选择器
            dictSMI["BMTypeName"] = new SelectDataInfo(SelectPopupType.TYPE_BrandSmallType, bsBrandSmallType, "");

            //属性改变事件
            ds.Tables["FGD_BrandSmallType"].ColumnChanged += F003C004_ColumnChanged;
        }
        /// <summary>
        /// True while the code itself writes a column. DataRow assignment raises ColumnChanged
        /// again from inside the handler, and the nested call sees the flag, skips, and clears it.
        /// </summary>
        bool flag = false;
        private void F003C004_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                //编码强制改变为大写
                if (e.Column.ColumnName == "Code")
                {
                    // Upper-casing writes Code again. For example, "ab" becomes "AB", and the
                    // nested event that write raises is skipped.
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                // 生成小类的助记码
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    // Each Name edit rewrites HelpCode from the new name.
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_BrandSmallType.CloseEditor();
            }
            // Reset on every exit, including the skipped nested call.
            flag = false;
        }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // From Name, Enter jumps straight to the mid-type help-code column and passes
                    // over the HelpCode column shown between them.
                    if (gv_BrandSmallType.FocusedColumn.FieldName == "Name")
                    {
                        gv_BrandSmallType.FocusedColumn = gv_BrandSmallType.Columns["BMTypeHelpCode"];
                    }
                    else if (gv_BrandSmallType.FocusedColumn.FieldName == "BMTypeHelpCode")
                    {
                        SelectDataInfo sd = dictSMI["BMTypeName"];
                        string s = "";
                        // Any text typed in the cell is passed to the selector as its starting
                        // filter.
                        if (gv_BrandSmallType.EditingValue.ToString() != "")
                            s = gv_BrandSmallType.EditingValue.ToString();

                        // Column changes raised while the selector writes into the row skip the
                        // upper-casing, help-code and CloseEditor steps.
                        flag = true;
                        if (!SelectModulesMgr.ShowSelectForm(sd, s))
                        {
                            // Raised when the selector returns false. OK clears the selection and
                            // the cell, and Cancel leaves them as they are. In both cases the code
                            // still moves on below.
                            DialogResult dr = MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (dr == DialogResult.OK)
                            {
                                SelectModulesMgr.SetSelectNull(sd);
                                gv_BrandSmallType.EditingValue = "";
                                flag = false;
                            }
                        }


                        // On the last row, Enter adds a row and moves to it. Otherwise it moves
                        // down. In both cases focus returns to Name.
                        if (gv_BrandSmallType.IsLastRow)
                        {
                            Add();
                            gv_BrandSmallType.MoveLast();
                        }
                        else
                        {
                            gv_BrandSmallType.MoveNext();
                        }
                        gv_BrandSmallType.FocusedColumn = gv_BrandSmallType.Columns["Name"];
                        flag = false;
                    }
                    else
                    {
                        if (gv_BrandSmallType.IsLastRow)
                        {
                            Add();
                            gv_BrandSmallType.MoveLast();
                        }
                        else
                        {
                            gv_BrandSmallType.MoveNext();
                        }
                        gv_BrandSmallType.FocusedColumn = gv_BrandSmallType.Columns["Name"];
                    }
                }
            }
            catch { }


        }
        //显示需要打开时执行的程序
        public override void ShowControl()
        {
            try
            {
                // The table is loaded only once, and later showings reuse the rows already in ds.
                // Any load error is shown as a message.
                if (ds.Tables["FGD_BrandSmallType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FGD_BrandSmallType", sql));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        //新增品牌小类
        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FGD_BrandSmallType"].NewRow();
                // The new ID is fetched from the server per table before the row is added.
                dr["ID"] = da.GetTableID(User.HostName, "FGD_BrandSmallType");
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                // Adding the row to the table puts it at the end of the bound grid, so MoveLast
                // focuses it.
                ds.Tables["FGD_BrandSmallType"].Rows.Add(dr);
                gv_BrandSmallType.MoveLast();
            }
            catch { }
        }

        //删除品牌小类
        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    F003 f3 = new F003();
                    // The row is removed only when there is a current row and F003's check, given
                    // the key column name BSTypeID, passes.
                    if (bsBrandSmallType.Current != null && f3.CheckDeleteData(bsBrandSmallType, "BSTypeID"))
                    {
                        bsBrandSmallType.RemoveCurrent();
                    }
                }
            }
            catch { }
        }

        public bool CheckDeleteData()
        {
            // Returns true when there is no current row or no FGT_GoodsGroup row references its
            // ID. On a hit it shows a message and clears the merged rows, so the next check starts
            // from an empty table.
            if (bsBrandSmallType.Current != null)
            {
                DataRowView drv = (DataRowView)bsBrandSmallType.Current;
                string sql = "select * from FGT_GoodsGroup where BSTypeID  ='" + Convert.ToInt32(drv["ID"].ToString()) + "'";
                ds.Merge(da.DataSetLoad(User.HostName, new string[] { "FGT_GoodsGroup" }, new string[] { sql }));
                if (ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                {
                    MessageBox.Show("小类已经使用不可删除");
                    ds.Tables["FGT_GoodsGroup"].Clear();
                    return false;
                }
            }
            return true;
        }
        #endregion

        //导出
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid view is passed to the base export routine.
            ExportDetailToExcel(gv_BrandSmallType, "5080");
        }

    }
}
