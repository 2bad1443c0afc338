/*
 * Edits one user's function permissions in a working table, UserFunction, through two dual-list
 * pickers. Choosing a group in lueAppGroup fills the top pair with that group's child functions: a
 * child goes to TR when UserFunction holds a row for the user and that FuncID, and to TL
 * otherwise. The current TR row fills the bottom pair with its own children in the same way. Arrow
 * buttons move rows between the two sides and add or delete the matching UserFunction rows. Save
 * reconciles FOR_UserFunction, the rows loaded from the database, against UserFunction.
 * LoadControl binds first, ShowControl loads data, and SetUser picks the user before a group is
 * chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;
using HX.PublicModule;

namespace P005.M050
{
    /// <summary>
    /// 增加权限 F001C003
    /// </summary>
    public partial class F001C003 : ModuleControl
    {
        public F001C003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DataSet goes to the base constructor, and every table below is looked up by name in
        /// ds. It must therefore contain TL, TR, BL, BR, FOT_Function, FOR_UserFunction and
        /// UserFunction. The data access object is kept for ShowControl's queries.
        /// </summary>
        public F001C003(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// -1 means no user has been set. SetTable builds nothing while UserID holds this value,
        /// and every UserFunction filter below compares against it.
        /// </summary>
        private int UserID = -1;
        private string UserName = "";
        private IRDataAccess da = null;
        /// <summary>
        /// Each binding source wraps one table for one control: the group lookup, top-left,
        /// top-right, bottom-left and bottom-right.
        /// </summary>
        private BindingSource bsAppGroup = new BindingSource();
        private BindingSource bsTL = new BindingSource();
        private BindingSource bsTR = new BindingSource();
        private BindingSource bsBL = new BindingSource();
        private BindingSource bsBR = new BindingSource();

        /// <summary>
        /// Empties the four picker tables, sorts their default views by FuncCode, and binds the
        /// grids and the lookup. Only FOT_Function rows with FuncGrade 1 are offered as groups. A
        /// group's value is its FuncID, which SetTable matches against the ParentID of other
        /// functions.
        /// </summary>
        public override void LoadControl()
        {
            try
            {
                ds.Tables["TL"].Clear();
                ds.Tables["TR"].Clear();
                ds.Tables["BL"].Clear();
                ds.Tables["BR"].Clear();
                ds.Tables["TL"].DefaultView.Sort = "FuncCode asc";
                ds.Tables["TR"].DefaultView.Sort = "FuncCode asc";
                ds.Tables["BL"].DefaultView.Sort = "FuncCode asc";
                ds.Tables["BR"].DefaultView.Sort = "FuncCode asc";
                bsAppGroup.DataSource = ds.Tables["FOT_Function"];
                bsTL.DataSource = ds.Tables["TL"];
                bsTR.DataSource = ds.Tables["TR"];
                bsBL.DataSource = ds.Tables["BL"];
                bsBR.DataSource = ds.Tables["BR"];
                bsAppGroup.Filter = "FuncGrade = 1";
                this.lueAppGroup.Properties.DataSource = bsAppGroup;
                this.lueAppGroup.Properties.DisplayMember = "FuncName";
                this.lueAppGroup.Properties.ValueMember = "FuncID";
                this.gcLeftTop.DataSource = bsTL;
                this.gcRightTop.DataSource = bsTR;
                this.gcLeftBottom.DataSource = bsBL;
                this.gcRightBottom.DataSource = bsBR;
                // Whenever the current row of the top-right grid changes, the bottom pair is
                // rebuilt for that row.
                bsTR.CurrentChanged += new EventHandler(bsTR_CurrentChanged);
                // Only the bottom views and their binding sources are handed to these inherited
                // members.
                this.GridViewObjs = new object[] { this.gridViewLeftBottom, this.gridViewRightBottom };
                this.BindingSourceObjs = new object[] { this.bsBL, this.bsBR };
            }
            catch (Exception err)
            {
                // Rethrows as a new Exception carrying only the message text, so the caller sees
                // neither the original exception type nor its stack trace.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Reloads the user's saved rows into FOR_UserFunction and copies them into the working
        /// UserFunction table. The join with FOT_Function brings each row's ParentID along.
        /// Failures are shown in a message box instead of being thrown.
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                ds.Tables["FOR_UserFunction"].Clear();
                // The filter uses the UserID field as it stands when this runs, which is the value
                // set by SetUser.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_UserFunction",
                    "Select FOR_UserFunction.*,FOT_Function.ParentID From FOR_UserFunction left join FOT_Function on FOR_UserFunction.FuncID = FOT_Function.FuncID where UserID = '" + UserID + "'"));
                // The function catalogue is fetched only while FOT_Function is empty. Later calls
                // reuse the rows already in ds, which hold only entries loaded with IsDeleted = 0.
                if (ds.Tables["FOT_Function"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Function", "Select * From FOT_Function where IsDeleted = 0"));
                }
                // Merge leaves rows already in UserFunction in place. TableClear, run when the
                // user changes, is what empties that table.
                ds.Tables["UserFunction"].Merge(ds.Tables["FOR_UserFunction"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds BL and BR from the FOT_Function children of the current TR row. A child goes to
        /// BR when UserFunction has a row for this user and its FuncID, and to BL otherwise. Each
        /// copy starts unselected. When TR has no current row, both bottom tables stay empty.
        /// </summary>
        private void bsTR_CurrentChanged(object sender, EventArgs e)
        {
            ds.Tables["BL"].Clear();
            ds.Tables["BR"].Clear();
            if (bsTR.Current != null)
            {
                DataRowView drv = (DataRowView)bsTR.Current;
                DataRow[] drsOperation = ds.Tables["FOT_Function"].Select("ParentID='" + drv["FuncID"].ToString() + "'");
                for (int i = 0; i < drsOperation.Length; i++)
                {
                    DataRow[] drsExist = ds.Tables["UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + drsOperation[i]["FuncID"].ToString() + "'");
                    if (drsExist.Length > 0)
                    {
                        DataRow drNew = ds.Tables["BR"].NewRow();
                        drNew["FuncID"] = drsOperation[i]["FuncID"];
                        drNew["FuncCode"] = drsOperation[i]["FuncCode"];
                        drNew["FuncName"] = drsOperation[i]["FuncName"];
                        drNew["ParentID"] = drsOperation[i]["ParentID"];
                        drNew["IsSelected"] = false;
                        ds.Tables["BR"].Rows.Add(drNew);
                    }
                    else
                    {
                        DataRow drNew = ds.Tables["BL"].NewRow();
                        drNew["FuncID"] = drsOperation[i]["FuncID"];
                        drNew["FuncCode"] = drsOperation[i]["FuncCode"];
                        drNew["FuncName"] = drsOperation[i]["FuncName"];
                        drNew["ParentID"] = drsOperation[i]["ParentID"];
                        drNew["IsSelected"] = false;
                        ds.Tables["BL"].Rows.Add(drNew);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the combined height of the top and bottom panels evenly; for example, 310 and 136
        /// give 223 each. The width minus a 70-pixel button column is shared between the two grids
        /// of each pair, for example (927 - 70) / 2 = 428. Any exception during resizing is
        /// swallowed.
        /// </summary>
        private void SetSize()
        {
            try
            {
                int Height = panelControlTop.Height;
                int Height1 = panelControlBottom.Height;
                panelControlTop.Height = (Height + Height1) / 2;
                panelControlBottom.Height = (Height + Height1) / 2;
                int Width = panelControlTop.Width;
                this.cpButtonsTop.Width = 70;
                this.cpButtonsBottom.Width = 70;
                int Width1 = (Width - 70) / 2;
                this.groupControlLeftTop.Width = Width1;
                this.groupControlRightTop.Width = Width1;
                this.groupControlLeftBottom.Width = Width1;
                this.groupControlRightBottom.Width = Width1;
                int Height2 = cpButtonsTop.Height;
                int Height3 = cpButtonsBottom.Height;
                int Height4;
                // Buttons are repositioned only when the button column is taller than 100 pixels.
                // With q as a quarter of the height and each button 25 tall, the two button pairs
                // sit around q and 3q, with a gap of (q - 25) / 4 on each side. At a height of
                // 300, q is 75 and the tops land at 37, 87, 187 and 237.
                if (Height2 > 100)
                {
                    Height4 = Height2;
                    this.sbSingleToRightTop.Left = 10;
                    this.sbSingleToRightTop.Top = (int)(Height4 * 0.25 - ((Height4 * 0.25 - 25) * 0.25 + 25));
                    this.sbSingleToLeftTop.Left = 10;
                    this.sbSingleToLeftTop.Top = (int)(Height4 * 0.25 + (Height4 * 0.25 - 25) * 0.25);
                    this.sbMultipleToRightTop.Left = 10;
                    this.sbMultipleToRightTop.Top = (int)(Height4 * 0.75 - ((Height4 * 0.25 - 25) * 0.25 + 25));
                    this.sbMultipleToLeftTop.Left = 10;
                    this.sbMultipleToLeftTop.Top = (int)(Height4 * 0.75 + (Height4 * 0.25 - 25) * 0.25);
                }
                // The bottom column uses the same placement, based on its own height.
                if (Height3 > 100)
                {
                    Height4 = Height3;
                    this.sbSingleToRightBottom.Left = 10;
                    this.sbSingleToRightBottom.Top = (int)(Height4 * 0.25 - ((Height4 * 0.25 - 25) * 0.25 + 25));
                    this.sbSingleToLeftBottom.Left = 10;
                    this.sbSingleToLeftBottom.Top = (int)(Height4 * 0.25 + (Height4 * 0.25 - 25) * 0.25);
                    this.sbMultipleToRightBottom.Left = 10;
                    this.sbMultipleToRightBottom.Top = (int)(Height4 * 0.75 - ((Height4 * 0.25 - 25) * 0.25 + 25));
                    this.sbMultipleToLeftBottom.Left = 10;
                    this.sbMultipleToLeftBottom.Top = (int)(Height4 * 0.75 + (Height4 * 0.25 - 25) * 0.25);
                }
            }
            catch { }
        }

        private void F001C003_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// Any change of group discards all four picker tables. A non-null group then refills the
        /// top pair through SetTable.
        /// </summary>
        private void lueAppGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lueAppGroup.EditValue!=null)
            {
                ds.Tables["TL"].Clear();
                ds.Tables["TR"].Clear();
                ds.Tables["BL"].Clear();
                ds.Tables["BR"].Clear();
                SetTable();
            }
            else
            {
                ds.Tables["TL"].Clear();
                ds.Tables["TR"].Clear();
                ds.Tables["BL"].Clear();
                ds.Tables["BR"].Clear();
            }
        }

        /// <summary>
        /// Splits the chosen group's children between TR (the user already has a UserFunction row
        /// for that FuncID) and TL (not granted). Each copy takes FuncID, FuncCode, FuncName and
        /// ParentID, with IsSelected false. Nothing is built until both a user and a group are set.
        /// </summary>
        private void SetTable()
        {
            if (UserID != -1 && lueAppGroup.EditValue != null)
            {
                DataRow[] drsOperation = ds.Tables["FOT_Function"].Select("ParentID='" + lueAppGroup.EditValue.ToString() + "'");
                for (int i = 0; i < drsOperation.Length; i++)
                {
                    DataRow[] drsExist = ds.Tables["UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + drsOperation[i]["FuncID"].ToString() + "'");
                    if (drsExist.Length > 0)
                    {
                        DataRow drNew = ds.Tables["TR"].NewRow();
                        drNew["FuncID"] = drsOperation[i]["FuncID"];
                        drNew["FuncCode"] = drsOperation[i]["FuncCode"];
                        drNew["FuncName"] = drsOperation[i]["FuncName"];
                        drNew["ParentID"] = drsOperation[i]["ParentID"];
                        drNew["IsSelected"] = false;
                        ds.Tables["TR"].Rows.Add(drNew);
                    }
                    else
                    {
                        DataRow drNew = ds.Tables["TL"].NewRow();
                        drNew["FuncID"] = drsOperation[i]["FuncID"];
                        drNew["FuncCode"] = drsOperation[i]["FuncCode"];
                        drNew["FuncName"] = drsOperation[i]["FuncName"];
                        drNew["ParentID"] = drsOperation[i]["ParentID"];
                        drNew["IsSelected"] = false;
                        ds.Tables["TL"].Rows.Add(drNew);
                    }
                }
            }
        }

        /// <summary>
        /// Clearing only when the user actually changes keeps unsaved moves if the same user is set
        /// again. TableClear also nulls the group lookup, which fires lueAppGroup_EditValueChanged
        /// and clears the picker tables once more.
        /// </summary>
        public void SetUser(int UserID, string UserName, string UserCode)
        {
            if (this.UserID != UserID)
            {
                TableClear();
            }
            this.UserID = UserID;
            this.UserName = UserName;
            // Shows code and name joined by a full-width dash; for example, code A1 and name Li
            // give A1－Li. An empty code shows the name alone.
            this.textEditUserName.Text = (UserCode == "" ? UserName : UserCode + "－" + UserName);
        }

        /// <summary>
        /// Before granting a function, makes sure the group itself has a UserFunction row for this
        /// user, marked with ParentID -1. It then moves the current TL row to TR, which adds the
        /// function's own row.
        /// </summary>
        private void sbSingleToRightTop_Click(object sender, EventArgs e)
        {
            if (bsTL.Current != null)
            {
                // Reads lueAppGroup.EditValue as the group's FuncID, so a group must be chosen
                // before this button is used.
                DataRow[] drsExist = ds.Tables["UserFunction"].Select("FuncID='" + lueAppGroup.EditValue.ToString() + "' and UserID = '" + UserID + "'");
                if (drsExist.Length == 0)
                {
                    DataRow drNew = ds.Tables["UserFunction"].NewRow();
                    drNew["FuncID"] = lueAppGroup.EditValue;
                    drNew["UserID"] = UserID;
                    drNew["ParentID"] = -1;
                    ds.Tables["UserFunction"].Rows.Add(drNew);
                }
                DataRowView drv = (DataRowView)bsTL.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["TL"], ds.Tables["TR"], true);
            }
        }

        /// <summary>
        /// Moves the current TR row back to TL, which removes that function and its children from
        /// UserFunction. If no UserFunction row then has this group as its ParentID, the group's
        /// own row is deleted as well.
        /// </summary>
        private void sbSingleToLeftTop_Click(object sender, EventArgs e)
        {
            if (bsTR.Current != null)
            {
                DataRowView drv = (DataRowView)bsTR.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["TR"], ds.Tables["TL"], false);
                DataRow[] drsExist = ds.Tables["UserFunction"].Select("ParentID='" + lueAppGroup.EditValue.ToString() + "'");
                if (drsExist.Length == 0)
                {
                    DataRow[] drDel = ds.Tables["UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + lueAppGroup.EditValue.ToString() + "'");
                    drDel[0].Delete();
                }
            }
        }

        /// <summary>
        /// Moves every ticked TL row to TR after the same group-row check as the single move. The
        /// group row added here sets only FuncID and UserID.
        /// </summary>
        private void sbMultipleToRightTop_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["TL"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                DataRow[] drsExist = ds.Tables["UserFunction"].Select("FuncID='" + lueAppGroup.EditValue.ToString() + "' and UserID = '" + UserID + "'");
                if (drsExist.Length == 0)
                {
                    DataRow drNew = ds.Tables["UserFunction"].NewRow();
                    drNew["FuncID"] = lueAppGroup.EditValue;
                    drNew["UserID"] = UserID;
                    ds.Tables["UserFunction"].Rows.Add(drNew);
                }
                RowsMoveTableToTable(drs, ds.Tables["TL"], ds.Tables["TR"], true);
            }
        }

        /// <summary>
        /// Moves every ticked TR row to TL, then deletes the group's row once none of its children
        /// remain in UserFunction.
        /// </summary>
        private void sbMultipleToLeftTop_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["TR"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                RowsMoveTableToTable(drs, ds.Tables["TR"], ds.Tables["TL"], false);
                DataRow[] drsExist = ds.Tables["UserFunction"].Select("ParentID='" + lueAppGroup.EditValue.ToString() + "'");
                if (drsExist.Length == 0)
                {
                    DataRow[] drDel = ds.Tables["UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + lueAppGroup.EditValue.ToString() + "'");
                    drDel[0].Delete();
                }
            }
        }

        /// <summary>
        /// Bottom moves add or delete UserFunction rows only for the moved function and, on
        /// removal, for its own children. The row of the parent function selected in TR is left as
        /// it is.
        /// </summary>
        private void sbSingleToRightBottom_Click(object sender, EventArgs e)
        {
            if (bsBL.Current != null)
            {
                DataRowView drv = (DataRowView)bsBL.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["BL"], ds.Tables["BR"], true);
            }
        }

        private void sbSingleToLeftBottom_Click(object sender, EventArgs e)
        {
            if (bsBR.Current != null)
            {
                DataRowView drv = (DataRowView)bsBR.Current;
                RowMoveTableToTable(drv.Row, ds.Tables["BR"], ds.Tables["BL"], false);
            }
        }

        private void sbMultipleToRightBottom_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["BL"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                RowsMoveTableToTable(drs, ds.Tables["BL"], ds.Tables["BR"], true);
            }
        }

        private void sbMultipleToLeftBottom_Click(object sender, EventArgs e)
        {
            DataRow[] drs = ds.Tables["BR"].Select("IsSelected=true");
            if (drs.Length > 0)
            {
                RowsMoveTableToTable(drs, ds.Tables["BR"], ds.Tables["BL"], false);
            }
        }

        /// <summary>
        /// Moves one row between two picker tables and keeps UserFunction in step. With flag true
        /// it grants the function by adding a row with its FuncID, this UserID and its ParentID.
        /// With flag false it revokes by deleting every UserFunction row whose ParentID is the
        /// function, then the user's own row for it. The copy goes into the target table
        /// unselected, and the source row is deleted.
        /// </summary>
        private void RowMoveTableToTable(DataRow dr, DataTable sourcetable, DataTable targettable, bool flag)
        {
            try
            {
                if (flag)
                {
                    DataRow drPower = ds.Tables["UserFunction"].NewRow();
                    drPower["FuncID"] = dr["FuncID"];
                    drPower["UserID"] = UserID;
                    drPower["ParentID"] = dr["ParentID"];
                    ds.Tables["UserFunction"].Rows.Add(drPower);
                }
                else
                {
                    DataRow[] drs = ds.Tables["UserFunction"].Select("ParentID='" + dr["FuncID"].ToString() + "'");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        drs[i].Delete();
                    }
                    DataRow[] drPower = ds.Tables["UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + dr["FuncID"].ToString() + "'");
                    drPower[0].Delete();
                }
                DataRow drNew = targettable.NewRow();
                drNew["FuncID"] = dr["FuncID"];
                drNew["FuncCode"] = dr["FuncCode"];
                drNew["FuncName"] = dr["FuncName"];
                drNew["ParentID"] = dr["ParentID"];
                drNew["IsSelected"] = false;
                targettable.Rows.Add(drNew);
                dr.Delete();
            }
            catch { }
            // Runs even after a swallowed exception, so any rows added or deleted before a failure
            // are committed. AcceptChanges also physically removes deleted rows, so a move leaves
            // no rows in the Deleted state in the picker tables or in UserFunction.
            TableAcceptChanges();
        }

        /// <summary>
        /// Applies the RowMoveTableToTable steps to each row in drs and stops at the first
        /// exception. Rows handled before that point stay moved and are committed by the call at
        /// the end.
        /// </summary>
        private void RowsMoveTableToTable(DataRow[] drs, DataTable sourcetable, DataTable targettable, bool flag)
        {
            try
            {
                // drs is a separate array returned by Select, so deleting each row from the source
                // table inside this loop does not disturb the iteration.
                foreach (DataRow dr in drs)
                {
                    if (flag)
                    {
                        DataRow drPower = ds.Tables["UserFunction"].NewRow();
                        drPower["FuncID"] = dr["FuncID"];
                        drPower["UserID"] = UserID;
                        drPower["ParentID"] = dr["ParentID"];
                        ds.Tables["UserFunction"].Rows.Add(drPower);
                    }
                    else
                    {
                        DataRow[] drs1 = ds.Tables["UserFunction"].Select("ParentID='" + dr["FuncID"].ToString() + "'");
                        for (int i = 0; i < drs1.Length; i++)
                        {
                            drs1[i].Delete();
                        }
                        DataRow[] drPower = ds.Tables["UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + dr["FuncID"].ToString() + "'");
                        drPower[0].Delete();
                    }
                    DataRow drNew = targettable.NewRow();
                    drNew["FuncID"] = dr["FuncID"];
                    drNew["FuncCode"] = dr["FuncCode"];
                    drNew["FuncName"] = dr["FuncName"];
                    drNew["ParentID"] = dr["ParentID"];
                    drNew["IsSelected"] = false;
                    targettable.Rows.Add(drNew);
                    dr.Delete();
                }
            }
            catch { }
            TableAcceptChanges();
        }

        /// <summary>
        /// Each select-all box ticks or clears IsSelected on every row of its own table only.
        /// </summary>
        private void ceLeftSelectAllTop_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["TL"], this.ceLeftSelectAllTop);
        }

        private void ceRightSelectAllTop_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["TR"], this.ceRightSelectAllTop);
        }

        private void ceLeftSelectAllBottom_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["BL"], this.ceLeftSelectAllBottom);
        }

        private void ceRightSelectAllBottom_EditValueChanged(object sender, EventArgs e)
        {
            SetAllNone(ds.Tables["BR"], this.ceRightSelectAllBottom);
        }

        private void SetAllNone(DataTable dt, CheckEdit ce)
        {
            bool flag = false;
            // Convert.ToBoolean turns a null EditValue into false, so an unset box clears every
            // row.
            if (Convert.ToBoolean(ce.EditValue))
            {
                flag = true;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["IsSelected"] = flag;
            }
        }
        /// <summary>
        /// Commits pending adds and deletes in the six working tables, which turns rows in the
        /// Deleted state into removed rows. FOR_UserFunction is not touched, so the edits Save
        /// makes there stay pending.
        /// </summary>
        private void TableAcceptChanges()
        {
            ds.Tables["TL"].AcceptChanges();
            ds.Tables["TR"].AcceptChanges();
            ds.Tables["BL"].AcceptChanges();
            ds.Tables["BR"].AcceptChanges();
            ds.Tables["FOT_Function"].AcceptChanges();
            ds.Tables["UserFunction"].AcceptChanges();
        }
        /// <summary>
        /// Empties the picker tables and the whole UserFunction working copy. The new user's rows
        /// come back only when ShowControl runs.
        /// </summary>
        private void TableClear()
        {
            ds.Tables["TL"].Clear();
            ds.Tables["TR"].Clear();
            ds.Tables["BL"].Clear();
            ds.Tables["BR"].Clear();
            ds.Tables["UserFunction"].Clear();
            this.lueAppGroup.EditValue = null;
        }

        /// <summary>
        /// Commits the working tables first, so revoked UserFunction rows are gone before
        /// comparing. It then marks for deletion each FOR_UserFunction row that has no matching
        /// UserFunction pair. Finally it adds a FOR_UserFunction row for each UserFunction pair not
        /// yet present. These changes stay pending in FOR_UserFunction, and any exception turns
        /// into a false result.
        /// </summary>
        public override bool Save()
        {
            try
            {
                TableAcceptChanges();
                for (int i = 0; i < ds.Tables["FOR_UserFunction"].Rows.Count; i++)
                {
                    string UserID = ds.Tables["FOR_UserFunction"].Rows[i]["UserID"].ToString();
                    string FuncID = ds.Tables["FOR_UserFunction"].Rows[i]["FuncID"].ToString();
                    DataRow[] drsExist = ds.Tables["UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + FuncID + "'");
                    if (drsExist.Length == 0)
                    {
                        // For a row loaded unchanged, Delete only marks it, so the index and
                        // Rows.Count stay valid for the rest of the loop. Select in the next loop
                        // skips rows marked as Deleted.
                        ds.Tables["FOR_UserFunction"].Rows[i].Delete();
                    }
                }
                for (int i = 0; i < ds.Tables["UserFunction"].Rows.Count; i++)
                {
                    string UserID = ds.Tables["UserFunction"].Rows[i]["UserID"].ToString();
                    string FuncID = ds.Tables["UserFunction"].Rows[i]["FuncID"].ToString();
                    DataRow[] drsExist = ds.Tables["FOR_UserFunction"].Select("UserID = '" + UserID + "' and FuncID = '" + FuncID + "'");
                    if (drsExist.Length == 0)
                    {
                        DataRow drUserFunction = ds.Tables["FOR_UserFunction"].NewRow();
                        drUserFunction["UserID"] = UserID;
                        drUserFunction["FuncID"] = FuncID;
                        ds.Tables["FOR_UserFunction"].Rows.Add(drUserFunction);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ClientUtility.PermissionManage.LoadPermission();
        }
    }
}
