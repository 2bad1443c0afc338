/*
 * Lets an operator give coupons to one member's card, either as a whole welfare package or as
 * coupons picked one by one. The constructor stores the caller's DataSet and data-access object,
 * then ShowControl fills that shared DataSet's FCT_Card, VC_Coupons and VC_Welfare tables and
 * binds each one to its grid through its own BindingSource. Moving to another card runs
 * bsCard_CurrentChanged, which turns the OK button on or off by card status and reloads welfare
 * packages when the card type changes. btnOK_Click writes one multi-row INSERT into VC_VipCoupon
 * for the focused card, calls wxInterface.SendWxCouponMsg when the member has an open id, and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace P005.M070
{
    public partial class F003 : DevExpress.XtraEditors.XtraForm
    {

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraTab.XtraTabControl xTC_SelectCoupon;
        private DevExpress.XtraTab.XtraTabPage xtp_Welfare;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Owned by the caller and filled in place. It must already hold FCT_Card, VC_Coupons and
        /// VC_Welfare tables, because ShowControl clears them before merging.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Runs every query and insert against ClientSys.User.HostName.
        /// </summary>
        RemotingUtility.IRDataAccess da = null;
        private DevExpress.XtraGrid.GridControl gc_Card;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Card;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCardTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.GridControl gc_Welfare;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Welfare;
        private DevExpress.XtraGrid.Columns.GridColumn colWelfareCode;
        private DevExpress.XtraGrid.Columns.GridColumn colWelfareName;
        private DevExpress.XtraGrid.Columns.GridColumn colHorizonDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWelfareLocName;
        private DevExpress.XtraGrid.GridControl gc_Coupon;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Coupon;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colCLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponsName;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colValidity;
        private DevExpress.XtraGrid.Columns.GridColumn colReducePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        /// <summary>
        /// Member whose cards are loaded. It is set only by the three-argument constructor.
        /// </summary>
        private string vipid = "";
        /// <summary>
        /// Despite its name, it holds the CardTypeID whose welfare packages are loaded in
        /// VC_Welfare. It lets bsCard_CurrentChanged skip the reload when the card type has not
        /// changed.
        /// </summary>
        private string CurrentCardID = "";

        BindingSource bsCard = new BindingSource();
        BindingSource bsCoupon = new BindingSource();
        private System.Windows.Forms.Label LblExplain;
        BindingSource bsWelfare = new BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn WelfareName;
        private DevExpress.XtraGrid.Columns.GridColumn colResidueNum;

        /// <summary>
        /// ShowControl runs after InitializeComponent because it binds the grids that
        /// InitializeComponent creates.
        /// </summary>
        public F003(RemotingUtility.IRDataAccess da, DataSet ds, string vipid)
        {
            this.da = da;
            this.ds = ds;
            this.vipid = vipid;
            InitializeComponent();
            ShowControl();
        }

        /// <summary>
        /// Builds the controls only. No data is loaded and the grids stay unbound.
        /// </summary>
        public F003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns the value into a string and doubles each single quote, so it can sit inside a
        /// '...' SQL literal. For example, a'b becomes a''b. A null or DBNull value becomes an
        /// empty string.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no card loaded, the click does nothing.
                if (ds.Tables["FCT_Card"].Rows.Count > 0)
                {
                    // This is the row focused in gc_Card, since gc_Card is bound to bsCard.
                    DataRowView drv_card = (DataRowView)bsCard.Current;

                    // isnull turns a missing open id into '', and that empty string makes both
                    // branches skip the message.
                    string openid = da.GetFieldValue(ClientSys.User.HostName, "select isnull(WXOpenId,'') OpenId from fct_vip a \r\n                    inner join fct_card b on a.VIPID=b.VIPID where b.CardID='" + SqlEscape(drv_card["CardID"]) + "'").ToString();

                    // The branch is chosen by the selected tab's caption, so renaming the welfare
                    // tab's Text changes which branch runs.
                    if (xTC_SelectCoupon.SelectedTabPage.Text == "选择福利包")
                    {
                        DialogResult dr = MessageBox.Show("您确定派送已选福利包吗？", "系统提示", MessageBoxButtons.OKCancel,
                                                          MessageBoxIcon.Asterisk);
                        if (dr == DialogResult.OK)
                        {
                            //插入优惠券领取表
                            DataRowView drv_welfare = (DataRowView)bsWelfare.Current;

                            string SQL_WelfareCoupons =
                                "select * from VC_WelfareCoupons where WelfareID='" + SqlEscape(drv_welfare["WelfareID"]) + "'";
                            // Each returned row links one CouponsID to the package, and its Value
                            // column says how many of that coupon to issue.
                            DataTable dt_ds = da.DataSetLoad(ClientSys.User.HostName, "VC_WelfareCoupons", SQL_WelfareCoupons).Tables["VC_WelfareCoupons"];
                            // If the package has no coupon rows, nothing is inserted and the form
                            // stays open.
                            if (dt_ds.Rows.Count > 0)
                            {
                                // index runs across every coupon of the package, not per row. For
                                // example, rows with Value 2 and 1 give suffixes 001, 002 and 003.
                                int index = 0;
                                string Couponid = "";
                                string insertsql =
                                    "Insert into VC_VipCoupon(CouponID, SheetID, CouponCode, CardID, CouponsID, WelfareID, IsUse, IsDeleted,CreateDate,MarkerID,Remark) values";
                                for (int i = 0; i < dt_ds.Rows.Count; i++)
                                {
                                    for (int j = 0; j < Convert.ToInt32(dt_ds.Rows[i]["Value"]); j++)
                                    {
                                        index++;
                                        // Codes from one click differ through the index suffix,
                                        // even when TimeStamp returns the same millisecond. If
                                        // TimeStamp returns 1700000000123 and index is 12, the
                                        // code is 1700000000123012. PadLeft never shortens, so
                                        // index 1000 adds four digits.
                                        string code = TimeStamp() + index.ToString().PadLeft(3, '0');
                                        Couponid = Couponid + code + ",";
                                        // The same code is written to both CouponID and
                                        // CouponCode, and each tuple ends with a comma.
                                        insertsql = insertsql + " ('" + code + "',-1,'" + code + "','" + SqlEscape(drv_card["CardID"]) + "','" + SqlEscape(dt_ds.Rows[i]["CouponsID"]) + "','" + SqlEscape(drv_welfare["WelfareID"]) + "','0','0',getdate(),'" + SqlEscape(ClientSys.User.UserID) + "','会员管理手动发放福利包'),";
                                    }
                                }
                                // Cuts the comma after the last values tuple.
                                insertsql = insertsql.Substring(0, insertsql.Length - 1);
                                // Cuts the trailing comma, leaving a comma-separated list of the
                                // new codes for the message.
                                Couponid = Couponid.Substring(0, Couponid.Length - 1);
                                // All coupons of the package go in as one INSERT statement.
                                da.ExecuteSQL(ClientSys.User.HostName, insertsql);

                                //发送微信消息
                                if (openid != "")
                                    ClientSys.Driver.wxInterface.SendWxCouponMsg(openid, "幸运大礼包", DateTime.Now.ToString("yyyy-MM-dd"), "门店礼品申领", Couponid, "");

                                Close();
                            }
                        }
                    }
                    else
                    {
                        // IsSelect and CouponsNum are not returned by the coupon query in
                        // ShowControl, so they must already be columns of the caller's VC_Coupons
                        // table. Merge keeps them.
                        if (ds.Tables["VC_Coupons"].Select("IsSelect=1").Length == 0)
                        {
                            MessageBox.Show("请勾选优惠券！");
                            return;
                        }
                        if (ds.Tables["VC_Coupons"].Select("IsSelect=1 and CouponsNum<1").Length > 0)
                        {
                            MessageBox.Show("所选优惠券数量必须大于零");
                            return;
                        }
                        // A TotalNum of -1 is shown as unlimited in the query and is skipped here.
                        // Example: TotalNum 10, Received 8 and CouponsNum 3 give 2 < 3, so the
                        // send is refused.
                        if (ds.Tables["VC_Coupons"].Select("IsSelect=1 and TotalNum<>-1 and TotalNum-Received < CouponsNum").Length > 0)
                        {
                            MessageBox.Show("所选优惠券剩余数量不足");
                            return;
                        }

                        DialogResult dr = MessageBox.Show("您确定派送已选优惠券吗？", "系统提示", MessageBoxButtons.OKCancel,
                                                          MessageBoxIcon.Asterisk);
                        if (dr == DialogResult.OK)
                        {
                            //插入优惠券领取表
                            DataRow[] rows = ds.Tables["VC_Coupons"].Select("IsSelect=1");
                            int index = 0;
                            string Couponid = "";
                            string insertsql =
                                "Insert into VC_VipCoupon(CouponID, SheetID, CouponCode, CardID, CouponsID, WelfareID, IsUse, IsDeleted,CreateDate,MarkerID,Remark) values";
                            foreach (DataRow dr2 in rows)
                            {
                                // CouponsNum copies of each ticked coupon are issued, all with
                                // index suffixes from one running counter.
                                for (int i = 0; i < Convert.ToInt32(dr2["CouponsNum"]); i++)
                                {
                                    index++;
                                    string code = TimeStamp() + index.ToString().PadLeft(3, '0');
                                    Couponid = Couponid + code + ",";
                                    // Unlike the welfare branch, WelfareID is written as '-1'.
                                    insertsql = insertsql + " ('" + code + "',-1,'" + code + "','" + SqlEscape(drv_card["CardID"]) + "','" + SqlEscape(dr2["CouponsID"]) + "','-1','0','0',getdate(),'" + SqlEscape(ClientSys.User.UserID) + "','会员管理手动发放优惠券'),";
                                }
                            }
                            insertsql = insertsql.Substring(0, insertsql.Length - 1);
                            Couponid = Couponid.Substring(0, Couponid.Length - 1);

                            da.ExecuteSQL(ClientSys.User.HostName, insertsql);

                            if (openid != "")
                                ClientSys.Driver.wxInterface.SendWxCouponMsg(openid, "幸运大礼包", DateTime.Now.ToString("yyyy-MM-dd"), "门店礼品申领", Couponid, "");

                            Close();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, including one in the SQL or the message call, ends here and leaves
                // the form open.
                MessageBox.Show("程序出错：" + ex.ToString());
            }

        }
        /// <summary>
        /// Returns whole milliseconds since 1970-01-01 UTC as a decimal string. Convert.ToInt64
        /// rounds the fractional part to the nearest integer.
        /// </summary>
        static string TimeStamp()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// 显示主界面内容
        /// </summary>
        public void ShowControl()
        {
            try
            {
                // All three sources share ds, so they read the same tables that btnOK_Click reads.
                bsCard.DataSource = ds;
                bsCard.DataMember = "FCT_Card";
                bsCoupon.DataSource = ds;
                bsCoupon.DataMember = "VC_Coupons";
                bsWelfare.DataSource = ds;
                bsWelfare.DataMember = "VC_Welfare";
                // Each call adds another handler, so calling ShowControl twice makes every card
                // change run the handler twice.
                bsCard.CurrentChanged += new EventHandler(bsCard_CurrentChanged);

                // Clears old rows first, because Merge would otherwise add the new member's rows
                // beside them.
                ds.Tables["FCT_Card"].Clear();
                ds.Tables["VC_Coupons"].Clear();

                string sqlcard =
                    "Select *,FCD_CardType.Name as CardTypeName From FCT_Card left join FCD_CardType on FCD_CardType.ID = FCT_Card.CardTypeID  where VIPID = '" +
                    SqlEscape(vipid) + "'";
                // Lists active, non-deleted coupons of the current location or of a location with
                // LocTypeID 1. A coupon qualifies only if it is day-count based (TimeRange 0) or
                // its EndDate plus one day has not passed, and only if its stock is unlimited or
                // still above zero. ReducePrice1, Validity and ResidueNum are display strings
                // built in SQL.
                string sqlcoupun =
                        " Select a.CouponsID, a.CouponsCode, a.CouponsName, a.CouponsType, CAST(LowSaleNum AS decimal(18,2)) LowSaleNum, CAST(a.ReducePrice AS decimal(18,2)) ReducePrice, a.TotalNum, a.Received, a.Used,\r\n                    a.TimeRange, a.DayNum, a.BeginDate,a.EndDate, a.CreateDate, a.Remark, a.MakerID, a.LocID, a.StatusID,LocName, case when CONVERT(nvarchar(20),TotalNum)='-1' then '不限制' else CONVERT(nvarchar(20),TotalNum) end [TotalNum1],\r\n                    case when CONVERT(nvarchar(20),CouponsType)='0' then '立减 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,2))) +' 元' else '打 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,1))) +' 折' end [ReducePrice1],Maker.UserName AS MakerName,\r\n                    case when TimeRange=0 then '领取 '+ CONVERT(nvarchar(20),DayNum) +' 天内有效' else CONVERT(varchar(100), BeginDate, 111) +' ~ '+CONVERT(varchar(100), EndDate, 111)  end [Validity],case when CheckGoods=0 then '全部商品' else '指定商品' end [CheckGoods1],case when a.TotalNum=-1 then '无限制' else  cast((a.TotalNum-a.Received) as nvarchar(10)) End [ResidueNum]\r\n                    from VC_Coupons a left join FOT_User AS Maker on a.MakerID = Maker.UserID left join FOT_Location b on a.LocID=b.LocID where 1=1 and a.StatusID=1 and isnull(a.IsDeleted,0) =0 and ((case when a.TimeRange=1 then a.EndDate+1 end) >= GETDATE() or a.TimeRange=0) and (a.LocID='" + SqlEscape(ClientSys.User.LocationID) + "' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 ) and (a.TotalNum=-1 or a.TotalNum-a.Received>0) order by a.CouponsID desc";


                // Merges the loaded table into ds by table name.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FCT_Card", sqlcard));
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "VC_Coupons", sqlcoupun));

                // Welfare packages depend on the card type, so they are loaded only when the
                // member has a card.
                if (ds.Tables["FCT_Card"].Rows.Count > 0)
                {
                    ds.Tables["VC_Welfare"].Clear();
                    // Starts with the first card's type, which is expected to be current right
                    // after loading.
                    CurrentCardID = ds.Tables["FCT_Card"].Rows[0]["CardTypeID"].ToString();
                    // Keeps packages linked to the card type through BRR_CardTypeWelfare and
                    // inside their date range, where EndDate + 1 counts the whole last day. A
                    // package is dropped if any of its coupons has less stock left than its Value,
                    // is deleted, or has a fixed range that has ended.
                    string sqlwelfare =
                        "select *,CONVERT(varchar(100), BeginDate, 23)+' ~ '+CONVERT(varchar(100), EndDate, 23) [HorizonDate] from VC_Welfare a \r\n                        left join FOT_Location b on a.LocID=b.LocID where (a.LocID='" + SqlEscape(ClientSys.User.LocationID) + "' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 )\r\n                         and a.StatusID=1 and isnull(a.IsDeleted,0)=0 and a.WelfareID in (select WelfareID from BRR_CardTypeWelfare where TypeID='" + SqlEscape(CurrentCardID) + "') and BeginDate<=GETDATE() and EndDate +1>=GETDATE()\r\n                        and  a.WelfareID not in (select a.WelfareID from VC_WelfareCoupons a left join VC_Coupons b on a.CouponsID=b.CouponsID where \r\n\t\t\t\t\t\t\t(case when b.TotalNum!=-1 then case when a.value>b.TotalNum-Received then 1 end end)=1 or b.IsDeleted=1 \r\n\t\t\t\t\t\t\tor (case when b.TimeRange=1 then case when EndDate+1 <= GETDATE() then 1 end end)=1) order by a.WelfareID";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "VC_Welfare", sqlwelfare));
                }
                // Grids are bound after the data is in place.
                gc_Card.DataSource = bsCard;
                gc_Coupon.DataSource = bsCoupon;
                gc_Welfare.DataSource = bsWelfare;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the focused card changes. OK is enabled only for CardStatusID "1", the value
        /// the status combo shows as 有效. Welfare is reloaded only when the new card's type differs
        /// from CurrentCardID.
        /// </summary>
        private void bsCard_CurrentChanged(object sender, EventArgs e)
        {
            if (ds.Tables["FCT_Card"].Rows.Count > 0)
            {
                DataRowView drv1 = (DataRowView)bsCard.Current;
                if (drv1["CardStatusID"].ToString() == "1")
                {
                    LblExplain.Visible = false;
                    btnOK.Enabled = true;
                }
                else
                {
                    LblExplain.Visible = true;
                    btnOK.Enabled = false;
                }

                if (CurrentCardID != drv1["CardTypeID"].ToString())
                {
                    CurrentCardID = drv1["CardTypeID"].ToString();
                    // Old packages are cleared so that only the new card type's packages stay
                    // listed.
                    ds.Tables["VC_Welfare"].Clear();
                    string sqlwelfare =
                       "select *,CONVERT(varchar(100), BeginDate, 23)+' ~ '+CONVERT(varchar(100), EndDate, 23) [HorizonDate] from VC_Welfare a \r\n                        left join FOT_Location b on a.LocID=b.LocID where (a.LocID='" + SqlEscape(ClientSys.User.LocationID) + "' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 )\r\n                         and a.StatusID=1 and isnull(a.IsDeleted,0)=0 and a.WelfareID in (select WelfareID from BRR_CardTypeWelfare where TypeID='" + SqlEscape(CurrentCardID) + "') and BeginDate<=GETDATE() and EndDate +1>=GETDATE()\r\n                        and  a.WelfareID not in (select a.WelfareID from VC_WelfareCoupons a left join VC_Coupons b on a.CouponsID=b.CouponsID where \r\n\t\t\t\t\t\t\t(case when b.TotalNum!=-1 then case when a.value>b.TotalNum-Received then 1 end end)=1 or b.IsDeleted=1 \r\n\t\t\t\t\t\t\tor (case when b.TimeRange=1 then case when EndDate+1 <= GETDATE() then 1 end end)=1) order by a.WelfareID";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "VC_Welfare", sqlwelfare));
                }

            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer's components container, which owns imageList1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the card grid at the top, the tab control with the welfare and coupon grids in
        /// the middle, and the OK and Cancel panel at the bottom. The welfare tab is selected at
        /// start, and btnCancel closes the form with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Card = new DevExpress.XtraGrid.GridControl();
            this.gv_Card = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.LblExplain = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xTC_SelectCoupon = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_Welfare = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Welfare = new DevExpress.XtraGrid.GridControl();
            this.gv_Welfare = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWelfareCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WelfareName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHorizonDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWelfareLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Coupon = new DevExpress.XtraGrid.GridControl();
            this.gv_Coupon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReducePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colResidueNum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Card)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Card)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xTC_SelectCoupon)).BeginInit();
            this.xTC_SelectCoupon.SuspendLayout();
            this.xtp_Welfare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Welfare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Welfare)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Coupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Coupon)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_Card);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(603, 218);
            this.panelControl2.TabIndex = 24;
            this.panelControl2.Text = "panelControl2";
            // 
            // gc_Card
            // 
            this.gc_Card.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Card.EmbeddedNavigator
            // 
            this.gc_Card.EmbeddedNavigator.Name = "";
            this.gc_Card.Location = new System.Drawing.Point(2, 2);
            this.gc_Card.MainView = this.gv_Card;
            this.gc_Card.Name = "gc_Card";
            this.gc_Card.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_Status});
            this.gc_Card.Size = new System.Drawing.Size(599, 214);
            this.gc_Card.TabIndex = 12;
            this.gc_Card.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Card});
            // 
            // gv_Card
            // 
            this.gv_Card.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Card.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Card.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCardCode,
            this.colCardTypeName,
            this.colCardStatusID,
            this.colCreateDate});
            this.gv_Card.GridControl = this.gc_Card;
            this.gv_Card.Name = "gv_Card";
            this.gv_Card.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Card.OptionsView.ShowAutoFilterRow = true;
            this.gv_Card.OptionsView.ShowDetailButtons = false;
            this.gv_Card.OptionsView.ShowGroupPanel = false;
            // 
            // colCardCode
            // 
            this.colCardCode.Caption = "卡号";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.Visible = true;
            this.colCardCode.VisibleIndex = 0;
            this.colCardCode.Width = 187;
            // 
            // colCardTypeName
            // 
            this.colCardTypeName.Caption = "卡类型";
            this.colCardTypeName.FieldName = "CardTypeName";
            this.colCardTypeName.Name = "colCardTypeName";
            this.colCardTypeName.Visible = true;
            this.colCardTypeName.VisibleIndex = 1;
            this.colCardTypeName.Width = 145;
            // 
            // colCardStatusID
            // 
            this.colCardStatusID.Caption = "状态";
            this.colCardStatusID.ColumnEdit = this.ricb_Status;
            this.colCardStatusID.FieldName = "CardStatusID";
            this.colCardStatusID.Name = "colCardStatusID";
            this.colCardStatusID.OptionsColumn.ReadOnly = true;
            this.colCardStatusID.Visible = true;
            this.colCardStatusID.VisibleIndex = 3;
            this.colCardStatusID.Width = 113;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未分配", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已注销", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过期", 4, -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "创建日期";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 135;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.LblExplain);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 483);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(603, 36);
            this.panelControl1.TabIndex = 32;
            this.panelControl1.Text = "panelControl1";
            // 
            // LblExplain
            // 
            this.LblExplain.AutoSize = true;
            this.LblExplain.ForeColor = System.Drawing.Color.Gray;
            this.LblExplain.Location = new System.Drawing.Point(433, 16);
            this.LblExplain.Name = "LblExplain";
            this.LblExplain.Size = new System.Drawing.Size(103, 14);
            this.LblExplain.TabIndex = 9;
            this.LblExplain.Text = "此卡非有效状态！";
            this.LblExplain.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(188, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确　定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(340, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取　消";
            // 
            // xTC_SelectCoupon
            // 
            this.xTC_SelectCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTC_SelectCoupon.Location = new System.Drawing.Point(0, 218);
            this.xTC_SelectCoupon.Name = "xTC_SelectCoupon";
            this.xTC_SelectCoupon.SelectedTabPage = this.xtp_Welfare;
            this.xTC_SelectCoupon.Size = new System.Drawing.Size(603, 265);
            this.xTC_SelectCoupon.TabIndex = 34;
            this.xTC_SelectCoupon.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_Welfare,
            this.xtraTabPage2});
            this.xTC_SelectCoupon.Text = "xTC_SelectCoupon";
            // 
            // xtp_Welfare
            // 
            this.xtp_Welfare.Controls.Add(this.gc_Welfare);
            this.xtp_Welfare.Name = "xtp_Welfare";
            this.xtp_Welfare.Size = new System.Drawing.Size(594, 233);
            this.xtp_Welfare.Text = "选择福利包";
            // 
            // gc_Welfare
            // 
            this.gc_Welfare.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Welfare.EmbeddedNavigator
            // 
            this.gc_Welfare.EmbeddedNavigator.Name = "";
            this.gc_Welfare.Location = new System.Drawing.Point(0, 0);
            this.gc_Welfare.MainView = this.gv_Welfare;
            this.gc_Welfare.Name = "gc_Welfare";
            this.gc_Welfare.Size = new System.Drawing.Size(594, 233);
            this.gc_Welfare.TabIndex = 13;
            this.gc_Welfare.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Welfare});
            // 
            // gv_Welfare
            // 
            this.gv_Welfare.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Welfare.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Welfare.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWelfareCode,
            this.WelfareName,
            this.colHorizonDate,
            this.colWelfareLocName});
            this.gv_Welfare.GridControl = this.gc_Welfare;
            this.gv_Welfare.Name = "gv_Welfare";
            this.gv_Welfare.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Welfare.OptionsView.ShowAutoFilterRow = true;
            this.gv_Welfare.OptionsView.ShowDetailButtons = false;
            this.gv_Welfare.OptionsView.ShowGroupPanel = false;
            // 
            // colWelfareCode
            // 
            this.colWelfareCode.Caption = "福利包编号";
            this.colWelfareCode.FieldName = "WelfareCode";
            this.colWelfareCode.Name = "colWelfareCode";
            this.colWelfareCode.OptionsColumn.ReadOnly = true;
            this.colWelfareCode.Visible = true;
            this.colWelfareCode.VisibleIndex = 0;
            this.colWelfareCode.Width = 115;
            // 
            // WelfareName
            // 
            this.WelfareName.Caption = "福利包名称";
            this.WelfareName.FieldName = "WelfareName";
            this.WelfareName.Name = "WelfareName";
            this.WelfareName.OptionsColumn.ReadOnly = true;
            this.WelfareName.Visible = true;
            this.WelfareName.VisibleIndex = 1;
            this.WelfareName.Width = 130;
            // 
            // colHorizonDate
            // 
            this.colHorizonDate.Caption = "领取日期范围";
            this.colHorizonDate.FieldName = "HorizonDate";
            this.colHorizonDate.Name = "colHorizonDate";
            this.colHorizonDate.OptionsColumn.ReadOnly = true;
            this.colHorizonDate.Visible = true;
            this.colHorizonDate.VisibleIndex = 2;
            this.colHorizonDate.Width = 168;
            // 
            // colWelfareLocName
            // 
            this.colWelfareLocName.Caption = "创建地点";
            this.colWelfareLocName.FieldName = "LocName";
            this.colWelfareLocName.Name = "colWelfareLocName";
            this.colWelfareLocName.OptionsColumn.ReadOnly = true;
            this.colWelfareLocName.Visible = true;
            this.colWelfareLocName.VisibleIndex = 3;
            this.colWelfareLocName.Width = 156;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gc_Coupon);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(594, 233);
            this.xtraTabPage2.Text = "选择优惠券";
            // 
            // gc_Coupon
            // 
            this.gc_Coupon.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Coupon.EmbeddedNavigator
            // 
            this.gc_Coupon.EmbeddedNavigator.Name = "";
            this.gc_Coupon.Location = new System.Drawing.Point(0, 0);
            this.gc_Coupon.MainView = this.gv_Coupon;
            this.gc_Coupon.Name = "gc_Coupon";
            this.gc_Coupon.Size = new System.Drawing.Size(594, 233);
            this.gc_Coupon.TabIndex = 13;
            this.gc_Coupon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Coupon});
            // 
            // gv_Coupon
            // 
            this.gv_Coupon.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Coupon.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Coupon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colCLocName,
            this.colCouponsName,
            this.colValidity,
            this.colReducePrice,
            this.colNum,
            this.colResidueNum});
            this.gv_Coupon.GridControl = this.gc_Coupon;
            this.gv_Coupon.Images = this.imageList1;
            this.gv_Coupon.Name = "gv_Coupon";
            this.gv_Coupon.OptionsSelection.MultiSelect = true;
            this.gv_Coupon.OptionsView.ShowAutoFilterRow = true;
            this.gv_Coupon.OptionsView.ShowGroupPanel = false;
            this.gv_Coupon.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 20;
            // 
            // colCLocName
            // 
            this.colCLocName.Caption = "创建地点";
            this.colCLocName.FieldName = "LocName";
            this.colCLocName.Name = "colCLocName";
            this.colCLocName.OptionsColumn.ReadOnly = true;
            this.colCLocName.Visible = true;
            this.colCLocName.VisibleIndex = 1;
            this.colCLocName.Width = 98;
            // 
            // colCouponsName
            // 
            this.colCouponsName.Caption = "优惠券名称";
            this.colCouponsName.FieldName = "CouponsName";
            this.colCouponsName.Name = "colCouponsName";
            this.colCouponsName.OptionsColumn.ReadOnly = true;
            this.colCouponsName.Visible = true;
            this.colCouponsName.VisibleIndex = 2;
            this.colCouponsName.Width = 130;
            // 
            // colValidity
            // 
            this.colValidity.Caption = "有效期";
            this.colValidity.FieldName = "Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.OptionsColumn.ReadOnly = true;
            this.colValidity.Visible = true;
            this.colValidity.VisibleIndex = 3;
            this.colValidity.Width = 118;
            // 
            // colReducePrice
            // 
            this.colReducePrice.Caption = "面值";
            this.colReducePrice.FieldName = "ReducePrice1";
            this.colReducePrice.Name = "colReducePrice";
            this.colReducePrice.OptionsColumn.ReadOnly = true;
            this.colReducePrice.Visible = true;
            this.colReducePrice.VisibleIndex = 4;
            this.colReducePrice.Width = 82;
            // 
            // colNum
            // 
            this.colNum.Caption = "发放数量";
            this.colNum.DisplayFormat.FormatString = "{0:N0}";
            this.colNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNum.FieldName = "CouponsNum";
            this.colNum.Name = "colNum";
            this.colNum.Visible = true;
            this.colNum.VisibleIndex = 6;
            this.colNum.Width = 74;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // colResidueNum
            // 
            this.colResidueNum.Caption = "可用量";
            this.colResidueNum.FieldName = "ResidueNum";
            this.colResidueNum.Name = "colResidueNum";
            this.colResidueNum.OptionsColumn.ReadOnly = true;
            this.colResidueNum.Visible = true;
            this.colResidueNum.VisibleIndex = 5;
            this.colResidueNum.Width = 68;
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 519);
            this.ControlBox = false;
            this.Controls.Add(this.xTC_SelectCoupon);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F003";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "派送优惠券";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Card)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Card)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xTC_SelectCoupon)).EndInit();
            this.xTC_SelectCoupon.ResumeLayout(false);
            this.xtp_Welfare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Welfare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Welfare)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Coupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Coupon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
