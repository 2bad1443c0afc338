/*
 * Builds each tab's ModuleControl on its first visit, wires it to this form, and points mc at it
 * so toolbar commands reach the visible page. Changing tabs first saves the page being left, and a
 * failed save keeps the user on it. The member picked on the first tab is cached from its VIPInfo
 * and handed to the card page each time that page is shown. InitData must run before LoadForm,
 * because LoadForm uses the DataSet and table list that InitData sets.
 */
namespace P005.M070
{
    using DevExpress.XtraTab;
    using HX.PublicModule;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 会员: hosts the member pages, one per tab; mc is the active page, so the toolbar acts on it. The
    /// member picked on the first tab goes to the card tab. The pages save through this form (Save).
    /// </summary>
    public class F001 : FormBase
    {
        /// <summary>
        /// Each page control is created in SelectPage and then reused for the life of the form.
        /// </summary>
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C005 c5 = null;
        /// <summary>The card type focused on the card-type tab; -1 before any.</summary>
        public int currCardTypeID = -1;
        /// <summary>
        /// These stay at -1 and "" until c1 reports a member, and SetVIP receives them as they are
        /// if the card tab opens first.
        /// </summary>
        private int currVIPID = -1;
        private string currVIPName = "";
        private string currVIPCode = "";
        private IContainer components = null;
        private XtraTabPage PF001C001;
        private XtraTabPage PF001C002;
        private XtraTabPage PF001C003;
        private XtraTabPage PF001C005;
        /// <summary>
        /// Null until SelectPage runs. Add, Delete, Search and Print call through it without a
        /// check, so they need LoadForm to have shown a page.
        /// </summary>
        private ModuleControl mc = null;
        private XtraTabControl xtraTabControl;

        public F001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// If the page refuses to save, the method returns 1 without calling base.Save.
        /// </summary>
        public override int BaseFormClosing()
        {
            if (this.mc.Save())
            {
                return base.Save(true);
            }
            return 1;
        }

        /// <summary>
        /// Raised by the active page and answered by the base form.
        /// </summary>
        private int DataSetChangeEvent()
        {
            return base.DataSetChange();
        }

        /// <summary>
        /// A delete on a page is written through a full Save at once, and the result is not used.
        /// </summary>
        private void DeleteEvent()
        {
            this.Save();
        }

        public override void EndEditBindingSource()
        {
            this.mc.EndEditBindingSource();
        }

        public override void EndEditGridView()
        {
            this.mc.EndEditGridView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void Add()
        {
            this.mc.Add();
        }

        public override void Delete()
        {
            this.mc.Delete();
        }

        private void c1_OnVIPValueChanged(object sender, EventArgs e)
        {
            // A null or empty VIPInfo leaves the previous member cached, so the card tab keeps
            // showing it.
            if (this.c1.VIPInfo != null && this.c1.VIPInfo.Count > 0)
            {
                // Convert.ToInt32 throws if VIPID is DBNull.
                this.currVIPID = Convert.ToInt32(this.c1.VIPInfo["VIPID"]);
                this.currVIPName = this.c1.VIPInfo["VIPName"].ToString();
                this.currVIPCode = this.c1.VIPInfo["VIPCode"].ToString();
            }
        }

        public override void InitData()
        {
            this.SheetName = "5070、会员";
            this.Name = "F001";
            base.FormCheckOut = true;
            // Only five of DSF001's nine tables are listed, and LoadForm hooks ColumnChanged on
            // just these.
            this.Tables = new string[] { "FCT_VIP", "FCT_Card", "FCD_CardType", "VC_VipCoupon", "VC_BatchCouponLog" };
            base.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // LoadForm indexes this DataSet by the names above, so a name missing from DSF001
            // would give a null table there.
            base.ds = new DSF001();
        }

        private void InitializeComponent()
        {
            this.xtraTabControl = new XtraTabControl();
            this.PF001C001 = new XtraTabPage();
            this.PF001C002 = new XtraTabPage();
            this.PF001C003 = new XtraTabPage();
            this.PF001C005 = new XtraTabPage();
            ((ISupportInitialize) this.dsEvent).BeginInit();
            ((ISupportInitialize) this.dsImport).BeginInit();
            ((ISupportInitialize) this.xtraTabControl).BeginInit();
            this.xtraTabControl.SuspendLayout();
            base.SuspendLayout();
            this.xtraTabControl.Dock = DockStyle.Fill;
            this.xtraTabControl.Location = new Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new Size(0x2cd, 0x1c1);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] { this.PF001C001, this.PF001C002, this.PF001C003, this.PF001C005 });
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new Size(0x2c4, 0x1a1);
            this.PF001C001.Text = "会员";
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new Size(0x2c4, 0x1a1);
            this.PF001C002.Text = "会员卡";
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new Size(0x2c4, 0x1a1);
            this.PF001C003.Text = "会员类型设置";
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new Size(0x2c4, 0x1a1);
            this.PF001C005.Text = "批量派券";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x2cd, 0x1c1);
            base.Controls.Add(this.xtraTabControl);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Location = new Point(0, 0);
            base.Name = "F001";
            ((ISupportInitialize) this.dsEvent).EndInit();
            ((ISupportInitialize) this.dsImport).EndInit();
            ((ISupportInitialize) this.xtraTabControl).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public override void LoadForm()
        {
            foreach (string table in this.Tables)
            {
                this.ds.Tables[table].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            }
            // InitializeComponent already selects this tab, so the first page is built by calling
            // SelectPage directly.
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.SelectPage();
            this.SetBarTool();
        }

        public override void Print()
        {
            this.mc.Print();
        }

        public override bool Save()
        {
            try
            {
                // No page has been shown yet. Returning false here also cancels a tab change.
                if (this.mc == null)
                {
                    return false;
                }
                // The base save runs only when the page save passes, and a base result of 0 counts
                // as success. Any exception becomes false, which cancels the tab switch.
                return (this.mc.Save() && (base.Save(false) == 0));
            }
            catch
            {
                return false;
            }
        }

        public override void Search()
        {
            this.mc.Search();
        }

        private void SelectPage()
        {
            // With no tab selected, mc and the toolbar are left as they are.
            if (this.xtraTabControl.SelectedTabPage == null)
            {
                return;
            }
            string name = this.xtraTabControl.SelectedTabPage.Name;
            if (name == "PF001C001")
            {
                if (this.c1 == null)
                {
                    // Every page receives the same da, ds and host, so all pages edit one shared
                    // DataSet.
                    this.c1 = new F001C001(base.da, this.ds, this);
                    this.c1.Dock = DockStyle.Fill;
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c1);
                    this.c1.OnVIPValueChanged += new EventHandler(this.c1_OnVIPValueChanged);
                }
                this.mc = this.c1;
            }
            else if (name == "PF001C002")
            {
                if (this.c2 == null)
                {
                    this.c2 = new F001C002(base.da, this.ds, this);
                    this.c2.Dock = DockStyle.Fill;
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c2);
                }
                // The card tab follows the member last picked on the first tab.
                this.c2.SetVIP(this.currVIPID, this.currVIPName, this.currVIPCode);
                this.mc = this.c2;
            }
            else if (name == "PF001C003")
            {
                if (this.c3 == null)
                {
                    this.c3 = new F001C003(base.da, this.ds, this);
                    this.c3.Dock = DockStyle.Fill;
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c3);
                }
                this.mc = this.c3;
            }
            else if (name == "PF001C005")
            {
                if (this.c5 == null)
                {
                    this.c5 = new F001C005(base.da, this.ds, this);
                    this.c5.Dock = DockStyle.Fill;
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c5);
                }
                this.mc = this.c5;
            }
            // Wired once per page: removing first keeps a revisited page from saving twice.
            this.mc.DeleteEvent -= new ModuleControl.DeleteOperator(this.DeleteEvent);
            this.mc.DeleteEvent += new ModuleControl.DeleteOperator(this.DeleteEvent);
            this.mc.DataSetChangeEvent -= new ModuleControl.DataSetChange(this.DataSetChangeEvent);
            this.mc.DataSetChangeEvent += new ModuleControl.DataSetChange(this.DataSetChangeEvent);
            // ShowControl runs on every visit, after the events are wired.
            this.mc.ShowControl();
            // Under Mono a bound table filled by DataSet.Merge leaves its BindingSource at position -1 (Current throws);
            // the page's list is moved to its first row, as .NET does, which also loads what follows that row.
            if (this.mc.BindingSourceObjs != null)
            {
                foreach (object o in this.mc.BindingSourceObjs)
                {
                    BindingSource bs = o as BindingSource;
                    // Only lists that have rows and no current row are moved. An empty list stays
                    // at -1.
                    if (bs != null && bs.Count > 0 && bs.Position < 0)
                    {
                        bs.Position = 0;
                    }
                }
            }
            // The buttons follow the new tab.
            this.SetBarTool();
        }

        public override void SetBarTool()
        {
            if (this.xtraTabControl.SelectedTabPage == null)
            {
                return;
            }
            // Members and cards are edited with the right 5070999, card types with 5070006; batch
            // sending has its own buttons on the page.
            string name = this.xtraTabControl.SelectedTabPage.Name;
            // For example, on the member tab with 5070999 granted the buttons are
            // "Search,Print,Help,Table,Exit,Save,Add,Delete". The batch tab never gets Save, Add
            // or Delete because its right is null.
            string code = "Search,Print,Help,Table,Exit";
            string right = "5070999";
            if (name == "PF001C003")
            {
                right = "5070006";
            }
            else if (name == "PF001C005")
            {
                code = "Help,Table,Exit";
                right = null;
            }
            if (right != null && ClientUtility.PermissionManage.Permission(right, false))
            {
                code = code + ",Save,Add,Delete";
            }
            base.SetButton(code);
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.SelectPage();
        }

        /// <summary>
        /// This runs before the switch, so mc is still the page being left and Save acts on it.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // A tab switch is cancelled while the current page fails to save.
            if (!this.Save())
            {
                e.Cancel = true;
            }
        }
    }
}
