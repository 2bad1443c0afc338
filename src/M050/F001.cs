/*
 * A tabbed maintenance form for user records and the tables tied to them (roles, locations,
 * storages, brands, functions, departments, positions and related units). Each tab hosts its own
 * ModuleControl child, built the first time its tab is selected. Every child shares the form's
 * data access object and the single DSF001 dataset set up in InitData. The field mc points at the
 * current tab's child, so toolbar commands are forwarded to it. The user chosen on the first tab
 * is cached and pushed into the per-user tabs when they are shown, and a tab change runs Save
 * first and is cancelled if that fails.
 */
namespace P005.M050
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.XtraTab;
    using HX.PublicModule;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class F001 : FormBase
    {
        /// <summary>
        /// The active tab's child; it stays null until SelectPage runs from LoadForm, so the
        /// forwarding methods need LoadForm to have run first.
        /// </summary>
        private ModuleControl mc = null;
        /// <summary>
        /// The child controls are created lazily and kept for the life of the form, so returning to
        /// a tab reuses the same control and its state.
        /// </summary>
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C004 c4 = null;
        private F001C005 c5 = null;
        private F001C006 c6 = null;
        private F001C007 c7 = null;
        private F001C008 c8 = null;
        private F001C009 c9 = null;
        private F001C010 c10 = null;
        private F001C011 c11 = null;
        /// <summary>
        /// -1 and the empty strings mean no user has been picked on the first tab yet; SelectPage
        /// passes these values to SetUser as they are.
        /// </summary>
        private int currUserID = -1;
        private string currUserName = "";
        private string currUserCode = "";
        private IContainer components = null;
        private XtraTabControl xtraTabControl;
        private XtraTabPage PF001C001;
        private XtraTabPage PF001C002;
        private XtraTabPage PF001C003;
        private XtraTabPage PF001C004;
        private XtraTabPage PF001C005;
        private XtraTabPage PF001C006;
        private XtraTabPage PF001C007;
        private XtraTabPage PF001C008;
        private XtraTabPage PF001C009;
        private XtraTabPage PF001C010;
        private XtraTabPage PF001C011;

        /// <summary>
        /// InitData must run here because it sets da, ds and Tables, which SelectPage later hands
        /// to every child it builds.
        /// </summary>
        public F001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        public override void Add()
        {
            this.mc.Add();
        }

        /// <summary>
        /// An empty UserInfo leaves the cached user unchanged, so the other tabs keep the last real
        /// selection; Convert.ToInt32 throws if UserID is not numeric.
        /// </summary>
        private void c1_OnUserValueChanged(object sender, EventArgs e)
        {
            if (this.c1.UserInfo.Count > 0)
            {
                this.currUserID = Convert.ToInt32(this.c1.UserInfo["UserID"]);
                this.currUserName = this.c1.UserInfo["UserName"].ToString();
                this.currUserCode = this.c1.UserInfo["UserCode"].ToString();
            }
        }

        /// <summary>
        /// If the child's Save fails, this returns 1 without calling the base Save(true); otherwise
        /// it returns what Save(true) reports, and Save() treats 0 from the base overload as
        /// success.
        /// </summary>
        public override int BaseFormClosing()
        {
            int num = 0;
            if (this.mc.Save())
            {
                num = this.Save(true);
            }
            else
            {
                num = 1;
            }
            return num;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Exceptions from the child are swallowed, so a failed delete leaves the form open with no
        /// error raised here.
        /// </summary>
        public override void Delete()
        {
            try
            {
                this.mc.Delete();
            }
            catch
            {
            }
        }

        /// <summary>
        /// SelectPage wires this to each child's DeleteEvent, so a delete in a child is saved at
        /// once through Save(); the result is ignored.
        /// </summary>
        private void DeleteEvent()
        {
            this.Save();
        }

        /// <summary>
        /// Forwarded only to the active child, so only the current tab's pending edits are
        /// committed.
        /// </summary>
        public override void EndEditBindingSource()
        {
            this.mc.EndEditBindingSource();
        }

        public override void EndEditGridView()
        {
            this.mc.EndEditGridView();
        }

        /// <summary>
        /// Called from the constructor, so ds and Tables exist before LoadForm looks up each table
        /// by name.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "5050、职员";
            base.Name = "F001";
            base.FormCheckOut = true;
            base.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // Each name must match a table in DSF001, because LoadForm looks each one up by name
            // and attaches a handler to it.
            base.Tables = new string[] { "FOT_User", "FOR_UserRole", "FOR_LocationUser", "FOR_UserStorage", "FOR_UserBrand", "FOR_UserFunction", "FOT_Depart", "FOT_UserPosition", "FOR_UserRelatedUnit" };
            base.ds = new DSF001();
        }

        /// <summary>
        /// The tab order differs from the numeric page names: PF001C011 sits between C006 and C007.
        /// Page Name values, not positions, drive SelectPage, SetBarTool and the permission codes
        /// in LoadForm, so renaming a page breaks all three.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new XtraTabControl();
            this.PF001C001 = new XtraTabPage();
            this.PF001C002 = new XtraTabPage();
            this.PF001C003 = new XtraTabPage();
            this.PF001C004 = new XtraTabPage();
            this.PF001C005 = new XtraTabPage();
            this.PF001C006 = new XtraTabPage();
            this.PF001C011 = new XtraTabPage();
            this.PF001C007 = new XtraTabPage();
            this.PF001C008 = new XtraTabPage();
            this.PF001C009 = new XtraTabPage();
            this.PF001C010 = new XtraTabPage();
            ((ISupportInitialize)this.dsEvent).BeginInit();
            ((ISupportInitialize)this.dsImport).BeginInit();
            ((ISupportInitialize)this.xtraTabControl).BeginInit();
            this.xtraTabControl.SuspendLayout();
            base.SuspendLayout();
            this.xtraTabControl.Dock = DockStyle.Fill;
            this.xtraTabControl.Location = new Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new Size(0x311, 0x184);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] { this.PF001C001, this.PF001C002, this.PF001C003, this.PF001C004, this.PF001C005, this.PF001C006, this.PF001C011, this.PF001C007, this.PF001C009, this.PF001C010 });
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new Size(0x310, 0x164);
            this.PF001C001.Text = "职员";
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new Size(0x310, 0x164);
            this.PF001C002.Text = "用户用户组设置";
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new Size(0x310, 0x164);
            this.PF001C003.Text = "用户应用程序权限";
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new Size(0x310, 0x164);
            this.PF001C004.Text = "用户地点权限";
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new Size(0x310, 0x164);
            this.PF001C005.Text = "用户仓库权限";
            this.PF001C006.Name = "PF001C006";
            this.PF001C006.Size = new Size(0x310, 0x164);
            this.PF001C006.Text = "用户品牌权限";
            this.PF001C011.Name = "PF001C011";
            this.PF001C011.Size = new Size(0x310, 0x164);
            this.PF001C011.Text = "用户供应商权限";
            this.PF001C007.Name = "PF001C007";
            this.PF001C007.Size = new Size(0x310, 0x164);
            this.PF001C007.Text = "权限汇总";
            this.PF001C008.Name = "PF001C008";
            this.PF001C008.Size = new Size(0x310, 0x164);
            this.PF001C008.Text = "未激活用户";
            this.PF001C008.PageVisible = false;
            this.PF001C009.Name = "PF001C009";
            this.PF001C009.Size = new Size(0x310, 0x164);
            this.PF001C009.Text = "部门";
            this.PF001C010.Name = "PF001C010";
            this.PF001C010.Size = new Size(0x310, 0x164);
            this.PF001C010.Text = "职位";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x311, 0x184);
            base.Controls.Add(this.xtraTabControl);
            base.Location = new Point(0, 0);
            base.Name = "F001";
            ((ISupportInitialize)this.dsEvent).EndInit();
            ((ISupportInitialize)this.dsImport).EndInit();
            ((ISupportInitialize)this.xtraTabControl).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Hooks the base GridColumnChanged handler to all nine tables, so an edit on any tab goes
        /// through the same handler.
        /// </summary>
        public override void LoadForm()
        {
            base.ds.Tables["FOT_User"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOR_UserRole"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOR_LocationUser"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOR_UserStorage"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOR_UserBrand"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOR_UserFunction"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOT_Depart"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOT_UserPosition"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            base.ds.Tables["FOR_UserRelatedUnit"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            foreach (XtraTabPage page in this.xtraTabControl.TabPages)
            {
                // The permission code is "5050" plus the last three characters of the page name;
                // for example, "PF001C004" checks "5050004", and a page without that permission is
                // hidden.
                page.PageVisible = PermissionManage.Permission("5050" + page.Name.Substring(page.Name.Length - 3, 3), false);
            }
            // InitializeComponent has already selected this page, so the change event need not
            // fire; SelectPage is called directly so that c1 and mc are set before any command
            // arrives.
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.SelectPage();
            this.SetBarTool();
        }

        public override void Print()
        {
            this.mc.Print();
        }

        /// <summary>
        /// The base Save(false) runs only after the child's Save succeeds, because &amp;&amp;
        /// short-circuits, and the result is true only when it returns 0.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (this.mc.Save() && (this.Save(false) == 0))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                // An exception during save is reported as failure, so it cancels a tab change like
                // an explicit false or a nonzero Save(false) result.
                return false;
            }
        }

        /// <summary>
        /// As with Delete, errors from the child's Search are swallowed.
        /// </summary>
        public override void Search()
        {
            try
            {
                this.mc.Search();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each branch builds the child once and adds it to the selected page's controls. The
        /// per-user tabs (2 to 7 and 11) get SetUser on every visit, so they follow the latest
        /// selection on the first tab, while tabs 8 to 10 are not tied to a user.
        /// </summary>
        private void SelectPage()
        {
            if (this.xtraTabControl.SelectedTabPage != null)
            {
                if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
                {
                    if (this.c1 == null)
                    {
                        // Only this child receives the form itself as well as da and ds.
                        this.c1 = new F001C001(base.da, base.ds, this);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c1);
                        // The subscription sits inside the null check, so the handler is attached
                        // once even if the tab is shown many times.
                        this.c1.OnUserValueChanged += new EventHandler(this.c1_OnUserValueChanged);
                    }
                    this.mc = this.c1;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
                {
                    if (this.c2 == null)
                    {
                        this.c2 = new F001C002(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c2);
                    }
                    // SetUser runs on every visit, not only on creation, so coming back after
                    // picking another user on the first tab shows that user.
                    this.c2.SetUser(this.currUserID, this.currUserName, this.currUserCode);
                    this.mc = this.c2;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
                {
                    if (this.c3 == null)
                    {
                        this.c3 = new F001C003(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c3);
                    }
                    this.c3.SetUser(this.currUserID, this.currUserName, this.currUserCode);
                    this.mc = this.c3;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")
                {
                    if (this.c4 == null)
                    {
                        this.c4 = new F001C004(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c4);
                    }
                    this.c4.SetUser(this.currUserID, this.currUserName, this.currUserCode);
                    this.mc = this.c4;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C005")
                {
                    if (this.c5 == null)
                    {
                        this.c5 = new F001C005(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c5);
                    }
                    this.c5.SetUser(this.currUserID, this.currUserName, this.currUserCode);
                    this.mc = this.c5;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C006")
                {
                    if (this.c6 == null)
                    {
                        this.c6 = new F001C006(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c6);
                    }
                    this.c6.SetUser(this.currUserID, this.currUserName, this.currUserCode);
                    this.mc = this.c6;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C007")
                {
                    if (this.c7 == null)
                    {
                        this.c7 = new F001C007(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c7);
                    }
                    this.c7.SetUser(this.currUserID, this.currUserName, this.currUserCode);
                    this.mc = this.c7;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C008")
                {
                    if (this.c8 == null)
                    {
                        this.c8 = new F001C008(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c8);
                    }
                    this.mc = this.c8;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C009")
                {
                    if (this.c9 == null)
                    {
                        this.c9 = new F001C009(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c9);
                    }
                    this.mc = this.c9;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C010")
                {
                    if (this.c10 == null)
                    {
                        this.c10 = new F001C010(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c10);
                    }
                    this.mc = this.c10;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C011")
                {
                    if (this.c11 == null)
                    {
                        this.c11 = new F001C011(base.da, base.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c11);
                    }
                    this.c11.SetUser(this.currUserID, this.currUserName, this.currUserCode);
                    this.mc = this.c11;
                }
                // Ensures the child's delegate carries exactly one DeleteEvent, however often a
                // page is shown, so one delete triggers this.Save() once.
                this.mc.DeleteEvent = (ModuleControl.DeleteOperator)Delegate.Combine(Delegate.Remove(this.mc.DeleteEvent, new ModuleControl.DeleteOperator(this.DeleteEvent)), new ModuleControl.DeleteOperator(this.DeleteEvent));
                // ShowControl runs after mc is set and its DeleteEvent is wired, and SetBarTool
                // then matches the buttons to the newly shown tab.
                this.mc.ShowControl();
                this.SetBarTool();
            }
        }

        /// <summary>
        /// Builds a comma-separated button list for the selected page and hands it to SetButton; a
        /// page name that matches no branch passes an empty list.
        /// </summary>
        public override void SetBarTool()
        {
            if (this.xtraTabControl.SelectedTabPage != null)
            {
                string buttons = "";
                if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
                {
                    buttons = "Search,Print,Help,Table,Exit";
                    // Each editable tab has its own code: 50500999 for the first tab, 50501999 for
                    // tab 9 and 50502999 for tab 10. Without it, the tab shows only
                    // "Search,Print,Help,Table,Exit".
                    if (PermissionManage.Permission("50500999", false))
                    {
                        buttons = buttons + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
                {
                    buttons = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
                {
                    buttons = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")
                {
                    buttons = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C005")
                {
                    buttons = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C006")
                {
                    buttons = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C007")
                {
                    // The permission summary and inactive-user tabs get no Save button, so their
                    // children are reached only through Help, Table and Exit.
                    buttons = "Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C008")
                {
                    buttons = "Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C009")
                {
                    buttons = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50501999", false))
                    {
                        buttons = buttons + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C010")
                {
                    buttons = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50502999", false))
                    {
                        buttons = buttons + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C011")
                {
                    buttons = "Save,Help,Table,Exit";
                }
                base.SetButton(buttons);
            }
        }

        /// <summary>
        /// Runs only after SelectedPageChanging has allowed the change, so the previous tab's data
        /// has already been saved.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // A failed or throwing Save sets Cancel, which keeps the user on the current tab with
            // unsaved edits still in place.
            if (!this.Save())
            {
                e.Cancel = true;
            }
        }
    }
}
