namespace P005.M030
{
    partial class F001C011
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C011));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.se_MinDiscount = new P001.M080.SpinEditDecimal();
            this.pceb_DefaultSto = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Set = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ceRePrint = new DevExpress.XtraEditors.CheckEdit();
            this.ceApprove = new DevExpress.XtraEditors.CheckEdit();
            this.ceDailyState = new DevExpress.XtraEditors.CheckEdit();
            this.ceCancelDailyState = new DevExpress.XtraEditors.CheckEdit();
            this.ceCancelSheet = new DevExpress.XtraEditors.CheckEdit();
            this.ceModData = new DevExpress.XtraEditors.CheckEdit();
            this.ceReturn = new DevExpress.XtraEditors.CheckEdit();
            this.ceManager = new DevExpress.XtraEditors.CheckEdit();
            this.ceCancelConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.ceStaff = new DevExpress.XtraEditors.CheckEdit();
            this.ceAdmin = new DevExpress.XtraEditors.CheckEdit();
            this.ceCashier = new DevExpress.XtraEditors.CheckEdit();
            this.ceGuide = new DevExpress.XtraEditors.CheckEdit();
            this.gc_PP = new DevExpress.XtraGrid.GridControl();
            this.gv_PP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_IsSelect2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcPos = new DevExpress.XtraGrid.GridControl();
            this.gvPos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtPosCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Search_1 = new DevExpress.XtraEditors.SimpleButton();
            this.ceSelect_1 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Search_2 = new DevExpress.XtraEditors.SimpleButton();
            this.ceSelect_2 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se_MinDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_DefaultSto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApprove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDailyState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCancelDailyState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCancelSheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceModData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCancelConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGuide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_IsSelect2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelect_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelect_2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.se_MinDiscount);
            this.panelControl1.Controls.Add(this.pceb_DefaultSto);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btn_Set);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.ceRePrint);
            this.panelControl1.Controls.Add(this.ceApprove);
            this.panelControl1.Controls.Add(this.ceDailyState);
            this.panelControl1.Controls.Add(this.ceCancelDailyState);
            this.panelControl1.Controls.Add(this.ceCancelSheet);
            this.panelControl1.Controls.Add(this.ceModData);
            this.panelControl1.Controls.Add(this.ceReturn);
            this.panelControl1.Controls.Add(this.ceManager);
            this.panelControl1.Controls.Add(this.ceCancelConfirm);
            this.panelControl1.Controls.Add(this.ceStaff);
            this.panelControl1.Controls.Add(this.ceAdmin);
            this.panelControl1.Controls.Add(this.ceCashier);
            this.panelControl1.Controls.Add(this.ceGuide);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1115, 65);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // se_MinDiscount
            // 
            this.se_MinDiscount.DecimalType = "";
            this.se_MinDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_MinDiscount.Location = new System.Drawing.Point(642, 9);
            this.se_MinDiscount.MaskType = "f";
            this.se_MinDiscount.Name = "se_MinDiscount";
            this.se_MinDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.se_MinDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.se_MinDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_MinDiscount.Properties.Mask.EditMask = "f2";
            this.se_MinDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.se_MinDiscount.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.se_MinDiscount.Size = new System.Drawing.Size(150, 21);
            this.se_MinDiscount.TabIndex = 47;
            // 
            // pceb_DefaultSto
            // 
            this.pceb_DefaultSto.DataMember = "";
            this.pceb_DefaultSto.DisplayMember = "";
            this.pceb_DefaultSto.FieldsList = null;
            this.pceb_DefaultSto.FilterString = "";
            this.pceb_DefaultSto.InitDataSet = null;
            this.pceb_DefaultSto.Location = new System.Drawing.Point(642, 35);
            this.pceb_DefaultSto.Name = "pceb_DefaultSto";
            this.pceb_DefaultSto.PopupTypeStyle = P001.M010.PopupType.TreeView;
            // 
            // 
            // 
            this.pceb_DefaultSto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_DefaultSto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_DefaultSto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_DefaultSto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_DefaultSto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_DefaultSto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.pceb_DefaultSto.Properties.PopupSizeable = false;
            this.pceb_DefaultSto.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_DefaultSto.Properties.ShowPopupCloseButton = false;
            this.pceb_DefaultSto.Properties.ShowPopupShadow = false;
            this.pceb_DefaultSto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_DefaultSto.Size = new System.Drawing.Size(150, 21);
            this.pceb_DefaultSto.TabIndex = 46;
            this.pceb_DefaultSto.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_DefaultSto.ValueList")));
            this.pceb_DefaultSto.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(582, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Text = "默认仓库：";
            // 
            // btn_Set
            // 
            this.btn_Set.Location = new System.Drawing.Point(827, 12);
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.Size = new System.Drawing.Size(75, 23);
            this.btn_Set.TabIndex = 4;
            this.btn_Set.Text = "设置";
            this.btn_Set.Click += new System.EventHandler(this.btn_Set_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(582, 12);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 44;
            this.labelControl12.Text = "最低折扣：";
            // 
            // ceRePrint
            // 
            this.ceRePrint.Location = new System.Drawing.Point(492, 10);
            this.ceRePrint.Name = "ceRePrint";
            this.ceRePrint.Properties.Caption = "重新打印";
            this.ceRePrint.Size = new System.Drawing.Size(75, 19);
            this.ceRePrint.TabIndex = 2;
            // 
            // ceApprove
            // 
            this.ceApprove.Location = new System.Drawing.Point(321, 10);
            this.ceApprove.Name = "ceApprove";
            this.ceApprove.Properties.Caption = "批准";
            this.ceApprove.Size = new System.Drawing.Size(52, 19);
            this.ceApprove.TabIndex = 2;
            // 
            // ceDailyState
            // 
            this.ceDailyState.Location = new System.Drawing.Point(321, 36);
            this.ceDailyState.Name = "ceDailyState";
            this.ceDailyState.Properties.Caption = "日结";
            this.ceDailyState.Size = new System.Drawing.Size(58, 19);
            this.ceDailyState.TabIndex = 2;
            // 
            // ceCancelDailyState
            // 
            this.ceCancelDailyState.Location = new System.Drawing.Point(385, 36);
            this.ceCancelDailyState.Name = "ceCancelDailyState";
            this.ceCancelDailyState.Properties.Caption = "撤销日结";
            this.ceCancelDailyState.Size = new System.Drawing.Size(76, 19);
            this.ceCancelDailyState.TabIndex = 2;
            // 
            // ceCancelSheet
            // 
            this.ceCancelSheet.Location = new System.Drawing.Point(229, 36);
            this.ceCancelSheet.Name = "ceCancelSheet";
            this.ceCancelSheet.Properties.Caption = "取消单据";
            this.ceCancelSheet.Size = new System.Drawing.Size(75, 19);
            this.ceCancelSheet.TabIndex = 2;
            // 
            // ceModData
            // 
            this.ceModData.Location = new System.Drawing.Point(147, 36);
            this.ceModData.Name = "ceModData";
            this.ceModData.Properties.Caption = "修改日期";
            this.ceModData.Size = new System.Drawing.Size(75, 19);
            this.ceModData.TabIndex = 2;
            // 
            // ceReturn
            // 
            this.ceReturn.Location = new System.Drawing.Point(79, 36);
            this.ceReturn.Name = "ceReturn";
            this.ceReturn.Properties.Caption = "退货";
            this.ceReturn.Size = new System.Drawing.Size(49, 19);
            this.ceReturn.TabIndex = 2;
            // 
            // ceManager
            // 
            this.ceManager.Location = new System.Drawing.Point(27, 36);
            this.ceManager.Name = "ceManager";
            this.ceManager.Properties.Caption = "店长";
            this.ceManager.Size = new System.Drawing.Size(50, 19);
            this.ceManager.TabIndex = 2;
            // 
            // ceCancelConfirm
            // 
            this.ceCancelConfirm.Location = new System.Drawing.Point(385, 10);
            this.ceCancelConfirm.Name = "ceCancelConfirm";
            this.ceCancelConfirm.Properties.Caption = "撤销确认单据";
            this.ceCancelConfirm.Size = new System.Drawing.Size(100, 19);
            this.ceCancelConfirm.TabIndex = 2;
            // 
            // ceStaff
            // 
            this.ceStaff.Location = new System.Drawing.Point(147, 10);
            this.ceStaff.Name = "ceStaff";
            this.ceStaff.Properties.Caption = "店员";
            this.ceStaff.Size = new System.Drawing.Size(50, 19);
            this.ceStaff.TabIndex = 2;
            // 
            // ceAdmin
            // 
            this.ceAdmin.Location = new System.Drawing.Point(229, 10);
            this.ceAdmin.Name = "ceAdmin";
            this.ceAdmin.Properties.Caption = "管理人员";
            this.ceAdmin.Size = new System.Drawing.Size(75, 19);
            this.ceAdmin.TabIndex = 2;
            // 
            // ceCashier
            // 
            this.ceCashier.EditValue = true;
            this.ceCashier.Location = new System.Drawing.Point(79, 10);
            this.ceCashier.Name = "ceCashier";
            this.ceCashier.Properties.Caption = "收银员";
            this.ceCashier.Size = new System.Drawing.Size(62, 19);
            this.ceCashier.TabIndex = 2;
            // 
            // ceGuide
            // 
            this.ceGuide.EditValue = true;
            this.ceGuide.Location = new System.Drawing.Point(27, 10);
            this.ceGuide.Name = "ceGuide";
            this.ceGuide.Properties.Caption = "导购";
            this.ceGuide.Size = new System.Drawing.Size(46, 19);
            this.ceGuide.TabIndex = 2;
            // 
            // gc_PP
            // 
            this.gc_PP.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_PP.EmbeddedNavigator.Name = "";
            this.gc_PP.Location = new System.Drawing.Point(2, 35);
            this.gc_PP.MainView = this.gv_PP;
            this.gc_PP.Name = "gc_PP";
            this.gc_PP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rice_IsSelect2});
            this.gc_PP.Size = new System.Drawing.Size(509, 506);
            this.gc_PP.TabIndex = 11;
            this.gc_PP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PP});
            // 
            // gv_PP
            // 
            this.gv_PP.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PP.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect2,
            this.colUserCode,
            this.colUserName});
            this.gv_PP.GridControl = this.gc_PP;
            this.gv_PP.Images = this.imageList1;
            this.gv_PP.Name = "gv_PP";
            this.gv_PP.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_PP.OptionsView.ShowDetailButtons = false;
            this.gv_PP.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.ColumnEdit = this.rice_IsSelect2;
            this.colIsSelect2.FieldName = "IsSelect";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 30;
            // 
            // rice_IsSelect2
            // 
            this.rice_IsSelect2.AutoHeight = false;
            this.rice_IsSelect2.Name = "rice_IsSelect2";
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "用户编码";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.ReadOnly = true;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 1;
            this.colUserCode.Width = 140;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户名称";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 152;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gcPos);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 65);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(602, 543);
            this.panelControl2.TabIndex = 12;
            this.panelControl2.Text = "panelControl2";
            // 
            // gcPos
            // 
            this.gcPos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gcPos.EmbeddedNavigator.Name = "";
            this.gcPos.Location = new System.Drawing.Point(2, 35);
            this.gcPos.MainView = this.gvPos;
            this.gcPos.Name = "gcPos";
            this.gcPos.Size = new System.Drawing.Size(598, 506);
            this.gcPos.TabIndex = 14;
            this.gcPos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPos});
            // 
            // gvPos
            // 
            this.gvPos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colPosCode,
            this.colPosName});
            this.gvPos.GridControl = this.gcPos;
            this.gvPos.Images = this.imageList1;
            this.gvPos.Name = "gvPos";
            this.gvPos.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPos.OptionsView.ShowDetailButtons = false;
            this.gvPos.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 30;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "门店编码";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 1;
            this.colPosCode.Width = 140;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 2;
            this.colPosName.Width = 152;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtPosCode);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Controls.Add(this.btn_Search_1);
            this.panelControl5.Controls.Add(this.ceSelect_1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(598, 33);
            this.panelControl5.TabIndex = 13;
            this.panelControl5.Text = "panelControl5";
            // 
            // txtPosCode
            // 
            this.txtPosCode.Location = new System.Drawing.Point(118, 7);
            this.txtPosCode.Name = "txtPosCode";
            this.txtPosCode.Size = new System.Drawing.Size(300, 21);
            this.txtPosCode.TabIndex = 6;
            this.txtPosCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPosCode_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "编码：";
            // 
            // btn_Search_1
            // 
            this.btn_Search_1.Location = new System.Drawing.Point(418, 6);
            this.btn_Search_1.Name = "btn_Search_1";
            this.btn_Search_1.Size = new System.Drawing.Size(75, 23);
            this.btn_Search_1.TabIndex = 4;
            this.btn_Search_1.Text = "查找";
            this.btn_Search_1.Click += new System.EventHandler(this.btn_Search_1_Click);
            // 
            // ceSelect_1
            // 
            this.ceSelect_1.Location = new System.Drawing.Point(21, 8);
            this.ceSelect_1.Name = "ceSelect_1";
            this.ceSelect_1.Properties.Caption = "全选";
            this.ceSelect_1.Size = new System.Drawing.Size(62, 19);
            this.ceSelect_1.TabIndex = 3;
            this.ceSelect_1.EditValueChanged += new System.EventHandler(this.ceSelect_1_EditValueChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_PP);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(602, 65);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(513, 543);
            this.panelControl3.TabIndex = 13;
            this.panelControl3.Text = "panelControl3";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.txtUserCode);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.btn_Search_2);
            this.panelControl4.Controls.Add(this.ceSelect_2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(509, 33);
            this.panelControl4.TabIndex = 12;
            this.panelControl4.Text = "panelControl4";
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(117, 7);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(300, 21);
            this.txtUserCode.TabIndex = 9;
            this.txtUserCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserCode_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "编码：";
            // 
            // btn_Search_2
            // 
            this.btn_Search_2.Location = new System.Drawing.Point(417, 6);
            this.btn_Search_2.Name = "btn_Search_2";
            this.btn_Search_2.Size = new System.Drawing.Size(75, 23);
            this.btn_Search_2.TabIndex = 7;
            this.btn_Search_2.Text = "查找";
            this.btn_Search_2.Click += new System.EventHandler(this.btn_Search_2_Click);
            // 
            // ceSelect_2
            // 
            this.ceSelect_2.Location = new System.Drawing.Point(21, 8);
            this.ceSelect_2.Name = "ceSelect_2";
            this.ceSelect_2.Properties.Caption = "全选";
            this.ceSelect_2.Size = new System.Drawing.Size(59, 19);
            this.ceSelect_2.TabIndex = 4;
            this.ceSelect_2.EditValueChanged += new System.EventHandler(this.ceSelect_2_EditValueChanged);
            // 
            // F001C011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C011";
            this.Size = new System.Drawing.Size(1115, 608);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se_MinDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_DefaultSto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApprove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDailyState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCancelDailyState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCancelSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceModData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCancelConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGuide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_IsSelect2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelect_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelect_2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_PP;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PP;
        private System.Windows.Forms.BindingSource bsPosUser = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.CheckEdit ceRePrint;
        private DevExpress.XtraEditors.CheckEdit ceApprove;
        private DevExpress.XtraEditors.CheckEdit ceManager;
        private DevExpress.XtraEditors.CheckEdit ceCancelConfirm;
        private DevExpress.XtraEditors.CheckEdit ceStaff;
        private DevExpress.XtraEditors.CheckEdit ceAdmin;
        private DevExpress.XtraEditors.CheckEdit ceCashier;
        private DevExpress.XtraEditors.CheckEdit ceGuide;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraEditors.CheckEdit ceDailyState;
        private DevExpress.XtraEditors.CheckEdit ceCancelDailyState;
        private DevExpress.XtraEditors.CheckEdit ceCancelSheet;
        private DevExpress.XtraEditors.CheckEdit ceModData;
        private DevExpress.XtraEditors.CheckEdit ceReturn;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gcPos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPos;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.CheckEdit ceSelect_1;
        private DevExpress.XtraEditors.CheckEdit ceSelect_2;
        private DevExpress.XtraEditors.SimpleButton btn_Search_1;
        private DevExpress.XtraEditors.TextEdit txtPosCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtUserCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_Search_2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private P001.M010.PopupContainerEditSearchBase pceb_DefaultSto;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_IsSelect2;
        private DevExpress.XtraEditors.SimpleButton btn_Set;
        private P001.M080.SpinEditDecimal se_MinDiscount;

    }
}
