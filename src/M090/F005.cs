/*
 * Maintains the BCT_ContractMonth table in an editable DevExpress grid that is bound through
 * bsMonth to the typed dataset created in InitData. The constructor builds the controls and then
 * runs InitData, which sets up data access, the dataset and the binding. LoadForm must follow: it
 * pulls rows with IsDeleted = 0 from the remote data access and hands the grid view and binding
 * source to the base form. While editing, MonthCode is upper-cased, and pressing Enter on the
 * EndDate of the last row appends a new period whose dates come from the previous row. Saving and
 * the save check on closing both go through the base Save(bool).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using HX.PublicModule;

namespace P005.M090
{
    public class F005 : FormBase
    {
        #region 变量
        private DevExpress.XtraGrid.GridControl gc_Month;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Month;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;

        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        /// <summary>
        /// Keeps F005_ColumnChanged from handling its own write to MonthCode. It is set just before
        /// that write and cleared at the end of every call.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Links the BCT_ContractMonth table to the grid. Delete removes its current row, and
        /// LoadForm registers it with the base form.
        /// </summary>
        private BindingSource bsMonth = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 窗体菜单功能
        /// <summary>
        /// 初始
        /// </summary>
        public F005()
        {
            InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "5094、期货期间";
            this.Name = "F005";
            this.FormCheckOut = true;
            Tables = new string[] { "BCT_ContractMonth" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF005();
            bsMonth.DataSource = this.ds;
            bsMonth.DataMember = "BCT_ContractMonth";
            gc_Month.DataSource = bsMonth;
            ds.Tables["BCT_ContractMonth"].ColumnChanged += new DataColumnChangeEventHandler(F005_ColumnChanged);
        }

        /// <summary>
        /// Runs on every column change of BCT_ContractMonth, before the base GridColumnChanged
        /// handler, which LoadForm subscribes later. A non-empty MonthCode is written back
        /// upper-cased, so "ab1" becomes "AB1". The flag is set first so that, if that write raises
        /// the event again, the nested call skips this block and only ends the edit. Outside a
        /// nested call the grid editor is closed, and on every call the row's pending edit is
        /// committed and the flag is reset for the next change.
        /// </summary>
        private void F005_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "MonthCode")
                {
                    if (e.Row["MonthCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["MonthCode"] = e.Row["MonthCode"].ToString().ToUpper();
                    }
                }
                this.gv_Month.CloseEditor();
            }
            e.Row.EndEdit();
            flag = false;
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadForm()
        {
            // This handler is subscribed after the one added in InitData, so on each column change
            // the upper-casing runs first.
            ds.Tables["BCT_ContractMonth"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BCT_ContractMonth", "Select * from BCT_ContractMonth where IsDeleted = 0"));
            gv_Month.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_Month };
            BindingSourceObjs = new object[] { bsMonth };
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string StrTools = "";
            StrTools = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            base.SetButton(StrTools);
        }
        
        /// <summary>
        /// 窗体相关事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // EnterMoveNextColumn is set in InitializeComponent, so Enter normally moves to
                // the next column. Only on EndDate, the last visible column, of the last row does
                // Enter append a period and focus its MonthCode cell. Any exception raised while
                // handling the key is ignored.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv_Month.FocusedColumn.FieldName == "EndDate" && this.gv_Month.IsLastRow)
                    {
                        Add();
                        this.gv_Month.MoveLast();
                        this.gv_Month.FocusedColumn = this.gv_Month.Columns["MonthCode"];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            try
            {
                // NewRow creates a detached row with the table's schema. The row joins the table,
                // and so the grid, only at Rows.Add further down, after all its fields are set.
                DataRow dr = ds.Tables["BCT_ContractMonth"].NewRow();
                dr["MonthID"] = da.GetTableID(ClientSys.User.HostName, "BCT_ContractMonth");
                dr["MonthCode"] = "";
                dr["MonthName"] = "";
                int iRow = ds.Tables["BCT_ContractMonth"].Rows.Count;
                // The previous period is the last table row that is not marked Deleted.
                DataRow dr1 = null;
                // Rows marked Deleted stay in Rows until changes are accepted, and reading their
                // fields throws, so the backward scan passes over them and stops at the first
                // other row.
                for (int i = iRow - 1; i >= 0 && dr1 == null; i--)
                {
                    if (ds.Tables["BCT_ContractMonth"].Rows[i].RowState != DataRowState.Deleted)
                        dr1 = ds.Tables["BCT_ContractMonth"].Rows[i];
                }
                // When the table is empty or holds only deleted rows, both dates start at
                // ClientSys.User.DDate.
                if (dr1 == null)
                {
                    dr["BeginDate"] = ClientSys.User.DDate;
                    dr["EndDate"] = ClientSys.User.DDate;
                }
                else
                {
                    // The previous period is read from the table directly, not through the grid
                    // view.
                    // Dates go through ToString, Parse and ToShortDateString, so they depend on
                    // the current culture's date format.
                    dr["BeginDate"] = DateTime.Parse(dr1["EndDate"].ToString()).AddDays(1.0).ToShortDateString();
                    // EndDate counts three months from the previous row's BeginDate. AddMonths
                    // clamps to the last day of the target month, so a BeginDate on the 31st
                    // followed three months later by a 30-day month lands on the 30th.
                    dr["EndDate"] = DateTime.Parse(dr1["BeginDate"].ToString()).AddMonths(3).ToShortDateString();
                }
                dr["IsDeleted"] = false;
                ds.Tables["BCT_ContractMonth"].Rows.Add(dr);
                // Focus moves to the new row's MonthCode cell so the code can be typed at once. If
                // any step in the try fails, the exception is ignored, and a row that was already
                // added stays in the table.
                this.gv_Month.Focus();
                this.gv_Month.MoveLast();
                this.gv_Month.FocusedColumn = this.gv_Month.Columns["MonthCode"];
            }
            catch { }
       
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    // RemoveCurrent deletes the row under the grid's cursor through the binding
                    // source. With no current row, nothing happens. A Cancel answer leaves the
                    // data unchanged, and any exception is ignored.
                    if (bsMonth.Current != null)
                        bsMonth.RemoveCurrent();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // The base Save(false) signals success with 0, which is mapped here to true.
            return this.Save(false) == 0;
        }

        /// <summary>
        /// 关闭时检查是否保存数据
        /// </summary>
        /// <returns></returns>
        public override int BaseFormClosing()
        {
            // The base Save is called with true, and its integer result is passed back to the
            // closing logic unchanged.
            return this.Save(true);
        }
        #endregion

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the grid view, not the table, to the base export, together with "5094".
            ExportDetailToExcel(gv_Month, "5094");
        }

        /// <summary>
        /// The designer container owns the context menu, so disposing it releases the menu before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the form, and its context menu offers only the Excel export. The view's
        /// Enter key moves to the next column, which FormKeyDown relies on at the last column.
        /// dsEvent, a base form member, is bracketed by BeginInit and EndInit together with the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_Month = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Month = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMonthCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Month)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Month)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Month
            // 
            this.gc_Month.ContextMenuStrip = this.cms;
            this.gc_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Month.EmbeddedNavigator.Name = "";
            this.gc_Month.Location = new System.Drawing.Point(0, 0);
            this.gc_Month.MainView = this.gv_Month;
            this.gc_Month.Name = "gc_Month";
            this.gc_Month.Size = new System.Drawing.Size(531, 388);
            this.gc_Month.TabIndex = 3;
            this.gc_Month.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Month});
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
            // gv_Month
            // 
            this.gv_Month.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Month.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Month.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMonthCode,
            this.colMonthName,
            this.colBeginDate,
            this.colEndDate});
            this.gv_Month.GridControl = this.gc_Month;
            this.gv_Month.Name = "gv_Month";
            this.gv_Month.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Month.OptionsView.ShowDetailButtons = false;
            this.gv_Month.OptionsView.ShowGroupPanel = false;
            // 
            // colMonthCode
            // 
            this.colMonthCode.Caption = "代码";
            this.colMonthCode.FieldName = "MonthCode";
            this.colMonthCode.Name = "colMonthCode";
            this.colMonthCode.Visible = true;
            this.colMonthCode.VisibleIndex = 0;
            this.colMonthCode.Width = 96;
            // 
            // colMonthName
            // 
            this.colMonthName.Caption = "名称";
            this.colMonthName.FieldName = "MonthName";
            this.colMonthName.Name = "colMonthName";
            this.colMonthName.Visible = true;
            this.colMonthName.VisibleIndex = 1;
            this.colMonthName.Width = 208;
            // 
            // colBeginDate
            // 
            this.colBeginDate.Caption = "开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 2;
            this.colBeginDate.Width = 97;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "结束日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 109;
            // 
            // F005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.gc_Month);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F005";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Month)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Month)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
