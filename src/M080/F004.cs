/*
 * Hosts twelve tabbed editors for the goods attribute lookup tables. All of them share one DSF004
 * dataset and one remote data-access object, both created in InitData. SelectPage builds each
 * page's ModuleControl the first time its tab is shown, and the field mc points at the control of
 * the selected page. Add, Delete, Print, Search and the two EndEdit calls are forwarded to that
 * control. Leaving a tab or closing the form saves first through mc and then through the base
 * form. Tab visibility and the edit buttons depend on permission codes built from the page name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HX.PublicModule;
using ClientUtility;
using ClientSys;
using RemotingUtility;
using System.Drawing;
using DevReport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTabbedMdi;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace P005.M080
{
    public class F004 : FormBase
    {
        #region 注册变量

        private XtraTabControl xtraTabControl;//tab
        private XtraTabPage PF004C001;//系列
        private XtraTabPage PF004C002;//发布季
        private XtraTabPage PF004C003;//年代
        private XtraTabPage PF004C004;//季节
        private XtraTabPage PF004C005;//性别
        private XtraTabPage PF004C006;//事业部
        private XtraTabPage PF004C007;//销售渠道
        private XtraTabPage PF004C008;//故事
        private XtraTabPage PF004C009;//属性1
        private XtraTabPage PF004C010;//属性2
        private XtraTabPage PF004C011;//特殊类型
        private XtraTabPage PF004C012;//面料
        /// <summary>
        /// Page controls, one per tab, each null until SelectPage first builds it. After that the
        /// same instance is reused, so its pending edits survive tab switches.
        /// </summary>
        private F004C001 c1 = null;
        private F004C002 c2 = null;
        private F004C003 c3 = null;
        private F004C004 c4 = null;
        private F004C005 c5 = null;
        private F004C006 c6 = null;
        private F004C007 c7 = null;
        private F004C008 c8 = null;
        private F004C009 c9 = null;
        private F004C010 c10 = null;
        private F004C011 c11 = null;
        private F004C012 c12 = null;

        /// <summary>
        /// Control of the currently selected page and the target of every forwarded toolbar call.
        /// It stays null until the first SelectPage runs, which is why SelectedPageChanging tests
        /// it before saving.
        /// </summary>
        private ModuleControl mc = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        public F004()
        {
            InitializeComponent();

            // InitializeComponent must run first so the tab pages exist. InitData then creates da
            // and ds, which LoadForm and SelectPage both rely on.
            InitData();
        }
        public override void InitData()
        {
            this.SheetName = "5083、商品辅助属性";
            this.Name = "F004";
            this.FormCheckOut = true;
            Tables = new String[] { "FGD_SeriesType", "FGD_PostSeasonType", "FGD_DecadeType", 
            "FGD_SeasonType","FGD_GenderType","FGD_DivisionType", "FGD_ChannelType",
            "FGD_StoryType", "FGT_Fabric",  "FGD_GoodsProperty1","FGD_GoodsProperty2","FGD_GoodsProperty3"
            };   //显示表名
            // The data-access object and the DSF004 dataset created here are handed to every page
            // control, so all pages read and write one shared dataset.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            ds = new DSF004();
        }
        #endregion

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Runs once the switch has gone through, so the newly selected page's control is built
            // if needed, made current and shown.
            SelectPage();

        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Fires before the switch. If the current page cannot be saved, the switch is
            // cancelled and the user stays on the page with its pending edits. While mc is still
            // null there is nothing to save and the switch proceeds.
            if (mc != null && !Save())
            {
                e.Cancel = true;
            }
        }

        public override void LoadForm()
        {
            //监听每个表的事件
            this.ds.Tables["FGD_SeriesType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // All twelve tables are wired to the same GridColumnChanged handler. A table name
            // missing from DSF004 makes ds.Tables return null, and the subscription then throws.
            this.ds.Tables["FGD_PostSeasonType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_DecadeType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_SeasonType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_GenderType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_DivisionType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_ChannelType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_StoryType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGT_Fabric"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);


            this.ds.Tables["FGD_GoodsProperty1"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_GoodsProperty2"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables["FGD_GoodsProperty3"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            //tabpage的权限
            xtraTabControl.SelectedTabPage = this.PF004C001;


            // A page is shown only if the user holds the code formed from 5083 and the last three
            // characters of the page name, e.g. PF004C007 gives 5083007.
            foreach (XtraTabPage xt in xtraTabControl.TabPages)
            {
                xt.PageVisible = ClientUtility.PermissionManage.Permission("5083" + xt.Name.Substring(xt.Name.Length - 3, 3), false);
            }

            // The first page was selected just above, so this builds and shows the series control
            // and then sets the toolbar for it.
            SelectPage();
            SetBarTool();

        }
        public override void SetBarTool()
        {
            // Every page gets the read-only buttons. Save, Add and Delete are added only when the
            // user holds that page's edit code, made of 5083, the page number minus one, and 999.
            // So PF004C001 checks 50830999 and PF004C011 checks 508310999.
            string barName = "";
            if (this.xtraTabControl.SelectedTabPage.Name == "PF004C001")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50830999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C002")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50831999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C003")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50832999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }

            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C004")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50833999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C005")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50834999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C006")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50835999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C007")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50836999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C008")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50837999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C009")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50838999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C010")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("50839999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C011")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("508310999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C012")
            {
                barName = "Search,Print,Help,Table,Exit";
                if (PermissionManage.Permission("508311999", false))
                {
                    barName += ",Save,Add,Delete";
                }
            }
            SetButton(barName);
        }
        private void SelectPage()
        {
            // Matches the selected page by name. On the first visit it builds the page's control
            // with the shared da and ds and adds it to that page, and on later visits it reuses
            // the stored control; either way the control becomes mc.
            if (this.xtraTabControl.SelectedTabPage.Name == "PF004C001")
            {
                if (c1 == null)
                {
                    c1 = new F004C001(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C002")
            {
                if (c2 == null)
                {
                    c2 = new F004C002(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C003")
            {
                if (c3 == null)
                {
                    c3 = new F004C003(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c3);
                }
                mc = c3;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C004")
            {
                if (c4 == null)
                {
                    c4 = new F004C004(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c4);
                }
                mc = c4;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C005")
            {
                if (c5 == null)
                {
                    c5 = new F004C005(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c5);
                }
                mc = c5;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C006")
            {
                if (c6 == null)
                {
                    c6 = new F004C006(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c6);
                }
                mc = c6;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C007")
            {
                if (c7 == null)
                {
                    c7 = new F004C007(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c7);
                }
                mc = c7;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C008")
            {
                if (c8 == null)
                {
                    c8 = new F004C008(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c8);
                }
                mc = c8;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C009")
            {
                if (c9 == null)
                {
                    c9 = new F004C009(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c9);
                }
                mc = c9;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C010")
            {
                if (c10 == null)
                {
                    c10 = new F004C010(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c10);
                }
                mc = c10;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C011")
            {
                if (c11 == null)
                {
                    c11 = new F004C011(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c11);
                }
                mc = c11;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF004C012")
            {
                if (c12 == null)
                {
                    c12 = new F004C012(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c12);
                }
                mc = c12;

            }

            // The handler is removed before it is added, so a control that has been visited several
            // times holds one copy of it and a delete runs one save.
            mc.DeleteEvent -= new HX.PublicModule.ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent += new HX.PublicModule.ModuleControl.DeleteOperator(DeleteEvent);

            // ShowControl runs on every visit, not only the first, and the toolbar is then
            // refreshed for the newly shown page.
            mc.ShowControl();
            SetBarTool();
        }
        /// <summary>
        /// 删除事件，重写基类的删除方法
        /// </summary>
        private void DeleteEvent()
        {
            // Runs when the active control raises DeleteEvent, so a delete is saved at once rather
            // than waiting for the Save button.
            Save();

        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Add, Delete and Print do no work of their own; they act on whichever page control mc
            // currently points at.
            mc.Add();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            mc.Delete();
        }

        public override void Print()
        {
            mc.Print();
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Two-stage save: the page control's Save must succeed first, and only then is the
            // base form's Save(false) called. A return of 0 from it counts as success; any other
            // value gives false.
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

        public override int BaseFormClosing()
        {
            int result = 0;
            // When closing, a failed control save returns 1 without calling the base save.
            // Otherwise the result of the base Save(true) is returned unchanged.
            if (mc.Save())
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
            mc.EndEditBindingSource();
        }


        public override void EndEditGridView()
        {
            mc.EndEditGridView();
        }

        public override void Search()
        {
            // Any exception from the page control's search is caught and dropped, so nothing is
            // reported to the user.
            try
            {


                mc.Search();
            }
            catch { }
        }
        /// <summary>
        /// 判断是否已经使用
        /// </summary>
        /// <param name="bs"></param>
        /// <param name="TypeID">type的名称</param>
        /// <returns></returns>
        public bool CheckDeleteData(BindingSource bs, string TypeID)
        {
            // With no current row nothing is queried and the check passes with true.
            if (bs.Current != null)
            {
                DataRowView drv = (DataRowView)bs.Current;
                // Builds a query for goods groups that reference the row. For example, TypeID
                // SeriesID and ID 12 give where SeriesID  ='12'. The ID is parsed as an int first,
                // so a non-numeric ID throws here.
                String str = "select * from FGT_GoodsGroup where " + TypeID + "  ='" + System.Convert.ToInt32(drv["ID"].ToString()) + "'";
                // Rows found are merged into ds under FGT_GoodsGroup. On refusal that table is
                // cleared, so the next check starts from an empty table.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FGT_GoodsGroup" }, new string[] { str }));
                if (ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                {
                    MessageBox.Show("已经使用不可删除");
                    ds.Tables["FGT_GoodsGroup"].Clear();
                    return false;
                }
            }
            return true;
        }
        #region 清理资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF004C001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C005 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C006 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C007 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C008 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C012 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C009 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C010 = new DevExpress.XtraTab.XtraTabPage();
            this.PF004C011 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF004C001;
            this.xtraTabControl.Size = new System.Drawing.Size(620, 445);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF004C001,
            this.PF004C002,
            this.PF004C003,
            this.PF004C004,
            this.PF004C005,
            this.PF004C006,
            this.PF004C007,
            this.PF004C008,
            this.PF004C012,
            this.PF004C009,
            this.PF004C010,
            this.PF004C011});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // PF004C001
            // 
            this.PF004C001.Name = "PF004C001";
            this.PF004C001.Size = new System.Drawing.Size(616, 420);
            this.PF004C001.Text = "系列";
            // 
            // PF004C002
            // 
            this.PF004C002.Name = "PF004C002";
            this.PF004C002.Size = new System.Drawing.Size(616, 420);
            this.PF004C002.Text = "发布季";
            // 
            // PF004C003
            // 
            this.PF004C003.Name = "PF004C003";
            this.PF004C003.Size = new System.Drawing.Size(616, 420);
            this.PF004C003.Text = "年代";
            // 
            // PF004C004
            // 
            this.PF004C004.Name = "PF004C004";
            this.PF004C004.Size = new System.Drawing.Size(616, 420);
            this.PF004C004.Text = "季节";
            // 
            // PF004C005
            // 
            this.PF004C005.Name = "PF004C005";
            this.PF004C005.Size = new System.Drawing.Size(616, 420);
            this.PF004C005.Text = "性别";
            // 
            // PF004C006
            // 
            this.PF004C006.Name = "PF004C006";
            this.PF004C006.Size = new System.Drawing.Size(616, 420);
            this.PF004C006.Text = "事业部";
            // 
            // PF004C007
            // 
            this.PF004C007.Name = "PF004C007";
            this.PF004C007.Size = new System.Drawing.Size(616, 420);
            this.PF004C007.Text = "销售渠道";
            // 
            // PF004C008
            // 
            this.PF004C008.Name = "PF004C008";
            this.PF004C008.Size = new System.Drawing.Size(616, 420);
            this.PF004C008.Text = "故事";
            // 
            // PF004C012
            // 
            this.PF004C012.Name = "PF004C012";
            this.PF004C012.Size = new System.Drawing.Size(616, 420);
            this.PF004C012.Text = "面料";
            // 
            // PF004C009
            // 
            this.PF004C009.Name = "PF004C009";
            this.PF004C009.Size = new System.Drawing.Size(616, 420);
            this.PF004C009.Text = "属性1";
            // 
            // PF004C010
            // 
            this.PF004C010.Name = "PF004C010";
            this.PF004C010.Size = new System.Drawing.Size(616, 420);
            this.PF004C010.Text = "属性2";
            // 
            // PF004C011
            // 
            this.PF004C011.Name = "PF004C011";
            this.PF004C011.Size = new System.Drawing.Size(616, 420);
            this.PF004C011.Text = "特殊类型";

            // 
            // F004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(620, 445);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F004";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        #endregion

    }
}
