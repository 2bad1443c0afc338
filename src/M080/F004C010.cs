/*
 * Edits the rows of the FGD_GoodsProperty2 table in the shared DataSet through a two-column grid
 * of Name and HelpCode. LoadControl must run first: it binds the grid through bsType and hooks
 * both the grid's Enter key and the table's ColumnChanged event. ShowControl fills the table from
 * the server only while it is empty. Add appends a blank row with a server-issued ID, and Delete
 * removes the current row after a confirmation and a check by F004. Editing Name rewrites
 * HelpCode, and typed HelpCode values are upper-cased.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Model;
using Service;
using RemotingUtility;

using HX.PublicModule;


namespace P005.M080
{
    /// <summary>
    /// F004C010 的摘要说明。
    /// </summary>
	/// 
    public class F004C010 : ModuleControl
    {      
        private DevExpress.XtraGrid.GridControl gc_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Type;
        private IRDataAccess da = null;
        private BindingSource bsType = new BindingSource();
        /// <summary>
        /// Guards F004C010_ColumnChanged against its own writes. Assigning HelpCode inside the
        /// handler raises ColumnChanged again, and while flag is true that nested call does
        /// nothing.
        /// </summary>
        private bool flag = false;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public F004C010()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor supplies da, which ShowControl and Add use to load rows and obtain
        /// IDs; ds is passed to the base class.
        /// </summary>
        public F004C010(IRDataAccess da,DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsType.DataSource = ds;
            bsType.DataMember = "FGD_GoodsProperty2";            
            gc_Type.DataSource = bsType;
            gv_Type.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_Type };
            this.BindingSourceObjs = new object[] { bsType };

            // The handler is subscribed on the DataTable, not the grid, so it runs for changes
            // made by code as well as by typing.
            ds.Tables["FGD_GoodsProperty2"].ColumnChanged += new DataColumnChangeEventHandler(F004C010_ColumnChanged);
        }

        private void F004C010_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                // A non-empty HelpCode is written back upper-cased, so "abc" becomes "ABC".
                // Because flag is set first, the event raised by that write is skipped.
                if (e.Column.ColumnName == "HelpCode")
                {
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }

                // Changing Name always replaces HelpCode with the value
                // ClientUtility.HelpCode.getHelpCode derives from the new name, overwriting any
                // code typed earlier.
                if (e.Column.ColumnName == "Name")
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());

                }

                // Closes the grid's active editor after the row has been changed.
                gv_Type.CloseEditor();
            }
            // flag is reset on every exit, including the nested call's, so the next edit is
            // handled again.
            flag = false;
        }
        //通过回车添加新行
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on Name in the last row moves to that row's HelpCode. Enter anywhere
                    // else, for example on HelpCode of the last row, appends a row and focuses its
                    // Name cell.
                    if (gv_Type.FocusedColumn.FieldName == "Name" && gv_Type.IsLastRow)
                    {
                        gv_Type.FocusedColumn = gv_Type.Columns["HelpCode"];
                    }
                    else
                    {
                        Add();
                        gv_Type.MoveLast();
                        gv_Type.FocusedColumn = gv_Type.Columns["Name"];
                    }
                }
            }
            catch
            {
            }
        }

        public override void ShowControl()
        {
            try
            {
                // An empty table is the only trigger, so showing the control again after rows
                // exist does not reload them. Only rows with IsDeleted = 0 are requested, and
                // Merge adds them to the existing table.
                if (ds.Tables["FGD_GoodsProperty2"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_GoodsProperty2", "select * from FGD_GoodsProperty2 where IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FGD_GoodsProperty2"].NewRow();
                // The ID comes from the server for this table name rather than from the DataTable,
                // so each added row costs a call through da.
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_GoodsProperty2"); ;
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                // The empty strings and false set above give the new row known values before it
                // joins the table.
                ds.Tables["FGD_GoodsProperty2"].Rows.Add(dr);
                gv_Type.MoveLast();
            }
            catch
            {
            }
        }

        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    F004 myDelCs = new F004();
                    // A null Current means no row is selected. The row is removed only when
                    // F004.CheckDeleteData also returns true for this binding source and the name
                    // "GoodsProperty2".
                    if (bsType.Current != null && myDelCs.CheckDeleteData(bsType, "GoodsProperty2"))
                    {
                        // RemoveCurrent deletes through the bound view, so the deletion is
                        // recorded in the DataSet table rather than only hidden in the grid.
                        bsType.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows gv_Type shows, using the base-class helper.
            ExportDetailToExcel(gv_Type, "5081");
        }

        protected override void Dispose( bool disposing )
        {
            // components owns the context menu, so disposing it also releases the menu.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_Type = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHelpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Type
            // 
            this.gc_Type.ContextMenuStrip = this.cms;
            this.gc_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Type.EmbeddedNavigator.Name = "";
            this.gc_Type.Location = new System.Drawing.Point(0, 0);
            this.gc_Type.MainView = this.gv_Type;
            this.gc_Type.Name = "gc_Type";
            this.gc_Type.Size = new System.Drawing.Size(1055, 477);
            this.gc_Type.TabIndex = 2;
            this.gc_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Type});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Type
            // 
            this.gv_Type.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Type.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Type.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colHelpCode});
            this.gv_Type.GridControl = this.gc_Type;
            this.gv_Type.Name = "gv_Type";
            this.gv_Type.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Type.OptionsView.ShowDetailButtons = false;
            this.gv_Type.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 770;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.VisibleIndex = 1;
            this.colHelpCode.Width = 216;
            // 
            // F004C010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Type);
            this.Name = "F004C010";
            this.Size = new System.Drawing.Size(1055, 477);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
