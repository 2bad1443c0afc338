namespace P005.M080
{
    partial class F003C002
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
            this.gc_BrandBigType = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_BrandBigType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandBigType)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BrandBigType)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_BrandBigType
            // 
            this.gc_BrandBigType.ContextMenuStrip = this.cms;
            this.gc_BrandBigType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BrandBigType.EmbeddedNavigator.Name = "";
            this.gc_BrandBigType.Location = new System.Drawing.Point(0, 0);
            this.gc_BrandBigType.MainView = this.gv_BrandBigType;
            this.gc_BrandBigType.Name = "gc_BrandBigType";
            this.gc_BrandBigType.Size = new System.Drawing.Size(1055, 477);
            this.gc_BrandBigType.TabIndex = 2;
            this.gc_BrandBigType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BrandBigType});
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
            // gv_BrandBigType
            // 
            this.gv_BrandBigType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BrandBigType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BrandBigType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colHelpCode});
            this.gv_BrandBigType.GridControl = this.gc_BrandBigType;
            this.gv_BrandBigType.Name = "gv_BrandBigType";
            this.gv_BrandBigType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_BrandBigType.OptionsView.ShowDetailButtons = false;
            this.gv_BrandBigType.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "大类名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 770;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "大类助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
            this.colHelpCode.Width = 216;
            // 
            // F003C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_BrandBigType);
            this.Name = "F003C002";
            this.Size = new System.Drawing.Size(1055, 477);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandBigType)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_BrandBigType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion






    }
}
