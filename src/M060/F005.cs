/*
 * Hosts one module control per tab page over a shared data access object and dataset, with a
 * selector at the top that picks the related-unit type. Each page's control is created the first
 * time its tab is shown, and the one for the selected page is held in mc. The toolbar commands
 * Add, Delete, Print, Search and Save are forwarded to mc. Changing the type disposes all page
 * controls so they are rebuilt for the new type. The unit picked on the first page is handed to
 * the address and contact pages through currRelID, currRelName and currRelCode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;

namespace P005.M060
{
    public partial class F005 : FormBase
    {
        #region LocalVar

        /// <summary>
        /// Each stays null until its tab is first shown; c4 holds an F001C005 for the fourth page.
        /// </summary>
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C005 c4 = null;
        /// <summary>
        /// Control of the selected page; every forwarded command does nothing while it is null.
        /// </summary>
        private ModuleControl mc = null;

        private object lastEditValue = null;
        /// <summary>
        /// Stays -1 until c1 reports a selected unit, and is passed as is to the second and third
        /// pages.
        /// </summary>
        private int currRelID = -1;
        private string currRelName = "";
        private string currRelCode = "";
        #endregion

        #region Forms Method

        public F005()
        {
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            this.SheetName = "5064、往来单位";
            this.Name = "F001";
            this.FormCheckOut = true;

            // The same four tables get ColumnChanged handlers in LoadForm.
            this.Tables = new string[] { "FOD_UnitType", "FOT_RelatedUnit", "FOT_RelatedUnitAddress", "FOT_RelatedUnitContact" };
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();

            selRelType.SDI = new SelectDataInfo(SelectPopupType.SelectPopupFOD17);
            selRelType.ValueChanged += new SelectEdit.ValueChangedEvent(selRelType_ValueChanged);
            selRelType.InitValue("1");
        }

        private void selRelType_ValueChanged()
        {
            // Only c1 is tested as the guard, and the others are disposed one by one if present.
            // All are nulled so SelectPage builds new controls with the new type's UnitTypeID and
            // CSTypeID.
            if (c1 != null)
            {
                //删除页面的控件（释放时从各自的页面移除，并退订 ds 表的事件）
                c1.Dispose();
                if (c2 != null) c2.Dispose();
                if (c3 != null) c3.Dispose();
                if (c4 != null) c4.Dispose();
                c1 = null;
                c2 = null;
                c3 = null;
                c4 = null;
                this.mc = null;
            }
            // Rebuilds only the control of the current page; other pages are rebuilt when next
            // shown.
            SelectPage();
            SetBarTool();
            lastEditValue = selRelType.EditValue;
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
            // The type can only be changed while the first page is shown.
            selRelType.Enabled = (xtraTabControl.SelectedTabPage == PF001C001) ? true : false;
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Save also returns false when mc is null, so switching tabs is refused until a page
            // control exists.
            if (!Save())
            {
                e.Cancel = true;
            }
        }

        public override void LoadForm()
        {
            // Column edits in any of the four tables go to the base GridColumnChanged.
            ds.Tables["FOD_UnitType"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnit"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnitAddress"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnitContact"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);

            xtraTabControl.SelectedTabPage = PF001C001;
            SelectPage();
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string tools = "";
            // All four pages get the same tool list; an unknown page name gives an empty list.
            if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                tools = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                tools = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                tools = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C004")
            {
                tools = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            base.SetButton(tools);
        }

        #endregion

        #region Control Action

        private void SelectPage()
        {
            // With no type selected, nothing is created and mc keeps its previous control.
            if (selRelType.Value == null) return;
            if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                if (c1 == null)
                {
                    // The type ids come from the selector's ValueList; the int casts throw if a
                    // key is missing or holds another type.
                    c1 = new F001C001(da, ds, (int)selRelType.ValueList["UnitTypeID"], (int)selRelType.ValueList["CSTypeID"]);
                    xtraTabControl.SelectedTabPage.Controls.Add(c1);
                    c1.OnRelValueChanged += new EventHandler(c1_OnRelValueChanged);
                }
                this.mc = c1;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                if (c2 == null)
                {
                    c2 = new F001C002(da, ds, (int)selRelType.ValueList["UnitTypeID"], (int)selRelType.ValueList["CSTypeID"]);
                    xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                // Called on every visit so the page uses the unit last chosen on page one, which
                // may still be -1.
                c2.SetRel(currRelID, currRelName, currRelCode);
                this.mc = c2;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                if (c3 == null)
                {
                    c3 = new F001C003(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c3);
                }
                c3.SetRel(currRelID, currRelName, currRelCode);
                this.mc = c3;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C004")
            {
                if (c4 == null)
                {
                    c4 = new F001C005(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c4);
                }
                this.mc = c4;
            }
            // Removing before adding keeps a single subscription when a page is shown again.
            mc.DeleteEvent -= new ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent += new ModuleControl.DeleteOperator(DeleteEvent);
            mc.ShowControl();

            SetBarTool();

        }

        private void DeleteEvent()
        {
            // A delete on the page is saved right away.
            Save();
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

        #endregion

        #region public Method.

        public override void Add()
        {
            if (mc != null) mc.Add();
        }

        public override void Delete()
        {
            if (mc != null) mc.Delete();
        }

        public override void Print()
        {
            if (mc != null) mc.Print();
        }
        public override bool Save()
        {
            if (mc == null) return false;
            // The base Save(false) runs only after mc.Save succeeds, and it must return 0 for this
            // to return true.
            if (mc.Save() && Save(false) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int BaseFormClosing()
        {
            // The result is 1 when mc is null or its save fails; otherwise it is whatever the base
            // Save(true) returns.
            int result = 0;
            if (mc != null && mc.Save())
            {
                result = Save(true);
            }
            else
            {
                result = 1;
            }
            return result;
        }
        public override void EndEditBindingSource()
        {
            if (mc != null) mc.EndEditBindingSource();
        }
        public override void EndEditGridView()
        {
            if (mc != null) mc.EndEditGridView();
        }

        public override void Search()
        {
            try
            {
                // Any exception from the search is discarded.
                if (mc != null) mc.Search();
            }
            catch { }
        }

        #endregion

    }
}
