namespace P005.M090
{
    partial class F002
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Month = new DevExpress.XtraGrid.GridControl();
            this.gvMonth = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDateM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDateM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemiYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuarter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCarryOverM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_MonthOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MonthClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Year = new DevExpress.XtraGrid.GridControl();
            this.gvYear = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColAccYCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAccYName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColIsCarryOver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btn_End = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Auto = new DevExpress.XtraEditors.SimpleButton();
            this.btn_YearCarryOver = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(750, 559);
            this.panelControl1.TabIndex = 5;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.gc_Month);
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 281);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(750, 278);
            this.panelControl3.TabIndex = 4;
            this.panelControl3.Text = "panelControl3";
            // 
            // gc_Month
            // 
            this.gc_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Month.EmbeddedNavigator
            // 
            this.gc_Month.EmbeddedNavigator.Name = "";
            this.gc_Month.Location = new System.Drawing.Point(0, 0);
            this.gc_Month.MainView = this.gvMonth;
            this.gc_Month.Name = "gc_Month";
            this.gc_Month.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemImageComboBox1});
            this.gc_Month.Size = new System.Drawing.Size(645, 278);
            this.gc_Month.TabIndex = 1;
            this.gc_Month.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMonth});
            // 
            // gvMonth
            // 
            this.gvMonth.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvMonth.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvMonth.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccMCode,
            this.colAccMName,
            this.colStartDateM,
            this.colEndDateM,
            this.colSemiYear,
            this.colQuarter,
            this.colMonth,
            this.colIsCarryOverM});
            this.gvMonth.GridControl = this.gc_Month;
            this.gvMonth.Name = "gvMonth";
            this.gvMonth.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvMonth.OptionsView.ShowGroupPanel = false;
            // 
            // colAccMCode
            // 
            this.colAccMCode.Caption = "编码";
            this.colAccMCode.FieldName = "AccMCode";
            this.colAccMCode.Name = "colAccMCode";
            this.colAccMCode.Visible = true;
            this.colAccMCode.VisibleIndex = 0;
            // 
            // colAccMName
            // 
            this.colAccMName.Caption = "名称";
            this.colAccMName.FieldName = "AccMName";
            this.colAccMName.Name = "colAccMName";
            this.colAccMName.Visible = true;
            this.colAccMName.VisibleIndex = 1;
            // 
            // colStartDateM
            // 
            this.colStartDateM.Caption = "开始日期";
            this.colStartDateM.FieldName = "StartDate";
            this.colStartDateM.Name = "colStartDateM";
            this.colStartDateM.Visible = true;
            this.colStartDateM.VisibleIndex = 2;
            // 
            // colEndDateM
            // 
            this.colEndDateM.Caption = "截止日期";
            this.colEndDateM.FieldName = "EndDate";
            this.colEndDateM.Name = "colEndDateM";
            this.colEndDateM.Visible = true;
            this.colEndDateM.VisibleIndex = 3;
            // 
            // colSemiYear
            // 
            this.colSemiYear.Caption = "半年";
            this.colSemiYear.FieldName = "SemiYear";
            this.colSemiYear.Name = "colSemiYear";
            this.colSemiYear.Visible = true;
            this.colSemiYear.VisibleIndex = 4;
            // 
            // colQuarter
            // 
            this.colQuarter.Caption = "季度";
            this.colQuarter.FieldName = "Quarter";
            this.colQuarter.Name = "colQuarter";
            this.colQuarter.Visible = true;
            this.colQuarter.VisibleIndex = 5;
            // 
            // colMonth
            // 
            this.colMonth.Caption = "月份";
            this.colMonth.FieldName = "Month";
            this.colMonth.Name = "colMonth";
            this.colMonth.Visible = true;
            this.colMonth.VisibleIndex = 6;
            // 
            // colIsCarryOverM
            // 
            this.colIsCarryOverM.Caption = "封帐";
            this.colIsCarryOverM.FieldName = "IsCarryOver";
            this.colIsCarryOverM.Name = "colIsCarryOverM";
            this.colIsCarryOverM.OptionsColumn.AllowEdit = false;
            this.colIsCarryOverM.Visible = true;
            this.colIsCarryOverM.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("开放", ((object)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("关闭", ((object)(1)), -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btn_MonthOpen);
            this.panelControl5.Controls.Add(this.btn_MonthClose);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl5.Location = new System.Drawing.Point(645, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(105, 278);
            this.panelControl5.TabIndex = 2;
            this.panelControl5.Text = "panelControl5";
            // 
            // btn_MonthOpen
            // 
            this.btn_MonthOpen.Location = new System.Drawing.Point(8, 49);
            this.btn_MonthOpen.Name = "btn_MonthOpen";
            this.btn_MonthOpen.Size = new System.Drawing.Size(88, 23);
            this.btn_MonthOpen.TabIndex = 1;
            this.btn_MonthOpen.Text = "期间开放";
            this.btn_MonthOpen.Click += new System.EventHandler(this.btn_MonthOpen_Click);
            // 
            // btn_MonthClose
            // 
            this.btn_MonthClose.Location = new System.Drawing.Point(8, 22);
            this.btn_MonthClose.Name = "btn_MonthClose";
            this.btn_MonthClose.Size = new System.Drawing.Size(88, 23);
            this.btn_MonthClose.TabIndex = 0;
            this.btn_MonthClose.Text = "期间关闭";
            this.btn_MonthClose.Click += new System.EventHandler(this.btn_MonthClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.gc_Year);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(750, 281);
            this.panelControl2.TabIndex = 3;
            this.panelControl2.Text = "panelControl2";
            // 
            // gc_Year
            // 
            this.gc_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Year.EmbeddedNavigator
            // 
            this.gc_Year.EmbeddedNavigator.Name = "";
            this.gc_Year.Location = new System.Drawing.Point(0, 0);
            this.gc_Year.MainView = this.gvYear;
            this.gc_Year.Name = "gc_Year";
            this.gc_Year.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4});
            this.gc_Year.Size = new System.Drawing.Size(645, 281);
            this.gc_Year.TabIndex = 0;
            this.gc_Year.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvYear});
            // 
            // gvYear
            // 
            this.gvYear.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvYear.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvYear.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColAccYCode,
            this.ColAccYName,
            this.colStartDate,
            this.ColEndDate,
            this.colYear,
            this.ColIsCarryOver,
            this.colEnd});
            this.gvYear.GridControl = this.gc_Year;
            this.gvYear.Name = "gvYear";
            this.gvYear.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvYear.OptionsView.ShowDetailButtons = false;
            this.gvYear.OptionsView.ShowGroupPanel = false;
            // 
            // ColAccYCode
            // 
            this.ColAccYCode.Caption = "编码";
            this.ColAccYCode.FieldName = "AccYCode";
            this.ColAccYCode.Name = "ColAccYCode";
            this.ColAccYCode.Visible = true;
            this.ColAccYCode.VisibleIndex = 0;
            // 
            // ColAccYName
            // 
            this.ColAccYName.Caption = "名称";
            this.ColAccYName.FieldName = "AccYName";
            this.ColAccYName.Name = "ColAccYName";
            this.ColAccYName.Visible = true;
            this.ColAccYName.VisibleIndex = 1;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "开始日期";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            // 
            // ColEndDate
            // 
            this.ColEndDate.Caption = "截止日期";
            this.ColEndDate.FieldName = "EndDate";
            this.ColEndDate.Name = "ColEndDate";
            this.ColEndDate.Visible = true;
            this.ColEndDate.VisibleIndex = 3;
            // 
            // colYear
            // 
            this.colYear.Caption = "年度";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 4;
            // 
            // ColIsCarryOver
            // 
            this.ColIsCarryOver.Caption = "封帐";
            this.ColIsCarryOver.FieldName = "IsCarryOver";
            this.ColIsCarryOver.Name = "ColIsCarryOver";
            this.ColIsCarryOver.OptionsColumn.AllowEdit = false;
            this.ColIsCarryOver.Visible = true;
            this.ColIsCarryOver.VisibleIndex = 5;
            // 
            // colEnd
            // 
            this.colEnd.Caption = "结转";
            this.colEnd.Name = "colEnd";
            this.colEnd.Visible = true;
            this.colEnd.VisibleIndex = 6;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btn_End);
            this.panelControl4.Controls.Add(this.btn_Auto);
            this.panelControl4.Controls.Add(this.btn_YearCarryOver);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(645, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(105, 281);
            this.panelControl4.TabIndex = 1;
            this.panelControl4.Text = "panelControl4";
            // 
            // btn_End
            // 
            this.btn_End.Location = new System.Drawing.Point(10, 51);
            this.btn_End.Name = "btn_End";
            this.btn_End.Size = new System.Drawing.Size(88, 23);
            this.btn_End.TabIndex = 2;
            this.btn_End.Text = "年度封帐";
            this.btn_End.Click += new System.EventHandler(this.btn_End_Click);
            // 
            // btn_Auto
            // 
            this.btn_Auto.Location = new System.Drawing.Point(10, 80);
            this.btn_Auto.Name = "btn_Auto";
            this.btn_Auto.Size = new System.Drawing.Size(88, 23);
            this.btn_Auto.TabIndex = 1;
            this.btn_Auto.Text = "自动创建期间";
            this.btn_Auto.Click += new System.EventHandler(this.btn_Auto_Click);
            // 
            // btn_YearCarryOver
            // 
            this.btn_YearCarryOver.Location = new System.Drawing.Point(10, 22);
            this.btn_YearCarryOver.Name = "btn_YearCarryOver";
            this.btn_YearCarryOver.Size = new System.Drawing.Size(88, 23);
            this.btn_YearCarryOver.TabIndex = 0;
            this.btn_YearCarryOver.Text = "年度结转";
            this.btn_YearCarryOver.Click += new System.EventHandler(this.btn_YearCarryOver_Click);
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(750, 559);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gc_Month;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMonth;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btn_MonthOpen;
        private DevExpress.XtraEditors.SimpleButton btn_MonthClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_Year;
        private DevExpress.XtraGrid.Views.Grid.GridView gvYear;
        private DevExpress.XtraGrid.Columns.GridColumn ColAccYCode;
        private DevExpress.XtraGrid.Columns.GridColumn ColAccYName;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn ColEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn ColIsCarryOver;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btn_Auto;
        private DevExpress.XtraEditors.SimpleButton btn_YearCarryOver;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colAccMCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccMName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDateM;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDateM;
        private DevExpress.XtraGrid.Columns.GridColumn colSemiYear;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarter;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCarryOverM;
        private DevExpress.XtraEditors.SimpleButton btn_End;
        private DevExpress.XtraGrid.Columns.GridColumn colEnd;
    }
}
