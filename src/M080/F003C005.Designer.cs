namespace P005.M080
{
    partial class F003C005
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003C005));
            this.gc_Group = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_GroupSize = new DevExpress.XtraGrid.GridControl();
            this.cmst = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Group)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GroupSize)).BeginInit();
            this.cmst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Group
            // 
            this.gc_Group.ContextMenuStrip = this.cms;
            this.gc_Group.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // 
            // 
            this.gc_Group.EmbeddedNavigator.Name = "";
            this.gc_Group.Location = new System.Drawing.Point(0, 0);
            this.gc_Group.MainView = this.gridView9;
            this.gc_Group.Name = "gc_Group";
            this.gc_Group.Size = new System.Drawing.Size(408, 788);
            this.gc_Group.TabIndex = 8;
            this.gc_Group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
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
            // gridView9
            // 
            this.gridView9.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView9.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colHelpCode});
            this.gridView9.GridControl = this.gc_Group;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView9.OptionsView.ShowDetailButtons = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // colName1
            // 
            this.colName1.Caption = "组名称";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            this.colName1.Width = 151;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
            this.colHelpCode.Width = 183;
            // 
            // gc_GroupSize
            // 
            this.gc_GroupSize.ContextMenuStrip = this.cmst;
            this.gc_GroupSize.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_GroupSize.EmbeddedNavigator.Name = "";
            this.gc_GroupSize.Location = new System.Drawing.Point(408, 0);
            this.gc_GroupSize.MainView = this.gridView6;
            this.gc_GroupSize.Name = "gc_GroupSize";
            this.gc_GroupSize.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit});
            this.gc_GroupSize.Size = new System.Drawing.Size(1026, 788);
            this.gc_GroupSize.TabIndex = 9;
            this.gc_GroupSize.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // cmst
            // 
            this.cmst.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem1});
            this.cmst.Name = "cms";
            this.cmst.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem1
            // 
            this.导出ExcelToolStripMenuItem1.Name = "导出ExcelToolStripMenuItem1";
            this.导出ExcelToolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem1.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem1.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem1_Click);
            // 
            // gridView6
            // 
            this.gridView6.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView6.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSizeCode,
            this.colShowOrder,
            this.colSizeName,
            this.colGroupID});
            this.gridView6.GridControl = this.gc_GroupSize;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码代码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 0;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "排序";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.Visible = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.VisibleIndex = 2;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺码名称";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 1;
            // 
            // colGroupID
            // 
            this.colGroupID.Caption = "GroupID";
            this.colGroupID.FieldName = "GroupID";
            this.colGroupID.Name = "colGroupID";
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
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.ClothStyle;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // F003C005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_GroupSize);
            this.Controls.Add(this.gc_Group);
            this.Name = "F003C005";
            this.Size = new System.Drawing.Size(1434, 788);
            this.SizeChanged += new System.EventHandler(this.F003C005_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Group)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GroupSize)).EndInit();
            this.cmst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Group;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.GridControl gc_GroupSize;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupID;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmst;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem1;

    }
}
