/*
 * Maintains the BD_SheetProperty table in a single editable grid of code, name and default flag.
 * The constructor builds the controls, and InitData then binds a typed data set to the grid
 * through a binding source. LoadForm merges in the rows that are not marked deleted and hands the
 * grid and binding source to the base form. A column-change handler upper-cases each non-empty
 * code as it is entered. Add, Delete and the Enter key change rows in memory only, and saving goes
 * through the base form's Save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using HX.PublicModule;
namespace P005.M090
{
	public class F008 : HX.PublicModule.FormBase
	{
		private DevExpress.XtraGrid.GridControl gc_Type;
		private DevExpress.XtraGrid.GridControl gc_Property;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Property;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
		/// <summary>
		/// Set just before the handler writes back the upper-cased code, so the ColumnChanged event
		/// raised by that write is skipped instead of looping.
		/// </summary>
		private bool flag = false;
		private BindingSource bsSheetProperty = new BindingSource();
		private System.ComponentModel.IContainer components = null;
		public F008()
		{
			InitializeComponent();
			InitData();
		}
		public override void InitData()
		{
			this.SheetName = "5097、单据性质";
			this.Name = "F008";
			this.FormCheckOut = true;
			this.Tables = new string[] { "BD_SheetProperty" };
			this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
			this.ds = new DSF008();
			this.bsSheetProperty.DataSource = this.ds;
			this.bsSheetProperty.DataMember = "BD_SheetProperty";
			this.gc_Property.DataSource = this.bsSheetProperty;
			
			// Every cell change in the table passes through F008_ColumnChanged.
			this.ds.Tables["BD_SheetProperty"].ColumnChanged += new DataColumnChangeEventHandler(F008_ColumnChanged);
		}
		public override void LoadForm()
		{
			ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_SheetProperty", "Select * from BD_SheetProperty where IsDeleted = 0"));
            this.gv_Property.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { this.gv_Property };
            this.BindingSourceObjs = new object[] { this.bsSheetProperty };
            SetBarTool();
		}
		private void F008_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if(!flag)
			{
				if(e.Column.ColumnName=="Code")
				{
					if(e.Row["Code"].ToString()!="")
					{
						flag = true;
						// For example, "ab" becomes "AB". This assignment re-raises ColumnChanged,
						// which sees flag set, does nothing and clears it.
						e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
					}
				}
				this.gv_Property.CloseEditor();
			}
			// Cleared on every exit so that the next user edit is processed again.
			flag = false;
		}
		public override void SetBarTool()
		{
			string sToolID = "";
			sToolID = "Save,Add,Delete,Search,Print,Help,Table,Exit";
			this.SetButton(sToolID); 
		}
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode == Keys.Return)
				{
					// Pressing Enter in the Name cell of the last row appends a blank row and
					// focuses its Code cell, so rows can be typed one after another.
					if(this.gv_Property.FocusedColumn.FieldName == "Name" && this.gv_Property.IsLastRow)
					{
						this.Add();
						this.gv_Property.MoveLast();
						this.gv_Property.FocusedColumn = this.gv_Property.Columns["Code"];						
					}
				}
			}
			catch
			{}
		}
		public override void Add()
		{
			try
			{
				DataRow dr = this.ds.Tables["BD_SheetProperty"].NewRow(); 
				// The ID is taken from the data access object, not the table. Code and Name start
				// empty, which the upper-casing step leaves alone.
				dr["ID"]		= da.GetTableID(ClientSys.User.HostName, "BD_SheetProperty");
				dr["Code"]		= "";
				dr["Name"]		= "";
				dr["IsDeleted"]	= false;
				this.ds.Tables["BD_SheetProperty"].Rows.Add(dr);
				this.gv_Property.MoveLast();
			}
			catch{}
		}
		public override void Delete()
		{
			try
			{
				DialogResult result = MessageBox.Show("您确定删除吗？","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
				if (result == DialogResult.OK)
				{
					if(this.bsSheetProperty.Current != null)
					{
						this.bsSheetProperty.RemoveCurrent();
					}
				}
			}
			catch{}
		}
		public override void Print()
		{}
		public override bool Save()
		{
			// A zero result from Save(false) counts as success.
			return this.Save(false) == 0;
		}
		public override int BaseFormClosing()
		{
			// Closing calls Save(true) and passes its integer result straight back to the base
			// form.
			return this.Save(true);
		}
		#region Windows 窗体设计器生成的代码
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
		private void InitializeComponent()
		{
			this.gc_Type = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gc_Property = new DevExpress.XtraGrid.GridControl();
			this.gv_Property = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Type)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Property)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Property)).BeginInit();
			this.SuspendLayout();
			// 
			// gc_Type
			// 
			this.gc_Type.EmbeddedNavigator.Name = "";
			this.gc_Type.Location = new System.Drawing.Point(0, 0);
			this.gc_Type.MainView = this.gridView1;
			this.gc_Type.Name = "gc_Type";
			this.gc_Type.Size = new System.Drawing.Size(400, 200);
			this.gc_Type.TabIndex = 0;
			this.gc_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gc_Type;
			this.gridView1.Name = "gridView1";
			// 
			// gc_Property
			// 
			this.gc_Property.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_Property.EmbeddedNavigator.Name = "";
			this.gc_Property.Location = new System.Drawing.Point(0, 0);
			this.gc_Property.MainView = this.gv_Property;
			this.gc_Property.Name = "gc_Property";
			this.gc_Property.Size = new System.Drawing.Size(794, 529);
			this.gc_Property.TabIndex = 4;
			this.gc_Property.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.gv_Property});
			// 
			// gv_Property
			// 
			this.gv_Property.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_Property.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_Property.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							  this.colCode,
																							  this.colName,
																							  this.colIsDefault});
			this.gv_Property.GridControl = this.gc_Property;
			this.gv_Property.Name = "gv_Property";
			this.gv_Property.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_Property.OptionsView.ShowDetailButtons = false;
			this.gv_Property.OptionsView.ShowGroupPanel = false;
			// 
			// colCode
			// 
			this.colCode.Caption = "代码";
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			this.colCode.Width = 96;
			// 
			// colName
			// 
			this.colName.Caption = "名称";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 208;
			// 
			// colIsDefault
			// 
			this.colIsDefault.Caption = "默认值";
			this.colIsDefault.FieldName = "IsDefault";
			this.colIsDefault.Name = "colIsDefault";
			this.colIsDefault.Visible = true;
			this.colIsDefault.VisibleIndex = 2;
			// 
			// F008
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 529);
			this.Controls.Add(this.gc_Property);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "F008";
			this.Text = "XtraForm1";
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Property)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Property)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
