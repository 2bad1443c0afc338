namespace P005.M080
{
    partial class F001C002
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Ref = new DevExpress.XtraEditors.SimpleButton();
            this.rdo_CreateCode = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Goods = new DevExpress.XtraEditors.TextEdit();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gcStorage = new DevExpress.XtraGrid.GridControl();
            this.gvSto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn仓库 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn仓库名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price_1 = new P001.M080.RepositoryItemTextEditDecimal();
            this.colStoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIPPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_VIPPrice = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Quantity_1 = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Amount_1 = new P001.M080.RepositoryItemTextEditDecimal();
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_CreateCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Goods.Properties)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_VIPPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.ce_All);
            this.panelControl1.Controls.Add(this.btn_Ref);
            this.panelControl1.Controls.Add(this.rdo_CreateCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Goods);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1645, 39);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(1037, 5);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(94, 28);
            this.btn_Print.TabIndex = 14;
            this.btn_Print.Text = "打印条码";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // ce_All
            // 
            this.ce_All.Location = new System.Drawing.Point(21, 14);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(75, 19);
            this.ce_All.TabIndex = 12;
            this.ce_All.CheckedChanged += new System.EventHandler(this.ce_All_CheckedChanged);
            // 
            // btn_Ref
            // 
            this.btn_Ref.Location = new System.Drawing.Point(923, 5);
            this.btn_Ref.Name = "btn_Ref";
            this.btn_Ref.Size = new System.Drawing.Size(94, 28);
            this.btn_Ref.TabIndex = 13;
            this.btn_Ref.Text = "刷新条码";
            this.btn_Ref.ToolTip = "刷新条码是根据尺寸重新创建条码";
            this.btn_Ref.Click += new System.EventHandler(this.btn_Ref_Click);
            // 
            // rdo_CreateCode
            // 
            this.rdo_CreateCode.EditValue = true;
            this.rdo_CreateCode.Location = new System.Drawing.Point(694, 5);
            this.rdo_CreateCode.Name = "rdo_CreateCode";
            this.rdo_CreateCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdo_CreateCode.Properties.Appearance.Options.UseBackColor = true;
            this.rdo_CreateCode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rdo_CreateCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "自动创建条码"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "手动创建条码")});
            this.rdo_CreateCode.Size = new System.Drawing.Size(214, 29);
            this.rdo_CreateCode.TabIndex = 12;
            this.rdo_CreateCode.ToolTip = "自动创建条码必须选择尺寸之后才能创建";
            this.rdo_CreateCode.SelectedIndexChanged += new System.EventHandler(this.rdo_CreateCode_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(116, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择款号：";
            // 
            // txt_Goods
            // 
            this.txt_Goods.Location = new System.Drawing.Point(176, 7);
            this.txt_Goods.Name = "txt_Goods";
            this.txt_Goods.Size = new System.Drawing.Size(500, 21);
            this.txt_Goods.TabIndex = 0;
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // gcStorage
            // 
            this.gcStorage.Dock = System.Windows.Forms.DockStyle.Right;
            this.gcStorage.EmbeddedNavigator.Name = "";
            this.gcStorage.Location = new System.Drawing.Point(1245, 39);
            this.gcStorage.MainView = this.gvSto;
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity_1,
            this.rite_Price_1,
            this.rite_VIPPrice,
            this.rite_Amount_1});
            this.gcStorage.Size = new System.Drawing.Size(400, 750);
            this.gcStorage.TabIndex = 17;
            this.gcStorage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSto});
            // 
            // gvSto
            // 
            this.gvSto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn仓库,
            this.gridColumn仓库名称,
            this.colBalPrice2,
            this.colStoID,
            this.gridColumn1,
            this.colVIPPrice});
            this.gvSto.GridControl = this.gcStorage;
            this.gvSto.Name = "gvSto";
            this.gvSto.OptionsBehavior.Editable = false;
            this.gvSto.OptionsView.ShowDetailButtons = false;
            this.gvSto.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn仓库
            // 
            this.gridColumn仓库.Caption = "仓库";
            this.gridColumn仓库.FieldName = "StoCode";
            this.gridColumn仓库.Name = "gridColumn仓库";
            this.gridColumn仓库.OptionsColumn.ReadOnly = true;
            this.gridColumn仓库.Visible = true;
            this.gridColumn仓库.VisibleIndex = 0;
            // 
            // gridColumn仓库名称
            // 
            this.gridColumn仓库名称.Caption = "仓库名称";
            this.gridColumn仓库名称.FieldName = "StoName";
            this.gridColumn仓库名称.Name = "gridColumn仓库名称";
            this.gridColumn仓库名称.OptionsColumn.ReadOnly = true;
            this.gridColumn仓库名称.Visible = true;
            this.gridColumn仓库名称.VisibleIndex = 1;
            this.gridColumn仓库名称.Width = 100;
            // 
            // colBalPrice2
            // 
            this.colBalPrice2.Caption = "零售价";
            this.colBalPrice2.ColumnEdit = this.rite_Price_1;
            this.colBalPrice2.FieldName = "Price";
            this.colBalPrice2.Name = "colBalPrice2";
            this.colBalPrice2.OptionsColumn.ReadOnly = true;
            this.colBalPrice2.Visible = true;
            this.colBalPrice2.VisibleIndex = 2;
            this.colBalPrice2.Width = 84;
            // 
            // rite_Price_1
            // 
            this.rite_Price_1.Appearance.Options.UseTextOptions = true;
            this.rite_Price_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price_1.AutoHeight = false;
            this.rite_Price_1.DecimalType = "";
            this.rite_Price_1.Dot = -1;
            this.rite_Price_1.Mask.EditMask = "f2";
            this.rite_Price_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price_1.Mask.UseMaskAsDisplayFormat = true;
            // 
            // rite_Price_1.MaskType
            // 
            this.rite_Price_1.MaskType = "f";
            this.rite_Price_1.Name = "rite_Price_1";
            this.rite_Price_1.Rounding = "A";
            // 
            // colStoID
            // 
            this.colStoID.Caption = "StoID";
            this.colStoID.FieldName = "StoID";
            this.colStoID.Name = "colStoID";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "调价单编号";
            this.gridColumn1.FieldName = "SheetCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 100;
            // 
            // colVIPPrice
            // 
            this.colVIPPrice.Caption = "会员价";
            this.colVIPPrice.ColumnEdit = this.rite_VIPPrice;
            this.colVIPPrice.FieldName = "VIPPrice";
            this.colVIPPrice.Name = "colVIPPrice";
            this.colVIPPrice.Visible = true;
            this.colVIPPrice.VisibleIndex = 4;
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
            // 
            // rite_VIPPrice.MaskType
            // 
            this.rite_VIPPrice.MaskType = "f";
            this.rite_VIPPrice.Name = "rite_VIPPrice";
            this.rite_VIPPrice.Rounding = "A";
            // 
            // rite_Quantity_1
            // 
            this.rite_Quantity_1.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity_1.AutoHeight = false;
            this.rite_Quantity_1.DecimalType = "";
            this.rite_Quantity_1.Dot = -1;
            this.rite_Quantity_1.Mask.EditMask = "f2";
            this.rite_Quantity_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity_1.Mask.UseMaskAsDisplayFormat = true;
            // 
            // rite_Quantity_1.MaskType
            // 
            this.rite_Quantity_1.MaskType = "f";
            this.rite_Quantity_1.Name = "rite_Quantity_1";
            this.rite_Quantity_1.Rounding = "A";
            // 
            // rite_Amount_1
            // 
            this.rite_Amount_1.Appearance.Options.UseTextOptions = true;
            this.rite_Amount_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount_1.AutoHeight = false;
            this.rite_Amount_1.DecimalType = "";
            this.rite_Amount_1.Dot = -1;
            this.rite_Amount_1.Mask.EditMask = "f2";
            this.rite_Amount_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount_1.Mask.UseMaskAsDisplayFormat = true;
            // 
            // rite_Amount_1.MaskType
            // 
            this.rite_Amount_1.MaskType = "f";
            this.rite_Amount_1.Name = "rite_Amount_1";
            this.rite_Amount_1.Rounding = "A";
            // 
            // gc_GoodsCode
            // 
            this.gc_GoodsCode.ContextMenuStrip = this.cms;
            this.gc_GoodsCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsCode.EmbeddedNavigator.Name = "";
            this.gc_GoodsCode.Location = new System.Drawing.Point(0, 39);
            this.gc_GoodsCode.MainView = this.gv_GoodsCode;
            this.gc_GoodsCode.Name = "gc_GoodsCode";
            this.gc_GoodsCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.rite_Price,
            this.rite_Discount});
            this.gc_GoodsCode.Size = new System.Drawing.Size(1245, 750);
            this.gc_GoodsCode.TabIndex = 18;
            this.gc_GoodsCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsCode});
            // 
            // gv_GoodsCode
            // 
            this.gv_GoodsCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGCodeID,
            this.colGCodeCode,
            this.colRemark,
            this.colPrice,
            this.colCostPrice,
            this.colDiscount,
            this.colDiscPrice,
            this.colGSizeName,
            this.colIsSelected,
            this.colBarCode,
            this.colGSizeCode});
            this.gv_GoodsCode.GridControl = this.gc_GoodsCode;
            this.gv_GoodsCode.Images = this.imageList1;
            this.gv_GoodsCode.Name = "gv_GoodsCode";
            this.gv_GoodsCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_GoodsCode.OptionsView.ShowDetailButtons = false;
            this.gv_GoodsCode.OptionsView.ShowGroupPanel = false;
            this.gv_GoodsCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_GoodsCode_FocusedRowChanged);
            // 
            // colGCodeID
            // 
            this.colGCodeID.Caption = "GCodeID";
            this.colGCodeID.FieldName = "GCodeID";
            this.colGCodeID.Name = "colGCodeID";
            this.colGCodeID.OptionsColumn.ReadOnly = true;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 2;
            this.colGCodeCode.Width = 68;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 60;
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
            this.colPrice.VisibleIndex = 5;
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
            // 
            // rite_Price.MaskType
            // 
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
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
            this.colCostPrice.VisibleIndex = 8;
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
            this.colDiscount.VisibleIndex = 6;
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
            // 
            // rite_Discount.MaskType
            // 
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "零售净价";
            this.colDiscPrice.ColumnEdit = this.rite_Discount;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.AllowSize = false;
            this.colDiscPrice.OptionsColumn.FixedWidth = true;
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 7;
            // 
            // colGSizeName
            // 
            this.colGSizeName.Caption = "尺寸";
            this.colGSizeName.FieldName = "GSizeName";
            this.colGSizeName.Name = "colGSizeName";
            this.colGSizeName.OptionsColumn.AllowSize = false;
            this.colGSizeName.OptionsColumn.FixedWidth = true;
            this.colGSizeName.OptionsColumn.ReadOnly = true;
            this.colGSizeName.Visible = true;
            this.colGSizeName.VisibleIndex = 4;
            this.colGSizeName.Width = 70;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Tag = "";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "条码";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.Visible = true;
            this.colBarCode.VisibleIndex = 1;
            this.colBarCode.Width = 68;
            // 
            // colGSizeCode
            // 
            this.colGSizeCode.Caption = "尺寸编码";
            this.colGSizeCode.ColumnEdit = this.popupContainerEdit;
            this.colGSizeCode.FieldName = "GSizeCode";
            this.colGSizeCode.Name = "colGSizeCode";
            this.colGSizeCode.Visible = true;
            this.colGSizeCode.VisibleIndex = 3;
            this.colGSizeCode.Width = 61;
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.Default;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.gcStorage);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(1645, 789);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_CreateCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Goods.Properties)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_VIPPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        }
}
