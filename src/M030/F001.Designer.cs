namespace P005.M030
{
    partial class F001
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C011 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C006 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C007 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C008 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C005 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C009 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C010 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C012 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C013 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new System.Drawing.Size(607, 388);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF001C001,
            this.PF001C002,
            this.PF001C003,
            this.PF001C004,
            this.PF001C011,
            this.PF001C006,
            this.PF001C007,
            this.PF001C013,
            this.PF001C008,
            this.PF001C005,
            this.PF001C009,
            this.PF001C010,
            this.PF001C012});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(598, 356);
            this.PF001C001.Text = "门店";
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(598, 356);
            this.PF001C002.Text = "POS设置";
            // 
            // PF001C003
            // 
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new System.Drawing.Size(598, 356);
            this.PF001C003.Text = "支付方式";
            // 
            // PF001C004
            // 
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new System.Drawing.Size(598, 356);
            this.PF001C004.Text = "POS用户";
            // 
            // PF001C011
            // 
            this.PF001C011.Name = "PF001C011";
            this.PF001C011.Size = new System.Drawing.Size(598, 356);
            this.PF001C011.Text = "批量设置Pos用户";
            // 
            // PF001C006
            // 
            this.PF001C006.Name = "PF001C006";
            this.PF001C006.Size = new System.Drawing.Size(598, 356);
            this.PF001C006.Text = "价格修改原因";
            // 
            // PF001C007
            // 
            this.PF001C007.Name = "PF001C007";
            this.PF001C007.Size = new System.Drawing.Size(598, 356);
            this.PF001C007.Text = "天气情况";
            // 
            // PF001C008
            // 
            this.PF001C008.Name = "PF001C008";
            this.PF001C008.Size = new System.Drawing.Size(598, 356);
            this.PF001C008.Text = "门店导购";
            // 
            // PF001C005
            // 
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new System.Drawing.Size(598, 356);
            this.PF001C005.Text = "门店类型1";
            // 
            // PF001C009
            // 
            this.PF001C009.Name = "PF001C009";
            this.PF001C009.Size = new System.Drawing.Size(598, 356);
            this.PF001C009.Text = "门店类型2";
            // 
            // PF001C010
            // 
            this.PF001C010.Name = "PF001C010";
            this.PF001C010.Size = new System.Drawing.Size(598, 356);
            this.PF001C010.Text = "门店类型3";
            // 
            // PF001C012
            // 
            this.PF001C012.Name = "PF001C012";
            this.PF001C012.Size = new System.Drawing.Size(598, 356);
            this.PF001C012.Text = "门店信息收集设置";
            // 
            // PF001C013
            // 
            this.PF001C013.Name = "PF001C013";
            this.PF001C013.Size = new System.Drawing.Size(598, 356);
            this.PF001C013.Text = "门店区域";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(607, 388);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        private DevExpress.XtraTab.XtraTabPage PF001C004;
        private DevExpress.XtraTab.XtraTabPage PF001C005;
        private DevExpress.XtraTab.XtraTabPage PF001C006;
        private DevExpress.XtraTab.XtraTabPage PF001C007;
        private DevExpress.XtraTab.XtraTabPage PF001C008;
        private DevExpress.XtraTab.XtraTabPage PF001C009;
        private DevExpress.XtraTab.XtraTabPage PF001C010;
        private DevExpress.XtraTab.XtraTabPage PF001C011;
        private DevExpress.XtraTab.XtraTabPage PF001C012;
        private DevExpress.XtraTab.XtraTabPage PF001C013;
    }
}
