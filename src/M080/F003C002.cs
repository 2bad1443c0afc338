/*
 * Edits the FGD_BrandBigType table of a shared DataSet in a grid. ShowControl fetches rows that
 * are not deleted through da, but only while the table is empty. LoadControl binds the grid
 * through bsBrandBigType and hooks the table's ColumnChanged event and the view's KeyDown event.
 * Editing Name regenerates HelpCode, a typed HelpCode is uppercased, and flag keeps the handler
 * from acting on its own writes. Enter on the Name cell of the last row calls Add, which appends a
 * row with a fresh ID. Save rejects blank required fields, and Delete removes the current row once
 * CheckDeleteData agrees.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;
using HX.PublicModule;

namespace P005.M080
{
	public partial class F003C002 : HX.PublicModule.ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_BrandBigType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BrandBigType;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        /// <summary>
        /// Set only by the two-argument constructor; after the parameterless constructor it stays
        /// null, so ShowControl and Add would fail inside their try blocks.
        /// </summary>
        private IRDataAccess da = null;
        private BindingSource bsBrandBigType = new BindingSource();
        /// <summary>
        /// Re-entrancy guard, true while the ColumnChanged handler writes HelpCode itself, so the
        /// event raised by that write skips processing and resets it.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Query used by ShowControl; only rows with IsDeleted = 0 are fetched, matching the false
        /// value Add writes.
        /// </summary>
        string sql = "select * from FGD_BrandBigType where IsDeleted = 0";

        public F003C002()
        {
            InitializeComponent();
        }

        public F003C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #region 初始化

        public override void LoadControl()
        {
            // The BindingSource sits between the table and the grid, so its Current follows the
            // grid's focused row, which Delete relies on.
            bsBrandBigType.DataSource = ds;
            bsBrandBigType.DataMember = "FGD_BrandBigType";
            gc_BrandBigType.DataSource = bsBrandBigType;


            this.gv_BrandBigType.KeyDown += new KeyEventHandler(FormKeyDown);

            this.GridViewObjs = new object[] { gv_BrandBigType };
            this.BindingSourceObjs = new object[] { bsBrandBigType };
            // 绑定数据改变触发事件
            ds.Tables["FGD_BrandBigType"].ColumnChanged += new DataColumnChangeEventHandler(F003C002_ColumnChanged);
        }
        /// <summary>
        /// 字段变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F003C002_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // The writes below raise ColumnChanged again; with flag set, that nested call only
            // resets flag. Example: typing "ab" in HelpCode stores "AB", and the nested event for
            // "AB" does nothing.
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode") //助记码
                {
                    // An empty or DBNull HelpCode (DBNull.ToString() is empty) is left alone and
                    // sets no flag, so no nested event follows.
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                // Any Name change overwrites HelpCode with the code derived from the new Name,
                // even a code the user typed; the nested HelpCode event is skipped, so this value
                // is stored without ToUpper.
                if (e.Column.ColumnName == "Name") //助记码
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_BrandBigType.CloseEditor();
            }
            flag = false;
        }
        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter is handled; any exception, such as from a null FocusedColumn, is
                // swallowed by the empty catch.
                if (e.KeyCode == Keys.Return)
                {
                   //获得当前焦点行，列
                    if (!(gv_BrandBigType.FocusedColumn.FieldName == "Name" && gv_BrandBigType.IsLastRow))
                    {
                        // Anywhere except the Name cell of the last row, Enter only moves focus to
                        // the Name column of the same row.
                        gv_BrandBigType.FocusedColumn = gv_BrandBigType.Columns["Name"];
                    }
                    else
                    {
                        //跳到自动增加行，名称列
                        Add();
                        // Add already moves to the last row; this repeats the move after the row
                        // exists and then puts focus on the new row's Name cell.
                        gv_BrandBigType.MoveLast();
                        gv_BrandBigType.FocusedColumn = gv_BrandBigType.Columns["Name"];
                        return;
                    }
                }
            }
            catch
            { }
        }

        public override void ShowControl()
        {
            try
            {
                // Data is fetched only while the table is empty, so showing the control again
                // keeps unsaved edits; Merge adds the fetched rows into the shared DataSet.
                if (ds.Tables["FGD_BrandBigType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_BrandBigType", sql));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 菜单操作

        public override bool Save()
        {
            // Commits the cell being edited so its value is in the row before validation reads it.
            gv_BrandBigType.CloseEditor();
            gv_BrandBigType.Focus();
            
            // Every added or changed row is checked. HelpCode is checked before Name, so a row missing
            // both reports the HelpCode message.
            foreach (DataRowView drv in bsBrandBigType)
            {
                if (drv.Row.RowState == DataRowState.Unchanged) continue;
                // DBNull and empty strings both fail this check.
                if (drv["HelpCode"].ToString() == "")
                {
                    MessageBox.Show("大类助记码为必填项，不能为空！");
                    return false;
                }
                if (drv["Name"].ToString() == "")
                {
                    MessageBox.Show("大类名称为必填项，不能为空！");
                    return false;
                }                
            }
            // True means every edited row passed; this method itself writes nothing to the
            // database.
            return true;
        }
        public override void Add()
        {
           try
            {
                DataRow dr = ds.Tables["FGD_BrandBigType"].NewRow();
                // The ID comes from da before the row is added; if that call throws, the empty
                // catch means no row is added and nothing is reported.
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_BrandBigType");
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_BrandBigType"].Rows.Add(dr);
                gv_BrandBigType.MoveLast();
            }
            catch
            { }
        }

        public override void Delete()
        {
            try
            {
                DialogResult dg = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dg == DialogResult.OK)
                {
                    F003 CheckF003 = new F003();//判断是否数据已使用
                    // The current row is removed only when CheckDeleteData, given the binding
                    // source and key field "BBTypeID", returns true; Cancel or a false result
                    // leaves the data unchanged.
                    if (bsBrandBigType.Current != null && CheckF003.CheckDeleteData(bsBrandBigType, "BBTypeID"))
                    {
                        bsBrandBigType.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 导出ExcelToolStripMenuItem
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports what the grid view shows, passing the fixed code "5082" to the inherited
            // exporter.
            ExportDetailToExcel(gv_BrandBigType,"5082");
        }
        #endregion
    }
}
