/*
 * Drives member form 5070 (F001) and member-info form 5071 (F002) as a user would, then checks the
 * database with Read. F001 has tabs for members, cards, card types and batch coupons. Sheet keeps
 * the order F001 needs: a member is saved and picked on the first tab before the card tab acts on
 * it. The dialogs F003, F004 and F005 are handled through Run, which gets a callback to fill and
 * confirm the dialog the trigger opens. Rows the forms should only find are written with Save or
 * ExecuteSQL. WeChat notices are checked in ClientSys.Driver.wxInterface.Sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Xunit;
using static P005.Tests.TestUtil;

namespace P005.Tests
{
    /// <summary>5070、会员 (P005.M070.F001, four tabs and the dialogs F003/F004/F005) and 5071、会员信息 (F002), opened from the menu and saved through the data server.</summary>
    public class M070Tests
    {

        /// <summary>
        /// Builds a one-table DataSet named after the database table, lets the caller add columns
        /// and rows, and saves it through the data server.
        /// </summary>
        static void Save(string table, Action<DataTable> fill)
        {
            var d = new DataSet();
            fill(d.Tables.Add(table));
            Da().SaveDataSet("test", d);
        }

        /// <summary>A card of the given status for the member, written straight to the database.</summary>
        static int InsertCard(int vipId, int typeId, int status)
        {
            // The card ID is reserved first, and the code is "C" + an upper-cased Code().
            int id = Convert.ToInt32(Da().GetTableID("test", "FCT_Card"));
            Save("FCT_Card", t =>
            {
                t.Columns.Add("CardID", typeof(int)); t.Columns.Add("CardCode"); t.Columns.Add("VIPID", typeof(int)); t.Columns.Add("CardTypeID", typeof(int));
                t.Columns.Add("CardStatusID", typeof(int)); t.Columns.Add("IsDeleted", typeof(bool));
                t.Rows.Add(id, "C" + Code().ToUpper(), vipId, typeId, status, false);
            });
            return id;
        }

        sealed class Sheet : IDisposable
        {
            /// <summary>
            /// Typed as M070.F001, so the cast in the constructor throws if the menu entry opens
            /// another form.
            /// </summary>
            public readonly M070.F001 Form;
            public Sheet() { Form = (M070.F001)Session.Open("5070、会员"); }
            public XtraTabControl Tabs => Get<XtraTabControl>(Form, "xtraTabControl");
            /// <summary>
            /// Fetches a form field by name, typed as T, such as the tab controls c1 and c2.
            /// </summary>
            public T Tab<T>(string field) => Get<T>(Form, field);
            public DataTable Table(string name) => Form.ds.Tables[name];

            public void Show(string page)
            {
                Tabs.SelectedTabPage = Get<XtraTabPage>(Form, page);
                Application.DoEvents();
                Assert.Equal(page, Tabs.SelectedTabPage.Name);
            }

            /// <summary>Adds a member on the first tab as the user does and saves it; returns its VIPID.</summary>
            public int NewMember(string code)
            {
                Show("PF001C001");
                Form.Add();
                DataRow r = Table("FCT_VIP").Rows.Cast<DataRow>().Last();
                r["VIPCode"] = code;
                r["VIPName"] = "会员" + code;
                // The mobile number is "139" + code, so it differs whenever the code does.
                r["Mobile"] = "139" + code;
                Assert.True(Form.Save());
                // VIPID is read after Save, so the ID the form assigned is returned.
                return (int)r["VIPID"];
            }

            /// <summary>Focuses the member on the first tab's grid, as the user does, so the card tab follows it.</summary>
            public void Pick(int vipId)
            {
                Show("PF001C001");
                // Positions bsVIP on the member's row; First throws if the member is not listed.
                var bs = Get<BindingSource>(Tab<M070.F001C001>("c1"), "bsVIP");
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["VIPID"] == vipId);
                // The grid refresh and DoEvents let focus handling set currVIPID, which the card
                // tab follows.
                Get<GridControl>(Tab<M070.F001C001>("c1"), "gc_VIP").Refresh();
                Application.DoEvents();
                Assert.Equal(vipId, Get<int>(Form, "currVIPID"));
            }

            /// <summary>
            /// Picks the member, then clicks the named button on the member tab and returns the
            /// messages it shows, each answered with OK.
            /// </summary>
            public List<string> MemberButton(string button, int vipId)
            {
                Pick(vipId);
                return Answer(DialogResult.OK, () => Click(Get<Control>(Tab<M070.F001C001>("c1"), button)));
            }

            /// <summary>An active member (activated on the first tab) with an active card of type typeId added on the card tab; returns (VIPID, CardID).</summary>
            public (int vip, int card) ActiveMemberWithCard(string code, int typeId = 1)
            {
                // The member is activated through btn_Ok after its single confirmation, before any
                // card is added.
                int vip = NewMember(code);
                Assert.Equal(new[] { "您确定激活该会员吗？" }, MemberButton("btn_Ok", vip));
                Show("PF001C002");
                Form.Add();
                // The new card is appended to FCT_Card and linked to the member picked by
                // MemberButton.
                DataRow r = Table("FCT_Card").Rows.Cast<DataRow>().Last();
                r["CardCode"] = "k" + code;
                r["CardTypeID"] = typeId;
                // CardTypeName only fills the display column, for example "卡类型1" for type 1.
                r["CardTypeName"] = "卡类型" + typeId;
                Assert.True(Form.Save());
                // The card is activated through btnOk on the card tab, with its own confirmation.
                Assert.Equal(new[] { "您确定激活该会员卡吗？" }, CardButton("btnOk", (int)r["CardID"]));
                return (vip, (int)r["CardID"]);
            }

            public List<string> CardButton(string button, int cardId)
            {
                Show("PF001C002");
                var bs = Get<BindingSource>(Tab<M070.F001C002>("c2"), "bsCard");
                // Positions bsCard on the card; DoEvents lets the focus change settle before the
                // click.
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["CardID"] == cardId);
                Application.DoEvents();
                return Answer(DialogResult.OK, () => Click(Get<Control>(Tab<M070.F001C002>("c2"), button)));
            }

            public void Dispose() { Form.Dispose(); Application.DoEvents(); }
        }

        public M070Tests() { Session.SignIn(); }

        [Fact]
        public void MemberAndCardAreAddedUpperCasedAndActivated()
        {
            using (var s = new Sheet())
            {
                string code = "m" + Code();
                var (vip, card) = s.ActiveMemberWithCard(code);
                DataRow m = Read("FCT_VIP", "select * from FCT_VIP where VIPID=" + vip).Rows[0];
                // The code is stored upper-cased, for example "m" + code as "M" + code
                // upper-cased.
                Assert.Equal(code.ToUpper(), m["VIPCode"]);
                // Activation sets member Status to 1.
                Assert.Equal(1, m["Status"]);
                // LocID is compared as text because LocationID is a string.
                Assert.Equal(ClientSys.User.LocationID, m["LocID"].ToString());
                DataRow c = Read("FCT_Card", "select * from FCT_Card where CardID=" + card).Rows[0];
                Assert.Equal(("k" + code).ToUpper(), c["CardCode"]);
                Assert.Equal(vip, c["VIPID"]);
                Assert.Equal(1, c["CardTypeID"]);
                // Card status 1 follows the card activation.
                Assert.Equal(1, c["CardStatusID"]);
            }
        }

        [Fact]
        public void MemberIsFrozenWithItsCardsAndUnfrozen()
        {
            using (var s = new Sheet())
            {
                var (vip, card) = s.ActiveMemberWithCard("f" + Code());
                // btn_1 freezes the member, and the next two reads show it sets both the member
                // and its card to status 2.
                Assert.Equal(new[] { "您确定要冻结该会员吗？" }, s.MemberButton("btn_1", vip));
                Assert.Equal(2, Read("FCT_VIP", "select Status from FCT_VIP where VIPID=" + vip).Rows[0]["Status"]);
                Assert.Equal(2, Read("FCT_Card", "select CardStatusID from FCT_Card where CardID=" + card).Rows[0]["CardStatusID"]);
                // A card cannot be unfrozen while its member is frozen, so this message comes
                // without a confirmation.
                Assert.Equal(new[] { "该VIP用户处于冻结状态，此卡不能解除冻结！" }, s.CardButton("btn_2", card));
                // Unfreezing the member sets it back to 1 but leaves the card at 2.
                Assert.Equal(new[] { "您确定要将该会员解除冻结吗？" }, s.MemberButton("btn_2", vip));
                Assert.Equal(1, Read("FCT_VIP", "select Status from FCT_VIP where VIPID=" + vip).Rows[0]["Status"]);
                Assert.Equal(2, Read("FCT_Card", "select CardStatusID from FCT_Card where CardID=" + card).Rows[0]["CardStatusID"]);
                // Once the member is active, the card can be unfrozen on its own.
                Assert.Equal(new[] { "您确定要将该卡解除冻结吗？" }, s.CardButton("btn_2", card));
                Assert.Equal(1, Read("FCT_Card", "select CardStatusID from FCT_Card where CardID=" + card).Rows[0]["CardStatusID"]);
            }
        }

        [Fact]
        public void MemberWithCardsCannotBeDeleted()
        {
            using (var s = new Sheet())
            {
                int carded = s.NewMember("d" + Code()), bare = s.NewMember("e" + Code());
                // The card is written directly with status 0, so the member has a card without
                // going through the card tab.
                InsertCard(carded, 1, 0);
                s.Pick(carded);
                // A member with a card is refused at once, with no confirmation.
                Assert.Equal(new[] { "只有“未分配”会员并且名下没有会员卡的才可以删除！！！" }, Answer(DialogResult.OK, s.Form.Delete));
                s.Show("PF001C002");
                // The refused delete leaves the member's card on the card tab.
                Assert.NotEmpty(s.Table("FCT_Card").Select("VIPID=" + carded));
                s.Pick(bare);
                // The bare member is confirmed, and Save commits the deletion; the database checks
                // show only it is gone.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.True(s.Form.Save());
                Assert.Equal(1, Read("FCT_VIP", "select VIPID from FCT_VIP where VIPID=" + carded).Rows.Count);
                Assert.Equal(0, Read("FCT_VIP", "select VIPID from FCT_VIP where VIPID=" + bare).Rows.Count);
            }
        }

        [Fact]
        public void CardTypeIsSavedAndItsPointsValidityStaysWithinTheCardValidity()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C003");
                s.Form.Add();
                DataRow r = s.Table("FCD_CardType").Rows.Cast<DataRow>().Last();
                string code = "t" + Code();
                // With PeriodDate 2, an IntegralDate of 30 is refused and 24 is accepted.
                r["Code"] = code; r["Name"] = "金卡"; r["PeriodDate"] = 2; r["IntegralDate"] = 30;
                Assert.Equal(new[] { "积分有效期不能大于会员卡有效期" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                r["IntegralDate"] = 24;
                Assert.True(s.Form.Save());
                DataRow db = Read("FCD_CardType", "select * from FCD_CardType where ID=" + r["ID"]).Rows[0];
                // The card type code is stored upper-cased.
                Assert.Equal(code.ToUpper(), db["Code"]);
                Assert.Equal(24, db["IntegralDate"]);
                // DeductionProportion is not set in the test, yet it is stored as 0.01m.
                Assert.Equal(0.01m, db["DeductionProportion"]);
            }
        }

        /// <summary>Fills 5071's new-member fields and picks card type 1, as the user does.</summary>
        static M070.F002 Register(string vipCode, string cardCode)
        {
            // Fills the new-member text boxes and picks card type 1 from the card-type popup's
            // query list, rather than typing it.
            var f = (M070.F002)Session.Open("5071、会员信息");
            Get<TextEdit>(f, "txt_VIPCode").Text = vipCode;
            Get<TextEdit>(f, "txt_VIPName").Text = "新会员" + vipCode;
            Get<TextEdit>(f, "txt_Mobile").Text = "138" + vipCode;
            Get<TextEdit>(f, "txt_CardCode").Text = cardCode;
            var type = Get<P001.M010.PopupContainerEditBase>(f, "pceb_CardTypeName");
            // Select("ID=1")[0] throws IndexOutOfRangeException if card type 1 is not offered.
            type.Pick(type.QueryList("").Table.Select("ID=1")[0]);
            return f;
        }

        [Fact]
        public void MemberInfoRegistersANewCard()
        {
            string vip = "r" + Code(), card = "K" + Code().ToUpper();
            var f = Register(vip, card);
            Hashtable got = null;
            // NewCardEvent is replaced with a handler that keeps the hashtable the form passes, so
            // the test can check it.
            f.NewCardEvent = ht => got = ht;
            // A successful registration shows no message at all.
            Assert.Empty(Answer(DialogResult.OK, () => Click(Get<Control>(f, "btn_OK"))));
            DataRow m = Read("FCT_VIP", "select * from FCT_VIP where VIPCode='" + vip + "'").Rows.Cast<DataRow>().Single();
            // A member registered on 5071 starts with Status 1, already active.
            Assert.Equal(1, m["Status"]);
            DataRow c = Read("FCT_Card", "select * from FCT_Card where CardCode='" + card + "'").Rows.Cast<DataRow>().Single();
            // The card is linked to the new member; Single() on both reads requires exactly one
            // row per code.
            Assert.Equal(m["VIPID"], c["VIPID"]);
            Assert.Equal(1, c["CardTypeID"]);
            Assert.Equal(1, c["CardStatusID"]);
            // The event carries the new card's code.
            Assert.Equal(card, got["CardCode"]);
            f.Dispose();
        }

        [Fact]
        public void MemberInfoGivesAMemberWithoutCardsPickedInItsPopupACard()
        {
            int vipId;
            // The member is created on 5070, whose sheet is disposed before 5071 opens, so 5071
            // loads it from the database.
            using (var s = new Sheet()) vipId = s.NewMember("n" + Code());
            var f = (M070.F002)Session.Open("5071、会员信息");
            var member = Get<P001.M010.PopupContainerEditBase>(f, "pceb_VIPCode");
            // The existing member is chosen in the member popup, and the card is given to that
            // member instead of creating a new one.
            member.Pick(member.QueryList("").Table.Select("VIPID=" + vipId)[0]);
            string second = "K" + Code().ToUpper();
            Get<TextEdit>(f, "txt_CardCode").Text = second;
            var type = Get<P001.M010.PopupContainerEditBase>(f, "pceb_CardTypeName");
            type.Pick(type.QueryList("").Table.Select("ID=1")[0]);
            Assert.Empty(Answer(DialogResult.OK, () => Click(Get<Control>(f, "btn_OK"))));
            // Exactly one card has the new code, and it belongs to the picked member.
            Assert.Equal(vipId, Read("FCT_Card", "select VIPID from FCT_Card where CardCode='" + second + "'").Rows.Cast<DataRow>().Single()["VIPID"]);
            f.Dispose();
        }

        [Fact]
        public void MemberInfoRefusesADuplicateCardCode()
        {
            string card = "K" + Code().ToUpper();
            var first = Register("r" + Code(), card);
            // The first registration takes the card code; its messages are not checked.
            Answer(DialogResult.OK, () => Click(Get<Control>(first, "btn_OK")));
            first.Dispose();
            string vip = "r" + Code();
            var f = Register(vip, card);
            // The second registration with the same card code is refused.
            Assert.Equal(new[] { "卡代码重复，请重新输入" }, Answer(DialogResult.OK, () => Click(Get<Control>(f, "btn_OK"))));
            // Neither a second member nor a second card is written for the refused registration.
            Assert.Equal(0, Read("FCT_VIP", "select VIPID from FCT_VIP where VIPCode='" + vip + "'").Rows.Count);
            Assert.Equal(1, Read("FCT_Card", "select CardID from FCT_Card where CardCode='" + card + "'").Rows.Count);
            f.Dispose();
        }

        [Fact]
        public void CouponsAreSentToOneMemberAndTheWeChatNoticeGoesOut()
        {
            using (var s = new Sheet())
            {
                string code = "c" + Code();
                var (vip, card) = s.ActiveMemberWithCard(code);
                // Gives the member a WeChat open ID so the notice can be found by it.
                Da().ExecuteSQL("test", "update FCT_VIP set WXOpenId='o" + code + "' where VIPID=" + vip);
                s.Pick(vip);
                // Clicking sendCoupons opens F003; the callback selects the second page, marks
                // coupon 1 with a count of 2 and confirms.
                var texts = Run<M070.F003>(DialogResult.OK, d =>
                {
                    Get<XtraTabControl>(d, "xTC_SelectCoupon").SelectedTabPage = Get<XtraTabPage>(d, "xtraTabPage2");
                    // The coupon row is edited in the main form's VC_Coupons table, the one the
                    // dialog lists.
                    DataRow coupon = s.Table("VC_Coupons").Select("CouponsID=1")[0];
                    coupon["IsSelect"] = true; coupon["CouponsNum"] = 2;
                    Click(Get<Control>(d, "btnOK"));
                }, () => Click(Get<Control>(s.Tab<M070.F001C001>("c1"), "sendCoupons")));
                Assert.Equal(new[] { "您确定派送已选优惠券吗？" }, texts);
                // A count of 2 issues two coupon rows for the card, each of coupon kind 1.
                var issued = Read("VC_VipCoupon", "select * from VC_VipCoupon where CardID=" + card).Rows.Cast<DataRow>().ToList();
                Assert.Equal(2, issued.Count);
                Assert.All(issued, r => Assert.Equal(1, r["CouponsID"]));
                var msg = ClientSys.Driver.wxInterface.Sent.Single(m => m.OpenId == "o" + code);
                // The notice lists the issued coupon IDs, comma-separated; both sides are sorted,
                // so order does not matter.
                Assert.Equal(issued.Select(r => r["CouponID"].ToString()).OrderBy(x => x), msg.CouponIds.Split(',').OrderBy(x => x));
            }
        }

        [Fact]
        public void CouponsAreSentInABatchToThePickedMembersOfACardType()
        {
            using (var s = new Sheet())
            {
                // A new card type is saved so that the search finds only the two members created
                // here.
                s.Show("PF001C003");
                s.Form.Add();
                DataRow type = s.Table("FCD_CardType").Rows.Cast<DataRow>().Last();
                type["Code"] = "b" + Code(); type["Name"] = "批量卡"; type["PeriodDate"] = 1; type["IntegralDate"] = 12;
                Assert.True(s.Form.Save());
                int typeId = (int)type["ID"];
                string code = "b" + Code();
                var (vip, card) = s.ActiveMemberWithCard(code, typeId);
                // Both members hold the new type, but only the first gets a WeChat open ID.
                var (other, otherCard) = s.ActiveMemberWithCard("b" + Code(), typeId);
                Da().ExecuteSQL("test", "update FCT_VIP set WXOpenId='o" + code + "' where VIPID=" + vip);

                s.Show("PF001C005");
                var c5 = s.Tab<M070.F001C005>("c5");
                // The card-type filter is set as the user does: open the popup, flag the type,
                // confirm with btn2_OK, then search.
                Get<PopupContainerEdit>(c5, "popup_CardType").ShowPopup();
                Application.DoEvents();
                Get<DataTable>(c5, "dtCardType").Select("ID=" + typeId)[0]["IsSelected"] = true;
                Click(Get<Control>(c5, "btn2_OK"));
                Click(Get<Control>(c5, "btnSearch"));
                DataTable vips = Get<DataTable>(c5, "dtVipInfo");
                // The search must find both members of the new type.
                Assert.Equal(2, vips.Rows.Count);
                // Only one member is ticked, so the other must receive nothing.
                vips.Select("VIPID=" + vip)[0]["chk"] = true;
                Get<XtraTabControl>(c5, "xTC_SelectCoupon").SelectedTabPage = Get<XtraTabPage>(c5, "xtp_Coupon");
                DataRow coupon = Get<DataTable>(c5, "dtVcCoupons").Select("CouponsID=1")[0];
                coupon["IsSelect"] = true; coupon["CouponsNum"] = 3;
                Get<CheckBox>(c5, "cbSendWx").Checked = true;
                // btnSend shows F004, which is confirmed. The three messages come in order: the
                // WeChat warning, the confirmation and the success message.
                var texts = Run<M070.F004>(DialogResult.OK, d => Click(Get<Control>(d, "btnOK")), () => Click(Get<Control>(c5, "btnSend")));
                Assert.Equal(new[] { "当前勾选了发送微信！", "您确定派送优惠券吗？", "本次批量赠券发送成功！" }, texts);

                // The batch's SheetID is taken from the form's log table and used to find the log
                // and the coupons it issued.
                int sheet = (int)s.Table("VC_BatchCouponLog").Rows[0]["SheetID"];
                DataRow log = Read("VC_BatchCouponLog", "select * from VC_BatchCouponLog where SheetID=" + sheet).Rows[0];
                // One member ticked and a count of 3 give VIPCount 1 and CouponCount 3.
                Assert.Equal(1, log["VIPCount"]);
                Assert.Equal(3, log["CouponCount"]);
                Assert.True((bool)log["IsSendWx"]);
                var issued = Read("VC_VipCoupon", "select * from VC_VipCoupon where SheetID=" + sheet).Rows.Cast<DataRow>().ToList();
                Assert.Equal(3, issued.Count);
                Assert.All(issued, r => Assert.Equal(card, r["CardID"]));
                // The member who was found but not ticked gets no coupons.
                Assert.Equal(0, Read("VC_VipCoupon", "select CouponID from VC_VipCoupon where CardID=" + otherCard).Rows.Count);
                var msg = ClientSys.Driver.wxInterface.Sent.Single(m => m.OpenId == "o" + code);
                Assert.Equal(issued.Select(r => r["CouponID"].ToString()).OrderBy(x => x), msg.CouponIds.Split(',').OrderBy(x => x));
            }
        }

        [Fact]
        public void CouponStatusFollowsItsDatesAndACouponIsDisabledAndEnabled()
        {
            using (var s = new Sheet())
            {
                var (vip, card) = s.ActiveMemberWithCard("s" + Code());
                DateTime today = DateTime.Today;
                string id = Code();
                // Four coupons are written directly, with dates relative to today. Three are
                // unused (IsUse 0); the one marked "off" has IsUse 2.
                Save("VC_VipCoupon", t =>
                {
                    t.Columns.Add("CouponID"); t.Columns.Add("CardID", typeof(int)); t.Columns.Add("CouponsID", typeof(int)); t.Columns.Add("IsUse", typeof(int));
                    t.Columns.Add("BeginDate", typeof(DateTime)); t.Columns.Add("EndDate", typeof(DateTime)); t.Columns.Add("CreateDate", typeof(DateTime));
                    t.Rows.Add(id + "ends", card, 1, 0, today.AddDays(-10), today, today);
                    t.Rows.Add(id + "ended", card, 1, 0, today.AddDays(-10), today.AddDays(-1), today);
                    t.Rows.Add(id + "later", card, 1, 0, today.AddDays(1), today.AddDays(10), today);
                    t.Rows.Add(id + "off", card, 1, 2, today.AddDays(-10), today.AddDays(10), today);
                });
                s.Pick(vip);
                s.Show("PF001C002");
                DataTable coupons = s.Table("VC_VipCoupon");
                // Reads the Status the form computed for a coupon, as text.
                string Status(string suffix) => coupons.Select("CouponID='" + id + suffix + "'")[0]["Status"].ToString();
                Assert.Equal("0", Status("ends"));   // valid through the whole of its end date
                // A coupon that ended yesterday and one that starts tomorrow both get Status 3.
                Assert.Equal("3", Status("ended"));
                Assert.Equal("3", Status("later"));
                // IsUse 2 gives Status 2 even though the coupon is within its dates.
                Assert.Equal("2", Status("off"));

                var c2 = s.Tab<M070.F001C002>("c2");
                Get<XtraTabControl>(c2, "xtraTabControl1").SelectedTabPage = Get<XtraTabPage>(c2, "xtraTabPage3");
                // ribe_LookSheet_Click is a private handler, invoked by reflection with a null
                // sender. It toggles the focused coupon and opens F005.
                Action change = () => typeof(M070.F001C002).GetMethod("ribe_LookSheet_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c2, new object[] { null, EventArgs.Empty });
                void Focus(string suffix)
                {
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(c2, "gvCoupon");
                    // Focuses the grid row of the coupon; First throws if the coupon is not in the
                    // view.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => view.GetDataRow(h)["CouponID"].ToString() == id + suffix);
                }
                Focus("ends");
                // Disabling, with the remark, sets IsUse 2, records the signed-in user in SUserID
                // and changes the shown Status to 2.
                Assert.Empty(Run<M070.F005>(DialogResult.OK, d => { Get<MemoEdit>(d, "me_Remark").Text = "会员投诉"; Click(Get<Control>(d, "btnOK")); }, change));
                DataRow db = Read("VC_VipCoupon", "select * from VC_VipCoupon where CouponID='" + id + "ends'").Rows[0];
                Assert.Equal(2, db["IsUse"]);
                Assert.Equal(ClientSys.User.UserID, db["SUserID"].ToString());
                Assert.Equal("2", Status("ends"));
                Focus("ends");
                // The same action on the disabled coupon enables it again, with IsUse back to 0.
                Assert.Empty(Run<M070.F005>(DialogResult.OK, d => Click(Get<Control>(d, "btnOK")), change));
                Assert.Equal(0, Read("VC_VipCoupon", "select IsUse from VC_VipCoupon where CouponID='" + id + "ends'").Rows[0]["IsUse"]);
                var log = Read("BRT_PosSheetCoupon", "select VerifyReturn, Remark from BRT_PosSheetCoupon where CouponID='" + id + "ends' order by ID").Rows.Cast<DataRow>().ToList();
                // Ordered by ID, the log holds the disable (2) and then the enable (3); the remark
                // is kept on the disable.
                Assert.Equal(new[] { 2, 3 }, log.Select(r => (int)r["VerifyReturn"]));
                Assert.Equal("会员投诉", log[0]["Remark"]);
            }
        }

        [Fact]
        public void CardTypeAPeriodTheColumnCannotTakeIsRefusedOnItsCellAndTheGridGoesOn()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C003");
                var gc = Get<GridControl>(s.Tab<M070.F001C003>("c3"), "gc_CardType");
                DataGridView g = Grid(gc);
                // Row of card type ID 1 in the grid; TypeIn enters the text into its PeriodDate
                // cell.
                int row = RowOf(gc, "ID", 1);
                TypeIn(gc, row, "PeriodDate", "ab");
                // Clicking another cell ends the edit, which triggers the cell check.
                ClickCell(gc, row, "Name");
                Assert.NotEmpty(g[Col(g, "PeriodDate"), row].ErrorText);
                // GetChanges is null, so the rejected text never reached the DataTable and the
                // grid stays usable.
                Assert.Null(s.Table("FCD_CardType").GetChanges());
            }
        }

        [Fact]
        public void CardTypeNoCardUsesIsDeletedWhileCardsAreLoadedAUsedOneIsRefused()
        {
            using (var s = new Sheet())
            {
                // Adding a member with a card makes FCT_Card loaded, which the card-type delete
                // checks against.
                s.ActiveMemberWithCard("y" + Code());
                Assert.NotEmpty(s.Table("FCT_Card").Rows);
                s.Show("PF001C003");
                s.Form.Add();
                DataRow r = s.Table("FCD_CardType").Rows.Cast<DataRow>().Last();
                r["Code"] = "t" + Code(); r["Name"] = "银卡"; r["PeriodDate"] = 1; r["IntegralDate"] = 12;
                Assert.True(s.Form.Save());
                int unused = (int)r["ID"];
                // The new, unused type is deleted after a single confirmation; the database check
                // shows it is gone after Save.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.True(s.Form.Save());
                Assert.Equal(0, Read("FCD_CardType", "select ID from FCD_CardType where ID=" + unused).Rows.Count);
                var bs = Get<BindingSource>(s.Tab<M070.F001C003>("c3"), "bsCardType");
                // Card type 1 is used by the card added above, so deleting it is confirmed and
                // then refused, and the row stays.
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["ID"] == 1);
                Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.Equal(1, Read("FCD_CardType", "select ID from FCD_CardType where ID=1").Rows.Count);
            }
        }
    }
}
