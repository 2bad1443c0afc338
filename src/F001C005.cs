/*
 * Assigns which users may access one location, using a two-list permission control. Left is the
 * "inaccessible users" list and right the "accessible users" list. SetLoc must be called before
 * ShowControl so locid names the location. ShowControl loads that location's FOR_LocationUser rows
 * and the non-deleted users into the shared DataSet and hands both tables to the control. Save
 * reads the control's result back into FOR_LocationUser and refreshes the location's row
 * selection.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using RemotingUtility;

namespace P005
{
	namespace M010
	{
		public class F001C005 : HX.PublicModule.ModuleControl
		{
			private P001.M020.PermissionSetting permissionSetting;
			private DevExpress.XtraEditors.PanelControl panelControl1;
			private DevExpress.XtraEditors.LabelControl labelControl1;
			private DevExpress.XtraEditors.TextEdit txt_Loc;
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
			/// <summary>
			/// 必需的设计器变量。
			/// </summary>
			private System.ComponentModel.IContainer components = null;
			/// <summary>
			/// -1 means no location is chosen. SetLoc replaces it, and Save returns true without
			/// doing anything while it stays -1.
			/// </summary>
			private int locid = - 1;
			private string locname = "";		
			private RemotingUtility.IRDataAccess da = null;
		
			public F001C005()
			{
				//
				// Windows 窗体设计器支持所必需的
				//
				InitializeComponent();
			}
			// <summary>
			//  构造函数
			// </summary>
			// <param name="da">通讯接口</param>
			// <param name="ds">DataSet</param>
			public F001C005(RemotingUtility.IRDataAccess da, DataSet ds):base(ds)
			{
				//
				// Windows 窗体设计器支持所必需的
				//
				InitializeComponent();
				this.da = da;
			}
		
			// <summary>
			// 控件数据加载初始化
			// </summary>
			// <returns></returns>
			public override void LoadControl()
			{
			}
			
			// <summary>
			// 控件数据展示
			// </summary>		
			public override void ShowControl()
			{
				try
				{
					// Acts as a per-location cache: the server is queried only when no rows for
					// this locid are held yet. A location that has no assigned users is queried on
					// every call.
					DataRow[] dr = ds.Tables["FOR_LocationUser"].Select("LocID = '" + locid + "'");

					if(dr.Length == 0)
					{
						ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_LocationUser","Select FOR_LocationUser.*, FOT_User.UserCode,FOT_User.UserName From FOR_LocationUser inner join FOT_User on FOT_User.UserID= FOR_LocationUser.UserID where FOR_LocationUser.LocID = '" + locid + "'"));
					}
					
					// All non-deleted users are loaded once and shared by every location shown
					// later.
					if(ds.Tables["FOT_User"].Rows.Count == 0)
					{
						ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_User","Select UserID,UserCode,UserName From FOT_User where IsDeleted = 0"));
					}
					permissionSetting.StartLeftTable  = ds.Tables["FOT_User"];
					permissionSetting.StartRightTable = ds.Tables["FOR_LocationUser"];

					// New FOR_LocationUser rows created without a LocID take the current location.
					ds.Tables["FOR_LocationUser"].Columns["LocID"].DefaultValue = locid;
					// Only this location's rows are given to the control as its current result,
					// although the table may hold rows for other locations.
					permissionSetting.DRResult = ds.Tables["FOR_LocationUser"].Select("LocID = '" + locid + "'");

					
					permissionSetting.SetTable("UserID", new string[]{"UserID","UserCode", "UserName"}, new string[]{"UserID", "UserCode", "UserName"});

				}
				catch(System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}	
			/// <summary>
			/// 地点设置
			/// </summary>
			/// <param name="locid"></param>
			/// <param name="locname"></param>
			/// <param name="loccode"></param>
			public void SetLoc(int locid, string locname, string loccode)
			{
				this.locid = locid;
				this.locname = locname;
				// For example, code "A01" and name "Store" show as "A01－Store"; an empty code
				// shows just the name.
				this.txt_Loc.Text = (loccode=="")?locname:loccode+"－"+locname;
			}
			/// <summary>
			/// 保存
			/// </summary>
			/// <returns></returns>
			public override bool Save()
			{
				try
				{
					if(locid == -1) return true;
					// Writes the control's current assignment back through the UserID key. The
					// selection is then re-read, because rows may have been added or removed.
					permissionSetting.GetTable("UserID", new string[]{"UserID", "UserCode", "UserName"}, null);					
					permissionSetting.DRResult = ds.Tables["FOR_LocationUser"].Select("LocID = '" + locid + "'");
					return true;
				}
				catch
				{
					// Any exception while saving is reported only as a false return.
					return false;
				}
			}	

			/// <summary>
			/// 清理所有正在使用的资源。
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}

			#region 组件设计器生成的代码
			/// <summary>
			/// 设计器支持所需的方法 - 不要使用代码编辑器修改
			/// 此方法的内容。
			/// </summary>
			private void InitializeComponent()
			{
				this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
				this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
				this.txt_Loc = new DevExpress.XtraEditors.TextEdit();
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
				this.panelControl1.Size = new System.Drawing.Size(923, 39);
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
																										   this.colUserNameR};
				this.permissionSetting.LeftCaption = "不可访问用户";
				this.permissionSetting.Location = new System.Drawing.Point(0, 39);
				this.permissionSetting.Name = "permissionSetting";
				this.permissionSetting.RightCaption = "可访问用户";
				this.permissionSetting.Size = new System.Drawing.Size(923, 789);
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
				// F001C005
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.permissionSetting);
				this.Controls.Add(this.panelControl1);
				this.Name = "F001C005";
				this.Size = new System.Drawing.Size(923, 828);
				((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
				this.panelControl1.ResumeLayout(false);
				this.panelControl1.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.txt_Loc.Properties)).EndInit();
				this.ResumeLayout(false);

			}
			#endregion
		}
	}
}
