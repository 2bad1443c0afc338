/*
 * Shows a product list handed in by the caller in a read-only-style review dialog: a grid fills
 * the window under a top bar with a summary label and one button. The constructor builds the
 * controls, copies the caller's rows into the form's own table and keeps the summary text. Load
 * then binds the grid to that table and puts the text on the label. The grid columns find their
 * data by field name, such as "GoodsGroupCode" or "Price", so the passed table needs columns with
 * those names to fill them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using P001.M080;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P005.M080
{
    /// <summary>
    /// 导入商品列表
    /// </summary>
    public class F010 : XtraForm
    {
        private PanelControl panelControl1;
        /// <summary>
        /// Its DialogResult is Cancel and the form uses it as CancelButton, so a click or Esc
        /// closes the dialog with Cancel.
        /// </summary>
        private SimpleButton simpleButton1;
        private LabelControl lbSum;
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFactoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colColorsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGSizeGName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        /// <summary>
        /// Shared by the retail price, net price, cost and rebate columns, so changing its mask
        /// changes all four.
        /// </summary>
        private RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private RepositoryItemTextEditDecimal rite_Discount;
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
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateName;
        private DevExpress.XtraGrid.Columns.GridColumn colRebatesPercen;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsStatusID;
        /// <summary>
        /// Turns the stored status values 0, 1 and 2 into their captions; any other value has no
        /// matching item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        /// <summary>
        /// The form's own table: the constructor merges the caller's rows into it and Load binds
        /// the grid to it, so grid edits land here and not in the caller's table.
        /// </summary>
        private System.Data.DataTable table = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice3;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice4;
        private DevExpress.XtraGrid.Columns.GridColumn colPresetPrice5;
        private DevExpress.XtraGrid.Columns.GridColumn colVIPPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Color;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueUnit;
        /// <summary>
        /// Caller-supplied summary that replaces the label's default text on Load.
        /// </summary>
        private string tip = "";

        public F010(DataTable table, string tip)
        {
            InitializeComponent();
            // Runs after InitializeComponent, but the grid is only bound later in Load, so the
            // merge happens before any binding.
            this.table.Merge(table);
            this.tip = tip;
        }

        private void F010_Load(object sender, EventArgs e)
        {
            // Binding waits until Load, when the grid's columns and editors are all set up.
            gc_Goods.DataSource = table;
            lbSum.Text = tip;
        }

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, label, button and grid, and adds each column and editor. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs apply the settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lbSum = new DevExpress.XtraEditors.LabelControl();
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colSpecialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ricb_Color = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.rilueUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.lbSum);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(943, 30);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(861, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "确定";
            // 
            // lbSum
            // 
            this.lbSum.Location = new System.Drawing.Point(11, 9);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(103, 14);
            this.lbSum.TabIndex = 9;
            this.lbSum.Text = "共导入0个商品信息";
            // 
            // gc_Goods
            // 
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 30);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_Status,
            this.rite_Price,
            this.rite_Discount,
            this.rick_IsSelect,
            this.ricb_Color,
            this.rilueUnit});
            this.gc_Goods.Size = new System.Drawing.Size(943, 529);
            this.gc_Goods.TabIndex = 16;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsID,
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
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsGroupCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.AllowEdit = false;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 50;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款式名称";
            this.colGoodsName.FieldName = "GoodsGroupName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 80;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 2;
            this.colHelpCode.Width = 70;
            // 
            // colFactoryCode
            // 
            this.colFactoryCode.Caption = "原货号";
            this.colFactoryCode.FieldName = "FactoryCode";
            this.colFactoryCode.Name = "colFactoryCode";
            this.colFactoryCode.Visible = true;
            this.colFactoryCode.VisibleIndex = 3;
            this.colFactoryCode.Width = 70;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌*";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.MinWidth = 50;
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 4;
            this.colBrandName.Width = 70;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商*";
            this.colRelName.FieldName = "RelName";
            this.colRelName.MinWidth = 50;
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 5;
            this.colRelName.Width = 70;
            // 
            // colColorsName
            // 
            this.colColorsName.Caption = "颜色*";
            this.colColorsName.FieldName = "ColorsName";
            this.colColorsName.MinWidth = 50;
            this.colColorsName.Name = "colColorsName";
            this.colColorsName.Visible = true;
            this.colColorsName.VisibleIndex = 6;
            this.colColorsName.Width = 70;
            // 
            // colGSizeGName
            // 
            this.colGSizeGName.Caption = "尺码组*";
            this.colGSizeGName.FieldName = "GSizeGName";
            this.colGSizeGName.Name = "colGSizeGName";
            this.colGSizeGName.Visible = true;
            this.colGSizeGName.VisibleIndex = 7;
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
            this.colPrice.VisibleIndex = 8;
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
            this.colDiscount.VisibleIndex = 9;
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
            this.colDiscPrice.VisibleIndex = 10;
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
            this.colCostPrice.VisibleIndex = 11;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类*";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.MinWidth = 50;
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 12;
            this.colBBTypeName.Width = 70;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.MinWidth = 50;
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 13;
            this.colBMTypeName.Width = 50;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.MinWidth = 50;
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 14;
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
            this.colUnit.VisibleIndex = 15;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.MinWidth = 50;
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 16;
            this.colFabricName.Width = 50;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.MinWidth = 50;
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 17;
            this.colSeriesName.Width = 50;
            // 
            // colPostSeasonName
            // 
            this.colPostSeasonName.Caption = "发布季";
            this.colPostSeasonName.FieldName = "PostSeasonName";
            this.colPostSeasonName.MinWidth = 50;
            this.colPostSeasonName.Name = "colPostSeasonName";
            this.colPostSeasonName.Visible = true;
            this.colPostSeasonName.VisibleIndex = 18;
            this.colPostSeasonName.Width = 70;
            // 
            // colDecadeName
            // 
            this.colDecadeName.Caption = "年代";
            this.colDecadeName.FieldName = "DecadeName";
            this.colDecadeName.MinWidth = 50;
            this.colDecadeName.Name = "colDecadeName";
            this.colDecadeName.Visible = true;
            this.colDecadeName.VisibleIndex = 19;
            this.colDecadeName.Width = 50;
            // 
            // colSeasonName
            // 
            this.colSeasonName.Caption = "季节";
            this.colSeasonName.FieldName = "SeasonName";
            this.colSeasonName.MinWidth = 50;
            this.colSeasonName.Name = "colSeasonName";
            this.colSeasonName.Visible = true;
            this.colSeasonName.VisibleIndex = 20;
            this.colSeasonName.Width = 50;
            // 
            // colGenderName
            // 
            this.colGenderName.Caption = "性别";
            this.colGenderName.FieldName = "GenderName";
            this.colGenderName.MinWidth = 50;
            this.colGenderName.Name = "colGenderName";
            this.colGenderName.Visible = true;
            this.colGenderName.VisibleIndex = 21;
            this.colGenderName.Width = 50;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.MinWidth = 50;
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 22;
            this.colDivisionName.Width = 70;
            // 
            // colChannelName
            // 
            this.colChannelName.Caption = "销售渠道";
            this.colChannelName.FieldName = "ChannelName";
            this.colChannelName.MinWidth = 50;
            this.colChannelName.Name = "colChannelName";
            this.colChannelName.Visible = true;
            this.colChannelName.VisibleIndex = 23;
            this.colChannelName.Width = 80;
            // 
            // colStoryName
            // 
            this.colStoryName.Caption = "故事";
            this.colStoryName.FieldName = "StoryName";
            this.colStoryName.MinWidth = 50;
            this.colStoryName.Name = "colStoryName";
            this.colStoryName.Visible = true;
            this.colStoryName.VisibleIndex = 24;
            this.colStoryName.Width = 50;
            // 
            // colGoodsProperty1Name
            // 
            this.colGoodsProperty1Name.Caption = "属性1";
            this.colGoodsProperty1Name.FieldName = "GoodsProperty1Name";
            this.colGoodsProperty1Name.MinWidth = 50;
            this.colGoodsProperty1Name.Name = "colGoodsProperty1Name";
            this.colGoodsProperty1Name.Visible = true;
            this.colGoodsProperty1Name.VisibleIndex = 25;
            this.colGoodsProperty1Name.Width = 70;
            // 
            // colGoodsProperty2Name
            // 
            this.colGoodsProperty2Name.Caption = "属性2";
            this.colGoodsProperty2Name.FieldName = "GoodsProperty2Name";
            this.colGoodsProperty2Name.MinWidth = 50;
            this.colGoodsProperty2Name.Name = "colGoodsProperty2Name";
            this.colGoodsProperty2Name.Visible = true;
            this.colGoodsProperty2Name.VisibleIndex = 26;
            this.colGoodsProperty2Name.Width = 70;
            // 
            // colGoodsProperty3Name
            // 
            this.colGoodsProperty3Name.Caption = "特殊类型";
            this.colGoodsProperty3Name.FieldName = "GoodsProperty3Name";
            this.colGoodsProperty3Name.MinWidth = 50;
            this.colGoodsProperty3Name.Name = "colGoodsProperty3Name";
            this.colGoodsProperty3Name.Visible = true;
            this.colGoodsProperty3Name.VisibleIndex = 27;
            this.colGoodsProperty3Name.Width = 70;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.MinWidth = 50;
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 28;
            this.colOnLineDate.Width = 70;
            // 
            // colBackCycle
            // 
            this.colBackCycle.Caption = "周期";
            this.colBackCycle.FieldName = "BackCycle";
            this.colBackCycle.Name = "colBackCycle";
            this.colBackCycle.Visible = true;
            this.colBackCycle.VisibleIndex = 29;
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
            this.colMakerName.VisibleIndex = 30;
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
            this.colAuditorName.VisibleIndex = 31;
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
            this.colAuditorDate.VisibleIndex = 32;
            this.colAuditorDate.Width = 90;
            // 
            // colOperateName
            // 
            this.colOperateName.Caption = "经营类型";
            this.colOperateName.FieldName = "OperateName";
            this.colOperateName.Name = "colOperateName";
            this.colOperateName.Visible = true;
            this.colOperateName.VisibleIndex = 33;
            // 
            // colRebatesPercen
            // 
            this.colRebatesPercen.Caption = "返点比例";
            this.colRebatesPercen.ColumnEdit = this.rite_Price;
            this.colRebatesPercen.FieldName = "RebatesPercen";
            this.colRebatesPercen.Name = "colRebatesPercen";
            this.colRebatesPercen.Visible = true;
            this.colRebatesPercen.VisibleIndex = 34;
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
            this.colGoodsStatusID.VisibleIndex = 35;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", 2, -1)});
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
            this.colPresetPrice1.VisibleIndex = 36;
            // 
            // colPresetPrice2
            // 
            this.colPresetPrice2.Caption = "预设售价2";
            this.colPresetPrice2.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice2.FieldName = "PresetPrice2";
            this.colPresetPrice2.Name = "colPresetPrice2";
            this.colPresetPrice2.Visible = true;
            this.colPresetPrice2.VisibleIndex = 37;
            // 
            // colPresetPrice3
            // 
            this.colPresetPrice3.Caption = "预设售价3";
            this.colPresetPrice3.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice3.FieldName = "PresetPrice3";
            this.colPresetPrice3.Name = "colPresetPrice3";
            this.colPresetPrice3.Visible = true;
            this.colPresetPrice3.VisibleIndex = 38;
            // 
            // colPresetPrice4
            // 
            this.colPresetPrice4.Caption = "预设售价4";
            this.colPresetPrice4.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice4.FieldName = "PresetPrice4";
            this.colPresetPrice4.Name = "colPresetPrice4";
            this.colPresetPrice4.Visible = true;
            this.colPresetPrice4.VisibleIndex = 39;
            // 
            // colPresetPrice5
            // 
            this.colPresetPrice5.Caption = "预设售价5";
            this.colPresetPrice5.DisplayFormat.FormatString = "{0:N2}";
            this.colPresetPrice5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresetPrice5.FieldName = "PresetPrice5";
            this.colPresetPrice5.Name = "colPresetPrice5";
            this.colPresetPrice5.Visible = true;
            this.colPresetPrice5.VisibleIndex = 40;
            // 
            // colVIPPrice
            // 
            this.colVIPPrice.Caption = "会员价";
            this.colVIPPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colVIPPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVIPPrice.FieldName = "VIPPrice";
            this.colVIPPrice.Name = "colVIPPrice";
            this.colVIPPrice.Visible = true;
            this.colVIPPrice.VisibleIndex = 41;
            // 
            // colSpecialPrice
            // 
            this.colSpecialPrice.Caption = "特价";
            this.colSpecialPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colSpecialPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpecialPrice.FieldName = "SpecialPrice";
            this.colSpecialPrice.Name = "colSpecialPrice";
            this.colSpecialPrice.Visible = true;
            this.colSpecialPrice.VisibleIndex = 42;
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
            // F010
            // 
            this.CancelButton = this.simpleButton1;
            this.ClientSize = new System.Drawing.Size(943, 559);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010";
            this.Text = "导入商品列表";
            this.Load += new System.EventHandler(this.F010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueUnit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
