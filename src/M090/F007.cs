/*
 * A tabbed form with five tabs of history-document queries. Each tab gets its own ModuleControl,
 * built the first time the tab is selected, and all of them share the form's one data access
 * object and DSF007 dataset. Selecting a tab, either from LoadForm or from the tab-change event,
 * runs SelectPage. SelectPage stores the tab's control in mc, calls its ShowControl and refreshes
 * the toolbar. Print and Search are then passed on to whichever control mc holds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using HX.PublicModule;

using DevExpress.XtraGrid.Views.Grid;

namespace P005.M090
{
    /// <summary>
    /// 	历史单据查询
    /// </summary>
    public class F007 : FormBase
    {
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage PF007C001;
        private DevExpress.XtraTab.XtraTabPage PF007C002;
        private DevExpress.XtraTab.XtraTabPage PF007C003;
        private DevExpress.XtraTab.XtraTabPage PF007C004;
        private DevExpress.XtraTab.XtraTabPage PF007C005;

        //PF007C001
        F007C001 c1 = null ;
        //PF007C002
        F007C002 c2 = null;
        //PF007C003
        F007C003 c3 = null;
        //PF007C004
        F007C004 c4 = null;
        //PF007C005
        F007C005 c5 = null;
        /// <summary>
        /// Set by SelectPage to the control of the selected tab; Print and Search are passed on to
        /// it.
        /// </summary>
        ModuleControl mc = null;
        private System.ComponentModel.IContainer components = null;

        //客户端控件初始化方法
        public F007()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so da and ds exist before any tab control is built
            // with them.
            InitData();
        }

        //数据初始化，包括本SHEET的名称、编号以及版本，打开Form时，不会被Check out;
        //并把此SHEET需要用到的数据集对象初始化
        public override void InitData()
        {
            //初始化操作
            this.SheetName = "5093、历史单据查询";

            // Replaces the "F007" name that InitializeComponent set, so the form's Name ends up as
            // "F001".
            this.Name = "F001";

            this.FormCheckOut = false;  //加载窗口时不自动Check out,打开或新建单据时

            // All five tab controls receive this same da, and the ds below, so their tables live
            // in one dataset.
            this.da = User.RemotingFactory.CreatePDataAccess();

            this.ds = new DSF007();
        }
       
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Runs on every tab change, so a tab's control is built only when the user first opens
            // it.
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadForm()
        {

            // SelectPage is called directly afterwards instead of relying on the change event to
            // load the first tab.
            this.tabControl.SelectedTabPage = PF007C001;

           SelectPage();

            SetBarTool();
        }

        /// <summary>
        /// 设置工具栏按钮
        /// </summary>
        public override void SetBarTool()
        {
            string s = "";
            // Every branch gives the same button list; a page with any other name leaves s empty.
            if (tabControl.SelectedTabPage.Name == "PF007C001") //采购管理
            {
                s = "Search,Help,Table,Exit";
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C002")
            {
                s = "Search,Help,Table,Exit";
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C003")
            {
                s = "Search,Help,Table,Exit";
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C004")
            {
                s = "Search,Help,Table,Exit";
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C005")
            {
                s = "Search,Help,Table,Exit";
            }

            this.SetButton(s);

        }

        /// <summary>
        /// Builds the selected tab's control on the first visit and adds it to that page; later
        /// visits reuse it, so its loaded rows and filter text survive tab switches. ShowControl is
        /// called on every visit.
        /// </summary>
        private void SelectPage()
        {
            if (tabControl.SelectedTabPage.Name == "PF007C001") //采购管理
            {
                if (c1 == null)
                {
                    c1 = new F007C001(da, ds);
                    this.tabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C002") //配送调拨
            {
                if (c2 == null)
                {
                    c2 = new F007C002(da, ds);
                    this.tabControl.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C003") //分销管理
            {
                if (c3 == null)
                {
                    c3 = new F007C003(da, ds);
                    this.tabControl.SelectedTabPage.Controls.Add(c3);
                }
                mc = c3;
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C004") //仓库管理
            {
                if (c4 == null)
                {
                    c4 = new F007C004(da, ds);
                    this.tabControl.SelectedTabPage.Controls.Add(c4);
                }
                mc = c4;
            }
            else if (tabControl.SelectedTabPage.Name == "PF007C005") //零售管理
            {
                if (c5 == null)
                {
                    c5 = new F007C005(da, ds);
                    this.tabControl.SelectedTabPage.Controls.Add(c5);
                }
                mc = c5;
            }
            // If the page name matches none of the five branches, mc keeps the control of the tab
            // selected before.
            mc.ShowControl();

            SetBarTool();
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
            mc.Print();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
                try
                {
                    // Any exception from the active control's Search is caught and ignored here.
                    mc.Search();
                }
                catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF007C001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF007C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF007C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF007C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF007C005 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.PF007C001;
            this.tabControl.Size = new System.Drawing.Size(949, 614);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF007C001,
            this.PF007C002,
            this.PF007C003,
            this.PF007C004,
            this.PF007C005});
            this.tabControl.Text = "xtraTabControl1";
            this.tabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF007C001
            // 
            this.PF007C001.Name = "PF007C001";
            this.PF007C001.Size = new System.Drawing.Size(945, 589);
            this.PF007C001.Text = "采购管理";
            // 
            // PF007C002
            // 
            this.PF007C002.Name = "PF007C002";
            this.PF007C002.Size = new System.Drawing.Size(527, 363);
            this.PF007C002.Text = "配送调拨";
            // 
            // PF007C003
            // 
            this.PF007C003.Name = "PF007C003";
            this.PF007C003.Size = new System.Drawing.Size(527, 363);
            this.PF007C003.Text = "分销管理";
            // 
            // PF007C004
            // 
            this.PF007C004.Name = "PF007C004";
            this.PF007C004.Size = new System.Drawing.Size(527, 363);
            this.PF007C004.Text = "仓库管理";
            // 
            // PF007C005
            // 
            this.PF007C005.Name = "PF007C005";
            this.PF007C005.Size = new System.Drawing.Size(527, 363);
            this.PF007C005.Text = "零售管理";
            // 
            // F007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(949, 614);
            this.Controls.Add(this.tabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F007";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
