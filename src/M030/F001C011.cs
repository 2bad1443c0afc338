/*
 * Lets the user tick stores in one grid and users in another, then adds a FOR_PosUser row for each
 * new store-user pair on save. Each row carries the role flags, minimum discount and default
 * warehouse set in the top panel. LoadControl binds the Pos and User tables of the shared DataSet
 * to the two grids and calls Search, which fills those tables once. PUColumnChanged accepts tick
 * changes at once, so they never stay as pending edits. Save reads the ticked rows, checks pairs
 * already in the database store by store, and clears every tick afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;

namespace P005.M030
{
    /// <summary>
    /// POS用户
    /// </summary>
    public partial class F001C011 : ModuleControl
    {
        /// <summary>
        /// Set only by the two-argument constructor; Save and Search query the database through it.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Feeds the store grid, and the store code search sets its Filter; bsPosUser plays the
        /// same role for the user grid.
        /// </summary>
        private BindingSource bsPos = new BindingSource();

        public F001C011()
        {
            InitializeComponent();
        }
        public F001C011(IRDataAccess da, DataSet ds): base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            this.bsPosUser.DataSource = this.ds;
            this.bsPosUser.DataMember = "User";
            this.gc_PP.DataSource = this.bsPosUser;
            this.bsPos.DataSource = this.ds;
            this.bsPos.DataMember = "Pos";
            this.gcPos.DataSource = this.bsPos;

            this.GridViewObjs = new object[] { gvPos, gv_PP };
            this.se_MinDiscount.DecimalType = "1004";
            this.pceb_DefaultSto.DisplayMember = "StoName";
            this.pceb_DefaultSto.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("StoID","StoID"),
                new P001.M010.Fields("StoName","StoName"),
                new P001.M010.Fields("StoCode","StoCode")
            };
            this.pceb_DefaultSto.PopupTypeStyle = P001.M010.PopupType.TreeView;
            // Both tables share one handler, so every IsSelect change is accepted at once,
            // including the bulk changes made by SelectAll.
            this.ds.Tables["Pos"].ColumnChanged += new DataColumnChangeEventHandler(PUColumnChanged);
            this.ds.Tables["User"].ColumnChanged += new DataColumnChangeEventHandler(PUColumnChanged);
            Search();
        }

        /// <summary>
        /// Ends the edit and accepts changes on both Pos and User, so these working tables keep no
        /// Modified rows; any exception here is ignored.
        /// </summary>
        public virtual void PUColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                e.Row.EndEdit();
                this.ds.Tables["Pos"].AcceptChanges();
                this.ds.Tables["User"].AcceptChanges();
            }
            catch { }
        }
        public override bool Save()
        {
            try
            {
                // Commits a checkbox still open in a grid editor, so the Select calls below see
                // its value.
                gv_PP.CloseEditor();
                gvPos.CloseEditor();
                DataRow[] drsPos = this.ds.Tables["Pos"].Select("IsSelect=true");
                DataRow[] drsUser = this.ds.Tables["User"].Select("IsSelect=true");
                // With no store or no user ticked, nothing is added and no message is shown.
                if (drsPos.Length == 0 || drsUser.Length == 0)
                {
                    return true;
                }
                if (this.ds.Tables.Contains("PosUser"))
                {
                    this.ds.Tables["PosUser"].Clear();
                }
                foreach (DataRow drPos in drsPos)
                {
                    // Merging the result into ds builds up the PosUser table store by store. The
                    // duplicate test below can then see pairs already in the database as well as
                    // rows added to FOR_PosUser during this session.
                    string SQLStr = "select PosID,UserID from FOR_PosUser where PosID=" + drPos["PosID"];
                    this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "PosUser", SQLStr));
                    foreach (DataRow drUser in drsUser)
                    {
                        // A pair found in either table is skipped. For example, two stores and
                        // three users give at most six new rows, and one fewer for each pair that
                        // already exists.
                        if (this.ds.Tables["PosUser"].Select("PosID='" + drPos["PosID"] + "' and UserID='" + drUser["UserID"] + "'").Length != 0
                            || this.ds.Tables["FOR_PosUser"].Select("PosID='" + drPos["PosID"] + "' and UserID='" + drUser["UserID"] + "'").Length != 0)
                        {
                            continue;
                        }
                        DataRow dr = this.ds.Tables["FOR_PosUser"].NewRow();
                        dr["PosID"] = drPos["PosID"];
                        dr["UserID"] = drUser["UserID"];
                        dr["UserCode"] = drUser["UserCode"];
                        dr["UserName"] = drUser["UserName"];
                        dr["guide"] = this.ceGuide.EditValue;
                        dr["Cashier"] = this.ceCashier.EditValue;
                        dr["Staff"] = this.ceStaff.EditValue;
                        dr["Admin"] = this.ceAdmin.EditValue;
                        dr["Approve"] = this.ceApprove.EditValue;
                        dr["CancelConfirm"] = this.ceCancelConfirm.EditValue;
                        dr["RePrint"] = this.ceRePrint.EditValue;
                        dr["Manager"] = this.ceManager.EditValue;
                        dr["Return"] = this.ceReturn.EditValue;
                        dr["ModData"] = this.ceModData.EditValue;
                        dr["CancelSheet"] = this.ceCancelSheet.EditValue;
                        dr["DailyState"] = this.ceDailyState.EditValue;
                        dr["CancelDailyState"] = this.ceCancelDailyState.EditValue;
                        // A blank spin edit is stored as "0".
                        dr["MinDiscount"] = this.se_MinDiscount.Text.Trim() == "" ? "0" : this.se_MinDiscount.Text.Trim();
                        // A warehouse picked in the popup applies to every new row; otherwise each
                        // row takes its store's own default warehouse.
                        if (this.pceb_DefaultSto.ValueList.Count!=0)
                        {
                            dr["DefaultStoID"] = this.pceb_DefaultSto.ValueList["StoID"];
                            dr["DefaultStoCode"] = this.pceb_DefaultSto.ValueList["StoCode"];
                            dr["DefaultStoName"] = this.pceb_DefaultSto.ValueList["StoName"];
                        }
                        else
                        {
                            dr["DefaultStoID"] = drPos["DefaultStoID"];
                            dr["DefaultStoCode"] = drPos["DefaultStoCode"];
                            dr["DefaultStoName"] = drPos["DefaultStoName"];
                        }
                        dr["Remark"] = "";
                        this.ds.Tables["FOR_PosUser"].Rows.Add(dr);
                    }
                }
                MessageBox.Show("操作成功！", "系统提示");
                SelectAll(false, this.ds.Tables["Pos"]);
                SelectAll(false, this.ds.Tables["User"]);
            }
            catch
            {
                MessageBox.Show("操作失败！", "系统提示");
            }
            // Returns true on success, on failure, and when nothing was ticked.
            return true;
        }

        public override void Search()
        {
            // Each table is filled only while empty, so repeated calls keep the current rows and
            // ticks.
            if (this.ds.Tables["Pos"].Rows.Count == 0)
            {
                this.ds.Tables["Pos"].Merge(this.ds.Tables["FOT_Pos"]);
            }
            if (this.ds.Tables["User"].Rows.Count == 0)
            {
                this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "User", "select UserID,UserCode,UserName from FOT_User where IsDeleted=0"));
            }
            // Accepting marks the loaded rows as Unchanged.
            this.ds.Tables["Pos"].AcceptChanges();
            this.ds.Tables["User"].AcceptChanges();
        }

        private void btn_Search_1_Click(object sender, EventArgs e)
        {
            if (this.txtPosCode.Text.Trim() == "")
            {
                this.bsPos.Filter = "";
            }
            else
            {
                // Single quotes are doubled for the filter expression, so the input A'1 becomes
                // PosCode like '%A''1%'.
                this.bsPos.Filter = " PosCode like '%" + this.txtPosCode.Text.Trim().Replace("'", "''") + "%'";
            }
        }

        private void btn_Search_2_Click(object sender, EventArgs e)
        {
            if (this.txtUserCode.Text.Trim() == "")
            {
                this.bsPosUser.Filter = "";
            }
            else
            {
                this.bsPosUser.Filter = " UserCode like '%" + this.txtUserCode.Text.Trim().Replace("'", "''") + "%'";
            }
        }

        private void txtUserCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the button; the click handler does not use its
            // arguments, so passing null is harmless.
            if (e.KeyChar == '\r')
            {
                btn_Search_2_Click(null, null);
            }
        }

        private void txtPosCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_Search_1_Click(null, null);
            }
        }

        private void ceSelect_1_EditValueChanged(object sender, EventArgs e)
        {
            // Parses the text of the check edit's value, so that value must read as True or False.
            this.SelectAll(Boolean.Parse(this.ceSelect_1.EditValue.ToString()), this.ds.Tables["Pos"]);
        }

        private void ceSelect_2_EditValueChanged(object sender, EventArgs e)
        {
            this.SelectAll(Boolean.Parse(this.ceSelect_2.EditValue.ToString()), this.ds.Tables["User"]);
        }

        private void SelectAll(bool flag, DataTable dt)
        {
            // Walks the table rows rather than the filtered view, so rows hidden by a code filter
            // are ticked or cleared as well.
            foreach (DataRow dr in dt.Rows)
            {
                dr["IsSelect"] = flag;
            }
        }

        private void btn_Set_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises DeleteEvent only when a handler is attached; any exception it throws is
                // ignored.
                if (this.DeleteEvent != null)
                {
                    DeleteEvent();
                }
            }
            catch { }
        }

    }
}
