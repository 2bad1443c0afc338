/*
 * Shows the non-deleted company records of the FOD_Company table in a grid, with a code filter, a
 * name filter and a page navigator, and lets the user add and delete rows. The second constructor
 * gets the remote data access object and the dataset it shares with its host. LoadControl binds
 * the grid to that dataset's FOD_Company table and hooks the key, column-change and paging events.
 * ShowControl loads the first page only when the table is empty. Search clears the dataset and
 * reloads it with the filters, and GetPage merges further pages when the navigator asks. The
 * queries are built in the shared sqlStr field, which is reset to empty after each load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RemotingUtility;

using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using HX.PublicModule;

using P001.M030;
using P001.M080;

namespace P005.M090
{
    /// <summary>
    /// 公司设置
    /// </summary>
    public class F003C003 : HX.PublicModule.ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_Company;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Company;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Stays null with the parameterless constructor, so LoadControl, Search, ShowControl and
        /// Add need the constructor that receives it.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Sits between the FOD_Company table and the grid; Delete removes the row that is current
        /// in it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsAC = new BindingSource();
        /// <summary>
        /// Set while ColumnChanged rewrites Code, so the change event that this write raises again
        /// skips the upper-casing.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Every query appends " and ..." conditions to this text, so the where clause has to stay
        /// at its end.
        /// </summary>
        private string sql = "Select * " +
                            "from FOD_Company" +
                            " where IsDeleted = 0";
        private string sqlStr = ""; //SQL查询语句执行对应的字符串
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private MyDataNavigator mydn;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtComName;
        private DevExpress.XtraEditors.TextEdit txtComCode;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
       
        public F003C003()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="da">RemotingUtility.IRDataAccess与远程数据层交互的接口</param>
        /// <param name="ds">数据集</param>
          public F003C003(RemotingUtility.IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        /// <summary>
        /// init data
        /// </summary>
        public override void LoadControl()
        {
            //bind control
            bsAC.DataSource = this.ds;
            // Must match the table name that every query loads into, or the grid shows nothing.
            bsAC.DataMember = "FOD_Company";
            this.gc_Company.DataSource = bsAC;
            //key event
            this.gv_Company.KeyDown += new KeyEventHandler(FormKeyDown);
            //binding views and bindingsources
            this.GridViewObjs = new DevExpress.XtraGrid.Views.Grid.GridView[] { gv_Company};
            // Registers the grid view and binding source with the base ModuleControl.
            this.BindingSourceObjs = new BindingSource[] { this.bsAC};

            this.ds.Tables["FOD_Company"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.F003C003_ColumnChanged);
            LittleDataNavigator();
        }
        /// <summary>
        /// Upper-cases Code on each edit, for example "ab1" becomes "AB1". Writing e.Row["Code"]
        /// raises this event again; with flag true the nested call skips the branch and resets
        /// flag, and the outer call then closes the editor. An empty Code is left as it is.
        /// </summary>
        private void F003C003_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                gv_Company.CloseEditor();
            }
            flag = false;
        }
        /// <summary>
        /// 初始化翻页组件
        /// </summary>
        public void LittleDataNavigator()
        {
            // This total counts all non-deleted rows without the code or name filter; Search later
            // sets it again from GetTotal.
            this.mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName,"select count(*) from FOD_Company where IsDeleted = 0"));
            // Both limits come from the user's page size and replace the designer value of 1000.
            this.mydn.MaxRow = User.PageSize;
            this.mydn.MaxRows = User.PageSize;
            this.mydn.DispalyText(1);
            this.mydn.GridView = this.gv_Company;
            this.mydn.Size = new System.Drawing.Size(157, 24);
            this.mydn.PaginationEvent += new MyDataNavigator.PagerEvent(this.PaginationEvent);
            this.gv_Company.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Company_FocusedRowChanged);
        }
        private void gv_Company_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // FocusedRowHandle is zero-based, so the displayed position is one more; handle 0
            // shows as row 1.
            this.mydn.DispalyText(e.FocusedRowHandle + 1);
        }
        /// <summary>
        /// 处理翻页
        /// </summary>
        private DataTable PaginationEvent()
        {
            return this.GetPage();
        }
        /// <summary>
        /// 翻页
        /// </summary>
        /// <returns>翻的哪一页</returns>
        private DataTable GetPage()
        {
            try
            {
                int DataSetValue = 0;//define int variable is used for triggering event code from form.
                sqlStr = sql;
                // With no handler subscribed, DataSetValue stays 0, and the page loads.
                if (DataSetChangeEvent != null)
                {
                    DataSetValue = DataSetChangeEvent();
                }

                // A handler result of 1 or 2 skips loading, and the table is returned as it
                // stands.
                if (DataSetValue != 2 && DataSetValue != 1)
                {
                    if (txtComCode.Text.Trim() != "")
                    {
                        sqlStr = sqlStr + " and FOD_Company.Code like '%" + EscapeSql(this.txtComCode.Text.Trim()) + "%' ";
                    }
                    if (txtComName.Text.Trim() != "")
                    {
                        sqlStr = sqlStr + " and FOD_Company.Name like '%" + EscapeSql(this.txtComName.Text.Trim()) + "%' ";
                    }
                    // Merges MaxRows rows starting at the navigator's StartRow into the existing
                    // table, so earlier pages stay loaded.
                    this.ds.Merge(this.da.DataSetLoadByPage(User.HostName, "FOD_Company", sqlStr, this.mydn.StartRow, this.mydn.MaxRows));
                }

                sqlStr = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Returned even after an error, which has already been shown in a message box.
            return this.ds.Tables["FOD_Company"];
        }
        /// <summary>
        /// Returns SQL text, not a number, with the same filters as Search, so the navigator total
        /// matches the filtered rows. A code of A'B gives "like '%A''B%'".
        /// </summary>
        private string GetTotal()
        {
            string sql = "Select count(*)" +
                            " from FOD_Company" +
                            " where IsDeleted = 0";
            if (txtComCode.Text.Trim() != "")
            {
                sql = sql + " and FOD_Company.Code like '%" + EscapeSql(this.txtComCode.Text.Trim()) + "%' ";
            }
            if (txtComName.Text.Trim() != "")
            {
                sql = sql + " and FOD_Company.Name like '%" + EscapeSql(this.txtComName.Text.Trim()) + "%' ";
            }

            return sql;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Only single quotes are doubled, so O'Brien becomes O''Brien; % and _ typed by the
            // user still act as LIKE wildcards.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 查询方法(虚函数重写)
        /// 根据构造的SQL条件查询，显示查询的数据结果到当前窗口
        /// </summary>
        public override void Search()
        {
            try
            {
                // DataSet.Clear empties every table of the shared dataset, including rows not yet
                // saved.
                this.ds.Clear();
                sqlStr = sql;
                if (txtComCode.Text.Trim() != "")
                {
                    sqlStr = sqlStr + " and FOD_Company.Code like '%" + EscapeSql(this.txtComCode.Text.Trim()) + "%' ";
                }
                if (txtComName.Text.Trim() != "")
                {
                    sqlStr = sqlStr + " and FOD_Company.Name like '%" + EscapeSql(this.txtComName.Text.Trim()) + "%' ";
                }

                // The first page always starts at row 0 and uses InitPageSize, while later pages
                // use MaxRows.
                this.ds.Merge(this.da.DataSetLoadByPage(User.HostName, "FOD_Company", sqlStr, 0, User.InitPageSize));
                //refresh navigator
                this.mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName,GetTotal()));
                // Puts the navigator text back at row 1, since the grid now starts again at the
                // first record.
                this.mydn.DispalyText(1);

                sqlStr = ""; //查询完成之后，即清空查询条件语句
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 键盘自动增行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
           
            try
            {
                // Enter in the Name column of the last row adds a row and puts focus on its Code
                // cell, so the user can keep typing new companies. Any exception here is caught
                // and ignored.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (this.gv_Company.FocusedColumn.FieldName == "Name" && this.gv_Company.IsLastRow == true)
                    {
                        this.Add();
                        this.gv_Company.MoveLast();
                        this.gv_Company.FocusedColumn = gv_Company.Columns["Code"];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 显示
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                //load data
                if (this.ds.Tables["FOD_Company"].Rows.Count == 0)
                {
                    // Loads only when the table is empty, so the rows and edits already loaded
                    // survive when the control is shown again; this load uses the unfiltered
                    // query.
                    this.ds.Merge(this.da.DataSetLoadByPage(User.HostName, "FOD_Company", sql, 0, User.InitPageSize));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            DataRow row = ds.Tables["FOD_Company"].NewRow();
            // The ID comes from the server through GetTableID before the row is added; Code and
            // Name start as empty strings, so the upper-casing in ColumnChanged leaves them alone.
            row["ID"] = da.GetTableID(User.HostName, "FOD_Company");
            row["Code"] = "";
            row["Name"] = "";
            row["IsDeleted"] = false;
            this.ds.Tables["FOD_Company"].Rows.Add(row);

            // Moves grid focus to the new row, which is appended at the end of the table.
            this.gv_Company.MoveLast();
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult dialogresult = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogresult == DialogResult.OK)
                {
                    if (bsAC.Current != null)
                    {
                        // For a row bound through a DataView, this deletes the row: a row loaded
                        // from the database is marked Deleted, while a row added but not yet saved
                        // is removed.
                        bsAC.RemoveCurrent();
                    }
                }
            }
            catch 
            { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid rows under the sheet code passed as the second argument.
            ExportDetailToExcel(gv_Company, "5090");//通过SheetCode获得当前Sheet的名称、编码、版本
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the grid below a top panel that holds the two filter boxes and the navigator, and
        /// gives the grid a context menu with an Excel export item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_Company = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Company = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.M080.MyDataNavigator();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtComName = new DevExpress.XtraEditors.TextEdit();
            this.txtComCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Company)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Company
            // 
            this.gc_Company.ContextMenuStrip = this.cms;
            this.gc_Company.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Company.EmbeddedNavigator
            // 
            this.gc_Company.EmbeddedNavigator.Name = "";
            this.gc_Company.Location = new System.Drawing.Point(0, 38);
            this.gc_Company.MainView = this.gv_Company;
            this.gc_Company.Name = "gc_Company";
            this.gc_Company.Size = new System.Drawing.Size(970, 592);
            this.gc_Company.TabIndex = 4;
            this.gc_Company.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Company});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Company
            // 
            this.gv_Company.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Company.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Company.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_Company.GridControl = this.gc_Company;
            this.gv_Company.Name = "gv_Company";
            this.gv_Company.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Company.OptionsView.ShowDetailButtons = false;
            this.gv_Company.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "公司代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 216;
            // 
            // colName
            // 
            this.colName.Caption = "公司名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 770;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.txtComName);
            this.panelControl2.Controls.Add(this.txtComCode);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(970, 38);
            this.panelControl2.TabIndex = 22;
            this.panelControl2.Text = "panelControl2";
            // 
            // mydn
            // 
            this.mydn.Buttons.Append.Visible = false;
            this.mydn.Buttons.CancelEdit.Visible = false;
            this.mydn.Buttons.EndEdit.Visible = false;
            this.mydn.Buttons.First.Visible = false;
            this.mydn.Buttons.Last.Visible = false;
            this.mydn.Buttons.Next.Visible = false;
            this.mydn.Buttons.NextPage.Visible = false;
            this.mydn.Buttons.Prev.Visible = false;
            this.mydn.Buttons.PrevPage.Visible = false;
            this.mydn.Buttons.Remove.Visible = false;
            this.mydn.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0),
            new DevExpress.XtraEditors.NavigatorCustomButton(1),
            new DevExpress.XtraEditors.NavigatorCustomButton(4),
            new DevExpress.XtraEditors.NavigatorCustomButton(5)});
            this.mydn.GridView = null;
            this.mydn.Location = new System.Drawing.Point(776, 9);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(233, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(401, 14);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "公司名称：";
            // 
            // txtComName
            // 
            this.txtComName.Location = new System.Drawing.Point(465, 11);
            this.txtComName.Name = "txtComName";
            this.txtComName.Size = new System.Drawing.Size(305, 23);
            this.txtComName.TabIndex = 2;
            // 
            // txtComCode
            // 
            this.txtComCode.Location = new System.Drawing.Point(80, 11);
            this.txtComCode.Name = "txtComCode";
            this.txtComCode.Size = new System.Drawing.Size(305, 23);
            this.txtComCode.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 14);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "公司代码：";
            // 
            // F003C003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Company);
            this.Controls.Add(this.panelControl2);
            this.Name = "F003C003";
            this.Size = new System.Drawing.Size(970, 630);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Company)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
