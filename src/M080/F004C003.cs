/*
 * Edits the FGD_DecadeType table of the shared DataSet in a Name/HelpCode grid. The constructor
 * with arguments stores the data-access object and hands the DataSet to the base. LoadControl must
 * run before ShowControl fills the table, because it binds the grid and attaches the handlers. New
 * rows get a server-issued ID. Name edits regenerate HelpCode, typed HelpCode values are
 * uppercased, and Delete removes the current row only after a confirm and a usage check.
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
    public partial class F004C003 : ModuleControl
    {
        /// <summary>
        /// Null unless the two-argument constructor ran; ShowControl and Add call through it.
        /// </summary>
        IRDataAccess da = null;
        private BindingSource bsDecadeType = new BindingSource();
        /// <summary>
        /// Guards against re-entry: the handler's own write to HelpCode raises ColumnChanged again,
        /// and this flag makes that nested call a no-op.
        /// </summary>
        bool flag = false;
        public F004C003()
        {
            InitializeComponent();
        }

        public F004C003(IRDataAccess da, DataSet ds)
            :base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        { 
            bsDecadeType.DataSource = ds;
            bsDecadeType.DataMember = "FGD_DecadeType";
            gc_Type.DataSource = bsDecadeType;

            gv_Type.KeyDown += FormKeyDown;

            this.GridViewObjs = new object[] { gv_Type };
            this.BindingSourceObjs = new object[] { bsDecadeType };

            // Attached to the DataTable, so it reacts to programmatic changes as well as grid
            // edits.
            ds.Tables["FGD_DecadeType"].ColumnChanged += F004C003_ColumnChanged;
        }


        /// <summary>
        /// Worked case: entering "xy" as HelpCode stores "XY". Entering a Name overwrites HelpCode
        /// with HelpCode.getHelpCode of that name. The nested event sees flag true, clears it and
        /// returns.
        /// </summary>
        void F004C003_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    // Blank HelpCode is not rewritten, so no extra event is raised.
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
                    // On the last row, Enter in Name steps to HelpCode. Otherwise a row is
                    // appended and focus goes to its HelpCode column.
                    if (gv_Type.FocusedColumn.FieldName == "Name" && gv_Type.IsLastRow)
                    {
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
                    }
                    else
                    {
                        Add();
                        gv_Type.MoveLast();
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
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
                // A non-empty table is kept as is, so unsaved edits survive showing the control
                // again.
                if (ds.Tables["FGD_DecadeType"].Rows.Count == 0)
                {
                    // Merged into the existing table so the BindingSource and grid see the rows
                    // without rebinding.
                    ds.Merge(da.DataSetLoad(User.HostName,"FGD_DecadeType", "select * from FGD_DecadeType where IsDeleted = 0"));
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
                DataRow dr = ds.Tables["FGD_DecadeType"].NewRow();
                // A failing GetTableID call lands in the empty catch, and no row is added.
                dr["ID"] = da.GetTableID(User.HostName, "FGD_DecadeType");
                // Starts as "" so the handler's ToString comparisons never meet DBNull.
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_DecadeType"].Rows.Add(dr);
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
                    // "DecadeID" is the usage column given to the check. The current row is
                    // removed only if the check passes.
                    if (bsDecadeType.Current != null && f004.CheckDeleteData(bsDecadeType, "DecadeID"))
                    {
                        bsDecadeType.RemoveCurrent();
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
