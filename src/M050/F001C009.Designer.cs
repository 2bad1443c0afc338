namespace P005.M050
{
    partial class F001C009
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
            this.gc_BrandBigType = new DevExpress.XtraGrid.GridControl();
            this.gv_Depart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Depart)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_BrandBigType
            // 
            this.gc_BrandBigType.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_BrandBigType.EmbeddedNavigator.Name = "";
            this.gc_BrandBigType.Location = new System.Drawing.Point(0, 0);
            this.gc_BrandBigType.MainView = this.gv_Depart;
            this.gc_BrandBigType.Name = "gc_BrandBigType";
            this.gc_BrandBigType.Size = new System.Drawing.Size(0, 0);
            this.gc_BrandBigType.TabIndex = 3;
            this.gc_BrandBigType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Depart});
            // 
            // gv_Depart
            // 
            this.gv_Depart.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Depart.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Depart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDepartName,
            this.colHelpCode});
            this.gv_Depart.GridControl = this.gc_BrandBigType;
            this.gv_Depart.Name = "gv_Depart";
            this.gv_Depart.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Depart.OptionsView.ShowDetailButtons = false;
            this.gv_Depart.OptionsView.ShowGroupPanel = false;
            // 
            // colDepartName
            // 
            this.colDepartName.Caption = "部门名称";
            this.colDepartName.FieldName = "DepartName";
            this.colDepartName.Name = "colDepartName";
            this.colDepartName.Visible = true;
            this.colDepartName.VisibleIndex = 0;
            this.colDepartName.Width = 770;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
            this.colHelpCode.Width = 216;
            // 
            // F001C009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_BrandBigType);
            this.Name = "F001C009";
            this.Size = new System.Drawing.Size(0, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BrandBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Depart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_BrandBigType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Depart;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        /// <summary>
        /// 数据访问层
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private System.Windows.Forms.BindingSource bsDepart = new System.Windows.Forms.BindingSource();
        private bool flag = false;
        private string sql = "select * from FOT_Depart where IsDeleted = 0";


    }
}
