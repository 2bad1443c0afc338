namespace P005.M020
{
    partial class F001C001
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.gc_Sto = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Sto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colIsExportXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_ExportXml = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIs3PL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_Is3PL = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pceb_CompanyName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LocName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Area = new P001.M010.PopupContainerEditBase();
            this.pceb_Region = new P001.M010.PopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ce_IsGradeLimit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Grade = new P001.M010.PopupContainerEditBase();
            this.de_ExportXmlDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Region = new DevExpress.XtraEditors.TextEdit();
            this.txt_Area = new DevExpress.XtraEditors.TextEdit();
            this.txt_Company = new DevExpress.XtraEditors.TextEdit();
            this.pceb_Company = new P001.M010.PopupContainerEditBase();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.de_LockDate = new DevExpress.XtraEditors.DateEdit();
            this.ce_IsLocked = new DevExpress.XtraEditors.CheckEdit();
            this.ce_IsNegativeStock = new DevExpress.XtraEditors.CheckEdit();
            this.icbe_CostType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.M080.MyDataNavigator();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtStoName = new DevExpress.XtraEditors.TextEdit();
            this.txtStoCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_ExportXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Is3PL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsGradeLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Grade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ExportXmlDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_LockDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsNegativeStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_CostType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Sto
            // 
            this.gc_Sto.ContextMenuStrip = this.cms;
            this.gc_Sto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Sto.EmbeddedNavigator.Name = "";
            this.gc_Sto.Location = new System.Drawing.Point(0, 38);
            this.gc_Sto.MainView = this.gv_Sto;
            this.gc_Sto.Name = "gc_Sto";
            this.gc_Sto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.pceb_CompanyName,
            this.rice_ExportXml,
            this.rice_Is3PL});
            this.gc_Sto.Size = new System.Drawing.Size(1434, 659);
            this.gc_Sto.TabIndex = 3;
            this.gc_Sto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sto});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Sto
            // 
            this.gv_Sto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoCode,
            this.colStoName,
            this.colStoTypeName,
            this.colIsExportXml,
            this.colIs3PL,
            this.colStoID,
            this.colIsOut,
            this.colIsIn});
            this.gv_Sto.GridControl = this.gc_Sto;
            this.gv_Sto.Images = this.imageList1;
            this.gv_Sto.Name = "gv_Sto";
            this.gv_Sto.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Sto.OptionsView.ShowDetailButtons = false;
            this.gv_Sto.OptionsView.ShowGroupPanel = false;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库代码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 0;
            this.colStoCode.Width = 232;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 1;
            this.colStoName.Width = 440;
            // 
            // colStoTypeName
            // 
            this.colStoTypeName.Caption = "仓库类型";
            this.colStoTypeName.ColumnEdit = this.popupContainerEdit;
            this.colStoTypeName.FieldName = "StoTypeName";
            this.colStoTypeName.Name = "colStoTypeName";
            this.colStoTypeName.Visible = true;
            this.colStoTypeName.VisibleIndex = 2;
            this.colStoTypeName.Width = 221;
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.AutoHeight = false;
            this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.popupContainerEdit.DataMember = "";
            this.popupContainerEdit.FieldsList = null;
            this.popupContainerEdit.FilterString = "";
            this.popupContainerEdit.InitDataset = null;
            this.popupContainerEdit.IsQuery = false;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.PopupSizeable = false;
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.GoodsList;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colIsExportXml
            // 
            this.colIsExportXml.ColumnEdit = this.rice_ExportXml;
            this.colIsExportXml.FieldName = "IsExportXml";
            this.colIsExportXml.ImageIndex = 0;
            this.colIsExportXml.Name = "colIsExportXml";
            this.colIsExportXml.OptionsColumn.AllowSize = false;
            this.colIsExportXml.OptionsColumn.FixedWidth = true;
            this.colIsExportXml.ToolTip = "定时导出XML格式的出入库文件";
            this.colIsExportXml.Width = 30;
            // 
            // rice_ExportXml
            // 
            this.rice_ExportXml.AutoHeight = false;
            this.rice_ExportXml.Name = "rice_ExportXml";
            // 
            // colIs3PL
            // 
            this.colIs3PL.ColumnEdit = this.rice_Is3PL;
            this.colIs3PL.FieldName = "Is3PL";
            this.colIs3PL.ImageIndex = 0;
            this.colIs3PL.Name = "colIs3PL";
            this.colIs3PL.OptionsColumn.AllowSize = false;
            this.colIs3PL.OptionsColumn.FixedWidth = true;
            this.colIs3PL.ToolTip = "3PL是否开启";
            this.colIs3PL.Visible = true;
            this.colIs3PL.VisibleIndex = 3;
            this.colIs3PL.Width = 30;
            // 
            // rice_Is3PL
            // 
            this.rice_Is3PL.AutoHeight = false;
            this.rice_Is3PL.Name = "rice_Is3PL";
            // 
            // colStoID
            // 
            this.colStoID.Caption = "StoID";
            this.colStoID.FieldName = "StoID";
            this.colStoID.Name = "colStoID";
            this.colStoID.OptionsColumn.ReadOnly = true;
            // 
            // colIsOut
            // 
            this.colIsOut.FieldName = "IsOut";
            this.colIsOut.ImageIndex = 0;
            this.colIsOut.Name = "colIsOut";
            this.colIsOut.OptionsColumn.AllowSize = false;
            this.colIsOut.OptionsColumn.FixedWidth = true;
            this.colIsOut.ToolTip = "是否可跨地点调出";
            this.colIsOut.Visible = true;
            this.colIsOut.VisibleIndex = 4;
            this.colIsOut.Width = 30;
            // 
            // colIsIn
            // 
            this.colIsIn.FieldName = "IsIn";
            this.colIsIn.ImageIndex = 0;
            this.colIsIn.Name = "colIsIn";
            this.colIsIn.OptionsColumn.AllowSize = false;
            this.colIsIn.OptionsColumn.FixedWidth = true;
            this.colIsIn.ToolTip = "是否可跨地点调入";
            this.colIsIn.Visible = true;
            this.colIsIn.VisibleIndex = 5;
            this.colIsIn.Width = 30;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // pceb_CompanyName
            // 
            this.pceb_CompanyName.AutoHeight = false;
            this.pceb_CompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_CompanyName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_CompanyName.DataMember = "";
            this.pceb_CompanyName.FieldsList = null;
            this.pceb_CompanyName.FilterString = "";
            this.pceb_CompanyName.InitDataset = null;
            this.pceb_CompanyName.IsQuery = false;
            this.pceb_CompanyName.Name = "pceb_CompanyName";
            this.pceb_CompanyName.PopupSizeable = false;
            this.pceb_CompanyName.PopupTypeStyle = P001.M010.PopupType.GoodsList;
            this.pceb_CompanyName.Rollback = true;
            this.pceb_CompanyName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_CompanyName.ShowPopupCloseButton = false;
            this.pceb_CompanyName.ShowPopupShadow = false;
            this.pceb_CompanyName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_CompanyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_CompanyName.ValueList")));
            this.pceb_CompanyName.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "所属地点：";
            // 
            // txt_LocName
            // 
            this.txt_LocName.Location = new System.Drawing.Point(69, 6);
            this.txt_LocName.Name = "txt_LocName";
            this.txt_LocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_LocName.Properties.ReadOnly = true;
            this.txt_LocName.Size = new System.Drawing.Size(553, 21);
            this.txt_LocName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(348, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "所属地区：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "所属区域：";
            // 
            // pceb_Area
            // 
            this.pceb_Area.DataMember = "";
            this.pceb_Area.DataSource = null;
            this.pceb_Area.FieldsList = null;
            this.pceb_Area.FilterString = "";
            this.pceb_Area.InitDataSet = null;
            this.pceb_Area.Location = new System.Drawing.Point(405, 57);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.NextControl = null;
            this.pceb_Area.PopupTypeStyle = P001.M010.PopupType.AreaList;
            this.pceb_Area.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Area.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Area.Properties.PopupSizeable = false;
            this.pceb_Area.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Area.Properties.ShowPopupCloseButton = false;
            this.pceb_Area.Properties.ShowPopupShadow = false;
            this.pceb_Area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Area.Size = new System.Drawing.Size(129, 21);
            this.pceb_Area.TabIndex = 7;
            this.pceb_Area.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Area.ValueList")));
            this.pceb_Area.WhereString = "";
            // 
            // pceb_Region
            // 
            this.pceb_Region.DataMember = "";
            this.pceb_Region.DataSource = null;
            this.pceb_Region.FieldsList = null;
            this.pceb_Region.FilterString = "";
            this.pceb_Region.InitDataSet = null;
            this.pceb_Region.Location = new System.Drawing.Point(69, 57);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.NextControl = null;
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.RegionList;
            this.pceb_Region.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Region.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Region.Properties.PopupSizeable = false;
            this.pceb_Region.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Region.Properties.ShowPopupCloseButton = false;
            this.pceb_Region.Properties.ShowPopupShadow = false;
            this.pceb_Region.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Region.Size = new System.Drawing.Size(128, 21);
            this.pceb_Region.TabIndex = 7;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ce_IsGradeLimit);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.pceb_Grade);
            this.panelControl1.Controls.Add(this.de_ExportXmlDate);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_Region);
            this.panelControl1.Controls.Add(this.txt_Area);
            this.panelControl1.Controls.Add(this.txt_Company);
            this.panelControl1.Controls.Add(this.pceb_Company);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_Remark);
            this.panelControl1.Controls.Add(this.de_LockDate);
            this.panelControl1.Controls.Add(this.ce_IsLocked);
            this.panelControl1.Controls.Add(this.ce_IsNegativeStock);
            this.panelControl1.Controls.Add(this.icbe_CostType);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_Region);
            this.panelControl1.Controls.Add(this.pceb_Area);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_LocName);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 697);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1434, 115);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // ce_IsGradeLimit
            // 
            this.ce_IsGradeLimit.Location = new System.Drawing.Point(783, 82);
            this.ce_IsGradeLimit.Name = "ce_IsGradeLimit";
            this.ce_IsGradeLimit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.ce_IsGradeLimit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.ce_IsGradeLimit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ce_IsGradeLimit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.ce_IsGradeLimit.Properties.Caption = "限制未填等级的商品销售";
            this.ce_IsGradeLimit.Size = new System.Drawing.Size(182, 19);
            this.ce_IsGradeLimit.TabIndex = 27;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(650, 85);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 26;
            this.labelControl15.Text = "货位等级：";
            // 
            // pceb_Grade
            // 
            this.pceb_Grade.DataMember = "";
            this.pceb_Grade.DataSource = null;
            this.pceb_Grade.FieldsList = null;
            this.pceb_Grade.FilterString = "";
            this.pceb_Grade.InitDataSet = null;
            this.pceb_Grade.Location = new System.Drawing.Point(710, 80);
            this.pceb_Grade.Name = "pceb_Grade";
            this.pceb_Grade.NextControl = null;
            this.pceb_Grade.PopupTypeStyle = P001.M010.PopupType.Location_GradeList;
            this.pceb_Grade.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Grade.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Grade.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Grade.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Grade.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Grade.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Grade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Grade.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Grade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Grade.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Grade.Properties.PopupSizeable = false;
            this.pceb_Grade.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Grade.Properties.ShowPopupCloseButton = false;
            this.pceb_Grade.Properties.ShowPopupShadow = false;
            this.pceb_Grade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Grade.Size = new System.Drawing.Size(60, 21);
            this.pceb_Grade.TabIndex = 25;
            this.pceb_Grade.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Grade.ValueList")));
            this.pceb_Grade.WhereString = "";
            this.pceb_Grade.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.pceb_Grade_CloseUp);
            // 
            // de_ExportXmlDate
            // 
            this.de_ExportXmlDate.EditValue = null;
            this.de_ExportXmlDate.Location = new System.Drawing.Point(762, 81);
            this.de_ExportXmlDate.Name = "de_ExportXmlDate";
            this.de_ExportXmlDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_ExportXmlDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_ExportXmlDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_ExportXmlDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_ExportXmlDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_ExportXmlDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_ExportXmlDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_ExportXmlDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_ExportXmlDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ExportXmlDate.Size = new System.Drawing.Size(127, 21);
            this.de_ExportXmlDate.TabIndex = 24;
            this.de_ExportXmlDate.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(650, 84);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(106, 14);
            this.labelControl14.TabIndex = 23;
            this.labelControl14.Text = "XML起始导出日期：";
            this.labelControl14.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(628, 60);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(324, 60);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 21;
            this.labelControl12.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(324, 35);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(628, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "*";
            // 
            // txt_Region
            // 
            this.txt_Region.Location = new System.Drawing.Point(196, 57);
            this.txt_Region.Name = "txt_Region";
            this.txt_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Region.Properties.ReadOnly = true;
            this.txt_Region.Size = new System.Drawing.Size(122, 21);
            this.txt_Region.TabIndex = 18;
            // 
            // txt_Area
            // 
            this.txt_Area.Location = new System.Drawing.Point(533, 57);
            this.txt_Area.Name = "txt_Area";
            this.txt_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Area.Properties.ReadOnly = true;
            this.txt_Area.Size = new System.Drawing.Size(89, 21);
            this.txt_Area.TabIndex = 17;
            // 
            // txt_Company
            // 
            this.txt_Company.Location = new System.Drawing.Point(196, 32);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Company.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Company.Properties.ReadOnly = true;
            this.txt_Company.Size = new System.Drawing.Size(122, 21);
            this.txt_Company.TabIndex = 16;
            // 
            // pceb_Company
            // 
            this.pceb_Company.DataMember = "";
            this.pceb_Company.DataSource = null;
            this.pceb_Company.FieldsList = null;
            this.pceb_Company.FilterString = "";
            this.pceb_Company.InitDataSet = null;
            this.pceb_Company.Location = new System.Drawing.Point(69, 32);
            this.pceb_Company.Name = "pceb_Company";
            this.pceb_Company.NextControl = null;
            this.pceb_Company.PopupTypeStyle = P001.M010.PopupType.RegionList;
            this.pceb_Company.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Company.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Company.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Company.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Company.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Company.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Company.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Company.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Company.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Company.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Company.Properties.PopupSizeable = false;
            this.pceb_Company.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Company.Properties.ShowPopupCloseButton = false;
            this.pceb_Company.Properties.ShowPopupShadow = false;
            this.pceb_Company.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Company.Size = new System.Drawing.Size(128, 21);
            this.pceb_Company.TabIndex = 15;
            this.pceb_Company.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Company.ValueList")));
            this.pceb_Company.WhereString = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "所属公司：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(69, 81);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(553, 21);
            this.txt_Remark.TabIndex = 13;
            // 
            // de_LockDate
            // 
            this.de_LockDate.EditValue = null;
            this.de_LockDate.Location = new System.Drawing.Point(405, 31);
            this.de_LockDate.Name = "de_LockDate";
            this.de_LockDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_LockDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_LockDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_LockDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_LockDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_LockDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_LockDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_LockDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_LockDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_LockDate.Size = new System.Drawing.Size(217, 21);
            this.de_LockDate.TabIndex = 12;
            this.de_LockDate.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.de_LockDate_CloseUp);
            // 
            // ce_IsLocked
            // 
            this.ce_IsLocked.Location = new System.Drawing.Point(707, 33);
            this.ce_IsLocked.Name = "ce_IsLocked";
            this.ce_IsLocked.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.ce_IsLocked.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.ce_IsLocked.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ce_IsLocked.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.ce_IsLocked.Properties.Caption = "冻结";
            this.ce_IsLocked.Size = new System.Drawing.Size(59, 19);
            this.ce_IsLocked.TabIndex = 11;
            this.ce_IsLocked.CheckedChanged += new System.EventHandler(this.ce_IsLocked_CheckedChanged);
            this.ce_IsLocked.Click += new System.EventHandler(this.ce_IsLocked_Click);
            // 
            // ce_IsNegativeStock
            // 
            this.ce_IsNegativeStock.Location = new System.Drawing.Point(707, 58);
            this.ce_IsNegativeStock.Name = "ce_IsNegativeStock";
            this.ce_IsNegativeStock.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.ce_IsNegativeStock.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.ce_IsNegativeStock.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ce_IsNegativeStock.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.ce_IsNegativeStock.Properties.Caption = "允许负库存";
            this.ce_IsNegativeStock.Size = new System.Drawing.Size(90, 19);
            this.ce_IsNegativeStock.TabIndex = 11;
            // 
            // icbe_CostType
            // 
            this.icbe_CostType.EditValue = 0;
            this.icbe_CostType.Location = new System.Drawing.Point(710, 5);
            this.icbe_CostType.Name = "icbe_CostType";
            this.icbe_CostType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.icbe_CostType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.icbe_CostType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.icbe_CostType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.icbe_CostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_CostType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移动加权平均法", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("个别计价法", 1, -1)});
            this.icbe_CostType.Size = new System.Drawing.Size(179, 21);
            this.icbe_CostType.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(348, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "锁定日期：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(650, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "成本核算：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "备      注：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txtStoName);
            this.panelControl2.Controls.Add(this.txtStoCode);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1434, 38);
            this.panelControl2.TabIndex = 9;
            this.panelControl2.Text = "panelControl2";
            // 
            // mydn
            // 
            this.mydn.Buttons.Append.Visible = false;
            this.mydn.Buttons.CancelEdit.Visible = false;
            this.mydn.Buttons.EndEdit.Visible = false;
            this.mydn.Buttons.First.Visible = false;
            this.mydn.Buttons.Last.Visible = false;
            this.mydn.Buttons.Next.Visible = false;
            this.mydn.Buttons.NextPage.Visible = false;
            this.mydn.Buttons.Prev.Visible = false;
            this.mydn.Buttons.PrevPage.Visible = false;
            this.mydn.Buttons.Remove.Visible = false;
            this.mydn.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0),
            new DevExpress.XtraEditors.NavigatorCustomButton(1),
            new DevExpress.XtraEditors.NavigatorCustomButton(4),
            new DevExpress.XtraEditors.NavigatorCustomButton(5)});
            this.mydn.GridView = null;
            this.mydn.IsFlag = false;
            this.mydn.Location = new System.Drawing.Point(776, 9);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(159, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 12;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(401, 14);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "仓库名称：";
            // 
            // txtStoName
            // 
            this.txtStoName.Location = new System.Drawing.Point(465, 11);
            this.txtStoName.Name = "txtStoName";
            this.txtStoName.Size = new System.Drawing.Size(305, 21);
            this.txtStoName.TabIndex = 2;
            // 
            // txtStoCode
            // 
            this.txtStoCode.Location = new System.Drawing.Point(80, 11);
            this.txtStoCode.Name = "txtStoCode";
            this.txtStoCode.Size = new System.Drawing.Size(305, 21);
            this.txtStoCode.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "仓库代码：";
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Sto);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1434, 812);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_ExportXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Is3PL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsGradeLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Grade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ExportXmlDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_LockDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsNegativeStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_CostType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Sto;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Sto;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_LocName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private P001.M010.PopupContainerEditBase pceb_Area;
        private P001.M010.PopupContainerEditBase pceb_Region;
        private DevExpress.XtraGrid.Columns.GridColumn colStoTypeName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_CostType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ce_IsNegativeStock;
        private DevExpress.XtraEditors.CheckEdit ce_IsLocked;
        private DevExpress.XtraEditors.DateEdit de_LockDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colIsExportXml;
        private System.Windows.Forms.ImageList imageList1;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_CompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colIs3PL;
        private P001.M010.PopupContainerEditBase pceb_Company;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn colStoID;
        private DevExpress.XtraEditors.TextEdit txt_Company;
        private DevExpress.XtraEditors.TextEdit txt_Region;
        private DevExpress.XtraEditors.TextEdit txt_Area;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtStoCode;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtStoName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private P001.M080.MyDataNavigator mydn;
        private DevExpress.XtraEditors.DateEdit de_ExportXmlDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_ExportXml;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Is3PL;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOut;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIn;
        private P001.M010.PopupContainerEditBase pceb_Grade;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit ce_IsGradeLimit;
    }
}
