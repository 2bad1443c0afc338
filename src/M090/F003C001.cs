/*
 * Edits the FOD_Area rows of the dataset shared with the hosting form in one grid. LoadControl
 * binds the grid and company popup through bsArea, and ShowControl fills the table from the server
 * only while it is still empty. Add builds new rows with a server-issued ID, and the Enter key on
 * the last row's Name cell appends one. Codes are upper-cased as they are entered, with a flag
 * that stops the write from running the handler recursively.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using P001.M010;
using RemotingUtility;
using HX.PublicModule;
namespace P005.M090
{
    public partial class F003C001 : ModuleControl
    {

        public F003C001()
        {
            InitializeComponent();
        }

        IRDataAccess da = null;
        BindingSource bsArea = new BindingSource();       
        /// <summary>
        /// The hosting form's da and shared dataset are used here, so rows merged or added appear
        /// in its save.
        /// </summary>
        public F003C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        public override void LoadControl()
        {
            bsArea.DataSource = ds;
            bsArea.DataMember = "FOD_Area";
            gc_Area.DataSource = bsArea;
            this.gv_Area.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new GridView[] { gv_Area };
            this.BindingSourceObjs = new BindingSource[] { bsArea };
            pceb_CompanyName.DataSource = bsArea;
            pceb_CompanyName.DataMember = "CompanyName";
            // Pairs the row's CompanyID and CompanyName columns with the popup's ID and Name
            // fields.
            pceb_CompanyName.FieldsList = new Fields[]{
               new Fields("CompanyID","ID"),
               new Fields("CompanyName","Name")
           };
            pceb_CompanyName.PopupTypeStyle = PopupType.顯示ID | PopupType.顯示名稱 | PopupType.是否為查詢;
            ds.Tables["FOD_Area"].ColumnChanged += new DataColumnChangeEventHandler(F003C001_ColumnChanged);
        }
        bool flag = false;
        /// <summary>
        /// Writing the upper-cased value raises ColumnChanged again; for example typing "ab" sets
        /// flag, writes "AB", and the nested call skips all work and clears flag. An empty Code is
        /// left untouched, so new rows keep "".
        /// </summary>
        private void F003C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    if ((e.Row["Code"].ToString()) != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                gv_Area.CloseEditor();
            }
            flag = false;
        }
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Only Enter on the Name cell of the last row appends a row, then focus jumps
                    // to the new row's Code cell; errors such as no focused column are ignored.
                    if (gv_Area.FocusedColumn.FieldName == "Name" && gv_Area.IsLastRow)
                    {
                        this.Add();
                        this.gv_Area.MoveLast();
                        gv_Area.FocusedColumn = gv_Area.Columns["Code"];
                    }
                }
            }
            catch { }
        }
        public override void ShowControl()
        {
            try
            {
                // Loads only when the table has no rows, so revisiting the tab keeps unsaved
                // edits; rows flagged IsDeleted are left out and the company name is joined in.
                if (ds.Tables["FOD_Area"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_Area", "select FOD_Area.*,FOD_Company.Name CompanyName from FOD_Area left join FOD_Company on FOD_Company.id=FOD_Area.CompanyID where FOD_Area.IsDeleted = 0"));

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FOD_Area"].NewRow();
                // The ID comes from the server before the row is added; defaults are filled so
                // grid and popup never meet nulls.
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FOD_Area");
                dr["Code"] = "";
                dr["Name"] = "";
                dr["CompanyID"] = -1;
                dr["CompanyName"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FOD_Area"].Rows.Add(dr);
                gv_Area.MoveLast();
            }
            catch { }
        }
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    if (bsArea.Current != null)
                    {
                        // Removes the current row through the binding source; writing the change
                        // out is left to the hosting form's save.
                        bsArea.RemoveCurrent();
                    }
                }
            }
            catch { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_Area, "5090");    
        }
    }
}
