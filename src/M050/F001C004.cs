/*
 * Edits which locations one user may access, using a two-sided permissionSetting control with
 * captions for inaccessible and accessible locations. SetUser must run first: it stores the user
 * ID and fills the text box. ShowControl then reloads that user's FOR_LocationUser rows, joined
 * with location code and name, into the shared DataSet ds. It loads the undeleted FOT_Location
 * rows only while that table is empty, and passes both tables and the user's rows to
 * permissionSetting. Save calls permissionSetting.GetTable and reselects the user's rows.
 */
using System.Data;
using System.Drawing;
using HX.PublicModule;

namespace P005.M050
{
	public class F001C004 : HX.PublicModule.ModuleControl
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
		private DevExpress.XtraGrid.Columns.GridColumn colLocCodeL;
		private DevExpress.XtraGrid.Columns.GridColumn colLocNameL;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedR;
		private DevExpress.XtraGrid.Columns.GridColumn colLocCodeR;
		private DevExpress.XtraGrid.Columns.GridColumn colLocNameR;
		/// <summary>
		/// -1 means no user has been chosen; Save skips its work while it holds -1, but ShowControl
		/// still queries with it.
		/// </summary>
		private int userid = -1;
		private string username = "";
		private RemotingUtility.IRDataAccess da = null;
		private System.Data.DataColumn CLocIDL;
		private System.Data.DataColumn CLocCodeL;
		private System.Data.DataColumn CLocNameL;
		private System.Data.DataColumn CIsSelectedL;
		private System.Data.DataColumn CLocIDR;
		private System.Data.DataColumn CLocCodeR;
		private System.Data.DataColumn CLocNameR;
		private System.Data.DataColumn CIsSelectedR;
		public F001C004()
		{
			InitializeComponent();
		}
		/// <summary>
		/// ShowControl calls da, so this overload is needed for loading data; the parameterless
		/// constructor leaves da null.
		/// </summary>
		public F001C004(RemotingUtility.IRDataAccess da,DataSet ds) : base(ds)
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
				// Clearing first drops the previous user's links, so the merged table holds only
				// this user's rows.
				ds.Tables["FOR_LocationUser"].Clear();
				ds.Merge( da.DataSetLoad( ClientSys.User.HostName,"FOR_LocationUser","Select FOR_LocationUser.*, FOT_Location.LocCode,FOT_Location.LocName From FOR_LocationUser inner join FOT_Location on FOT_Location.LocID= FOR_LocationUser.LocID where FOR_LocationUser.UserID = '" + userid + "'") );
				// Locations are fetched once per DataSet, and later calls reuse the rows already
				// merged.
				if( ds.Tables["FOT_Location"].Rows.Count == 0 )
				{
					ds.Merge( da.DataSetLoad( ClientSys.User.HostName,"FOT_Location","Select LocID,LocCode,LocName From FOT_Location where IsDeleted = 0") );
				}
				permissionSetting.StartLeftTable = ds.Tables["FOT_Location"] as DataTable;
				permissionSetting.StartRightTable = ds.Tables["FOR_LocationUser"] as DataTable;
				// New FOR_LocationUser rows default to the current user's ID.
				ds.Tables["FOR_LocationUser"].Columns["UserID"].DefaultValue = userid;
				// The filter quotes the number; for example, userid 7 gives "UserID = '7'".
				permissionSetting.DRResult = ds.Tables["FOR_LocationUser"].Select("UserID = '" + userid + "'") as DataRow[];

				permissionSetting.SetTable("LocID",new string[]{"LocID","LocCode","LocName"},new string[]{"LocID","LocCode","LocName"}) ;
			}
			catch (System.Exception ex)
			{
				// Errors are only shown in a message box, and the tables stay in whatever state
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
				this.CLocIDL = new System.Data.DataColumn();
				this.CLocCodeL = new System.Data.DataColumn();
				this.CLocNameL = new System.Data.DataColumn();
				this.CIsSelectedL = new System.Data.DataColumn();
				this.CLocIDR = new System.Data.DataColumn();
				this.CLocCodeR = new System.Data.DataColumn();
				this.CLocNameR = new System.Data.DataColumn();
				this.CIsSelectedR = new System.Data.DataColumn();
				this.permissionSetting = new P001.M020.PermissionSetting();
				this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colLocCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colLocNameL = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colLocCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colLocNameR = new DevExpress.XtraGrid.Columns.GridColumn();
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
				// CLocIDL
				// 
				this.CLocIDL.Caption = "LocID";
				this.CLocIDL.ColumnName = "LocID";
				// 
				// CLocCodeL
				// 
				this.CLocCodeL.Caption = "LocCode";
				this.CLocCodeL.ColumnName = "LocCode";
				// 
				// CLocNameL
				// 
				this.CLocNameL.Caption = "LocName";
				this.CLocNameL.ColumnName = "LocName";
				// 
				// CIsSelectedL
				// 
				this.CIsSelectedL.Caption = "IsSelected";
				this.CIsSelectedL.ColumnName = "IsSelected";
				this.CIsSelectedL.DataType = typeof(bool);
				this.CIsSelectedL.DefaultValue = false;
				// 
				// CLocIDR
				// 
				this.CLocIDR.Caption = "LocID";
				this.CLocIDR.ColumnName = "LocID";
				// 
				// CLocCodeR
				// 
				this.CLocCodeR.Caption = "LocCode";
				this.CLocCodeR.ColumnName = "LocCode";
				// 
				// CLocNameR
				// 
				this.CLocNameR.Caption = "LocName";
				this.CLocNameR.ColumnName = "LocName";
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
				this.colLocCodeL,
				this.colLocNameL};
				this.permissionSetting.GridRightColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colIsSelectedR,
				this.colLocCodeR,
				this.colLocNameR};
				this.permissionSetting.LeftCaption = "不可访问地点";
				this.permissionSetting.Location = new System.Drawing.Point(0, 39);
				this.permissionSetting.Name = "permissionSetting";
				this.permissionSetting.RightCaption = "可访问地点";
				this.permissionSetting.Size = new System.Drawing.Size(1043, 789);
				this.permissionSetting.StartLeftTable = null;
				this.permissionSetting.StartRightTable = null;
				this.permissionSetting.StrAddMove = new string[] {
				"LocID",
				"LocCode",
				"LocName"};
				this.permissionSetting.StrLeftFiled = "LocCode";
				this.permissionSetting.StrRightFiled = "LocCode";
				this.permissionSetting.TabIndex = 0;
				this.permissionSetting.TableLeftColumns = new System.Data.DataColumn[] {
				this.CLocIDL,
				this.CLocCodeL,
				this.CLocNameL,
				this.CIsSelectedL};
				this.permissionSetting.TableRightColumns = new System.Data.DataColumn[] {
				this.CLocIDR,
				this.CLocCodeR,
				this.CLocNameR,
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
				// colLocCodeL
				// 
				this.colLocCodeL.Caption = "地点代码";
				this.colLocCodeL.FieldName = "LocCode";
				this.colLocCodeL.Name = "colLocCodeL";
				this.colLocCodeL.Visible = true;
				this.colLocCodeL.VisibleIndex = 1;
				// 
				// colLocNameL
				// 
				this.colLocNameL.Caption = "地点名称";
				this.colLocNameL.FieldName = "LocName";
				this.colLocNameL.Name = "colLocNameL";
				this.colLocNameL.Visible = true;
				this.colLocNameL.VisibleIndex = 2;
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
				// colLocCodeR
				// 
				this.colLocCodeR.Caption = "地点代码";
				this.colLocCodeR.FieldName = "LocCode";
				this.colLocCodeR.Name = "colLocCodeR";
				this.colLocCodeR.Visible = true;
				this.colLocCodeR.VisibleIndex = 1;
				// 
				// colLocNameR
				// 
				this.colLocNameR.Caption = "地点名称";
				this.colLocNameR.FieldName = "LocName";
				this.colLocNameR.Name = "colLocNameR";
				this.colLocNameR.Visible = true;
				this.colLocNameR.VisibleIndex = 2;
				// 
				// F001C004
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.permissionSetting);
				this.Controls.Add(this.panelControl1);
				this.Name = "F001C004";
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
					permissionSetting.GetTable("LocID", new string[] { "LocID", "LocCode", "LocName" }, null);
					// Reselecting after GetTable lets DRResult match the table's rows for this
					// user.
					permissionSetting.DRResult = ds.Tables["FOR_LocationUser"].Select("UserID = '" + userid + "'") as DataRow[];
				}
				return true;
			}
			catch
			{
				// Any exception becomes false, and no message is shown.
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
