namespace P005.M070
{
    partial class F001C005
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pcc_CardType = new DevExpress.XtraEditors.PopupContainerControl();
            this.gcCardType = new DevExpress.XtraGrid.GridControl();
            this.gv_CardType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cbType_All = new DevExpress.XtraEditors.CheckEdit();
            this.btn2_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn2_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new System.Windows.Forms.Button();
            this.popup_CardType = new DevExpress.XtraEditors.PopupContainerEdit();
            this.cbSendWx = new System.Windows.Forms.CheckBox();
            this.cbSendSms = new System.Windows.Forms.CheckBox();
            this.LblInterval = new System.Windows.Forms.Label();
            this.tbEndPoint = new System.Windows.Forms.TextBox();
            this.tbBeginPoint = new System.Windows.Forms.TextBox();
            this.LblPoint = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btn_Search1 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_CardCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xTC_SelectCoupon = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_Welfare = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Welfare = new DevExpress.XtraGrid.GridControl();
            this.gv_Welfare = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWelfareCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WelfareName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHorizonDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWelfareLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtp_Coupon = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Coupon = new DevExpress.XtraGrid.GridControl();
            this.gv_Coupon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReducePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResidueNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_VipInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_VipInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colchk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWXName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_CardType)).BeginInit();
            this.pcc_CardType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_CardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTC_SelectCoupon)).BeginInit();
            this.xTC_SelectCoupon.SuspendLayout();
            this.xtp_Welfare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Welfare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Welfare)).BeginInit();
            this.xtp_Coupon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Coupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Coupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_VipInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_VipInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pcc_CardType);
            this.panelControl1.Controls.Add(this.btnAll);
            this.panelControl1.Controls.Add(this.popup_CardType);
            this.panelControl1.Controls.Add(this.cbSendWx);
            this.panelControl1.Controls.Add(this.cbSendSms);
            this.panelControl1.Controls.Add(this.LblInterval);
            this.panelControl1.Controls.Add(this.tbEndPoint);
            this.panelControl1.Controls.Add(this.tbBeginPoint);
            this.panelControl1.Controls.Add(this.LblPoint);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.btnSend);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1597, 39);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // pcc_CardType
            // 
            this.pcc_CardType.Controls.Add(this.gcCardType);
            this.pcc_CardType.Controls.Add(this.panelControl3);
            this.pcc_CardType.Location = new System.Drawing.Point(71, 35);
            this.pcc_CardType.Name = "pcc_CardType";
            this.pcc_CardType.Size = new System.Drawing.Size(380, 310);
            this.pcc_CardType.TabIndex = 37;
            this.pcc_CardType.Text = "popupContainerControl1";
            // 
            // gcCardType
            // 
            this.gcCardType.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcCardType.EmbeddedNavigator
            // 
            this.gcCardType.EmbeddedNavigator.Name = "";
            this.gcCardType.Location = new System.Drawing.Point(0, 0);
            this.gcCardType.MainView = this.gv_CardType;
            this.gcCardType.Name = "gcCardType";
            this.gcCardType.Size = new System.Drawing.Size(380, 276);
            this.gcCardType.TabIndex = 12;
            this.gcCardType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CardType});
            // 
            // gv_CardType
            // 
            this.gv_CardType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CardType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CardType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCode,
            this.colCardName});
            this.gv_CardType.GridControl = this.gcCardType;
            this.gv_CardType.Name = "gv_CardType";
            this.gv_CardType.OptionsView.ShowGroupPanel = false;
            this.gv_CardType.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "IsSelected";
            this.gridColumn1.ImageIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 20;
            // 
            // colCode
            // 
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 211;
            // 
            // colCardName
            // 
            this.colCardName.Caption = "名称";
            this.colCardName.FieldName = "Name";
            this.colCardName.Name = "colCardName";
            this.colCardName.Visible = true;
            this.colCardName.VisibleIndex = 2;
            this.colCardName.Width = 213;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cbType_All);
            this.panelControl3.Controls.Add(this.btn2_Cancel);
            this.panelControl3.Controls.Add(this.btn2_OK);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 276);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(380, 34);
            this.panelControl3.TabIndex = 13;
            this.panelControl3.Text = "panelControl3";
            // 
            // cbType_All
            // 
            this.cbType_All.Location = new System.Drawing.Point(5, 10);
            this.cbType_All.Name = "cbType_All";
            this.cbType_All.Properties.Caption = "全选";
            this.cbType_All.Size = new System.Drawing.Size(75, 19);
            this.cbType_All.TabIndex = 2;
            this.cbType_All.EditValueChanged += new System.EventHandler(this.cbType_All_EditValueChanged);
            // 
            // btn2_Cancel
            // 
            this.btn2_Cancel.Location = new System.Drawing.Point(280, 5);
            this.btn2_Cancel.Name = "btn2_Cancel";
            this.btn2_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn2_Cancel.TabIndex = 0;
            this.btn2_Cancel.Text = "取消";
            this.btn2_Cancel.Click += new System.EventHandler(this.btn2_Cancel_Click);
            // 
            // btn2_OK
            // 
            this.btn2_OK.Location = new System.Drawing.Point(168, 5);
            this.btn2_OK.Name = "btn2_OK";
            this.btn2_OK.Size = new System.Drawing.Size(75, 23);
            this.btn2_OK.TabIndex = 0;
            this.btn2_OK.Text = "确定";
            this.btn2_OK.Click += new System.EventHandler(this.btn2_OK_Click);
            // 
            // btnAll
            // 
            this.btnAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAll.Location = new System.Drawing.Point(2, 2);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(50, 35);
            this.btnAll.TabIndex = 157;
            this.btnAll.Text = "全选";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // popup_CardType
            // 
            this.popup_CardType.EditValue = "适用卡类型";
            this.popup_CardType.Location = new System.Drawing.Point(90, 5);
            this.popup_CardType.Name = "popup_CardType";
            this.popup_CardType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popup_CardType.Properties.Appearance.Options.UseFont = true;
            this.popup_CardType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popup_CardType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "适用卡类型", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.popup_CardType.Properties.PopupControl = this.pcc_CardType;
            this.popup_CardType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.popup_CardType.Size = new System.Drawing.Size(76, 24);
            this.popup_CardType.TabIndex = 68;
            this.popup_CardType.TabStop = false;
            this.popup_CardType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popup_CardType_QueryPopUp);
            // 
            // cbSendWx
            // 
            this.cbSendWx.AutoSize = true;
            this.cbSendWx.Location = new System.Drawing.Point(604, 10);
            this.cbSendWx.Name = "cbSendWx";
            this.cbSendWx.Size = new System.Drawing.Size(74, 18);
            this.cbSendWx.TabIndex = 156;
            this.cbSendWx.Text = "发送微信";
            this.cbSendWx.UseVisualStyleBackColor = true;
            // 
            // cbSendSms
            // 
            this.cbSendSms.AutoSize = true;
            this.cbSendSms.Location = new System.Drawing.Point(480, 10);
            this.cbSendSms.Name = "cbSendSms";
            this.cbSendSms.Size = new System.Drawing.Size(74, 18);
            this.cbSendSms.TabIndex = 155;
            this.cbSendSms.Text = "发送短信";
            this.cbSendSms.UseVisualStyleBackColor = true;
            // 
            // LblInterval
            // 
            this.LblInterval.AutoSize = true;
            this.LblInterval.Location = new System.Drawing.Point(332, 10);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(16, 14);
            this.LblInterval.TabIndex = 154;
            this.LblInterval.Text = "~";
            // 
            // tbEndPoint
            // 
            this.tbEndPoint.Location = new System.Drawing.Point(348, 7);
            this.tbEndPoint.Name = "tbEndPoint";
            this.tbEndPoint.Size = new System.Drawing.Size(80, 21);
            this.tbEndPoint.TabIndex = 153;
            // 
            // tbBeginPoint
            // 
            this.tbBeginPoint.Location = new System.Drawing.Point(252, 7);
            this.tbBeginPoint.Name = "tbBeginPoint";
            this.tbBeginPoint.Size = new System.Drawing.Size(80, 21);
            this.tbBeginPoint.TabIndex = 152;
            // 
            // LblPoint
            // 
            this.LblPoint.AutoSize = true;
            this.LblPoint.Location = new System.Drawing.Point(193, 12);
            this.LblPoint.Name = "LblPoint";
            this.LblPoint.Size = new System.Drawing.Size(55, 14);
            this.LblPoint.TabIndex = 151;
            this.LblPoint.Text = "积分段：";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearch.Location = new System.Drawing.Point(1445, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 35);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSend
            // 
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend.Location = new System.Drawing.Point(1520, 2);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 35);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "派送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btn_Search1
            // 
            this.btn_Search1.Location = new System.Drawing.Point(288, 4);
            this.btn_Search1.Name = "btn_Search1";
            this.btn_Search1.Size = new System.Drawing.Size(75, 23);
            this.btn_Search1.TabIndex = 0;
            this.btn_Search1.Text = "查找";
            // 
            // txt_CardCode
            // 
            this.txt_CardCode.Location = new System.Drawing.Point(51, 5);
            this.txt_CardCode.Name = "txt_CardCode";
            this.txt_CardCode.Size = new System.Drawing.Size(228, 21);
            this.txt_CardCode.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "编号：";
            // 
            // xTC_SelectCoupon
            // 
            this.xTC_SelectCoupon.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xTC_SelectCoupon.Location = new System.Drawing.Point(0, 572);
            this.xTC_SelectCoupon.Name = "xTC_SelectCoupon";
            this.xTC_SelectCoupon.SelectedTabPage = this.xtp_Welfare;
            this.xTC_SelectCoupon.Size = new System.Drawing.Size(1597, 300);
            this.xTC_SelectCoupon.TabIndex = 42;
            this.xTC_SelectCoupon.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_Welfare,
            this.xtp_Coupon});
            this.xTC_SelectCoupon.Text = "xTC_SelectCoupon";
            // 
            // xtp_Welfare
            // 
            this.xtp_Welfare.Controls.Add(this.gc_Welfare);
            this.xtp_Welfare.Name = "xtp_Welfare";
            this.xtp_Welfare.Size = new System.Drawing.Size(1588, 268);
            this.xtp_Welfare.Text = "选择福利包";
            // 
            // gc_Welfare
            // 
            this.gc_Welfare.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Welfare.EmbeddedNavigator
            // 
            this.gc_Welfare.EmbeddedNavigator.Name = "";
            this.gc_Welfare.Location = new System.Drawing.Point(0, 0);
            this.gc_Welfare.MainView = this.gv_Welfare;
            this.gc_Welfare.Name = "gc_Welfare";
            this.gc_Welfare.Size = new System.Drawing.Size(1588, 268);
            this.gc_Welfare.TabIndex = 13;
            this.gc_Welfare.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Welfare});
            // 
            // gv_Welfare
            // 
            this.gv_Welfare.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Welfare.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Welfare.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWelfareCode,
            this.WelfareName,
            this.colHorizonDate,
            this.colWelfareLocName});
            this.gv_Welfare.GridControl = this.gc_Welfare;
            this.gv_Welfare.Name = "gv_Welfare";
            this.gv_Welfare.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Welfare.OptionsView.ShowAutoFilterRow = true;
            this.gv_Welfare.OptionsView.ShowColumnHeaders = false;
            this.gv_Welfare.OptionsView.ShowDetailButtons = false;
            this.gv_Welfare.OptionsView.ShowGroupPanel = false;
            // 
            // colWelfareCode
            // 
            this.colWelfareCode.Caption = "福利包编号";
            this.colWelfareCode.FieldName = "WelfareCode";
            this.colWelfareCode.Name = "colWelfareCode";
            this.colWelfareCode.OptionsColumn.ReadOnly = true;
            this.colWelfareCode.Visible = true;
            this.colWelfareCode.VisibleIndex = 0;
            this.colWelfareCode.Width = 120;
            // 
            // WelfareName
            // 
            this.WelfareName.Caption = "福利包名称";
            this.WelfareName.FieldName = "WelfareName";
            this.WelfareName.Name = "WelfareName";
            this.WelfareName.OptionsColumn.ReadOnly = true;
            this.WelfareName.Visible = true;
            this.WelfareName.VisibleIndex = 1;
            this.WelfareName.Width = 150;
            // 
            // colHorizonDate
            // 
            this.colHorizonDate.Caption = "领取日期范围";
            this.colHorizonDate.FieldName = "HorizonDate";
            this.colHorizonDate.Name = "colHorizonDate";
            this.colHorizonDate.OptionsColumn.ReadOnly = true;
            this.colHorizonDate.Visible = true;
            this.colHorizonDate.VisibleIndex = 2;
            this.colHorizonDate.Width = 180;
            // 
            // colWelfareLocName
            // 
            this.colWelfareLocName.Caption = "创建地点";
            this.colWelfareLocName.FieldName = "LocName";
            this.colWelfareLocName.Name = "colWelfareLocName";
            this.colWelfareLocName.OptionsColumn.ReadOnly = true;
            this.colWelfareLocName.Visible = true;
            this.colWelfareLocName.VisibleIndex = 3;
            this.colWelfareLocName.Width = 150;
            // 
            // xtp_Coupon
            // 
            this.xtp_Coupon.Controls.Add(this.gc_Coupon);
            this.xtp_Coupon.Name = "xtp_Coupon";
            this.xtp_Coupon.Size = new System.Drawing.Size(1085, 268);
            this.xtp_Coupon.Text = "选择优惠券";
            // 
            // gc_Coupon
            // 
            this.gc_Coupon.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Coupon.EmbeddedNavigator
            // 
            this.gc_Coupon.EmbeddedNavigator.Name = "";
            this.gc_Coupon.Location = new System.Drawing.Point(0, 0);
            this.gc_Coupon.MainView = this.gv_Coupon;
            this.gc_Coupon.Name = "gc_Coupon";
            this.gc_Coupon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gc_Coupon.Size = new System.Drawing.Size(1085, 268);
            this.gc_Coupon.TabIndex = 13;
            this.gc_Coupon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Coupon});
            // 
            // gv_Coupon
            // 
            this.gv_Coupon.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Coupon.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Coupon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colCLocName,
            this.colCouponsName,
            this.colValidity,
            this.colReducePrice,
            this.colNum,
            this.colResidueNum});
            this.gv_Coupon.GridControl = this.gc_Coupon;
            this.gv_Coupon.Name = "gv_Coupon";
            this.gv_Coupon.OptionsSelection.MultiSelect = true;
            this.gv_Coupon.OptionsView.ShowAutoFilterRow = true;
            this.gv_Coupon.OptionsView.ShowGroupPanel = false;
            this.gv_Coupon.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colCLocName
            // 
            this.colCLocName.Caption = "创建地点";
            this.colCLocName.FieldName = "LocName";
            this.colCLocName.Name = "colCLocName";
            this.colCLocName.OptionsColumn.ReadOnly = true;
            this.colCLocName.Visible = true;
            this.colCLocName.VisibleIndex = 1;
            this.colCLocName.Width = 98;
            // 
            // colCouponsName
            // 
            this.colCouponsName.Caption = "优惠券名称";
            this.colCouponsName.FieldName = "CouponsName";
            this.colCouponsName.Name = "colCouponsName";
            this.colCouponsName.OptionsColumn.ReadOnly = true;
            this.colCouponsName.Visible = true;
            this.colCouponsName.VisibleIndex = 2;
            this.colCouponsName.Width = 130;
            // 
            // colValidity
            // 
            this.colValidity.Caption = "有效期";
            this.colValidity.FieldName = "Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.OptionsColumn.ReadOnly = true;
            this.colValidity.Visible = true;
            this.colValidity.VisibleIndex = 3;
            this.colValidity.Width = 118;
            // 
            // colReducePrice
            // 
            this.colReducePrice.Caption = "面值";
            this.colReducePrice.FieldName = "ReducePrice1";
            this.colReducePrice.Name = "colReducePrice";
            this.colReducePrice.OptionsColumn.ReadOnly = true;
            this.colReducePrice.Visible = true;
            this.colReducePrice.VisibleIndex = 4;
            this.colReducePrice.Width = 82;
            // 
            // colNum
            // 
            this.colNum.Caption = "发放数量";
            this.colNum.DisplayFormat.FormatString = "{0:N0}";
            this.colNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNum.FieldName = "CouponsNum";
            this.colNum.Name = "colNum";
            this.colNum.Visible = true;
            this.colNum.VisibleIndex = 6;
            this.colNum.Width = 74;
            // 
            // colResidueNum
            // 
            this.colResidueNum.Caption = "可用量";
            this.colResidueNum.FieldName = "ResidueNum";
            this.colResidueNum.Name = "colResidueNum";
            this.colResidueNum.OptionsColumn.ReadOnly = true;
            this.colResidueNum.Visible = true;
            this.colResidueNum.VisibleIndex = 5;
            this.colResidueNum.Width = 68;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_VipInfo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 39);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1597, 533);
            this.panelControl2.TabIndex = 43;
            this.panelControl2.Text = "panelControl2";
            // 
            // gc_VipInfo
            // 
            this.gc_VipInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_VipInfo.EmbeddedNavigator
            // 
            this.gc_VipInfo.EmbeddedNavigator.Name = "";
            this.gc_VipInfo.Location = new System.Drawing.Point(2, 2);
            this.gc_VipInfo.MainView = this.gv_VipInfo;
            this.gc_VipInfo.Name = "gc_VipInfo";
            this.gc_VipInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_VipInfo.Size = new System.Drawing.Size(1593, 529);
            this.gc_VipInfo.TabIndex = 42;
            this.gc_VipInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_VipInfo});
            // 
            // gv_VipInfo
            // 
            this.gv_VipInfo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_VipInfo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_VipInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colchk,
            this.colVipCode,
            this.colVipName,
            this.colHelpCode,
            this.colSex,
            this.colMobile,
            this.colWXName,
            this.colBirthday,
            this.colPoint});
            this.gv_VipInfo.GridControl = this.gc_VipInfo;
            this.gv_VipInfo.Name = "gv_VipInfo";
            this.gv_VipInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_VipInfo.OptionsSelection.MultiSelect = true;
            this.gv_VipInfo.OptionsView.ShowAutoFilterRow = true;
            this.gv_VipInfo.OptionsView.ShowDetailButtons = false;
            this.gv_VipInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colchk
            // 
            this.colchk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colchk.FieldName = "chk";
            this.colchk.Name = "colchk";
            this.colchk.Visible = true;
            this.colchk.VisibleIndex = 0;
            this.colchk.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colVipCode
            // 
            this.colVipCode.Caption = "VIP代码";
            this.colVipCode.FieldName = "VipCode";
            this.colVipCode.Name = "colVipCode";
            this.colVipCode.OptionsColumn.ReadOnly = true;
            this.colVipCode.Visible = true;
            this.colVipCode.VisibleIndex = 1;
            this.colVipCode.Width = 121;
            // 
            // colVipName
            // 
            this.colVipName.Caption = "VIP名称";
            this.colVipName.FieldName = "VipName";
            this.colVipName.Name = "colVipName";
            this.colVipName.OptionsColumn.ReadOnly = true;
            this.colVipName.Visible = true;
            this.colVipName.VisibleIndex = 2;
            this.colVipName.Width = 129;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.OptionsColumn.ReadOnly = true;
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 3;
            this.colHelpCode.Width = 129;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "Sex";
            this.colSex.Name = "colSex";
            this.colSex.OptionsColumn.ReadOnly = true;
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 4;
            this.colSex.Width = 64;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.ReadOnly = true;
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 5;
            this.colMobile.Width = 129;
            // 
            // colWXName
            // 
            this.colWXName.Caption = "微信昵称";
            this.colWXName.FieldName = "wxName";
            this.colWXName.Name = "colWXName";
            this.colWXName.OptionsColumn.ReadOnly = true;
            this.colWXName.Visible = true;
            this.colWXName.VisibleIndex = 6;
            this.colWXName.Width = 129;
            // 
            // colBirthday
            // 
            this.colBirthday.Caption = "生日";
            this.colBirthday.FieldName = "Birthday";
            this.colBirthday.Name = "colBirthday";
            this.colBirthday.OptionsColumn.ReadOnly = true;
            this.colBirthday.Visible = true;
            this.colBirthday.VisibleIndex = 7;
            this.colBirthday.Width = 129;
            // 
            // colPoint
            // 
            this.colPoint.Caption = "剩余积分";
            this.colPoint.DisplayFormat.FormatString = "{0:N0}";
            this.colPoint.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPoint.FieldName = "Point";
            this.colPoint.Name = "colPoint";
            this.colPoint.OptionsColumn.ReadOnly = true;
            this.colPoint.Visible = true;
            this.colPoint.VisibleIndex = 8;
            this.colPoint.Width = 141;
            // 
            // F001C005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.xTC_SelectCoupon);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C005";
            this.Size = new System.Drawing.Size(1597, 872);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_CardType)).EndInit();
            this.pcc_CardType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbType_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_CardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTC_SelectCoupon)).EndInit();
            this.xTC_SelectCoupon.ResumeLayout(false);
            this.xtp_Welfare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Welfare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Welfare)).EndInit();
            this.xtp_Coupon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Coupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Coupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_VipInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_VipInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label LblInterval;
        private System.Windows.Forms.TextBox tbEndPoint;
        private System.Windows.Forms.TextBox tbBeginPoint;
        private System.Windows.Forms.Label LblPoint;
        private System.Windows.Forms.CheckBox cbSendWx;
        private System.Windows.Forms.CheckBox cbSendSms;
        private DevExpress.XtraEditors.PopupContainerEdit popup_CardType;
        private DevExpress.XtraEditors.PopupContainerControl pcc_CardType;
        private DevExpress.XtraGrid.GridControl gcCardType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CardType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCardName;
        private DevExpress.XtraEditors.SimpleButton btn_Search1;
        private DevExpress.XtraEditors.TextEdit txt_CardCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit cbType_All;
        private DevExpress.XtraEditors.SimpleButton btn2_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn2_OK;
        private DevExpress.XtraGrid.Columns.GridColumn colHlepCode;
        private System.Windows.Forms.Button btnAll;
        private DevExpress.XtraTab.XtraTabControl xTC_SelectCoupon;
        private DevExpress.XtraTab.XtraTabPage xtp_Welfare;
        private DevExpress.XtraGrid.GridControl gc_Welfare;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Welfare;
        private DevExpress.XtraGrid.Columns.GridColumn colWelfareCode;
        private DevExpress.XtraGrid.Columns.GridColumn WelfareName;
        private DevExpress.XtraGrid.Columns.GridColumn colHorizonDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWelfareLocName;
        private DevExpress.XtraTab.XtraTabPage xtp_Coupon;
        private DevExpress.XtraGrid.GridControl gc_Coupon;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Coupon;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colCLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponsName;
        private DevExpress.XtraGrid.Columns.GridColumn colValidity;
        private DevExpress.XtraGrid.Columns.GridColumn colReducePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        private DevExpress.XtraGrid.Columns.GridColumn colResidueNum;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_VipInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_VipInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colchk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colVipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVipName;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colWXName;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colPoint;
    }
}
