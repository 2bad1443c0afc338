/*
 * A dialog that copies payment-method rows or team rows from a source store to a target store,
 * each picked in a search popup. The confirm handler reads the source rows through da and appends
 * new rows to the caller's DTPosPayment table without saving them. It then closes with
 * DialogResult.OK so the caller can persist the rows. The FunctionType given to the constructor
 * picks which table is read and which columns are filled.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;
using P001.M010;
namespace P005.M030
{
    public partial class F002 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The first value selects the FOT_PosPayment branch of the confirm handler and the second
        /// the FOT_PosTeam branch.
        /// </summary>
        public enum FunctionType
        {
            复制支付方式, 复制班组
        }
        #region 变量
        IRDataAccess da = null;
        public FunctionType _FunctionType;
        /// <summary>
        /// Receives the new rows in both modes, team rows included. It is never created here, so
        /// the caller must assign a table with the matching columns before the user confirms.
        /// </summary>
        public DataTable DTPosPayment = null;
        public int PosID = -1;
        #endregion
        public F002(IRDataAccess da, FunctionType FunctionType)
        {
            InitializeComponent();
            this.da = da;
            _FunctionType = FunctionType;
            // InitDate runs on Load, so both popups are configured before the form is first shown.
            this.Load += new EventHandler(F002_Load);
        }
        void F002_Load(object sender, EventArgs e)
        {
            InitDate();
        }
        #region 页面显示设置参数
        /// <summary>
        /// 窗口标题
        /// </summary>
        public string GroupText
        {
            set { gc.Text = value; }
        }
        #endregion
        #region 初始化数据
        void InitDate()
        {
            // Both popups display PosName and carry PosID and PosName, and the confirm handler
            // reads the chosen store from ValueList under the "PosID" key.
            pceb_TargetPos.DisplayMember = "PosName";
            pceb_TargetPos.FieldsList = new Fields[]
            {
                new Fields("PosID", "PosID"),
                new Fields("PosName", "PosName")
            };
            pceb_TargetPos.PopupTypeStyle = P001.M010.PopupType.PopupTypeAll;

            pceb_SourcePos.DisplayMember = "PosName";
            pceb_SourcePos.FieldsList = new Fields[]
            {
                new Fields("PosID", "PosID"),
                new Fields("PosName", "PosName")
            };
            pceb_SourcePos.PopupTypeStyle = P001.M010.PopupType.PopupTypeAll;
        }
        #endregion
        private void btn_UpdateDiscount_Click(object sender, EventArgs e)
        {
            // An empty ValueList means nothing has been picked in that popup yet.
            if (pceb_SourcePos.ValueList.Count == 0)
            {
                MessageBox.Show("请选择源门店！", "系统提示");
                return;
            }
            if (pceb_TargetPos.ValueList.Count == 0)
            {
                MessageBox.Show("请选择目标门店！", "系统提示");
                return;
            }
            // Equals on the two selected PosID values stops a store being copied onto itself.
            if (pceb_SourcePos.ValueList["PosID"].Equals(pceb_TargetPos.ValueList["PosID"]))
            {
                MessageBox.Show("复制和被复制的门店不能相同！");
                return;
            }
            if (_FunctionType == F002.FunctionType.复制支付方式)
            {

                // Quotes in the PosID are doubled before it is formatted into the literal. The
                // target's existing payments are also loaded so that codes it already has can be
                // skipped.
                String cmd = "Select * from FOT_PosPayment where PosID='{0}'";
                DataTable dtSource = da.DataSetLoad(ClientSys.User.HostName, "PosPayment", string.Format(cmd, Convert.ToString(this.pceb_SourcePos.ValueList["PosID"]).Replace("'", "''"))).Tables["PosPayment"];
                DataTable dtNew = da.DataSetLoad(ClientSys.User.HostName, "PosPayment", string.Format(cmd, Convert.ToString(this.pceb_TargetPos.ValueList["PosID"]).Replace("'", "''"))).Tables["PosPayment"];
                foreach (DataRow tempRow in dtSource.Rows)
                {
                    //首先在目标门店列表查找是否存在该支付方式，如果找到，则不进行添加，否则执行添加。
                    if (dtNew.Rows.Count > 0)
                    {
                        bool isFind = false;
                        foreach (DataRow newRow in dtNew.Rows)
                        {
                            // Codes are compared as strings. Example: source codes A, B, C against
                            // target B adds rows for A and C only. The check looks only at rows
                            // already loaded for the target, not at rows added earlier in this
                            // loop.
                            if (newRow["PaymentCode"].ToString() == tempRow["PaymentCode"].ToString())
                            {
                                isFind = true;
                                break;
                            }
                        }
                        if (isFind)
                            continue;
                    }

                    DataRow dataRow;
                    dataRow = this.DTPosPayment.NewRow();
                    // A fresh ID is requested from da for each copied row.
                    dataRow["PaymentID"] = da.GetTableID(ClientSys.User.HostName, "FOT_PosPayment");
                    // Only PosID is switched to the target; every other listed column is taken
                    // from the source row.
                    dataRow["PosID"] = this.pceb_TargetPos.ValueList["PosID"];
                    dataRow["PaymentCode"] = tempRow["PaymentCode"];
                    dataRow["PaymentName"] = tempRow["PaymentName"];
                    dataRow["Rate"] = tempRow["Rate"];
                    dataRow["CourseID"] = tempRow["CourseID"];
                    dataRow["IsCredit"] = tempRow["IsCredit"];
                    dataRow["ISNoChange"] = tempRow["ISNoChange"];
                    dataRow["IsDefault"] = tempRow["IsDefault"];
                    dataRow["IsRef"] = tempRow["IsRef"];
                    dataRow["PaymentType"] = tempRow["PaymentType"];
                    dataRow["IsUse"] = tempRow["IsUse"];
                    dataRow["Isperform"] = tempRow["Isperform"];
                    dataRow["IsDeleted"] = tempRow["IsDeleted"];
                    this.DTPosPayment.Rows.Add(dataRow);
                }
            }
            else if (_FunctionType == F002.FunctionType.复制班组)
            {
                // This branch has no duplicate check, so every source team row is appended even if
                // the target already has that TeamCode.
                string cmd = "select * from FOT_PosTeam where PosID='" + Convert.ToString(this.pceb_SourcePos.ValueList["PosID"]).Replace("'", "''") + "'";
                DataTable dtSource = da.DataSetLoad(ClientSys.User.HostName, "FOT_PosTeam", cmd).Tables["FOT_PosTeam"];
                foreach (DataRow tempRow in dtSource.Rows)
                {
                    DataRow dataRow;
                    dataRow = this.DTPosPayment.NewRow();
                    dataRow["TeamID"] = da.GetTableID(ClientSys.User.HostName, "FOT_PosTeam");
                    dataRow["PosID"] = this.pceb_TargetPos.ValueList["PosID"];
                    dataRow["TeamCode"] = tempRow["TeamCode"];
                    dataRow["TeamName"] = tempRow["TeamName"];
                    dataRow["IsDeleted"] = tempRow["IsDeleted"];
                    this.DTPosPayment.Rows.Add(dataRow);
                }
            }

            // Closes the modal dialog with the rows still unsaved. OK is also returned when the
            // source had no rows, with nothing added.
            this.DialogResult = DialogResult.OK;

        }

        private void btn_DiscountClose_Click(object sender, EventArgs e)
        {
            // Cancelling yields No rather than Cancel, so callers should test for OK.
            this.DialogResult = DialogResult.No;
        }
    }
}
