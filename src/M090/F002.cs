/*
 * Maintains accounting years and their accounting periods in two linked grids: the period grid is
 * fed through the year binding source, so it shows only the periods of the year row that is
 * current. InitData wires the bindings, LoadForm merges the stored rows into the typed data set
 * and hands both grids and binding sources to the base form, and Add and Delete act on whichever
 * grid has focus. The buttons generate periods for a year, close or reopen a period, and toggle a
 * year's closed flag; these edits change the in-memory rows only, while the two delete paths call
 * Save at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;

namespace P005.M090
{
    public partial class F002 : FormBase
    {
        /// <summary>
        /// Bound to the year table; bsM below follows its current row, so every period operation
        /// depends on which year is selected here.
        /// </summary>
        BindingSource bsY = new BindingSource();
        BindingSource bsM = new BindingSource();

        /// <summary>
        /// InitializeComponent must run first because InitData assigns DataSource to gc_Year and
        /// gc_Month, which it creates.
        /// </summary>
        public F002()
        {
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            this.SheetName = "5091、会计期间";
            this.Name = "F002";
            this.FormCheckOut = true;

            this.Tables = new string[] { "FAT_AccountingYear", "FAT_AccountingMonth" };

            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF002();

            bsY.DataSource = ds;
            bsY.DataMember = "FAT_AccountingYear";

            // Chaining bsM to bsY through the relation name makes bsM list only the periods whose
            // AccYID matches the current year; the relation must exist in DSF002 under exactly
            // this name.
            bsM.DataSource = bsY;
            bsM.DataMember = "FK_FAT_ACCYEAR_REFERENCE_FAT_ACCMON";

            gc_Year.DataSource = bsY;
            gc_Month.DataSource = bsM;
        }

        public override void LoadForm()
        {
            // Both tables report column edits to GridColumnChanged before any rows are merged in.
            ds.Tables["FAT_AccountingYear"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FAT_AccountingMonth"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            // One query per entry of Tables, in the same order, loading only rows with IsDeleted =
            // 0; merging into ds keeps the bindings set up in InitData pointing at the same
            // tables.
            DataSet _ds = da.DataSetLoad(ClientSys.User.HostName, this.Tables,
                                        new string[] { "Select * from FAT_AccountingYear where IsDeleted = 0",
                                        "Select * from FAT_AccountingMonth where IsDeleted = 0" });
            ds.Merge(_ds);

            gvYear.KeyDown += new KeyEventHandler(gvYear_KeyDown);
            gvMonth.KeyDown += new KeyEventHandler(gvMonth_KeyDown);
            // Year first and month second in both arrays, so the two lists line up by index.
            GridViewObjs = new object[] { gvYear, gvMonth };
            BindingSourceObjs = new object[] { bsY, bsM };
            gvMonth.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvMonthCustomDrawCell);
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string s = "";

            s = "Save,Add,Delete,Print,Help,Table,Exit";
            base.SetButton(s);
        }

        /// <summary>
        /// Paints a period cell yellow when its IsCarryOver converts to a number above zero, so
        /// true gives 1 and is highlighted. A row with no DataRow or a DBNull flag makes the lookup
        /// or conversion throw, which is swallowed and leaves default drawing.
        /// </summary>
        private void gvMonthCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = this.gvMonth.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(dr["IsCarryOver"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pressing Enter on the closed-flag column of the last period row appends a new period
        /// through Add and moves focus back to the code column, letting keyboard entry run on row
        /// after row; gvYear_KeyDown does the same for years.
        /// </summary>
        void gvMonth_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gvMonth.FocusedColumn.FieldName == "IsCarryOver" && gvMonth.IsLastRow == true)
                    {
                        Add();
                        gvMonth.MoveLast();
                        gvMonth.FocusedColumn = gvMonth.Columns["AccMCode"];
                    }
                }
            }
            catch
            {

            }
        }

        void gvYear_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gvYear.FocusedColumn.FieldName == "IsCarryOver" && gvYear.IsLastRow == true)
                    {
                        Add();
                        gvYear.MoveLast();
                        gvYear.FocusedColumn = gvYear.Columns["AccYCode"];
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Chooses the table by which grid holds focus; when neither grid is focused nothing is
        /// added.
        /// </summary>
        public override void Add()
        {
            if (gc_Year.IsFocused)
            {
                AddYear();
            }
            else if (gc_Month.IsFocused)
            {
                AddMonth();
            }
        }

        /// <summary>
        /// The new year starts on User.DDate and ends one year and one day later, so day D of a
        /// month gives day D+1 of the same month next year. Any failure, including the ID request,
        /// is swallowed and no row is added.
        /// </summary>
        private void AddYear()
        {
            try
            {
                DataRow dr = ds.Tables["FAT_AccountingYear"].NewRow();

                dr["AccYID"] = da.GetTableID(ClientSys.User.HostName, "FAT_AccountingYear");
                dr["AccYCode"] = "";
                dr["AccYName"] = "";
                dr["StartDate"] = ClientSys.User.DDate;
                dr["EndDate"] = ClientSys.User.DDate.AddYears(1).AddDays(1);
                dr["Year"] = DBNull.Value;
                dr["IsCarryOver"] = false;
                dr["IsDeleted"] = false;

                ds.Tables["FAT_AccountingYear"].Rows.Add(dr);
                gvYear.MoveLast();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Needs a current year, whose AccYID is copied so the new row falls under the relation and
        /// appears in bsM. Half-year and quarter use integer division: month 7 gives (7-1)/6+1 = 2
        /// and (7-1)/3+1 = 3.
        /// </summary>
        private void AddMonth()
        {
            try
            {
                if (bsY.Current != null)
                {
                    DataRowView drv = (DataRowView)bsY.Current;
                    DataRow dr = ds.Tables["FAT_AccountingMonth"].NewRow();

                    dr["AccMID"] = da.GetTableID(ClientSys.User.HostName, "FAT_AccountingMonth");
                    dr["AccYID"] = drv["AccYID"];
                    dr["AccMCode"] = "";
                    dr["AccMName"] = "";
                    dr["StartDate"] = ClientSys.User.DDate;
                    dr["EndDate"] = ClientSys.User.DDate.AddMonths(1);
                    dr["SemiYear"] = Convert.ToInt32((ClientSys.User.DDate.Month - 1) / 6) + 1;
                    dr["Quarter"] = Convert.ToInt32((ClientSys.User.DDate.Month - 1) / 3) + 1;
                    dr["Month"] = ClientSys.User.DDate.Month;
                    dr["IsCarryOver"] = false;
                    dr["IsDeleted"] = false;

                    ds.Tables["FAT_AccountingMonth"].Rows.Add(dr);
                    gvMonth.MoveLast();
                }
            }
            catch
            {
            }
        }

        public override void Delete()
        {
            if (gc_Year.IsFocused)
            {
                DeleteYear();
            }
            else if (gc_Month.IsFocused)
            {
                DeleteMonth();
            }
        }

        /// <summary>
        /// Refuses a closed year, and refuses a year that still has periods in the loaded data,
        /// before removing the row and saving. With no current year the null row throws and the
        /// exception is swallowed, so nothing happens.
        /// </summary>
        private void DeleteYear()
        {
            try
            {
                DataRowView drv = (DataRowView)bsY.Current;
                if (Convert.ToBoolean(drv["IsCarryOver"]))
                {
                    MessageBox.Show("本年度已结转，不能删除！");
                    return;
                }

                DataRow[] drs = ds.Tables["FAT_AccountingMonth"].Select("AccYID = '" + drv["AccYID"].ToString() + "'");
                if (drs.Length > 0)
                {
                    MessageBox.Show("本会计年度已存在会计期间，不能删除！");
                    return;
                }

                bsY.RemoveCurrent();
                this.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A closed period cannot be deleted; an open one is removed and saved immediately.
        /// </summary>
        private void DeleteMonth()
        {
            try
            {
                DataRowView drv = (DataRowView)bsM.Current;
                if (Convert.ToBoolean(drv["IsCarryOver"]))
                {
                    MessageBox.Show("本会计期间已关闭，不能删除！");
                    return;
                }
                bsM.RemoveCurrent();
                this.Save();
            }
            catch
            {
            }
        }

        public override void Print()
        {

        }

        /// <summary>
        /// Maps a zero result from the integer Save overload to true.
        /// </summary>
        public override bool Save()
        {
            return Save(false) == 0;
        }

        public override int BaseFormClosing()
        {
            return Save(true);
        }

        private void btn_YearCarryOver_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Generates periods only for a current year that has none yet. Each pass takes the start,
        /// moves one month ahead less one day, and clips that end to the year end; the next start
        /// is the day after. A year starting on day 15 yields periods from day 15 to day 14 of the
        /// following month, each labelled by the month of its end date, with a final shorter period
        /// if the year end falls earlier.
        /// </summary>
        private void btn_Auto_Click(object sender, EventArgs e)
        {
            if (bsY.Current != null)
            {
                if (bsM.Count == 0)//如果该年度下未有会计期间，可以生成
                {
                    DataRowView drv = (DataRowView)bsY.Current;//获取年度开始截至
                    DateTime dtStart = Convert.ToDateTime(drv["StartDate"]);
                    DateTime dtEnd = Convert.ToDateTime(drv["EndDate"]);

                    // A start later than the end gives a message and creates no rows.
                    if (dtStart > dtEnd)
                    {
                        MessageBox.Show("开始日期不能大于截止日期！", "系统提示");
                        return;
                    }

                    //月结束时间段小于年截至时间段
                    while (dtStart <= dtEnd)
                    {
                        DataRow dr = ds.Tables["FAT_AccountingMonth"].NewRow();
                        dr["AccMID"] = da.GetTableID(ClientSys.User.HostName, "FAT_AccountingMonth");
                        dr["AccYID"] = drv["AccYID"];
                        dr["StartDate"] = dtStart;

                        dtStart = dtStart.AddMonths(1).AddDays(-1);
                        if (dtStart > dtEnd)
                        {
                            dr["EndDate"] = dtEnd;
                        }
                        else
                        {
                            dr["EndDate"] = dtStart;
                        }
                        dtStart = dtStart.AddDays(1);

                        dr["SemiYear"] = Convert.ToInt32((Convert.ToDateTime(dr["EndDate"]).Month - 1) / 6) + 1;
                        dr["Quarter"] = Convert.ToInt32((Convert.ToDateTime(dr["EndDate"]).Month - 1) / 3) + 1;
                        dr["Month"] = Convert.ToDateTime(dr["EndDate"]).Month;
                        // Code and name join the year's text, a hyphen and the month, so year code
                        // Y1 with month 3 gives Y1-3.
                        dr["AccMCode"] = drv["AccYCode"].ToString() + '-' + dr["Month"].ToString();
                        dr["AccMName"] = drv["AccYName"].ToString() + '-' + dr["Month"].ToString();
                        dr["IsCarryOver"] = false;
                        dr["IsDeleted"] = false;

                        ds.Tables["FAT_AccountingMonth"].Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the current period closed in memory only; the owning year is not checked here.
        /// </summary>
        private void btn_MonthClose_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("要关闭当前会计期间吗？", "请确认", 
                                        MessageBoxButtons.YesNo, 
                                        MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                if (bsM.Current != null)
                {
                    DataRowView drv = bsM.Current as DataRowView;
                    drv["IsCarryOver"] = true;
                }
            }
        }

        /// <summary>
        /// Reopening is refused while the owning year is closed. The flag is compared as text, so a
        /// DBNull flag reads as open and the period is reopened.
        /// </summary>
        private void btn_MonthOpen_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("要打开当前会计期间吗？", "请确认",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                if (bsY.Current != null)
                {
                    DataRowView drv = bsY.Current as DataRowView;
                    if (drv["IsCarryOver"].ToString()=="True")
                    {
                        MessageBox.Show("期间所属年度已经封帐，无法打开该期间", "系统提示");
                        return;
                    }
                    else {
                        if (bsM.Current != null)
                        {
                            DataRowView drvm = bsM.Current as DataRowView;
                            drvm["IsCarryOver"] = false;
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// The year flag flips only when every period of the year is closed; the same check applies
        /// when reopening the year. A year with no periods has flag 0 equal to a count of 0, so it
        /// toggles too.
        /// </summary>
        private void btn_End_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("您确定年度封帐/反年度封帐吗", "请确认",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                if (bsY.Current != null)
                {
                    DataRowView drv = bsY.Current as DataRowView;
                    DataRow[] drs = ds.Tables["FAT_AccountingMonth"].Select("AccYID=" + drv["AccYID"]);
                    int flag = 0;
                    foreach (DataRow dr in drs)
                    {
                        if (dr["IsCarryOver"].ToString() == "True")
                        {
                            flag = flag + 1;
                        }
                    }
                    if (flag == drs.Length)
                    {
                        drv["IsCarryOver"] = !Convert.ToBoolean(drv["IsCarryOver"]);
                    }
                    else
                    {
                        MessageBox.Show("该年度下有尚未关闭的会计期间", "系统提示");
                        return;
                    }
                }
            }
        }
    }
}
