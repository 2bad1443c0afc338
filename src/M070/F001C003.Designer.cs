namespace P005.M070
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C003));
            this.gc_CardType = new DevExpress.XtraGrid.GridControl();
            this.gv_CardType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_PeriodDate = new P001.M080.RepositoryItemTextEditDecimal();
            this.colIntegralDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegralLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegralChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCardNotify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsIntegralNotify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsShare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductionProportion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_PeriodDate)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_CardType
            // 
            this.gc_CardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CardType.EmbeddedNavigator.Name = "";
            this.gc_CardType.Location = new System.Drawing.Point(0, 0);
            this.gc_CardType.MainView = this.gv_CardType;
            this.gc_CardType.Name = "gc_CardType";
            this.gc_CardType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_PeriodDate});
            this.gc_CardType.Size = new System.Drawing.Size(1189, 520);
            this.gc_CardType.TabIndex = 2;
            this.gc_CardType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CardType});
            // 
            // gv_CardType
            // 
            this.gv_CardType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CardType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CardType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colPeriodDate,
            this.colIntegralDate,
            this.colIntegralLimit,
            this.colIntegralChange,
            this.colIsCardNotify,
            this.colIsIntegralNotify,
            this.colIsShare,
            this.colDeductionProportion});
            this.gv_CardType.GridControl = this.gc_CardType;
            this.gv_CardType.Images = this.imageList1;
            this.gv_CardType.Name = "gv_CardType";
            this.gv_CardType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_CardType.OptionsView.ShowDetailButtons = false;
            this.gv_CardType.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "类型代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 107;
            // 
            // colName
            // 
            this.colName.Caption = "类型名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 107;
            // 
            // colPeriodDate
            // 
            this.colPeriodDate.Caption = "会员卡有效期（单位：年）";
            this.colPeriodDate.ColumnEdit = this.rite_PeriodDate;
            this.colPeriodDate.FieldName = "PeriodDate";
            this.colPeriodDate.Name = "colPeriodDate";
            this.colPeriodDate.Visible = true;
            this.colPeriodDate.VisibleIndex = 2;
            this.colPeriodDate.Width = 122;
            // 
            // rite_PeriodDate
            // 
            this.rite_PeriodDate.Appearance.Options.UseTextOptions = true;
            this.rite_PeriodDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_PeriodDate.AutoHeight = false;
            this.rite_PeriodDate.DecimalType = "";
            this.rite_PeriodDate.Dot = -1;
            this.rite_PeriodDate.Mask.EditMask = "f2";
            this.rite_PeriodDate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_PeriodDate.Mask.UseMaskAsDisplayFormat = true;
            this.rite_PeriodDate.MaskType = "f";
            this.rite_PeriodDate.Name = "rite_PeriodDate";
            this.rite_PeriodDate.Rounding = "A";
            // 
            // colIntegralDate
            // 
            this.colIntegralDate.Caption = "积分有效期（单位：月）";
            this.colIntegralDate.ColumnEdit = this.rite_PeriodDate;
            this.colIntegralDate.FieldName = "IntegralDate";
            this.colIntegralDate.Name = "colIntegralDate";
            this.colIntegralDate.Visible = true;
            this.colIntegralDate.VisibleIndex = 3;
            this.colIntegralDate.Width = 107;
            // 
            // colIntegralLimit
            // 
            this.colIntegralLimit.Caption = "限定积分";
            this.colIntegralLimit.ColumnEdit = this.rite_PeriodDate;
            this.colIntegralLimit.FieldName = "IntegralLimit";
            this.colIntegralLimit.Name = "colIntegralLimit";
            this.colIntegralLimit.Visible = true;
            this.colIntegralLimit.VisibleIndex = 4;
            this.colIntegralLimit.Width = 107;
            // 
            // colIntegralChange
            // 
            this.colIntegralChange.Caption = "积分到期后变为";
            this.colIntegralChange.ColumnEdit = this.rite_PeriodDate;
            this.colIntegralChange.FieldName = "IntegralChange";
            this.colIntegralChange.Name = "colIntegralChange";
            this.colIntegralChange.Visible = true;
            this.colIntegralChange.VisibleIndex = 5;
            this.colIntegralChange.Width = 107;
            // 
            // colIsCardNotify
            // 
            this.colIsCardNotify.Caption = "会员卡到期短信通知";
            this.colIsCardNotify.FieldName = "IsCardNotify";
            this.colIsCardNotify.Name = "colIsCardNotify";
            this.colIsCardNotify.Visible = true;
            this.colIsCardNotify.VisibleIndex = 6;
            this.colIsCardNotify.Width = 107;
            // 
            // colIsIntegralNotify
            // 
            this.colIsIntegralNotify.Caption = "积分到期短信通知";
            this.colIsIntegralNotify.FieldName = "IsIntegralNotify";
            this.colIsIntegralNotify.Name = "colIsIntegralNotify";
            this.colIsIntegralNotify.Visible = true;
            this.colIsIntegralNotify.VisibleIndex = 7;
            this.colIsIntegralNotify.Width = 107;
            // 
            // colIsShare
            // 
            this.colIsShare.FieldName = "IsShare";
            this.colIsShare.ImageIndex = 0;
            this.colIsShare.Name = "colIsShare";
            this.colIsShare.OptionsColumn.AllowSize = false;
            this.colIsShare.OptionsColumn.FixedWidth = true;
            this.colIsShare.ToolTip = "组织内共享";
            this.colIsShare.Visible = true;
            this.colIsShare.VisibleIndex = 9;
            this.colIsShare.Width = 30;
            // 
            // colDeductionProportion
            // 
            this.colDeductionProportion.Caption = "积分抵扣比例";
            this.colDeductionProportion.DisplayFormat.FormatString = "{0:N2}";
            this.colDeductionProportion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeductionProportion.FieldName = "DeductionProportion";
            this.colDeductionProportion.Name = "colDeductionProportion";
            this.colDeductionProportion.Visible = true;
            this.colDeductionProportion.VisibleIndex = 8;
            this.colDeductionProportion.Width = 185;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // F001C003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_CardType);
            this.Name = "F001C003";
            this.Size = new System.Drawing.Size(1189, 520);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_PeriodDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_CardType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CardType;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodDate;
        private P001.M080.RepositoryItemTextEditDecimal rite_PeriodDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegralDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegralChange;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCardNotify;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIntegralNotify;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegralLimit;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsShare;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductionProportion;
    }
}
