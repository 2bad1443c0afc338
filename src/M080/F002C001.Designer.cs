namespace P005.M080
{
    partial class F002C001
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002C001));
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtGoodsProperty3 = new DevExpress.XtraEditors.TextEdit();
            this.pceb_GoodsProperty3 = new P001.M010.PopupContainerEditBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsProperty2 = new DevExpress.XtraEditors.TextEdit();
            this.pceb_GoodsProperty2 = new P001.M010.PopupContainerEditBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsProperty1 = new DevExpress.XtraEditors.TextEdit();
            this.pceb_GoodsProperty1 = new P001.M010.PopupContainerEditBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Story1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Channel1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Division1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Gender1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Season1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Decade1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PostSeason1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Series1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_BSType1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_BMType1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_BBType1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Brand1 = new DevExpress.XtraEditors.TextEdit();
            this.de_OnLineDate1 = new DevExpress.XtraEditors.DateEdit();
            this.pceb_BSType1 = new P001.M010.PopupContainerEditBase();
            this.pceb_BMType1 = new P001.M010.PopupContainerEditBase();
            this.pceb_BBType1 = new P001.M010.PopupContainerEditBase();
            this.pceb_Story1 = new P001.M010.PopupContainerEditBase();
            this.pceb_Season1 = new P001.M010.PopupContainerEditBase();
            this.pceb_Channel1 = new P001.M010.PopupContainerEditBase();
            this.pceb_Decade1 = new P001.M010.PopupContainerEditBase();
            this.pceb_Division1 = new P001.M010.PopupContainerEditBase();
            this.pceb_PostSeason1 = new P001.M010.PopupContainerEditBase();
            this.pceb_Gender1 = new P001.M010.PopupContainerEditBase();
            this.pceb_Series1 = new P001.M010.PopupContainerEditBase();
            this.pcbe_Brand1 = new P001.M010.PopupContainerEditBase();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GSizeG = new DevExpress.XtraEditors.TextEdit();
            this.txt_Story = new DevExpress.XtraEditors.TextEdit();
            this.txt_Channel = new DevExpress.XtraEditors.TextEdit();
            this.txt_Division = new DevExpress.XtraEditors.TextEdit();
            this.txt_Gender = new DevExpress.XtraEditors.TextEdit();
            this.txt_Season = new DevExpress.XtraEditors.TextEdit();
            this.txt_Decade = new DevExpress.XtraEditors.TextEdit();
            this.txt_PostSeason = new DevExpress.XtraEditors.TextEdit();
            this.txt_Series = new DevExpress.XtraEditors.TextEdit();
            this.txt_BSType = new DevExpress.XtraEditors.TextEdit();
            this.txt_BMType = new DevExpress.XtraEditors.TextEdit();
            this.txt_BBType = new DevExpress.XtraEditors.TextEdit();
            this.txt_Brand = new DevExpress.XtraEditors.TextEdit();
            this.de_OnLineDate = new DevExpress.XtraEditors.DateEdit();
            this.pceb_BSType = new P001.M010.PopupContainerEditBase();
            this.pceb_BMType = new P001.M010.PopupContainerEditBase();
            this.pceb_BBType = new P001.M010.PopupContainerEditBase();
            this.pceb_Story = new P001.M010.PopupContainerEditBase();
            this.pceb_Season = new P001.M010.PopupContainerEditBase();
            this.pceb_Channel = new P001.M010.PopupContainerEditBase();
            this.pceb_Decade = new P001.M010.PopupContainerEditBase();
            this.pceb_GSizeG = new P001.M010.PopupContainerEditBase();
            this.pceb_Division = new P001.M010.PopupContainerEditBase();
            this.pceb_PostSeason = new P001.M010.PopupContainerEditBase();
            this.pceb_Gender = new P001.M010.PopupContainerEditBase();
            this.pceb_Series = new P001.M010.PopupContainerEditBase();
            this.pcbe_Brand = new P001.M010.PopupContainerEditBase();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.popupContainerEditBase8 = new P001.M010.PopupContainerEditBase();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.M080.MyDataNavigator();
            this.txtgoodsname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtgoodscode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Story1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Channel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Division1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Gender1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Season1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BMType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OnLineDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Story1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Season1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Channel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Division1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Gender1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GSizeG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Story.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Channel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Division.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Gender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Season.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OnLineDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Story.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Season.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Channel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GSizeG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Division.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Gender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodsname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodscode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Goods
            // 
            this.gc_Goods.ContextMenuStrip = this.cms;
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 35);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.ricb_Status,
            this.rite_Price,
            this.rite_Discount});
            this.gc_Goods.Size = new System.Drawing.Size(1060, 477);
            this.gc_Goods.TabIndex = 3;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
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
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit,
            this.colGoodsStatusID,
            this.colPrice,
            this.colCostPrice,
            this.colDiscount,
            this.colDiscPrice});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 94;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款式名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 242;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.OptionsColumn.FixedWidth = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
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
            this.colGoodsStatusID.VisibleIndex = 8;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", 2, -1)});
            this.ricb_Status.Name = "ricb_Status";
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
            this.colPrice.VisibleIndex = 4;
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
            // colCostPrice
            // 
            this.colCostPrice.Caption = "标准成本";
            this.colCostPrice.ColumnEdit = this.rite_Price;
            this.colCostPrice.FieldName = "CostPrice";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.OptionsColumn.AllowSize = false;
            this.colCostPrice.OptionsColumn.FixedWidth = true;
            this.colCostPrice.Visible = true;
            this.colCostPrice.VisibleIndex = 7;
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
            this.colDiscount.VisibleIndex = 5;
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
            this.colDiscPrice.VisibleIndex = 6;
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.Dialog;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.txt_GSizeG);
            this.panelControl1.Controls.Add(this.txt_Story);
            this.panelControl1.Controls.Add(this.txt_Channel);
            this.panelControl1.Controls.Add(this.txt_Division);
            this.panelControl1.Controls.Add(this.txt_Gender);
            this.panelControl1.Controls.Add(this.txt_Season);
            this.panelControl1.Controls.Add(this.txt_Decade);
            this.panelControl1.Controls.Add(this.txt_PostSeason);
            this.panelControl1.Controls.Add(this.txt_Series);
            this.panelControl1.Controls.Add(this.txt_BSType);
            this.panelControl1.Controls.Add(this.txt_BMType);
            this.panelControl1.Controls.Add(this.txt_BBType);
            this.panelControl1.Controls.Add(this.txt_Brand);
            this.panelControl1.Controls.Add(this.de_OnLineDate);
            this.panelControl1.Controls.Add(this.pceb_BSType);
            this.panelControl1.Controls.Add(this.pceb_BMType);
            this.panelControl1.Controls.Add(this.pceb_BBType);
            this.panelControl1.Controls.Add(this.pceb_Story);
            this.panelControl1.Controls.Add(this.pceb_Season);
            this.panelControl1.Controls.Add(this.pceb_Channel);
            this.panelControl1.Controls.Add(this.pceb_Decade);
            this.panelControl1.Controls.Add(this.pceb_GSizeG);
            this.panelControl1.Controls.Add(this.pceb_Division);
            this.panelControl1.Controls.Add(this.pceb_PostSeason);
            this.panelControl1.Controls.Add(this.pceb_Gender);
            this.panelControl1.Controls.Add(this.pceb_Series);
            this.panelControl1.Controls.Add(this.pcbe_Brand);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl25);
            this.panelControl1.Controls.Add(this.labelControl24);
            this.panelControl1.Controls.Add(this.labelControl23);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 512);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1060, 107);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.txtGoodsProperty3);
            this.panelControl3.Controls.Add(this.pceb_GoodsProperty3);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.txtGoodsProperty2);
            this.panelControl3.Controls.Add(this.pceb_GoodsProperty2);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.txtGoodsProperty1);
            this.panelControl3.Controls.Add(this.pceb_GoodsProperty1);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.txt_Story1);
            this.panelControl3.Controls.Add(this.txt_Channel1);
            this.panelControl3.Controls.Add(this.txt_Division1);
            this.panelControl3.Controls.Add(this.txt_Gender1);
            this.panelControl3.Controls.Add(this.txt_Season1);
            this.panelControl3.Controls.Add(this.txt_Decade1);
            this.panelControl3.Controls.Add(this.txt_PostSeason1);
            this.panelControl3.Controls.Add(this.txt_Series1);
            this.panelControl3.Controls.Add(this.txt_BSType1);
            this.panelControl3.Controls.Add(this.txt_BMType1);
            this.panelControl3.Controls.Add(this.txt_BBType1);
            this.panelControl3.Controls.Add(this.txt_Brand1);
            this.panelControl3.Controls.Add(this.de_OnLineDate1);
            this.panelControl3.Controls.Add(this.pceb_BSType1);
            this.panelControl3.Controls.Add(this.pceb_BMType1);
            this.panelControl3.Controls.Add(this.pceb_BBType1);
            this.panelControl3.Controls.Add(this.pceb_Story1);
            this.panelControl3.Controls.Add(this.pceb_Season1);
            this.panelControl3.Controls.Add(this.pceb_Channel1);
            this.panelControl3.Controls.Add(this.pceb_Decade1);
            this.panelControl3.Controls.Add(this.pceb_Division1);
            this.panelControl3.Controls.Add(this.pceb_PostSeason1);
            this.panelControl3.Controls.Add(this.pceb_Gender1);
            this.panelControl3.Controls.Add(this.pceb_Series1);
            this.panelControl3.Controls.Add(this.pcbe_Brand1);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.labelControl12);
            this.panelControl3.Controls.Add(this.labelControl26);
            this.panelControl3.Controls.Add(this.labelControl27);
            this.panelControl3.Controls.Add(this.labelControl28);
            this.panelControl3.Controls.Add(this.labelControl29);
            this.panelControl3.Controls.Add(this.labelControl30);
            this.panelControl3.Controls.Add(this.labelControl32);
            this.panelControl3.Controls.Add(this.labelControl33);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, -2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1056, 107);
            this.panelControl3.TabIndex = 38;
            this.panelControl3.Text = "panelControl3";
            // 
            // txtGoodsProperty3
            // 
            this.txtGoodsProperty3.Location = new System.Drawing.Point(930, 77);
            this.txtGoodsProperty3.Name = "txtGoodsProperty3";
            this.txtGoodsProperty3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtGoodsProperty3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGoodsProperty3.Properties.ReadOnly = true;
            this.txtGoodsProperty3.Size = new System.Drawing.Size(112, 21);
            this.txtGoodsProperty3.TabIndex = 43;
            // 
            // pceb_GoodsProperty3
            // 
            this.pceb_GoodsProperty3.DataMember = "";
            this.pceb_GoodsProperty3.DataSource = null;
            this.pceb_GoodsProperty3.FieldsList = null;
            this.pceb_GoodsProperty3.FilterString = "";
            this.pceb_GoodsProperty3.InitDataSet = null;
            this.pceb_GoodsProperty3.Location = new System.Drawing.Point(820, 77);
            this.pceb_GoodsProperty3.Name = "pceb_GoodsProperty3";
            this.pceb_GoodsProperty3.NextControl = null;
            this.pceb_GoodsProperty3.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_GoodsProperty3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_GoodsProperty3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_GoodsProperty3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_GoodsProperty3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_GoodsProperty3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_GoodsProperty3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_GoodsProperty3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_GoodsProperty3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_GoodsProperty3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_GoodsProperty3.Properties.PopupSizeable = false;
            this.pceb_GoodsProperty3.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_GoodsProperty3.Properties.ShowPopupCloseButton = false;
            this.pceb_GoodsProperty3.Properties.ShowPopupShadow = false;
            this.pceb_GoodsProperty3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GoodsProperty3.Size = new System.Drawing.Size(112, 21);
            this.pceb_GoodsProperty3.TabIndex = 42;
            this.pceb_GoodsProperty3.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_GoodsProperty3.ValueList")));
            this.pceb_GoodsProperty3.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(777, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 14);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "属性3：";
            // 
            // txtGoodsProperty2
            // 
            this.txtGoodsProperty2.Location = new System.Drawing.Point(930, 53);
            this.txtGoodsProperty2.Name = "txtGoodsProperty2";
            this.txtGoodsProperty2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtGoodsProperty2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGoodsProperty2.Properties.ReadOnly = true;
            this.txtGoodsProperty2.Size = new System.Drawing.Size(112, 21);
            this.txtGoodsProperty2.TabIndex = 40;
            // 
            // pceb_GoodsProperty2
            // 
            this.pceb_GoodsProperty2.DataMember = "";
            this.pceb_GoodsProperty2.DataSource = null;
            this.pceb_GoodsProperty2.FieldsList = null;
            this.pceb_GoodsProperty2.FilterString = "";
            this.pceb_GoodsProperty2.InitDataSet = null;
            this.pceb_GoodsProperty2.Location = new System.Drawing.Point(820, 53);
            this.pceb_GoodsProperty2.Name = "pceb_GoodsProperty2";
            this.pceb_GoodsProperty2.NextControl = null;
            this.pceb_GoodsProperty2.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_GoodsProperty2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_GoodsProperty2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_GoodsProperty2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_GoodsProperty2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_GoodsProperty2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_GoodsProperty2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_GoodsProperty2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_GoodsProperty2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_GoodsProperty2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_GoodsProperty2.Properties.PopupSizeable = false;
            this.pceb_GoodsProperty2.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_GoodsProperty2.Properties.ShowPopupCloseButton = false;
            this.pceb_GoodsProperty2.Properties.ShowPopupShadow = false;
            this.pceb_GoodsProperty2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GoodsProperty2.Size = new System.Drawing.Size(112, 21);
            this.pceb_GoodsProperty2.TabIndex = 39;
            this.pceb_GoodsProperty2.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_GoodsProperty2.ValueList")));
            this.pceb_GoodsProperty2.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(777, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 14);
            this.labelControl4.TabIndex = 38;
            this.labelControl4.Text = "属性2：";
            // 
            // txtGoodsProperty1
            // 
            this.txtGoodsProperty1.Location = new System.Drawing.Point(930, 29);
            this.txtGoodsProperty1.Name = "txtGoodsProperty1";
            this.txtGoodsProperty1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtGoodsProperty1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGoodsProperty1.Properties.ReadOnly = true;
            this.txtGoodsProperty1.Size = new System.Drawing.Size(112, 21);
            this.txtGoodsProperty1.TabIndex = 37;
            // 
            // pceb_GoodsProperty1
            // 
            this.pceb_GoodsProperty1.DataMember = "";
            this.pceb_GoodsProperty1.DataSource = null;
            this.pceb_GoodsProperty1.FieldsList = null;
            this.pceb_GoodsProperty1.FilterString = "";
            this.pceb_GoodsProperty1.InitDataSet = null;
            this.pceb_GoodsProperty1.Location = new System.Drawing.Point(820, 29);
            this.pceb_GoodsProperty1.Name = "pceb_GoodsProperty1";
            this.pceb_GoodsProperty1.NextControl = null;
            this.pceb_GoodsProperty1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_GoodsProperty1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_GoodsProperty1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_GoodsProperty1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_GoodsProperty1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_GoodsProperty1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_GoodsProperty1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_GoodsProperty1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_GoodsProperty1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_GoodsProperty1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_GoodsProperty1.Properties.PopupSizeable = false;
            this.pceb_GoodsProperty1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_GoodsProperty1.Properties.ShowPopupCloseButton = false;
            this.pceb_GoodsProperty1.Properties.ShowPopupShadow = false;
            this.pceb_GoodsProperty1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GoodsProperty1.Size = new System.Drawing.Size(112, 21);
            this.pceb_GoodsProperty1.TabIndex = 36;
            this.pceb_GoodsProperty1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_GoodsProperty1.ValueList")));
            this.pceb_GoodsProperty1.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(777, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(43, 14);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Text = "属性1：";
            // 
            // txt_Story1
            // 
            this.txt_Story1.Location = new System.Drawing.Point(644, 77);
            this.txt_Story1.Name = "txt_Story1";
            this.txt_Story1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Story1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Story1.Properties.ReadOnly = true;
            this.txt_Story1.Size = new System.Drawing.Size(104, 21);
            this.txt_Story1.TabIndex = 33;
            // 
            // txt_Channel1
            // 
            this.txt_Channel1.Location = new System.Drawing.Point(644, 53);
            this.txt_Channel1.Name = "txt_Channel1";
            this.txt_Channel1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Channel1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Channel1.Properties.ReadOnly = true;
            this.txt_Channel1.Size = new System.Drawing.Size(104, 21);
            this.txt_Channel1.TabIndex = 32;
            // 
            // txt_Division1
            // 
            this.txt_Division1.Location = new System.Drawing.Point(644, 29);
            this.txt_Division1.Name = "txt_Division1";
            this.txt_Division1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Division1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Division1.Properties.ReadOnly = true;
            this.txt_Division1.Size = new System.Drawing.Size(104, 21);
            this.txt_Division1.TabIndex = 24;
            // 
            // txt_Gender1
            // 
            this.txt_Gender1.Location = new System.Drawing.Point(644, 5);
            this.txt_Gender1.Name = "txt_Gender1";
            this.txt_Gender1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Gender1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Gender1.Properties.ReadOnly = true;
            this.txt_Gender1.Size = new System.Drawing.Size(104, 21);
            this.txt_Gender1.TabIndex = 31;
            // 
            // txt_Season1
            // 
            this.txt_Season1.Location = new System.Drawing.Point(381, 77);
            this.txt_Season1.Name = "txt_Season1";
            this.txt_Season1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Season1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Season1.Properties.ReadOnly = true;
            this.txt_Season1.Size = new System.Drawing.Size(91, 21);
            this.txt_Season1.TabIndex = 30;
            // 
            // txt_Decade1
            // 
            this.txt_Decade1.Location = new System.Drawing.Point(381, 53);
            this.txt_Decade1.Name = "txt_Decade1";
            this.txt_Decade1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Decade1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Decade1.Properties.ReadOnly = true;
            this.txt_Decade1.Size = new System.Drawing.Size(91, 21);
            this.txt_Decade1.TabIndex = 29;
            // 
            // txt_PostSeason1
            // 
            this.txt_PostSeason1.Location = new System.Drawing.Point(381, 29);
            this.txt_PostSeason1.Name = "txt_PostSeason1";
            this.txt_PostSeason1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_PostSeason1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_PostSeason1.Properties.ReadOnly = true;
            this.txt_PostSeason1.Size = new System.Drawing.Size(91, 21);
            this.txt_PostSeason1.TabIndex = 24;
            // 
            // txt_Series1
            // 
            this.txt_Series1.Location = new System.Drawing.Point(381, 5);
            this.txt_Series1.Name = "txt_Series1";
            this.txt_Series1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Series1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Series1.Properties.ReadOnly = true;
            this.txt_Series1.Size = new System.Drawing.Size(91, 21);
            this.txt_Series1.TabIndex = 28;
            // 
            // txt_BSType1
            // 
            this.txt_BSType1.Location = new System.Drawing.Point(141, 77);
            this.txt_BSType1.Name = "txt_BSType1";
            this.txt_BSType1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BSType1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BSType1.Properties.ReadOnly = true;
            this.txt_BSType1.Size = new System.Drawing.Size(96, 21);
            this.txt_BSType1.TabIndex = 27;
            // 
            // txt_BMType1
            // 
            this.txt_BMType1.Location = new System.Drawing.Point(141, 53);
            this.txt_BMType1.Name = "txt_BMType1";
            this.txt_BMType1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BMType1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BMType1.Properties.ReadOnly = true;
            this.txt_BMType1.Size = new System.Drawing.Size(96, 21);
            this.txt_BMType1.TabIndex = 26;
            // 
            // txt_BBType1
            // 
            this.txt_BBType1.Location = new System.Drawing.Point(141, 29);
            this.txt_BBType1.Name = "txt_BBType1";
            this.txt_BBType1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BBType1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BBType1.Properties.ReadOnly = true;
            this.txt_BBType1.Size = new System.Drawing.Size(96, 21);
            this.txt_BBType1.TabIndex = 25;
            // 
            // txt_Brand1
            // 
            this.txt_Brand1.Location = new System.Drawing.Point(141, 5);
            this.txt_Brand1.Name = "txt_Brand1";
            this.txt_Brand1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Brand1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Brand1.Properties.ReadOnly = true;
            this.txt_Brand1.Size = new System.Drawing.Size(96, 21);
            this.txt_Brand1.TabIndex = 24;
            // 
            // de_OnLineDate1
            // 
            this.de_OnLineDate1.EditValue = null;
            this.de_OnLineDate1.Location = new System.Drawing.Point(820, 5);
            this.de_OnLineDate1.Name = "de_OnLineDate1";
            this.de_OnLineDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_OnLineDate1.Size = new System.Drawing.Size(222, 21);
            this.de_OnLineDate1.TabIndex = 14;
            // 
            // pceb_BSType1
            // 
            this.pceb_BSType1.DataMember = "";
            this.pceb_BSType1.DataSource = null;
            this.pceb_BSType1.FieldsList = null;
            this.pceb_BSType1.FilterString = "";
            this.pceb_BSType1.InitDataSet = null;
            this.pceb_BSType1.Location = new System.Drawing.Point(47, 77);
            this.pceb_BSType1.Name = "pceb_BSType1";
            this.pceb_BSType1.NextControl = null;
            this.pceb_BSType1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_BSType1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BSType1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BSType1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BSType1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BSType1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BSType1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BSType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BSType1.Properties.PopupSizeable = false;
            this.pceb_BSType1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BSType1.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType1.Properties.ShowPopupShadow = false;
            this.pceb_BSType1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BSType1.Size = new System.Drawing.Size(95, 21);
            this.pceb_BSType1.TabIndex = 7;
            this.pceb_BSType1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BSType1.ValueList")));
            this.pceb_BSType1.WhereString = "";
            // 
            // pceb_BMType1
            // 
            this.pceb_BMType1.DataMember = "";
            this.pceb_BMType1.DataSource = null;
            this.pceb_BMType1.FieldsList = null;
            this.pceb_BMType1.FilterString = "";
            this.pceb_BMType1.InitDataSet = null;
            this.pceb_BMType1.Location = new System.Drawing.Point(47, 53);
            this.pceb_BMType1.Name = "pceb_BMType1";
            this.pceb_BMType1.NextControl = null;
            this.pceb_BMType1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_BMType1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BMType1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BMType1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BMType1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BMType1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BMType1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BMType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BMType1.Properties.PopupSizeable = false;
            this.pceb_BMType1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BMType1.Properties.ShowPopupCloseButton = false;
            this.pceb_BMType1.Properties.ShowPopupShadow = false;
            this.pceb_BMType1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BMType1.Size = new System.Drawing.Size(95, 21);
            this.pceb_BMType1.TabIndex = 7;
            this.pceb_BMType1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BMType1.ValueList")));
            this.pceb_BMType1.WhereString = "";
            // 
            // pceb_BBType1
            // 
            this.pceb_BBType1.DataMember = "";
            this.pceb_BBType1.DataSource = null;
            this.pceb_BBType1.FieldsList = null;
            this.pceb_BBType1.FilterString = "";
            this.pceb_BBType1.InitDataSet = null;
            this.pceb_BBType1.Location = new System.Drawing.Point(47, 29);
            this.pceb_BBType1.Name = "pceb_BBType1";
            this.pceb_BBType1.NextControl = null;
            this.pceb_BBType1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_BBType1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BBType1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BBType1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BBType1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BBType1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BBType1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BBType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BBType1.Properties.PopupSizeable = false;
            this.pceb_BBType1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BBType1.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType1.Properties.ShowPopupShadow = false;
            this.pceb_BBType1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType1.Size = new System.Drawing.Size(95, 21);
            this.pceb_BBType1.TabIndex = 7;
            this.pceb_BBType1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType1.ValueList")));
            this.pceb_BBType1.WhereString = "";
            // 
            // pceb_Story1
            // 
            this.pceb_Story1.DataMember = "";
            this.pceb_Story1.DataSource = null;
            this.pceb_Story1.FieldsList = null;
            this.pceb_Story1.FilterString = "";
            this.pceb_Story1.InitDataSet = null;
            this.pceb_Story1.Location = new System.Drawing.Point(539, 77);
            this.pceb_Story1.Name = "pceb_Story1";
            this.pceb_Story1.NextControl = null;
            this.pceb_Story1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Story1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Story1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Story1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Story1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Story1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Story1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Story1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Story1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Story1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Story1.Properties.PopupSizeable = false;
            this.pceb_Story1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Story1.Properties.ShowPopupCloseButton = false;
            this.pceb_Story1.Properties.ShowPopupShadow = false;
            this.pceb_Story1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Story1.Size = new System.Drawing.Size(106, 21);
            this.pceb_Story1.TabIndex = 7;
            this.pceb_Story1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Story1.ValueList")));
            this.pceb_Story1.WhereString = "";
            // 
            // pceb_Season1
            // 
            this.pceb_Season1.DataMember = "";
            this.pceb_Season1.DataSource = null;
            this.pceb_Season1.FieldsList = null;
            this.pceb_Season1.FilterString = "";
            this.pceb_Season1.InitDataSet = null;
            this.pceb_Season1.Location = new System.Drawing.Point(293, 77);
            this.pceb_Season1.Name = "pceb_Season1";
            this.pceb_Season1.NextControl = null;
            this.pceb_Season1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Season1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Season1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Season1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Season1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Season1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Season1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Season1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Season1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Season1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Season1.Properties.PopupSizeable = false;
            this.pceb_Season1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Season1.Properties.ShowPopupCloseButton = false;
            this.pceb_Season1.Properties.ShowPopupShadow = false;
            this.pceb_Season1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Season1.Size = new System.Drawing.Size(89, 21);
            this.pceb_Season1.TabIndex = 7;
            this.pceb_Season1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Season1.ValueList")));
            this.pceb_Season1.WhereString = "";
            // 
            // pceb_Channel1
            // 
            this.pceb_Channel1.DataMember = "";
            this.pceb_Channel1.DataSource = null;
            this.pceb_Channel1.FieldsList = null;
            this.pceb_Channel1.FilterString = "";
            this.pceb_Channel1.InitDataSet = null;
            this.pceb_Channel1.Location = new System.Drawing.Point(539, 53);
            this.pceb_Channel1.Name = "pceb_Channel1";
            this.pceb_Channel1.NextControl = null;
            this.pceb_Channel1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Channel1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Channel1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Channel1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Channel1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Channel1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Channel1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Channel1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Channel1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Channel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Channel1.Properties.PopupSizeable = false;
            this.pceb_Channel1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Channel1.Properties.ShowPopupCloseButton = false;
            this.pceb_Channel1.Properties.ShowPopupShadow = false;
            this.pceb_Channel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Channel1.Size = new System.Drawing.Size(106, 21);
            this.pceb_Channel1.TabIndex = 7;
            this.pceb_Channel1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Channel1.ValueList")));
            this.pceb_Channel1.WhereString = "";
            // 
            // pceb_Decade1
            // 
            this.pceb_Decade1.DataMember = "";
            this.pceb_Decade1.DataSource = null;
            this.pceb_Decade1.FieldsList = null;
            this.pceb_Decade1.FilterString = "";
            this.pceb_Decade1.InitDataSet = null;
            this.pceb_Decade1.Location = new System.Drawing.Point(293, 53);
            this.pceb_Decade1.Name = "pceb_Decade1";
            this.pceb_Decade1.NextControl = null;
            this.pceb_Decade1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Decade1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Decade1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Decade1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Decade1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Decade1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Decade1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Decade1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Decade1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Decade1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Decade1.Properties.PopupSizeable = false;
            this.pceb_Decade1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Decade1.Properties.ShowPopupCloseButton = false;
            this.pceb_Decade1.Properties.ShowPopupShadow = false;
            this.pceb_Decade1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Decade1.Size = new System.Drawing.Size(89, 21);
            this.pceb_Decade1.TabIndex = 7;
            this.pceb_Decade1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Decade1.ValueList")));
            this.pceb_Decade1.WhereString = "";
            // 
            // pceb_Division1
            // 
            this.pceb_Division1.DataMember = "";
            this.pceb_Division1.DataSource = null;
            this.pceb_Division1.FieldsList = null;
            this.pceb_Division1.FilterString = "";
            this.pceb_Division1.InitDataSet = null;
            this.pceb_Division1.Location = new System.Drawing.Point(539, 29);
            this.pceb_Division1.Name = "pceb_Division1";
            this.pceb_Division1.NextControl = null;
            this.pceb_Division1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Division1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Division1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Division1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Division1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Division1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Division1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Division1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Division1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Division1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Division1.Properties.PopupSizeable = false;
            this.pceb_Division1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Division1.Properties.ShowPopupCloseButton = false;
            this.pceb_Division1.Properties.ShowPopupShadow = false;
            this.pceb_Division1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Division1.Size = new System.Drawing.Size(106, 21);
            this.pceb_Division1.TabIndex = 7;
            this.pceb_Division1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Division1.ValueList")));
            this.pceb_Division1.WhereString = "";
            // 
            // pceb_PostSeason1
            // 
            this.pceb_PostSeason1.DataMember = "";
            this.pceb_PostSeason1.DataSource = null;
            this.pceb_PostSeason1.FieldsList = null;
            this.pceb_PostSeason1.FilterString = "";
            this.pceb_PostSeason1.InitDataSet = null;
            this.pceb_PostSeason1.Location = new System.Drawing.Point(293, 29);
            this.pceb_PostSeason1.Name = "pceb_PostSeason1";
            this.pceb_PostSeason1.NextControl = null;
            this.pceb_PostSeason1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_PostSeason1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_PostSeason1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_PostSeason1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_PostSeason1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_PostSeason1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_PostSeason1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_PostSeason1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_PostSeason1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_PostSeason1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_PostSeason1.Properties.PopupSizeable = false;
            this.pceb_PostSeason1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_PostSeason1.Properties.ShowPopupCloseButton = false;
            this.pceb_PostSeason1.Properties.ShowPopupShadow = false;
            this.pceb_PostSeason1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PostSeason1.Size = new System.Drawing.Size(89, 21);
            this.pceb_PostSeason1.TabIndex = 7;
            this.pceb_PostSeason1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_PostSeason1.ValueList")));
            this.pceb_PostSeason1.WhereString = "";
            // 
            // pceb_Gender1
            // 
            this.pceb_Gender1.DataMember = "";
            this.pceb_Gender1.DataSource = null;
            this.pceb_Gender1.FieldsList = null;
            this.pceb_Gender1.FilterString = "";
            this.pceb_Gender1.InitDataSet = null;
            this.pceb_Gender1.Location = new System.Drawing.Point(539, 5);
            this.pceb_Gender1.Name = "pceb_Gender1";
            this.pceb_Gender1.NextControl = null;
            this.pceb_Gender1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Gender1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Gender1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Gender1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Gender1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Gender1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Gender1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Gender1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Gender1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Gender1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Gender1.Properties.PopupSizeable = false;
            this.pceb_Gender1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Gender1.Properties.ShowPopupCloseButton = false;
            this.pceb_Gender1.Properties.ShowPopupShadow = false;
            this.pceb_Gender1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Gender1.Size = new System.Drawing.Size(106, 21);
            this.pceb_Gender1.TabIndex = 7;
            this.pceb_Gender1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Gender1.ValueList")));
            this.pceb_Gender1.WhereString = "";
            // 
            // pceb_Series1
            // 
            this.pceb_Series1.DataMember = "";
            this.pceb_Series1.DataSource = null;
            this.pceb_Series1.FieldsList = null;
            this.pceb_Series1.FilterString = "";
            this.pceb_Series1.InitDataSet = null;
            this.pceb_Series1.Location = new System.Drawing.Point(293, 5);
            this.pceb_Series1.Name = "pceb_Series1";
            this.pceb_Series1.NextControl = null;
            this.pceb_Series1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Series1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Series1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Series1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Series1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Series1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Series1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Series1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Series1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Series1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Series1.Properties.PopupSizeable = false;
            this.pceb_Series1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Series1.Properties.ShowPopupCloseButton = false;
            this.pceb_Series1.Properties.ShowPopupShadow = false;
            this.pceb_Series1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Series1.Size = new System.Drawing.Size(89, 21);
            this.pceb_Series1.TabIndex = 7;
            this.pceb_Series1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Series1.ValueList")));
            this.pceb_Series1.WhereString = "";
            // 
            // pcbe_Brand1
            // 
            this.pcbe_Brand1.DataMember = "";
            this.pcbe_Brand1.DataSource = null;
            this.pcbe_Brand1.FieldsList = null;
            this.pcbe_Brand1.FilterString = "";
            this.pcbe_Brand1.InitDataSet = null;
            this.pcbe_Brand1.Location = new System.Drawing.Point(47, 5);
            this.pcbe_Brand1.Name = "pcbe_Brand1";
            this.pcbe_Brand1.NextControl = null;
            this.pcbe_Brand1.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pcbe_Brand1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Brand1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Brand1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Brand1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Brand1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Brand1.Properties.PopupSizeable = false;
            this.pcbe_Brand1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pcbe_Brand1.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand1.Properties.ShowPopupShadow = false;
            this.pcbe_Brand1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand1.Size = new System.Drawing.Size(95, 21);
            this.pcbe_Brand1.TabIndex = 7;
            this.pcbe_Brand1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand1.ValueList")));
            this.pcbe_Brand1.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 81);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "小类：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "中类：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "大类：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(503, 81);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "故事：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(479, 57);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "销售渠道：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(491, 33);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "事业部：";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(503, 9);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(36, 14);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Text = "性别：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(258, 81);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 4;
            this.labelControl27.Text = "季节：";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(258, 57);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 4;
            this.labelControl28.Text = "年代：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(246, 33);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 4;
            this.labelControl29.Text = "发布季：";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(258, 9);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(36, 14);
            this.labelControl30.TabIndex = 4;
            this.labelControl30.Text = "系列：";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(760, 9);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(60, 14);
            this.labelControl32.TabIndex = 4;
            this.labelControl32.Text = "上市日期：";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(12, 9);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(36, 14);
            this.labelControl33.TabIndex = 4;
            this.labelControl33.Text = "品牌：";
            // 
            // txt_GSizeG
            // 
            this.txt_GSizeG.Location = new System.Drawing.Point(970, 29);
            this.txt_GSizeG.Name = "txt_GSizeG";
            this.txt_GSizeG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_GSizeG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_GSizeG.Properties.ReadOnly = true;
            this.txt_GSizeG.Size = new System.Drawing.Size(102, 21);
            this.txt_GSizeG.TabIndex = 37;
            // 
            // txt_Story
            // 
            this.txt_Story.Location = new System.Drawing.Point(674, 77);
            this.txt_Story.Name = "txt_Story";
            this.txt_Story.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Story.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Story.Properties.ReadOnly = true;
            this.txt_Story.Size = new System.Drawing.Size(107, 21);
            this.txt_Story.TabIndex = 36;
            // 
            // txt_Channel
            // 
            this.txt_Channel.Location = new System.Drawing.Point(674, 53);
            this.txt_Channel.Name = "txt_Channel";
            this.txt_Channel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Channel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Channel.Properties.ReadOnly = true;
            this.txt_Channel.Size = new System.Drawing.Size(107, 21);
            this.txt_Channel.TabIndex = 35;
            // 
            // txt_Division
            // 
            this.txt_Division.Location = new System.Drawing.Point(674, 29);
            this.txt_Division.Name = "txt_Division";
            this.txt_Division.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Division.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Division.Properties.ReadOnly = true;
            this.txt_Division.Size = new System.Drawing.Size(107, 21);
            this.txt_Division.TabIndex = 34;
            // 
            // txt_Gender
            // 
            this.txt_Gender.Location = new System.Drawing.Point(674, 5);
            this.txt_Gender.Name = "txt_Gender";
            this.txt_Gender.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Gender.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Gender.Properties.ReadOnly = true;
            this.txt_Gender.Size = new System.Drawing.Size(107, 21);
            this.txt_Gender.TabIndex = 33;
            // 
            // txt_Season
            // 
            this.txt_Season.Location = new System.Drawing.Point(395, 77);
            this.txt_Season.Name = "txt_Season";
            this.txt_Season.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Season.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Season.Properties.ReadOnly = true;
            this.txt_Season.Size = new System.Drawing.Size(106, 21);
            this.txt_Season.TabIndex = 32;
            // 
            // txt_Decade
            // 
            this.txt_Decade.Location = new System.Drawing.Point(395, 53);
            this.txt_Decade.Name = "txt_Decade";
            this.txt_Decade.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Decade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Decade.Properties.ReadOnly = true;
            this.txt_Decade.Size = new System.Drawing.Size(106, 21);
            this.txt_Decade.TabIndex = 31;
            // 
            // txt_PostSeason
            // 
            this.txt_PostSeason.Location = new System.Drawing.Point(395, 29);
            this.txt_PostSeason.Name = "txt_PostSeason";
            this.txt_PostSeason.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_PostSeason.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_PostSeason.Properties.ReadOnly = true;
            this.txt_PostSeason.Size = new System.Drawing.Size(106, 21);
            this.txt_PostSeason.TabIndex = 30;
            // 
            // txt_Series
            // 
            this.txt_Series.Location = new System.Drawing.Point(395, 5);
            this.txt_Series.Name = "txt_Series";
            this.txt_Series.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Series.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Series.Properties.ReadOnly = true;
            this.txt_Series.Size = new System.Drawing.Size(106, 21);
            this.txt_Series.TabIndex = 29;
            // 
            // txt_BSType
            // 
            this.txt_BSType.Location = new System.Drawing.Point(150, 77);
            this.txt_BSType.Name = "txt_BSType";
            this.txt_BSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BSType.Properties.ReadOnly = true;
            this.txt_BSType.Size = new System.Drawing.Size(94, 21);
            this.txt_BSType.TabIndex = 28;
            // 
            // txt_BMType
            // 
            this.txt_BMType.Location = new System.Drawing.Point(150, 53);
            this.txt_BMType.Name = "txt_BMType";
            this.txt_BMType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BMType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BMType.Properties.ReadOnly = true;
            this.txt_BMType.Size = new System.Drawing.Size(94, 21);
            this.txt_BMType.TabIndex = 27;
            // 
            // txt_BBType
            // 
            this.txt_BBType.Location = new System.Drawing.Point(150, 29);
            this.txt_BBType.Name = "txt_BBType";
            this.txt_BBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BBType.Properties.ReadOnly = true;
            this.txt_BBType.Size = new System.Drawing.Size(94, 21);
            this.txt_BBType.TabIndex = 26;
            // 
            // txt_Brand
            // 
            this.txt_Brand.Location = new System.Drawing.Point(150, 5);
            this.txt_Brand.Name = "txt_Brand";
            this.txt_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Brand.Properties.ReadOnly = true;
            this.txt_Brand.Size = new System.Drawing.Size(94, 21);
            this.txt_Brand.TabIndex = 25;
            // 
            // de_OnLineDate
            // 
            this.de_OnLineDate.EditValue = null;
            this.de_OnLineDate.Location = new System.Drawing.Point(863, 5);
            this.de_OnLineDate.Name = "de_OnLineDate";
            this.de_OnLineDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_OnLineDate.Size = new System.Drawing.Size(209, 21);
            this.de_OnLineDate.TabIndex = 14;
            // 
            // pceb_BSType
            // 
            this.pceb_BSType.DataMember = "";
            this.pceb_BSType.DataSource = null;
            this.pceb_BSType.FieldsList = null;
            this.pceb_BSType.FilterString = "";
            this.pceb_BSType.InitDataSet = null;
            this.pceb_BSType.Location = new System.Drawing.Point(47, 77);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.NextControl = null;
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_BSType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BSType.Properties.PopupSizeable = false;
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BSType.Size = new System.Drawing.Size(103, 21);
            this.pceb_BSType.TabIndex = 7;
            this.pceb_BSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BSType.ValueList")));
            this.pceb_BSType.WhereString = "";
            // 
            // pceb_BMType
            // 
            this.pceb_BMType.DataMember = "";
            this.pceb_BMType.DataSource = null;
            this.pceb_BMType.FieldsList = null;
            this.pceb_BMType.FilterString = "";
            this.pceb_BMType.InitDataSet = null;
            this.pceb_BMType.Location = new System.Drawing.Point(47, 53);
            this.pceb_BMType.Name = "pceb_BMType";
            this.pceb_BMType.NextControl = null;
            this.pceb_BMType.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_BMType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BMType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BMType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BMType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BMType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BMType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BMType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BMType.Properties.PopupSizeable = false;
            this.pceb_BMType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BMType.Properties.ShowPopupCloseButton = false;
            this.pceb_BMType.Properties.ShowPopupShadow = false;
            this.pceb_BMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BMType.Size = new System.Drawing.Size(103, 21);
            this.pceb_BMType.TabIndex = 7;
            this.pceb_BMType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BMType.ValueList")));
            this.pceb_BMType.WhereString = "";
            // 
            // pceb_BBType
            // 
            this.pceb_BBType.DataMember = "";
            this.pceb_BBType.DataSource = null;
            this.pceb_BBType.FieldsList = null;
            this.pceb_BBType.FilterString = "";
            this.pceb_BBType.InitDataSet = null;
            this.pceb_BBType.Location = new System.Drawing.Point(47, 29);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.NextControl = null;
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_BBType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BBType.Properties.PopupSizeable = false;
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(103, 21);
            this.pceb_BBType.TabIndex = 7;
            this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
            this.pceb_BBType.WhereString = "";
            // 
            // pceb_Story
            // 
            this.pceb_Story.DataMember = "";
            this.pceb_Story.DataSource = null;
            this.pceb_Story.FieldsList = null;
            this.pceb_Story.FilterString = "";
            this.pceb_Story.InitDataSet = null;
            this.pceb_Story.Location = new System.Drawing.Point(571, 77);
            this.pceb_Story.Name = "pceb_Story";
            this.pceb_Story.NextControl = null;
            this.pceb_Story.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Story.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Story.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Story.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Story.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Story.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Story.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Story.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Story.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Story.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Story.Properties.PopupSizeable = false;
            this.pceb_Story.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Story.Properties.ShowPopupCloseButton = false;
            this.pceb_Story.Properties.ShowPopupShadow = false;
            this.pceb_Story.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Story.Size = new System.Drawing.Size(105, 21);
            this.pceb_Story.TabIndex = 7;
            this.pceb_Story.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Story.ValueList")));
            this.pceb_Story.WhereString = "";
            // 
            // pceb_Season
            // 
            this.pceb_Season.DataMember = "";
            this.pceb_Season.DataSource = null;
            this.pceb_Season.FieldsList = null;
            this.pceb_Season.FilterString = "";
            this.pceb_Season.InitDataSet = null;
            this.pceb_Season.Location = new System.Drawing.Point(300, 77);
            this.pceb_Season.Name = "pceb_Season";
            this.pceb_Season.NextControl = null;
            this.pceb_Season.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Season.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Season.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Season.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Season.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Season.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Season.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Season.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Season.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Season.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Season.Properties.PopupSizeable = false;
            this.pceb_Season.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Season.Properties.ShowPopupCloseButton = false;
            this.pceb_Season.Properties.ShowPopupShadow = false;
            this.pceb_Season.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Season.Size = new System.Drawing.Size(97, 21);
            this.pceb_Season.TabIndex = 7;
            this.pceb_Season.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Season.ValueList")));
            this.pceb_Season.WhereString = "";
            // 
            // pceb_Channel
            // 
            this.pceb_Channel.DataMember = "";
            this.pceb_Channel.DataSource = null;
            this.pceb_Channel.FieldsList = null;
            this.pceb_Channel.FilterString = "";
            this.pceb_Channel.InitDataSet = null;
            this.pceb_Channel.Location = new System.Drawing.Point(571, 53);
            this.pceb_Channel.Name = "pceb_Channel";
            this.pceb_Channel.NextControl = null;
            this.pceb_Channel.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Channel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Channel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Channel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Channel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Channel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Channel.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Channel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Channel.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Channel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Channel.Properties.PopupSizeable = false;
            this.pceb_Channel.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Channel.Properties.ShowPopupCloseButton = false;
            this.pceb_Channel.Properties.ShowPopupShadow = false;
            this.pceb_Channel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Channel.Size = new System.Drawing.Size(105, 21);
            this.pceb_Channel.TabIndex = 7;
            this.pceb_Channel.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Channel.ValueList")));
            this.pceb_Channel.WhereString = "";
            // 
            // pceb_Decade
            // 
            this.pceb_Decade.DataMember = "";
            this.pceb_Decade.DataSource = null;
            this.pceb_Decade.FieldsList = null;
            this.pceb_Decade.FilterString = "";
            this.pceb_Decade.InitDataSet = null;
            this.pceb_Decade.Location = new System.Drawing.Point(300, 53);
            this.pceb_Decade.Name = "pceb_Decade";
            this.pceb_Decade.NextControl = null;
            this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Decade.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Decade.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Decade.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Decade.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Decade.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Decade.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Decade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Decade.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Decade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Decade.Properties.PopupSizeable = false;
            this.pceb_Decade.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Decade.Properties.ShowPopupCloseButton = false;
            this.pceb_Decade.Properties.ShowPopupShadow = false;
            this.pceb_Decade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Decade.Size = new System.Drawing.Size(97, 21);
            this.pceb_Decade.TabIndex = 7;
            this.pceb_Decade.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Decade.ValueList")));
            this.pceb_Decade.WhereString = "";
            // 
            // pceb_GSizeG
            // 
            this.pceb_GSizeG.DataMember = "";
            this.pceb_GSizeG.DataSource = null;
            this.pceb_GSizeG.FieldsList = null;
            this.pceb_GSizeG.FilterString = "";
            this.pceb_GSizeG.InitDataSet = null;
            this.pceb_GSizeG.Location = new System.Drawing.Point(863, 29);
            this.pceb_GSizeG.Name = "pceb_GSizeG";
            this.pceb_GSizeG.NextControl = null;
            this.pceb_GSizeG.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_GSizeG.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_GSizeG.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_GSizeG.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_GSizeG.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_GSizeG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_GSizeG.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_GSizeG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_GSizeG.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_GSizeG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_GSizeG.Properties.PopupSizeable = false;
            this.pceb_GSizeG.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_GSizeG.Properties.ShowPopupCloseButton = false;
            this.pceb_GSizeG.Properties.ShowPopupShadow = false;
            this.pceb_GSizeG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GSizeG.Size = new System.Drawing.Size(108, 21);
            this.pceb_GSizeG.TabIndex = 7;
            this.pceb_GSizeG.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_GSizeG.ValueList")));
            this.pceb_GSizeG.WhereString = "";
            // 
            // pceb_Division
            // 
            this.pceb_Division.DataMember = "";
            this.pceb_Division.DataSource = null;
            this.pceb_Division.FieldsList = null;
            this.pceb_Division.FilterString = "";
            this.pceb_Division.InitDataSet = null;
            this.pceb_Division.Location = new System.Drawing.Point(571, 29);
            this.pceb_Division.Name = "pceb_Division";
            this.pceb_Division.NextControl = null;
            this.pceb_Division.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Division.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Division.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Division.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Division.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Division.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Division.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Division.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Division.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Division.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Division.Properties.PopupSizeable = false;
            this.pceb_Division.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Division.Properties.ShowPopupCloseButton = false;
            this.pceb_Division.Properties.ShowPopupShadow = false;
            this.pceb_Division.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Division.Size = new System.Drawing.Size(105, 21);
            this.pceb_Division.TabIndex = 7;
            this.pceb_Division.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Division.ValueList")));
            this.pceb_Division.WhereString = "";
            // 
            // pceb_PostSeason
            // 
            this.pceb_PostSeason.DataMember = "";
            this.pceb_PostSeason.DataSource = null;
            this.pceb_PostSeason.FieldsList = null;
            this.pceb_PostSeason.FilterString = "";
            this.pceb_PostSeason.InitDataSet = null;
            this.pceb_PostSeason.Location = new System.Drawing.Point(300, 29);
            this.pceb_PostSeason.Name = "pceb_PostSeason";
            this.pceb_PostSeason.NextControl = null;
            this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_PostSeason.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_PostSeason.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_PostSeason.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_PostSeason.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_PostSeason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_PostSeason.Properties.PopupSizeable = false;
            this.pceb_PostSeason.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_PostSeason.Properties.ShowPopupCloseButton = false;
            this.pceb_PostSeason.Properties.ShowPopupShadow = false;
            this.pceb_PostSeason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PostSeason.Size = new System.Drawing.Size(97, 21);
            this.pceb_PostSeason.TabIndex = 7;
            this.pceb_PostSeason.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_PostSeason.ValueList")));
            this.pceb_PostSeason.WhereString = "";
            // 
            // pceb_Gender
            // 
            this.pceb_Gender.DataMember = "";
            this.pceb_Gender.DataSource = null;
            this.pceb_Gender.FieldsList = null;
            this.pceb_Gender.FilterString = "";
            this.pceb_Gender.InitDataSet = null;
            this.pceb_Gender.Location = new System.Drawing.Point(571, 5);
            this.pceb_Gender.Name = "pceb_Gender";
            this.pceb_Gender.NextControl = null;
            this.pceb_Gender.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Gender.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Gender.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Gender.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Gender.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Gender.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Gender.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Gender.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Gender.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Gender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Gender.Properties.PopupSizeable = false;
            this.pceb_Gender.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Gender.Properties.ShowPopupCloseButton = false;
            this.pceb_Gender.Properties.ShowPopupShadow = false;
            this.pceb_Gender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Gender.Size = new System.Drawing.Size(105, 21);
            this.pceb_Gender.TabIndex = 7;
            this.pceb_Gender.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Gender.ValueList")));
            this.pceb_Gender.WhereString = "";
            // 
            // pceb_Series
            // 
            this.pceb_Series.DataMember = "";
            this.pceb_Series.DataSource = null;
            this.pceb_Series.FieldsList = null;
            this.pceb_Series.FilterString = "";
            this.pceb_Series.InitDataSet = null;
            this.pceb_Series.Location = new System.Drawing.Point(300, 5);
            this.pceb_Series.Name = "pceb_Series";
            this.pceb_Series.NextControl = null;
            this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pceb_Series.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Series.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Series.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Series.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Series.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Series.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Series.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Series.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Series.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Series.Properties.PopupSizeable = false;
            this.pceb_Series.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Series.Properties.ShowPopupCloseButton = false;
            this.pceb_Series.Properties.ShowPopupShadow = false;
            this.pceb_Series.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Series.Size = new System.Drawing.Size(97, 21);
            this.pceb_Series.TabIndex = 7;
            this.pceb_Series.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Series.ValueList")));
            this.pceb_Series.WhereString = "";
            // 
            // pcbe_Brand
            // 
            this.pcbe_Brand.DataMember = "";
            this.pcbe_Brand.DataSource = null;
            this.pcbe_Brand.FieldsList = null;
            this.pcbe_Brand.FilterString = "";
            this.pcbe_Brand.InitDataSet = null;
            this.pcbe_Brand.Location = new System.Drawing.Point(47, 5);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.NextControl = null;
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.pcbe_Brand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Brand.Properties.PopupSizeable = false;
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(103, 21);
            this.pcbe_Brand.TabIndex = 7;
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(11, 80);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "小类：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(11, 56);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "中类：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(11, 32);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "大类：";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(535, 80);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 14);
            this.labelControl25.TabIndex = 4;
            this.labelControl25.Text = "故事：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(511, 56);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 4;
            this.labelControl24.Text = "销售渠道：";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(523, 32);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 4;
            this.labelControl23.Text = "事业部：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(535, 8);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(36, 14);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Text = "性别：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(264, 80);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "季节：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(264, 56);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "年代：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(252, 32);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "发布季：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(264, 8);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "系列：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(809, 32);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "尺码组：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(797, 8);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "上市日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "品牌：";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(1008, 266);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(112, 21);
            this.textEdit1.TabIndex = 34;
            this.textEdit1.Visible = false;
            // 
            // popupContainerEditBase8
            // 
            this.popupContainerEditBase8.DataMember = "";
            this.popupContainerEditBase8.DataSource = null;
            this.popupContainerEditBase8.FieldsList = null;
            this.popupContainerEditBase8.FilterString = "";
            this.popupContainerEditBase8.InitDataSet = null;
            this.popupContainerEditBase8.Location = new System.Drawing.Point(896, 266);
            this.popupContainerEditBase8.Name = "popupContainerEditBase8";
            this.popupContainerEditBase8.NextControl = null;
            this.popupContainerEditBase8.PopupTypeStyle = P001.M010.PopupType.FormValues;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.popupContainerEditBase8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditBase8.Properties.PopupSizeable = false;
            this.popupContainerEditBase8.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.popupContainerEditBase8.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditBase8.Properties.ShowPopupShadow = false;
            this.popupContainerEditBase8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEditBase8.Size = new System.Drawing.Size(111, 21);
            this.popupContainerEditBase8.TabIndex = 7;
            this.popupContainerEditBase8.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEditBase8.ValueList")));
            this.popupContainerEditBase8.Visible = false;
            this.popupContainerEditBase8.WhereString = "";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(842, 269);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 4;
            this.labelControl31.Text = "尺码组：";
            this.labelControl31.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.txtgoodsname);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtgoodscode);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1060, 35);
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
            this.mydn.Location = new System.Drawing.Point(763, 6);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(157, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 12;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // txtgoodsname
            // 
            this.txtgoodsname.Location = new System.Drawing.Point(452, 9);
            this.txtgoodsname.Name = "txtgoodsname";
            this.txtgoodsname.Size = new System.Drawing.Size(305, 21);
            this.txtgoodsname.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(389, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "款号名称：";
            // 
            // txtgoodscode
            // 
            this.txtgoodscode.Location = new System.Drawing.Point(69, 9);
            this.txtgoodscode.Name = "txtgoodscode";
            this.txtgoodscode.Size = new System.Drawing.Size(305, 21);
            this.txtgoodscode.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "款号：";
            // 
            // F002C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.popupContainerEditBase8);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F002C001";
            this.Size = new System.Drawing.Size(1060, 619);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Story1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Channel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Division1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Gender1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Season1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BMType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OnLineDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Story1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Season1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Channel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Division1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Gender1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GSizeG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Story.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Channel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Division.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Gender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Season.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OnLineDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Story.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Season.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Channel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GSizeG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Division.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Gender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodsname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodscode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
