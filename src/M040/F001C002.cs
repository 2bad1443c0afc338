/*
 * Assigns users to a single role through a PermissionSetting control. That control gets FOT_User
 * as its left table and FOR_UserRole as its right table. SetRole stores the role and its caption.
 * ShowControl then loads that role's user links and the user list into the shared DataSet when
 * they are missing, and hands both tables to the control. Save reads the control's result back and
 * refreshes DRResult for the same role.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using P001.M020;
using HX.PublicModule;
using RemotingUtility;

namespace P005.M040
{
	/// <summary>
	/// F001C002
	/// 角色与用户权限设定
	/// </summary>
	public class F001C002 : ModuleControl
	{
		#region 变量
		private IRDataAccess da=null;
		/// <summary>
		/// Stays -1 until SetRole runs. Save treats -1 as no role chosen.
		/// </summary>
		private int roleid=-1;
		private string rolename="";
		private PermissionSetting permissionSetting;
		#endregion

		#region 窗口
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txt_Role;
		#endregion

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region 构造函数及析构
		public F001C002()
		{
			InitializeComponent();
		}
		public F001C002(IRDataAccess da, DataSet ds) : base(ds)
		{
			InitializeComponent();
			this.da=da;
		}
		#endregion

		#region 加载Control
		public override void LoadControl()
		{
		}
		#endregion

		#region 显示Control
		public override void ShowControl()
		{
			try
			{
				// The filter quotes the number, for example RoleID = '5'. Cached rows for that
				// role prevent a second server load.
				DataRow[] drs=ds.Tables["FOR_UserRole"].Select("RoleID = '"+roleid+"'");
				if(drs.Length==0)
				{
					// Each user-role row is joined with UserCode and UserName so the grid can show
					// them.
					ds.Merge(da.DataSetLoad(User.HostName,"FOR_UserRole","Select FOR_UserRole.*, FOT_User.UserCode,FOT_User.UserName From FOR_UserRole inner join FOT_User on FOT_User.UserID= FOR_UserRole.UserID where FOR_UserRole.RoleID = '"+roleid+"'"));	
				}
				if(ds.Tables["FOT_User"].Rows.Count==0)
				{
					ds.Merge(da.DataSetLoad(User.HostName,"FOT_User","Select UserID,UserCode,UserName From FOT_User where IsDeleted = 0"));	
				}
				permissionSetting.StartLeftTable=ds.Tables["FOT_User"];
				permissionSetting.StartRightTable=ds.Tables["FOR_UserRole"];
				// New FOR_UserRole rows created by the control get the current role's ID by
				// default.
				ds.Tables["FOR_UserRole"].Columns["RoleID"].DefaultValue=roleid;
				permissionSetting.DRResult=ds.Tables["FOR_UserRole"].Select("RoleID = '"+roleid+"'");
				// UserID is the key. Both string arrays list the columns carried between the left
				// and right tables.
				permissionSetting.SetTable("UserID",new string[]{"UserID","UserCode","UserName"},
					new string[]{"UserID","UserCode","UserName"});
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region 
		public void SetRole(int roleid,string rolename,string rolecode)
		{
			this.roleid=roleid;
			this.rolename=rolename;
			// For example, code "ADM" and name "Admin" give "ADM－Admin", while an empty code shows
			// just the name.
			txt_Role.Text=rolecode==""?rolename:(rolecode+"－"+rolename);
		}
		#endregion

		#region 保存数据
		public override bool Save()
		{
			try
			{
				// Without a role, nothing is written back, yet Save still reports success.
				if (roleid!=-1)
				{
					// Pulls the user list chosen in the control back into FOR_UserRole.
					permissionSetting.GetTable("UserID",new string[]{"UserID","UserCode","UserName"},null);
					// Refreshes DRResult so it reflects the rows just written.
					permissionSetting.DRResult=ds.Tables["FOR_UserRole"].Select("RoleID = '"+roleid+"'");
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region Auto generated code
		/// <summary>
		/// Schema columns for the control's left and right working tables. Each side has UserID,
		/// UserCode and UserName plus a bool IsSelected that defaults to false.
		/// </summary>
		private System.Data.DataColumn CUserIDL;
		private System.Data.DataColumn CUserCodeL;
		private System.Data.DataColumn CUserNameL;
		private System.Data.DataColumn CIsSelectedL;
		private System.Data.DataColumn CUserIDR;
		private System.Data.DataColumn CUserCodeR;
		private System.Data.DataColumn CUserNameR;
		private System.Data.DataColumn CIsSelectedR;
		/// <summary>
		/// Grid columns for the left and right lists. Each shows a fixed 30-pixel IsSelected
		/// column, then the user code and the user name.
		/// </summary>
		private GridColumn colIsSelectedL;
		private GridColumn colUserCodeL;
		private GridColumn colUserNameL;
		private GridColumn colIsSelectedR;
		private GridColumn colUserCodeR;
		private GridColumn colUserNameR;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_Role = new DevExpress.XtraEditors.TextEdit();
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
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Role.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_Role);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1037, 39);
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
			// txt_Role
			// 
			this.txt_Role.Location = new System.Drawing.Point(90, 9);
			this.txt_Role.Name = "txt_Role";
			this.txt_Role.Size = new System.Drawing.Size(500, 21);
			this.txt_Role.TabIndex = 0;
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
			this.colIsSelectedL.Visible = true;
			this.colIsSelectedL.VisibleIndex = 0;
			this.colIsSelectedL.Width = 30;
			// 
			// colUserCodeL
			// 
			this.colUserCodeL.Caption = "用户代码";
			this.colUserCodeL.FieldName = "UserCode";
			this.colUserCodeL.Name = "colUserCodeL";
			this.colUserCodeL.Visible = true;
			this.colUserCodeL.VisibleIndex = 1;
			// 
			// colUserNameL
			// 
			this.colUserNameL.Caption = "用户名称";
			this.colUserNameL.FieldName = "UserName";
			this.colUserNameL.Name = "colUserNameL";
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
			this.colIsSelectedR.Visible = true;
			this.colIsSelectedR.VisibleIndex = 0;
			this.colIsSelectedR.Width = 30;
			// 
			// colUserCodeR
			// 
			this.colUserCodeR.Caption = "用户代码";
			this.colUserCodeR.FieldName = "UserCode";
			this.colUserCodeR.Name = "colUserCodeR";
			this.colUserCodeR.Visible = true;
			this.colUserCodeR.VisibleIndex = 1;
			// 
			// colUserNameR
			// 
			this.colUserNameR.Caption = "用户名称";
			this.colUserNameR.FieldName = "UserName";
			this.colUserNameR.Name = "colUserNameR";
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
        this.colUserNameR};
			this.permissionSetting.LeftCaption = "不可访问用户";
			this.permissionSetting.Location = new System.Drawing.Point(0, 39);
			this.permissionSetting.Name = "permissionSetting";
			this.permissionSetting.RightCaption = "可访问用户";
			this.permissionSetting.Size = new System.Drawing.Size(1037, 674);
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
        this.CIsSelectedR};
			// 
			// F001C002
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.permissionSetting);
			this.Controls.Add(this.panelControl1);
			this.Name = "F001C002";
			this.Size = new System.Drawing.Size(1037, 713);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Role.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
