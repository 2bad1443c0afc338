/*
 * Shows a filterable list of stock movement sheets and lets the user open one of them or export
 * the list to Excel. The constructor that takes arguments supplies the data access object and the
 * shared DataSet. LoadControl must run before Search, because it sets up the location picker and
 * binds the grid to the MoveSheet table. Search then empties that table and merges in the rows
 * that the stored procedure returns for the chosen status, date range, location and sheet type. A
 * button column in each row passes that row's SheetID and SheetType to SheetManage.Open.
 */
using System;
using System.Data;
using System.Drawing;
using HX.PublicModule;
using ClientSys;
using ClientUtility;
using P001.M010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using RemotingUtility;


namespace P005.M090
{
    public class F007C002 : ModuleControl
    {
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private PanelControl panelControl1;
        private GridControl gc;
        private GridView gv;
        private GridColumn colSheetCode;
        private GridColumn colSheetDate;
        private GridColumn colStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private GridColumn colMakerName;
        private GridColumn colAuditorName;
        private GridColumn colQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DateEdit de_EndDate;
        private DateEdit de_StartDate;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LabelControl labelControl1;
        private ImageComboBoxEdit icbe_SheetType;
        private PopupContainerEditSearchBase pceb_Loc;
        private LabelControl labelControl3;
        private GridColumn colSheetType;
        private GridColumn colLocName;
        private ImageComboBoxEdit icbe_Status;
        private LabelControl labelControl2;
        private GridColumn colAccDate;
        private GridColumn colSendSto;
        private GridColumn colReceiveSto;
        private GridColumn colStoName;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_SheetType;
        /// <summary>
        /// Stays null after the parameterless constructor, so a later Search fails there and shows
        /// the exception message.
        /// </summary>
        private IRDataAccess da = null;
        private GridColumn colLookSheet;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe_LookSheet;
        private System.ComponentModel.IContainer components;

        public F007C002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DataSet goes to the base class and becomes the ds that LoadControl binds and Search
        /// refills.
        /// </summary>
        public F007C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            pceb_Loc.DisplayMember = "LocName";
            pceb_Loc.FieldsList = new Fields[]{
                new Fields("LocID","LocID"),
                new Fields("LocCode","LocCode"),
                new Fields("LocName","LocName")
            };
            pceb_Loc.PopupTypeStyle = PopupType.ListOnly | PopupType.AllList;
            gc.DataSource = ds.Tables["MoveSheet"];
            // Both date filters start at today's date, written as short-date text, which is what
            // Search sends.
            de_StartDate.Text = DateTime.Now.ToShortDateString();
            de_EndDate.Text = DateTime.Now.ToShortDateString();
            gv.IndicatorWidth = 30;
            gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
            ribe_LookSheet.Click += new EventHandler(ribe_LookSheet_Click);
        }
        #region 自动编号
        /// <summary>
        /// Shows 1-based row numbers in the indicator column, so handle 0 shows "1". Negative
        /// handles keep their default text, and the indicator image is cleared for every row.
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int handel = e.RowHandle;
            if (handel >= 0)
            {
                handel = handel + 1;
                e.Info.DisplayText = handel.ToString();
            }
            e.Info.ImageIndex = -1;
        }
        #endregion

        #region 查看单据
        private void ribe_LookSheet_Click(object sender, EventArgs e)
        {
            if (gv.RowCount != 0)
            {

                // Only a row count of zero is checked before reading the focused row.
                DataRow dr = gv.GetDataRow(gv.FocusedRowHandle);
                string sheetId = dr["SheetID"].ToString();
                string sheetType = dr["SheetType"].ToString();
                SheetManage.Open(sheetType, new object[] { sheetId }, User.ParentForm);
            }
        }
        #endregion

        /// <summary>
        /// Parameter names and values are matched by position, so both lists must be kept in the
        /// same order.
        /// </summary>
        public override void Search()
        {
            // Any failure while loading is shown to the user and the grid keeps whatever the table
            // holds at that point.
            try
            {
                //参数列表
                System.Collections.ArrayList parms = new System.Collections.ArrayList();
                parms.Add("@Status");
                parms.Add("@StartDate");
                parms.Add("@EndDate");
                parms.Add("@LocationID");
                parms.Add("@SheetTypeID");
                System.Collections.ArrayList Data = new System.Collections.ArrayList();
                // The "全部" items of the status and sheet type combos carry -1 and are sent as is,
                // like the other items.
                Data.Add(icbe_Status.EditValue);
                Data.Add(de_StartDate.Text);
                Data.Add(de_EndDate.Text);
                // When no location has been picked, the value list is empty and "-1" is sent in
                // place of a LocID.
                Data.Add(pceb_Loc.ValueList.Count == 0 ? "-1" : pceb_Loc.ValueList["LocID"].ToString());
                Data.Add(icbe_SheetType.EditValue);
                // The table is cleared first so that rows from the previous search do not remain.
                // DataSet.Merge adds rows to the bound table only if the returned table is also
                // named MoveSheet.
                ds.Tables["MoveSheet"].Clear();
                ds.Merge(da.LoadDS(User.HostName, "[P005M090_F007C002]", parms, Data));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
        }


        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid through the inherited helper.
            ExportDetailToExcel(gv, "5090");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The quantity and amount total columns are added to the view, but they are not set
        /// visible. The grid status editor uses the same values 0 to 6 as the filter combo, without
        /// its -1 entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F007C002));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Loc = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_SheetType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendSto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveSto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLookSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribe_LookSheet = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribe_LookSheet)).BeginInit();
            this.SuspendLayout();
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.icbe_Status);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.pceb_Loc);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.icbe_SheetType);
            this.panelControl1.Controls.Add(this.de_EndDate);
            this.panelControl1.Controls.Add(this.de_StartDate);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(717, 52);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.Text = "panelControl1";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(548, 18);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(150, 23);
            this.icbe_Status.TabIndex = 34;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(474, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "单据状态：";
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.DisplayMember = "";
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataSet = null;
            this.pceb_Loc.Location = new System.Drawing.Point(310, 18);
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.ListOnly;
            this.pceb_Loc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Loc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Loc.Properties.PopupSizeable = false;
            this.pceb_Loc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Loc.Properties.ShowPopupCloseButton = false;
            this.pceb_Loc.Properties.ShowPopupShadow = false;
            this.pceb_Loc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Loc.Size = new System.Drawing.Size(150, 23);
            this.pceb_Loc.TabIndex = 32;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(260, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "地点：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "单据类型：";
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(91, 18);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他出库单", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他入库单", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨请求单", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨发出单", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨接收单", 4, -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(155, 23);
            this.icbe_SheetType.TabIndex = 12;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(952, 18);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 23);
            this.de_EndDate.TabIndex = 10;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(750, 18);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 23);
            this.de_StartDate.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(914, 22);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(712, 22);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "从：";
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 52);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Quantity,
            this.rite_Amount,
            this.ricb_SheetType,
            this.ribe_LookSheet});
            this.gc.Size = new System.Drawing.Size(717, 589);
            this.gc.TabIndex = 13;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetType,
            this.colLocName,
            this.colSheetCode,
            this.colSheetDate,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
            this.colQuantity,
            this.colAmount,
            this.colAccDate,
            this.colSendSto,
            this.colReceiveSto,
            this.colStoName,
            this.colLookSheet});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            // 
            // colSheetType
            // 
            this.colSheetType.Caption = "单据类型";
            this.colSheetType.ColumnEdit = this.ricb_SheetType;
            this.colSheetType.FieldName = "SheetType";
            this.colSheetType.Name = "colSheetType";
            this.colSheetType.OptionsColumn.ReadOnly = true;
            this.colSheetType.Visible = true;
            this.colSheetType.VisibleIndex = 0;
            this.colSheetType.Width = 86;
            // 
            // ricb_SheetType
            // 
            this.ricb_SheetType.AutoHeight = false;
            this.ricb_SheetType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_SheetType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其它出库单", 25010, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其它入库单", 25020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨请求单", 25030, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨发出单", 25040, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨接收单", 25050, -1)});
            this.ricb_SheetType.Name = "ricb_SheetType";
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 1;
            this.colLocName.Width = 86;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 2;
            this.colSheetCode.Width = 86;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 3;
            this.colSheetDate.Width = 86;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 6;
            this.colStatusID.Width = 86;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 5;
            this.colMakerName.Width = 86;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 4;
            this.colAuditorName.Width = 86;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量合计";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额合计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "过帐日期";
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 7;
            this.colAccDate.Width = 86;
            // 
            // colSendSto
            // 
            this.colSendSto.Caption = "发出仓";
            this.colSendSto.FieldName = "SendStorageName";
            this.colSendSto.Name = "colSendSto";
            this.colSendSto.OptionsColumn.ReadOnly = true;
            this.colSendSto.Visible = true;
            this.colSendSto.VisibleIndex = 9;
            this.colSendSto.Width = 86;
            // 
            // colReceiveSto
            // 
            this.colReceiveSto.Caption = "接收仓";
            this.colReceiveSto.FieldName = "ReceiveStorageName";
            this.colReceiveSto.Name = "colReceiveSto";
            this.colReceiveSto.OptionsColumn.ReadOnly = true;
            this.colReceiveSto.Visible = true;
            this.colReceiveSto.VisibleIndex = 10;
            this.colReceiveSto.Width = 86;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "出/入仓";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 8;
            this.colStoName.Width = 86;
            // 
            // colLookSheet
            // 
            this.colLookSheet.ColumnEdit = this.ribe_LookSheet;
            this.colLookSheet.Name = "colLookSheet";
            this.colLookSheet.OptionsColumn.AllowSize = false;
            this.colLookSheet.OptionsColumn.FixedWidth = true;
            this.colLookSheet.Visible = true;
            this.colLookSheet.VisibleIndex = 11;
            this.colLookSheet.Width = 25;
            // 
            // ribe_LookSheet
            // 
            this.ribe_LookSheet.AutoHeight = false;
            this.ribe_LookSheet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ribe_LookSheet.Name = "ribe_LookSheet";
            this.ribe_LookSheet.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // F007C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl1);
            this.Name = "F007C002";
            this.Size = new System.Drawing.Size(717, 641);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribe_LookSheet)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
