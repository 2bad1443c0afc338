/*
 * A query screen that filters sheets by type, location, status, posting flag and date range, and
 * shows them in a read-only grid. LoadControl binds the grid to the "PosSheet" table of the
 * dataset handed to the base class, sets both dates to today and wires up row numbering and a
 * per-row view button. Search sends the six header filter values to a stored procedure through da,
 * then refills PosSheet with the results. The view button opens the focused row's sheet, and the
 * grid's context menu exports it to Excel.
 */
using ClientSys;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;
using HX.PublicModule;
using DevExpress.XtraGrid.Views.Base;
using ClientUtility;


namespace P005.M090
{
    /// <summary>
    /// 出入库单查询 窗体
    /// </summary>
    public partial class F007C005 : ModuleControl
    {
        /// <summary>
        /// Only the two-argument constructor sets this. After the parameterless one it stays null,
        /// so Search fails inside its try block and shows the error message.
        /// </summary>
        private IRDataAccess da = null;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private LabelControl labelControl1;
        private ImageComboBoxEdit icbe_SheetType;
        private P001.M010.PopupContainerEditSearchBase pceb_Loc;
        private LabelControl labelControl3;
        private GridColumn colSheetType;
        private RepositoryItemImageComboBox ricb_SheetType;
        private GridColumn colLocName;
        private ImageComboBoxEdit icbe_Status;
        private LabelControl labelControl2;
        private GridColumn colAccDate;
        private GridColumn colPosName;
        private LabelControl labelControl5;
        private ImageComboBoxEdit cboIsAcc;
        private GridColumn colLookSheet;
        private RepositoryItemButtonEdit ribe_LookSheet;

        public F007C005()
        {
            InitializeComponent();
        }

        public F007C005(IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();

            this.da = da;
        }

        public override void LoadControl()
        {
            pceb_Loc.DisplayMember = "LocName";
            pceb_Loc.FieldsList = new P001.M010.Fields[]{
                        new P001.M010.Fields("LocID", "LocID"),
                        new P001.M010.Fields("LocCode", "LocCode"),
                        new P001.M010.Fields("LocName", "LocName")
                        };
            // This replaces the popup style set in InitializeComponent.
            pceb_Loc.PopupTypeStyle = (P001.M010.PopupType)74;


            // Search refills this same table object rather than replacing it, so the binding set
            // here stays valid.
            gc.DataSource = ds.Tables["PosSheet"];
            // Search sends the editors' Text values, so the server receives dates as strings in
            // the current culture's short date format.
            de_StartDate.Text = System.DateTime.Now.ToShortDateString();
            de_EndDate.Text = System.DateTime.Now.ToShortDateString();

            gv.IndicatorWidth = 30;
            gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
            ribe_LookSheet.Click += new EventHandler(ribe_LookSheet_Click);
        }

        #region 网格序号
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            //写数据的顺序列
            int rowId = e.RowHandle;
            // Negative handles are not data rows and keep their default text. Data handles start
            // at 0, so handle 0 is shown as "1".
            if (rowId >= 0)
            {
                rowId += 1;
                e.Info.DisplayText = rowId.ToString();
            }

            // This is set for every row, so no indicator image is drawn.
            e.Info.ImageIndex = -1;
        }
        #endregion

        private void ribe_LookSheet_Click(object sender, EventArgs e)
        {
            // The RowCount check stops a click on an empty grid from reading a row. Otherwise the
            // focused row's SheetType and SheetID select which sheet SheetManage opens.
            if (gv.RowCount != 0)
            {
                DataRow dr = gv.GetDataRow(gv.FocusedRowHandle);
                string SheetID = dr["SheetID"].ToString();
                string SheetType = dr["SheetType"].ToString();

                SheetManage.Open(SheetType, new object[] { SheetID }, ClientSys.User.ParentForm);
            }
        }

        public override void Search()
        {
            try
            {
                // The names in al and the values in al1 are paired by position, so both lists must
                // keep the same order.
                ArrayList al = new ArrayList();
                al.Add("@Status");
                al.Add("@StartDate");
                al.Add("@EndDate");
                al.Add("@LocationID");
                al.Add("@SheetTypeID");
                al.Add("@IsAcc");
                ArrayList al1 = new ArrayList();
                al1.Add(icbe_Status.EditValue);
                al1.Add(de_StartDate.Text);
                al1.Add(de_EndDate.Text);
                // With no location chosen, "-1" is sent, the same "all" value the combo boxes use.
                // If the chosen LocID is 12, "12" is sent instead.
                al1.Add(pceb_Loc.ValueList.Count == 0 ? "-1" : pceb_Loc.ValueList["LocID"].ToString());
                al1.Add(icbe_SheetType.EditValue);
                al1.Add(cboIsAcc.EditValue);

                DataSet dsResult = da.LoadDS(ClientSys.User.HostName, "[P005M090_F007C005]", al, al1);
                // Clearing first keeps earlier results from remaining next to the merged rows.
                ds.Tables["PosSheet"].Clear();
                ds.Merge(dsResult);
            }
            catch (Exception ex)
            {
                // If LoadDS throws, the grid keeps its old rows. If Merge throws after Clear, the
                // grid is left empty.
                MessageBox.Show(ex.Message);
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv, "5090");
        }
    }
}
