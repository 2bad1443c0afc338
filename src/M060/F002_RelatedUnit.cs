/*
 * Hosts the related-unit screen as four tab pages, each holding a ModuleControl that is built on
 * first selection and shares this form's da and ds. Toolbar commands go to mc, the control of the
 * selected page. Leaving a page first runs Save, and the switch is cancelled when that fails. The
 * unit picked on the first page is kept in the currRel fields through c1's OnRelValueChanged and
 * handed to the address and contact pages by SetRel each time they are shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;


namespace P005.M060
{
    public partial class F002 : FormBase
    {
        #region 自动生成代码
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        private DevExpress.XtraTab.XtraTabPage PF001C004;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        #endregion
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C005 c4 = null;
        private ModuleControl mc = null;
        /// <summary>
        /// -1 until a unit is picked on the first page; the contact page's Add does nothing while
        /// it stays -1.
        /// </summary>
        private int currRelID = -1;
        private string currRelName = "";
        private string currRelCode = "";

        public F002()
        {
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            SheetName = "5061、团购客户";
            this.Name = "F002";
            FormCheckOut = true;
            Tables = new string[] { "FOD_UnitType", "FOT_RelatedUnit", "FOT_RelatedUnitAddress", "FOT_RelatedUnitContact" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Before any page control exists mc is null and Save returns true, so the first switch
            // is never blocked.
            if (!Save())
            {
                e.Cancel = true;
            }
        }

        public override void LoadForm()
        {
            // Changes in all four tables reach GridColumnChanged, alongside the handler the
            // contact control adds to its own table.
            ds.Tables["FOD_UnitType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_RelatedUnit"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_RelatedUnitAddress"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_RelatedUnitContact"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            // The designer leaves the address page selected; SelectPage is then called directly so
            // the first page's control exists whether or not the change event has run.
            xtraTabControl.SelectedTabPage = PF001C001;
            SelectPage();
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string save = "";
            // Every page currently gets the same button list; a page with any other name gets an
            // empty one.
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                save = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                save = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                save = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")
            {
                save = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            SetButton(save);
        }
        private void SelectPage()
        {
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                // Each control is built once and kept in its field; later visits reuse it and only
                // call ShowControl again.
                if (c1 == null)
                {
                    c1 = new F001C001(da, ds, 2, 1);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c1);
                    c1.OnRelValueChanged += new EventHandler(c1_OnRelValueChanged);
                }
                mc = c1;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                if (c2 == null)
                {
                    c2 = new F001C002(da, ds, 2, 1);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                // Passes the latest unit before ShowControl, so the address and contact pages
                // follow whatever was picked on the first page.
                c2.SetRel(currRelID, currRelName, currRelCode);
                mc = c2;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                if (c3 == null)
                {
                    c3 = new F001C003(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c3);
                }
                c3.SetRel(currRelID, currRelName, currRelCode);
                mc = c3;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")
            {
                if (c4 == null)
                {
                    c4 = new F001C005(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c4);
                }
                mc = c4;
            }
            // The handler is removed before it is added, so a control shown n times raises
            // DeleteEvent once per delete.
            mc.DeleteEvent -= new ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent += new ModuleControl.DeleteOperator(DeleteEvent);
            mc.ShowControl();
            SetBarTool();
        }
        /// <summary>
        /// 删除操作提交单据
        /// </summary>
        private void DeleteEvent()
        {
            this.Save();
        }
        private void c1_OnRelValueChanged(object sender, EventArgs e)
        {
            // An empty RelInfo leaves the previous unit in place.
            if (c1.RelInfo.Count > 0)
            {
                currRelID = Convert.ToInt32(c1.RelInfo["RelID"]);
                currRelName = c1.RelInfo["RelName"].ToString();
                currRelCode = c1.RelInfo["RelCode"].ToString();
            }
        }
        public override void Add()
        {
            // Add, Delete and Print act only on the selected page's control.
            mc.Add();
        }

        public override void Delete()
        {
            mc.Delete();
        }
        public override void Print()
        {
            mc.Print();
        }

        public override bool Save()
        {
            if (mc != null)
            {
                // The page's own checks run first; only then is Save(false) called, and a result
                // of 0 counts as success, any other value as failure.
                if (mc.Save())
                {
                    if (Save(false) == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                return false;
            }
            return true;
        }

        public override int BaseFormClosing()
        {
            int n = 0;
            // mc is set by the SelectPage call in LoadForm. A failed page check returns 1 without
            // calling Save(true); otherwise the result of Save(true) is returned as it is.
            if (mc.Save())
            {
                n = Save(true);
            }
            else
            {
                n = 1;
            }
            return n;
        }

        public override void EndEditBindingSource()
        {
            mc.EndEditBindingSource();
        }
        public override void EndEditGridView()
        {
            mc.EndEditGridView();
        }
        public override void Search()
        {
            try
            {
                // Exceptions from the page's search are swallowed here.
                mc.Search();
            }
            catch { }
        }
    }
}
