// Stand-in for the WeChat push service behind ClientSys.Driver.wxInterface (the coupon notices sent to a member's
// WeChat account). Nothing leaves the machine: each message it is asked to send is recorded in Sent and, when the
// setting WeChatOutbox names a file, appended to that file as one tab-separated line, so a test and a user can see
// what went out.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace ClientSys.Driver
{
    public static class wxInterface
    {
        /// <summary>One coupon notice to one WeChat account.</summary>
        public class Message
        {
            public string OpenId, Title, Date, Source, CouponIds, Remark;
            public DateTime SentAt;
            public override string ToString() => string.Join("\t", SentAt.ToString("yyyy-MM-dd HH:mm:ss"), OpenId, Title, Date, Source, CouponIds, Remark);
        }

        /// <summary>Every message sent in this run, oldest first.</summary>
        public static readonly List<Message> Sent = new List<Message>();

        /// <summary>The file the messages are appended to (setting WeChatOutbox); none when empty.</summary>
        public static string Outbox = ConfigurationManager.AppSettings["WeChatOutbox"];

        /// <summary>Tells the member with WeChat account openId about the coupons couponIds (comma-separated coupon codes).</summary>
        public static void SendWxCouponMsg(string openId, string title, string date, string source, string couponIds, string remark)
        {
            Message m = new Message { OpenId = openId, Title = title, Date = date, Source = source, CouponIds = couponIds, Remark = remark, SentAt = DateTime.Now };
            lock (Sent)
            {
                Sent.Add(m);
                if (!string.IsNullOrEmpty(Outbox)) File.AppendAllText(Outbox, m + Environment.NewLine);
            }
        }

        /// <summary>
        /// Sends the coupon notices of the batch sheetId (VC_BatchCouponLog, written by the batch coupon tab): when the
        /// batch asked for WeChat, one message per member with a WeChat account, listing that member's coupons of the batch.
        /// </summary>
        public static void BatchSendCoupon(string sheetId)
        {
            DataTable t = ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName, "Coupon",
                "select c.SheetID, c.CouponID, a.WXOpenId from VC_VipCoupon c inner join VC_BatchCouponLog l on l.SheetID=c.SheetID"
                + " inner join FCT_Card b on b.CardID=c.CardID inner join FCT_VIP a on a.VIPID=b.VIPID"
                + " where l.IsSendWx=1 and isnull(a.WXOpenId,'')<>'' order by c.CouponID").Tables["Coupon"];
            foreach (var member in t.Rows.Cast<DataRow>().Where(r => r["SheetID"].ToString() == sheetId).GroupBy(r => r["WXOpenId"].ToString()))
                SendWxCouponMsg(member.Key, "幸运大礼包", DateTime.Now.ToString("yyyy-MM-dd"), "会员批量派券", string.Join(",", member.Select(r => r["CouponID"].ToString())), "");
        }
    }
}
