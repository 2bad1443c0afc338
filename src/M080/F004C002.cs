/*
 * Edits the FGD_PostSeasonType table of the shared DataSet in a grid with two columns, Name and
 * HelpCode. The two-argument constructor keeps the data-access object and passes the DataSet to
 * the base class. LoadControl binds the grid through a BindingSource and hooks the key and
 * column-change handlers. ShowControl fetches the rows not marked deleted, once, while the local
 * table is empty. Add and the Enter key append rows with an ID from the server, editing Name
 * refills HelpCode, and Delete asks for confirmation and runs a usage check before removing the
 * current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using HX.PublicModule;
using ClientUtility;
using ClientSys;

namespace P005.M080
{
    public partial class F004C002 : ModuleControl
    {
        /// <summary>
        /// Stays null under the parameterless constructor, so ShowControl and Add only work after
        /// the two-argument constructor has run.
        /// </summary>
        IRDataAccess da = null;
        private BindingSource bsPostSeasonType = new BindingSource();
        /// <summary>
        /// Set just before the handler writes HelpCode itself, so the ColumnChanged event raised by
        /// that write skips the rewrite logic instead of recursing.
        /// </summary>
        bool flag = false;
        public F004C002()
        {
            InitializeComponent();
        }

        public F004C002(IRDataAccess da, DataSet ds)
            :base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        { 
            bsPostSeasonType.DataSource = ds;
            bsPostSeasonType.DataMember = "FGD_PostSeasonType";
            gc_Type.DataSource = bsPostSeasonType;

            gv_Type.KeyDown += FormKeyDown;

            this.GridViewObjs = new object[] { gv_Type };
            this.BindingSourceObjs = new object[] { bsPostSeasonType};

            // Hooked on the DataTable rather than the grid, so it also fires for values set in
            // code, including the handler's own HelpCode writes.
            ds.Tables["FGD_PostSeasonType"].ColumnChanged += F004C002_ColumnChanged;
        }


        /// <summary>
        /// Example: typing "abc" into HelpCode stores "ABC". Changing Name replaces HelpCode with
        /// HelpCode.getHelpCode of the new name. The nested event from either write sees flag set
        /// and only clears it, so the generated code is stored as returned.
        /// </summary>
        void F004C002_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    // An empty HelpCode gets no write, so clearing the cell raises no second
                    // event.
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_Type.CloseEditor();
            }

            flag = false;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the Name cell of the last row moves to HelpCode; Enter anywhere
                    // else appends a row and focuses its Name cell.
                    if (gv_Type.FocusedColumn.FieldName == "Name" && gv_Type.IsLastRow)
                    {
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
                    }
                    else
                    {
                        Add();
                        gv_Type.MoveLast();
                        gv_Type.FocusedColumn = gv_Type.Columns["Name"];
                    }
                }
            }
            catch
            {
            }
        }
        public override void ShowControl()
        {
            try
            {
                // Reloads only while the local table is empty, so returning to the control keeps
                // edits that have not been saved.
                if (ds.Tables["FGD_PostSeasonType"].Rows.Count == 0)
                {
                    // Merge puts the server rows into the table the BindingSource already wraps,
                    // so the grid shows them without rebinding.
                    ds.Merge(da.DataSetLoad(User.HostName,"FGD_PostSeasonType", "select * from FGD_PostSeasonType where IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FGD_PostSeasonType"].NewRow();
                // If GetTableID throws, the catch below runs and the row is never added.
                dr["ID"] = da.GetTableID(User.HostName, "FGD_PostSeasonType");
                // Empty strings rather than DBNull, so the ToString checks in the column handler
                // compare against "".
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_PostSeasonType"].Rows.Add(dr);
                gv_Type.MoveLast();
            }
            catch
            { }
        }

        public override void Delete()
        {
            try
            {
                if (MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    F004 f004 = new F004();
                    // "PostSeasonID" is the usage column passed to the check; the row is removed only
                    // if the check passes.
                    if (bsPostSeasonType.Current != null && f004.CheckDeleteData(bsPostSeasonType, "PostSeasonID"))
                    {
                        // Removes the row under the grid's current position from the bound table.
                        bsPostSeasonType.RemoveCurrent();
                    }
                }
            }
            catch
            { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Type, "5083");
        }
    }
}
