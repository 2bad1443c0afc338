/*
 * Maintains the BD_SaleType table, a list of codes and names, in an editable DevExpress grid bound
 * through bsSaleType to the typed dataset set up in InitData. The constructor builds the controls
 * and runs InitData. LoadForm then subscribes the base change handler, merges rows with IsDeleted
 * = 0 from the remote data access, and registers the view and binding source with the base form.
 * Codes are upper-cased as they are entered, Enter on the Name of the last row appends an empty
 * row, and saving and the close-time check go through the base Save(bool).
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
    public class F006 : FormBase
    {
        #region 变量
        private DevExpress.XtraGrid.GridControl gc_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;

        /// <summary>
        /// Keeps F006_ColumnChanged from handling its own write to Code. It is set just before that
        /// write and cleared at the end of every call.
        /// </summary>
        private bool flag = false;
        private BindingSource bsSaleType = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 窗体菜单功能
        /// <summary>
        /// 初始
        /// </summary>
        public F006()
        {
            InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "5095、销售类型";
            this.Name = "F006";
            this.FormCheckOut = true;
            Tables = new string[] { "BD_SaleType" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF006();
            bsSaleType.DataSource = this.ds;
            bsSaleType.DataMember = "BD_SaleType";
            gc_Type.DataSource = bsSaleType;
            ds.Tables["BD_SaleType"].ColumnChanged += new DataColumnChangeEventHandler(F006_ColumnChanged);
        }

        /// <summary>
        /// Runs on every column change of BD_SaleType, before the base GridColumnChanged handler
        /// added in LoadForm. A non-empty Code is written back upper-cased, so "ret" becomes "RET".
        /// The flag is set first so that, if that write raises the event again, the nested call
        /// does nothing but reset the flag. Outside a nested call the grid editor is also closed.
        /// </summary>
        private void F006_ColumnChanged(object sender, DataColumnChangeEventArgs e)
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
                this.gv_Type.CloseEditor();
            }

            flag = false;
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadForm()
        {
            // This handler is subscribed after the one from InitData, so on each column change the
            // upper-casing runs first.
            ds.Tables["BD_SaleType"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_SaleType", "Select * from BD_SaleType where IsDeleted = 0"));
            gv_Type.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_Type };
            BindingSourceObjs = new object[] { bsSaleType };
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
                if (e.KeyCode == Keys.Return)
                {
                    // Name is the last column, and Enter elsewhere moves to the next column
                    // because of EnterMoveNextColumn. Enter on Name in the last row appends a row
                    // and focuses its Code cell, and any exception raised while doing so is
                    // ignored.
                    if (this.gv_Type.FocusedColumn.FieldName == "Name" && this.gv_Type.IsLastRow)
                    {
                        Add();
                        this.gv_Type.MoveLast();
                        this.gv_Type.FocusedColumn = this.gv_Type.Columns["Code"];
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
            // Add has no try block, so a failure in GetTableID or Rows.Add reaches the caller.
            // When Add is called from FormKeyDown, that failure is swallowed there. Focus is not
            // moved to the Code column here, so only the key handler does that.
            DataRow dr = ds.Tables["BD_SaleType"].NewRow();
            dr["ID"] = da.GetTableID(ClientSys.User.HostName, "BD_SaleType");
            dr["Code"] = "";
            dr["Name"] = "";
            dr["IsDeleted"] = false;
            ds.Tables["BD_SaleType"].Rows.Add(dr);
            this.gv_Type.MoveLast();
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
                    // RemoveCurrent deletes the current row through the binding source. With no
                    // current row, or on Cancel, nothing changes, and any exception is ignored.
                    if (bsSaleType.Current != null)
                        bsSaleType.RemoveCurrent();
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
            // The base Save is called with true, and its result is passed back to the closing
            // logic unchanged.
            return this.Save(true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the form, and the view's Enter key moves to the next column, which
        /// FormKeyDown relies on. The base members dsEvent and dsImport are bracketed by BeginInit
        /// and EndInit together with the grid and its view.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Type = new DevExpress.XtraGrid.GridControl();
            this.gv_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Type
            // 
            this.gc_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Type.EmbeddedNavigator.Name = "";
            this.gc_Type.Location = new System.Drawing.Point(0, 0);
            this.gc_Type.MainView = this.gv_Type;
            this.gc_Type.Name = "gc_Type";
            this.gc_Type.Size = new System.Drawing.Size(531, 388);
            this.gc_Type.TabIndex = 3;
            this.gc_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Type});
            // 
            // gv_Type
            // 
            this.gv_Type.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Type.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Type.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gv_Type.GridControl = this.gc_Type;
            this.gv_Type.Name = "gv_Type";
            this.gv_Type.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Type.OptionsView.ShowDetailButtons = false;
            this.gv_Type.OptionsView.ShowGroupPanel = false;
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
            // F006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.gc_Type);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F006";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Type)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
