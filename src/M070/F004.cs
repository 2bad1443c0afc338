/*
 * Builds two local tables in ShowControl: one row per picked member with the first valid card of a
 * chosen type, and one row per coupon entry with its name and count per member. Confirming fills
 * ds with a log row and the coupon rows under one new SheetID, then closes with Yes. Cancel closes
 * without writing. Nothing is saved to the server here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace P005.M070
{
    /// <summary>
    /// 批量派券确认: shows the members picked on the batch tab, the card each one receives the coupons on
    /// (the member's first valid card of the chosen card types) and the coupons per member. 确定派送 writes
    /// one VC_BatchCouponLog row and the members' VC_VipCoupon rows into ds and returns Yes; the caller saves
    /// ds and then has the WeChat notice for the batch sent. Members without such a card are left out.
    /// </summary>
    public partial class F004 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only to load cards and coupon names and to get the batch SheetID.
        /// </summary>
        private RemotingUtility.IRDataAccess da;
        private DataSet ds;
        /// <summary>
        /// Written unchanged into the log row's CardTypeID.
        /// </summary>
        private string cardTypeID;
        private string couponsVal;
        private bool sendSms;
        private bool sendWx;
        /// <summary>
        /// Both tables exist only in this dialog and are never part of ds.
        /// </summary>
        private DataTable dtVip = new DataTable("Vip");
        private DataTable dtCoupon = new DataTable("Coupon");

        private LabelControl lblInfo;
        private GridControl gcVip;
        private GridView gvVip;
        private GridControl gcCoupon;
        private GridView gvCoupon;
        private PanelControl panelBottom;
        private LabelControl labelControl1;
        private TextEdit txt_Remark;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <param name="cardTypeID">the chosen card types, e.g. "3,7"</param>
        /// <param name="couponsVal">"CouponsID,quantity" pairs joined by ';', e.g. "5,2;9,1"</param>
        /// <param name="drVip">the picked member rows (VIPID, VipCode, VipName, Mobile)</param>
        public F004(RemotingUtility.IRDataAccess da, DataSet ds, string cardTypeID, string couponsVal, List<DataRow> drVip, bool sendSms, bool sendWx)
        {
            this.da = da;
            this.ds = ds;
            this.cardTypeID = cardTypeID;
            this.couponsVal = couponsVal;
            this.sendSms = sendSms;
            this.sendWx = sendWx;
            InitializeComponent();
            ShowControl(drVip);
        }

        private void ShowControl(List<DataRow> drVip)
        {
            // Entries are not trimmed, so "3, 7" gives " 7", which never matches a card type.
            List<string> types = new List<string>(cardTypeID.Split(','));
            // Valid cards only; the member's cards of the chosen types are picked here, not in SQL.
            DataTable cards = da.DataSetLoad(ClientSys.User.HostName, "FCT_Card",
                "select CardID, CardCode, VIPID, CardTypeID from FCT_Card where CardStatusID=1 and isnull(IsDeleted,0)=0 order by CardID").Tables["FCT_Card"];
            dtVip.Columns.Add("VIPID", typeof(int));
            dtVip.Columns.Add("VIPCode");
            dtVip.Columns.Add("VIPName");
            dtVip.Columns.Add("Mobile");
            dtVip.Columns.Add("CardID", typeof(int));
            dtVip.Columns.Add("CardCode");
            foreach (DataRow v in drVip)
            {
                DataRow r = dtVip.NewRow();
                r["VIPID"] = v["VIPID"];
                r["VIPCode"] = v["VipCode"];
                r["VIPName"] = v["VipName"];
                r["Mobile"] = v["Mobile"];
                // Cards come ordered by CardID, so a member gets the lowest matching one. For
                // example, cards 12 (type 5) and 15 (type 3) with types "3,7" give card 15. With
                // no match, CardID stays null.
                foreach (DataRow c in cards.Select("VIPID=" + Convert.ToInt32(v["VIPID"])))
                {
                    // Types are compared as strings against the split entries.
                    if (types.Contains(c["CardTypeID"].ToString()))
                    {
                        r["CardID"] = c["CardID"];
                        r["CardCode"] = c["CardCode"];
                        break;
                    }
                }
                // Members without a card are still listed so the grid shows all picks.
                dtVip.Rows.Add(r);
            }

            DataTable coupons = da.DataSetLoad(ClientSys.User.HostName, "VC_Coupons", "select CouponsID, CouponsName from VC_Coupons").Tables["VC_Coupons"];
            dtCoupon.Columns.Add("CouponsID", typeof(int));
            dtCoupon.Columns.Add("CouponsName");
            dtCoupon.Columns.Add("Num", typeof(int));
            int perVip = 0;
            // "5,2;9,1" gives rows (5, name, 2) and (9, name, 1) and perVip 3. An empty string or
            // an item without a count throws in Convert.ToInt32 or on p[1].
            foreach (string item in couponsVal.Split(';'))
            {
                string[] p = item.Split(',');
                DataRow[] c = coupons.Select("CouponsID=" + Convert.ToInt32(p[0]));
                // An unknown CouponsID shows an empty name but still counts.
                dtCoupon.Rows.Add(Convert.ToInt32(p[0]), c.Length > 0 ? c[0]["CouponsName"] : "", Convert.ToInt32(p[1]));
                perVip += Convert.ToInt32(p[1]);
            }
            gcVip.DataSource = dtVip;
            gcCoupon.DataSource = dtCoupon;

            // For example, 10 picked with 8 holding cards and perVip 3 shows 24 coupons in total.
            int withCard = dtVip.Select("CardID is not null").Length;
            lblInfo.Text = string.Format("共选择 {0} 位会员，其中 {1} 位有有效会员卡，每人派送 {2} 张优惠券，合计 {3} 张。{4}{5}",
                dtVip.Rows.Count, withCard, perVip, withCard * perVip, sendSms ? "发送短信。" : "", sendWx ? "发送微信。" : "");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This is the same filter as the label count, so the members served match what was
            // shown.
            DataRow[] vips = dtVip.Select("CardID is not null");
            if (vips.Length == 0)
            {
                MessageBox.Show("所选会员没有有效的会员卡！");
                return;
            }
            if (MessageBox.Show("您确定派送优惠券吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            // One id covers the whole batch, and every coupon row below carries it as SheetID.
            int sheetId = Convert.ToInt32(da.GetTableID(ClientSys.User.HostName, "VC_BatchCouponLog"));
            DateTime now = DateTime.Now;
            // The caller sends the WeChat notice for the first log row, so it must be this batch.
            ds.Tables["VC_BatchCouponLog"].Clear();
            // The log row is filled now but added only after the loop, once CouponCount is known.
            DataRow log = ds.Tables["VC_BatchCouponLog"].NewRow();
            log["SheetID"] = sheetId;
            log["CardTypeID"] = cardTypeID;
            log["CouponsVal"] = couponsVal;
            log["VIPCount"] = vips.Length;
            log["IsSendSms"] = sendSms;
            log["IsSendWx"] = sendWx;
            log["LocID"] = ClientSys.User.LocationID;
            log["MakerID"] = ClientSys.User.UserID;
            log["CreateDate"] = now;
            log["Remark"] = txt_Remark.Text.Trim();
            // The index runs across all members and coupons, so it ends equal to the number of
            // rows made. With 8 members and 3 coupons each, the suffixes run from 001 to 024.
            int index = 0;
            DataTable vc = ds.Tables["VC_VipCoupon"];
            foreach (DataRow vip in vips)
            {
                foreach (DataRow coupon in dtCoupon.Rows)
                {
                    for (int i = 0; i < Convert.ToInt32(coupon["Num"]); i++)
                    {
                        // Coupon codes are made as the single-member dialog F003 makes them: the
                        // timestamp plus a running index of the batch.
                        index++;
                        // PadLeft only widens to three digits, so from 1000 on the suffix has four
                        // digits. TimeStamp is read for each coupon, so the prefix can differ
                        // between rows.
                        string code = TimeStamp() + index.ToString().PadLeft(3, '0');
                        DataRow r = vc.NewRow();
                        r["CouponID"] = code;
                        r["CouponCode"] = code;
                        r["SheetID"] = sheetId;
                        r["CardID"] = vip["CardID"];
                        r["CouponsID"] = coupon["CouponsID"];
                        r["WelfareID"] = -1;
                        r["IsUse"] = 0;
                        r["IsDeleted"] = false;
                        r["CreateDate"] = now;
                        r["MarkerID"] = ClientSys.User.UserID;
                        r["Remark"] = "会员管理批量派券";
                        vc.Rows.Add(r);
                    }
                }
            }
            log["CouponCount"] = index;
            ds.Tables["VC_BatchCouponLog"].Rows.Add(log);
            // The caller reads Yes as the signal to save ds.
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC, written as a whole-number string.
        /// </summary>
        static string TimeStamp()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No rows are written to ds.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new LabelControl();
            this.gcVip = new GridControl();
            this.gvVip = new GridView();
            this.gcCoupon = new GridControl();
            this.gvCoupon = new GridView();
            this.panelBottom = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.txt_Remark = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblInfo.Dock = DockStyle.Top;
            this.lblInfo.AutoSize = false;
            this.lblInfo.Padding = new Padding(8, 6, 8, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(720, 28);
            this.gcVip.Dock = DockStyle.Fill;
            this.gcVip.MainView = this.gvVip;
            this.gcVip.Name = "gcVip";
            this.gvVip.Name = "gvVip";
            this.gvVip.OptionsBehavior.Editable = false;
            this.gvVip.Columns.AddVisible("VIPCode", "会员代码").Width = 110;
            this.gvVip.Columns.AddVisible("VIPName", "会员名称").Width = 110;
            this.gvVip.Columns.AddVisible("Mobile", "手机").Width = 110;
            this.gvVip.Columns.AddVisible("CardCode", "会员卡号").Width = 120;
            this.gcCoupon.Dock = DockStyle.Right;
            this.gcCoupon.MainView = this.gvCoupon;
            this.gcCoupon.Name = "gcCoupon";
            this.gcCoupon.Width = 260;
            this.gvCoupon.Name = "gvCoupon";
            this.gvCoupon.OptionsBehavior.Editable = false;
            this.gvCoupon.Columns.AddVisible("CouponsName", "优惠券").Width = 170;
            this.gvCoupon.Columns.AddVisible("Num", "每人张数").Width = 70;
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(720, 40);
            this.labelControl1.Location = new Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(36, 14);
            this.labelControl1.Text = "备注：";
            this.txt_Remark.Location = new Point(50, 10);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new Size(420, 21);
            this.btnOK.Location = new Point(540, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 23);
            this.btnOK.Text = "确定派送";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(628, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.panelBottom.Controls.Add(this.labelControl1);
            this.panelBottom.Controls.Add(this.txt_Remark);
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(720, 440);
            this.Controls.Add(this.gcVip);
            this.Controls.Add(this.gcCoupon);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.panelBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F004";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "批量派券确认";
            this.ResumeLayout(false);
        }
    }
}
