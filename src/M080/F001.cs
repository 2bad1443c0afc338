/*
 * A tabbed goods-archive form that hosts four child module controls, each created on first
 * selection and all sharing the form's data access object and dataset. Whichever control is
 * current is kept in mc, and the toolbar commands, saving and grid editing are forwarded to it.
 * Selection events from the archive and colour pages record the current goods group and goods in
 * fields, which are pushed into the colour and colour-size pages each time those pages are shown.
 * Leaving a tab runs Save first, and a failed save cancels the switch. Save logs the codes of
 * changed rows through AddEvent before the dataset itself is written.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

namespace P005.M080
{
    /// <summary>
    /// 商品档案
    /// </summary>
    public partial class F001 : HX.PublicModule.FormBase
    {
        public F001()
        {
            InitializeComponent();

            // InitData creates da and ds, which LoadForm and SelectPage use.
            InitData();
        }

        public override void InitData()
        {
            SheetName = "5080、商品档案";
            this.Name = "F001";

            FormCheckOut = true;

            Tables = new string[] { "FGD_GoodsColorGroup", "FGD_GoodsColorGroupMap", "FGT_GoodsGroup", "FGT_Goods", 
                                    "FGT_GoodsCode", "FGD_GoodsColor", "BP_SheetEvent" };

            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            // Only FGD_GoodsColor is filled here; the other tables of the new DSF001 are still
            // empty at this point.
            ds.Merge(da.DataSetLoad(User.HostName, "FGD_GoodsColor", " select * from FGD_GoodsColor"));
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Save runs before the page changes; when it returns false the user stays on the
            // current page with its edits.
            if (!Save())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each page's control is built once in SelectPage and kept, so its state survives tab
        /// switches; mc points at the current one.
        /// </summary>
        private F001C000 c0 = null;
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private HX.PublicModule.ModuleControl mc = null;
        /// <summary>
        /// Set by the archive page's selection event; -1 and empty strings mean no group has been
        /// chosen yet.
        /// </summary>
        private int currGoodsGroupID = -1;
        private string currGoodsGroupName = "";
        private string currGoodsGroupCode = "";
        private string groupGroupSizeID = "";
        private int currcolorGroupID = -1;
        /// <summary>
        /// Records which group the goods fields below were last set for; SelectPage compares it
        /// with currGoodsGroupID before showing the colour-size page.
        /// </summary>
        private int currGoodsGroupID2 = -1;

        /// <summary>
        /// Filled by the colour page's selection event or by the default-goods query in SelectPage.
        /// </summary>
        private int currGoodsID = -1;
        private string currGoodsName = "";
        private string currGoodsCode = "";
        private string groupSizeID = "";
        private string currGoodsColor = "";

        public override void LoadForm()
        {
            // These three tables are the same ones whose changed codes Save writes to the event
            // log.
            ds.Tables["FGT_GoodsGroup"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FGT_Goods"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FGT_GoodsCode"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

            this.xtraTabControl.SelectedTabPage = PF001C000;
            // SelectPage is also called directly so the page is set up even if no change event
            // fires; a repeated call reuses the existing control and does not stack handlers.
            SelectPage();
            this.SetBarTool();
        }

        //设置工具栏按钮
        public override void SetBarTool()
        {
            // A page name matching none of the four leaves c empty for SetButton.
            string c = "";
            if (xtraTabControl.SelectedTabPage.Name == "PF001C000")
            {
                c = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                c = "Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                c = "Save,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                c = "Delete,Search,Help,Table,Exit";
            }
            base.SetButton(c);
        }

        private void SelectPage()
        {
            //商品档案
            if (xtraTabControl.SelectedTabPage.Name == "PF001C000")
            {
                // The control and its selection handler are added only on the first visit.
                if (c0 == null)
                {
                    c0 = new F001C000(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c0);

                    c0.OnGoodsValueChanged += c0_OnGoodsValueChanged;
                }
                mc = c0;
            }
            // 商品颜色
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                if (c1 == null)
                {
                    c1 = new F001C001(da, ds, "5080");
                    xtraTabControl.SelectedTabPage.Controls.Add(c1);
                    c1.OnGoodsValueChanged += c1_OnGoodsValueChanged;
                }
                // Runs on every visit, so the colour page always gets the group most recently
                // chosen on the archive page.
                c1.SetGoodsGroup(currGoodsGroupID, currGoodsGroupName, currGoodsGroupCode, groupGroupSizeID, currcolorGroupID);
                mc = c1;
                // Marks the goods fields as belonging to this group, so the colour-size page keeps
                // the goods picked on the colour page instead of querying a default.
                currGoodsGroupID2 = currGoodsGroupID; // 加入后，当前颜色组改变后，尺码组切换的问题就解决了
            }
            //商品颜色尺码
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                // Example: group 7 is chosen on the archive page and the user goes straight to
                // colour-size; 7 differs from -1, so one goods row of group 7 becomes the default.
                if (currGoodsGroupID != currGoodsGroupID2)
                { // 编辑颜色尺码页前，先根据颜色组读取默认的颜色和名称
                    string sql = string.Format("select top 1 GoodsID, GoodsName, GoodsCode, GSizeGID, Color from FGT_Goods where GoodsGroupID={0}", currGoodsGroupID);

                    DataSet tmpDs = da.DataSetLoad(User.HostName, "FGT_Goods", sql);

                    // When the group has no goods, the old goods values stay and currGoodsGroupID2
                    // is unchanged, so the query runs again on the next visit.
                    if (tmpDs.Tables[0].Rows.Count > 0)
                    {
                        currGoodsGroupID2 = currGoodsGroupID;
                        currGoodsID = (int)tmpDs.Tables[0].Rows[0]["GoodsID"];
                        currGoodsName = tmpDs.Tables[0].Rows[0]["GoodsName"].ToString();
                        currGoodsCode = tmpDs.Tables[0].Rows[0]["GoodsCode"].ToString();
                        groupSizeID = tmpDs.Tables[0].Rows[0]["GSizeGID"].ToString();
                        currGoodsColor = tmpDs.Tables[0].Rows[0]["Color"].ToString();
                    }
                }

                if (c2 == null)
                {
                    c2 = new F001C002(da, ds, "5080");
                    xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }

                Console.WriteLine(string.Format("in selectpage ID:{0}, Name:{1}, Color:{2}", currGoodsID, currGoodsName, currGoodsColor));

                // The goods values are pushed on every visit, whether they came from the colour
                // page or the default query.
                c2.SetGoods(currGoodsID, currGoodsName, currGoodsCode, groupSizeID, currGoodsColor);
                mc = c2;
            }
            //已删除商品
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                if (c3 == null)
                {
                    c3 = new F001C003(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c3);
                }
                mc = c3;
            }

            // The handlers are removed before they are added, so a page selected again keeps one
            // of each.
            mc.DeleteEvent -= new ModuleControl.DeleteOperator(this.DeleteEvent);
            mc.DeleteEvent += new ModuleControl.DeleteOperator(this.DeleteEvent);
            mc.DataSetChangeEvent -= new ModuleControl.DataSetChange(this.DataSetChangeEvent);
            mc.DataSetChangeEvent += new ModuleControl.DataSetChange(this.DataSetChangeEvent); // 在直接点击按钮时被触发
            mc.ShowControl();
            this.SetBarTool();
        }

        private int DataSetChangeEvent()
        {
            return DataSetChange();
        }

        private void DeleteEvent()
        {
            // A delete in a child control triggers a full save, so it is written and logged at
            // once.
            this.Save();
        }

        void c0_OnGoodsValueChanged(object sender, EventArgs e)
        {
            // An empty GoodsInfo leaves the recorded group unchanged.
            if (c0.GoodsInfo.Count > 0)
            {
                this.currGoodsGroupID = Convert.ToInt32(c0.GoodsInfo["GoodsGroupID"]);
                this.currGoodsGroupName = c0.GoodsInfo["GoodsGroupName"].ToString();
                this.currGoodsGroupCode = c0.GoodsInfo["GoodsGroupCode"].ToString();
                this.groupGroupSizeID = c0.GoodsInfo["GSizeGID"].ToString(); // 添加了尺码组的，当前颜色组也改变后的，选择尺码组的时候，不能显示出添加了的尺码
                this.currcolorGroupID = Convert.ToInt32(c0.GoodsInfo["ColorGroupID"]);
            }
        }

        void c1_OnGoodsValueChanged(object sender, EventArgs e)
        {
            if (c1.GoodsInfo.Count > 0)
            {
                this.currGoodsID = Convert.ToInt32(c1.GoodsInfo["GoodsID"]);
                this.currGoodsName = c1.GoodsInfo["GoodsName"].ToString();
                this.currGoodsCode = c1.GoodsInfo["GoodsCode"].ToString();
                this.groupSizeID = c1.GoodsInfo["GSizeGID"].ToString();
                this.currGoodsColor = c1.GoodsInfo["Color"].ToString();
            }
        }

        /// <summary>
        /// Each toolbar command acts on the control of the current page.
        /// </summary>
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

        public override void Search()
        {
            mc.Search();
        }

        //保存
        public override bool Save()
        {
            try
            {
                // The child control saves first; a false result stops before anything is logged or
                // written.
                if (!mc.Save()) return false; //开始尝试保存。因为出现按下保存时出错，故主页面增加try catch语句。

                // GetChanges returns null when nothing changed, in which case true is returned.
                DataSet changedDs = ds.GetChanges();
                if (changedDs == null) return true;
                string sqlDetail = "";
                // -1 means no logged row yet; the first changed row decides it, 0 if that row was
                // Added and 1 otherwise.
                int sqlSign = -1;
                foreach (DataTable dt in changedDs.Tables)
                {
                    string code = "";
                    switch (dt.TableName.ToLower())
                    {
                        case "fgt_goodsgroup":
                            code = "GoodsGroupCode";
                            break;
                        case "fgt_goods":
                            code = "GoodsCode";
                            break;
                        case "fgt_goodscode":
                            code = "GCodeCode";
                            break;
                    }
                    // Tables other than the three mapped above are left out of the log.
                    if (code == "") continue;

                    foreach (DataRow dr in dt.Rows)
                    {
                        if (sqlSign == -1)
                        {
                            if (dr.RowState == DataRowState.Added) sqlSign = 0;
                            else sqlSign = 1;
                        }
                        // A deleted row has no current version, so its code is read from the
                        // Original version; each entry looks like "A01:Added," with a trailing
                        // comma.
                        sqlDetail += String.Format("{0}:{1},", dr.RowState == DataRowState.Deleted ? dr[code, DataRowVersion.Original] : dr[code], dr.RowState);
                    }
                }
                // Also called when only unlogged tables changed, then with sqlSign -1 and an empty
                // detail.
                this.AddEvent("5080", "商品档案", "0", "", sqlSign, sqlDetail);

                // A base Save result of 0 counts as success.
                if (Save(false) == 0)  //保存除初始化，商品颜色与商品条码不一致（该表暂时不操作）之外的其他表。
                    return true;
                else
                    return false;
            }
            catch
            {
                // Any exception counts as failure, so a tab switch or other save caller stops.
                return false; // 不保存
            }
        }

        /// <summary>
        /// Returns 1 when the child control refuses to save; otherwise the base Save(true) result,
        /// with no event-log entry on this path.
        /// </summary>
        public override int BaseFormClosing()
        {
            int i = 0;

            if (mc.Save())
            {
                i = Save(true);  // 如果Datatable里没有任何改变，则返回0
            }
            else i = 1;

            return i;
        }

        /// <summary>
        /// Both edit-ending calls go to the current page's control only.
        /// </summary>
        public override void EndEditBindingSource()
        {
            mc.EndEditBindingSource();
        }

        public override void EndEditGridView()
        {
            mc.EndEditGridView();
        }
    }
}
