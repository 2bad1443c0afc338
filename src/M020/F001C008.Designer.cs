namespace P005.M020
{
    partial class F001C008
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C008));
            this.cpButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbMultipleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLeft = new DevExpress.XtraEditors.SimpleButton();
            this.pcLeftSearch = new DevExpress.XtraEditors.PanelControl();
            this.textEditLeft = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonRight = new DevExpress.XtraEditors.SimpleButton();
            this.ceRowSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcRightSearch = new DevExpress.XtraEditors.PanelControl();
            this.textEditRight = new DevExpress.XtraEditors.TextEdit();
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.groupControlLeft = new DevExpress.XtraEditors.GroupControl();
            this.ceLeftSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gcLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControlRight = new DevExpress.XtraEditors.PanelControl();
            this.groupControlRight = new DevExpress.XtraEditors.GroupControl();
            this.ceRightSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gcRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Sto = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).BeginInit();
            this.cpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).BeginInit();
            this.pcLeftSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).BeginInit();
            this.pcRightSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).BeginInit();
            this.groupControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).BeginInit();
            this.panelControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).BeginInit();
            this.groupControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cpButtons
            // 
            this.cpButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtons.Controls.Add(this.sbMultipleToLeft);
            this.cpButtons.Controls.Add(this.sbMultipleToRight);
            this.cpButtons.Controls.Add(this.sbSingleToLeft);
            this.cpButtons.Controls.Add(this.sbSingleToRight);
            this.cpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtons.Location = new System.Drawing.Point(350, 39);
            this.cpButtons.Name = "cpButtons";
            this.cpButtons.Size = new System.Drawing.Size(765, 750);
            this.cpButtons.TabIndex = 19;
            this.cpButtons.Text = "panelControl1";
            // 
            // sbMultipleToLeft
            // 
            this.sbMultipleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeft.Appearance.Options.UseFont = true;
            this.sbMultipleToLeft.Location = new System.Drawing.Point(10, 246);
            this.sbMultipleToLeft.Name = "sbMultipleToLeft";
            this.sbMultipleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeft.TabIndex = 5;
            this.sbMultipleToLeft.Text = "<<";
            this.sbMultipleToLeft.Click += new System.EventHandler(this.sbMultipleToLeft_Click);
            // 
            // sbMultipleToRight
            // 
            this.sbMultipleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRight.Appearance.Options.UseFont = true;
            this.sbMultipleToRight.Location = new System.Drawing.Point(10, 198);
            this.sbMultipleToRight.Name = "sbMultipleToRight";
            this.sbMultipleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRight.TabIndex = 4;
            this.sbMultipleToRight.Text = ">>";
            this.sbMultipleToRight.Click += new System.EventHandler(this.sbMultipleToRight_Click);
            // 
            // sbSingleToLeft
            // 
            this.sbSingleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeft.Appearance.Options.UseFont = true;
            this.sbSingleToLeft.Location = new System.Drawing.Point(10, 119);
            this.sbSingleToLeft.Name = "sbSingleToLeft";
            this.sbSingleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeft.TabIndex = 3;
            this.sbSingleToLeft.Text = "<";
            this.sbSingleToLeft.Click += new System.EventHandler(this.sbSingleToLeft_Click);
            // 
            // sbSingleToRight
            // 
            this.sbSingleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRight.Appearance.Options.UseFont = true;
            this.sbSingleToRight.Location = new System.Drawing.Point(10, 70);
            this.sbSingleToRight.Name = "sbSingleToRight";
            this.sbSingleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRight.TabIndex = 2;
            this.sbSingleToRight.Text = ">";
            this.sbSingleToRight.Click += new System.EventHandler(this.sbSingleToRight_Click);
            // 
            // simpleButtonLeft
            // 
            this.simpleButtonLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonLeft.Location = new System.Drawing.Point(272, 8);
            this.simpleButtonLeft.Name = "simpleButtonLeft";
            this.simpleButtonLeft.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonLeft.TabIndex = 1;
            this.simpleButtonLeft.Text = "查找";
            this.simpleButtonLeft.Click += new System.EventHandler(this.simpleButtonLeft_Click);
            // 
            // pcLeftSearch
            // 
            this.pcLeftSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcLeftSearch.Controls.Add(this.simpleButtonLeft);
            this.pcLeftSearch.Controls.Add(this.textEditLeft);
            this.pcLeftSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcLeftSearch.Location = new System.Drawing.Point(0, 0);
            this.pcLeftSearch.Name = "pcLeftSearch";
            this.pcLeftSearch.Size = new System.Drawing.Size(350, 37);
            this.pcLeftSearch.TabIndex = 9;
            this.pcLeftSearch.Text = "panelControl3";
            // 
            // textEditLeft
            // 
            this.textEditLeft.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditLeft.Location = new System.Drawing.Point(5, 8);
            this.textEditLeft.Name = "textEditLeft";
            this.textEditLeft.Size = new System.Drawing.Size(261, 21);
            this.textEditLeft.TabIndex = 0;
            // 
            // simpleButtonRight
            // 
            this.simpleButtonRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonRight.Location = new System.Drawing.Point(272, 6);
            this.simpleButtonRight.Name = "simpleButtonRight";
            this.simpleButtonRight.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRight.TabIndex = 3;
            this.simpleButtonRight.Text = "查找";
            this.simpleButtonRight.Click += new System.EventHandler(this.simpleButtonRight_Click);
            // 
            // ceRowSelect
            // 
            this.ceRowSelect.AutoHeight = false;
            this.ceRowSelect.Name = "ceRowSelect";
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "名称";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.FixedWidth = true;
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 2;
            this.colBrandName.Width = 156;
            // 
            // pcRightSearch
            // 
            this.pcRightSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRightSearch.Controls.Add(this.simpleButtonRight);
            this.pcRightSearch.Controls.Add(this.textEditRight);
            this.pcRightSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcRightSearch.Location = new System.Drawing.Point(0, 0);
            this.pcRightSearch.Name = "pcRightSearch";
            this.pcRightSearch.Size = new System.Drawing.Size(350, 37);
            this.pcRightSearch.TabIndex = 10;
            this.pcRightSearch.Text = "panelControl4";
            // 
            // textEditRight
            // 
            this.textEditRight.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditRight.Location = new System.Drawing.Point(6, 8);
            this.textEditRight.Name = "textEditRight";
            this.textEditRight.Size = new System.Drawing.Size(260, 21);
            this.textEditRight.TabIndex = 2;
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLeft.Controls.Add(this.groupControlLeft);
            this.panelControlLeft.Controls.Add(this.pcLeftSearch);
            this.panelControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlLeft.Location = new System.Drawing.Point(0, 39);
            this.panelControlLeft.Name = "panelControlLeft";
            this.panelControlLeft.Size = new System.Drawing.Size(350, 750);
            this.panelControlLeft.TabIndex = 17;
            this.panelControlLeft.Text = "panelControlLeft";
            // 
            // groupControlLeft
            // 
            this.groupControlLeft.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeft.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeft.Controls.Add(this.ceLeftSelectAll);
            this.groupControlLeft.Controls.Add(this.gcLeft);
            this.groupControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlLeft.Location = new System.Drawing.Point(0, 37);
            this.groupControlLeft.Name = "groupControlLeft";
            this.groupControlLeft.Size = new System.Drawing.Size(350, 713);
            this.groupControlLeft.TabIndex = 8;
            this.groupControlLeft.Text = "不可访问品牌";
            // 
            // ceLeftSelectAll
            // 
            this.ceLeftSelectAll.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAll.Name = "ceLeftSelectAll";
            this.ceLeftSelectAll.Properties.Caption = "全选";
            this.ceLeftSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAll.TabIndex = 1;
            this.ceLeftSelectAll.EditValueChanged += new System.EventHandler(this.ceLeftSelectAll_EditValueChanged);
            // 
            // gcLeft
            // 
            this.gcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeft.EmbeddedNavigator.Name = "";
            this.gcLeft.Location = new System.Drawing.Point(2, 21);
            this.gcLeft.MainView = this.gridViewLeft;
            this.gcLeft.Name = "gcLeft";
            this.gcLeft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceRowSelect});
            this.gcLeft.Size = new System.Drawing.Size(346, 690);
            this.gcLeft.TabIndex = 0;
            this.gcLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colBrandCode,
            this.colBrandName});
            this.gridViewLeft.GridControl = this.gcLeft;
            this.gridViewLeft.Images = this.imageList1;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeft.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeft.OptionsView.ShowDetailButtons = false;
            this.gridViewLeft.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.OptionsView.ShowIndicator = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "编码";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.FixedWidth = true;
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 1;
            this.colBrandCode.Width = 156;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControlRight
            // 
            this.panelControlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRight.Controls.Add(this.groupControlRight);
            this.panelControlRight.Controls.Add(this.pcRightSearch);
            this.panelControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlRight.Location = new System.Drawing.Point(1115, 39);
            this.panelControlRight.Name = "panelControlRight";
            this.panelControlRight.Size = new System.Drawing.Size(350, 750);
            this.panelControlRight.TabIndex = 18;
            this.panelControlRight.Text = "panelControlRight";
            // 
            // groupControlRight
            // 
            this.groupControlRight.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRight.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRight.Controls.Add(this.ceRightSelectAll);
            this.groupControlRight.Controls.Add(this.gcRight);
            this.groupControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRight.Location = new System.Drawing.Point(0, 37);
            this.groupControlRight.Name = "groupControlRight";
            this.groupControlRight.Size = new System.Drawing.Size(350, 713);
            this.groupControlRight.TabIndex = 9;
            this.groupControlRight.Text = "可访问品牌";
            // 
            // ceRightSelectAll
            // 
            this.ceRightSelectAll.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAll.Name = "ceRightSelectAll";
            this.ceRightSelectAll.Properties.Caption = "全选";
            this.ceRightSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAll.TabIndex = 1;
            this.ceRightSelectAll.EditValueChanged += new System.EventHandler(this.ceRightSelectAll_EditValueChanged);
            // 
            // gcRight
            // 
            this.gcRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRight.EmbeddedNavigator.Name = "";
            this.gcRight.Location = new System.Drawing.Point(2, 21);
            this.gcRight.MainView = this.gridViewRight;
            this.gcRight.Name = "gcRight";
            this.gcRight.Size = new System.Drawing.Size(346, 690);
            this.gcRight.TabIndex = 1;
            this.gcRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRight.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect2,
            this.colBrandCode2,
            this.colBrandName2});
            this.gridViewRight.GridControl = this.gcRight;
            this.gridViewRight.Images = this.imageList1;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRight.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRight.OptionsView.ShowDetailButtons = false;
            this.gridViewRight.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.FieldName = "IsSelected";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.AllowSize = false;
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 30;
            // 
            // colBrandCode2
            // 
            this.colBrandCode2.Caption = "编码";
            this.colBrandCode2.FieldName = "BrandCode";
            this.colBrandCode2.Name = "colBrandCode2";
            this.colBrandCode2.OptionsColumn.FixedWidth = true;
            this.colBrandCode2.OptionsColumn.ReadOnly = true;
            this.colBrandCode2.Visible = true;
            this.colBrandCode2.VisibleIndex = 1;
            this.colBrandCode2.Width = 156;
            // 
            // colBrandName2
            // 
            this.colBrandName2.Caption = "名称";
            this.colBrandName2.FieldName = "BrandName";
            this.colBrandName2.Name = "colBrandName2";
            this.colBrandName2.OptionsColumn.FixedWidth = true;
            this.colBrandName2.OptionsColumn.ReadOnly = true;
            this.colBrandName2.Visible = true;
            this.colBrandName2.VisibleIndex = 2;
            this.colBrandName2.Width = 156;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Sto);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1465, 39);
            this.panelControl1.TabIndex = 16;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "选择仓库：";
            // 
            // txt_Sto
            // 
            this.txt_Sto.Location = new System.Drawing.Point(85, 10);
            this.txt_Sto.Name = "txt_Sto";
            this.txt_Sto.Size = new System.Drawing.Size(500, 21);
            this.txt_Sto.TabIndex = 2;
            // 
            // F001C008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.cpButtons);
            this.Controls.Add(this.panelControlLeft);
            this.Controls.Add(this.panelControlRight);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C008";
            this.Size = new System.Drawing.Size(1465, 789);
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).EndInit();
            this.cpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).EndInit();
            this.pcLeftSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).EndInit();
            this.pcRightSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).EndInit();
            this.groupControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).EndInit();
            this.panelControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).EndInit();
            this.groupControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
