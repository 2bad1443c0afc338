/*
 * Hosts the role screen as a tab control with one module control per page. Each control is created
 * the first time its page is selected and reused afterwards, and all of them share the form's data
 * access object and one DSF001. The field mc always points at the selected page's control, and the
 * toolbar overrides forward to it. The role page raises OnRoleValueChanged, the form keeps that
 * role, and every later entry to the user or function page hands it over through SetRole. Changing
 * tabs first saves the current page and is cancelled when that save fails.
 */
namespace P005.M040
{
    using ClientUtility;
    using DevExpress.XtraTab;
    using HX.PublicModule;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 角色：角色设定、角色用户、角色功能权限三个页签。每页一个模块控件，mc 总是当前页的控件，
    /// 工具栏的操作都转给它；角色页选中的角色传给后两页。
    /// </summary>
    public class F001 : FormBase
    {
        /// <summary>
        /// Each page control stays null until its page is first selected.
        /// </summary>
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        /// <summary>
        /// -1 表示还没有选角色。
        /// </summary>
        private int currRoleID = -1;
        /// <summary>
        /// Name and code of the role held in currRoleID; both stay empty until the role page
        /// reports a role.
        /// </summary>
        private string currRoleName = "";
        private string currRoleCode = "";
        private IContainer components = null;
        private XtraTabPage PF001C001;
        private XtraTabPage PF001C002;
        private XtraTabPage PF001C003;
        /// <summary>
        /// Null until SelectPage first runs from LoadForm; Save returns false while it is null.
        /// </summary>
        private ModuleControl mc = null;
        private XtraTabControl xtraTabControl;

        public F001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// Returns 0 only when both the current page's Save and base.Save(true) succeed; a failed
        /// page Save returns 1 without calling the base save.
        /// </summary>
        public override int BaseFormClosing()
        {
            int num = 0;
            if (this.mc.Save())
            {
                num = base.Save(true);
            }
            else
            {
                num = 1;
            }
            return num;
        }

        /// <summary>
        /// Handed to every page control by Attach; it passes the base form's DataSetChange result
        /// back to the control that raised it.
        /// </summary>
        private int DataSetChangeEvent()
        {
            return base.DataSetChange();
        }

        /// <summary>
        /// 角色页删除或复制权限后立即保存。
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

        /// <summary>
        /// An empty RoleInfo is ignored, so the last chosen role stays in place for the other
        /// pages.
        /// </summary>
        private void c1_OnRoleValueChanged(object sender, EventArgs e)
        {
            if (this.c1.RoleInfo.Count > 0)
            {
                this.currRoleID = Convert.ToInt32(this.c1.RoleInfo["RoleID"]);
                this.currRoleName = this.c1.RoleInfo["RoleName"].ToString();
                this.currRoleCode = this.c1.RoleInfo["RoleCode"].ToString();
            }
        }

        public override void Delete()
        {
            this.mc.Delete();
        }

        /// <summary>
        /// Runs from the constructor after InitializeComponent, so da and ds exist before LoadForm
        /// creates any page control.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "5040、角色";
            this.Name = "F001";
            base.FormCheckOut = true;
            // 这些表都在 DSF001 中，LoadForm 按名字取。
            this.Tables = new string[] { "FOT_Role", "FOR_UserRole", "FOR_RoleFunction" };
            base.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            base.ds = new DSF001();
        }

        private void InitializeComponent()
        {
            this.xtraTabControl = new XtraTabControl();
            this.PF001C001 = new XtraTabPage();
            this.PF001C002 = new XtraTabPage();
            this.PF001C003 = new XtraTabPage();
            ((ISupportInitialize) this.xtraTabControl).BeginInit();
            this.xtraTabControl.SuspendLayout();
            base.SuspendLayout();
            this.xtraTabControl.Dock = DockStyle.Fill;
            this.xtraTabControl.Location = new Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new Size(0x2cd, 0x1c1);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] { this.PF001C001, this.PF001C002, this.PF001C003 });
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new Size(0x2c4, 0x1a1);
            this.PF001C001.Text = "角色";
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new Size(0x2c4, 0x1a1);
            this.PF001C002.Text = "角色用户";
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new Size(0x2c4, 0x1a1);
            this.PF001C003.Text = "角色功能权限";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x2cd, 0x1c1);
            base.Controls.Add(this.xtraTabControl);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Location = new Point(0, 0);
            base.Name = "F001";
            ((ISupportInitialize) this.xtraTabControl).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public override void LoadForm()
        {
            // The same base handler watches every table listed in Tables.
            this.ds.Tables["FOT_Role"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOR_UserRole"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOR_RoleFunction"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            foreach (XtraTabPage page in this.xtraTabControl.TabPages)
            {
                // 页签的权限代码为 "5040" 加页名的后三位，如 "PF001C003" 为 "5040003"。
                page.PageVisible = PermissionManage.Permission("5040" + page.Name.Substring(page.Name.Length - 3, 3), false);
            }
            // InitializeComponent already selects this page, so setting it again may raise no
            // page-changed event; SelectPage is therefore called directly to create the first
            // control.
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.SelectPage();
            this.SetBarTool();
        }

        public override void Print()
        {
            this.mc.Print();
        }

        /// <summary>
        /// Used by the tab-changing handler and by DeleteEvent as well as the toolbar, so a false
        /// result also blocks a tab switch.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (this.mc == null)
                {
                    return false;
                }
                // 先由当前页把它的修改整理进 Tables 中的表，再由基类保存（0 为成功）。
                return (this.mc.Save() && (base.Save(false) == 0));
            }
            catch
            {
                // Any exception from either save is swallowed and reported as a failed save.
                return false;
            }
        }

        public override void Search()
        {
            this.mc.Search();
        }

        /// <summary>
        /// Chooses the control by page name; mc is reassigned before ShowControl and SetBarTool
        /// run, so both act on the page being entered.
        /// </summary>
        private void SelectPage()
        {
            if (this.xtraTabControl.SelectedTabPage != null)
            {
                if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
                {
                    // 各页的控件第一次进入时创建，之后重用；都用窗体的 da 和同一个 DSF001。
                    if (this.c1 == null)
                    {
                        this.c1 = new F001C001(base.da, this.ds);
                        this.c1.Dock = DockStyle.Fill;
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c1);
                        this.c1.OnRoleValueChanged += new EventHandler(this.c1_OnRoleValueChanged);
                        // Events are wired once at creation, so reusing a control on later visits
                        // never adds duplicate handlers.
                        this.Attach(this.c1);
                    }
                    this.mc = this.c1;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
                {
                    if (this.c2 == null)
                    {
                        this.c2 = new F001C002(base.da, this.ds);
                        this.c2.Dock = DockStyle.Fill;
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c2);
                        this.Attach(this.c2);
                    }
                    // 每次进入都传入角色页最后选中的角色；还没选时为 -1 和空串。
                    this.c2.SetRole(this.currRoleID, this.currRoleName, this.currRoleCode);
                    this.mc = this.c2;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
                {
                    if (this.c3 == null)
                    {
                        this.c3 = new F001C003(base.da, this.ds);
                        this.c3.Dock = DockStyle.Fill;
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c3);
                        this.Attach(this.c3);
                    }
                    // The function page receives the role exactly as the user page does.
                    this.c3.SetRole(this.currRoleID, this.currRoleName, this.currRoleCode);
                    this.mc = this.c3;
                }
                // Runs on every entry, not only the first, so each page can refresh for the role
                // it was just given.
                this.mc.ShowControl();
                this.SetBarTool();
            }
        }

        private void Attach(ModuleControl control)
        {
            control.DeleteEvent += new ModuleControl.DeleteOperator(this.DeleteEvent);
            control.DataSetChangeEvent += new ModuleControl.DataSetChange(this.DataSetChangeEvent);
        }

        /// <summary>
        /// Builds a comma-separated list of button names for base.SetButton. The role page adds
        /// Save, Add and Delete only with the edit permission; the other two pages always get Save
        /// and never Add or Delete.
        /// </summary>
        public override void SetBarTool()
        {
            if (this.xtraTabControl.SelectedTabPage != null)
            {
                // Stays empty when the selected page matches none of the three names.
                string code = "";
                if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
                {
                    // 50400999：角色的编辑权限。
                    code = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50400999", false))
                    {
                        code = code + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
                {
                    code = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
                {
                    code = "Save,Help,Table,Exit";
                }
                base.SetButton(code);
            }
        }

        /// <summary>
        /// Raised after the switch, so SelectedTabPage is already the new page.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // 当前页保存不成功时不换页，未保存的修改留在它自己的页上。
            if (!this.Save())
            {
                e.Cancel = true;
            }
        }
    }
}
