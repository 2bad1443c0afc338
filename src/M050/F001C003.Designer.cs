namespace P005.M050
{
    partial class F001C003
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C003));
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueAppGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditUserName = new DevExpress.XtraEditors.TextEdit();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.cpButtonsTop = new DevExpress.XtraEditors.PanelControl();
            this.sbMultipleToLeftTop = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRightTop = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeftTop = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToRightTop = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlRightTop = new DevExpress.XtraEditors.GroupControl();
            this.ceRightSelectAllTop = new DevExpress.XtraEditors.CheckEdit();
            this.gcRightTop = new DevExpress.XtraGrid.GridControl();
            this.gridViewRightTop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelectedTR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncIDTR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncNameTR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupControlLeftTop = new DevExpress.XtraEditors.GroupControl();
            this.ceLeftSelectAllTop = new DevExpress.XtraEditors.CheckEdit();
            this.gcLeftTop = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeftTop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelectedTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncIDTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncNameTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceRowSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControlBottom = new DevExpress.XtraEditors.PanelControl();
            this.cpButtonsBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbMultipleToLeftBottom = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRightBottom = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeftBottom = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToRightBottom = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlRightBottom = new DevExpress.XtraEditors.GroupControl();
            this.ceRightSelectAllBottom = new DevExpress.XtraEditors.CheckEdit();
            this.gcRightBottom = new DevExpress.XtraGrid.GridControl();
            this.gridViewRightBottom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelectedBR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncIDBR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncNameBR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlLeftBottom = new DevExpress.XtraEditors.GroupControl();
            this.ceLeftSelectAllBottom = new DevExpress.XtraEditors.CheckEdit();
            this.gcLeftBottom = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeftBottom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelectedBL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncIDBL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncNameBL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtonsTop)).BeginInit();
            this.cpButtonsTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRightTop)).BeginInit();
            this.groupControlRightTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAllTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeftTop)).BeginInit();
            this.groupControlLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAllTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeftTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeftTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).BeginInit();
            this.panelControlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtonsBottom)).BeginInit();
            this.cpButtonsBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRightBottom)).BeginInit();
            this.groupControlRightBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAllBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeftBottom)).BeginInit();
            this.groupControlLeftBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAllBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeftBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeftBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.lueAppGroup);
            this.panelControl3.Controls.Add(this.textEditUserName);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(927, 57);
            this.panelControl3.TabIndex = 7;
            this.panelControl3.Text = "panelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(68, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "选择用户：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(56, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "应用程序组：";
            // 
            // lueAppGroup
            // 
            this.lueAppGroup.Location = new System.Drawing.Point(128, 30);
            this.lueAppGroup.Name = "lueAppGroup";
            this.lueAppGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAppGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FuncCode", "应用程序组编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FuncName", "应用程序组名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueAppGroup.Properties.NullText = "";
            this.lueAppGroup.Size = new System.Drawing.Size(603, 21);
            this.lueAppGroup.TabIndex = 6;
            this.lueAppGroup.EditValueChanged += new System.EventHandler(this.lueAppGroup_EditValueChanged);
            // 
            // textEditUserName
            // 
            this.textEditUserName.Location = new System.Drawing.Point(128, 6);
            this.textEditUserName.Name = "textEditUserName";
            this.textEditUserName.Size = new System.Drawing.Size(603, 21);
            this.textEditUserName.TabIndex = 1;
            // 
            // panelControlTop
            // 
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Controls.Add(this.cpButtonsTop);
            this.panelControlTop.Controls.Add(this.groupControlRightTop);
            this.panelControlTop.Controls.Add(this.groupControlLeftTop);
            this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTop.Location = new System.Drawing.Point(0, 57);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(927, 310);
            this.panelControlTop.TabIndex = 14;
            this.panelControlTop.Text = "panelControlLeft";
            // 
            // cpButtonsTop
            // 
            this.cpButtonsTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtonsTop.Controls.Add(this.sbMultipleToLeftTop);
            this.cpButtonsTop.Controls.Add(this.sbMultipleToRightTop);
            this.cpButtonsTop.Controls.Add(this.sbSingleToLeftTop);
            this.cpButtonsTop.Controls.Add(this.sbSingleToRightTop);
            this.cpButtonsTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtonsTop.Location = new System.Drawing.Point(470, 0);
            this.cpButtonsTop.Name = "cpButtonsTop";
            this.cpButtonsTop.Size = new System.Drawing.Size(0, 310);
            this.cpButtonsTop.TabIndex = 12;
            this.cpButtonsTop.Text = "panelControl1";
            // 
            // sbMultipleToLeftTop
            // 
            this.sbMultipleToLeftTop.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeftTop.Appearance.Options.UseFont = true;
            this.sbMultipleToLeftTop.Location = new System.Drawing.Point(13, 246);
            this.sbMultipleToLeftTop.Name = "sbMultipleToLeftTop";
            this.sbMultipleToLeftTop.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeftTop.TabIndex = 5;
            this.sbMultipleToLeftTop.Text = "<<";
            this.sbMultipleToLeftTop.Click += new System.EventHandler(this.sbMultipleToLeftTop_Click);
            // 
            // sbMultipleToRightTop
            // 
            this.sbMultipleToRightTop.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRightTop.Appearance.Options.UseFont = true;
            this.sbMultipleToRightTop.Location = new System.Drawing.Point(13, 198);
            this.sbMultipleToRightTop.Name = "sbMultipleToRightTop";
            this.sbMultipleToRightTop.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRightTop.TabIndex = 4;
            this.sbMultipleToRightTop.Text = ">>";
            this.sbMultipleToRightTop.Click += new System.EventHandler(this.sbMultipleToRightTop_Click);
            // 
            // sbSingleToLeftTop
            // 
            this.sbSingleToLeftTop.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeftTop.Appearance.Options.UseFont = true;
            this.sbSingleToLeftTop.Location = new System.Drawing.Point(13, 119);
            this.sbSingleToLeftTop.Name = "sbSingleToLeftTop";
            this.sbSingleToLeftTop.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeftTop.TabIndex = 3;
            this.sbSingleToLeftTop.Text = "<";
            this.sbSingleToLeftTop.Click += new System.EventHandler(this.sbSingleToLeftTop_Click);
            // 
            // sbSingleToRightTop
            // 
            this.sbSingleToRightTop.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRightTop.Appearance.Options.UseFont = true;
            this.sbSingleToRightTop.Location = new System.Drawing.Point(13, 70);
            this.sbSingleToRightTop.Name = "sbSingleToRightTop";
            this.sbSingleToRightTop.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRightTop.TabIndex = 2;
            this.sbSingleToRightTop.Text = ">";
            this.sbSingleToRightTop.Click += new System.EventHandler(this.sbSingleToRightTop_Click);
            // 
            // groupControlRightTop
            // 
            this.groupControlRightTop.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRightTop.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRightTop.Controls.Add(this.ceRightSelectAllTop);
            this.groupControlRightTop.Controls.Add(this.gcRightTop);
            this.groupControlRightTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControlRightTop.Location = new System.Drawing.Point(457, 0);
            this.groupControlRightTop.Name = "groupControlRightTop";
            this.groupControlRightTop.Size = new System.Drawing.Size(470, 310);
            this.groupControlRightTop.TabIndex = 9;
            this.groupControlRightTop.Text = "可访问程序组";
            // 
            // ceRightSelectAllTop
            // 
            this.ceRightSelectAllTop.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAllTop.Name = "ceRightSelectAllTop";
            this.ceRightSelectAllTop.Properties.Caption = "全选";
            this.ceRightSelectAllTop.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAllTop.TabIndex = 1;
            this.ceRightSelectAllTop.EditValueChanged += new System.EventHandler(this.ceRightSelectAllTop_EditValueChanged);
            // 
            // gcRightTop
            // 
            this.gcRightTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRightTop.EmbeddedNavigator.Name = "";
            this.gcRightTop.Location = new System.Drawing.Point(2, 21);
            this.gcRightTop.MainView = this.gridViewRightTop;
            this.gcRightTop.Name = "gcRightTop";
            this.gcRightTop.Size = new System.Drawing.Size(466, 287);
            this.gcRightTop.TabIndex = 1;
            this.gcRightTop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRightTop});
            // 
            // gridViewRightTop
            // 
            this.gridViewRightTop.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRightTop.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRightTop.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelectedTR,
            this.colFuncIDTR,
            this.colFuncNameTR});
            this.gridViewRightTop.GridControl = this.gcRightTop;
            this.gridViewRightTop.Images = this.imageList1;
            this.gridViewRightTop.Name = "gridViewRightTop";
            this.gridViewRightTop.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRightTop.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRightTop.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewRightTop.OptionsView.ShowDetailButtons = false;
            this.gridViewRightTop.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRightTop.OptionsView.ShowGroupPanel = false;
            this.gridViewRightTop.OptionsView.ShowIndicator = false;
            // 
            // colIsSelectedTR
            // 
            this.colIsSelectedTR.Caption = "IsSelected";
            this.colIsSelectedTR.FieldName = "IsSelected";
            this.colIsSelectedTR.ImageIndex = 0;
            this.colIsSelectedTR.Name = "colIsSelectedTR";
            this.colIsSelectedTR.OptionsColumn.AllowSize = false;
            this.colIsSelectedTR.OptionsColumn.FixedWidth = true;
            this.colIsSelectedTR.Visible = true;
            this.colIsSelectedTR.VisibleIndex = 0;
            this.colIsSelectedTR.Width = 30;
            // 
            // colFuncIDTR
            // 
            this.colFuncIDTR.Caption = "程序模块编号";
            this.colFuncIDTR.FieldName = "FuncCode";
            this.colFuncIDTR.Name = "colFuncIDTR";
            this.colFuncIDTR.OptionsColumn.ReadOnly = true;
            this.colFuncIDTR.Visible = true;
            this.colFuncIDTR.VisibleIndex = 1;
            this.colFuncIDTR.Width = 216;
            // 
            // colFuncNameTR
            // 
            this.colFuncNameTR.Caption = "程序编号名称";
            this.colFuncNameTR.FieldName = "FuncName";
            this.colFuncNameTR.Name = "colFuncNameTR";
            this.colFuncNameTR.OptionsColumn.ReadOnly = true;
            this.colFuncNameTR.Visible = true;
            this.colFuncNameTR.VisibleIndex = 2;
            this.colFuncNameTR.Width = 216;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // groupControlLeftTop
            // 
            this.groupControlLeftTop.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeftTop.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeftTop.Controls.Add(this.ceLeftSelectAllTop);
            this.groupControlLeftTop.Controls.Add(this.gcLeftTop);
            this.groupControlLeftTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControlLeftTop.Location = new System.Drawing.Point(0, 0);
            this.groupControlLeftTop.Name = "groupControlLeftTop";
            this.groupControlLeftTop.Size = new System.Drawing.Size(470, 310);
            this.groupControlLeftTop.TabIndex = 8;
            this.groupControlLeftTop.Text = "不可访问程序组";
            // 
            // ceLeftSelectAllTop
            // 
            this.ceLeftSelectAllTop.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAllTop.Name = "ceLeftSelectAllTop";
            this.ceLeftSelectAllTop.Properties.Caption = "全选";
            this.ceLeftSelectAllTop.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAllTop.TabIndex = 1;
            this.ceLeftSelectAllTop.EditValueChanged += new System.EventHandler(this.ceLeftSelectAllTop_EditValueChanged);
            // 
            // gcLeftTop
            // 
            this.gcLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeftTop.EmbeddedNavigator.Name = "";
            this.gcLeftTop.Location = new System.Drawing.Point(2, 21);
            this.gcLeftTop.MainView = this.gridViewLeftTop;
            this.gcLeftTop.Name = "gcLeftTop";
            this.gcLeftTop.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceRowSelect});
            this.gcLeftTop.Size = new System.Drawing.Size(466, 287);
            this.gcLeftTop.TabIndex = 0;
            this.gcLeftTop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeftTop});
            // 
            // gridViewLeftTop
            // 
            this.gridViewLeftTop.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeftTop.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeftTop.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelectedTL,
            this.colFuncIDTL,
            this.colFuncNameTL});
            this.gridViewLeftTop.GridControl = this.gcLeftTop;
            this.gridViewLeftTop.Images = this.imageList1;
            this.gridViewLeftTop.Name = "gridViewLeftTop";
            this.gridViewLeftTop.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeftTop.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeftTop.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewLeftTop.OptionsView.ShowDetailButtons = false;
            this.gridViewLeftTop.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeftTop.OptionsView.ShowGroupPanel = false;
            this.gridViewLeftTop.OptionsView.ShowIndicator = false;
            // 
            // colIsSelectedTL
            // 
            this.colIsSelectedTL.Caption = "IsSelected";
            this.colIsSelectedTL.FieldName = "IsSelected";
            this.colIsSelectedTL.ImageIndex = 0;
            this.colIsSelectedTL.Name = "colIsSelectedTL";
            this.colIsSelectedTL.OptionsColumn.AllowSize = false;
            this.colIsSelectedTL.OptionsColumn.FixedWidth = true;
            this.colIsSelectedTL.Visible = true;
            this.colIsSelectedTL.VisibleIndex = 0;
            this.colIsSelectedTL.Width = 30;
            // 
            // colFuncIDTL
            // 
            this.colFuncIDTL.Caption = "程序模块编号";
            this.colFuncIDTL.FieldName = "FuncCode";
            this.colFuncIDTL.Name = "colFuncIDTL";
            this.colFuncIDTL.OptionsColumn.ReadOnly = true;
            this.colFuncIDTL.Visible = true;
            this.colFuncIDTL.VisibleIndex = 1;
            this.colFuncIDTL.Width = 215;
            // 
            // colFuncNameTL
            // 
            this.colFuncNameTL.Caption = "程序模块名称";
            this.colFuncNameTL.FieldName = "FuncName";
            this.colFuncNameTL.Name = "colFuncNameTL";
            this.colFuncNameTL.OptionsColumn.ReadOnly = true;
            this.colFuncNameTL.Visible = true;
            this.colFuncNameTL.VisibleIndex = 2;
            this.colFuncNameTL.Width = 217;
            // 
            // ceRowSelect
            // 
            this.ceRowSelect.AutoHeight = false;
            this.ceRowSelect.Name = "ceRowSelect";
            // 
            // panelControlBottom
            // 
            this.panelControlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBottom.Controls.Add(this.cpButtonsBottom);
            this.panelControlBottom.Controls.Add(this.groupControlRightBottom);
            this.panelControlBottom.Controls.Add(this.groupControlLeftBottom);
            this.panelControlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlBottom.Location = new System.Drawing.Point(0, 367);
            this.panelControlBottom.Name = "panelControlBottom";
            this.panelControlBottom.Size = new System.Drawing.Size(927, 136);
            this.panelControlBottom.TabIndex = 15;
            this.panelControlBottom.Text = "panelControlLeft";
            // 
            // cpButtonsBottom
            // 
            this.cpButtonsBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtonsBottom.Controls.Add(this.sbMultipleToLeftBottom);
            this.cpButtonsBottom.Controls.Add(this.sbMultipleToRightBottom);
            this.cpButtonsBottom.Controls.Add(this.sbSingleToLeftBottom);
            this.cpButtonsBottom.Controls.Add(this.sbSingleToRightBottom);
            this.cpButtonsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtonsBottom.Location = new System.Drawing.Point(470, 0);
            this.cpButtonsBottom.Name = "cpButtonsBottom";
            this.cpButtonsBottom.Size = new System.Drawing.Size(0, 136);
            this.cpButtonsBottom.TabIndex = 12;
            this.cpButtonsBottom.Text = "panelControl1";
            // 
            // sbMultipleToLeftBottom
            // 
            this.sbMultipleToLeftBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeftBottom.Appearance.Options.UseFont = true;
            this.sbMultipleToLeftBottom.Location = new System.Drawing.Point(13, 215);
            this.sbMultipleToLeftBottom.Name = "sbMultipleToLeftBottom";
            this.sbMultipleToLeftBottom.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeftBottom.TabIndex = 5;
            this.sbMultipleToLeftBottom.Text = "<<";
            this.sbMultipleToLeftBottom.Click += new System.EventHandler(this.sbMultipleToLeftBottom_Click);
            // 
            // sbMultipleToRightBottom
            // 
            this.sbMultipleToRightBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRightBottom.Appearance.Options.UseFont = true;
            this.sbMultipleToRightBottom.Location = new System.Drawing.Point(13, 167);
            this.sbMultipleToRightBottom.Name = "sbMultipleToRightBottom";
            this.sbMultipleToRightBottom.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRightBottom.TabIndex = 4;
            this.sbMultipleToRightBottom.Text = ">>";
            this.sbMultipleToRightBottom.Click += new System.EventHandler(this.sbMultipleToRightBottom_Click);
            // 
            // sbSingleToLeftBottom
            // 
            this.sbSingleToLeftBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeftBottom.Appearance.Options.UseFont = true;
            this.sbSingleToLeftBottom.Location = new System.Drawing.Point(13, 88);
            this.sbSingleToLeftBottom.Name = "sbSingleToLeftBottom";
            this.sbSingleToLeftBottom.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeftBottom.TabIndex = 3;
            this.sbSingleToLeftBottom.Text = "<";
            this.sbSingleToLeftBottom.Click += new System.EventHandler(this.sbSingleToLeftBottom_Click);
            // 
            // sbSingleToRightBottom
            // 
            this.sbSingleToRightBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRightBottom.Appearance.Options.UseFont = true;
            this.sbSingleToRightBottom.Location = new System.Drawing.Point(13, 39);
            this.sbSingleToRightBottom.Name = "sbSingleToRightBottom";
            this.sbSingleToRightBottom.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRightBottom.TabIndex = 2;
            this.sbSingleToRightBottom.Text = ">";
            this.sbSingleToRightBottom.Click += new System.EventHandler(this.sbSingleToRightBottom_Click);
            // 
            // groupControlRightBottom
            // 
            this.groupControlRightBottom.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRightBottom.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRightBottom.Controls.Add(this.ceRightSelectAllBottom);
            this.groupControlRightBottom.Controls.Add(this.gcRightBottom);
            this.groupControlRightBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControlRightBottom.Location = new System.Drawing.Point(457, 0);
            this.groupControlRightBottom.Name = "groupControlRightBottom";
            this.groupControlRightBottom.Size = new System.Drawing.Size(470, 136);
            this.groupControlRightBottom.TabIndex = 9;
            this.groupControlRightBottom.Text = "授予权限";
            // 
            // ceRightSelectAllBottom
            // 
            this.ceRightSelectAllBottom.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAllBottom.Name = "ceRightSelectAllBottom";
            this.ceRightSelectAllBottom.Properties.Caption = "全选";
            this.ceRightSelectAllBottom.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAllBottom.TabIndex = 1;
            this.ceRightSelectAllBottom.EditValueChanged += new System.EventHandler(this.ceRightSelectAllBottom_EditValueChanged);
            // 
            // gcRightBottom
            // 
            this.gcRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRightBottom.EmbeddedNavigator.Name = "";
            this.gcRightBottom.Location = new System.Drawing.Point(2, 21);
            this.gcRightBottom.MainView = this.gridViewRightBottom;
            this.gcRightBottom.Name = "gcRightBottom";
            this.gcRightBottom.Size = new System.Drawing.Size(466, 113);
            this.gcRightBottom.TabIndex = 1;
            this.gcRightBottom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRightBottom});
            // 
            // gridViewRightBottom
            // 
            this.gridViewRightBottom.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRightBottom.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRightBottom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelectedBR,
            this.colFuncIDBR,
            this.colFuncNameBR});
            this.gridViewRightBottom.GridControl = this.gcRightBottom;
            this.gridViewRightBottom.Images = this.imageList1;
            this.gridViewRightBottom.Name = "gridViewRightBottom";
            this.gridViewRightBottom.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRightBottom.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRightBottom.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewRightBottom.OptionsView.ShowDetailButtons = false;
            this.gridViewRightBottom.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRightBottom.OptionsView.ShowGroupPanel = false;
            this.gridViewRightBottom.OptionsView.ShowIndicator = false;
            // 
            // colIsSelectedBR
            // 
            this.colIsSelectedBR.Caption = "IsSelected";
            this.colIsSelectedBR.FieldName = "IsSelected";
            this.colIsSelectedBR.ImageIndex = 0;
            this.colIsSelectedBR.Name = "colIsSelectedBR";
            this.colIsSelectedBR.OptionsColumn.AllowSize = false;
            this.colIsSelectedBR.OptionsColumn.FixedWidth = true;
            this.colIsSelectedBR.Visible = true;
            this.colIsSelectedBR.VisibleIndex = 0;
            this.colIsSelectedBR.Width = 30;
            // 
            // colFuncIDBR
            // 
            this.colFuncIDBR.Caption = "权限编号";
            this.colFuncIDBR.FieldName = "FuncCode";
            this.colFuncIDBR.Name = "colFuncIDBR";
            this.colFuncIDBR.OptionsColumn.AllowSize = false;
            this.colFuncIDBR.OptionsColumn.FixedWidth = true;
            this.colFuncIDBR.OptionsColumn.ReadOnly = true;
            this.colFuncIDBR.Visible = true;
            this.colFuncIDBR.VisibleIndex = 1;
            this.colFuncIDBR.Width = 216;
            // 
            // colFuncNameBR
            // 
            this.colFuncNameBR.Caption = "权限名称";
            this.colFuncNameBR.FieldName = "FuncName";
            this.colFuncNameBR.Name = "colFuncNameBR";
            this.colFuncNameBR.OptionsColumn.ReadOnly = true;
            this.colFuncNameBR.Visible = true;
            this.colFuncNameBR.VisibleIndex = 2;
            this.colFuncNameBR.Width = 216;
            // 
            // groupControlLeftBottom
            // 
            this.groupControlLeftBottom.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeftBottom.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeftBottom.Controls.Add(this.ceLeftSelectAllBottom);
            this.groupControlLeftBottom.Controls.Add(this.gcLeftBottom);
            this.groupControlLeftBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControlLeftBottom.Location = new System.Drawing.Point(0, 0);
            this.groupControlLeftBottom.Name = "groupControlLeftBottom";
            this.groupControlLeftBottom.Size = new System.Drawing.Size(470, 136);
            this.groupControlLeftBottom.TabIndex = 8;
            this.groupControlLeftBottom.Text = "无效权限";
            // 
            // ceLeftSelectAllBottom
            // 
            this.ceLeftSelectAllBottom.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAllBottom.Name = "ceLeftSelectAllBottom";
            this.ceLeftSelectAllBottom.Properties.Caption = "全选";
            this.ceLeftSelectAllBottom.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAllBottom.TabIndex = 1;
            this.ceLeftSelectAllBottom.EditValueChanged += new System.EventHandler(this.ceLeftSelectAllBottom_EditValueChanged);
            // 
            // gcLeftBottom
            // 
            this.gcLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeftBottom.EmbeddedNavigator.Name = "";
            this.gcLeftBottom.Location = new System.Drawing.Point(2, 21);
            this.gcLeftBottom.MainView = this.gridViewLeftBottom;
            this.gcLeftBottom.Name = "gcLeftBottom";
            this.gcLeftBottom.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcLeftBottom.Size = new System.Drawing.Size(466, 113);
            this.gcLeftBottom.TabIndex = 0;
            this.gcLeftBottom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeftBottom});
            // 
            // gridViewLeftBottom
            // 
            this.gridViewLeftBottom.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeftBottom.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeftBottom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelectedBL,
            this.colFuncIDBL,
            this.colFuncNameBL});
            this.gridViewLeftBottom.GridControl = this.gcLeftBottom;
            this.gridViewLeftBottom.Images = this.imageList1;
            this.gridViewLeftBottom.Name = "gridViewLeftBottom";
            this.gridViewLeftBottom.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeftBottom.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeftBottom.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewLeftBottom.OptionsView.ShowDetailButtons = false;
            this.gridViewLeftBottom.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeftBottom.OptionsView.ShowGroupPanel = false;
            this.gridViewLeftBottom.OptionsView.ShowIndicator = false;
            // 
            // colIsSelectedBL
            // 
            this.colIsSelectedBL.Caption = "IsSelected";
            this.colIsSelectedBL.FieldName = "IsSelected";
            this.colIsSelectedBL.ImageIndex = 0;
            this.colIsSelectedBL.Name = "colIsSelectedBL";
            this.colIsSelectedBL.OptionsColumn.AllowSize = false;
            this.colIsSelectedBL.OptionsColumn.FixedWidth = true;
            this.colIsSelectedBL.Visible = true;
            this.colIsSelectedBL.VisibleIndex = 0;
            this.colIsSelectedBL.Width = 30;
            // 
            // colFuncIDBL
            // 
            this.colFuncIDBL.Caption = "权限编号";
            this.colFuncIDBL.FieldName = "FuncCode";
            this.colFuncIDBL.Name = "colFuncIDBL";
            this.colFuncIDBL.OptionsColumn.ReadOnly = true;
            this.colFuncIDBL.Visible = true;
            this.colFuncIDBL.VisibleIndex = 1;
            this.colFuncIDBL.Width = 216;
            // 
            // colFuncNameBL
            // 
            this.colFuncNameBL.Caption = "权限名称";
            this.colFuncNameBL.FieldName = "FuncName";
            this.colFuncNameBL.Name = "colFuncNameBL";
            this.colFuncNameBL.OptionsColumn.ReadOnly = true;
            this.colFuncNameBL.Visible = true;
            this.colFuncNameBL.VisibleIndex = 2;
            this.colFuncNameBL.Width = 216;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // F001C003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlBottom);
            this.Controls.Add(this.panelControlTop);
            this.Controls.Add(this.panelControl3);
            this.Name = "F001C003";
            this.Size = new System.Drawing.Size(927, 503);
            this.SizeChanged += new System.EventHandler(this.F001C003_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpButtonsTop)).EndInit();
            this.cpButtonsTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRightTop)).EndInit();
            this.groupControlRightTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAllTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeftTop)).EndInit();
            this.groupControlLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAllTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeftTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeftTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).EndInit();
            this.panelControlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpButtonsBottom)).EndInit();
            this.cpButtonsBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRightBottom)).EndInit();
            this.groupControlRightBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAllBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeftBottom)).EndInit();
            this.groupControlLeftBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAllBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeftBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeftBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueAppGroup;
        private DevExpress.XtraEditors.TextEdit textEditUserName;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.PanelControl cpButtonsTop;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToLeftTop;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToRightTop;
        private DevExpress.XtraEditors.SimpleButton sbSingleToLeftTop;
        private DevExpress.XtraEditors.SimpleButton sbSingleToRightTop;
        private DevExpress.XtraEditors.GroupControl groupControlRightTop;
        private DevExpress.XtraEditors.CheckEdit ceRightSelectAllTop;
        private DevExpress.XtraGrid.GridControl gcRightTop;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRightTop;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedTR;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncIDTR;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncNameTR;
        private DevExpress.XtraEditors.GroupControl groupControlLeftTop;
        private DevExpress.XtraEditors.CheckEdit ceLeftSelectAllTop;
        private DevExpress.XtraGrid.GridControl gcLeftTop;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeftTop;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedTL;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncIDTL;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncNameTL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceRowSelect;
        private DevExpress.XtraEditors.PanelControl panelControlBottom;
        private DevExpress.XtraEditors.PanelControl cpButtonsBottom;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToLeftBottom;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToRightBottom;
        private DevExpress.XtraEditors.SimpleButton sbSingleToLeftBottom;
        private DevExpress.XtraEditors.SimpleButton sbSingleToRightBottom;
        private DevExpress.XtraEditors.GroupControl groupControlRightBottom;
        private DevExpress.XtraEditors.CheckEdit ceRightSelectAllBottom;
        private DevExpress.XtraGrid.GridControl gcRightBottom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRightBottom;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedBR;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncIDBR;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncNameBR;
        private DevExpress.XtraEditors.GroupControl groupControlLeftBottom;
        private DevExpress.XtraEditors.CheckEdit ceLeftSelectAllBottom;
        private DevExpress.XtraGrid.GridControl gcLeftBottom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeftBottom;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedBL;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncIDBL;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncNameBL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
