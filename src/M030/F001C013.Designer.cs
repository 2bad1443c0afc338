namespace P005.M030
{
    partial class F001C013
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

        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtHelpCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPosName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_PosRegion = new DevExpress.XtraGrid.GridControl();
            this.gv_PosRegion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosGuideName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosRegion)).BeginInit();
            this.cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtHelpCode);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txtPosName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1040, 42);
            this.panelControl2.TabIndex = 7;
            this.panelControl2.Text = "panelControl2";
            // 
            // txtHelpCode
            // 
            this.txtHelpCode.Location = new System.Drawing.Point(547, 11);
            this.txtHelpCode.Name = "txtHelpCode";
            this.txtHelpCode.Size = new System.Drawing.Size(204, 21);
            this.txtHelpCode.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(482, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "助记码：";
            // 
            // txtPosName
            // 
            this.txtPosName.Location = new System.Drawing.Point(100, 11);
            this.txtPosName.Name = "txtPosName";
            this.txtPosName.Size = new System.Drawing.Size(368, 21);
            this.txtPosName.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "选择POS：";
            // 
            // gc_PosRegion
            // 
            this.gc_PosRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PosRegion.EmbeddedNavigator.Name = "";
            this.gc_PosRegion.Location = new System.Drawing.Point(0, 42);
            this.gc_PosRegion.MainView = this.gv_PosRegion;
            this.gc_PosRegion.Name = "gc_PosRegion";
            this.gc_PosRegion.Size = new System.Drawing.Size(1040, 435);
            this.gc_PosRegion.TabIndex = 8;
            this.gc_PosRegion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PosRegion});
            // 
            // gv_PosRegion
            // 
            this.gv_PosRegion.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PosRegion.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PosRegion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosGuideName,
            this.colHelpCode});
            this.gv_PosRegion.GridControl = this.gc_PosRegion;
            this.gv_PosRegion.Name = "gv_PosRegion";
            this.gv_PosRegion.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_PosRegion.OptionsView.ShowDetailButtons = false;
            this.gv_PosRegion.OptionsView.ShowGroupPanel = false;
            // 
            // colPosGuideName
            // 
            this.colPosGuideName.Caption = "名称";
            this.colPosGuideName.FieldName = "Name";
            this.colPosGuideName.Name = "colPosGuideName";
            this.colPosGuideName.Visible = true;
            this.colPosGuideName.VisibleIndex = 0;
            this.colPosGuideName.Width = 588;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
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
            // 
            // F001C013
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_PosRegion);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C013";
            this.Size = new System.Drawing.Size(1040, 477);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosRegion)).EndInit();
            this.cms.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtPosName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gc_PosRegion;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PosRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colPosGuideName;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtHelpCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
    }
}
