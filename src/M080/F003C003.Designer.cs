namespace P005.M080
{
    partial class F003C003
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
            this.gc_BrandMidType = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_BrandMidType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilueBBType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandMidType)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BrandMidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueBBType)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_BrandMidType
            // 
            this.gc_BrandMidType.ContextMenuStrip = this.cms;
            this.gc_BrandMidType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BrandMidType.EmbeddedNavigator.Name = "";
            this.gc_BrandMidType.Location = new System.Drawing.Point(0, 0);
            this.gc_BrandMidType.MainView = this.gv_BrandMidType;
            this.gc_BrandMidType.Name = "gc_BrandMidType";
            this.gc_BrandMidType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rilueBBType});
            this.gc_BrandMidType.Size = new System.Drawing.Size(0, 0);
            this.gc_BrandMidType.TabIndex = 2;
            this.gc_BrandMidType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BrandMidType});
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
            // gv_BrandMidType
            // 
            this.gv_BrandMidType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BrandMidType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BrandMidType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colHelpCode,
            this.colBBTypeID,
            this.colBBTypeName});
            this.gv_BrandMidType.GridControl = this.gc_BrandMidType;
            this.gv_BrandMidType.Name = "gv_BrandMidType";
            this.gv_BrandMidType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_BrandMidType.OptionsView.ShowDetailButtons = false;
            this.gv_BrandMidType.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "中类名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 300;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "中类助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
            this.colHelpCode.Width = 229;
            // 
            // colBBTypeID
            // 
            this.colBBTypeID.Caption = "所属大类助记码";
            this.colBBTypeID.FieldName = "BBTypeHelpCode";
            this.colBBTypeID.Name = "colBBTypeID";
            this.colBBTypeID.Visible = true;
            this.colBBTypeID.VisibleIndex = 2;
            this.colBBTypeID.Width = 300;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "所属大类名称";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 3;
            this.colBBTypeName.Width = 242;
            // 
            // rilueBBType
            // 
            this.rilueBBType.AutoHeight = false;
            this.rilueBBType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueBBType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "大类名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCode", "助记码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueBBType.DisplayMember = "Name";
            this.rilueBBType.Name = "rilueBBType";
            this.rilueBBType.NullText = "";
            this.rilueBBType.ValueMember = "ID";
            // 
            // F003C003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_BrandMidType);
            this.Name = "F003C003";
            this.Size = new System.Drawing.Size(0, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandMidType)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_BrandMidType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueBBType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
