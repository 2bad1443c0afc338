/*
 * Edits the FOT_Role table of the shared DataSet in a DevExpress grid bound through bsRole.
 * LoadControl wires the binding, the grid paint, the Enter key and the column-change handlers.
 * ShowControl fills the table from the server only while it is still empty, and Add and Delete
 * work on that same table. Each repaint of the grid republishes the current row through RoleInfo
 * and OnRoleValueChanged. The copy button loads FOR_RoleFunction into the DataSet and passes it to
 * an F001C004 dialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using RemotingUtility;
using HX.PublicModule;

namespace P005.M040
{
	/// <summary>
	/// F001C001
	/// 角色设定
	/// </summary>
	public class F001C001 : ModuleControl
	{
		#region 变量
		private IRDataAccess da=null;
		/// <summary>
		/// Binds the grid to ds.FOT_Role. Paint, Delete and the copy button all read its Current
		/// row.
		/// </summary>
		private BindingSource bsRole=new BindingSource();
		#endregion

		#region 窗口
		private DevExpress.XtraGrid.GridControl gc_Role;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Role;
		private DevExpress.XtraGrid.Columns.GridColumn colRoleCode;
		private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btn_CopyRole;
		#endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region 构造函数及析构
		public F001C001()
		{
			InitializeComponent();
		}

		public F001C001(IRDataAccess da, DataSet ds):base(ds)
		{
			InitializeComponent();
			this.da=da;
		}

		#endregion

		#region 加载Control
		public override void LoadControl()
		{
			// The DataMember is set after the DataSource, so the binding resolves to the FOT_Role
			// table and not to the DataSet itself.
			bsRole.DataSource=ds;
			bsRole.DataMember="FOT_Role";
			gc_Role.Paint += new PaintEventHandler(this.gvpaint_Paint);
			gc_Role.DataSource=bsRole;
			gv_Role.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			// These arrays hand the view and the binding source to the ModuleControl base.
			GridViewObjs=new object[]{gv_Role};
			BindingSourceObjs=new object[]{bsRole};
			ds.Tables["FOT_Role"].ColumnChanged
				+=new DataColumnChangeEventHandler(F001C001_ColumnChanged);
		}
		/// <summary>
		/// Runs on every repaint, even when the selection has not changed, so OnRoleValueChanged
		/// can fire many times for the same row.
		/// </summary>
		private void gvpaint_Paint(object sender, PaintEventArgs e)
		{
			if(bsRole.Current!=null)
			{
				Hashtable hs=new Hashtable();
				DataRowView drv=(DataRowView)bsRole.Current;
				hs.Add("RoleID",drv["RoleID"]);
				hs.Add("RoleName",drv["RoleName"]);
				hs.Add("RoleCode",drv["RoleCode"]);
				RoleInfo=hs;
			}
		}

		/// <summary>
		/// Raised by the RoleInfo setter, with no check for whether the value changed.
		/// </summary>
		public event EventHandler OnRoleValueChanged;
		/// <summary>
		/// Holds RoleID, RoleName and RoleCode of the current row, keyed by those names.
		/// </summary>
		public Hashtable RoleInfo
		{
			get{ return roleInfo; }
			set
			{
				roleInfo=value;
				if (OnRoleValueChanged != null) OnRoleValueChanged(this,new EventArgs());
			}
		}
		
		#endregion

		#region
		private Hashtable roleInfo;
		/// <summary>
		/// Guards against re-entry. Writing the upper-cased code raises ColumnChanged again, and
		/// the nested call sees flag true and skips its work.
		/// </summary>
		private bool flag=false;
		/// <summary>
		/// Upper-cases a non-empty RoleCode. For example, "adm" becomes "ADM" and raises one nested
		/// event, which only clears flag.
		/// </summary>
		private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if(!flag)
			{
				if(e.Column.ColumnName=="RoleCode")
				{
					if(e.Row["RoleCode"].ToString()!="")
					{
						flag=true;
						e.Row["RoleCode"]=e.Row["RoleCode"].ToString().ToUpper();
					}
				}
				// Commits the active cell editor after any column change, not only after a change
				// to RoleCode.
				gv_Role.CloseEditor();
			}
			flag=false;
		}
		#endregion

		#region 回车
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e )
		{
			try
			{
				// Enter in the RoleName cell of the last row appends a new role and moves focus to
				// its RoleCode cell. Errors, such as having no focused column, are swallowed.
				if(e.KeyCode==Keys.Return)
				{
					if(gv_Role.FocusedColumn.FieldName=="RoleName")
					{
						if(gv_Role.IsLastRow)
						{
							Add();
							gv_Role.MoveLast();
							gv_Role.FocusedColumn=gv_Role.Columns["RoleCode"];
						}
					}
				}
			}
			catch{}
		}
		#endregion

		#region 显示Control
		public override void ShowControl()
		{
			try
			{
				// Loads only when the table is empty, so a reload never merges over pending local
				// edits. Only roles with IsDeleted = 0 are loaded.
				if(ds.Tables["FOT_Role"].Rows.Count==0)
				{
					ds.Merge(da.DataSetLoad(User.HostName,"FOT_Role","select * from FOT_Role where IsDeleted = 0"));	
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region 添加Control
		//添加Control
		public override void Add()
		{
			try
			{
				DataRow dr=ds.Tables["FOT_Role"].NewRow();
				// The new RoleID comes from the server through GetTableID. If that call throws,
				// the catch skips the row entirely.
				dr["RoleID"]=da.GetTableID(User.HostName,"FOT_Role");
				dr["RoleCode"]="";
				dr["RoleName"]="";
				dr["IsDeleted"]=false;
				ds.Tables["FOT_Role"].Rows.Add(dr);
				gv_Role.MoveLast();
			}
			catch{}
		}
		//删除Control
		public override void Delete()
		{
			try
			{
				DialogResult result=MessageBox.Show("您确定删除吗？","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
				if(result==DialogResult.OK)
				{
					if(bsRole.Current!=null)
					{
						// Removes the bound row only after the user confirms with OK. A Cancel, or
						// having no current row, leaves the table untouched.
						bsRole.RemoveCurrent();
					}	
				}
			}
			catch{}
		}
		#endregion

		#region 复制权限
		private void btn_CopyRole_Click(object sender, EventArgs e)
		{
			if(bsRole.Current!=null)
			{
				// Merges every role-function row, for all roles, into ds before F001C004 reads it.
				ds.Merge(da.DataSetLoad(User.HostName,"FOR_RoleFunction","select * from FOR_RoleFunction"));
				F001C004 form=new F001C004(ds);
				form.GroupText="复制权限";
				if(form.ShowDialog()==DialogResult.OK)
				{
					// The success message appears only when DeleteEvent has a subscriber.
					if(DeleteEvent!=null)
					{
						DeleteEvent();
						MessageBox.Show("复制成功！","系统提示");
					}
				}
			}
		}
		#endregion

		#region Auto generated code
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
			this.gc_Role = new DevExpress.XtraGrid.GridControl();
			this.gv_Role = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRoleCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btn_CopyRole = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gc_Role)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Role)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gc_Role
			// 
			this.gc_Role.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_Role.EmbeddedNavigator.Name = "";
			this.gc_Role.Location = new System.Drawing.Point(0, 0);
			this.gc_Role.MainView = this.gv_Role;
			this.gc_Role.Name = "gc_Role";
			this.gc_Role.Size = new System.Drawing.Size(881, 783);
			this.gc_Role.TabIndex = 2;
			this.gc_Role.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gv_Role});
			// 
			// gv_Role
			// 
			this.gv_Role.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_Role.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_Role.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colRoleCode,
        this.colRoleName});
			this.gv_Role.GridControl = this.gc_Role;
			this.gv_Role.Name = "gv_Role";
			this.gv_Role.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_Role.OptionsView.ShowDetailButtons = false;
			this.gv_Role.OptionsView.ShowGroupPanel = false;
			// 
			// colRoleCode
			// 
			this.colRoleCode.Caption = "用户组代码";
			this.colRoleCode.FieldName = "RoleCode";
			this.colRoleCode.Name = "colRoleCode";
			this.colRoleCode.Visible = true;
			this.colRoleCode.VisibleIndex = 0;
			this.colRoleCode.Width = 216;
			// 
			// colRoleName
			// 
			this.colRoleName.Caption = "用户组名称";
			this.colRoleName.FieldName = "RoleName";
			this.colRoleName.Name = "colRoleName";
			this.colRoleName.Visible = true;
			this.colRoleName.VisibleIndex = 1;
			this.colRoleName.Width = 770;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btn_CopyRole);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 783);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(881, 45);
			this.panelControl1.TabIndex = 3;
			this.panelControl1.Text = "panelControl1";
			// 
			// btn_CopyRole
			// 
			this.btn_CopyRole.Location = new System.Drawing.Point(1298, 10);
			this.btn_CopyRole.Name = "btn_CopyRole";
			this.btn_CopyRole.Size = new System.Drawing.Size(114, 30);
			this.btn_CopyRole.TabIndex = 0;
			this.btn_CopyRole.Text = "复制权限";
			this.btn_CopyRole.Click += new System.EventHandler(this.btn_CopyRole_Click);
			// 
			// F001C001
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gc_Role);
			this.Controls.Add(this.panelControl1);
			this.Name = "F001C001";
			this.Size = new System.Drawing.Size(881, 828);
			((System.ComponentModel.ISupportInitialize)(this.gc_Role)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Role)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
