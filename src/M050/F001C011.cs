/*
 * Edits which related units a chosen staff user may access by feeding two tables into a
 * PermissionSetting control. The left side shows the full unit list from FOT_RelatedUnit, and the
 * right side shows the user's rows from FOR_UserRelatedUnit. SetUser must run before ShowControl,
 * because ShowControl reloads the user's rows by userid on every call and makes that id the
 * default for new rows. Save passes the same key column back through GetTable and then refreshes
 * DRResult; while no user is set it does nothing and still returns true.
 */
using System.Data;
using System.Drawing;
using HX.PublicModule;

namespace P005.M050
{
	/// <summary>
	/// 用户供应商权限：左边为用户不可访问的供应商，右边为可访问的供应商（FOR_UserRelatedUnit）。
	/// </summary>
	public class F001C011 : HX.PublicModule.ModuleControl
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
		private DevExpress.XtraGrid.Columns.GridColumn colRelCodeL;
		private DevExpress.XtraGrid.Columns.GridColumn colRelNameL;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedR;
		private DevExpress.XtraGrid.Columns.GridColumn colRelCodeR;
		private DevExpress.XtraGrid.Columns.GridColumn colRelNameR;
		/// <summary>
		/// Stays -1 until SetUser is called.
		/// </summary>
		private int userid = -1;
		private string username = "";
		private RemotingUtility.IRDataAccess da = null;
		private System.Data.DataColumn CRelIDL;
		private System.Data.DataColumn CRelCodeL;
		private System.Data.DataColumn CRelNameL;
		private System.Data.DataColumn CIsSelectedL;
		private System.Data.DataColumn CRelIDR;
		private System.Data.DataColumn CRelCodeR;
		private System.Data.DataColumn CRelNameR;
		private System.Data.DataColumn CIsSelectedR;
		public F001C011()
		{
			InitializeComponent();
		}
		public F001C011(RemotingUtility.IRDataAccess da,DataSet ds) : base(ds)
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
				// The table has no primary key, so it is cleared first; otherwise the merge would
				// append the new user's rows to the previous user's.
				ds.Tables["FOR_UserRelatedUnit"].Clear();
				// HelpCode is read as RelCode in both queries, so the left and right tables share
				// the RelCode column that the control searches on.
				ds.Merge( da.DataSetLoad( ClientSys.User.HostName,"FOR_UserRelatedUnit","Select FOR_UserRelatedUnit.*, FOT_RelatedUnit.HelpCode AS RelCode,FOT_RelatedUnit.RelName From FOR_UserRelatedUnit inner join FOT_RelatedUnit on FOT_RelatedUnit.RelID= FOR_UserRelatedUnit.RelID where FOR_UserRelatedUnit.UserID = '" + userid + "'") );
				// The unit list is loaded once and kept; only units with IsDeleted = 0 and
				// CSTypeID other than 1 are included.
				if( ds.Tables["FOT_RelatedUnit"].Rows.Count == 0 )
				{
					ds.Merge( da.DataSetLoad( ClientSys.User.HostName,"FOT_RelatedUnit","Select RelID,HelpCode AS RelCode,RelName From FOT_RelatedUnit where IsDeleted = 0 and CSTypeID <> 1") );
				}
				permissionSetting.StartLeftTable = ds.Tables["FOT_RelatedUnit"] as DataTable;
				permissionSetting.StartRightTable = ds.Tables["FOR_UserRelatedUnit"] as DataTable;
				// Any row added to this table afterwards gets the current user's id unless the row
				// sets UserID itself.
				ds.Tables["FOR_UserRelatedUnit"].Columns["UserID"].DefaultValue = userid;
				permissionSetting.DRResult = ds.Tables["FOR_UserRelatedUnit"].Select("UserID = '" + userid + "'") as DataRow[];

				// RelID is the key column; RelID, RelCode and RelName are the columns used on both
				// sides.
				permissionSetting.SetTable("RelID",new string[]{"RelID","RelCode","RelName"},new string[]{"RelID","RelCode","RelName"}) ;
			}
			catch (System.Exception ex)
			{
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
				this.CRelIDL = new System.Data.DataColumn();
				this.CRelCodeL = new System.Data.DataColumn();
				this.CRelNameL = new System.Data.DataColumn();
				this.CIsSelectedL = new System.Data.DataColumn();
				this.CRelIDR = new System.Data.DataColumn();
				this.CRelCodeR = new System.Data.DataColumn();
				this.CRelNameR = new System.Data.DataColumn();
				this.CIsSelectedR = new System.Data.DataColumn();
				this.permissionSetting = new P001.M020.PermissionSetting();
				this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRelCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRelNameL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRelCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colRelNameR = new DevExpress.XtraGrid.Columns.GridColumn();
				((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
				this.panelControl1.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.txt_User.Properties)).BeginInit();
				this.SuspendLayout();
				// 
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
				// 
				this.labelControl1.Location = new System.Drawing.Point(30, 12);
				this.labelControl1.Name = "labelControl1";
				this.labelControl1.Size = new System.Drawing.Size(60, 14);
				this.labelControl1.TabIndex = 1;
				this.labelControl1.Text = "选择用户：";
				// 
				// 
				this.txt_User.Location = new System.Drawing.Point(90, 9);
				this.txt_User.Name = "txt_User";
				this.txt_User.Size = new System.Drawing.Size(500, 21);
				this.txt_User.TabIndex = 0;
				// 
				// 
				this.CRelIDL.Caption = "RelID";
				this.CRelIDL.ColumnName = "RelID";
				// 
				// 
				this.CRelCodeL.Caption = "RelCode";
				this.CRelCodeL.ColumnName = "RelCode";
				// 
				// 
				this.CRelNameL.Caption = "RelName";
				this.CRelNameL.ColumnName = "RelName";
				// 
				// 
				this.CIsSelectedL.Caption = "IsSelected";
				this.CIsSelectedL.ColumnName = "IsSelected";
				this.CIsSelectedL.DataType = typeof(bool);
				this.CIsSelectedL.DefaultValue = false;
				// 
				// 
				this.CRelIDR.Caption = "RelID";
				this.CRelIDR.ColumnName = "RelID";
				// 
				// 
				this.CRelCodeR.Caption = "RelCode";
				this.CRelCodeR.ColumnName = "RelCode";
				// 
				// 
				this.CRelNameR.Caption = "RelName";
				this.CRelNameR.ColumnName = "RelName";
				// 
				// 
				this.CIsSelectedR.Caption = "IsSelected";
				this.CIsSelectedR.ColumnName = "IsSelected";
				this.CIsSelectedR.DataType = typeof(bool);
				this.CIsSelectedR.DefaultValue = false;
				// 
				// 
				this.permissionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
				this.permissionSetting.DRResult = null;
				this.permissionSetting.GridLeftColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colIsSelectedL,
				this.colRelCodeL,
				this.colRelNameL};
				this.permissionSetting.GridRightColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colIsSelectedR,
				this.colRelCodeR,
				this.colRelNameR};
				this.permissionSetting.LeftCaption = "不可访问供应商";
				this.permissionSetting.Location = new System.Drawing.Point(0, 39);
				this.permissionSetting.Name = "permissionSetting";
				this.permissionSetting.RightCaption = "可访问供应商";
				this.permissionSetting.Size = new System.Drawing.Size(1043, 789);
				this.permissionSetting.StartLeftTable = null;
				this.permissionSetting.StartRightTable = null;
				this.permissionSetting.StrAddMove = new string[] {
				"RelID",
				"RelCode",
				"RelName"};
				this.permissionSetting.StrLeftFiled = "RelCode";
				this.permissionSetting.StrRightFiled = "RelCode";
				this.permissionSetting.TabIndex = 0;
				this.permissionSetting.TableLeftColumns = new System.Data.DataColumn[] {
				this.CRelIDL,
				this.CRelCodeL,
				this.CRelNameL,
				this.CIsSelectedL};
				this.permissionSetting.TableRightColumns = new System.Data.DataColumn[] {
				this.CRelIDR,
				this.CRelCodeR,
				this.CRelNameR,
				this.CIsSelectedR};
				// 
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
				// 
				this.colRelCodeL.Caption = "供应商代码";
				this.colRelCodeL.FieldName = "RelCode";
				this.colRelCodeL.Name = "colRelCodeL";
				this.colRelCodeL.Visible = true;
				this.colRelCodeL.VisibleIndex = 1;
				// 
				// 
				this.colRelNameL.Caption = "供应商名称";
				this.colRelNameL.FieldName = "RelName";
				this.colRelNameL.Name = "colRelNameL";
				this.colRelNameL.Visible = true;
				this.colRelNameL.VisibleIndex = 2;
				// 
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
				// 
				this.colRelCodeR.Caption = "供应商代码";
				this.colRelCodeR.FieldName = "RelCode";
				this.colRelCodeR.Name = "colRelCodeR";
				this.colRelCodeR.Visible = true;
				this.colRelCodeR.VisibleIndex = 1;
				// 
				// 
				this.colRelNameR.Caption = "供应商名称";
				this.colRelNameR.FieldName = "RelName";
				this.colRelNameR.Name = "colRelNameR";
				this.colRelNameR.Visible = true;
				this.colRelNameR.VisibleIndex = 2;
				// 
				// F001C011
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.permissionSetting);
				this.Controls.Add(this.panelControl1);
				this.Name = "F001C011";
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
				if (userid != -1)
				{
					// Refreshes DRResult after GetTable, because GetTable may have changed which
					// rows the user has.
					permissionSetting.GetTable("RelID", new string[] { "RelID", "RelCode", "RelName" }, null);
					permissionSetting.DRResult = ds.Tables["FOR_UserRelatedUnit"].Select("UserID = '" + userid + "'") as DataRow[];
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
		public void SetUser(int userid, string username, string usercode)
		{
			this.userid = userid;
			this.username = username;
			// Shows code and name joined by "－", such as "A01－Sales"; when the code is empty, only
			// the name is shown.
			this.txt_User.Text = (usercode == "") ? username : usercode + "－" + username;
		}
	}
}
