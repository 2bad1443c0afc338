/*
 * A query screen over the DataSet's OrderSheet table. LoadControl binds the grid to that table,
 * sets up the location picker and defaults both dates to today, so it must run before Search.
 * Search sends the panel's status, dates, location and sheet type through da to the named query
 * and merges the rows back into the bound table. A row's plus button opens that sheet, and the
 * context menu exports the grid to Excel.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using ClientUtility;
using RemotingUtility;
using HX.PublicModule;
using ClientSys;

namespace P005.M090
{
    public partial class F007C001 : ModuleControl
    {
        /// <summary>
        /// Assigned only by the two-argument constructor, and Search calls through it.
        /// </summary>
        IRDataAccess da = null;

        public F007C001()
        {
            InitializeComponent();
        }
        public F007C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        #region 初始化控件
        public override void LoadControl()
        {
            pceb_Loc.DisplayMember = "LocName";
            pceb_Loc.FieldsList = new P001.M010.Fields[]
            {
                 new P001.M010.Fields("LocID", "LocID"),
                 new P001.M010.Fields("LocCode", "LocCode"),
                 new P001.M010.Fields("LocName", "LocName")
            };
            pceb_Loc.PopupTypeStyle = P001.M010.PopupType.StoreTreeHasAll;
            gc.DataSource = ds.Tables["OrderSheet"];
            de_StartDate.Text = DateTime.Now.ToShortDateString();
            de_EndDate.Text = DateTime.Now.ToShortDateString();
            gv.IndicatorWidth = 30;
            this.gv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);
            this.ribe_LookSheet.Click += new EventHandler(this.ribe_LookSheet_Click);
        }
        /// <summary>
        /// Row handles below zero belong to rows that are not data rows, and they keep their
        /// default text; the data row with handle 0 shows "1".
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int n = e.RowHandle;
            if (n >= 0)
            {
                n++;
                e.Info.DisplayText = n.ToString();
            }
            e.Info.ImageIndex = -1;
        }
        #endregion
        #region 查看单据
        private void ribe_LookSheet_Click(object sender, EventArgs e)
        {
            // This check means no row is read while the grid is empty.
            if (gv.RowCount != 0)
            {
                DataRow dr = gv.GetDataRow(gv.FocusedRowHandle);
                string strSheetID = dr["SheetID"].ToString();
                string strSheetTpe = dr["SheetType"].ToString();
                SheetManage.Open(strSheetTpe, new object[] { strSheetID }, User.ParentForm);
            }
        }
        #endregion
        #region 查询
        public override void Search()
        {
            try
            {
                // Names and values are paired by position, so both lists must be filled in the
                // same order.
                ArrayList paraNames = new ArrayList();
                paraNames.Add("@Status");
                paraNames.Add("@StartDate");
                paraNames.Add("@EndDate");
                paraNames.Add("@LocationID");
                paraNames.Add("@SheetTypeID");
                ArrayList paraValues = new ArrayList();
                paraValues.Add(icbe_Status.EditValue);
                paraValues.Add(de_StartDate.Text);
                paraValues.Add(de_EndDate.Text);
                // When no location is selected, "-1" is sent; otherwise the LocID entry from the
                // picker's ValueList is used.
                paraValues.Add(pceb_Loc.ValueList.Count == 0 ? "-1" : pceb_Loc.ValueList["LocID"].ToString());
                paraValues.Add(icbe_SheetType.EditValue);
                // Clearing first drops the previous query's rows, which Merge on its own would
                // leave in place.
                ds.Tables["OrderSheet"].Clear();
                ds.Merge(da.LoadDS(User.HostName, "[P005M090_F007C001]", paraNames, paraValues));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        #region 导出Excel
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv, "5090");
        }
        #endregion
    }
}
