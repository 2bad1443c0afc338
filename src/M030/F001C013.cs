/*
 * Edits the region rows of one POS, held in the shared DataSet table FOT_PosRegion and shown in a
 * grid through a BindingSource. SetPos must run before ShowControl, Search, Add or
 * CheckDeleteData, because each of them uses posid, which starts at -1, to filter rows, stamp new
 * rows or build SQL. ShowControl loads from the server only when no rows for the POS are cached,
 * while Search always reloads. Add and Delete change the cached rows, and Save checks them. A
 * ColumnChanged handler keeps Code in upper case and HelpCode derived from Name, using flag to
 * skip the events its own writes raise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;
using ClientUtility;

namespace P005.M030
{
    public partial class F001C013 : ModuleControl
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so every server call then throws.
        /// </summary>
        IRDataAccess da = null; //数据库通道
        BindingSource bsRegion = new BindingSource();//数据绑定
        private int posid = -1;
        private string posname = "";
        /// <summary>
        /// Set while the ColumnChanged handler writes to the row itself. The nested event that this
        /// write raises then does nothing except reset the flag.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// The POS id fills {0} as a quoted string. Search appends further "and" clauses to the
        /// formatted text.
        /// </summary>
        string sql = @"select * from FOT_PosRegion where IsDeleted = 0 and PosID ='{0}'";

        public F001C013()
        {
            InitializeComponent();
        }

        public F001C013(IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        public override void LoadControl()
        {
            //定义DataSource
            bsRegion.DataSource = ds;
            bsRegion.DataMember = "FOT_PosRegion";
            gc_PosRegion.DataSource = bsRegion;
            gv_PosRegion.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_PosRegion };
            BindingSourceObjs = new object[] { bsRegion };
            // The handler is attached to the table, not the grid, so it sees value changes made
            // from code as well as from the editor.
            ds.Tables["FOT_PosRegion"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);
        }

        private void F001C001_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code") //代码为大写
                {
                    if (e.Row["Code"].ToString() != "")
                    {
                        // Example: the user types "ab". The flag is set and "AB" is written. The
                        // nested event sees the flag, resets it and returns, and then the outer
                        // call finishes.
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "Name")  //设置助记码
                {
                    flag = true;
                    // The nested event for HelpCode is skipped by the flag, so HelpCode is never
                    // recomputed from itself.
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_PosRegion.CloseEditor();
            }
            flag = false;
        }

        /// <summary>
        /// 回车键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //回车键事件
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the Name column of the last row moves focus instead of adding a
                    // row. Any other Enter appends a row and focuses its Name cell. Exceptions,
                    // such as a null FocusedColumn, are swallowed.
                    if (gv_PosRegion.FocusedColumn.FieldName == "Name" && gv_PosRegion.IsLastRow)
                    {
                        gv_PosRegion.FocusedColumn = gv_PosRegion.Columns["Code"];
                    }
                    else
                    {
                        Add();
                        gv_PosRegion.MoveLast();
                        gv_PosRegion.FocusedColumn = gv_PosRegion.Columns["Name"];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Commits the cell still being edited into its row, so the loop below sees the typed
            // value and the row's new RowState.
            gv_PosRegion.CloseEditor();
            gv_PosRegion.Focus();
            // Every added or changed row is checked for a blank name. The method returns false when it
            // shows the warning, so the caller is stopped.
            foreach (DataRowView dr in bsRegion)
            {
                if (dr.Row.RowState == DataRowState.Unchanged) continue;
                // A DBNull name converts to "", so it also counts as blank.
                if (dr["Name"].ToString() == "")
                {
                    MessageBox.Show("名称为必填，不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 加载当前POS的区域数据
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // If any cached row has this PosID, the cache is kept as it is, with unsaved
                // edits, and the server is not called. Example: switching from POS 3 to an
                // uncached POS 5 clears the rows of 3 and loads those of 5.
                DataRow[] dols = ds.Tables["FOT_PosRegion"].Select("PosID='" + posid + "'");
                if (dols.Length == 0)
                {
                    ds.Tables["FOT_PosRegion"].Clear();
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_PosRegion", string.Format(sql, posid)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 表头搜索条件，根据助记码搜索
        /// </summary>
        public override void Search()
        {
            try
            {
                string searchSql = string.Format(sql, posid);
                if (txtHelpCode.Text.Trim() != "")
                {
                    // Single quotes are doubled for the SQL literal. Example: a'b becomes like
                    // '%a''b%'.
                    searchSql = searchSql + " and FOT_PosRegion.HelpCode like '%" + txtHelpCode.Text.Trim().Replace("'", "''") + "%' ";
                }
                // Loading comes before clearing, so a failed load leaves the current rows in
                // place. A successful one replaces them and drops unsaved edits.
                DataSet loaded = da.DataSetLoad(User.HostName, "FOT_PosRegion", searchSql);
                ds.Tables["FOT_PosRegion"].Clear();
                ds.Merge(loaded);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 查询记录总数
        /// </summary>
        /// <returns></returns>
        private string GetTotal()
        {
            // Returns the text of a count query over FOT_PosGuide, not a count. txtPosName holds
            // the "code－name" text written by SetPos.
            string mposql = @"select count(*) from FOT_PosGuide where PosID='" + posid + "'";
            if (txtPosName.Text.Trim() != "")
            {
                mposql = mposql + " and FOT_PosGuide.Name like '%" + txtPosName.Text.Trim().Replace("'", "''") + "%' ";
            }
            return mposql;
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FOT_PosRegion"].NewRow();
                // Each new row gets its ID from a server call before it is added. If that call
                // fails, no row is added and no message is shown.
                dr["ID"] = da.GetTableID(User.HostName, "FOT_PosRegion");
                dr["Code"] = "";
                dr["Name"] = "";
                dr["HelpCode"] = "";
                // Stamping posid lets the PosID filter in ShowControl find this row later.
                dr["PosID"] = posid;
                dr["IsDeleted"] = false;
                ds.Tables["FOT_PosRegion"].Rows.Add(dr);
                gv_PosRegion.FocusedColumn = gv_PosRegion.Columns["Code"];
                gv_PosRegion.MoveLast();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    if (bsRegion.Current != null)
                    {
                        if (CheckDeleteData())
                        {
                            // Runs only after the user has confirmed and CheckDeleteData has found
                            // no referencing FOT_PosGuide rows.
                            bsRegion.RemoveCurrent();
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 检验数据是否使用
        /// </summary>
        public bool CheckDeleteData()
        {
            if (bsRegion.Current != null)
            {
                DataRowView dr = (DataRowView)bsRegion.Current;
                // Convert.ToInt32 throws on an ID that is not an integer. When called from Delete,
                // the exception is swallowed.
                string mposql = @"select * from FOT_PosGuide where  RegionID ='" + Convert.ToInt32(dr["ID"].ToString()) + "'";
                ds.Merge(da.DataSetLoad(User.HostName, new string[] { "FOT_PosGuide" },new[]{mposql}));
                // Counts every row in the local FOT_PosGuide table after the merge. The table is
                // cleared only on the refusal path.
                if (ds.Tables["FOT_PosGuide"].Rows.Count > 0)
                {
                    MessageBox.Show("已经使用不可删除");
                    ds.Tables["FOT_PosGuide"].Clear();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 设置当前POS
        /// </summary>
        /// <param name="posid"></param>
        /// <param name="posname"></param>
        /// <param name="poscode"></param>
        public void SetPos(int posid,string posname,string poscode)
        {
            this.posid = posid;
            this.posname = posname;
            // An empty poscode leaves the box empty even when posname is given. Example: "P01" and
            // "Front" give "P01－Front".
            txtPosName.Text = poscode == "" ? "" : poscode +"－"+ posname;
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_PosRegion, "5031");
        }
    }
}
