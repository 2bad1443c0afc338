namespace P005.M010
{
    partial class F001C006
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Loc = new DevExpress.XtraEditors.TextEdit();
            this.CStoIDL = new System.Data.DataColumn();
            this.CStoCodeL = new System.Data.DataColumn();
            this.CStoNameL = new System.Data.DataColumn();
            this.CIsSelectedL = new System.Data.DataColumn();
            this.CStoIDR = new System.Data.DataColumn();
            this.CStoCodeR = new System.Data.DataColumn();
            this.CStoNameR = new System.Data.DataColumn();
            this.CIsSelectedR = new System.Data.DataColumn();
            this.permissionSetting = new P001.M020.PermissionSetting();
            this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoNameL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoNameR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOperated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIsOperatedR = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Loc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Loc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(968, 39);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择地点：";
            // 
            // txt_Loc
            // 
            this.txt_Loc.Location = new System.Drawing.Point(90, 9);
            this.txt_Loc.Name = "txt_Loc";
            this.txt_Loc.Size = new System.Drawing.Size(500, 21);
            this.txt_Loc.TabIndex = 0;
            // 
            // CStoIDL
            // 
            this.CStoIDL.Caption = "StoID";
            this.CStoIDL.ColumnName = "StoID";
            // 
            // CStoCodeL
            // 
            this.CStoCodeL.Caption = "StoCode";
            this.CStoCodeL.ColumnName = "StoCode";
            // 
            // CStoNameL
            // 
            this.CStoNameL.Caption = "StoName";
            this.CStoNameL.ColumnName = "StoName";
            // 
            // CIsSelectedL
            // 
            this.CIsSelectedL.Caption = "IsSelected";
            this.CIsSelectedL.ColumnName = "IsSelected";
            this.CIsSelectedL.DataType = typeof(bool);
            this.CIsSelectedL.DefaultValue = false;
            // 
            // CStoIDR
            // 
            this.CStoIDR.Caption = "StoID";
            this.CStoIDR.ColumnName = "StoID";
            // 
            // CStoCodeR
            // 
            this.CStoCodeR.Caption = "StoCode";
            this.CStoCodeR.ColumnName = "StoCode";
            // 
            // CStoNameR
            // 
            this.CStoNameR.Caption = "StoName";
            this.CStoNameR.ColumnName = "StoName";
            // 
            // CIsSelectedR
            // 
            this.CIsSelectedR.Caption = "IsSelected";
            this.CIsSelectedR.ColumnName = "IsSelected";
            this.CIsSelectedR.DataType = typeof(bool);
            this.CIsSelectedR.DefaultValue = false;
            // 
            // permissionSetting
            // 
            this.permissionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissionSetting.DRResult = null;
            this.permissionSetting.GridLeftColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colIsSelectedL,
                this.colStoCodeL,
                this.colStoNameL};
            this.permissionSetting.GridRightColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colIsSelectedR,
                this.colStoCodeR,
                this.colStoNameR,
                this.colIsOperated};
            this.permissionSetting.LeftCaption = "不可访问仓库";
            this.permissionSetting.Location = new System.Drawing.Point(0, 39);
            this.permissionSetting.Name = "permissionSetting";
            this.permissionSetting.RightCaption = "可访问仓库";
            this.permissionSetting.Size = new System.Drawing.Size(968, 653);
            this.permissionSetting.StartLeftTable = null;
            this.permissionSetting.StartRightTable = null;
            this.permissionSetting.StrAddMove = new string[] {
                "StoID",
                "StoCode",
                "StoName"};
            this.permissionSetting.StrLeftFiled = "StoCode";
            this.permissionSetting.StrRightFiled = "StoCode";
            this.permissionSetting.TabIndex = 0;
            this.permissionSetting.TableLeftColumns = new System.Data.DataColumn[] {
                this.CStoIDL,
                this.CStoCodeL,
                this.CStoNameL,
                this.CIsSelectedL};
            this.permissionSetting.TableRightColumns = new System.Data.DataColumn[] {
                this.CStoIDR,
                this.CStoCodeR,
                this.CStoNameR,
                this.CIsSelectedR,
                this.CIsOperatedR};
            // 
            // colIsSelectedL
            // 
            this.colIsSelectedL.Caption = "IsSelected";
            this.colIsSelectedL.FieldName = "IsSelected";
            this.colIsSelectedL.ImageIndex = 0;
            this.colIsSelectedL.Name = "colIsSelectedL";
            this.colIsSelectedL.OptionsColumn.AllowSize = false;
            this.colIsSelectedL.OptionsColumn.FixedWidth = true;
            this.colIsSelectedL.Visible = true;
            this.colIsSelectedL.VisibleIndex = 0;
            this.colIsSelectedL.Width = 30;
            // 
            // colStoCodeL
            // 
            this.colStoCodeL.Caption = "仓库代码";
            this.colStoCodeL.FieldName = "StoCode";
            this.colStoCodeL.Name = "colStoCodeL";
            this.colStoCodeL.OptionsColumn.ReadOnly = true;
            this.colStoCodeL.Visible = true;
            this.colStoCodeL.VisibleIndex = 1;
            // 
            // colStoNameL
            // 
            this.colStoNameL.Caption = "仓库名称";
            this.colStoNameL.FieldName = "StoName";
            this.colStoNameL.Name = "colStoNameL";
            this.colStoNameL.OptionsColumn.ReadOnly = true;
            this.colStoNameL.Visible = true;
            this.colStoNameL.VisibleIndex = 2;
            // 
            // colIsSelectedR
            // 
            this.colIsSelectedR.FieldName = "IsSelected";
            this.colIsSelectedR.ImageIndex = 0;
            this.colIsSelectedR.Name = "colIsSelectedR";
            this.colIsSelectedR.OptionsColumn.AllowSize = false;
            this.colIsSelectedR.OptionsColumn.FixedWidth = true;
            this.colIsSelectedR.Visible = true;
            this.colIsSelectedR.VisibleIndex = 0;
            this.colIsSelectedR.Width = 30;
            // 
            // colStoCodeR
            // 
            this.colStoCodeR.Caption = "仓库代码";
            this.colStoCodeR.FieldName = "StoCode";
            this.colStoCodeR.Name = "colStoCodeR";
            this.colStoCodeR.OptionsColumn.ReadOnly = true;
            this.colStoCodeR.Visible = true;
            this.colStoCodeR.VisibleIndex = 1;
            // 
            // colStoNameR
            // 
            this.colStoNameR.Caption = "仓库名称";
            this.colStoNameR.FieldName = "StoName";
            this.colStoNameR.Name = "colStoNameR";
            this.colStoNameR.OptionsColumn.ReadOnly = true;
            this.colStoNameR.Visible = true;
            this.colStoNameR.VisibleIndex = 2;
            // 
            // colIsOperated
            // 
            this.colIsOperated.Caption = "可操作";
            this.colIsOperated.FieldName = "IsOperated";
            this.colIsOperated.Name = "colIsOperated";
            this.colIsOperated.OptionsColumn.ReadOnly = true;
            // 
            // CIsOperatedR
            // 
            this.CIsOperatedR.Caption = "IsOperated";
            this.CIsOperatedR.ColumnName = "IsOperated";
            this.CIsOperatedR.DataType = typeof(bool);
            this.CIsOperatedR.DefaultValue = true;
            // 
            // F001C006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.permissionSetting);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C006";
            this.Size = new System.Drawing.Size(968, 692);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Loc.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private P001.M020.PermissionSetting permissionSetting;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Loc;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedL;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCodeL;
        private DevExpress.XtraGrid.Columns.GridColumn colStoNameL;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedR;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCodeR;
        private DevExpress.XtraGrid.Columns.GridColumn colStoNameR;
        private System.Data.DataColumn CStoIDL;
        private System.Data.DataColumn CStoCodeL;
        private System.Data.DataColumn CStoNameL;
        private System.Data.DataColumn CIsSelectedL;
        private System.Data.DataColumn CStoIDR;
        private System.Data.DataColumn CStoCodeR;
        private System.Data.DataColumn CStoNameR;
        private System.Data.DataColumn CIsSelectedR;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOperated;
        private System.Data.DataColumn CIsOperatedR;
    }
}
