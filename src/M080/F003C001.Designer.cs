namespace P005.M080
{
    partial class F003C001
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
            this.gc_Brand = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Brand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Brand)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Brand)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Brand
            // 
            this.gc_Brand.ContextMenuStrip = this.cms;
            this.gc_Brand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Brand.EmbeddedNavigator.Name = "";
            this.gc_Brand.Location = new System.Drawing.Point(0, 0);
            this.gc_Brand.MainView = this.gv_Brand;
            this.gc_Brand.Name = "gc_Brand";
            this.gc_Brand.Size = new System.Drawing.Size(0, 0);
            this.gc_Brand.TabIndex = 2;
            this.gc_Brand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Brand});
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
            // gv_Brand
            // 
            this.gv_Brand.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Brand.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Brand.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.gridColumn1,
            this.colMakerName,
            this.colMakerDate});
            this.gv_Brand.GridControl = this.gc_Brand;
            this.gv_Brand.Name = "gv_Brand";
            this.gv_Brand.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Brand.OptionsView.ShowDetailButtons = false;
            this.gv_Brand.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "品牌名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 619;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "助记码";
            this.gridColumn1.FieldName = "HelpCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 200;
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "创建人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 2;
            // 
            // colMakerDate
            // 
            this.colMakerDate.Caption = "创建日期";
            this.colMakerDate.FieldName = "MakerDate";
            this.colMakerDate.Name = "colMakerDate";
            this.colMakerDate.Visible = true;
            this.colMakerDate.VisibleIndex = 3;
            // 
            // F003C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Brand);
            this.Name = "F003C001";
            this.Size = new System.Drawing.Size(0, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Brand)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Brand)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Brand;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Brand;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerDate;
    }
}
