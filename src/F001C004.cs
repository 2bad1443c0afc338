/*
 * Lets the user maintain location types in an editable grid over the shared DataSet's
 * FOD_LocationType table. LoadControl must run first: it binds the grid through a BindingSource,
 * hooks the key and column-change handlers, and registers the view and binding source with the
 * base module. ShowControl fills the table from the server only while it is empty. Add and the
 * Enter key on the last row append blank rows. Typed codes are turned to upper case as they are
 * entered.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using RemotingUtility;

namespace P005
{
	namespace M010
	{
		public class F001C004 : HX.PublicModule.ModuleControl
		{
			private DevExpress.XtraGrid.GridControl gc_LocType;
			private DevExpress.XtraGrid.Views.Grid.GridView gv_LocType;
			private DevExpress.XtraGrid.Columns.GridColumn colCode;
			private DevExpress.XtraGrid.Columns.GridColumn colName;
			/// <summary>
			/// Only the two-argument constructor sets this; ShowControl and Add call it for server
			/// loads and new IDs.
			/// </summary>
			private RemotingUtility.IRDataAccess da = null;		
			// 绑定数据源
			private BindingSource bsLocType = new BindingSource();
			/// <summary>
			/// Re-entry guard for F001C004_ColumnChanged, so writing the upper-cased code back does
			/// not run the handler's logic a second time.
			/// </summary>
			private bool flag = false;

			/// <summary>
			/// 必需的设计器变量。
			/// </summary>
			private System.ComponentModel.IContainer components = null;

			public F001C004()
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
			public F001C004(RemotingUtility.IRDataAccess da, DataSet ds):base(ds)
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
				// Rows and edits go through this BindingSource, so Delete's RemoveCurrent acts on
				// the grid's focused row in the same table.
				this.bsLocType.DataSource = this.ds;
				this.bsLocType.DataMember = "FOD_LocationType"; 
				this.gc_LocType.DataSource = this.bsLocType; 		
	
				//绑定Keydown方法
				this.gv_LocType.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
				//绑定表格视图
				this.GridViewObjs = new Object[] { gv_LocType };
				//绑定表
				this.BindingSourceObjs = new Object[] { bsLocType };
				//绑定列变更事件
				this.ds.Tables["FOD_LocationType"].ColumnChanged+=new DataColumnChangeEventHandler(F001C004_ColumnChanged);
			}

			// <summary>
			// 单元栏编辑设定 
			// </summary>
			// <param name="sender"></param>
			// <param name="e"></param>
			private void F001C004_ColumnChanged(object sender,DataColumnChangeEventArgs e)
			{
				if(!flag)
				{
					if(e.Column.ColumnName=="Code")//1.规格编码
					{
						if(e.Row["Code"].ToString()!="")
						{
							// The flag is set before the write-back, so a nested ColumnChanged
							// raised by this assignment skips the block. For example, "ab1" is
							// stored as "AB1". Empty codes are left alone.
							flag=true;
							e.Row["Code"]=e.Row["Code"].ToString().ToUpper();
						}
					}
					// Runs after a change to any column, not only Code, so the grid editor shows
					// the stored value.
					this.gv_LocType.CloseEditor();	
				}
				// Reset on every exit, including the nested call, so the next user edit is handled
				// again.
				flag=false;
			}

			// <summary>
			// 回车
			// </summary>
			// <param name="sender"></param>
			// <param name="e"></param>
			private void FormKeyDown(object sender,System.Windows.Forms.KeyEventArgs e)
			{
				try
				{
					if(e.KeyCode == System.Windows.Forms.Keys.Return)
					{
						// With EnterMoveNextColumn on, Enter moves from Code to Name. Enter on
						// Name in the last row then appends a row and returns focus to its Code
						// cell. Any exception is swallowed.
						if(gv_LocType.FocusedColumn.FieldName =="Name" && gv_LocType.IsLastRow)
						{
							Add();
							gv_LocType.MoveLast();
							gv_LocType.FocusedColumn= gv_LocType.Columns["Code"];
						}
					}
				}
				catch{}
			}
		
			// <summary>
			// 控件数据展示
			// </summary>		
			public override void ShowControl()
			{
				try
				{
					// The table acts as a cache: later calls do nothing once rows exist, so
					// soft-deleted rows (IsDeleted = 1) are never loaded.
					if(ds.Tables["FOD_LocationType"].Rows.Count==0)
					{
						ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_LocationType","select * from FOD_LocationType where IsDeleted = 0"));
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			// <summary>
			//添加记录
			// </summary>	
			public override void Add()
			{
				DataRow newLocType = ds.Tables["FOD_LocationType"].NewRow();
				// The ID is fetched from the server for each added row. Code and Name start empty,
				// and the row is appended and scrolled to.
				newLocType["ID"] = da.GetTableID(ClientSys.User.HostName, "FOD_LocationType");	
				newLocType["Code"] = "";
				newLocType["Name"] = "";
				newLocType["IsDeleted"] = false;
				ds.Tables["FOD_LocationType"].Rows.Add(newLocType);
				this.gv_LocType.MoveLast();
			}

			// <summary>
			// 删除记录
			// </summary>	
			public override void Delete()
			{
				try
				{
					DialogResult diaresut = MessageBox.Show("您确定删除吗？","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);					
					// Only OK removes a row; Cancel, or having no current row, leaves the table
					// unchanged.
					if(diaresut == DialogResult.OK)
					{
						if(bsLocType.Current!=null)
						{
							bsLocType.RemoveCurrent();
						}
					}
				}
				catch{}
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
				this.gc_LocType = new DevExpress.XtraGrid.GridControl();
				this.gv_LocType = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
				((System.ComponentModel.ISupportInitialize)(this.gc_LocType)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.gv_LocType)).BeginInit();
				this.SuspendLayout();
				// 
				// gc_LocType
				// 
				this.gc_LocType.Dock = System.Windows.Forms.DockStyle.Fill;
				this.gc_LocType.EmbeddedNavigator.Name = "";
				this.gc_LocType.Location = new System.Drawing.Point(0, 0);
				this.gc_LocType.MainView = this.gv_LocType;
				this.gc_LocType.Name = "gc_LocType";
				this.gc_LocType.Size = new System.Drawing.Size(1856, 872);
				this.gc_LocType.TabIndex = 2;
				this.gc_LocType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										   this.gv_LocType});
				// 
				// gv_LocType
				// 
				this.gv_LocType.Appearance.HeaderPanel.Options.UseTextOptions = true;
				this.gv_LocType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gv_LocType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								  this.colCode,
																								  this.colName});
				this.gv_LocType.GridControl = this.gc_LocType;
				this.gv_LocType.Name = "gv_LocType";
				this.gv_LocType.OptionsNavigation.EnterMoveNextColumn = true;
				this.gv_LocType.OptionsView.ShowDetailButtons = false;
				this.gv_LocType.OptionsView.ShowGroupPanel = false;
				// 
				// colCode
				// 
				this.colCode.Caption = "类型代码";
				this.colCode.FieldName = "Code";
				this.colCode.Name = "colCode";
				this.colCode.Visible = true;
				this.colCode.VisibleIndex = 0;
				this.colCode.Width = 216;
				// 
				// colName
				// 
				this.colName.Caption = "类型名称";
				this.colName.FieldName = "Name";
				this.colName.Name = "colName";
				this.colName.Visible = true;
				this.colName.VisibleIndex = 1;
				this.colName.Width = 770;
				// 
				// F001C004
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.gc_LocType);
				this.Name = "F001C004";
				this.Size = new System.Drawing.Size(1856, 872);
				((System.ComponentModel.ISupportInitialize)(this.gc_LocType)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.gv_LocType)).EndInit();
				this.ResumeLayout(false);

			}
			#endregion
		}
	}
}
