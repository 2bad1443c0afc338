using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace P005.M080
{
    public partial class F001C001 : MIVETRO.PublicModule.ModuleControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Color = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPresetPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresetPrice5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIPPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.de_ImportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.de_AddDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtFabricName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_Fabric = new P001.M010.PopupContainerEditBase();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsProperty3 = new DevExpress.XtraEditors.TextEdit();
            this.pceb_GoodsProperty3 = new P001.M010.PopupContainerEditBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsProperty2 = new DevExpress.XtraEditors.TextEdit();
            this.pceb_GoodsProperty2 = new P001.M010.PopupContainerEditBase();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsProperty1 = new DevExpress.XtraEditors.TextEdit();
            this.pceb_GoodsProperty1 = new P001.M010.PopupContainerEditBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_SearchBSType = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_SearchBMType = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.pcce_SearchBBType = new P001.M010.PopupContainerEditSearchBase();
            this.pcce_SearchBrand = new P001.M010.PopupContainerEditSearchBase();
            this.mydn = new P001.M080.MyDataNavigator();
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
            this.txtgoodsname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtgoodscode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_ImportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_AddDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabricName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty1.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SearchBSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SearchBMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcce_SearchBBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcce_SearchBrand.Properties)).BeginInit();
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
            // gc_Goods.EmbeddedNavigator
            // 
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 65);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_Status,
            this.rite_Price,
            this.rite_Discount,
            this.rick_IsSelect,
            this.ricb_Color});
            this.gc_Goods.Size = new System.Drawing.Size(755, 158);
            this.gc_Goods.TabIndex = 3;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(149, 48);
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
            this.colUnit,
            this.colColor,
            this.colPrice,
            this.colDiscount,
            this.colDiscPrice,
            this.colCostPrice,
            this.colGoodsStatusID,
            this.colPresetPrice1,
            this.colPresetPrice2,
            this.colPresetPrice3,
            this.colPresetPrice4,
            this.colPresetPrice5,
            this.colVIPPrice,
            this.colSpecialPrice});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Images = this.imageList1;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsView.ColumnAutoWidth = false;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            // 
            // colGoodsID
            // 
            this.colGoodsID.Caption = "GoodsID";
            this.colGoodsID.FieldName = "GoodsID";
            this.colGoodsID.Name = "colGoodsID";
            this.colGoodsID.OptionsColumn.ReadOnly = true;
            this.colGoodsID.Width = 100;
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
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.AllowEdit = false;
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 100;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款式名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 100;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.OptionsColumn.ReadOnly = true;
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 3;
            this.colHelpCode.Width = 100;
            // 
            // colFactoryCode
            // 
            this.colFactoryCode.Caption = "原货号";
            this.colFactoryCode.FieldName = "FactoryCode";
            this.colFactoryCode.Name = "colFactoryCode";
            this.colFactoryCode.OptionsColumn.ReadOnly = true;
            this.colFactoryCode.Visible = true;
            this.colFactoryCode.VisibleIndex = 4;
            this.colFactoryCode.Width = 100;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 5;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.ricb_Color;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.OptionsColumn.FixedWidth = true;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 100;
            // 
            // ricb_Color
            // 
            this.ricb_Color.AutoHeight = false;
            this.ricb_Color.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Color.Name = "ricb_Color";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            this.colPrice.Width = 100;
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
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 8;
            this.colDiscount.Width = 100;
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
            this.colDiscPrice.VisibleIndex = 9;
            this.colDiscPrice.Width = 100;
            // 
            // colCostPrice
            // 
            this.colCostPrice.Caption = "标准成本";
            this.colCostPrice.ColumnEdit = this.rite_Price;
            this.colCostPrice.FieldName = "CostPrice";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.OptionsColumn.AllowSize = false;
            this.colCostPrice.OptionsColumn.FixedWidth = true;
            this.colCostPrice.OptionsColumn.ReadOnly = true;
            this.colCostPrice.Visible = true;
            this.colCostPrice.VisibleIndex = 10;
            this.colCostPrice.Width = 100;
            // 
            // colGoodsStatusID
            // 
            this.colGoodsStatusID.Caption = "状态";
            this.colGoodsStatusID.ColumnEdit = this.ricb_Status;
            this.colGoodsStatusID.FieldName = "GoodsStatusID";
            this.colGoodsStatusID.Name = "colGoodsStatusID";
            this.colGoodsStatusID.OptionsColumn.AllowSize = false;
            this.colGoodsStatusID.OptionsColumn.FixedWidth = true;
            this.colGoodsStatusID.OptionsColumn.ReadOnly = true;
            this.colGoodsStatusID.Visible = true;
            this.colGoodsStatusID.VisibleIndex = 11;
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
            this.colPresetPrice1.VisibleIndex = 12;
            this.colPresetPrice1.Width = 100;
            // 
            // colPresetPrice2
            // 
            this.colPresetPrice2.Caption = "预设售价2";
            this.colPresetPrice2.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice2.FieldName = "PresetPrice2";
            this.colPresetPrice2.Name = "colPresetPrice2";
            this.colPresetPrice2.Visible = true;
            this.colPresetPrice2.VisibleIndex = 13;
            this.colPresetPrice2.Width = 100;
            // 
            // colPresetPrice3
            // 
            this.colPresetPrice3.Caption = "预设售价3";
            this.colPresetPrice3.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice3.FieldName = "PresetPrice3";
            this.colPresetPrice3.Name = "colPresetPrice3";
            this.colPresetPrice3.Visible = true;
            this.colPresetPrice3.VisibleIndex = 14;
            this.colPresetPrice3.Width = 100;
            // 
            // colPresetPrice4
            // 
            this.colPresetPrice4.Caption = "预设售价4";
            this.colPresetPrice4.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice4.FieldName = "PresetPrice4";
            this.colPresetPrice4.Name = "colPresetPrice4";
            this.colPresetPrice4.Visible = true;
            this.colPresetPrice4.VisibleIndex = 15;
            this.colPresetPrice4.Width = 100;
            // 
            // colPresetPrice5
            // 
            this.colPresetPrice5.Caption = "预设售价5";
            this.colPresetPrice5.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice5.FieldName = "PresetPrice5";
            this.colPresetPrice5.Name = "colPresetPrice5";
            this.colPresetPrice5.Visible = true;
            this.colPresetPrice5.VisibleIndex = 16;
            this.colPresetPrice5.Width = 100;
            // 
            // colVIPPrice
            // 
            this.colVIPPrice.Caption = "会员价";
            this.colVIPPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colVIPPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVIPPrice.FieldName = "VIPPrice";
            this.colVIPPrice.Name = "colVIPPrice";
            this.colVIPPrice.Visible = true;
            this.colVIPPrice.VisibleIndex = 17;
            this.colVIPPrice.Width = 100;
            // 
            // colSpecialPrice
            // 
            this.colSpecialPrice.Caption = "特价";
            this.colSpecialPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colSpecialPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpecialPrice.FieldName = "SpecialPrice";
            this.colSpecialPrice.Name = "colSpecialPrice";
            this.colSpecialPrice.Visible = true;
            this.colSpecialPrice.VisibleIndex = 18;
            this.colSpecialPrice.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // rick_IsSelect
            // 
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.de_ImportDate);
            this.panelControl1.Controls.Add(this.labelControl30);
            this.panelControl1.Controls.Add(this.de_AddDate);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.txtFabricName);
            this.panelControl1.Controls.Add(this.pceb_Fabric);
            this.panelControl1.Controls.Add(this.labelControl32);
            this.panelControl1.Controls.Add(this.txtRemark3);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.txtRemark2);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.txtRemark1);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtGoodsProperty3);
            this.panelControl1.Controls.Add(this.pceb_GoodsProperty3);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtGoodsProperty2);
            this.panelControl1.Controls.Add(this.pceb_GoodsProperty2);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtGoodsProperty1);
            this.panelControl1.Controls.Add(this.pceb_GoodsProperty1);
            this.panelControl1.Controls.Add(this.labelControl1);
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
            this.panelControl1.Location = new System.Drawing.Point(0, 223);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(755, 127);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // de_ImportDate
            // 
            this.de_ImportDate.EditValue = null;
            this.de_ImportDate.Location = new System.Drawing.Point(568, 99);
            this.de_ImportDate.Name = "de_ImportDate";
            this.de_ImportDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_ImportDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_ImportDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_ImportDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_ImportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ImportDate.Properties.ReadOnly = true;
            this.de_ImportDate.Size = new System.Drawing.Size(209, 21);
            this.de_ImportDate.TabIndex = 57;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(509, 103);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 14);
            this.labelControl30.TabIndex = 56;
            this.labelControl30.Text = "导入日期：";
            // 
            // de_AddDate
            // 
            this.de_AddDate.EditValue = null;
            this.de_AddDate.Location = new System.Drawing.Point(314, 100);
            this.de_AddDate.Name = "de_AddDate";
            this.de_AddDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_AddDate.Properties.ReadOnly = true;
            this.de_AddDate.Size = new System.Drawing.Size(179, 21);
            this.de_AddDate.TabIndex = 58;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(255, 104);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(60, 14);
            this.labelControl31.TabIndex = 55;
            this.labelControl31.Text = "添加日期：";
            // 
            // txtFabricName
            // 
            this.txtFabricName.Location = new System.Drawing.Point(141, 100);
            this.txtFabricName.Name = "txtFabricName";
            this.txtFabricName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtFabricName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtFabricName.Properties.ReadOnly = true;
            this.txtFabricName.Size = new System.Drawing.Size(96, 21);
            this.txtFabricName.TabIndex = 54;
            // 
            // pceb_Fabric
            // 
            this.pceb_Fabric.DataMember = "";
            this.pceb_Fabric.DataSource = null;
            this.pceb_Fabric.FieldsList = null;
            this.pceb_Fabric.FilterString = "";
            this.pceb_Fabric.InitDataSet = null;
            this.pceb_Fabric.Location = new System.Drawing.Point(47, 100);
            this.pceb_Fabric.Name = "pceb_Fabric";
            this.pceb_Fabric.NextControl = null;
            this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.F5;
            this.pceb_Fabric.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Fabric.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabric.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Fabric.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Fabric.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Fabric.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabric.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Fabric.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Fabric.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Fabric.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Fabric.Properties.PopupSizeable = false;
            this.pceb_Fabric.Properties.ReadOnly = true;
            this.pceb_Fabric.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Fabric.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabric.Properties.ShowPopupShadow = false;
            this.pceb_Fabric.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabric.Size = new System.Drawing.Size(95, 21);
            this.pceb_Fabric.TabIndex = 53;
            this.pceb_Fabric.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabric.ValueList")));
            this.pceb_Fabric.WhereString = "";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(13, 104);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(36, 14);
            this.labelControl32.TabIndex = 52;
            this.labelControl32.Text = "面料：";
            // 
            // txtRemark3
            // 
            this.txtRemark3.Location = new System.Drawing.Point(1132, 77);
            this.txtRemark3.Name = "txtRemark3";
            this.txtRemark3.Properties.ReadOnly = true;
            this.txtRemark3.Size = new System.Drawing.Size(222, 21);
            this.txtRemark3.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(1090, 81);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(43, 14);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = "备注3：";
            // 
            // txtRemark2
            // 
            this.txtRemark2.Location = new System.Drawing.Point(1132, 53);
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Properties.ReadOnly = true;
            this.txtRemark2.Size = new System.Drawing.Size(222, 21);
            this.txtRemark2.TabIndex = 13;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(1090, 57);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(43, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "备注2：";
            // 
            // txtRemark1
            // 
            this.txtRemark1.Location = new System.Drawing.Point(1132, 28);
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.Properties.ReadOnly = true;
            this.txtRemark1.Size = new System.Drawing.Size(222, 21);
            this.txtRemark1.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(1090, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 14);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "备注1：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(243, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(243, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(1074, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "*";
            // 
            // txtGoodsProperty3
            // 
            this.txtGoodsProperty3.Location = new System.Drawing.Point(1242, 4);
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
            this.pceb_GoodsProperty3.Location = new System.Drawing.Point(1132, 4);
            this.pceb_GoodsProperty3.Name = "pceb_GoodsProperty3";
            this.pceb_GoodsProperty3.NextControl = null;
            this.pceb_GoodsProperty3.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_GoodsProperty3.Properties.CloseOnOuterMouseClick = false;
            this.pceb_GoodsProperty3.Properties.PopupSizeable = false;
            this.pceb_GoodsProperty3.Properties.ReadOnly = true;
            this.pceb_GoodsProperty3.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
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
            this.labelControl3.Location = new System.Drawing.Point(1073, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "特殊类型：";
            // 
            // txtGoodsProperty2
            // 
            this.txtGoodsProperty2.Location = new System.Drawing.Point(956, 76);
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
            this.pceb_GoodsProperty2.Location = new System.Drawing.Point(846, 76);
            this.pceb_GoodsProperty2.Name = "pceb_GoodsProperty2";
            this.pceb_GoodsProperty2.NextControl = null;
            this.pceb_GoodsProperty2.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_GoodsProperty2.Properties.CloseOnOuterMouseClick = false;
            this.pceb_GoodsProperty2.Properties.PopupSizeable = false;
            this.pceb_GoodsProperty2.Properties.ReadOnly = true;
            this.pceb_GoodsProperty2.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_GoodsProperty2.Properties.ShowPopupCloseButton = false;
            this.pceb_GoodsProperty2.Properties.ShowPopupShadow = false;
            this.pceb_GoodsProperty2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GoodsProperty2.Size = new System.Drawing.Size(112, 21);
            this.pceb_GoodsProperty2.TabIndex = 39;
            this.pceb_GoodsProperty2.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_GoodsProperty2.ValueList")));
            this.pceb_GoodsProperty2.WhereString = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(804, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 14);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "属性2：";
            // 
            // txtGoodsProperty1
            // 
            this.txtGoodsProperty1.Location = new System.Drawing.Point(956, 52);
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
            this.pceb_GoodsProperty1.Location = new System.Drawing.Point(846, 52);
            this.pceb_GoodsProperty1.Name = "pceb_GoodsProperty1";
            this.pceb_GoodsProperty1.NextControl = null;
            this.pceb_GoodsProperty1.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_GoodsProperty1.Properties.CloseOnOuterMouseClick = false;
            this.pceb_GoodsProperty1.Properties.PopupSizeable = false;
            this.pceb_GoodsProperty1.Properties.ReadOnly = true;
            this.pceb_GoodsProperty1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_GoodsProperty1.Properties.ShowPopupCloseButton = false;
            this.pceb_GoodsProperty1.Properties.ShowPopupShadow = false;
            this.pceb_GoodsProperty1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GoodsProperty1.Size = new System.Drawing.Size(112, 21);
            this.pceb_GoodsProperty1.TabIndex = 36;
            this.pceb_GoodsProperty1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_GoodsProperty1.ValueList")));
            this.pceb_GoodsProperty1.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(804, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 14);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "属性1：";
            // 
            // txt_GSizeG
            // 
            this.txt_GSizeG.Location = new System.Drawing.Point(956, 28);
            this.txt_GSizeG.Name = "txt_GSizeG";
            this.txt_GSizeG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_GSizeG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_GSizeG.Properties.ReadOnly = true;
            this.txt_GSizeG.Size = new System.Drawing.Size(112, 21);
            this.txt_GSizeG.TabIndex = 34;
            // 
            // txt_Story
            // 
            this.txt_Story.Location = new System.Drawing.Point(673, 76);
            this.txt_Story.Name = "txt_Story";
            this.txt_Story.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Story.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Story.Properties.ReadOnly = true;
            this.txt_Story.Size = new System.Drawing.Size(104, 21);
            this.txt_Story.TabIndex = 33;
            // 
            // txt_Channel
            // 
            this.txt_Channel.Location = new System.Drawing.Point(673, 52);
            this.txt_Channel.Name = "txt_Channel";
            this.txt_Channel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Channel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Channel.Properties.ReadOnly = true;
            this.txt_Channel.Size = new System.Drawing.Size(104, 21);
            this.txt_Channel.TabIndex = 32;
            // 
            // txt_Division
            // 
            this.txt_Division.Location = new System.Drawing.Point(673, 28);
            this.txt_Division.Name = "txt_Division";
            this.txt_Division.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Division.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Division.Properties.ReadOnly = true;
            this.txt_Division.Size = new System.Drawing.Size(104, 21);
            this.txt_Division.TabIndex = 24;
            // 
            // txt_Gender
            // 
            this.txt_Gender.Location = new System.Drawing.Point(673, 4);
            this.txt_Gender.Name = "txt_Gender";
            this.txt_Gender.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Gender.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Gender.Properties.ReadOnly = true;
            this.txt_Gender.Size = new System.Drawing.Size(104, 21);
            this.txt_Gender.TabIndex = 31;
            // 
            // txt_Season
            // 
            this.txt_Season.Location = new System.Drawing.Point(402, 76);
            this.txt_Season.Name = "txt_Season";
            this.txt_Season.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Season.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Season.Properties.ReadOnly = true;
            this.txt_Season.Size = new System.Drawing.Size(91, 21);
            this.txt_Season.TabIndex = 30;
            // 
            // txt_Decade
            // 
            this.txt_Decade.Location = new System.Drawing.Point(402, 52);
            this.txt_Decade.Name = "txt_Decade";
            this.txt_Decade.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Decade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Decade.Properties.ReadOnly = true;
            this.txt_Decade.Size = new System.Drawing.Size(91, 21);
            this.txt_Decade.TabIndex = 29;
            // 
            // txt_PostSeason
            // 
            this.txt_PostSeason.Location = new System.Drawing.Point(402, 28);
            this.txt_PostSeason.Name = "txt_PostSeason";
            this.txt_PostSeason.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_PostSeason.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_PostSeason.Properties.ReadOnly = true;
            this.txt_PostSeason.Size = new System.Drawing.Size(91, 21);
            this.txt_PostSeason.TabIndex = 24;
            // 
            // txt_Series
            // 
            this.txt_Series.Location = new System.Drawing.Point(402, 4);
            this.txt_Series.Name = "txt_Series";
            this.txt_Series.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Series.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Series.Properties.ReadOnly = true;
            this.txt_Series.Size = new System.Drawing.Size(91, 21);
            this.txt_Series.TabIndex = 28;
            // 
            // txt_BSType
            // 
            this.txt_BSType.Location = new System.Drawing.Point(141, 76);
            this.txt_BSType.Name = "txt_BSType";
            this.txt_BSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BSType.Properties.ReadOnly = true;
            this.txt_BSType.Size = new System.Drawing.Size(96, 21);
            this.txt_BSType.TabIndex = 27;
            // 
            // txt_BMType
            // 
            this.txt_BMType.Location = new System.Drawing.Point(141, 52);
            this.txt_BMType.Name = "txt_BMType";
            this.txt_BMType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BMType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BMType.Properties.ReadOnly = true;
            this.txt_BMType.Size = new System.Drawing.Size(96, 21);
            this.txt_BMType.TabIndex = 26;
            // 
            // txt_BBType
            // 
            this.txt_BBType.Location = new System.Drawing.Point(141, 28);
            this.txt_BBType.Name = "txt_BBType";
            this.txt_BBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BBType.Properties.ReadOnly = true;
            this.txt_BBType.Size = new System.Drawing.Size(96, 21);
            this.txt_BBType.TabIndex = 25;
            // 
            // txt_Brand
            // 
            this.txt_Brand.Location = new System.Drawing.Point(141, 4);
            this.txt_Brand.Name = "txt_Brand";
            this.txt_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Brand.Properties.ReadOnly = true;
            this.txt_Brand.Size = new System.Drawing.Size(96, 21);
            this.txt_Brand.TabIndex = 24;
            // 
            // de_OnLineDate
            // 
            this.de_OnLineDate.EditValue = null;
            this.de_OnLineDate.Location = new System.Drawing.Point(846, 4);
            this.de_OnLineDate.Name = "de_OnLineDate";
            this.de_OnLineDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_OnLineDate.Properties.ReadOnly = true;
            this.de_OnLineDate.Size = new System.Drawing.Size(222, 21);
            this.de_OnLineDate.TabIndex = 14;
            // 
            // pceb_BSType
            // 
            this.pceb_BSType.DataMember = "";
            this.pceb_BSType.DataSource = null;
            this.pceb_BSType.FieldsList = null;
            this.pceb_BSType.FilterString = "";
            this.pceb_BSType.InitDataSet = null;
            this.pceb_BSType.Location = new System.Drawing.Point(47, 76);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.NextControl = null;
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_BSType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_BSType.Properties.PopupSizeable = false;
            this.pceb_BSType.Properties.ReadOnly = true;
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BSType.Size = new System.Drawing.Size(95, 21);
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
            this.pceb_BMType.Location = new System.Drawing.Point(47, 52);
            this.pceb_BMType.Name = "pceb_BMType";
            this.pceb_BMType.NextControl = null;
            this.pceb_BMType.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_BMType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_BMType.Properties.PopupSizeable = false;
            this.pceb_BMType.Properties.ReadOnly = true;
            this.pceb_BMType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BMType.Properties.ShowPopupCloseButton = false;
            this.pceb_BMType.Properties.ShowPopupShadow = false;
            this.pceb_BMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BMType.Size = new System.Drawing.Size(95, 21);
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
            this.pceb_BBType.Location = new System.Drawing.Point(47, 28);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.NextControl = null;
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_BBType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_BBType.Properties.PopupSizeable = false;
            this.pceb_BBType.Properties.ReadOnly = true;
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(95, 21);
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
            this.pceb_Story.Location = new System.Drawing.Point(568, 76);
            this.pceb_Story.Name = "pceb_Story";
            this.pceb_Story.NextControl = null;
            this.pceb_Story.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_Story.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Story.Properties.PopupSizeable = false;
            this.pceb_Story.Properties.ReadOnly = true;
            this.pceb_Story.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Story.Properties.ShowPopupCloseButton = false;
            this.pceb_Story.Properties.ShowPopupShadow = false;
            this.pceb_Story.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Story.Size = new System.Drawing.Size(106, 21);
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
            this.pceb_Season.Location = new System.Drawing.Point(314, 76);
            this.pceb_Season.Name = "pceb_Season";
            this.pceb_Season.NextControl = null;
            this.pceb_Season.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_Season.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Season.Properties.PopupSizeable = false;
            this.pceb_Season.Properties.ReadOnly = true;
            this.pceb_Season.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Season.Properties.ShowPopupCloseButton = false;
            this.pceb_Season.Properties.ShowPopupShadow = false;
            this.pceb_Season.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Season.Size = new System.Drawing.Size(89, 21);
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
            this.pceb_Channel.Location = new System.Drawing.Point(568, 52);
            this.pceb_Channel.Name = "pceb_Channel";
            this.pceb_Channel.NextControl = null;
            this.pceb_Channel.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_Channel.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Channel.Properties.PopupSizeable = false;
            this.pceb_Channel.Properties.ReadOnly = true;
            this.pceb_Channel.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Channel.Properties.ShowPopupCloseButton = false;
            this.pceb_Channel.Properties.ShowPopupShadow = false;
            this.pceb_Channel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Channel.Size = new System.Drawing.Size(106, 21);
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
            this.pceb_Decade.Location = new System.Drawing.Point(314, 52);
            this.pceb_Decade.Name = "pceb_Decade";
            this.pceb_Decade.NextControl = null;
            this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_Decade.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Decade.Properties.PopupSizeable = false;
            this.pceb_Decade.Properties.ReadOnly = true;
            this.pceb_Decade.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Decade.Properties.ShowPopupCloseButton = false;
            this.pceb_Decade.Properties.ShowPopupShadow = false;
            this.pceb_Decade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Decade.Size = new System.Drawing.Size(89, 21);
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
            this.pceb_GSizeG.Location = new System.Drawing.Point(846, 28);
            this.pceb_GSizeG.Name = "pceb_GSizeG";
            this.pceb_GSizeG.NextControl = null;
            this.pceb_GSizeG.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_GSizeG.Properties.CloseOnOuterMouseClick = false;
            this.pceb_GSizeG.Properties.PopupSizeable = false;
            this.pceb_GSizeG.Properties.ReadOnly = true;
            this.pceb_GSizeG.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_GSizeG.Properties.ShowPopupCloseButton = false;
            this.pceb_GSizeG.Properties.ShowPopupShadow = false;
            this.pceb_GSizeG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GSizeG.Size = new System.Drawing.Size(111, 21);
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
            this.pceb_Division.Location = new System.Drawing.Point(568, 28);
            this.pceb_Division.Name = "pceb_Division";
            this.pceb_Division.NextControl = null;
            this.pceb_Division.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_Division.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Division.Properties.PopupSizeable = false;
            this.pceb_Division.Properties.ReadOnly = true;
            this.pceb_Division.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Division.Properties.ShowPopupCloseButton = false;
            this.pceb_Division.Properties.ShowPopupShadow = false;
            this.pceb_Division.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Division.Size = new System.Drawing.Size(106, 21);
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
            this.pceb_PostSeason.Location = new System.Drawing.Point(314, 28);
            this.pceb_PostSeason.Name = "pceb_PostSeason";
            this.pceb_PostSeason.NextControl = null;
            this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_PostSeason.Properties.CloseOnOuterMouseClick = false;
            this.pceb_PostSeason.Properties.PopupSizeable = false;
            this.pceb_PostSeason.Properties.ReadOnly = true;
            this.pceb_PostSeason.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_PostSeason.Properties.ShowPopupCloseButton = false;
            this.pceb_PostSeason.Properties.ShowPopupShadow = false;
            this.pceb_PostSeason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PostSeason.Size = new System.Drawing.Size(89, 21);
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
            this.pceb_Gender.Location = new System.Drawing.Point(568, 4);
            this.pceb_Gender.Name = "pceb_Gender";
            this.pceb_Gender.NextControl = null;
            this.pceb_Gender.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_Gender.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Gender.Properties.PopupSizeable = false;
            this.pceb_Gender.Properties.ReadOnly = true;
            this.pceb_Gender.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Gender.Properties.ShowPopupCloseButton = false;
            this.pceb_Gender.Properties.ShowPopupShadow = false;
            this.pceb_Gender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Gender.Size = new System.Drawing.Size(106, 21);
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
            this.pceb_Series.Location = new System.Drawing.Point(314, 4);
            this.pceb_Series.Name = "pceb_Series";
            this.pceb_Series.NextControl = null;
            this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pceb_Series.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Series.Properties.PopupSizeable = false;
            this.pceb_Series.Properties.ReadOnly = true;
            this.pceb_Series.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Series.Properties.ShowPopupCloseButton = false;
            this.pceb_Series.Properties.ShowPopupShadow = false;
            this.pceb_Series.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Series.Size = new System.Drawing.Size(89, 21);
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
            this.pcbe_Brand.Location = new System.Drawing.Point(47, 4);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.NextControl = null;
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.F5;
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
            this.pcbe_Brand.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_Brand.Properties.PopupSizeable = false;
            this.pcbe_Brand.Properties.ReadOnly = true;
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(95, 21);
            this.pcbe_Brand.TabIndex = 7;
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            this.pcbe_Brand.EditValueChanged += new System.EventHandler(this.pcbe_Brand_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 80);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "小类：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 56);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "中类：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(13, 32);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "大类：";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(533, 80);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 14);
            this.labelControl25.TabIndex = 4;
            this.labelControl25.Text = "故事：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(509, 56);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 4;
            this.labelControl24.Text = "销售渠道：";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(521, 32);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 4;
            this.labelControl23.Text = "事业部：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(533, 8);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(36, 14);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Text = "性别：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(280, 80);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "季节：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(280, 56);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "年代：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(268, 32);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "发布季：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(280, 8);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "系列：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(799, 32);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "尺码组：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(787, 8);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "上市日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "品牌：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_ViewEvent);
            this.panelControl2.Controls.Add(this.labelControl29);
            this.panelControl2.Controls.Add(this.pceb_SearchBSType);
            this.panelControl2.Controls.Add(this.labelControl28);
            this.panelControl2.Controls.Add(this.pceb_SearchBMType);
            this.panelControl2.Controls.Add(this.labelControl27);
            this.panelControl2.Controls.Add(this.pcce_SearchBBType);
            this.panelControl2.Controls.Add(this.pcce_SearchBrand);
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.ce_All);
            this.panelControl2.Controls.Add(this.txtgoodsname);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtgoodscode);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(755, 65);
            this.panelControl2.TabIndex = 9;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Location = new System.Drawing.Point(846, 5);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(100, 23);
            this.btn_ViewEvent.TabIndex = 19;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(599, 37);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 14);
            this.labelControl29.TabIndex = 18;
            this.labelControl29.Text = "小类：";
            // 
            // pceb_SearchBSType
            // 
            this.pceb_SearchBSType.DataMember = "";
            this.pceb_SearchBSType.DisplayMember = "";
            this.pceb_SearchBSType.FieldsList = null;
            this.pceb_SearchBSType.FilterString = "";
            this.pceb_SearchBSType.InitDataSet = null;
            this.pceb_SearchBSType.IsQuery = false;
            this.pceb_SearchBSType.Location = new System.Drawing.Point(640, 34);
            this.pceb_SearchBSType.Name = "pceb_SearchBSType";
            this.pceb_SearchBSType.PopupTypeStyle = P001.M010.PopupType.F0;
            this.pceb_SearchBSType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SearchBSType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SearchBSType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SearchBSType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SearchBSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SearchBSType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SearchBSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SearchBSType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SearchBSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SearchBSType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SearchBSType.Properties.PopupSizeable = false;
            this.pceb_SearchBSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SearchBSType.Properties.ShowPopupCloseButton = false;
            this.pceb_SearchBSType.Properties.ShowPopupShadow = false;
            this.pceb_SearchBSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SearchBSType.Size = new System.Drawing.Size(176, 21);
            this.pceb_SearchBSType.TabIndex = 17;
            this.pceb_SearchBSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SearchBSType.ValueList")));
            this.pceb_SearchBSType.WhereString = "";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(428, 37);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 16;
            this.labelControl28.Text = "中类：";
            // 
            // pceb_SearchBMType
            // 
            this.pceb_SearchBMType.DataMember = "";
            this.pceb_SearchBMType.DisplayMember = "";
            this.pceb_SearchBMType.FieldsList = null;
            this.pceb_SearchBMType.FilterString = "";
            this.pceb_SearchBMType.InitDataSet = null;
            this.pceb_SearchBMType.IsQuery = false;
            this.pceb_SearchBMType.Location = new System.Drawing.Point(469, 34);
            this.pceb_SearchBMType.Name = "pceb_SearchBMType";
            this.pceb_SearchBMType.PopupTypeStyle = P001.M010.PopupType.F0;
            this.pceb_SearchBMType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SearchBMType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SearchBMType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SearchBMType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SearchBMType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SearchBMType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SearchBMType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SearchBMType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SearchBMType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SearchBMType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SearchBMType.Properties.PopupSizeable = false;
            this.pceb_SearchBMType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SearchBMType.Properties.ShowPopupCloseButton = false;
            this.pceb_SearchBMType.Properties.ShowPopupShadow = false;
            this.pceb_SearchBMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SearchBMType.Size = new System.Drawing.Size(125, 21);
            this.pceb_SearchBMType.TabIndex = 15;
            this.pceb_SearchBMType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SearchBMType.ValueList")));
            this.pceb_SearchBMType.WhereString = "";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(265, 37);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 14;
            this.labelControl27.Text = "大类：";
            // 
            // pcce_SearchBBType
            // 
            this.pcce_SearchBBType.DataMember = "";
            this.pcce_SearchBBType.DisplayMember = "";
            this.pcce_SearchBBType.FieldsList = null;
            this.pcce_SearchBBType.FilterString = "";
            this.pcce_SearchBBType.InitDataSet = null;
            this.pcce_SearchBBType.IsQuery = false;
            this.pcce_SearchBBType.Location = new System.Drawing.Point(306, 34);
            this.pcce_SearchBBType.Name = "pcce_SearchBBType";
            this.pcce_SearchBBType.PopupTypeStyle = P001.M010.PopupType.F0;
            this.pcce_SearchBBType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcce_SearchBBType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcce_SearchBBType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcce_SearchBBType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcce_SearchBBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcce_SearchBBType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcce_SearchBBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcce_SearchBBType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcce_SearchBBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcce_SearchBBType.Properties.CloseOnOuterMouseClick = false;
            this.pcce_SearchBBType.Properties.PopupSizeable = false;
            this.pcce_SearchBBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcce_SearchBBType.Properties.ShowPopupCloseButton = false;
            this.pcce_SearchBBType.Properties.ShowPopupShadow = false;
            this.pcce_SearchBBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcce_SearchBBType.Size = new System.Drawing.Size(117, 21);
            this.pcce_SearchBBType.TabIndex = 13;
            this.pcce_SearchBBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcce_SearchBBType.ValueList")));
            this.pcce_SearchBBType.WhereString = "";
            // 
            // pcce_SearchBrand
            // 
            this.pcce_SearchBrand.DataMember = "";
            this.pcce_SearchBrand.DisplayMember = "";
            this.pcce_SearchBrand.FieldsList = null;
            this.pcce_SearchBrand.FilterString = "";
            this.pcce_SearchBrand.InitDataSet = null;
            this.pcce_SearchBrand.IsQuery = false;
            this.pcce_SearchBrand.Location = new System.Drawing.Point(134, 34);
            this.pcce_SearchBrand.Name = "pcce_SearchBrand";
            this.pcce_SearchBrand.PopupTypeStyle = P001.M010.PopupType.F0;
            this.pcce_SearchBrand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcce_SearchBrand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcce_SearchBrand.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcce_SearchBrand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcce_SearchBrand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcce_SearchBrand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcce_SearchBrand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcce_SearchBrand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcce_SearchBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcce_SearchBrand.Properties.CloseOnOuterMouseClick = false;
            this.pcce_SearchBrand.Properties.PopupSizeable = false;
            this.pcce_SearchBrand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcce_SearchBrand.Properties.ShowPopupCloseButton = false;
            this.pcce_SearchBrand.Properties.ShowPopupShadow = false;
            this.pcce_SearchBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcce_SearchBrand.Size = new System.Drawing.Size(126, 21);
            this.pcce_SearchBrand.TabIndex = 12;
            this.pcce_SearchBrand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcce_SearchBrand.ValueList")));
            this.pcce_SearchBrand.WhereString = "";
            // 
            // mydn
            // 
            // 
            // mydn.Buttons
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
            // 
            // mydn.CustomButtons
            // 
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
            this.mydn.Size = new System.Drawing.Size(201, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 11;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            this.mydn.Click += new System.EventHandler(this.mydn_Click_1);
            // 
            // ce_All
            // 
            this.ce_All.Location = new System.Drawing.Point(24, 38);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(54, 19);
            this.ce_All.TabIndex = 10;
            this.ce_All.CheckedChanged += new System.EventHandler(this.ce_All_CheckedChanged);
            // 
            // txtgoodsname
            // 
            this.txtgoodsname.Location = new System.Drawing.Point(511, 7);
            this.txtgoodsname.Name = "txtgoodsname";
            this.txtgoodsname.Size = new System.Drawing.Size(305, 21);
            this.txtgoodsname.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(445, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "款式名称：";
            // 
            // txtgoodscode
            // 
            this.txtgoodscode.Location = new System.Drawing.Point(146, 7);
            this.txtgoodscode.Name = "txtgoodscode";
            this.txtgoodscode.Size = new System.Drawing.Size(292, 21);
            this.txtgoodscode.TabIndex = 1;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(93, 37);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(36, 14);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "品牌：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(92, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "助记码：";
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoSize = true;
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(755, 350);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_ImportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_AddDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabricName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsProperty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsProperty1.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SearchBSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SearchBMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcce_SearchBBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcce_SearchBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodsname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodscode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
