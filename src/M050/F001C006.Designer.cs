namespace P005.M050
{
    partial class F001C006
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_User = new DevExpress.XtraEditors.TextEdit();
            this.CBraIDL = new System.Data.DataColumn();
            this.CBraCodeL = new System.Data.DataColumn();
            this.CBraNameL = new System.Data.DataColumn();
            this.CIsSelectedL = new System.Data.DataColumn();
            this.CBraIDR = new System.Data.DataColumn();
            this.CBraCodeR = new System.Data.DataColumn();
            this.CBraNameR = new System.Data.DataColumn();
            this.CIsSelectedR = new System.Data.DataColumn();
            this.permissionSetting = new P001.M020.PermissionSetting();
            this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBraCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBraNameL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBraCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBraNameR = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_User);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1882, 39);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择用户：";
            // 
            // txt_User
            // 
            this.txt_User.Location = new System.Drawing.Point(90, 9);
            this.txt_User.Name = "txt_User";
            this.txt_User.Size = new System.Drawing.Size(500, 21);
            this.txt_User.TabIndex = 0;
            // 
            // CBraIDL
            // 
            this.CBraIDL.Caption = "BraID";
            this.CBraIDL.ColumnName = "BraID";
            // 
            // CBraCodeL
            // 
            this.CBraCodeL.Caption = "BraHelpCode";
            this.CBraCodeL.ColumnName = "BraHelpCode";
            // 
            // CBraNameL
            // 
            this.CBraNameL.Caption = "BraName";
            this.CBraNameL.ColumnName = "BraName";
            // 
            // CIsSelectedL
            // 
            this.CIsSelectedL.Caption = "IsSelected";
            this.CIsSelectedL.ColumnName = "IsSelected";
            this.CIsSelectedL.DataType = typeof(bool);
            this.CIsSelectedL.DefaultValue = false;
            // 
            // CBraIDR
            // 
            this.CBraIDR.Caption = "BraID";
            this.CBraIDR.ColumnName = "BraID";
            // 
            // CBraCodeR
            // 
            this.CBraCodeR.Caption = "BraHelpCode";
            this.CBraCodeR.ColumnName = "BraHelpCode";
            // 
            // CBraNameR
            // 
            this.CBraNameR.Caption = "BraName";
            this.CBraNameR.ColumnName = "BraName";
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
                this.colBraCodeL,
                this.colBraNameL};
            this.permissionSetting.GridRightColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colIsSelectedR,
                this.colBraCodeR,
                this.colBraNameR};
            this.permissionSetting.LeftCaption = "不可访问品牌";
            this.permissionSetting.Location = new System.Drawing.Point(0, 39);
            this.permissionSetting.Name = "permissionSetting";
            this.permissionSetting.RightCaption = "可访问品牌";
            this.permissionSetting.Size = new System.Drawing.Size(1882, 833);
            this.permissionSetting.StartLeftTable = null;
            this.permissionSetting.StartRightTable = null;
            this.permissionSetting.StrAddMove = new string[] {
                "BraID",
                "BraHelpCode",
                "BraName"};
            this.permissionSetting.StrLeftFiled = "BraHelpCode";
            this.permissionSetting.StrRightFiled = "BraHelpCode";
            this.permissionSetting.TabIndex = 0;
            this.permissionSetting.TableLeftColumns = new System.Data.DataColumn[] {
                this.CBraIDL,
                this.CBraCodeL,
                this.CBraNameL,
                this.CIsSelectedL};
            this.permissionSetting.TableRightColumns = new System.Data.DataColumn[] {
                this.CBraIDR,
                this.CBraCodeR,
                this.CBraNameR,
                this.CIsSelectedR};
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
            // colBraCodeL
            // 
            this.colBraCodeL.Caption = "品牌代码";
            this.colBraCodeL.FieldName = "BraHelpCode";
            this.colBraCodeL.Name = "colBraCodeL";
            this.colBraCodeL.Visible = true;
            this.colBraCodeL.VisibleIndex = 1;
            // 
            // colBraNameL
            // 
            this.colBraNameL.Caption = "品牌名称";
            this.colBraNameL.FieldName = "BraName";
            this.colBraNameL.Name = "colBraNameL";
            this.colBraNameL.Visible = true;
            this.colBraNameL.VisibleIndex = 2;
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
            // colBraCodeR
            // 
            this.colBraCodeR.Caption = "品牌代码";
            this.colBraCodeR.FieldName = "BraHelpCode";
            this.colBraCodeR.Name = "colBraCodeR";
            this.colBraCodeR.Visible = true;
            this.colBraCodeR.VisibleIndex = 1;
            // 
            // colBraNameR
            // 
            this.colBraNameR.Caption = "品牌名称";
            this.colBraNameR.FieldName = "BraName";
            this.colBraNameR.Name = "colBraNameR";
            this.colBraNameR.Visible = true;
            this.colBraNameR.VisibleIndex = 2;
            // 
            // F001C006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.permissionSetting);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C006";
            this.Size = new System.Drawing.Size(1882, 872);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private P001.M020.PermissionSetting permissionSetting;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_User;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedL;
        private DevExpress.XtraGrid.Columns.GridColumn colBraCodeL;
        private DevExpress.XtraGrid.Columns.GridColumn colBraNameL;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedR;
        private DevExpress.XtraGrid.Columns.GridColumn colBraCodeR;
        private DevExpress.XtraGrid.Columns.GridColumn colBraNameR;
        private System.Data.DataColumn CBraIDL;
        private System.Data.DataColumn CBraCodeL;
        private System.Data.DataColumn CBraNameL;
        private System.Data.DataColumn CIsSelectedL;
        private System.Data.DataColumn CBraIDR;
        private System.Data.DataColumn CBraCodeR;
        private System.Data.DataColumn CBraNameR;
        private System.Data.DataColumn CIsSelectedR;
    }
}
