/*
 * Shows and edits the addresses of one related unit in a grid, backed by the
 * FOT_RelatedUnitAddress table of the shared DataSet through a BindingSource. SetRel records the
 * unit id and caption. ShowControl then fetches that unit's rows from the remote data access only
 * when none are already in the table, and filters the binding to them. Add creates a row with a
 * server-issued id and blank defaults. Save rejects added or edited rows whose code or name is
 * empty, and a table-level ColumnChanged handler upper-cases codes. LoadControl must run before
 * ShowControl, because it binds the source and hooks the events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HX.PublicModule;
using System.Data.SqlClient;

namespace P005.M060
{
    public class F001C002 : ModuleControl
    {
        #region 成员
        private DevExpress.XtraGrid.GridControl gc_Address;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Address;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Rel;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Assigned only by the framework constructor and stays null with the parameterless one, so
        /// only the framework constructor's instance can load rows or issue ids.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;
        private System.Windows.Forms.BindingSource bsAddress = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// -1 means no unit has been chosen, and Add does nothing while it holds that value.
        /// </summary>
        private int relid = -1;
        private string relname = "";
        /// <summary>
        /// Re-entrancy guard: writing the upper-cased code inside the ColumnChanged handler raises
        /// ColumnChanged again, and this flag makes that nested call skip its work.
        /// </summary>
        private bool flag = false;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxNum;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenBank;
        private DevExpress.XtraGrid.Columns.GridColumn colAccounts;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// 用于界面设计时的无参构造方法
        /// </summary>
        public F001C002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 供主框架调用的构造方法
        /// </summary>
        public F001C002(RemotingUtility.IRDataAccess da, DataSet ds, int UnitTypeID, int CSTypeID)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载显示
        /// </summary>
        public override void LoadControl()
        {
            // 显示业务ds中的数据
            this.bsAddress.DataSource = this.ds;
            this.bsAddress.DataMember = "FOT_RelatedUnitAddress";
            this.gc_Address.DataSource = this.bsAddress;

            // The Enter-key handler appends a row when the user leaves the last row's final
            // column.
            this.gv_Address.KeyDown += new KeyEventHandler(FormKeyDown);
            //将要操作的GridView和BindingSource对象列表交给基类自动处理
            this.GridViewObjs = new object[1] { this.gv_Address };
            this.BindingSourceObjs = new object[1] { this.bsAddress };


            // The handler is attached to the table itself, so it fires for programmatic writes as
            // well as grid edits; Dispose detaches it.
            this.ds.Tables["FOT_RelatedUnitAddress"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);

        }

        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "AddressCode")
                {
                    // Empty codes are left alone, so blank defaults need no second write. For
                    // example, typing "ab12" sets flag, writes "AB12", the nested event sees flag
                    // and skips, and flag is cleared on both exits.
                    if (e.Row["AddressCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["AddressCode"] = e.Row["AddressCode"].ToString().ToUpper();
                    }
                }
                // Commits the active cell editor after each unguarded change; the nested call from
                // the upper-case write skips this.
                this.gv_Address.CloseEditor();
            }
            flag = false;
        }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    // IsDefault has the highest visible index, so Enter there on the last row
                    // appends a row and focuses the new row's code cell; any exception is
                    // swallowed.
                    if (this.gv_Address.FocusedColumn.FieldName == "IsDefault" && this.gv_Address.IsLastRow)
                    {
                        Add();
                        this.gv_Address.MoveLast();
                        this.gv_Address.FocusedColumn = this.gv_Address.Columns["AddressCode"];
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// 显示控件
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Acts as a cache check: if relid is 15, Select runs "RelID = '15'", and any
                // matching row means no server call. A unit with no addresses is fetched again on
                // every show.
                DataRow[] rows = this.ds.Tables["FOT_RelatedUnitAddress"].Select("RelID = '" + relid + "'");
                if (rows.Length == 0)
                {
                    // Merge adds the fetched rows into the shared DataSet rather than replacing
                    // it, so rows of other units stay cached.
                    this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_RelatedUnitAddress", "Select * From FOT_RelatedUnitAddress where FOT_RelatedUnitAddress.RelID = '" + relid + "'"));
                }

                this.bsAddress.Filter = "RelID = '" + relid + "'";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void SetRel(int relid, string relname,string currRelCode)
        {
            this.relid = relid;
            this.relname = relname;
            // The caption reads "code—name"; an empty code clears the box even when a name is
            // present.
            this.txt_Rel.Text = currRelCode == "" ? "" : currRelCode+"—"+relname;
        }

        public override bool Save()
        {
            // Commits any pending cell edit first, so the value being typed is included in the
            // check.
            this.gv_Address.CloseEditor();
            this.gv_Address.Focus();
            // Every row shown in the grid that was added or changed is checked for an empty code or name.
            foreach (DataRowView current in this.bsAddress)
            {
                // Only added or modified rows are checked, and the first empty code or name stops
                // the loop with its own message.
                if (current.Row.RowState == DataRowState.Unchanged) continue;
                if (current["AddressCode"].ToString() == "")
                {
                    MessageBox.Show("地址代码为必选项，不能为空！");
                    return false;
                }
                if (current["AddressName"].ToString() == "")
                {
                    MessageBox.Show("地址名称为必选项，不能为空！");
                    return false;
                }
            }

            return true;
        }

        public override void Add()
        {
            try
            {
                if (relid > -1)
                {
                    DataRow dr = this.ds.Tables["FOT_RelatedUnitAddress"].NewRow();
                    // The id is requested before the row joins the table; if the call throws, no
                    // row is added and the exception is swallowed.
                    dr["AddressID"] = da.GetTableID(ClientSys.User.HostName, "FOT_RelatedUnitAddress");
                    dr["RelID"] = relid;
                    dr["AddressCode"] = "";
                    dr["AddressName"] = "";
                    // 0 selects the first item of the status combo.
                    dr["Status"] = 0;
                    dr["IsDefault"] = false;
                    dr["Remark"] = "";
                    dr["TaxNum"] = "";
                    dr["TaxAddress"] = "";
                    dr["Phone"] = "";
                    dr["OpenBank"] = "";
                    dr["Accounts"] = "";
                    this.ds.Tables["FOT_RelatedUnitAddress"].Rows.Add(dr);
                    this.gv_Address.MoveLast();
                }
            }
            catch { }
        }



        public override void Delete()
        {
            try
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (this.bsAddress.Current != null)
                    {
                        // Only the current row is removed, and only after OK; Cancel leaves the
                        // data unchanged.
                        this.bsAddress.RemoveCurrent();
                    }
                }
            }
            catch { }
        }



        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_Address, "5060");
        }


        private void RollBack(int rows)
        {
            // RejectChanges reverts every pending change in the whole table, including rows of
            // other units, and then reports the given row number.
            this.ds.Tables["FOT_RelatedUnitAddress"].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否自动释放</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))  // 释放内部组织的资源
            {
                components.Dispose();
            }
            // The table outlives this control in the shared DataSet, so the handler is detached to
            // stop the table from keeping a reference to the control.
            if (disposing && this.ds != null) this.ds.Tables["FOT_RelatedUnitAddress"].ColumnChanged -= new DataColumnChangeEventHandler(F001C001_ColumnChanged);
            base.Dispose(disposing);  // 释放基类占用的资源
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.gc_Address = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Address = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAddressCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Rel = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Address)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Address
            // 
            this.gc_Address.ContextMenuStrip = this.cms;
            this.gc_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Address.EmbeddedNavigator.Name = "";
            this.gc_Address.Location = new System.Drawing.Point(0, 39);
            this.gc_Address.MainView = this.gv_Address;
            this.gc_Address.Name = "gc_Address";
            this.gc_Address.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_Status});
            this.gc_Address.Size = new System.Drawing.Size(1882, 788);
            this.gc_Address.TabIndex = 7;
            this.gc_Address.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Address});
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
            // gv_Address
            // 
            this.gv_Address.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Address.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Address.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAddressCode,
            this.colAddressName,
            this.colStatus,
            this.colIsDefault,
            this.colRemark,
            this.colTaxNum,
            this.colTaxAddress,
            this.colPhone,
            this.colOpenBank,
            this.colAccounts});
            this.gv_Address.GridControl = this.gc_Address;
            this.gv_Address.Images = this.imageList1;
            this.gv_Address.Name = "gv_Address";
            this.gv_Address.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Address.OptionsView.ShowDetailButtons = false;
            this.gv_Address.OptionsView.ShowGroupPanel = false;
            // 
            // colAddressCode
            // 
            this.colAddressCode.Caption = "地址代码";
            this.colAddressCode.FieldName = "AddressCode";
            this.colAddressCode.Name = "colAddressCode";
            this.colAddressCode.Visible = true;
            this.colAddressCode.VisibleIndex = 0;
            this.colAddressCode.Width = 103;
            // 
            // colAddressName
            // 
            this.colAddressName.Caption = "地址名称";
            this.colAddressName.FieldName = "AddressName";
            this.colAddressName.Name = "colAddressName";
            this.colAddressName.Visible = true;
            this.colAddressName.VisibleIndex = 1;
            this.colAddressName.Width = 157;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.ricb_Status;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 8;
            this.colStatus.Width = 80;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", 2, -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colIsDefault
            // 
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.ImageIndex = 0;
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.OptionsColumn.AllowSize = false;
            this.colIsDefault.OptionsColumn.FixedWidth = true;
            this.colIsDefault.ToolTip = "默认";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 9;
            this.colIsDefault.Width = 30;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 108;
            // 
            // colTaxNum
            // 
            this.colTaxNum.Caption = "税号";
            this.colTaxNum.FieldName = "TaxNum";
            this.colTaxNum.Name = "colTaxNum";
            this.colTaxNum.Visible = true;
            this.colTaxNum.VisibleIndex = 2;
            this.colTaxNum.Width = 97;
            // 
            // colTaxAddress
            // 
            this.colTaxAddress.Caption = "税务登记地址";
            this.colTaxAddress.FieldName = "TaxAddress";
            this.colTaxAddress.Name = "colTaxAddress";
            this.colTaxAddress.Visible = true;
            this.colTaxAddress.VisibleIndex = 3;
            this.colTaxAddress.Width = 78;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "电话";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            this.colPhone.Width = 90;
            // 
            // colOpenBank
            // 
            this.colOpenBank.Caption = "开户行";
            this.colOpenBank.FieldName = "OpenBank";
            this.colOpenBank.Name = "colOpenBank";
            this.colOpenBank.Visible = true;
            this.colOpenBank.VisibleIndex = 5;
            this.colOpenBank.Width = 78;
            // 
            // colAccounts
            // 
            this.colAccounts.Caption = "帐号";
            this.colAccounts.FieldName = "Accounts";
            this.colAccounts.Name = "colAccounts";
            this.colAccounts.Visible = true;
            this.colAccounts.VisibleIndex = 6;
            this.colAccounts.Width = 96;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Rel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1882, 39);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择往来单位：";
            // 
            // txt_Rel
            // 
            this.txt_Rel.Location = new System.Drawing.Point(114, 9);
            this.txt_Rel.Name = "txt_Rel";
            this.txt_Rel.Size = new System.Drawing.Size(500, 21);
            this.txt_Rel.TabIndex = 0;
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Address);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(1882, 827);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Address)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rel.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
