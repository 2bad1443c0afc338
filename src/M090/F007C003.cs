/*
 * Lists sales sheets filtered by status, date range, location and sheet type, and lets the user
 * open a sheet or export the list. LoadControl binds the grid to the shared DataSet's SaleSheet
 * table and sets up the filters, so it must run before Search, which refills that table through
 * the stored procedure.
 */
using System;
using System.Data;
using System.Collections;
using P001.M010;
using System.Windows.Forms;
using HX.PublicModule;

namespace P005.M090
{
    public partial class F007C003 : ModuleControl
    {

        /// <summary>
        /// Left null by the parameterless constructor, so Search's call fails and only its message
        /// is shown.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;
        public F007C003()
        {
            InitializeComponent();
        }

        public F007C003(RemotingUtility.IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            #region 初始化地点
            this.pceb_Loc.DisplayMember = "LocName";
            pceb_Loc.FieldsList = new Fields[]{
                new Fields("LocID","LocID"),
                new Fields("LocCode","LocCode"),
                new Fields("LocName","LocName"),
                };
            this.pceb_Loc.PopupTypeStyle = PopupType.会员卖场权限;
            #endregion
            // The grid holds the table itself, so Search's Clear and Merge refresh it in place.
            gc.DataSource = ds.Tables["SaleSheet"];
            this.de_StartDate.Text = System.DateTime.Now.ToShortDateString();
            this.de_EndDate.Text = System.DateTime.Now.ToShortDateString();
            gv.IndicatorWidth = 30;
            gv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);
            this.ribe_LookSheet.Click += new EventHandler(ribe_LookSheet_Click);
        }
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int i = e.RowHandle;
            // Row handles are zero-based; negative handles get no number, and handle 0 shows "1".
            if (i >= 0)
            {
                i++;
                e.Info.DisplayText = i.ToString();
            }
            e.Info.ImageIndex = -1;
        }
        private void ribe_LookSheet_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read.
            if (this.gv.RowCount == 0) { return; }
            DataRow r = this.gv.GetDataRow(this.gv.FocusedRowHandle);
            string sheetID = r["SheetID"].ToString();
            string sheetType = r["SheetType"].ToString();
            // The sheet is opened by its stored type code, the value that ricb_SheetType maps to a
            // name.
            ClientUtility.SheetManage.Open(sheetType, new object[] { sheetID }, ClientSys.User.ParentForm);
        }
        public override void Search()
        {
            try
            {
                ArrayList p = new ArrayList();
                p.Add("@Status");
                p.Add("@StartDate");
                p.Add("@EndDate");
                p.Add("@LocationID");
                p.Add("@SheetTypeID");

                ArrayList p1 = new ArrayList();
                // Values must keep the same order as the parameter names in p.
                p1.Add(icbe_Status.EditValue);
                p1.Add(this.de_StartDate.Text);
                p1.Add(this.de_EndDate.Text);
                // With no location picked, "-1" is sent, the same value the combo boxes use for
                // all.
                p1.Add(this.pceb_Loc.ValueList.Count == 0 ? "-1" : this.pceb_Loc.ValueList["LocID"].ToString());
                p1.Add(this.icbe_SheetType.EditValue);
                // Old rows are cleared first, or Merge would keep results from the last search.
                ds.Tables["SaleSheet"].Clear();
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "[P005M090_F007C003]", p, p1));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv, "5090");
        }		
    }
}
