/*
 * Shows and edits the contacts of one related unit in a grid bound to the shared
 * FOT_RelatedUnitContact table. The host calls SetRel to pick the unit, then ShowControl, which
 * filters the binding source to that RelID and fetches rows from da only when the table holds none
 * for it yet. Add, Delete and the Save check all work on that filtered view, and a ColumnChanged
 * handler upper-cases each contact code as it is typed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;

namespace P005.M060
{
    public partial class F001C003 : ModuleControl
    {
        private RemotingUtility.IRDataAccess da = null;
        private System.Windows.Forms.BindingSource bsContact = new BindingSource();
        /// <summary>
        /// Unit whose contacts are shown; -1 means none has been chosen yet, and Add then does
        /// nothing.
        /// </summary>
        private int relid = -1;
        private string relname = "";
        /// <summary>
        /// Set while the handler writes the upper-cased code back, so the ColumnChanged event
        /// raised by that write does no further work.
        /// </summary>
        private bool flag = false;
        public F001C003()
        {
            InitializeComponent();
        }

        public F001C003(RemotingUtility.IRDataAccess da, System.Data.DataSet ds): base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsContact.DataSource = ds;
            bsContact.DataMember = "FOT_RelatedUnitContact";
            this.gc_Contact.DataSource = bsContact;
            gv_Contact.KeyDown += new KeyEventHandler(FormKeyDown);
            this.GridViewObjs = new object[] { gv_Contact };
            this.BindingSourceObjs = new object[] { bsContact };
            // Each call adds one more subscription, while Dispose removes one.
            ds.Tables["FOT_RelatedUnitContact"].ColumnChanged += new DataColumnChangeEventHandler(F001C003_ColumnChanged);
        }

        private void F001C003_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if ("ContactCode" == e.Column.ColumnName)
                {
                    if (e.Row["ContactCode"].ToString() != "")
                    {
                        // The outer call clears the flag at its end whether or not the nested
                        // event fires; for example "ab12" is stored as "AB12".
                        flag = true;
                        e.Row["ContactCode"] = e.Row["ContactCode"].ToString().ToUpper();
                    }
                }
                gv_Contact.CloseEditor();
            }
            flag = false;
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the IsDefault column of the last row appends a contact and moves to
                    // its code cell, so entry can go on row after row from the keyboard.
                    if (gv_Contact.FocusedColumn.FieldName == "IsDefault" && gv_Contact.IsLastRow)
                    {
                        Add();
                        gv_Contact.MoveLast();
                        gv_Contact.FocusedColumn = gv_Contact.Columns["ContactCode"];
                    }

                }
            }
            catch { }
        }

        public override void ShowControl()
        {
            try
            {
                // For relid 15 the filter reads RelID = '15'.
                bsContact.Filter = "RelID = '" + relid + "'";
                DataRow[] rows = ds.Tables["FOT_RelatedUnitContact"].Select("RelID = '" + relid + "'");
                // Rows already in the shared table are not fetched again, so a unit with no
                // contacts is queried every time it is shown.
                if (rows.Length == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_RelatedUnitContact", "Select * From FOT_RelatedUnitContact where FOT_RelatedUnitContact.RelID = '" + relid + "'"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载联系人失败：" + ex.Message);
            }
        }
        /// <summary>
        /// Every added or changed row is checked for an empty code or name; returning false lets the host
        /// form keep the user on this tab.
        /// </summary>
        public override bool Save()
        {
            // Commits the cell still being edited so its value is part of the check.
            gv_Contact.CloseEditor();
            gv_Contact.Focus();
            // Only rows that pass the RelID filter are looked at, so other units' rows are not
            // checked here; the first empty field ends the loop.
            foreach (DataRowView rowView in bsContact)
            {
                if (rowView.Row.RowState == DataRowState.Unchanged) continue;
                if (rowView["ContactCode"].ToString() == "")
                {
                    MessageBox.Show("代码为必填项，不能为空！");
                    return false;
                }
                if (rowView["ContactName"].ToString() == "")
                {
                    MessageBox.Show("姓名为必填项，不能为空！");
                    return false;
                }
            }
            return true;
        }
        public void SetRel(int relid, string relname, string currRelCode)
        {
            this.relid = relid;
            this.relname = relname;
            // For code C01 the box shows C01—name; an empty code leaves it blank.
            this.txt_Rel.Text = currRelCode == "" ? "" : currRelCode + "—" + relname;
        }
        public override void Add()
        {
            try
            {
                if (relid > -1)
                {
                    DataRow row = ds.Tables["FOT_RelatedUnitContact"].NewRow();
                    row["ContactID"] = da.GetTableID(ClientSys.User.HostName, "FOT_RelatedUnitContact");
                    row["RelID"] = relid;
                    row["ContactCode"] = "";
                    row["ContactName"] = "";
                    // 0 matches the first item of the status combo in the grid.
                    row["Status"] = 0;
                    row["IsDefault"] = false;
                    // RelID equals relid, so the new row passes the current filter and shows in
                    // the grid.
                    ds.Tables["FOT_RelatedUnitContact"].Rows.Add(row);
                    gv_Contact.MoveLast();
                }
            }
            catch { }
        }
        public override void Delete()
        {
            try
            {
                try
                {
                    DialogResult dialogResult = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dialogResult == DialogResult.OK)
                    {
                        if (bsContact.Current != null)
                        {
                            // Marks the focused row deleted in the shared table; a row that was
                            // added and never accepted is removed outright.
                            bsContact.RemoveCurrent();
                        }
                    }
                }
                catch { }
            } 
            catch { }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Contact, "5060");
        }
        /// <summary>
        /// 回滚，导入失败时从新加载数据
        /// </summary>
        private void RollBack(int rows)
        {
            // Discards pending changes to every unit's contacts in the table, not only the
            // filtered ones.
            this.ds.Tables["FOT_RelatedUnitContact"].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
    }
}
