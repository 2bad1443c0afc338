/*
 * Edits the FGD_SeasonType table of the shared DataSet through a grid of Name and HelpCode
 * columns. The two-argument constructor supplies the data-access object and the DataSet.
 * LoadControl binds the grid and attaches the handlers. ShowControl fetches rows not marked
 * deleted the first time it finds the table empty. Enter and Add append rows whose ID comes from
 * the server. A Name edit recomputes HelpCode, a typed HelpCode is uppercased, and Delete confirms
 * with the user and runs a usage check first.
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
    public partial class F004C004 : ModuleControl
    {
        /// <summary>
        /// Left null by the parameterless constructor; ShowControl and Add depend on it.
        /// </summary>
        IRDataAccess da = null;
        private BindingSource bsSeasonType = new BindingSource();
        /// <summary>
        /// Raised before the handler assigns HelpCode, so the ColumnChanged fired by that
        /// assignment returns without rewriting again.
        /// </summary>
        bool flag = false;
        public F004C004()
        {
            InitializeComponent();
        }

        public F004C004(IRDataAccess da, DataSet ds)
            :base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        { 
            bsSeasonType.DataSource = ds;
            bsSeasonType.DataMember = "FGD_SeasonType";
            gc_Type.DataSource = bsSeasonType;

            gv_Type.KeyDown += FormKeyDown;

            this.GridViewObjs = new object[] { gv_Type };
            this.BindingSourceObjs = new object[] { bsSeasonType };

            // On the DataTable, so code-driven changes trigger it too.
            ds.Tables["FGD_SeasonType"].ColumnChanged += F004C004_ColumnChanged;
        }


        /// <summary>
        /// Example: HelpCode "qz" becomes "QZ"; a new Name sets HelpCode to HelpCode.getHelpCode of
        /// that name. The nested event only resets flag.
        /// </summary>
        void F004C004_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode")
                {
                    // An empty HelpCode is skipped, avoiding a redundant write.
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
                    // Enter in Name on the last row moves to HelpCode. Any other Enter appends a
                    // row and focuses its Name cell.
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
                // Only an empty table is reloaded, so local edits survive showing the control
                // again.
                if (ds.Tables["FGD_SeasonType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName,"FGD_SeasonType", "select * from FGD_SeasonType where IsDeleted = 0"));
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
                DataRow dr = ds.Tables["FGD_SeasonType"].NewRow();
                // If GetTableID throws, the empty catch swallows the error before the row is
                // added.
                dr["ID"] = da.GetTableID(User.HostName, "FGD_SeasonType");
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_SeasonType"].Rows.Add(dr);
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
                    // "SeasonID" is passed as the usage column. RemoveCurrent runs only when a
                    // current row exists and the check passes.
                    if (bsSeasonType.Current != null && f004.CheckDeleteData(bsSeasonType, "SeasonID"))
                    {
                        bsSeasonType.RemoveCurrent();
                    }
                }
            }
            catch
            { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Type, "5081");
        }
    }
}
