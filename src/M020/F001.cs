/*
 * A tabbed maintenance form that hosts eleven editor controls, all sharing one data access object
 * and one dataset. Each tab is shown only if the user has permission for it. The selected tab's
 * control is created the first time the tab is opened, then becomes the active control `mc`, and
 * the toolbar commands go to it. Before any tab switch, `Save` runs, and the switch is cancelled
 * if the save fails. The storage chosen on the first tab is kept in fields and passed through
 * `SetSto` to the tabs that need it each time one of them is selected.
 */
namespace P005.M020
{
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
        /// Each child control stays null until its tab is first selected. `SelectPage` then creates
        /// it, adds it to that tab page and reuses it on later visits.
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
        /// Stays -1, and the name and code stay empty, until `c1` raises `OnStoValueChanged` with a
        /// non-empty `StoInfo`.
        /// </summary>
        private int currStoID = -1;
        private string currStoName = "";
        private IContainer components = null;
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
        /// The control of the currently selected tab, which receives Add, Delete, Search, Print,
        /// Save and the end-edit calls. It is null until `LoadForm` calls `SelectPage`.
        /// </summary>
        private ModuleControl mc = null;
        private string stoCode = "";
        private XtraTabControl xtraTabControl;

        /// <summary>
        /// `InitData` runs after the layout is built and sets `da` and `ds`, which `SelectPage`
        /// later passes to every child control.
        /// </summary>
        public F001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// Returns 1 when the active control's `Save` returns false, so `base.Save(true)` is not
        /// reached. Otherwise it returns what `base.Save(true)` gives.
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
        /// Handler attached to the active control's `DataSetChangeEvent` in `SelectPage`. It
        /// forwards to the base form's `DataSetChange`.
        /// </summary>
        private int DataSetChangeEvent()
        {
            return base.DataSetChange();
        }

        /// <summary>
        /// When the active control reports a delete, the change is saved at once through `Save`:
        /// first the control, then the base form.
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

        /// <summary>
        /// Like the other overrides that forward to `mc`, this acts only on the tab that is
        /// selected when the command is used.
        /// </summary>
        public override void Add()
        {
            this.mc.Add();
        }

        /// <summary>
        /// Expects `StoName` to hold the name and code separated by a comma. For example,
        /// "Main,W01" gives `currStoName` "Main" and `stoCode` "W01". The new values reach the
        /// other tabs only the next time `SelectPage` calls their `SetSto`.
        /// </summary>
        private void c1_OnStoValueChanged(object sender, EventArgs e)
        {
            if (this.c1.StoInfo.Count > 0)
            {
                this.currStoID = Convert.ToInt32(this.c1.StoInfo["StoID"]);
                string[] strArray = this.c1.StoInfo["StoName"].ToString().Split(new char[] { ',' });
                this.currStoName = strArray[0];
                this.stoCode = strArray[1];
            }
        }

        public override void Delete()
        {
            this.mc.Delete();
        }

        /// <summary>
        /// `Tables` names thirteen tables. `LoadForm` attaches a `ColumnChanged` handler to twelve
        /// of them; `BP_SheetEvent` is the only one left out.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "5020、仓库";
            this.Name = "F001";
            base.FormCheckOut = true;
            this.Tables = new string[] { 
                "FOD_StorageType", "FOT_Storage", "FOR_LocationStorage", "FOR_UserStorage", "FOT_StoragePart", "FOR_StoPartBSType", "BMD_MoveReason", "BMD_MoveType", "FOR_StorageBrand", "FOT_Domain", 
                "FOD_DomainUser", "FOD_Warehouse", "BP_SheetEvent"
             };
            // The data access object and the typed dataset created here are the ones passed to
            // every child control, so all tabs read and edit the same dataset.
            base.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            base.ds = new DSF001();
        }

        /// <summary>
        /// Tabs are added in the order C001, C003, C004, C008, C005, C007, C002, C006, C009, C010,
        /// C011, not in number order. The page names matter: `SelectPage` and `SetBarTool` pick
        /// their branch by `Name`, and `LoadForm` builds each permission code from the last three
        /// characters of the name. The page-changing event is wired here to the save check and the
        /// page-changed event to `SelectPage`.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new XtraTabControl();
            this.PF001C001 = new XtraTabPage();
            this.PF001C003 = new XtraTabPage();
            this.PF001C004 = new XtraTabPage();
            this.PF001C008 = new XtraTabPage();
            this.PF001C005 = new XtraTabPage();
            this.PF001C007 = new XtraTabPage();
            this.PF001C002 = new XtraTabPage();
            this.PF001C006 = new XtraTabPage();
            this.PF001C009 = new XtraTabPage();
            this.PF001C010 = new XtraTabPage();
            this.PF001C011 = new XtraTabPage();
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
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] { this.PF001C001, this.PF001C003, this.PF001C004, this.PF001C008, this.PF001C005, this.PF001C007, this.PF001C002, this.PF001C006, this.PF001C009, this.PF001C010, this.PF001C011 });
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new Size(0x2c4, 0x1a1);
            this.PF001C001.Text = "仓库";
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new Size(0x2c4, 0x1a1);
            this.PF001C003.Text = "仓库地点权限";
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new Size(0x2c4, 0x1a1);
            this.PF001C004.Text = "仓库用户权限";
            this.PF001C008.Name = "PF001C008";
            this.PF001C008.Size = new Size(0x2c4, 0x1a1);
            this.PF001C008.Text = "仓库品牌权限";
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new Size(0x2c4, 0x1a1);
            this.PF001C005.Text = "移库原因";
            this.PF001C007.Name = "PF001C007";
            this.PF001C007.Size = new Size(0x2c4, 0x1a1);
            this.PF001C007.Text = "库区/商品小类定义";
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new Size(0x2c4, 0x1a1);
            this.PF001C002.Text = "仓库类型";
            this.PF001C006.Name = "PF001C006";
            this.PF001C006.Size = new Size(0x2c4, 0x1a1);
            this.PF001C006.Text = "调拨类型";
            this.PF001C009.Name = "PF001C009";
            this.PF001C009.Size = new Size(0x2c4, 0x1a1);
            this.PF001C009.Text = "区位";
            this.PF001C010.Name = "PF001C010";
            this.PF001C010.Size = new Size(0x2c4, 0x1a1);
            this.PF001C010.Text = "库位";
            this.PF001C011.Name = "PF001C011";
            this.PF001C011.Size = new Size(0x2c4, 0x1a1);
            this.PF001C011.Text = "事件记录";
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

        /// <summary>
        /// Attaches the base form's `GridColumnChanged` handler to the edited tables, then hides
        /// each tab the user lacks permission for. The code is "5020" plus the last three
        /// characters of the page name; for example, "PF001C007" gives "5020007".
        /// </summary>
        public override void LoadForm()
        {
            this.ds.Tables["FOD_StorageType"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOT_Storage"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOR_LocationStorage"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOR_UserStorage"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOT_StoragePart"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOR_StoPartBSType"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["BMD_MoveReason"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["BMD_MoveType"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOR_StorageBrand"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOT_Domain"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOD_DomainUser"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables["FOD_Warehouse"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            foreach (XtraTabPage page in this.xtraTabControl.TabPages)
            {
                page.PageVisible = ClientUtility.PermissionManage.Permission("5020" + page.Name.Substring(page.Name.Length - 3, 3), false);
            }
            // This runs after the permission loop and narrows it. Zones and bins also need
            // system options 1026 and 1027 to be "y", compared without regard to case.
            this.PF001C009.PageVisible = this.PF001C009.PageVisible && ClientUtility.SysOptionManage.GetStringOption("1026").ToLower() == "y";
            this.PF001C010.PageVisible = this.PF001C010.PageVisible && ClientUtility.SysOptionManage.GetStringOption("1027").ToLower() == "y";
            // C001 is already selected from `InitializeComponent`. `SelectPage` is called directly
            // so that `c1` exists and `mc` is set even if setting the same page raises no change
            // event.
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.SelectPage();
            this.SetBarTool();
        }

        public override void Print()
        {
            this.mc.Print();
        }

        /// <summary>
        /// Returns false when no tab control is active yet, when the control's `Save` returns
        /// false, when `base.Save(false)` returns anything other than 0, or when either call
        /// throws. Because of `&amp;&amp;`, `base.Save` runs only after the control has saved. Tab
        /// switching and `DeleteEvent` both rely on this result.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (this.mc == null)
                {
                    return false;
                }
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

        /// <summary>
        /// Finds the selected tab by name, creates its control on the first visit and makes it the
        /// active control. `c1` subscribes to `OnStoValueChanged` only when it is created, so the
        /// handler is attached once. Tabs C003, C004 and C007 to C011 get `SetSto` on every
        /// selection, so they always see the storage last chosen on the first tab. If no storage
        /// has been chosen yet, they get -1 and empty strings.
        /// </summary>
        private void SelectPage()
        {
            if (this.xtraTabControl.SelectedTabPage != null)
            {
                if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
                {
                    if (this.c1 == null)
                    {
                        this.c1 = new F001C001(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c1);
                        this.c1.OnStoValueChanged += new EventHandler(this.c1_OnStoValueChanged);
                    }
                    this.mc = this.c1;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
                {
                    if (this.c2 == null)
                    {
                        this.c2 = new F001C002(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c2);
                    }
                    this.mc = this.c2;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
                {
                    if (this.c3 == null)
                    {
                        this.c3 = new F001C003(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c3);
                    }
                    this.c3.SetSto(this.currStoID, this.currStoName, this.stoCode);
                    this.mc = this.c3;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")
                {
                    if (this.c4 == null)
                    {
                        this.c4 = new F001C004(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c4);
                    }
                    this.c4.SetSto(this.currStoID, this.currStoName, this.stoCode);
                    this.mc = this.c4;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C005")
                {
                    if (this.c5 == null)
                    {
                        this.c5 = new F001C005(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c5);
                    }
                    this.mc = this.c5;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C006")
                {
                    if (this.c6 == null)
                    {
                        this.c6 = new F001C006(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c6);
                    }
                    this.mc = this.c6;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C007")
                {
                    if (this.c7 == null)
                    {
                        this.c7 = new F001C007(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c7);
                    }
                    this.c7.SetSto(this.currStoID, this.currStoName, this.stoCode);
                    this.mc = this.c7;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C008")
                {
                    if (this.c8 == null)
                    {
                        this.c8 = new F001C008(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c8);
                    }
                    this.c8.SetSto(this.currStoID, this.currStoName, this.stoCode);
                    this.mc = this.c8;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C009")
                {
                    if (this.c9 == null)
                    {
                        this.c9 = new F001C009(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c9);
                    }
                    this.c9.SetSto(this.currStoID, this.currStoName, this.stoCode);
                    this.mc = this.c9;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C010")
                {
                    if (this.c10 == null)
                    {
                        this.c10 = new F001C010(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c10);
                    }
                    this.c10.SetSto(this.currStoID, this.currStoName, this.stoCode);
                    this.mc = this.c10;
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C011")
                {
                    if (this.c11 == null)
                    {
                        this.c11 = new F001C011(base.da, this.ds);
                        this.xtraTabControl.SelectedTabPage.Controls.Add(this.c11);
                    }
                    this.c11.SetSto(this.currStoID, this.currStoName, this.stoCode);
                    this.mc = this.c11;
                }
                // Removing the handlers before adding them keeps a control that is visited again
                // from holding two copies, which would run `DeleteEvent` or `DataSetChangeEvent`
                // twice. Removing a handler that is not attached does nothing.
                this.mc.DeleteEvent -= new ModuleControl.DeleteOperator(this.DeleteEvent);
                this.mc.DataSetChangeEvent -= new ModuleControl.DataSetChange(this.DataSetChangeEvent);
                this.mc.DeleteEvent += new ModuleControl.DeleteOperator(this.DeleteEvent);
                this.mc.DataSetChangeEvent += new ModuleControl.DataSetChange(this.DataSetChangeEvent);
                // The control is shown first, and the toolbar is then rebuilt for the tab now
                // selected.
                this.mc.ShowControl();
                this.SetBarTool();
            }
        }

        /// <summary>
        /// Builds the comma-separated list of buttons to enable for the selected tab. Tabs C001,
        /// C002, C005, C006 and C007 add Save, Add and Delete only when the user holds "50200999",
        /// "50201999", "50202999", "50203999" or "50204999" in turn. C003, C004 and C008 offer Save
        /// but no Add or Delete. C009 offers Save and Delete, C010 offers the full set with no
        /// permission check, and C011 offers only Help, Table and Exit.
        /// </summary>
        public override void SetBarTool()
        {
            if (this.xtraTabControl.SelectedTabPage != null)
            {
                string code = "";
                if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
                {
                    code = "Search,Print,Help,Table,Exit";
                    if (ClientUtility.PermissionManage.Permission("50200999", false))
                    {
                        code = code + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
                {
                    code = "Search,Print,Help,Table,Exit";
                    if (ClientUtility.PermissionManage.Permission("50201999", false))
                    {
                        code = code + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
                {
                    code = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")
                {
                    code = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C005")
                {
                    code = "Search,Print,Help,Table,Exit";
                    if (ClientUtility.PermissionManage.Permission("50202999", false))
                    {
                        code = code + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C006")
                {
                    code = "Search,Print,Help,Table,Exit";
                    if (ClientUtility.PermissionManage.Permission("50203999", false))
                    {
                        code = code + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C007")
                {
                    code = "Search,Print,Help,Table,Exit";
                    if (ClientUtility.PermissionManage.Permission("50204999", false))
                    {
                        code = code + ",Save,Add,Delete";
                    }
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C008")
                {
                    code = "Save,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C009")
                {
                    code = "Save,Delete,Help,Table,Exit";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C010")
                {
                    code = "Search,Print,Help,Table,Exit,Save,Add,Delete";
                }
                else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C011")
                {
                    code = "Help,Table,Exit";
                }
                // If the selected page matches none of the names above, `code` stays empty when it
                // is passed to `SetButton`.
                base.SetButton(code);
            }
        }

        /// <summary>
        /// Runs after the switch has been allowed, so the newly selected tab becomes the active
        /// control.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.SelectPage();
        }

        /// <summary>
        /// Every tab switch first saves the current tab through `Save`. If the save returns false,
        /// for example because the control refuses or an exception is thrown, the switch is
        /// cancelled and the user stays on the current tab.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (!this.Save())
            {
                e.Cancel = true;
            }
        }
    }
}
