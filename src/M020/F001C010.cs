/*
 * A WinForms module control for editing the storage locations of one warehouse, held in the
 * "FOD_Warehouse" table of the shared DataSet. SetSto picks the warehouse and reloads its rows
 * through the remote data access object. LoadControl binds the grid to that table and hooks a
 * column-change handler that upper-cases codes and fills the help code from the name. Add appends
 * a blank row with a server-issued ID. Save rejects blank or repeated codes and names. Delete
 * removes a location only when no goods group refers to it. The da object comes only from the
 * two-argument constructor, so Add, Delete and SetSto need that constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using HX.PublicModule;
using ClientSys;
using ClientUtility;

namespace P005.M020
{
	/// <summary>
	/// 库位信息录入控件
	/// </summary>
	public class F001C010 : HX.PublicModule.ModuleControl
	{
		//远程对象接口
		private RemotingUtility.IRDataAccess da=null;

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.BindingSource bsWarehouse=new System.Windows.Forms.BindingSource();
		private DevExpress.XtraEditors.TextEdit txt_Sto;
		private DevExpress.XtraGrid.GridControl gc_Warehouse;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Warehouse;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
		private P001.M010.RepositoryItemPopupContainerEditBase pceb_CompanyName;
		/// <summary>
		/// Stays -1 until SetSto runs; Add stamps it on new rows and Save's blank checks filter on
		/// it.
		/// </summary>
		private int stoID=-1;
		private string stoName="";
		private string stoCode="";
		/// <summary>
		/// Re-entry guard: the handler writes to the row, which raises ColumnChanged again, and the
		/// true flag makes that nested call do nothing.
		/// </summary>
		private bool flag = false;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 无参构造
		/// </summary>
		public F001C010()
		{
			InitializeComponent();
		}
		/// <summary>
		/// 有参构造
		/// </summary>
		/// <param name="da">IRDataAccess对象</param>
		public F001C010(IRDataAccess da, DataSet ds):base(ds)
		{
			InitializeComponent();			
			this.da=da;
		}

		public override bool Save()
		{
			try
			{
				// Moving focus off the grid ends its cell edit, so the value being typed is in the
				// row before the checks run.
				txt_Sto.Focus();
				if(ds.Tables["FOD_Warehouse"].Select(" Code='' and stoid='"+stoID+"'").Length>0)
				{
					MessageBox.Show("请输入库位编号");
					return false;
				}
				if(ds.Tables["FOD_Warehouse"].Select(" Name='' and stoid='"+stoID+"'").Length>0)
				{
					MessageBox.Show("请输入库位名称");
					return false;
				}
				// The duplicate checks cover the whole table, which SetSto limits to the chosen
				// warehouse. Quotes are doubled so a value like O'K keeps the filter valid. Two
				// rows with Code "A1" make Select return 2, so the save is refused.
				foreach(DataRow dr in ds.Tables["FOD_Warehouse"].Rows)
				{
					DataRow[] resultRows = ds.Tables["FOD_Warehouse"].Select(string.Format("{0}='{1}'", "Code", dr["Code"].ToString().Replace("'", "''")));
					if(resultRows.Length > 1)
					{
						MessageBox.Show("已经存在相同的代码"+dr["Code"].ToString());
						return false;
					}
					resultRows = ds.Tables["FOD_Warehouse"].Select(string.Format("{0}='{1}'", "Name",dr["Name"].ToString().Replace("'", "''")));
					if(resultRows.Length > 1)
					{
						MessageBox.Show("已经存在相同的名称"+dr["Code"].ToString());
						return false;
					}
				}
				return true;			
			}
			catch
			{
				// Any exception, such as a missing table, fails the save with no message.
				return false;
			}
		}
		public override void  LoadControl()
		{
			bsWarehouse.DataSource = ds;
			bsWarehouse.DataMember = "FOD_Warehouse";
			gc_Warehouse.DataSource = bsWarehouse;
			this.GridViewObjs = new object[]{gv_Warehouse};
			this.BindingSourceObjs=new object[]{bsWarehouse};
			ds.Tables["FOD_Warehouse"].ColumnChanged += new DataColumnChangeEventHandler(F001C010_ColumnChanged);
			
		}
		public void SetSto(int stoid,string stoname,string stocode)
		{
			stoID=stoid;
			stoCode=stocode;
			stoName=stoname;
			txt_Sto.Text=stocode+"－"+stoname;
			try
			{
				// Clearing first drops unsaved rows of the previous warehouse; an empty query
				// result leaves the table empty.
				ds.Tables["FOD_Warehouse"].Clear();
				string sqlStr="select FOD_Warehouse.StoID,FOD_Warehouse.ID,FOD_Warehouse.Code ,FOD_Warehouse.Name ,FOD_Warehouse.HelpCode,IsDeleted \n"+
					"                from FOD_Warehouse where FOD_Warehouse.StoID="+stoID;
				DataSet ds1 = da.DataSetLoad(User.HostName,"FOD_Warehouse",sqlStr);
				if(ds1.Tables["FOD_Warehouse"].Rows.Count!=0)
				{
					ds.Merge(ds1);
				}	
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

		}
		private void F001C010_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			try{
				if(!flag)
				{
					// A code typed as "a1" becomes "A1"; an empty code is left alone.
					if(e.Column.ColumnName=="Code") 
					{
						if(e.Row["Code"].ToString()!="") 
						{
							flag = true;
							e.Row["Code"]=e.Row["Code"].ToString().ToUpper();
						}
					}
					if(e.Column.ColumnName=="Name")
					{
						flag = true;
						// Any change to Name rewrites HelpCode, overwriting a hand-typed one.
						e.Row["HelpCode"]=HelpCode.getHelpCode(e.Row["Name"].ToString());
					}
					gv_Warehouse.CloseEditor();
				}
			}
			catch(Exception){

			}
			// The nested call also clears the flag, so the guard covers only the one write made by
			// the outer call.
			flag = false;
		}
 
		public override void  Add()
		{
			DataRow newRow = ds.Tables["FOD_Warehouse"].NewRow();
			// The ID comes from the server at once; Code and Name start blank, so Save refuses the
			// row until both are filled.
			newRow["ID"] = da.GetTableID(User.HostName,"FOD_Warehouse");
			newRow["Code"] = "";
			newRow["Name"] = "";
			newRow["StoID"] = stoID;
			newRow["HelpCode"] = "";
			newRow["IsDeleted"] = false;
			ds.Tables["FOD_Warehouse"].Rows.Add(newRow);
			gv_Warehouse.MoveLast();
		}

		public override void Delete()
		{
			try
			{
				DialogResult dr = MessageBox.Show("您确定删除吗？","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
				if(dr == DialogResult.OK )
				{
					if(bsWarehouse.Current	!=null	)
					{ 
						long wareID;
						// A focused row whose ID is not numeric is silently skipped.
						if(!long.TryParse(gv_Warehouse.GetDataRow(gv_Warehouse.FocusedRowHandle)["ID"].ToString(), out wareID))
							return;
						string wareid=wareID.ToString();
						// This local ds hides the field, which is why the removal below uses
						// this.ds.
						DataSet ds=da.DataSetLoad(User.HostName,"WarehouseGoodsGroup","select Warehouseid from WarehouseGoodsGroup where Warehouseid="+wareid);
						// Only a location that no goods group refers to is deleted, straight in
						// the database. The row is then taken out of the list, and the other rows
						// stay as they are.
						if(ds.Tables["WarehouseGoodsGroup"].Rows.Count==0)
						{
							da.ExecuteSQL(User.HostName,"delete from FOD_Warehouse where id="+wareid);
							this.ds.Tables["FOD_Warehouse"].Rows.Remove(gv_Warehouse.GetDataRow(gv_Warehouse.FocusedRowHandle));
						}
						else
							MessageBox.Show("当前库位已经使用不可删除！");
					}
				}
			}
			catch(Exception){}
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

		#region Component Designer generated code
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C010));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_Sto = new DevExpress.XtraEditors.TextEdit();
			this.gc_Warehouse = new DevExpress.XtraGrid.GridControl();
			this.gv_Warehouse = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pceb_CompanyName = new P001.M010.RepositoryItemPopupContainerEditBase();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Warehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Warehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_CompanyName)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_Sto);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1854, 39);
			this.panelControl1.TabIndex = 16;
			this.panelControl1.Text = "panelControl1";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(25, 13);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "选择仓库：";
			// 
			// txt_Sto
			// 
			this.txt_Sto.Location = new System.Drawing.Point(85, 10);
			this.txt_Sto.Name = "txt_Sto";
			this.txt_Sto.Size = new System.Drawing.Size(500, 21);
			this.txt_Sto.TabIndex = 2;
			// 
			// gc_Warehouse
			// 
			this.gc_Warehouse.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gc_Warehouse.EmbeddedNavigator
			// 
			this.gc_Warehouse.EmbeddedNavigator.Name = "";
			this.gc_Warehouse.Location = new System.Drawing.Point(0, 39);
			this.gc_Warehouse.MainView = this.gv_Warehouse;
			this.gc_Warehouse.Name = "gc_Warehouse";
			this.gc_Warehouse.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_CompanyName});
			this.gc_Warehouse.Size = new System.Drawing.Size(1854, 832);
			this.gc_Warehouse.TabIndex = 17;
			this.gc_Warehouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Warehouse});
			// 
			// gv_Warehouse
			// 
			this.gv_Warehouse.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_Warehouse.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_Warehouse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colHelpCode});
			this.gv_Warehouse.GridControl = this.gc_Warehouse;
			this.gv_Warehouse.Name = "gv_Warehouse";
			this.gv_Warehouse.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_Warehouse.OptionsView.ShowDetailButtons = false;
			this.gv_Warehouse.OptionsView.ShowGroupPanel = false;
			// 
			// colCode
			// 
			this.colCode.Caption = "库位代码";
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			this.colCode.Width = 232;
			// 
			// colName
			// 
			this.colName.Caption = "库位名称";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 440;
			// 
			// colHelpCode
			// 
			this.colHelpCode.Caption = "助记码";
			this.colHelpCode.FieldName = "HelpCode";
			this.colHelpCode.Name = "colHelpCode";
			this.colHelpCode.Visible = true;
			this.colHelpCode.VisibleIndex = 2;
			this.colHelpCode.Width = 221;
			// 
			// pceb_CompanyName
			// 
			this.pceb_CompanyName.AutoHeight = false;
			this.pceb_CompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_CompanyName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.pceb_CompanyName.DataMember = "";
			this.pceb_CompanyName.FieldsList = null;
			this.pceb_CompanyName.FilterString = "";
			this.pceb_CompanyName.InitDataset = null;
			this.pceb_CompanyName.IsQuery = false;
			this.pceb_CompanyName.Name = "pceb_CompanyName";
			this.pceb_CompanyName.PopupSizeable = false;
			this.pceb_CompanyName.PopupTypeStyle = P001.M010.PopupType.ListView;
			this.pceb_CompanyName.Rollback = true;
			this.pceb_CompanyName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_CompanyName.ShowPopupCloseButton = false;
			this.pceb_CompanyName.ShowPopupShadow = false;
			this.pceb_CompanyName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_CompanyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_CompanyName.ValueList")));
			this.pceb_CompanyName.WhereString = "";
			// 
			// F001C010
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gc_Warehouse);
			this.Controls.Add(this.panelControl1);
			this.Name = "F001C010";
			this.Size = new System.Drawing.Size(1854, 871);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Warehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Warehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_CompanyName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
