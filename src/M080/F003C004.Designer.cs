namespace P005.M080
{
    partial class F003C004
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
            this.gc_BrandSmallType = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_BrandSmallType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandSmallType)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BrandSmallType)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_BrandSmallType
            // 
            this.gc_BrandSmallType.ContextMenuStrip = this.cms;
            this.gc_BrandSmallType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BrandSmallType.EmbeddedNavigator.Name = "";
            this.gc_BrandSmallType.Location = new System.Drawing.Point(0, 0);
            this.gc_BrandSmallType.MainView = this.gv_BrandSmallType;
            this.gc_BrandSmallType.Name = "gc_BrandSmallType";
            this.gc_BrandSmallType.Size = new System.Drawing.Size(1092, 609);
            this.gc_BrandSmallType.TabIndex = 2;
            this.gc_BrandSmallType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BrandSmallType});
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
            // gv_BrandSmallType
            // 
            this.gv_BrandSmallType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BrandSmallType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BrandSmallType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colHelpCode,
            this.colBMTypeID,
            this.gridColumn1});
            this.gv_BrandSmallType.GridControl = this.gc_BrandSmallType;
            this.gv_BrandSmallType.Name = "gv_BrandSmallType";
            this.gv_BrandSmallType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_BrandSmallType.OptionsView.ShowDetailButtons = false;
            this.gv_BrandSmallType.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "小类名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 300;
            // 
            // colBMTypeID
            // 
            this.colBMTypeID.Caption = "所属中类助记码";
            this.colBMTypeID.FieldName = "BMTypeHelpCode";
            this.colBMTypeID.Name = "colBMTypeID";
            this.colBMTypeID.Visible = true;
            this.colBMTypeID.VisibleIndex = 2;
            this.colBMTypeID.Width = 290;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "小类助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
            this.colHelpCode.Width = 208;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "所属中类名称";
            this.gridColumn1.FieldName = "BMTypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 273;
            // 
            // F003C004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_BrandSmallType);
            this.Name = "F003C004";
            this.Size = new System.Drawing.Size(1092, 609);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandSmallType)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_BrandSmallType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_BrandSmallType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BrandSmallType;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
