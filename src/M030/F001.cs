/*
 * Hosts store setup as a tab control whose pages each get a child module control, created on first
 * visit and kept for reuse. All children share the one data access object da and the one dataset
 * ds built in InitData, so edits on any page land in the same dataset. The active child is held in
 * mc, and the toolbar actions Add, Delete, Search, Print and Save are forwarded to it. Choosing a
 * store on the first page fills the current store fields through c1_OnPosValueChanged, and those
 * values are passed to the per-store pages each time they are shown. Leaving a page saves it
 * first, and a failed save keeps the user on that page.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace P005.M030
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Module control of the page now shown; null until SelectPage first runs, so the
        /// forwarding methods below depend on LoadForm having run.
        /// </summary>
        private HX.PublicModule.ModuleControl mc = null;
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
        private F001C012 c12 = null;
        private F001C013 c13 = null;
        /// <summary>
        /// Store chosen on the first page; -1 and empty strings until c1 reports a store, and these
        /// are the values the per-store pages receive through SetPos.
        /// </summary>
        private int currPosID = -1;
        private string currPosName = "";
        private string posCode = "";
        /// <summary>
        /// Default storage id of the chosen store, passed only to the guide page c8.
        /// </summary>
        private int defaultStoID = -1;

        public F001()
        {
            InitializeComponent();
            // Runs after InitializeComponent and sets the table list, da and ds that every child
            // control is later constructed with.
            InitData();
        }

        public override void InitData()
        {
            this.SheetName = "5030、门店";
            this.Name = "F001";
            //验证表单关闭时单据是否需要保存
            this.FormCheckOut = false;

            //加载相关表的数据
            this.Tables = new string[]{ "FOT_PosGatherProject","FOT_Pos","FOR_PosParameters","FOR_PosStorage","FOT_PosTeam","FOT_PosPayment",
                "FOR_PosUser","FOD_PosType","BRD_ModPriceReason","BRD_Weather","FOT_PosGuide","FOD_PosType2","FOD_PosType3","FOT_PosRegion",
                "FOT_Location","FOR_PosPrintTemplate" };

            //创建数据访问对象
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            //实例化本地数据集
            ds = new DSF001();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Fires only after the changing handler has let the switch go ahead, so the newly
            // selected page is built or refreshed here.
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // While this event runs, SelectedTabPage is still the page being left. Every page
            // except the batch POS user page PF001C011 is saved before leaving, and setting
            // e.Cancel when Save returns false keeps the user on the unsaved page.
            if (this.xtraTabControl.SelectedTabPage.Name != "PF001C011")
            {
                if (!Save())
                {
                    e.Cancel = true;
                }
            }
        }

        public override void LoadForm()
        {
            // The listed tables report column edits to GridColumnChanged whatever page is showing,
            // since all pages edit the same ds.
            ds.Tables["FOT_Pos"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOR_PosParameters"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOR_PosStorage"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_PosTeam"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_PosPayment"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOR_PosUser"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOD_PosType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOD_PosType2"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOD_PosType3"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["BRD_ModPriceReason"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["BRD_Weather"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_PosGuide"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_PosGuide"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_PosGatherProject"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            
            
            // Each page's visibility comes from the permission code "5030" plus the last three
            // characters of its name, e.g. PF001C004 gives "5030004".
            foreach (DevExpress.XtraTab.XtraTabPage var in this.xtraTabControl.TabPages)
            {
                //根据权限设置页面是否可见
                var.PageVisible = ClientUtility.PermissionManage.Permission("5030"+var.Name.Substring(var.Name.Length - 3, 3), false);

            }

            // Selecting the first page and then calling SelectPage directly makes sure c1 exists
            // and mc is set, even though the designer already selected this page.
            this.xtraTabControl.SelectedTabPage = PF001C001;

            SelectPage();
            //设置工具栏按钮
            SetBarTool();
        }

        public override void SetBarTool()
        {
            // With no page selected there is nothing to take permissions from, so the toolbar is
            // left as it was.
            if (this.xtraTabControl.SelectedTabPage == null)
                return;

            string permissionCode = "";
            // Search, Print, Help, Table and Exit are always shown; the editing buttons depend on
            // the page permission below.
            string barStr = "Search,Print,Help,Table,Exit";
            string pageName = this.xtraTabControl.SelectedTabPage.Name;
            
            //当页码小于10时
            if (Convert.ToInt32(pageName.Substring(pageName.Length - 2, 2)) < 10)
            {
                // The edit permission code is "5030", the page number minus one, then "999". For
                // PF001C004 the last two digits "04" are below 10, so the last digit 4 gives 3 and
                // the code "50303999". PF001C012 gives 11 and "503011999", and PF001C001 gives
                // "50300999".
                permissionCode = "5030" + (Convert.ToInt32(pageName.Substring(pageName.Length - 1, 1)) - 1) + "999";

            }
            else
            {
                permissionCode = "5030" + (Convert.ToInt32(pageName.Substring(pageName.Length - 2, 2))-1) + "999";
            }
       

            // Save, Add and Delete are offered only with this permission; without it no toolbar
            // button can change data on this page.
            if (ClientUtility.PermissionManage.Permission(permissionCode, false))
            {
                barStr += ",Save,Add,Delete";
            }

            //设置工具栏按钮
            SetButton(barStr);

        }


        /// <summary>
        /// 显示选定的界面
        /// </summary>
        private void SelectPage()
        {
            if (this.xtraTabControl.SelectedTabPage == null)
                return;
            // Each branch creates its page's control once, adds it to the selected page and reuses
            // it on later visits. Per-store pages call SetPos on every visit, so they pick up a
            // store chosen on the first page since they were last shown.
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")//门店
            {
                if (c1 == null)
                {
                    c1 = new F001C001(da, ds);
                    // Only c1 raises the store change that fills currPosID, currPosName, posCode
                    // and defaultStoID.
                    c1.OnPosValueChanged += new EventHandler(c1_OnPosValueChanged);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")//POS设置
            {
                if (c2 == null)
                {
                    c2 = new F001C002(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }

                //设置门店的ID及门店名
                c2.SetPos(currPosID, currPosName,posCode);
                mc = c2;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")//支付方式
            {
                if (c3 == null)
                {
                    c3 = new F001C003(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c3);                    
                }

                //设置门店的ID及门店名
                c3.SetPos(currPosID, currPosName, posCode);
                mc = c3;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")//POS用户
            {
                if (c4 == null)
                {
                    c4 = new F001C004(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c4);
                }

                //设置门店的ID及门店名
                c4.SetPos(currPosID, currPosName,posCode);
                mc = c4;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C005")//门店类型
            {
                if (c5 == null)
                {
                    c5 = new F001C005(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c5);
                }
                mc = c5;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C006")//价格修改原因
            {
                if (c6 == null)
                {
                    c6 = new F001C006(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c6);
                }
                mc = c6;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C007")//天气情况
            {
                if (c7 == null)
                {
                    c7 = new F001C007(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c7);
                }
                mc = c7;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C008")//门店导购
            {
                if (c8 == null)
                {
                    c8 = new F001C008(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c8);
                }

                //设置门店信息及默认仓库id
                c8.SetPos(currPosID, currPosName, posCode,defaultStoID);
                mc = c8;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C009")//门店类型2
            {
                if (c9 == null)
                {
                    c9 = new F001C009(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c9);
                }
                mc = c9;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C010")//门店类型3
            {
                if (c10 == null)
                {
                    c10 = new F001C010(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c10);
                }
                mc = c10;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C011")//批量设置Pos用户
            {
                if (c11 == null)
                {
                    c11 = new F001C011(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c11);
                }
                mc = c11;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C012")//门店信息收集设置
            {
                if (c12 == null)
                {
                    c12 = new F001C012(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c12);
                }
                c12.SetPos(currPosID, currPosName, posCode);
                mc = c12;

            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C013")//门店区域
            {
                if (c13 == null)
                {
                    c13 = new F001C013(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c13);
                }
                c13.SetPos(currPosID, currPosName, posCode);
                mc = c13;

            }

            //处理模块默认删除事件，如销售单：删除商品，促销单：删除组等，其他模块可继续增加事件，如面部护理：删除品牌等
            mc.DeleteEvent -= new HX.PublicModule.ModuleControl.DeleteOperator(DeleteEvent);
            // Removing each handler before adding it leaves one subscription when a page is
            // revisited; without the removal every visit would add another, and a single delete
            // would run Save once per visit.
            mc.DeleteEvent += new HX.PublicModule.ModuleControl.DeleteOperator(DeleteEvent);
            //此事件发生在tabpage改变是，来保存需要联动保存的信息，如：选定POS设置，填写好相关信息，选择下table，再转换回去的时候没有保存，则利用数据集变化保存事件
            mc.DataSetChangeEvent -= new HX.PublicModule.ModuleControl.DataSetChange(DataSetChangeEvent);
            mc.DataSetChangeEvent += new HX.PublicModule.ModuleControl.DataSetChange(DataSetChangeEvent);
            // ShowControl runs on every selection, not only on creation, and the toolbar is then
            // reset to the new page's permissions.
            mc.ShowControl();

            SetBarTool();
        }


        /// <summary>
        /// 数据集已经改变
        /// </summary>
        /// <returns></returns>
        private int DataSetChangeEvent()
        {
            // Lets a child ask the form whether the shared dataset has changed; the int result
            // comes straight from the base DataSetChange.
            return DataSetChange();
        }


        /// <summary>
        /// A delete in a child is saved at once through the form's Save, without waiting for a
        /// toolbar save.
        /// </summary>
        private void DeleteEvent()
        {
            //在做删除操作的时候  就保存
            Save();
        }

        void c1_OnPosValueChanged(object sender, EventArgs e)
        {
            // An empty PosInfo leaves the previous store values in place, so the per-store pages
            // keep the last chosen store.
            if (c1.PosInfo.Count  > 0)
            {
                currPosID = Convert.ToInt32(c1.PosInfo["PosID"]);
                currPosName = c1.PosInfo["PosName"].ToString();
                posCode =c1.PosInfo["PosCode"].ToString();
                defaultStoID = Convert.ToInt32(c1.PosInfo["DefaultStoID"]);
            }
        }

        public override void Add()
        {
            // Toolbar actions go to whichever page control is active.
            mc.Add();
        }

        public override void Delete()
        {
            mc.Delete();
        }

        public override void Search()
        {
            mc.Search();
        }

        public override void Print()
        {
            mc.Print();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public override Boolean Save()
        {
                // Success needs two steps in order: the active control's Save, which can refuse,
                // then the base Save(false), which counts only when it returns 0. An exception
                // from either is caught and reported as false, which also cancels a tab switch.
                try
                {
                    if (mc.Save())
                    {
                        if (Save(false) == 0)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                catch
                {

                }
                return false;
        }

        /// <summary>
        /// 退出前
        /// </summary>
        /// <returns></returns>
        public override int BaseFormClosing()
        {
            // On closing, the active control is saved first; if it refuses, 1 is returned without
            // calling the base save, otherwise the base Save(true) result is returned.
            int retCode = 0;
            if (mc.Save())
            {
                retCode = Save(true);
            }
            else
            {
                retCode = 1;
            }
            return retCode;
        }

        public override void EndEditBindingSource()
        {
            // End-edit requests are forwarded to the active control so that its pending binding
            // and grid edits are committed.
            mc.EndEditBindingSource();
        }

        public override void EndEditGridView()
        {
            mc.EndEditGridView();
        }
    }
}
