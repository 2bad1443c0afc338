namespace P005.M060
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
            if (disposing && ds != null) ds.Tables["FOT_RelatedUnitContact"].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(F001C003_ColumnChanged);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C003));
            this.gc_Contact = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Contact = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Rel = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Contact)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Contact
            // 
            this.gc_Contact.ContextMenuStrip = this.cms;
            this.gc_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Contact.EmbeddedNavigator.Name = "";
            this.gc_Contact.Location = new System.Drawing.Point(0, 39);
            this.gc_Contact.MainView = this.gv_Contact;
            this.gc_Contact.Name = "gc_Contact";
            this.gc_Contact.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_Status});
            this.gc_Contact.Size = new System.Drawing.Size(1856, 750);
            this.gc_Contact.TabIndex = 7;
            this.gc_Contact.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Contact});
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
            // gv_Contact
            // 
            this.gv_Contact.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Contact.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Contact.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactCode,
            this.colContactName,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.colStatus,
            this.colIsDefault,
            this.colRemark});
            this.gv_Contact.GridControl = this.gc_Contact;
            this.gv_Contact.Images = this.imageList1;
            this.gv_Contact.Name = "gv_Contact";
            this.gv_Contact.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Contact.OptionsView.ShowDetailButtons = false;
            this.gv_Contact.OptionsView.ShowGroupPanel = false;
            // 
            // colContactCode
            // 
            this.colContactCode.Caption = "代码";
            this.colContactCode.FieldName = "ContactCode";
            this.colContactCode.Name = "colContactCode";
            this.colContactCode.Visible = true;
            this.colContactCode.VisibleIndex = 0;
            this.colContactCode.Width = 159;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "姓名";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 1;
            this.colContactName.Width = 241;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "电话";
            this.gridColumn1.FieldName = "PhoneNumber";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "手机号";
            this.gridColumn2.FieldName = "Tel";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 130;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "财务电话";
            this.gridColumn3.FieldName = "FinanceTel";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 110;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.ricb_Status;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
            this.colStatus.Width = 50;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", 2, -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colIsDefault
            // 
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.ImageIndex = 0;
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.OptionsColumn.AllowSize = false;
            this.colIsDefault.OptionsColumn.FixedWidth = true;
            this.colIsDefault.ToolTip = "默认";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 6;
            this.colIsDefault.Width = 30;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 431;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Rel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1856, 39);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择往来单位：";
            // 
            // txt_Rel
            // 
            this.txt_Rel.Location = new System.Drawing.Point(114, 9);
            this.txt_Rel.Name = "txt_Rel";
            this.txt_Rel.Size = new System.Drawing.Size(500, 21);
            this.txt_Rel.TabIndex = 0;
            // 
            // F001C003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Contact);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C003";
            this.Size = new System.Drawing.Size(1856, 789);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Contact)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Contact;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Contact;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Rel;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

    }
}
