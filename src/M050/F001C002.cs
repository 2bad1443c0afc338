/*
 * Edits which roles one user belongs to, using a two-sided permissionSetting control with captions
 * for inaccessible and accessible role groups. SetUser must run first: it stores the user ID and
 * shows the user in the text box. ShowControl then reloads that user's FOR_UserRole rows, joined
 * with role code and name, into the shared DataSet ds. It loads the undeleted FOT_Role rows only
 * while that table is empty, and passes both tables and the user's rows to permissionSetting. Save
 * calls permissionSetting.GetTable and reselects the user's rows.
 */
using System.Data;
using System.Drawing;
using HX.PublicModule;

namespace P005.M050
{
	public class F001C002 : HX.PublicModule.ModuleControl
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private P001.M020.PermissionSetting permissionSetting;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txt_User;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedL;
		private DevExpress.XtraGrid.Columns.GridColumn colRoleCodeL;
		private DevExpress.XtraGrid.Columns.GridColumn colRoleNameL;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedR;
		private DevExpress.XtraGrid.Columns.GridColumn colRoleCodeR;
		private DevExpress.XtraGrid.Columns.GridColumn colRoleNameR;
		/// <summary>
		/// -1 means no user has been chosen yet; Save does nothing while it holds -1, but
		/// ShowControl still queries with it.
		/// </summary>
		private int userid = -1;
		private string username = "";
		private RemotingUtility.IRDataAccess da = null;
		private System.Data.DataColumn CRoleIDL;
		private System.Data.DataColumn CRoleCodeL;
		private System.Data.DataColumn CRoleNameL;
		private System.Data.DataColumn CIsSelectedL;
		private System.Data.DataColumn CRoleIDR;
		private System.Data.DataColumn CRoleCodeR;
		private System.Data.DataColumn CRoleNameR;
		private System.Data.DataColumn CIsSelectedR;
		public F001C002()
		{
			InitializeComponent();
		}
		/// <summary>
		/// ShowControl calls da, so a control that loads data needs this overload; the
		/// parameterless constructor leaves da null.
		/// </summary>
		public F001C002(RemotingUtility.IRDataAccess da,DataSet ds) : base(ds)
		{
			InitializeComponent();
			this.da = da;
		}
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		public override void LoadControl()
		{
		}
		public override void ShowControl()
		{
			try
			{
				// Clearing first removes the previous user's rows, so after the merge the table
				// holds only this user's links.
				ds.Tables["FOR_UserRole"].Clear();
				ds.Merge( da.DataSetLoad( ClientSys.User.HostName,"FOR_UserRole","Select FOR_UserRole.*, FOT_Role.RoleCode,FOT_Role.RoleName From FOR_UserRole inner join FOT_Role on FOT_Role.RoleID= FOR_UserRole.RoleID where FOR_UserRole.UserID = '" + userid + "'") );
				// The role list is fetched once per DataSet, and later calls reuse the rows
				// already merged.
				if( ds.Tables["FOT_Role"].Rows.Count == 0 )
				{
					ds.Merge( da.DataSetLoad( ClientSys.User.HostName,"FOT_Role","Select RoleID,RoleCode,RoleName From FOT_Role where IsDeleted = 0") );
				}
				permissionSetting.StartLeftTable = ds.Tables["FOT_Role"] as DataTable;
				permissionSetting.StartRightTable = ds.Tables["FOR_UserRole"] as DataTable;
				// New rows added to FOR_UserRole get the current user's ID by default.
				ds.Tables["FOR_UserRole"].Columns["UserID"].DefaultValue = userid;
				// The filter quotes the number; for example, userid 7 gives "UserID = '7'".
				permissionSetting.DRResult = ds.Tables["FOR_UserRole"].Select("UserID = '" + userid + "'") as DataRow[];

				permissionSetting.SetTable("RoleID",new string[]{"RoleID","RoleCode","RoleName"},new string[]{"RoleID","RoleCode","RoleName"}) ;
			}
			catch(System.Exception ex)
			{
				// A failure is only shown in a message box, and the tables keep whatever state
				// they had reached.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
				this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
				this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
				this.txt_User = new DevExpress.XtraEditors.TextEdit();
				this.CRoleIDL = new System.Data.DataColumn();
				this.CRoleCodeL = new System.Data.DataColumn();
				this.CRoleNameL = new System.Data.DataColumn();
				this.CIsSelectedL = new System.Data.DataColumn();
				this.CRoleIDR = new System.Data.DataColumn();
				this.CRoleCodeR = new System.Data.DataColumn();
				this.CRoleNameR = new System.Data.DataColumn();
				this.CIsSelectedR = new System.Data.DataColumn();
				this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRoleCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRoleNameL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRoleCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRoleNameR = new DevExpress.XtraGrid.Columns.GridColumn();
				this.permissionSetting = new P001.M020.PermissionSetting();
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
				this.panelControl1.Size = new System.Drawing.Size(1043, 39);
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
				// CRoleIDL
				// 
				this.CRoleIDL.Caption = "RoleID";
				this.CRoleIDL.ColumnName = "RoleID";
				// 
				// CRoleCodeL
				// 
				this.CRoleCodeL.Caption = "RoleCode";
				this.CRoleCodeL.ColumnName = "RoleCode";
				// 
				// CRoleNameL
				// 
				this.CRoleNameL.Caption = "RoleName";
				this.CRoleNameL.ColumnName = "RoleName";
				// 
				// CIsSelectedL
				// 
				this.CIsSelectedL.Caption = "IsSelected";
				this.CIsSelectedL.ColumnName = "IsSelected";
				this.CIsSelectedL.DataType = typeof(bool);
				this.CIsSelectedL.DefaultValue = false;
				// 
				// CRoleIDR
				// 
				this.CRoleIDR.Caption = "RoleID";
				this.CRoleIDR.ColumnName = "RoleID";
				// 
				// CRoleCodeR
				// 
				this.CRoleCodeR.Caption = "RoleCode";
				this.CRoleCodeR.ColumnName = "RoleCode";
				// 
				// CRoleNameR
				// 
				this.CRoleNameR.Caption = "RoleName";
				this.CRoleNameR.ColumnName = "RoleName";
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
				this.colIsSelectedL.Visible = true;
				this.colIsSelectedL.VisibleIndex = 0;
				this.colIsSelectedL.Width = 30;
				// 
				// colRoleCodeL
				// 
				this.colRoleCodeL.Caption = "用户组代码";
				this.colRoleCodeL.FieldName = "RoleCode";
				this.colRoleCodeL.Name = "colRoleCodeL";
				this.colRoleCodeL.Visible = true;
				this.colRoleCodeL.VisibleIndex = 1;
				// 
				// colRoleNameL
				// 
				this.colRoleNameL.Caption = "用户组名称";
				this.colRoleNameL.FieldName = "RoleName";
				this.colRoleNameL.Name = "colRoleNameL";
				this.colRoleNameL.Visible = true;
				this.colRoleNameL.VisibleIndex = 2;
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
				// colRoleCodeR
				// 
				this.colRoleCodeR.Caption = "用户组代码";
				this.colRoleCodeR.FieldName = "RoleCode";
				this.colRoleCodeR.Name = "colRoleCodeR";
				this.colRoleCodeR.Visible = true;
				this.colRoleCodeR.VisibleIndex = 1;
				// 
				// colRoleNameR
				// 
				this.colRoleNameR.Caption = "用户组名称";
				this.colRoleNameR.FieldName = "RoleName";
				this.colRoleNameR.Name = "colRoleNameR";
				this.colRoleNameR.Visible = true;
				this.colRoleNameR.VisibleIndex = 2;
				// 
				// permissionSetting
				// 
				this.permissionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
				this.permissionSetting.DRResult = null;
				this.permissionSetting.GridLeftColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colIsSelectedL,
				this.colRoleCodeL,
				this.colRoleNameL};
				this.permissionSetting.GridRightColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colIsSelectedR,
				this.colRoleCodeR,
				this.colRoleNameR};
				this.permissionSetting.LeftCaption = "不可访问用户组";
				this.permissionSetting.Location = new System.Drawing.Point(0, 39);
				this.permissionSetting.Name = "permissionSetting";
				this.permissionSetting.RightCaption = "可访问用户组";
				this.permissionSetting.Size = new System.Drawing.Size(1043, 789);
				this.permissionSetting.StartLeftTable = null;
				this.permissionSetting.StartRightTable = null;
				this.permissionSetting.StrAddMove = new string[] {
				"RoleID",
				"RoleCode",
				"RoleName"};
				this.permissionSetting.StrLeftFiled = "RoleCode";
				this.permissionSetting.StrRightFiled = "RoleCode";
				this.permissionSetting.TabIndex = 0;
				this.permissionSetting.TableLeftColumns = new System.Data.DataColumn[] {
				this.CRoleIDL,
				this.CRoleCodeL,
				this.CRoleNameL,
				this.CIsSelectedL};
				this.permissionSetting.TableRightColumns = new System.Data.DataColumn[] {
				this.CRoleIDR,
				this.CRoleCodeR,
				this.CRoleNameR,
				this.CIsSelectedR};
				// 
				// F001C002
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.permissionSetting);
				this.Controls.Add(this.panelControl1);
				this.Name = "F001C002";
				this.Size = new System.Drawing.Size(1043, 828);
				((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
				this.panelControl1.ResumeLayout(false);
				this.panelControl1.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).EndInit();
				this.ResumeLayout(false);

		}
		public override bool Save()
		{
			try
			{
				// With no user chosen, Save still returns true.
				if (userid != -1)
				{
					permissionSetting.GetTable("RoleID", new string[] { "RoleID", "RoleCode", "RoleName" }, null);
					// Reselecting after GetTable lets DRResult reflect the table's rows for this
					// user.
					permissionSetting.DRResult = ds.Tables["FOR_UserRole"].Select("UserID = '" + userid + "'") as DataRow[];
				}
				return true;
			}
			catch
			{
				// Any exception becomes false, and the caller gets no message.
				return false;
			}
		}
		public void SetUser(int userid, string username, string usercode)
		{
			this.userid = userid;
			this.username = username;
			// For example, code "A01" and name "Li" show "A01－Li" with a full-width dash; an empty
			// code shows only the name.
			this.txt_User.Text = (usercode == "") ? username : usercode + "－" + username;
		}
	}
}
