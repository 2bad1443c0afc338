/*
 * Registers or shows a member together with one card, keeping both as rows of the FCT_VIP and
 * FCT_Card tables in one typed dataset. Each constructor stores its keys and then calls InitData,
 * which binds every editor to those tables through two BindingSources. LoadForm picks a mode from
 * the stored keys. A set cardid shows one card read-only; a set vipid loads a member who will get
 * a new card; a cardType other than "-1" hides the card-type picker. btn_OK_Click adds a member
 * row and a card row only where none exist, checks required fields and duplicate codes, and saves.
 * On success it closes the form and passes the new card's CardID and CardCode to NewCardEvent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using HX.PublicModule;
using P001.M010;

namespace P005.M070
{
    /// <summary>
    /// 会员信息 
    /// </summary>
    public partial class F002 : FormBase
    {
        #region 变量定义
        /// <summary>
        /// 卡号卡记录号主键
        /// 创建新卡的时候的值为 -1，修改的时候取到相应的键值
        /// </summary>
        private int cardid = -1;
        /// <summary>
        /// VIPID 会员记录的主键
        /// </summary>
        private int vipid = -1;
        /// <summary>
        /// CardTypeID 卡类型(-1:新建卡  0:赠品卡  1:零售卡  2:批发卡;)
        /// </summary>
        private string cardType = "-1";
        /// <summary>
        /// POS机编号
        /// </summary>
        private string PosID = "-1";
        /// <summary>
        /// 所属导购ID
        /// </summary>
        private string GuideUserID = "-1";
        /// <summary>
        /// 会员绑定的BindingSource
        /// </summary>
        BindingSource bsVIP = new BindingSource();
        /// <summary>
        /// 卡类型绑定的DataSource
        /// </summary>
        BindingSource bsCard = new BindingSource();

        /// <summary>
        /// 判断卡是否已经存在
        /// </summary>
        private string sql = "select count(CardID) from FCT_Card where CardCode='{0}'";
        /// <summary>
        /// Counts members with a given code. Callers double single quotes before formatting, so a
        /// code typed as O'Neil is sent as O''Neil inside the quotes.
        /// </summary>
        private string sql_2 = "select count(VIPID) from FCT_VIP where VIPCode='{0}'";
        /// <summary>
        /// Optional callback set by the opener. btn_OK_Click calls it only after Save returns 0,
        /// with a Hashtable keyed "CardID" and "CardCode".
        /// </summary>
        public NewCard NewCardEvent;

        /// <summary>
        /// The handler receives the Hashtable built in btn_OK_Click, holding the saved card's ID
        /// and code.
        /// </summary>
        public delegate void NewCard(Hashtable ht);
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化客户端卡通不同的业务识别会员
        /// </summary>
        public F002()
        {
            // InitializeComponent must come first because InitData adds bindings to the editors it
            // creates.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 会员卡注册界面
        /// </summary>
        /// <param name="cardType">卡类型(-1:新建卡  0:赠品卡  1:零售卡  2:批发卡  3：电子卡;)</param>
        /// <param name="posId">POS机编号</param>
        /// <param name="guideUserID">所属导购ID</param>
        public F002(string cardType, string posId, string guideUserID)
        {
            InitializeComponent();
            // Kept as a string and compared with "-1". Any other value makes btn_OK_Click write
            // this value as CardTypeID and skip the card-type check.
            this.cardType = cardType;
            this.PosID = posId;
            this.GuideUserID = guideUserID;
            InitData();
        }

        /// <summary>
        /// 会员信息、修改
        /// </summary>
        /// <param name="cardid">卡记录号</param>
        public F002(int cardid)
        {
            InitializeComponent();
            // With cardid set, LoadForm loads the member and card behind this card and disables
            // editing.
            this.cardid = cardid;
            InitData();
        }

        /// <summary>
        /// 会员信息、修改
        /// </summary>
        /// <param name="vipid">会员记录号</param>
        /// <param name="cardid">卡记录号</param>
        public F002(int vipid, int cardid)
        {
            InitializeComponent();
            // LoadForm tests cardid before vipid, so when both are set the card branch wins and
            // vipid is only stored.
            this.vipid = vipid;
            this.cardid = cardid;
            InitData();
        }
        #endregion

        #region 重写窗体的方法

        /// <summary>
        /// 窗体数据初始化
        /// </summary>
        public override void InitData()
        {
            SheetName = "5071、会员信息";
            Name = "F002";
            //表名
            Tables = new string[] { "FCT_VIP", "FCT_Card" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            // Both binding sources wrap the same dataset, so rows merged or added to ds appear in
            // the bound editors at once.
            bsVIP.DataSource = ds;
            bsVIP.DataMember = "FCT_VIP";
            bsCard.DataSource = ds;
            bsCard.DataMember = "FCT_Card";

            // Each binding enables formatting, so null column values show as empty text instead of
            // raising errors.
            txt_VIPCode.DataBindings.Add(new Binding("Text", bsVIP, "VIPCode", true));
            txt_VIPName.DataBindings.Add(new Binding("Text", bsVIP, "VIPName", true));
            icbe_Sex.DataBindings.Add(new Binding("EditValue", bsVIP, "Sex", true));
            txt_Tel.DataBindings.Add(new Binding("Text", bsVIP, "Tel", true));
            txt_Mobile.DataBindings.Add(new Binding("Text", bsVIP, "Mobile", true));
            de_Birthday.DataBindings.Add(new Binding("EditValue", bsVIP, "Birthday", true));
            txt_Address.DataBindings.Add(new Binding("Text", bsVIP, "Address", true));
            txt_City.DataBindings.Add(new Binding("Text", bsVIP, "City", true));
            txt_Country.DataBindings.Add(new Binding("Text", bsVIP, "Country", true));
            txt_Email.DataBindings.Add(new Binding("Text", bsVIP, "Email", true));
            txt_Fax.DataBindings.Add(new Binding("Text", bsVIP, "Fax", true));
            txt_IC.DataBindings.Add(new Binding("Text", bsVIP, "IC", true));
            txt_Password.DataBindings.Add(new Binding("Text", bsVIP, "Password", true));
            txt_Province.DataBindings.Add(new Binding("Text", bsVIP, "Province", true));
            txt_ZipCode.DataBindings.Add(new Binding("Text", bsVIP, "ZipCode", true));
            ce_IsUsePassword.DataBindings.Add(new Binding("EditValue", bsVIP, "IsUsePassword", true));

            txt_CreaterName.DataBindings.Add(new Binding("Text", bsVIP, "CreaterName", true));

            // The area and region pickers show the joined AreaName and RegionName columns. Their
            // selections are read back from ValueList under AreaID/AreaName and
            // RegionID/RegionName.
            pceb_Area.DataSource = bsVIP;
            pceb_Area.DataMember = "AreaName";
            pceb_Area.FieldsList = new Fields[] { new Fields("AreaID", "ID"), new Fields("AreaName", "Name") };
            pceb_Area.PopupTypeStyle = PopupType.Base_Area;
            pceb_Region.DataSource = bsVIP;
            pceb_Region.DataMember = "RegionName";
            pceb_Region.FieldsList = new Fields[] { new Fields("RegionID", "ID"), new Fields("RegionName", "Name") };
            pceb_Region.PopupTypeStyle = PopupType.Base_Region;
            // No DataSource is set here. A selection only fills ValueList, which
            // pceb_VIPCode_EditValueChanged uses to load that member.
            pceb_VIPCode.DataMember = "VIPCode";
            pceb_VIPCode.FieldsList = new Fields[] { new Fields("VIPID", "VIPID"), new Fields("VIPCode", "VIPCode"), new Fields("VIPName", "VIPName") };
            pceb_VIPCode.PopupTypeStyle = PopupType.NoCardVIP;

            txt_CardCode.DataBindings.Add(new Binding("Text", bsCard, "CardCode", true));
            pceb_CardTypeName.DataSource = bsCard;
            pceb_CardTypeName.DataMember = "CardTypeName";
            pceb_CardTypeName.FieldsList = new Fields[] { new Fields("CardTypeID", "ID"), new Fields("CardTypeName", "Name") };
            pceb_CardTypeName.PopupTypeStyle = PopupType.Base_CardType;

            // Esc closes the form through F002_KeyDown.
            KeyDown += new System.Windows.Forms.KeyEventHandler(F002_KeyDown);
            txt_VIPCode.Focus();

            // Set after binding, so a new form shows the current user. Once a member row is
            // loaded, the binding shows that row's CreaterName.
            txt_CreaterName.Text = ClientSys.User.UserName;
        }

        /// <summary>
        /// 退出窗体,(Esc快捷键)
        /// </summary>
        private void F002_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Escape is handled; all other keys pass through unchanged.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 窗体的控件赋值
        /// </summary>
        public override void LoadForm()
        {
            //订阅列改变的事件
            ds.Tables["FCT_VIP"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // Both tables report column edits to GridColumnChanged. Each call to LoadForm adds one
            // more subscription.
            ds.Tables["FCT_Card"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // Exactly one branch runs, tested in this order: card key, member key, preset card
            // type. With none set, the form stays in plain new-member mode.
            if (cardid != -1)
            {
                // Finds the member through a join on FCT_Card by the card's ID. The area and
                // region joins fill the AreaName and RegionName columns the pickers display.
                string sql = "Select FCT_VIP.*,FOD_Area.Name AS AreaName,FOD_Region.Name AS RegionName  From FCT_VIP Left Join FOD_Area On FOD_Area.ID = FCT_VIP.AreaID Left Join FOD_Region On FCT_VIP.RegionID = FOD_Region.ID  Left Join FCT_Card On FCT_Card.VIPID = FCT_VIP.VIPID  where FCT_Card.CardID = '" + cardid.ToString() + "'";
                string sql2 = "Select FCT_Card.*,FCD_CardType.Name as CardTypeName From FCT_Card left join FCD_CardType on FCT_Card.CardTypeID = FCD_CardType.ID  where CardID = '" + cardid.ToString() + "'";
                // One call loads both queries and merges them into the two tables named in the
                // same order.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FCT_VIP", "FCT_Card" }, new string[] { sql, sql2 }));
                //详细
                pc1.Visible = false;
                // Disabling pc2 freezes every field and both buttons. Hiding pc1 removes the
                // member picker, so the form only displays.
                pc2.Enabled = false;
            }
            else if (vipid != -1)
            {
                string sql = "Select FCT_VIP.*,FOD_Area.Name AS AreaName,FOD_Region.Name AS RegionName  From FCT_VIP Left Join FOD_Area On FOD_Area.ID = FCT_VIP.AreaID Left Join FOD_Region On FCT_VIP.RegionID = FOD_Region.ID  where FCT_VIP.VIPID = '" + vipid.ToString() + "'";
                // Only the member is loaded and FCT_Card stays empty. btn_OK_Click therefore
                // builds a new card for this member's VIPID.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FCT_VIP" }, new string[] { sql }));
                //详细
                pc1.Visible = false;
            }
            else if (cardType != "-1")
            {
                // The card type is fixed by the caller, so the type label, picker and its red
                // asterisk (labelControl24) are hidden.
                pc1.Visible = false;
                labelControl19.Visible = false;
                pceb_CardTypeName.Visible = false;
                labelControl24.Visible = false;
                labelControl12.Text = "客户代码：";
                // Moved left so the longer caption still ends next to txt_VIPCode.
                labelControl12.Location = new System.Drawing.Point(11, 8);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
        }

        #endregion

        #region 按钮事件
        private void btn_OK_Click(object sender, System.EventArgs e)    //创建新卡,保存会员基本资料和卡资料，成功之后，关闭当前界面
        {
            // This local shadows the field of the same name. It ends up holding either a fresh ID
            // or the loaded row's VIPID.
            Int32 vipid = -1;
            // An empty member table means a new member. Its key comes from GetTableID, and the row
            // is filled from the editors here, before any field checks run.
            if (ds.Tables["FCT_VIP"].Rows.Count == 0)
            {
                vipid = Convert.ToInt32(da.GetTableID(ClientSys.User.HostName, "FCT_VIP"));
                DataRow drNewVip = ds.Tables["FCT_VIP"].NewRow();
                drNewVip["VIPID"] = vipid;
                drNewVip["OrgID"] = ClientSys.User.OrganizationID;
                drNewVip["LocID"] = ClientSys.User.LocationID;
                drNewVip["PosID"] = PosID;
                drNewVip["GuideUserID"] = GuideUserID;
                drNewVip["VIPCode"] = txt_VIPCode.Text.Trim();
                drNewVip["VIPName"] = txt_VIPName.Text.Trim();
                drNewVip["Sex"] = icbe_Sex.EditValue;
                drNewVip["Tel"] = txt_Tel.Text.Trim();
                drNewVip["Mobile"] = txt_Mobile.Text.Trim();
                drNewVip["Fax"] = txt_Fax.Text.Trim();
                drNewVip["Address"] = txt_Address.Text.Trim();
                drNewVip["Email"] = txt_Email.Text.Trim();
                drNewVip["Country"] = txt_Country.Text.Trim();
                drNewVip["Province"] = txt_Province.Text.Trim();
                drNewVip["City"] = txt_City.Text.Trim();
                drNewVip["ZipCode"] = txt_ZipCode.Text.Trim();
                // An empty ValueList means no area was picked, so -1 and an empty name are stored.
                if (pceb_Area.ValueList.Count > 0)
                {
                    drNewVip["AreaID"] = pceb_Area.ValueList["AreaID"];
                    drNewVip["AreaName"] = pceb_Area.ValueList["AreaName"];
                }
                else
                {
                    drNewVip["AreaID"] = -1;
                    drNewVip["AreaName"] = "";
                }
                if (pceb_Region.ValueList.Count > 0)
                {
                    drNewVip["RegionID"] = pceb_Region.ValueList["RegionID"];
                    drNewVip["RegionName"] = pceb_Region.ValueList["RegionName"];
                }
                else
                {
                    drNewVip["RegionID"] = -1;
                    drNewVip["RegionName"] = "";
                }
                // An empty birthday is replaced by ClientSys.User.DDate, the same value used for
                // CreateDate.
                if (de_Birthday.EditValue == null)
                {
                    drNewVip["Birthday"] = ClientSys.User.DDate;
                }
                else
                {
                    drNewVip["Birthday"] = de_Birthday.EditValue;
                }
                drNewVip["Status"] = 1;
                drNewVip["IC"] = txt_IC.Text.Trim();
                drNewVip["Password"] = txt_Password.Text.Trim();
                drNewVip["CreateDate"] = ClientSys.User.DDate;
                drNewVip["IsUsePassword"] = ce_IsUsePassword.EditValue;
                drNewVip["IsDeleted"] = false;
                drNewVip["CreaterID"] = ClientSys.User.UserID;
                drNewVip["CreaterName"] = ClientSys.User.UserName;
                ds.Tables["FCT_VIP"].Rows.Add(drNewVip);
            }
            else
            {
                // A row already present, loaded or added by an earlier click, keeps its own VIPID.
                vipid = Convert.ToInt32(ds.Tables["FCT_VIP"].Rows[0]["VIPID"].ToString());
            }
            if (cardType == "-1")
            {
                // This return and the checks below leave the member row added above in the table.
                // The next click then reuses it through the branch above, not the editors' values.
                if (pceb_CardTypeName.ValueList.Count == 0)
                {
                    MessageBox.Show("未选择卡类型！");
                    return;
                }
            }
            if (txt_VIPCode.Text.Trim() == "")
            {
                MessageBox.Show("代码不能为空");
                txt_VIPCode.Focus();
                return;
            }
            if (txt_VIPName.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空");
                txt_VIPName.Focus();
                return;
            }
            if (txt_Mobile.Text.Trim() == "")
            {
                MessageBox.Show("手机不能为空");
                txt_Mobile.Focus();
                return;
            }
            DataRow drNewCard = null;
            //初始new会员的卡信息
            if (ds.Tables["FCT_Card"].Rows.Count == 0)
            {
                drNewCard = ds.Tables["FCT_Card"].NewRow();
                // The card's key comes from GetTableID, and VIPID links it to the member row
                // chosen above.
                drNewCard["CardID"] = da.GetTableID(ClientSys.User.HostName, "FCT_Card");// 主键
                drNewCard["VIPID"] = vipid; // 外键
                drNewCard["CardCode"] = txt_CardCode.Text.Trim();
                if (cardType == "-1")
                {
                    if (pceb_CardTypeName.ValueList.Count > 0)
                    {
                        drNewCard["CardTypeID"] = pceb_CardTypeName.ValueList["CardTypeID"];
                        drNewCard["CardTypeName"] = pceb_CardTypeName.ValueList["CardTypeName"];
                    }
                    else
                    {
                        drNewCard["CardTypeID"] = -1;
                        drNewCard["CardTypeName"] = "";
                    }
                }
                else
                {
                    //卡类型（零售卡、赠品卡是ID，批发卡写 2）
                    drNewCard["CardTypeID"] = cardType;
                }
                // A new card gets status 1 and IsDeleted false.
                drNewCard["CardStatusID"] = 1;
                drNewCard["CreateDate"] = ClientSys.User.Date;
                drNewCard["IsDeleted"] = false;
                ds.Tables["FCT_Card"].Rows.Add(drNewCard);
            }
            // An empty card code stops here. The member code is then counted only when the member
            // row was added in this form, because a loaded member keeps its own code. The card
            // code must have no match in FCT_Card.
            if (txt_CardCode.Text.Trim() == "")
            {
                MessageBox.Show("卡代码不能为空");
                txt_CardCode.Focus();
                return;
            }
            else if (ds.Tables["FCT_VIP"].Rows[0].RowState != DataRowState.Added || da.GetFieldValue(ClientSys.User.HostName, string.Format(sql_2, txt_VIPCode.Text.Trim().Replace("'", "''"))).ToString() == "0")
            {
                if (da.GetFieldValue(ClientSys.User.HostName, string.Format(sql, txt_CardCode.Text.Trim().Replace("'", "''"))).ToString() == "0")
                {
                    // Save returning 0 is treated as success.
                    if (Save(false) == 0)
                    {
                        // The form is closed before NewCardEvent runs. The card row is still in
                        // ds, so the handler still gets its values.
                        this.Close();
                        if (NewCardEvent != null)
                        {
                            if (drNewCard == null)
                            {
                                drNewCard = ds.Tables["FCT_Card"].Rows[0];
                            }
                            Hashtable ht = new Hashtable();
                            ht.Add("CardID", drNewCard["CardID"]);
                            ht.Add("CardCode", drNewCard["CardCode"]);
                            NewCardEvent(ht);
                            this.Close();
                        }
                    }
                }
                else
                {
                    // Every card row is dropped while the member row is kept, so the next click
                    // builds a new card row from the corrected code.
                    ds.Tables["FCT_Card"].Clear();
                    MessageBox.Show("卡代码重复，请重新输入");
                }
            }
            else
            {
                // The member row and any card row built for it are dropped, so the next click
                // builds a new member with a new VIPID from the edited fields.
                ds.Tables["FCT_VIP"].Clear();
                // Only rows added in this form are removed; cards loaded from the database stay.
                // Select returns an array, so removing rows inside the loop does not disturb it.
                foreach (DataRow drAdded in ds.Tables["FCT_Card"].Select("", "", DataViewRowState.Added))
                {
                    ds.Tables["FCT_Card"].Rows.Remove(drAdded);
                }
                MessageBox.Show("代码或身份证号重复，请重新输入");
            }
        }
        #endregion

        #region PopupContainerEdit及相关事件

        /// <summary>
        /// Picking an existing member replaces the member row with that member's stored data.
        /// </summary>
        private void pceb_VIPCode_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when no card key was given; with a card key, pc1 is hidden anyway.
            if (cardid == -1)
            {
                if (pceb_VIPCode.ValueList.Count > 0)
                {
                    // Clearing first leaves exactly one member row. That row is loaded, not added,
                    // so btn_OK_Click reuses its VIPID and skips the member code count.
                    ds.Tables["FCT_VIP"].Clear();
                    string sql = "Select FCT_VIP.*,FOD_Area.Name AS AreaName,FOD_Region.Name AS RegionName  From FCT_VIP Left Join FOD_Area On FOD_Area.ID = FCT_VIP.AreaID Left Join FOD_Region On FCT_VIP.RegionID = FOD_Region.ID  where FCT_VIP.VIPID = '" + pceb_VIPCode.ValueList["VIPID"].ToString().Replace("'", "''") + "'";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FCT_VIP" }, new string[] { sql }));
                    //绑定老客户标识
                    lc_Old.Text = "老客户";
                }
            }
        }
        #endregion

        /// <summary>
        /// 关闭界面
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving; rows added to ds in this form are never sent.
            this.Close();
        }
    }
}
