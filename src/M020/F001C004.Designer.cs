namespace P005.M020
{
    partial class F001C004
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Sto = new DevExpress.XtraEditors.TextEdit();
            this.CUserIDL = new System.Data.DataColumn();
            this.CUserCodeL = new System.Data.DataColumn();
            this.CUserNameL = new System.Data.DataColumn();
            this.CIsSelectedL = new System.Data.DataColumn();
            this.CUserIDR = new System.Data.DataColumn();
            this.CUserCodeR = new System.Data.DataColumn();
            this.CUserNameR = new System.Data.DataColumn();
            this.CIsSelectedR = new System.Data.DataColumn();
            this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserNameL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserNameR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.permissionSetting = new P001.M020.PermissionSetting();
            this.colIsOperated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIsOperatedR = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Sto);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1082, 39);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择仓库：";
            // 
            // txt_Sto
            // 
            this.txt_Sto.Location = new System.Drawing.Point(90, 9);
            this.txt_Sto.Name = "txt_Sto";
            this.txt_Sto.Size = new System.Drawing.Size(500, 21);
            this.txt_Sto.TabIndex = 0;
            // 
            // CUserIDL
            // 
            this.CUserIDL.Caption = "UserID";
            this.CUserIDL.ColumnName = "UserID";
            // 
            // CUserCodeL
            // 
            this.CUserCodeL.Caption = "UserCode";
            this.CUserCodeL.ColumnName = "UserCode";
            // 
            // CUserNameL
            // 
            this.CUserNameL.Caption = "UserName";
            this.CUserNameL.ColumnName = "UserName";
            // 
            // CIsSelectedL
            // 
            this.CIsSelectedL.Caption = "IsSelected";
            this.CIsSelectedL.ColumnName = "IsSelected";
            this.CIsSelectedL.DataType = typeof(bool);
            this.CIsSelectedL.DefaultValue = false;
            // 
            // CUserIDR
            // 
            this.CUserIDR.Caption = "UserID";
            this.CUserIDR.ColumnName = "UserID";
            // 
            // CUserCodeR
            // 
            this.CUserCodeR.Caption = "UserCode";
            this.CUserCodeR.ColumnName = "UserCode";
            // 
            // CUserNameR
            // 
            this.CUserNameR.Caption = "UserName";
            this.CUserNameR.ColumnName = "UserName";
            // 
            // CIsSelectedR
            // 
            this.CIsSelectedR.Caption = "IsSelected";
            this.CIsSelectedR.ColumnName = "IsSelected";
            this.CIsSelectedR.DataType = typeof(bool);
            this.CIsSelectedR.DefaultValue = false;
            // 
            // colIsSelectedL
            // 
            this.colIsSelectedL.Caption = "IsSelected";
            this.colIsSelectedL.FieldName = "IsSelected";
            this.colIsSelectedL.ImageIndex = 0;
            this.colIsSelectedL.Name = "colIsSelectedL";
            this.colIsSelectedL.OptionsColumn.AllowSize = false;
            this.colIsSelectedL.OptionsColumn.FixedWidth = true;
            this.colIsSelectedL.OptionsColumn.ReadOnly = true;
            this.colIsSelectedL.Visible = true;
            this.colIsSelectedL.VisibleIndex = 0;
            this.colIsSelectedL.Width = 30;
            // 
            // colUserCodeL
            // 
            this.colUserCodeL.Caption = "用户代码";
            this.colUserCodeL.FieldName = "UserCode";
            this.colUserCodeL.Name = "colUserCodeL";
            this.colUserCodeL.OptionsColumn.ReadOnly = true;
            this.colUserCodeL.Visible = true;
            this.colUserCodeL.VisibleIndex = 1;
            // 
            // colUserNameL
            // 
            this.colUserNameL.Caption = "用户名称";
            this.colUserNameL.FieldName = "UserName";
            this.colUserNameL.Name = "colUserNameL";
            this.colUserNameL.OptionsColumn.ReadOnly = true;
            this.colUserNameL.Visible = true;
            this.colUserNameL.VisibleIndex = 2;
            // 
            // colIsSelectedR
            // 
            this.colIsSelectedR.FieldName = "IsSelected";
            this.colIsSelectedR.ImageIndex = 0;
            this.colIsSelectedR.Name = "colIsSelectedR";
            this.colIsSelectedR.OptionsColumn.AllowSize = false;
            this.colIsSelectedR.OptionsColumn.FixedWidth = true;
            this.colIsSelectedR.OptionsColumn.ReadOnly = true;
            this.colIsSelectedR.Visible = true;
            this.colIsSelectedR.VisibleIndex = 0;
            this.colIsSelectedR.Width = 30;
            // 
            // colUserCodeR
            // 
            this.colUserCodeR.Caption = "用户代码";
            this.colUserCodeR.FieldName = "UserCode";
            this.colUserCodeR.Name = "colUserCodeR";
            this.colUserCodeR.OptionsColumn.ReadOnly = true;
            this.colUserCodeR.Visible = true;
            this.colUserCodeR.VisibleIndex = 1;
            // 
            // colUserNameR
            // 
            this.colUserNameR.Caption = "用户名称";
            this.colUserNameR.FieldName = "UserName";
            this.colUserNameR.Name = "colUserNameR";
            this.colUserNameR.OptionsColumn.ReadOnly = true;
            this.colUserNameR.Visible = true;
            this.colUserNameR.VisibleIndex = 2;
            // 
            // permissionSetting
            // 
            this.permissionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissionSetting.DRResult = null;
            this.permissionSetting.GridLeftColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIsSelectedL,
        this.colUserCodeL,
        this.colUserNameL};
            this.permissionSetting.GridRightColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIsSelectedR,
        this.colUserCodeR,
        this.colUserNameR,
        this.colIsOperated};
            this.permissionSetting.LeftCaption = "不可访问用户";
            this.permissionSetting.Location = new System.Drawing.Point(0, 39);
            this.permissionSetting.Name = "permissionSetting";
            this.permissionSetting.RightCaption = "可访问用户";
            this.permissionSetting.Size = new System.Drawing.Size(1082, 674);
            this.permissionSetting.StartLeftTable = null;
            this.permissionSetting.StartRightTable = null;
            this.permissionSetting.StrAddMove = new string[] {
        "UserID",
        "UserCode",
        "UserName"};
            this.permissionSetting.StrLeftFiled = "UserCode";
            this.permissionSetting.StrRightFiled = "UserCode";
            this.permissionSetting.TabIndex = 0;
            this.permissionSetting.TableLeftColumns = new System.Data.DataColumn[] {
        this.CUserIDL,
        this.CUserCodeL,
        this.CUserNameL,
        this.CIsSelectedL};
            this.permissionSetting.TableRightColumns = new System.Data.DataColumn[] {
        this.CUserIDR,
        this.CUserCodeR,
        this.CUserNameR,
        this.CIsSelectedR,
        this.CIsOperatedR};
            // 
            // colIsOperated
            // 
            this.colIsOperated.Caption = "可操作";
            this.colIsOperated.FieldName = "IsOperated";
            this.colIsOperated.Name = "colIsOperated";
            this.colIsOperated.OptionsColumn.ReadOnly = true;
            this.colIsOperated.Visible = true;
            this.colIsOperated.VisibleIndex = 3;
            // 
            // CIsOperatedR
            // 
            this.CIsOperatedR.Caption = "IsOperated";
            this.CIsOperatedR.ColumnName = "IsOperated";
            this.CIsOperatedR.DataType = typeof(bool);
            this.CIsOperatedR.DefaultValue = true;
            // 
            // F001C004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.permissionSetting);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C004";
            this.Size = new System.Drawing.Size(1082, 713);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private P001.M020.PermissionSetting permissionSetting;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Sto;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedL;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCodeL;
        private DevExpress.XtraGrid.Columns.GridColumn colUserNameL;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedR;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCodeR;
        private DevExpress.XtraGrid.Columns.GridColumn colUserNameR;
        private System.Data.DataColumn CUserIDL;
        private System.Data.DataColumn CUserCodeL;
        private System.Data.DataColumn CUserNameL;
        private System.Data.DataColumn CIsSelectedL;
        private System.Data.DataColumn CUserIDR;
        private System.Data.DataColumn CUserCodeR;
        private System.Data.DataColumn CUserNameR;
        private System.Data.DataColumn CIsSelectedR;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOperated;
        private System.Data.DataColumn CIsOperatedR;
    }
}
