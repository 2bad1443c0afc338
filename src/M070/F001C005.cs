/*
 * Batch-sends coupons to VIP members. The user first ticks card types in the popup grid; its OK
 * button turns them into the comma-separated CardTypeID list. Search then loads active VIPs
 * holding cards of those types, optionally limited to a point range, along with the welfare
 * packages and coupons on offer. Send takes the checked VIPs plus the row tracked in ldr, builds a
 * "CouponsID,count" string, confirms the SMS/WeChat choice and opens F004. When F004 returns Yes,
 * it saves through the parent F001 and pushes the batch by SheetID. chkState, autoClick and ldr
 * are shared by the select-all logic and the row-change handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;
using System.Data.SqlClient;
using ClientUtility;
using DevReport;

namespace P005.M070
{
    public partial class F001C005 : ModuleControl
    {
        DataTable dtVipInfo;
        DataTable dtVcWelfare;
        DataTable dtVcCoupons;
        DataTable dtCardType;
        BindingSource bsWelfare = new BindingSource();
        /// <summary>
        /// Comma-separated IDs of the card types ticked when the popup's OK was pressed, e.g.
        /// "2,5". Search refuses to run while it is empty, and it is spliced into the SQL IN (...)
        /// list.
        /// </summary>
        string CardTypeID = "";
        /// <summary>
        /// Parent form; btnSend_Click calls its Save after F004 confirms.
        /// </summary>
        F001 fp;
        /// <summary>
        /// Holds the VIP row most recently checked by hand, or the first grid row after a
        /// select-all. Both paths clear the list before adding, so it never holds more than one
        /// row.
        /// </summary>
        List<DataRow> ldr = new List<DataRow>();

        /// <summary>
        /// True after a select-all click has checked every row. A new search or any manual checkbox
        /// change resets it to false, so the next select-all checks all rows again.
        /// </summary>
        bool chkState = false;
        /// <summary>
        /// Set just before each programmatic SetRowCellValue so dtVipInfo_RowChanged skips its ldr
        /// bookkeeping; the handler resets it to false on every call.
        /// </summary>
        bool autoClick = false;
        RemotingUtility.IRDataAccess da = null;

        public F001C005()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ds goes to the base ModuleControl; btnSend_Click later reads ds and passes it on to
        /// F004.
        /// </summary>
        public F001C005(RemotingUtility.IRDataAccess da,DataSet ds,F001 fp)
            : base(ds)
        {
            this.da = da;
            this.fp = fp;
            InitializeComponent();
           
        }

        #region 重写事件
        /// <summary>
        /// 控件加载事件
        /// </summary>
        public override void LoadControl()
        {

            // Replaces any data-access object given to the constructor with one from the user's
            // remoting factory.
            da = User.RemotingFactory.CreatePDataAccess();
        }

        /// <summary>
        /// 读取视图表结构
        /// </summary>
        protected override void GetGridLayout()
        {
            base.GetGridLayout();
        }
        /// <summary>
        /// 显示控件事件
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                
            }
            catch
            {

            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 积分段文本框，只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace (char code 8) through; every other key is swallowed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 查找按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (CardTypeID == "")
            {
                MessageBox.Show("您还未选择卡类型！");
                return;
            }
            // The inner query maps Sex 0 to 女 and anything else to 男, turns null mobile and WeChat
            // values into empty strings, uses today for a null birthday and sums BP_JF points over
            // the VIP's cards. The inner join keeps only VIPs owning at least one card of the
            // chosen types, with cardNum as that count, and only Status=1 VIPs are returned.
            string Sql = @"select a.*,b.cardNum from (select case when Sex=0 then '女' else '男' end as [Sex],a.VIPID,VipCode,VipName,HelpCode,isnull(Mobile,'') Mobile,
            isnull(WXUserName,'') wxName, CONVERT(varchar(10), isnull(Birthday, getdate()), 120) as Birthday,isnull(Point,0) Point,a.Status,isnull(A.WXOpenId,'') WXOpenId
            from FCT_VIP a left join (select SUM(Point) Point,VIPID from BP_JF a left join FCT_Card b on a.CardID=b.CardID group by VIPID) jf 
            on jf.VIPID=a.VIPID) a inner join (select VIPID,COUNT(1) cardNum from FCT_Card where CardTypeID in (" + CardTypeID + @") group by VIPID) b 
            on a.VIPID=b.vipid where a.Status=1";
            // An empty box adds no bound. Text that fails to parse ends the search with no
            // message. NumberStyles.Number allows group separators, so "1,000" and "5000" add "
            // and a.Point>=1000 and a.Point<=5000".
            if (tbBeginPoint.Text.ToString().Trim() != "")
            {
                decimal beginPoint;
                if (!decimal.TryParse(tbBeginPoint.Text.ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out beginPoint))
                    return;
                Sql += " and a.Point>=" + beginPoint.ToString(CultureInfo.InvariantCulture);
            }
            if (tbEndPoint.Text.ToString().Trim() != "")
            {
                decimal endPoint;
                if (!decimal.TryParse(this.tbEndPoint.Text.ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out endPoint))
                    return;
                Sql += " and a.Point<=" + endPoint.ToString(CultureInfo.InvariantCulture);
            }
            DevExpress.Utils.WaitDialogForm wd = new DevExpress.Utils.WaitDialogForm("请稍候...", "正在查询");
            wd.TopMost = false;
            try
            {
              
                dtVipInfo = da.DataSetLoad(User.HostName, "fct_vip", Sql).Tables[0];
                // chk is the VIP checkbox column; it comes after the 12 query columns (11 from the
                // inner select plus cardNum), so its index is 12, which the RowChanged handler
                // relies on.
                dtVipInfo.Columns.Add("chk", System.Type.GetType("System.Boolean"));
                dtVipInfo.Columns["chk"].DefaultValue = false.ToString();
                chkState = false;
                gc_VipInfo.DataSource = dtVipInfo;

                // Lists packages created at the user's location or at any LocTypeID=1 location
                // that are active, not deleted, and in date, with the end day counted in through
                // EndDate+1. A package is excluded when any of its coupons lacks stock for its
                // Value (TotalNum -1 means unlimited), is deleted, or has a fixed date range that
                // has ended. HorizonDate is shown as "yyyy-mm-dd ~ yyyy-mm-dd".
                string Sql1 = @"select *,CONVERT(varchar(100), BeginDate, 23)+' ~ '+CONVERT(varchar(100), EndDate, 23) [HorizonDate] from VC_Welfare a 
                        left join FOT_Location b on a.LocID=b.LocID where (a.LocID='" + User.LocationID + @"' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 )
                         and a.StatusID=1 and isnull(a.IsDeleted,0)=0 and BeginDate<=GETDATE() and EndDate +1>=GETDATE() and  a.WelfareID not in (select a.WelfareID from VC_WelfareCoupons a 
                         left join VC_Coupons b on a.CouponsID=b.CouponsID where (case when b.TotalNum!=-1 then case when a.value>b.TotalNum-Received then 1 end end)=1 or b.IsDeleted=1 or 
                         (case when b.TimeRange=1 then case when EndDate+1 <= GETDATE() then 1 end end)=1) order by a.WelfareID";
                                // ReducePrice1 reads "立减 X 元" for CouponsType 0 and "打 X 折"
                                // otherwise. Validity gives a day count when TimeRange is 0 and a
                                // date range when it is 1. ResidueNum is TotalNum-Received, or 无限制
                                // when TotalNum is -1. Only active, undeleted, unexpired coupons
                                // with stock left at the allowed locations are returned.
                                string Sql2 = @" Select a.CouponsID, a.CouponsCode, a.CouponsName, a.CouponsType, CAST(LowSaleNum AS decimal(18,2)) LowSaleNum, CAST(a.ReducePrice AS decimal(18,2)) ReducePrice, a.TotalNum, a.Received, a.Used,
                    a.TimeRange, a.DayNum, a.BeginDate,a.EndDate, a.CreateDate, a.Remark, a.MakerID, a.LocID, a.StatusID,LocName, case when CONVERT(nvarchar(20),TotalNum)='-1' then '不限制' else CONVERT(nvarchar(20),TotalNum) end [TotalNum1],
                    case when CONVERT(nvarchar(20),CouponsType)='0' then '立减 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,2))) +' 元' else '打 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,1))) +' 折' end [ReducePrice1],Maker.UserName AS MakerName,
                    case when TimeRange=0 then '领取 '+ CONVERT(nvarchar(20),DayNum) +' 天内有效' else CONVERT(varchar(100), BeginDate, 111) +' ~ '+CONVERT(varchar(100), EndDate, 111)  end [Validity],case when CheckGoods=0 then '全部商品' else '指定商品' end [CheckGoods1],case when a.TotalNum=-1 then '无限制' else  cast((a.TotalNum-a.Received) as nvarchar(10)) End [ResidueNum]
                    from VC_Coupons a left join FOT_User AS Maker on a.MakerID = Maker.UserID left join FOT_Location b on a.LocID=b.LocID where 1=1 and a.StatusID=1 and isnull(a.IsDeleted,0) =0 and ((case when a.TimeRange=1 then a.EndDate+1 end) >= GETDATE() or a.TimeRange=0) and (a.LocID='" + User.LocationID + @"' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 ) and (a.TotalNum=-1 or a.TotalNum-a.Received>0) order by a.CouponsID desc";   
                dtVcWelfare = da.DataSetLoad(User.HostName, "VC_Welfare", Sql1).Tables[0];              
                dtVcCoupons = da.DataSetLoad(User.HostName, "VC_Coupons",Sql2).Tables[0];

                DataTable dtBRR_CardTypeWelfare = da.DataSetLoad(User.HostName, "BRR_CardTypeWelfare", @"select WelfareID,TypeID from BRR_CardTypeWelfare").Tables[0];
                // The index advances only when a row is kept, because RemoveAt shifts the next row
                // into slot i.
                for (int i = 0; i < dtVcWelfare.Rows.Count; ) 
                {
                    bool di = false;
                    DataRow[] drsw=dtBRR_CardTypeWelfare.Select("WelfareID=" + dtVcWelfare.Rows[i]["WelfareID"].ToString());
                    // A package survives only if BRR_CardTypeWelfare links it to every card type
                    // currently ticked in the popup. With types 2 and 5 ticked, a package linked
                    // only to type 2 is removed.
                    foreach (DataRow dr in dtCardType.Select("IsSelected=1"))
	                {
                        if (dtBRR_CardTypeWelfare.Select("WelfareID=" + dtVcWelfare.Rows[i]["WelfareID"].ToString() + " and TypeID=" + dr["ID"].ToString()).Length==0)
                        {
                            di = true;
                        }
	                }
                    if(di)
                    {
                        dtVcWelfare.Rows.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }

                dtVcCoupons.Columns.Add("IsSelect", System.Type.GetType("System.Boolean"));
                dtVcCoupons.Columns["IsSelect"].DefaultValue = false.ToString();
                // CouponsNum stays null until the user types a count; btnSend_Click rejects a
                // checked coupon without one.
                dtVcCoupons.Columns.Add("CouponsNum", System.Type.GetType("System.Int32"));

                bsWelfare.DataSource = dtVcWelfare;

                // A fresh dtVipInfo is loaded on each search, so the handler is attached to the
                // new table each time.
                dtVipInfo.RowChanged += new DataRowChangeEventHandler(dtVipInfo_RowChanged);
                gc_Welfare.DataSource = bsWelfare;
                gc_Coupon.DataSource = dtVcCoupons;

                wd.Close();
            }
            catch (Exception)
            {
                // Any failure during loading only closes the wait dialog; grids keep whatever was
                // assigned before the error.
                wd.Close();
            }
        }
        void dtVipInfo_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!autoClick)
            {
                if (chkState)
                    chkState = false;
                // Index 12 is the chk column. An unchecked row leaves ldr, and a checked row
                // replaces whatever ldr held.
                if (e.Row.ItemArray[12].ToString() == bool.FalseString)//复选框选中为false时
                {
                    DataRow dr = e.Row;
                        ldr.Remove(dr);
                }
                else//复选框选中为true时
                {
                    ldr.Clear();
                    DataRow dr = e.Row;
                    ldr.Add(dr);//将当前状态为true的行记录加入到一个数组中，防止该行记录被覆盖
                }
            }
            autoClick = false;
        }
        /// <summary>
        /// 派送按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (dtVipInfo == null)
            {
                MessageBox.Show("请先查询您要发送的VIP客户");
                return;
            }
            // Rows with chk true, plus ldr's row if it still belongs to the current table, is not
            // detached and is not already listed.
            List<DataRow> drVip = new List<DataRow>(dtVipInfo.Select("chk=1"));
            if(ldr.Count>0 && ldr[0].Table == dtVipInfo && ldr[0].RowState != DataRowState.Detached && !drVip.Contains(ldr[0]))
                drVip.Add(ldr[0]);
            
            string CouponsVal = "";
            if (drVip.Count == 0)
            {
                MessageBox.Show("请选择需要发券的VIP客户");
                return;
            }
            // The branch depends on the selected tab's caption text, so renaming that tab page
            // changes which path runs.
            if (xTC_SelectCoupon.SelectedTabPage.Text == "选择福利包")
            {
                // A welfare package is chosen by the binding source's current (focused) row, not
                // by a checkbox.
                DataRowView drv = (DataRowView)bsWelfare.Current;
                if (drv == null)
                {
                    MessageBox.Show("请先选择您需要发送的福利包或优惠券");
                    return;
                }
                string sql = "select * from VC_WelfareCoupons where WelfareID='" + drv["WelfareID"] + "'";
                DataTable dt = da.DataSetLoad(User.HostName, "0", sql).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    // Builds "CouponsID,Value" pairs joined by ';'; coupons 3 (value 2) and 7
                    // (value 1) give "3,2;7,1".
                    CouponsVal += (CouponsVal == "") ? dr["CouponsID"].ToString() + "," + dr["Value"].ToString() : ";" + dr["CouponsID"].ToString() + "," + dr["Value"].ToString();
                }
            }
            else
            {
                DataRow[] dr = dtVcCoupons.Select("IsSelect=1");
                if (dr.Length == 0)
                {
                    MessageBox.Show("请先选择您需要发送的福利包或优惠券");
                    return;
                }
                else
                {
                    foreach (DataRow item in dr)
                    {
                        if (item["CouponsNum"].ToString() == "")
                        {
                            MessageBox.Show("请输入发送优惠券个数！");
                            return;
                        }
                        // Every checked coupon must carry a positive count, or nothing is sent.
                        if (Convert.ToInt32(item["CouponsNum"]) <= 0)
                        {
                            MessageBox.Show("优惠券派送个数应大于零！");
                            return;
                        }
                        CouponsVal += (CouponsVal == "") ? item["CouponsID"].ToString() + "," + item["CouponsNum"].ToString() : ";" + item["CouponsID"].ToString() + "," + item["CouponsNum"].ToString();
                    }
                }
            }
            // This is still empty when the chosen package has no rows in VC_WelfareCoupons.
            if (CouponsVal == "")
            {
                MessageBox.Show("请选择要发送的优惠券");
                return;
            }
            // Each of the four SMS/WeChat combinations asks for confirmation, and Cancel aborts
            // the send.
            if (!cbSendSms.Checked && !cbSendWx.Checked)
            {
                if (MessageBox.Show("当前未勾选发送短信与发送微信！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    return;
            }
            else if (cbSendSms.Checked && !cbSendWx.Checked)
            {
                if (MessageBox.Show("当前勾选了发送短信！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    return;
            }
            else if (!cbSendSms.Checked && cbSendWx.Checked)
            {
                if (MessageBox.Show("当前勾选了发送微信！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    return;
            }
            else if (cbSendSms.Checked && cbSendWx.Checked)
            {
                if (MessageBox.Show("当前勾选了发送短信与发送微信！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    return;
            }
            
            // This local fp is the F004 dialog; the parent form is reached through this.fp below.
            F004 fp = new F004(da, ds, CardTypeID, CouponsVal, drVip,cbSendSms.Checked,cbSendWx.Checked);
            fp.ShowDialog();
            if (fp.DialogResult == DialogResult.Yes)
            {
                bool b = this.fp.Save();
                if (b)//发送微信通知消息
                {
                    // Reads SheetID from the first row of ds's VC_BatchCouponLog table, so that
                    // table must hold a row once Save returns true.
                    ClientSys.Driver.wxInterface.BatchSendCoupon(ds.Tables["VC_BatchCouponLog"].Rows[0]["SheetID"].ToString());
                    MessageBox.Show("本次批量赠券发送成功！");
                }
            }
        }

        /// <summary>
        /// 弹出窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popup_CardType_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Card types (all except ID -1) load only when the table is missing or empty, so ticks
            // made earlier survive reopening the popup.
            if (dtCardType == null || dtCardType.Rows.Count == 0)
            {
                dtCardType = new DataTable();
                string sql = "select * from FCD_CardType where ID !=-1";
                dtCardType.Merge(da.DataSetLoad(User.HostName, "FCD_CardType", sql).Tables[0]);
                dtCardType.Columns.Add("IsSelected", System.Type.GetType("System.Boolean"));
                dtCardType.Columns["IsSelected"].DefaultValue = false.ToString();
                // DefaultValue affects only rows added later, so the merged rows are set to false
                // one by one.
                foreach (DataRow item in dtCardType.Rows)
                {
                    item["IsSelected"] = false;
                }
            }
            gcCardType.DataSource = dtCardType;
        }
        /// <summary>
        /// 全选复选框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbType_All_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the select-all checkbox onto every card type row.
            if (dtCardType != null && dtCardType.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCardType.Rows)
                    dr["IsSelected"] = cbType_All.Checked;
            }
        }
        //关闭弹出窗口
        private void ClosePopup2()
        {
            if (pcc_CardType.OwnerEdit != null)
            {
                pcc_CardType.OwnerEdit.ClosePopup();
            }
        }

        //弹出窗口的确定按钮
        private void btn2_OK_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.None;
            // Asks for confirmation only when search results exist, since accepting clears them.
            if (dtVipInfo == null || dtVipInfo.Rows.Count == 0)
                dr = DialogResult.OK;
            else
                dr = MessageBox.Show("是否确定重选卡类型？确定则清空下列数据。", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                CardTypeID = "";
                foreach (DataRow item in dtCardType.Rows)
                {
                    if (Convert.ToBoolean(item["IsSelected"]))
                    {
                        // Joins the ticked IDs in table order; ticking IDs 2 and 5 gives "2,5".
                        // Ticking none leaves it empty, which blocks searching.
                        CardTypeID = (CardTypeID == "") ? item["ID"].ToString() : CardTypeID + "," + item["ID"].ToString();
                    }
                }
                if (dtVipInfo != null)
                {
                    // The coupon and welfare tables are cleared together with the VIP table, which
                    // is non-null only after a search has run.
                    dtVcCoupons.Clear();
                    dtVcWelfare.Clear();
                    dtVipInfo.Clear();
                }
            }
            // The popup closes whether or not the reselection was accepted.
            ClosePopup2();
        }
        //弹出窗口的取消按钮
        private void btn2_Cancel_Click(object sender, EventArgs e)
        {
            ClosePopup2();
        }

       
        /// <summary>
        /// 方法：用于实现全选功能，可单个选中
        /// </summary>
        /// <returns></returns>
        private bool ClickGridCheckBox()
        {
            // Sets chk to !chkState on every row the grid view currently shows, which may be fewer
            // than the table's rows if the auto filter row is in use. autoClick is set before each
            // change so the handler leaves ldr alone. When checking all, ldr receives the DataRow
            // of grid row 0, found by its VIPID. Returns true only when the table has rows.
            if (dtVipInfo == null) 
                return false;
            bool b = false;
            if (dtVipInfo.Rows.Count > 0)//表示gc_VipInfo有数据
            {
                ldr.Clear();
                for (int i = 0; i < gv_VipInfo.RowCount; i++)
                {
                    autoClick = true;
                    gv_VipInfo.SetRowCellValue(i, "chk", !chkState);                    
                    if (!chkState && i == 0)//想全选时，则取第一行内容
                    {
                        int vipID=Convert.ToInt32(gv_VipInfo.GetRowCellValue(i, "VIPID"));
                        ldr.Add(dtVipInfo.Select("vipid=" + vipID)[0]);                       
                    }                    
                }
                b = true;
            }
            return b;
        }
        /// <summary>
        /// 方法：全选功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAll_Click(object sender, EventArgs e)
        {
            // chkState flips only when rows were toggled. Starting from false, one click checks
            // everything and the next unchecks everything.
            if (ClickGridCheckBox())
                chkState = !chkState;
        }
        #endregion
    }
}
