/*
 * Hosts six tab pages, each created on its first visit and sharing the form's da and ds. The
 * toolbar commands (Add, Delete, Print, Search, EndEdit) are forwarded to mc, the page picked by
 * SelectPage. Before any tab switch, SelectedPageChanging saves through the current page, and the
 * switch is cancelled if that fails. Selections made on the organisation and location pages are
 * cached in fields and pushed into the dependent pages each time they are activated. InitData, run
 * in the constructor, must precede LoadForm, which hooks column changes, applies tab rights and
 * activates the first page.
 */
namespace P005.M010
{
    using DevExpress.XtraTab;
    using HX.PublicModule;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 组织、地点: hosts the six organisation/location pages, one per tab; mc is the active page, so the
    /// toolbar acts on it. The organisation picked on the first tab goes to the location tab, and the
    /// location picked there goes to the location user and warehouse tabs.
    /// </summary>
    public class F001 : FormBase
    {
        /// <summary>
        /// These stay null until SelectPage first shows their tab; each page is created only once.
        /// </summary>
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C004 c4 = null;
        private F001C005 c5 = null;
        private F001C006 c6 = null;
        /// <summary>
        /// These stay -1 and empty until a row is picked, and are passed on as they are, so a
        /// dependent page opened first receives -1.
        /// </summary>
        private int currOrgID = -1;
        private string currOrgName = "";
        private int currLocID = -1;
        private string currLocName = "";
        private string currLocCode = "";
        private IContainer components = null;
        private XtraTabPage PF001C001;
        private XtraTabPage PF001C002;
        private XtraTabPage PF001C003;
        private XtraTabPage PF001C004;
        private XtraTabPage PF001C005;
        private XtraTabPage PF001C006;
        /// <summary>
        /// This stays null until SelectPage runs. Save checks for null, but the forwarding
        /// overrides and BaseFormClosing dereference it, so they need LoadForm to have run first.
        /// </summary>
        private ModuleControl mc = null;
        private XtraTabControl xtraTabControl;

        public F001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// When the page's Save returns false, this returns 1 without calling the base save;
        /// otherwise it returns the result of base.Save(true).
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
        /// This adapter lets each page's DataSetChangeEvent reach the base form's DataSetChange.
        /// </summary>
        private int DataSetChangeEvent()
        {
            return base.DataSetChange();
        }

        /// <summary>
        /// A delete raised by a page runs this form's Save, so the page save and then the base save
        /// follow right away.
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

        private void c1_OnOrgValueChanged(object sender, EventArgs e)
        {
            // A null or empty OrgInfo leaves the previously cached organisation in place.
            if (this.c1.OrgInfo != null && this.c1.OrgInfo.Count > 0)
            {
                this.currOrgID = Convert.ToInt32(this.c1.OrgInfo["OrgID"]);
                this.currOrgName = this.c1.OrgInfo["OrgName"].ToString();
            }
        }

        private void c3_OnLocValueChanged(object sender, EventArgs e)
        {
            // The three location values are cached together for the access pages.
            if (this.c3.LocInfo != null && this.c3.LocInfo.Count > 0)
            {
                this.currLocID = Convert.ToInt32(this.c3.LocInfo["LocID"]);
                this.currLocName = this.c3.LocInfo["LocName"].ToString();
                this.currLocCode = this.c3.LocInfo["LocCode"].ToString();
            }
        }

        public override void InitData()
        {
            this.SheetName = "5010、组织、地点";
            this.Name = "F001";
            base.FormCheckOut = true;
            // LoadForm indexes ds.Tables by each of these names, so each one must exist in DSF001;
            // FOT_User and FOT_Storage are left out and get no change hook.
            this.Tables = new string[] { "FOT_Organization", "FOD_OrganizationType", "FOT_Location", "FOD_LocationType", "FOR_LocationUser", "FOR_LocationStorage" };
            base.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            base.ds = new DSF001();
        }

        /// <summary>
        /// The tab order (organisation, location, location users, location warehouses, organisation
        /// type, location type) differs from the creation order. The changing handler saves before
        /// a switch, and the changed handler then activates the new page.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new XtraTabControl();
            this.PF001C001 = new XtraTabPage();
            this.PF001C003 = new XtraTabPage();
            this.PF001C005 = new XtraTabPage();
            this.PF001C006 = new XtraTabPage();
            this.PF001C002 = new XtraTabPage();
            this.PF001C004 = new XtraTabPage();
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
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] { this.PF001C001, this.PF001C003, this.PF001C005, this.PF001C006, this.PF001C002, this.PF001C004 });
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new Size(0x2c4, 0x1a1);
            this.PF001C001.Text = "组织";
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new Size(0x2c4, 0x1a1);
            this.PF001C003.Text = "地点";
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new Size(0x2c4, 0x1a1);
            this.PF001C005.Text = "地点用户权限";
            this.PF001C006.Name = "PF001C006";
            this.PF001C006.Size = new Size(0x2c4, 0x1a1);
            this.PF001C006.Text = "地点仓库权限";
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new Size(0x2c4, 0x1a1);
            this.PF001C002.Text = "组织类型";
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new Size(0x2c4, 0x1a1);
            this.PF001C004.Text = "地点类型";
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
                // Every listed table's edits go to the base GridColumnChanged handler.
                this.ds.Tables[table].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            }
            // Tab right: "5010" plus the page's number, e.g. PF001C003 -> 5010003.
            foreach (XtraTabPage page in this.xtraTabControl.TabPages)
            {
                // A false permission hides the tab; the organisation tab is still selected next,
                // whether or not this loop hid it.
                page.PageVisible = ClientUtility.PermissionManage.Permission("5010" + page.Name.Substring(page.Name.Length - 3, 3), false);
            }
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            // SelectPage is called directly so the first page is created, wired and set as mc
            // during load.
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
                // With no active page the save reports failure, which also cancels a tab switch.
                if (this.mc == null)
                {
                    return false;
                }
                // The base save runs only after the page saves, and only a base result of 0 counts
                // as success; any exception also yields false.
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
            // With no selected tab, mc and the toolbar are left unchanged.
            if (this.xtraTabControl.SelectedTabPage == null)
            {
                return;
            }
            string name = this.xtraTabControl.SelectedTabPage.Name;
            if (name == "PF001C001")
            {
                if (this.c1 == null)
                {
                    // Each page receives the form's own data access and dataset, so every tab
                    // edits the same tables; it is added to the tab that is showing.
                    this.c1 = new F001C001(base.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c1);
                    // The selection handler is subscribed once, when the page is created.
                    this.c1.OnOrgValueChanged += new EventHandler(this.c1_OnOrgValueChanged);
                }
                this.mc = this.c1;
            }
            else if (name == "PF001C002")
            {
                if (this.c2 == null)
                {
                    this.c2 = new F001C002(base.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c2);
                }
                this.mc = this.c2;
            }
            else if (name == "PF001C003")
            {
                if (this.c3 == null)
                {
                    this.c3 = new F001C003(base.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c3);
                    this.c3.OnLocValueChanged += new EventHandler(this.c3_OnLocValueChanged);
                }
                // The location tab follows the organisation last picked on the first tab.
                this.c3.SetOrg(this.currOrgID, this.currOrgName);
                this.mc = this.c3;
            }
            else if (name == "PF001C004")
            {
                if (this.c4 == null)
                {
                    this.c4 = new F001C004(base.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c4);
                }
                this.mc = this.c4;
            }
            else if (name == "PF001C005")
            {
                if (this.c5 == null)
                {
                    this.c5 = new F001C005(base.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c5);
                }
                // The access tabs follow the location last picked on the location tab.
                this.c5.SetLoc(this.currLocID, this.currLocName, this.currLocCode);
                this.mc = this.c5;
            }
            else if (name == "PF001C006")
            {
                if (this.c6 == null)
                {
                    this.c6 = new F001C006(base.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c6);
                }
                this.c6.SetLoc(this.currLocID, this.currLocName, this.currLocCode);
                this.mc = this.c6;
            }
            // Wired once per page: removing first keeps a revisited page from saving twice.
            this.mc.DeleteEvent -= new ModuleControl.DeleteOperator(this.DeleteEvent);
            this.mc.DeleteEvent += new ModuleControl.DeleteOperator(this.DeleteEvent);
            this.mc.DataSetChangeEvent -= new ModuleControl.DataSetChange(this.DataSetChangeEvent);
            this.mc.DataSetChangeEvent += new ModuleControl.DataSetChange(this.DataSetChangeEvent);
            // ShowControl runs on every activation, not just the first.
            this.mc.ShowControl();
            this.SetBarTool();
        }

        public override void SetBarTool()
        {
            if (this.xtraTabControl.SelectedTabPage == null)
            {
                return;
            }
            // Organisation, organisation type, location and location type pages are edited with the
            // rights 50100999..50103999; the access pages can only be saved.
            string name = this.xtraTabControl.SelectedTabPage.Name;
            // On the location tab with right 50102999 granted, the buttons are
            // Search,Print,Help,Table,Exit,Save,Add,Delete; without it only the first five. The
            // access pages leave right null and never get Add or Delete.
            string code = "Search,Print,Help,Table,Exit";
            string right = null;
            if (name == "PF001C001")
            {
                right = "50100999";
            }
            else if (name == "PF001C002")
            {
                right = "50101999";
            }
            else if (name == "PF001C003")
            {
                right = "50102999";
            }
            else if (name == "PF001C004")
            {
                right = "50103999";
            }
            else
            {
                code = "Save,Help,Table,Exit";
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
