namespace P005.M080
{
    partial class F001C101
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C101));
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSizeGName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostSeasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecadeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsProperty1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsProperty2Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsProperty3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnLineDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBackCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRebatesPercen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPresetPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIPPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_VIPPrice = new P001.M080.RepositoryItemTextEditDecimal();
            this.colSpecialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ricb_Color = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.rilueUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.txt_SearchBrand = new HX.PublicModule.TextEditEx();
            this.txt_SearchBBType = new HX.PublicModule.TextEditEx();
            this.txt_SearchBMType = new HX.PublicModule.TextEditEx();
            this.txt_SearchBSType = new HX.PublicModule.TextEditEx();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SearchGoodsProperty3 = new HX.PublicModule.TextEditEx();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Import1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.mydn = new P001.M080.MyDataNavigator();
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
            this.txtgoodsname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtgoodscode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_VIPPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchGoodsProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodsname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodscode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Goods
            // 
            this.gc_Goods.ContextMenuStrip = this.cms;
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 78);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_Status,
            this.rite_Price,
            this.rite_VIPPrice,
            this.rite_Discount,
            this.rick_IsSelect,
            this.ricb_Color,
            this.rilueUnit});
            this.gc_Goods.Size = new System.Drawing.Size(1549, 710);
            this.gc_Goods.TabIndex = 15;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});

            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem,
            this.批量修改ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(149, 92);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
            // 
            // 批量修改ToolStripMenuItem
            // 
            this.批量修改ToolStripMenuItem.Name = "批量修改ToolStripMenuItem";
            this.批量修改ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.批量修改ToolStripMenuItem.Text = "批量修改";
            this.批量修改ToolStripMenuItem.Click += new System.EventHandler(this.批量修改ToolStripMenuItem_Click);
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsID,
            this.colIsDeleted,
            this.colGoodsCode,
            this.colGoodsName,
            this.colHelpCode,
            this.colFactoryCode,
            this.colBrandName,
            this.colRelName,
            this.colColorsName,
            this.colGSizeGName,
            this.colPrice,
            this.colDiscount,
            this.colDiscPrice,
            this.colCostPrice,
            this.colBBTypeName,
            this.colBMTypeName,
            this.colBSTypeName,
            this.colUnit,
            this.colFabricName,
            this.colSeriesName,
            this.colPostSeasonName,
            this.colDecadeName,
            this.colSeasonName,
            this.colGenderName,
            this.colDivisionName,
            this.colChannelName,
            this.colStoryName,
            this.colGoodsProperty1Name,
            this.colGoodsProperty2Name,
            this.colGoodsProperty3Name,
            this.colOnLineDate,
            this.colBackCycle,
            this.colMakerName,
            this.colAuditorName,
            this.colAuditorDate,
            this.colOperateName,
            this.colRebatesPercen,
            this.colGoodsStatusID,
            this.colPresetPrice1,
            this.colPresetPrice2,
            this.colPresetPrice3,
            this.colPresetPrice4,
            this.colPresetPrice5,
            this.colVIPPrice,
            this.colSpecialPrice});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsSelection.MultiSelect = true;
            this.gv_Goods.OptionsView.ColumnAutoWidth = false;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            // 
            // colGoodsID
            // 
            this.colGoodsID.Caption = "GoodsID";
            this.colGoodsID.FieldName = "GoodsGroupID";
            this.colGoodsID.Name = "colGoodsID";
            this.colGoodsID.OptionsColumn.ReadOnly = true;
            this.colGoodsID.Width = 20;
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsSelect";
            this.colIsDeleted.ImageIndex = 0;
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.OptionsColumn.AllowSize = false;
            this.colIsDeleted.OptionsColumn.FixedWidth = true;
            this.colIsDeleted.Visible = true;
            this.colIsDeleted.VisibleIndex = 0;
            this.colIsDeleted.Width = 30;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsGroupCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.AllowEdit = false;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 50;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款式名称";
            this.colGoodsName.FieldName = "GoodsGroupName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 80;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 3;
            this.colHelpCode.Width = 70;
            // 
            // colFactoryCode
            // 
            this.colFactoryCode.Caption = "原货号";
            this.colFactoryCode.FieldName = "FactoryCode";
            this.colFactoryCode.Name = "colFactoryCode";
            this.colFactoryCode.Visible = true;
            this.colFactoryCode.VisibleIndex = 4;
            this.colFactoryCode.Width = 70;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌*";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.MinWidth = 50;
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 5;
            this.colBrandName.Width = 70;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商*";
            this.colRelName.FieldName = "RelName";
            this.colRelName.MinWidth = 50;
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 6;
            this.colRelName.Width = 70;
            // 
            // colColorsName
            // 
            this.colColorsName.Caption = "颜色*";
            this.colColorsName.FieldName = "ColorsName";
            this.colColorsName.MinWidth = 50;
            this.colColorsName.Name = "colColorsName";
            this.colColorsName.Visible = true;
            this.colColorsName.VisibleIndex = 7;
            this.colColorsName.Width = 70;
            // 
            // colGSizeGName
            // 
            this.colGSizeGName.Caption = "尺码组*";
            this.colGSizeGName.FieldName = "GSizeGName";
            this.colGSizeGName.Name = "colGSizeGName";
            this.colGSizeGName.Visible = true;
            this.colGSizeGName.VisibleIndex = 8;
            this.colGSizeGName.Width = 70;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 9;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowSize = false;
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 10;
            // 
            // rite_Discount
            // 
            this.rite_Discount.Appearance.Options.UseTextOptions = true;
            this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "零售净价";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.AllowSize = false;
            this.colDiscPrice.OptionsColumn.FixedWidth = true;
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 11;
            // 
            // colCostPrice
            // 
            this.colCostPrice.Caption = "标准成本";
            this.colCostPrice.ColumnEdit = this.rite_Price;
            this.colCostPrice.FieldName = "CostPrice";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.OptionsColumn.AllowSize = false;
            this.colCostPrice.OptionsColumn.FixedWidth = true;
            this.colCostPrice.Visible = true;
            this.colCostPrice.VisibleIndex = 12;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类*";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.MinWidth = 50;
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 13;
            this.colBBTypeName.Width = 70;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.MinWidth = 50;
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 14;
            this.colBMTypeName.Width = 50;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.MinWidth = 50;
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 15;
            this.colBSTypeName.Width = 50;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 16;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.MinWidth = 50;
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 17;
            this.colFabricName.Width = 50;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.MinWidth = 50;
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 18;
            this.colSeriesName.Width = 50;
            // 
            // colPostSeasonName
            // 
            this.colPostSeasonName.Caption = "发布季";
            this.colPostSeasonName.FieldName = "PostSeasonName";
            this.colPostSeasonName.MinWidth = 50;
            this.colPostSeasonName.Name = "colPostSeasonName";
            this.colPostSeasonName.Visible = true;
            this.colPostSeasonName.VisibleIndex = 19;
            this.colPostSeasonName.Width = 70;
            // 
            // colDecadeName
            // 
            this.colDecadeName.Caption = "年代";
            this.colDecadeName.FieldName = "DecadeName";
            this.colDecadeName.MinWidth = 50;
            this.colDecadeName.Name = "colDecadeName";
            this.colDecadeName.Visible = true;
            this.colDecadeName.VisibleIndex = 20;
            this.colDecadeName.Width = 50;
            // 
            // colSeasonName
            // 
            this.colSeasonName.Caption = "季节";
            this.colSeasonName.FieldName = "SeasonName";
            this.colSeasonName.MinWidth = 50;
            this.colSeasonName.Name = "colSeasonName";
            this.colSeasonName.Visible = true;
            this.colSeasonName.VisibleIndex = 21;
            this.colSeasonName.Width = 50;
            // 
            // colGenderName
            // 
            this.colGenderName.Caption = "性别";
            this.colGenderName.FieldName = "GenderName";
            this.colGenderName.MinWidth = 50;
            this.colGenderName.Name = "colGenderName";
            this.colGenderName.Visible = true;
            this.colGenderName.VisibleIndex = 22;
            this.colGenderName.Width = 50;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.MinWidth = 50;
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 23;
            this.colDivisionName.Width = 70;
            // 
            // colChannelName
            // 
            this.colChannelName.Caption = "销售渠道";
            this.colChannelName.FieldName = "ChannelName";
            this.colChannelName.MinWidth = 50;
            this.colChannelName.Name = "colChannelName";
            this.colChannelName.Visible = true;
            this.colChannelName.VisibleIndex = 24;
            this.colChannelName.Width = 80;
            // 
            // colStoryName
            // 
            this.colStoryName.Caption = "故事";
            this.colStoryName.FieldName = "StoryName";
            this.colStoryName.MinWidth = 50;
            this.colStoryName.Name = "colStoryName";
            this.colStoryName.Visible = true;
            this.colStoryName.VisibleIndex = 25;
            this.colStoryName.Width = 50;
            // 
            // colGoodsProperty1Name
            // 
            this.colGoodsProperty1Name.Caption = "属性1";
            this.colGoodsProperty1Name.FieldName = "GoodsProperty1Name";
            this.colGoodsProperty1Name.MinWidth = 50;
            this.colGoodsProperty1Name.Name = "colGoodsProperty1Name";
            this.colGoodsProperty1Name.Visible = true;
            this.colGoodsProperty1Name.VisibleIndex = 26;
            this.colGoodsProperty1Name.Width = 70;
            // 
            // colGoodsProperty2Name
            // 
            this.colGoodsProperty2Name.Caption = "属性2";
            this.colGoodsProperty2Name.FieldName = "GoodsProperty2Name";
            this.colGoodsProperty2Name.MinWidth = 50;
            this.colGoodsProperty2Name.Name = "colGoodsProperty2Name";
            this.colGoodsProperty2Name.Visible = true;
            this.colGoodsProperty2Name.VisibleIndex = 27;
            this.colGoodsProperty2Name.Width = 70;
            // 
            // colGoodsProperty3Name
            // 
            this.colGoodsProperty3Name.Caption = "特殊类型";
            this.colGoodsProperty3Name.FieldName = "GoodsProperty3Name";
            this.colGoodsProperty3Name.MinWidth = 50;
            this.colGoodsProperty3Name.Name = "colGoodsProperty3Name";
            this.colGoodsProperty3Name.Visible = true;
            this.colGoodsProperty3Name.VisibleIndex = 28;
            this.colGoodsProperty3Name.Width = 70;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.MinWidth = 50;
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 29;
            this.colOnLineDate.Width = 70;
            // 
            // colBackCycle
            // 
            this.colBackCycle.Caption = "周期";
            this.colBackCycle.FieldName = "BackCycle";
            this.colBackCycle.Name = "colBackCycle";
            this.colBackCycle.Visible = true;
            this.colBackCycle.VisibleIndex = 30;
            this.colBackCycle.Width = 70;
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "创建人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.MinWidth = 50;
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.AllowEdit = false;
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 31;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "最后编辑人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.MinWidth = 70;
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.AllowEdit = false;
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 32;
            this.colAuditorName.Width = 80;
            // 
            // colAuditorDate
            // 
            this.colAuditorDate.Caption = "最后编辑日期";
            this.colAuditorDate.FieldName = "AuditorDate";
            this.colAuditorDate.MinWidth = 70;
            this.colAuditorDate.Name = "colAuditorDate";
            this.colAuditorDate.OptionsColumn.AllowEdit = false;
            this.colAuditorDate.OptionsColumn.ReadOnly = true;
            this.colAuditorDate.Visible = true;
            this.colAuditorDate.VisibleIndex = 33;
            this.colAuditorDate.Width = 90;
            // 
            // colOperateName
            // 
            this.colOperateName.Caption = "经营类型";
            this.colOperateName.FieldName = "OperateName";
            this.colOperateName.Name = "colOperateName";
            this.colOperateName.Visible = true;
            this.colOperateName.VisibleIndex = 34;
            // 
            // colRebatesPercen
            // 
            this.colRebatesPercen.Caption = "返点比例";
            this.colRebatesPercen.ColumnEdit = this.rite_Price;
            this.colRebatesPercen.FieldName = "RebatesPercen";
            this.colRebatesPercen.Name = "colRebatesPercen";
            this.colRebatesPercen.Visible = true;
            this.colRebatesPercen.VisibleIndex = 35;
            // 
            // colGoodsStatusID
            // 
            this.colGoodsStatusID.Caption = "状态";
            this.colGoodsStatusID.ColumnEdit = this.ricb_Status;
            this.colGoodsStatusID.FieldName = "GoodsStatusID";
            this.colGoodsStatusID.Name = "colGoodsStatusID";
            this.colGoodsStatusID.OptionsColumn.AllowSize = false;
            this.colGoodsStatusID.OptionsColumn.FixedWidth = true;
            this.colGoodsStatusID.Visible = true;
            this.colGoodsStatusID.VisibleIndex = 36;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", ((object)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", ((object)(1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", ((object)(2)), -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colPresetPrice1
            // 
            this.colPresetPrice1.Caption = "预设售价1";
            this.colPresetPrice1.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice1.FieldName = "PresetPrice1";
            this.colPresetPrice1.Name = "colPresetPrice1";
            this.colPresetPrice1.Visible = true;
            this.colPresetPrice1.VisibleIndex = 37;
            // 
            // colPresetPrice2
            // 
            this.colPresetPrice2.Caption = "预设售价2";
            this.colPresetPrice2.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice2.FieldName = "PresetPrice2";
            this.colPresetPrice2.Name = "colPresetPrice2";
            this.colPresetPrice2.Visible = true;
            this.colPresetPrice2.VisibleIndex = 38;
            // 
            // colPresetPrice3
            // 
            this.colPresetPrice3.Caption = "预设售价3";
            this.colPresetPrice3.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice3.FieldName = "PresetPrice3";
            this.colPresetPrice3.Name = "colPresetPrice3";
            this.colPresetPrice3.Visible = true;
            this.colPresetPrice3.VisibleIndex = 39;
            // 
            // colPresetPrice4
            // 
            this.colPresetPrice4.Caption = "预设售价4";
            this.colPresetPrice4.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice4.FieldName = "PresetPrice4";
            this.colPresetPrice4.Name = "colPresetPrice4";
            this.colPresetPrice4.Visible = true;
            this.colPresetPrice4.VisibleIndex = 40;
            // 
            // colPresetPrice5
            // 
            this.colPresetPrice5.Caption = "预设售价5";
            this.colPresetPrice5.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice5.FieldName = "PresetPrice5";
            this.colPresetPrice5.Name = "colPresetPrice5";
            this.colPresetPrice5.Visible = true;
            this.colPresetPrice5.VisibleIndex = 41;
            // 
            // colVIPPrice
            // 
            this.colVIPPrice.Caption = "会员价";
            this.colVIPPrice.ColumnEdit = this.rite_VIPPrice;
            this.colVIPPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colVIPPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVIPPrice.FieldName = "VIPPrice";
            this.colVIPPrice.Name = "colVIPPrice";
            this.colVIPPrice.Visible = true;
            this.colVIPPrice.VisibleIndex = 42;
            // 
            // rite_VIPPrice
            // 
            this.rite_VIPPrice.Appearance.Options.UseTextOptions = true;
            this.rite_VIPPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_VIPPrice.AutoHeight = false;
            this.rite_VIPPrice.DecimalType = "";
            this.rite_VIPPrice.Dot = -1;
            this.rite_VIPPrice.Mask.EditMask = "f2";
            this.rite_VIPPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_VIPPrice.Mask.UseMaskAsDisplayFormat = true;
            this.rite_VIPPrice.MaskType = "f";
            this.rite_VIPPrice.Name = "rite_VIPPrice";
            this.rite_VIPPrice.Rounding = "A";
            // 
            // colSpecialPrice
            // 
            this.colSpecialPrice.Caption = "特价";
            this.colSpecialPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colSpecialPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpecialPrice.FieldName = "SpecialPrice";
            this.colSpecialPrice.Name = "colSpecialPrice";
            this.colSpecialPrice.Visible = true;
            this.colSpecialPrice.VisibleIndex = 43;
            // 
            // rick_IsSelect
            // 
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            // 
            // ricb_Color
            // 
            this.ricb_Color.AutoHeight = false;
            this.ricb_Color.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Color.Name = "ricb_Color";
            // 
            // rilueUnit
            // 
            this.rilueUnit.AutoHeight = false;
            this.rilueUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueUnit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCode", "助记码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueUnit.DisplayMember = "HelpCodeName";
            this.rilueUnit.Name = "rilueUnit";
            this.rilueUnit.ValueMember = "Name";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupBox1);
            this.panelControl2.Controls.Add(this.txt_SearchBrand);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txt_SearchGoodsProperty3);
            this.panelControl2.Controls.Add(this.txt_SearchBSType);
            this.panelControl2.Controls.Add(this.txt_SearchBMType);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txt_SearchBBType);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl36);
            this.panelControl2.Controls.Add(this.btn_Import);
            this.panelControl2.Controls.Add(this.btn_Import1);
            this.panelControl2.Controls.Add(this.btn_ViewEvent);
            this.panelControl2.Controls.Add(this.labelControl29);
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.ce_All);
            this.panelControl2.Controls.Add(this.txtgoodsname);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtgoodscode);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1549, 78);
            this.panelControl2.TabIndex = 16;
            this.panelControl2.Text = "panelControl2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.simpleButton1);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Location = new System.Drawing.Point(1081, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(217, 67);
            this.groupBox1.TabIndex = 117;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品图片";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(36, 39);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(173, 23);
            this.simpleButton1.TabIndex = 116;
            this.simpleButton1.Text = "批量上传";
            this.simpleButton1.Click += new System.EventHandler(this.BatBtnImg_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(39, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(37, 18);
            this.radioButton1.TabIndex = 112;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "无";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Checked);

            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(160, 14);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(49, 18);
            this.radioButton3.TabIndex = 114;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "编辑";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton1_Checked);

            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(93, 14);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(49, 18);
            this.radioButton2.TabIndex = 113;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "查看";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton1_Checked);
            // 
            // txt_SearchBrand
            // 
            this.txt_SearchBrand.AllowNull = false;
            this.txt_SearchBrand.EditValue = "";
            this.txt_SearchBrand.InputMember = "BrandCode";
            this.txt_SearchBrand.IsSearch = true;
            this.txt_SearchBrand.Location = new System.Drawing.Point(134, 37);
            this.txt_SearchBrand.Name = "txt_SearchBrand";
            this.txt_SearchBrand.NextControl = this.txt_SearchBBType;
            this.txt_SearchBrand.SDI = null;
            this.txt_SearchBrand.ShowMember = "BrandName";
            this.txt_SearchBrand.Size = new System.Drawing.Size(133, 21);
            this.txt_SearchBrand.TabIndex = 107;
            this.txt_SearchBrand.Tag = "";
            this.txt_SearchBrand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SearchBrand.ValueList")));
            // 
            // txt_SearchBBType
            // 
            this.txt_SearchBBType.AllowNull = false;
            this.txt_SearchBBType.EditValue = "";
            this.txt_SearchBBType.InputMember = "BBTypeCode";
            this.txt_SearchBBType.IsSearch = true;
            this.txt_SearchBBType.Location = new System.Drawing.Point(327, 37);
            this.txt_SearchBBType.Name = "txt_SearchBBType";
            this.txt_SearchBBType.NextControl = this.txt_SearchBMType;
            this.txt_SearchBBType.SDI = null;
            this.txt_SearchBBType.ShowMember = "BBTypeName";
            this.txt_SearchBBType.Size = new System.Drawing.Size(133, 21);
            this.txt_SearchBBType.TabIndex = 103;
            this.txt_SearchBBType.Tag = "";
            this.txt_SearchBBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SearchBBType.ValueList")));
            // 
            // txt_SearchBMType
            // 
            this.txt_SearchBMType.AllowNull = false;
            this.txt_SearchBMType.EditValue = "";
            this.txt_SearchBMType.InputMember = "BMTypeCode";
            this.txt_SearchBMType.IsSearch = true;
            this.txt_SearchBMType.Location = new System.Drawing.Point(508, 37);
            this.txt_SearchBMType.Name = "txt_SearchBMType";
            this.txt_SearchBMType.NextControl = this.txt_SearchBSType;
            this.txt_SearchBMType.SDI = null;
            this.txt_SearchBMType.ShowMember = "BMTypeName";
            this.txt_SearchBMType.Size = new System.Drawing.Size(133, 21);
            this.txt_SearchBMType.TabIndex = 105;
            this.txt_SearchBMType.Tag = "";
            this.txt_SearchBMType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SearchBMType.ValueList")));
            // 
            // txt_SearchBSType
            // 
            this.txt_SearchBSType.AllowNull = false;
            this.txt_SearchBSType.EditValue = "";
            this.txt_SearchBSType.InputMember = "BSTypeCode";
            this.txt_SearchBSType.IsSearch = true;
            this.txt_SearchBSType.Location = new System.Drawing.Point(692, 37);
            this.txt_SearchBSType.Name = "txt_SearchBSType";
            this.txt_SearchBSType.NextControl = null;
            this.txt_SearchBSType.SDI = null;
            this.txt_SearchBSType.ShowMember = "BSTypeName";
            this.txt_SearchBSType.Size = new System.Drawing.Size(133, 21);
            this.txt_SearchBSType.TabIndex = 105;
            this.txt_SearchBSType.Tag = "";
            this.txt_SearchBSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SearchBSType.ValueList")));
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(92, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 108;
            this.labelControl2.Text = "品牌：";
            // 
            // txt_SearchGoodsProperty3
            // 
            this.txt_SearchGoodsProperty3.AllowNull = false;
            this.txt_SearchGoodsProperty3.EditValue = "";
            this.txt_SearchGoodsProperty3.InputMember = "GoodsProperty3Code";
            this.txt_SearchGoodsProperty3.IsSearch = true;
            this.txt_SearchGoodsProperty3.Location = new System.Drawing.Point(692, 5);
            this.txt_SearchGoodsProperty3.Name = "txt_SearchGoodsProperty3";
            this.txt_SearchGoodsProperty3.NextControl = this.txt_SearchBrand;
            this.txt_SearchGoodsProperty3.SDI = null;
            this.txt_SearchGoodsProperty3.ShowMember = "GoodsProperty3Name";
            this.txt_SearchGoodsProperty3.Size = new System.Drawing.Size(133, 21);
            this.txt_SearchGoodsProperty3.TabIndex = 105;
            this.txt_SearchGoodsProperty3.Tag = "";
            this.txt_SearchGoodsProperty3.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SearchGoodsProperty3.ValueList")));

            //
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(466, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "中类：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(285, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 104;
            this.labelControl7.Text = "大类：";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(626, 10);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(60, 14);
            this.labelControl36.TabIndex = 43;
            this.labelControl36.Text = "特殊类型：";
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(925, 5);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(65, 23);
            this.btn_Import.TabIndex = 21;
            this.btn_Import.Text = "快速导入";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // btn_Import1
            // 
            this.btn_Import1.Location = new System.Drawing.Point(989, 5);
            this.btn_Import1.Name = "btn_Import1";
            this.btn_Import1.Size = new System.Drawing.Size(65, 23);
            this.btn_Import1.TabIndex = 21;
            this.btn_Import1.Text = "条码导入";
            this.btn_Import1.Click += new System.EventHandler(this.btn_BarCodeImport_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Location = new System.Drawing.Point(846, 5);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(80, 23);
            this.btn_ViewEvent.TabIndex = 20;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(650, 37);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 14);
            this.labelControl29.TabIndex = 18;
            this.labelControl29.Text = "小类：";
            // 
            // mydn
            // 
            // 
            // mydn.EmbeddedNavigator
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
            this.mydn.Location = new System.Drawing.Point(846, 31);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(208, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 11;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Left;
            this.mydn.TotalRows = 0;
            // 
            // ce_All
            // 
            this.ce_All.Location = new System.Drawing.Point(24, 38);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(54, 19);
            this.ce_All.TabIndex = 10;
            this.ce_All.CheckedChanged += new System.EventHandler(this.rick_IsSelect_CheckedChanged);
            // 
            // txtgoodsname
            // 
            this.txtgoodsname.Location = new System.Drawing.Point(419, 7);
            this.txtgoodsname.Name = "txtgoodsname";
            this.txtgoodsname.Size = new System.Drawing.Size(187, 21);
            this.txtgoodsname.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(353, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "款式名称：";
            // 
            // txtgoodscode
            // 
            this.txtgoodscode.Location = new System.Drawing.Point(134, 7);
            this.txtgoodscode.Name = "txtgoodscode";
            this.txtgoodscode.Size = new System.Drawing.Size(187, 21);
            this.txtgoodscode.TabIndex = 1;
            this.txtgoodscode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgoodscode_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(80, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "助记码：";
            // 
            // F001C101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C101";
            this.Size = new System.Drawing.Size(1549, 788);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_VIPPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchBSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchGoodsProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodsname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodscode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colFactoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colColorsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGSizeGName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesName;
        private DevExpress.XtraGrid.Columns.GridColumn colPostSeasonName;
        private DevExpress.XtraGrid.Columns.GridColumn colDecadeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeasonName;
        private DevExpress.XtraGrid.Columns.GridColumn colGenderName;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionName;
        private DevExpress.XtraGrid.Columns.GridColumn colChannelName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsProperty1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsProperty2Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsProperty3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colOnLineDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBackCycle;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_VIPPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateName;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Color;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colRebatesPercen;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private HX.PublicModule.TextEditEx txt_SearchBrand;
        private HX.PublicModule.TextEditEx txt_SearchBBType;
        private HX.PublicModule.TextEditEx txt_SearchBMType;
        private HX.PublicModule.TextEditEx txt_SearchBSType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private HX.PublicModule.TextEditEx txt_SearchGoodsProperty3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        private DevExpress.XtraEditors.SimpleButton btn_Import1;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private P001.M080.MyDataNavigator mydn;
        private DevExpress.XtraEditors.CheckEdit ce_All;
        private DevExpress.XtraEditors.TextEdit txtgoodsname;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtgoodscode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice3;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice4;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice5;
        private DevExpress.XtraGrid.Columns.GridColumn colVIPPrice;
        private System.Windows.Forms.ToolStripMenuItem 批量修改ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialPrice;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
    }
}
