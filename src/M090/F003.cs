/*
 * Hosts three tab pages whose editing controls are created on first visit and all share this
 * form's data access object and dataset, with mc always pointing at the control of the visible
 * page. Toolbar commands such as Add, Delete, Print and Search are passed straight to mc. Leaving
 * a page first runs Save, and the page change is cancelled when that save fails, so unsaved edits
 * on one page never carry silently into another. InitData must run before any page control is
 * built, because each control is given da and ds at construction.
 */
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;


namespace P005.M090
{
    public partial class F003 : FormBase
    {
        F003C001 c1 = null;
        F003C002 c2 = null;
        F003C003 c3 = null;
        ModuleControl mc = null;        
        public F003()
        {
            InitializeComponent();
            InitData();
        }
      
        public override void InitData()
        {
            // Sets the sheet title, the data access object, the three table names and the typed
            // dataset that every page control later binds to.
            SheetName = "5092、地区、公司";
            this.Name = "F003";
            FormCheckOut = true;
            da = ClientSys.User.RemotingFactory.CreatePDataAccess(); 

            this.Tables = new string[] { "FOD_Area", "FOD_Region", "FOD_Company" };
            this.ds = new DSF003();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (!this.Save())
            {
                e.Cancel = true;
            }
        }
        public override void LoadForm()
        {
            // Every table also gets a ColumnChanged handler in the page controls, so both handlers
            // run for each edit.
            ds.Tables["FOD_Area"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOD_Region"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOD_Company"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            // The designer already selects this page, so SelectPage is called directly instead of
            // relying on the change event to build the first control.
            tabControl.SelectedTabPage = PF003C003; 
            SelectPage();
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string barstr = "";
            // All three pages currently get the same button list; a page name that matches none of
            // them passes an empty string to SetButton.
            if (tabControl.SelectedTabPage.Name == "PF003C003")
            {
                barstr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (tabControl.SelectedTabPage.Name == "PF003C002")
            {
                barstr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (tabControl.SelectedTabPage.Name == "PF003C001")
            {
                barstr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            this.SetButton(barstr);
        }

        private void SelectPage()
        {
            if (tabControl.SelectedTabPage.Name == "PF003C003")
            {
                // The control is built once per page and then reused, so returning to a tab keeps
                // its bindings and loaded rows.
                if (c3 == null)
                {
                    c3 = new F003C003(da, ds);
                    tabControl.SelectedTabPage.Controls.Add(c3);
                }
                mc = c3;
            }
            else if (tabControl.SelectedTabPage.Name == "PF003C002")
            {
                if (c2 == null)
                {
                    c2 = new F003C002(da, ds);
                    tabControl.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;
            }
            else if (tabControl.SelectedTabPage.Name == "PF003C001")
            {
                if (c1 == null)
                {
                    c1 = new F003C001(da, ds);
                    tabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            // SelectPage runs on every visit to a page, so the old subscription is removed first;
            // without this, each revisit would add another handler and one delete would trigger
            // several saves.
            mc.DeleteEvent -= new ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent += new ModuleControl.DeleteOperator(DeleteEvent);
            mc.ShowControl();
            SetBarTool();
        }

        private void DeleteEvent()
        {
            // A delete raised by the active control is written out at once instead of waiting for
            // the next page change.
            Save();
        }

        public override void Add()
        {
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
            // The control's own Save runs first and is treated as a gate; the base Save(false)
            // runs only when it passes, and only a result of 0 counts as success.
            if(mc.Save() )
            {
                if(Save(false) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            
        }

        public override int BaseFormClosing()
        {
            int re = 0;
            // Returns 1 without saving when the active control's Save refuses; otherwise the
            // result of the base Save(true) decides the closing.
            if (mc.Save())
            {
                re = Save(true);
            }
            else
            {
                re = 1;
            }
            return re;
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
                // Any exception from the active control's search is discarded.
                mc.Search();
            }
            catch { }
        }
    }
}
