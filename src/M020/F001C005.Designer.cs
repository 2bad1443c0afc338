namespace P005.M020
{
    partial class F001C005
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C005));
            this.gc_MoveReason = new DevExpress.XtraGrid.GridControl();
            this.gv_MoveReason = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromStoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_Type = new DevExpress.XtraGrid.GridControl();
            this.gv_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorageTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorageTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.colToStoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMoveRequestSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MoveReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MoveReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_MoveReason
            // 
            this.gc_MoveReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_MoveReason.EmbeddedNavigator.Name = "";
            this.gc_MoveReason.Location = new System.Drawing.Point(0, 0);
            this.gc_MoveReason.MainView = this.gv_MoveReason;
            this.gc_MoveReason.Name = "gc_MoveReason";
            this.gc_MoveReason.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit});
            this.gc_MoveReason.Size = new System.Drawing.Size(1073, 630);
            this.gc_MoveReason.TabIndex = 2;
            this.gc_MoveReason.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_MoveReason});
            // 
            // gv_MoveReason
            // 
            this.gv_MoveReason.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_MoveReason.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_MoveReason.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colFromStoType,
            this.colToStoType,
            this.colIsMoveRequestSheet});
            this.gv_MoveReason.GridControl = this.gc_MoveReason;
            this.gv_MoveReason.Images = this.imageList1;
            this.gv_MoveReason.Name = "gv_MoveReason";
            this.gv_MoveReason.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_MoveReason.OptionsView.ShowDetailButtons = false;
            this.gv_MoveReason.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "原因代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 181;
            // 
            // colName
            // 
            this.colName.Caption = "原因名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 321;
            // 
            // colFromStoType
            // 
            this.colFromStoType.Caption = "发出仓类型";
            this.colFromStoType.ColumnEdit = this.popupContainerEdit;
            this.colFromStoType.FieldName = "FromStoTypeList";
            this.colFromStoType.Name = "colFromStoType";
            this.colFromStoType.Visible = true;
            this.colFromStoType.VisibleIndex = 2;
            this.colFromStoType.Width = 217;
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.AutoHeight = false;
            this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.PopupControl = this.popupContainerControl;
            this.popupContainerEdit.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popupContainerEdit_QueryResultValue);
            this.popupContainerEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popupContainerEdit_QueryPopUp);
            // 
            // popupContainerControl
            // 
            this.popupContainerControl.Controls.Add(this.gc_Type);
            this.popupContainerControl.Controls.Add(this.panelControl1);
            this.popupContainerControl.Location = new System.Drawing.Point(302, 152);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(396, 292);
            this.popupContainerControl.TabIndex = 3;
            this.popupContainerControl.Text = "popupContainerControl1";
            // 
            // gc_Type
            // 
            this.gc_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Type.EmbeddedNavigator.Name = "";
            this.gc_Type.Location = new System.Drawing.Point(0, 0);
            this.gc_Type.MainView = this.gv_Type;
            this.gc_Type.Name = "gc_Type";
            this.gc_Type.Size = new System.Drawing.Size(396, 258);
            this.gc_Type.TabIndex = 2;
            this.gc_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Type});
            // 
            // gv_Type
            // 
            this.gv_Type.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colStorageTypeCode,
            this.colStorageTypeName});
            this.gv_Type.GridControl = this.gc_Type;
            this.gv_Type.Images = this.imageList1;
            this.gv_Type.Name = "gv_Type";
            this.gv_Type.OptionsView.ShowGroupPanel = false;
            this.gv_Type.OptionsView.ShowIndicator = false;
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
            // colStorageTypeCode
            // 
            this.colStorageTypeCode.Caption = "编号";
            this.colStorageTypeCode.FieldName = "Code";
            this.colStorageTypeCode.Name = "colStorageTypeCode";
            this.colStorageTypeCode.Visible = true;
            this.colStorageTypeCode.VisibleIndex = 1;
            this.colStorageTypeCode.Width = 211;
            // 
            // colStorageTypeName
            // 
            this.colStorageTypeName.Caption = "名称";
            this.colStorageTypeName.FieldName = "Name";
            this.colStorageTypeName.Name = "colStorageTypeName";
            this.colStorageTypeName.Visible = true;
            this.colStorageTypeName.VisibleIndex = 2;
            this.colStorageTypeName.Width = 213;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 258);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(396, 34);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(307, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 0;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(208, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // colToStoType
            // 
            this.colToStoType.Caption = "接收仓类型";
            this.colToStoType.ColumnEdit = this.popupContainerEdit;
            this.colToStoType.FieldName = "ToStoTypeList";
            this.colToStoType.Name = "colToStoType";
            this.colToStoType.Visible = true;
            this.colToStoType.VisibleIndex = 3;
            this.colToStoType.Width = 236;
            // 
            // colIsMoveRequestSheet
            // 
            this.colIsMoveRequestSheet.Caption = "IsMoveRequestSheet";
            this.colIsMoveRequestSheet.FieldName = "IsMoveRequestSheet";
            this.colIsMoveRequestSheet.ImageIndex = 0;
            this.colIsMoveRequestSheet.Name = "colIsMoveRequestSheet";
            this.colIsMoveRequestSheet.OptionsColumn.AllowSize = false;
            this.colIsMoveRequestSheet.OptionsColumn.FixedWidth = true;
            this.colIsMoveRequestSheet.ToolTip = "需要制作移库请求单";
            this.colIsMoveRequestSheet.Visible = true;
            this.colIsMoveRequestSheet.VisibleIndex = 4;
            this.colIsMoveRequestSheet.Width = 30;
            // 
            // F001C005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl);
            this.Controls.Add(this.gc_MoveReason);
            this.Name = "F001C005";
            this.Size = new System.Drawing.Size(1073, 630);
            ((System.ComponentModel.ISupportInitialize)(this.gc_MoveReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MoveReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
            this.popupContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_MoveReason;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_MoveReason;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colFromStoType;
        private DevExpress.XtraGrid.Columns.GridColumn colToStoType;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMoveRequestSheet;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit popupContainerEdit;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
        private DevExpress.XtraGrid.GridControl gc_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageTypeName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
    }
}
