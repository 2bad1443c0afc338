using System;

namespace P005.M080
{
	partial class F001C003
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C003));
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnActive = new DevExpress.XtraEditors.SimpleButton();
            this.textEditGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.textEditGoodsID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGoodsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Goods
            // 
            this.gc_Goods.ContextMenuStrip = this.cms;
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 38);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.ricb_Status,
            this.rick_IsSelect});
            this.gc_Goods.Size = new System.Drawing.Size(1232, 571);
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
            this.colIsDeleted});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Images = this.imageList1;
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
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 156;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款式名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 404;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.OptionsColumn.FixedWidth = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 4;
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
            this.colGoodsStatusID.VisibleIndex = 5;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", 2, -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.ColumnEdit = this.rick_IsSelect;
            this.colIsDeleted.FieldName = "IsSelect";
            this.colIsDeleted.ImageIndex = 0;
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.OptionsColumn.AllowSize = false;
            this.colIsDeleted.OptionsColumn.FixedWidth = true;
            this.colIsDeleted.Visible = true;
            this.colIsDeleted.VisibleIndex = 0;
            this.colIsDeleted.Width = 30;
            // 
            // rick_IsSelect
            // 
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.WareHouse;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnActive);
            this.panelControl1.Controls.Add(this.textEditGoodsName);
            this.panelControl1.Controls.Add(this.textEditGoodsID);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.ce_All);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1232, 38);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // btnActive
            // 
            this.btnActive.Location = new System.Drawing.Point(723, 8);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(75, 23);
            this.btnActive.TabIndex = 14;
            this.btnActive.Text = "激活";
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // textEditGoodsName
            // 
            this.textEditGoodsName.Location = new System.Drawing.Point(456, 9);
            this.textEditGoodsName.Name = "textEditGoodsName";
            this.textEditGoodsName.Size = new System.Drawing.Size(180, 21);
            this.textEditGoodsName.TabIndex = 12;
            // 
            // textEditGoodsID
            // 
            this.textEditGoodsID.Location = new System.Drawing.Point(155, 9);
            this.textEditGoodsID.Name = "textEditGoodsID";
            this.textEditGoodsID.Size = new System.Drawing.Size(180, 21);
            this.textEditGoodsID.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(397, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "款式名称：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(120, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "款号：";
            // 
            // ce_All
            // 
            this.ce_All.Location = new System.Drawing.Point(18, 14);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(75, 19);
            this.ce_All.TabIndex = 0;
            this.ce_All.CheckedChanged += new System.EventHandler(this.ce_All_CheckedChanged);
            // 
            // F001C003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C003";
            this.Size = new System.Drawing.Size(1232, 609);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGoodsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gc_Goods;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
		private DevExpress.XtraGrid.Columns.GridColumn colColor;
		private DevExpress.XtraGrid.Columns.GridColumn colUnit;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsStatusID;
		private DevExpress.XtraEditors.CheckEdit ce_All;
		private DevExpress.XtraEditors.SimpleButton btnActive;
		private DevExpress.XtraEditors.TextEdit textEditGoodsName;
		private DevExpress.XtraEditors.TextEdit textEditGoodsID;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
	}
}
