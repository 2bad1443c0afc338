/*
 * Edits the FOT_Depart rows of the shared DataSet in a grid. LoadControl binds the grid and hooks
 * the table's ColumnChanged event, which keeps HelpCode upper case or fills it in from DepartName.
 * ShowControl loads the table once, Add appends a row with defaults, and Save checks that every
 * new or edited row has both fields. Delete asks for confirmation and, through CheckDeleteData,
 * refuses departments that FOT_User rows still refer to.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;
using RemotingUtility;

namespace P005.M050
{
    public partial class F001C009 : ModuleControl
    {
        public F001C009()
        {
            InitializeComponent();
        }

        public F001C009(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载数据绑定
        /// </summary>
        public override void LoadControl()
        {
            //绑定数据源
            bsDepart.DataSource = ds;
            bsDepart.DataMember = "FOT_Depart";
            gc_BrandBigType.DataSource = bsDepart;
            gv_Depart.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_Depart };
            BindingSourceObjs = new object[] { bsDepart };
            // The handler is attached to the DataTable itself, so it runs for changes from any
            // source, including the defaults set in Add.
            ds.Tables["FOT_Depart"].ColumnChanged += new DataColumnChangeEventHandler(F001C009_ColumnChanged);
        }

        /// <summary>
        /// 行的值发生改变时，更新助记码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F001C009_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Writing HelpCode inside this handler raises ColumnChanged again. flag is set before
            // each write, so the nested call skips this block and only resets flag. For example,
            // typing "ab" stores "AB", and its nested event changes nothing further.
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    // An empty code is left as it is, since uppercasing would not change it.
                    if (e.Row["HelpCode"].ToString() != "") //部门助记码
                    {
                        flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                // Every change to DepartName overwrites HelpCode, including a code that was typed
                // in by hand.
                if (e.Column.ColumnName == "DepartName") //部门名称修改后自动获取助记码
                {
                    flag = true;
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["DepartName"].ToString());
                }

                gv_Depart.CloseEditor();
            } //if (!flag)
            // Reached on both the outer call and the nested one, so flag is false again once the
            // event has finished.
            flag = false;
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in DepartName on the last row keeps focus there; Enter anywhere else
                    // appends a row and moves to its DepartName cell.
                    if (gv_Depart.FocusedColumn.FieldName == "DepartName" && gv_Depart.IsLastRow)
                    {
                        gv_Depart.FocusedColumn = gv_Depart.Columns["DepartName"];
                    }
                    else
                    {
                        Add();
                        gv_Depart.MoveLast();
                        gv_Depart.FocusedColumn = gv_Depart.Columns["DepartName"];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示时刷新数据源
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                if (ds.Tables["FOT_Depart"].Rows.Count == 0)
                {
                    // Loaded only while the table is empty; sql keeps only rows with IsDeleted =
                    // 0.
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_Depart", sql));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            //刷新GRIDVIEW
            gv_Depart.CloseEditor();
            // CloseEditor before this commits the cell being edited, so the loop below sees its
            // value.
            gv_Depart.Focus();
            // Every added or changed row is validated. The code is checked before the name, so a row
            // with both fields blank reports the code first.
            foreach (DataRow row in ds.Tables["FOT_Depart"].Rows)
            {
                // Deleted rows are skipped because reading their fields throws, and unchanged rows
                // need no check.
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Unchanged) continue;
                if (row["HelpCode"].ToString() == "")
                {
                    MessageBox.Show("部门助记码为必填项，不能为空！");
                    return false;
                }
                if (row["DepartName"].ToString() == "")
                {
                    MessageBox.Show("部门名称为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 增加行信息
        /// </summary>
        public override void Add()
        {
            try
            {
                DataRow row = ds.Tables["FOT_Depart"].NewRow();
                // The ID is taken from the data access layer when the row is created. If that call
                // throws, the empty catch means no row is added.
                row["DepartID"] = da.GetTableID(User.HostName, "FOT_Depart");
                row["HelpCode"] = "";
                row["DepartName"] = "";
                row["LocID"] = User.LocationID; 
                row["IsDeleted"] = false;

                // Both text fields start empty, so Save rejects this row until both are filled in.
                ds.Tables["FOT_Depart"].Rows.Add(row);
                gv_Depart.MoveLast();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult res = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel,
                                                   MessageBoxIcon.Asterisk);
                if (res == DialogResult.OK)
                {
                    // The usage check runs only after the user confirms. If it throws, for example
                    // on a DepartID that is not numeric, the empty catch leaves the row in place.
                    if (bsDepart.Current != null && CheckDeleteData())
                    {
                        bsDepart.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }

        public bool CheckDeleteData()
        {
            if (bsDepart.Current != null)
            {
                DataRowView DRV = (DataRowView) bsDepart.Current;
                // For DepartID 7 this queries FOT_User for DepartID '7', and the Select below
                // counts rows with DepartID = 7.
                string Sql = "select * from FOT_User where  DepartID ='" +
                             Convert.ToInt32(DRV["DepartID"].ToString()) + "'";
                ds.Merge(da.DataSetLoad(User.HostName, new string[] {"FOT_User"}, new string[] {Sql}));
                // The user rows that are found are merged into the shared DataSet, so the Select
                // also counts any FOT_User rows it already held.
                if (ds.Tables["FOT_User"].Select("DepartID = " + Convert.ToInt32(DRV["DepartID"].ToString())).Length > 0)
                {
                    MessageBox.Show("已经使用不可删除");
                    // The merged user rows are cleared only on this path; when no rows match, the
                    // table is left as it is.
                    ds.Tables["FOT_User"].Clear();
                    return false;
                }
            }
            return true;
        }


        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Depart,"5050");
        }
    }
}
