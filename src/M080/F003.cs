/*
 * Hosts six tabbed pages that edit product attributes (brand, big, middle and small type, size and
 * colour) on one shared dataset and one data access object, both created in InitData. Each page
 * control is created the first time its tab is shown and becomes the current control mc. Add,
 * delete, print, save and end-edit calls are forwarded to mc. Switching tabs saves the current
 * page first, and a failed save cancels the switch. Saving has two steps: the page's own Save
 * validates its rows, then the base form's Save(bool) runs, and a nonzero result from it counts as
 * failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ClientSys;
using HX.PublicModule;
using ClientUtility;

namespace P005.M080
{
    public class F003 : HX.PublicModule.FormBase
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF003C001;
        private DevExpress.XtraTab.XtraTabPage PF003C002;
        private DevExpress.XtraTab.XtraTabPage PF003C003;
        private DevExpress.XtraTab.XtraTabPage PF003C004;
        private DevExpress.XtraTab.XtraTabPage PF003C005;
        private DevExpress.XtraTab.XtraTabPage PF003C006;
        /// <summary>
        /// Page control behind the selected tab; it stays null until SelectPage first runs, and
        /// Save treats null as nothing to save.
        /// </summary>
        private HX.PublicModule.ModuleControl mc = null;
        /// <summary>
        /// One field per tab. Each is filled once by SelectPage with the shared da and ds, so every
        /// page sees the same tables and keeps its edits across tab switches.
        /// </summary>
        private F003C001 c1 = null;
        private F003C002 c2 = null;
        private F003C003 c3 = null;
        private F003C004 c4 = null;
        private F003C005 c5 = null;
        private F003C006 c6 = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 设计器构造函数
        /// </summary>
        public F003()
        {
            InitializeComponent();
            // Runs after InitializeComponent and sets da and ds, which SelectPage later hands to
            // every page control.
            InitData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            SheetName = "5082、商品主要属性";
            base.Name = "F003";
            //是否审核
            this.FormCheckOut = true;
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            Tables = new string[] { "FGD_Brand"
                                   ,"FGD_BrandBigType"
                                   ,"FGD_BrandMidType"
                                   ,"FGD_BrandSmallType"
                                   ,"FGD_GoodsSizeGroup"
                                   ,"FGR_GoodsGroupSize"
                                   ,"FGD_GoodsColor"
                                 };
            ds = new DSF003();
        }

        /// <summary>
        /// Fires after the switch has been allowed by SelectedPageChanging, so the previous page's
        /// edits are already saved.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();//选中页
        }

        /// <summary>
        /// Saves the page being left; cancelling keeps the user on it, with its edits still
        /// visible, whenever validation or the base save fails.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (!Save())
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 加载数据
        /// 事件关联
        /// </summary>
        public override void LoadForm()
        {
            // The same base handler is attached to each of the seven tables, the tables shown on
            // every tab included.
            ds.Tables["FGD_Brand"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FGD_BrandBigType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FGD_BrandMidType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FGD_BrandSmallType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FGD_GoodsSizeGroup"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FGR_GoodsGroupSize"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FGD_GoodsColor"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            // The designer has already selected this page, so this does not raise a page change;
            // the direct SelectPage call below is what creates the first page control.
            xtraTabControl.SelectedTabPage = PF003C001;//默认选择第一个页面
            //遍历所有页，检查有使用权限
            foreach(DevExpress.XtraTab.XtraTabPage tabPage in this.xtraTabControl.TabPages)
            {
                // The permission key is "5082" plus the last three characters of the tab name,
                // e.g. PF003C004 gives "5082" + "004" = "5082004"; tabs that fail the check are
                // hidden.
                tabPage.PageVisible = PermissionManage.Permission("5082" + tabPage.Name.Substring(tabPage.Name.Length - 3, 3), false);
            }
            SelectPage();//选中页
            SetBarTool();
        }
        /// <summary>
        /// 设置工具条按钮
        /// </summary>
        public override void SetBarTool()
        {
            // The selected page can be null when no tab is selected, e.g. when every tab was
            // hidden by the permission check.
            if (xtraTabControl.SelectedTabPage == null) return;
            string strBarTool = "";
            // Every page gets the read-only buttons, and Save, Add and Delete are appended only
            // when that page's edit permission passes. For example, on PF003C003 without
            // permission the string is "Search,Print,Help,Table,Exit". An unknown page name passes
            // an empty string to SetButton.
            switch (xtraTabControl.SelectedTabPage.Name)
            {
                case "PF003C001":
                    strBarTool = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50820999", false))
                    {
                        strBarTool += ",Save,Add,Delete";
                    }
                    break;
                case "PF003C002":
                    strBarTool = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50821999", false))
                    {
                        strBarTool += ",Save,Add,Delete";
                    }
                    break;
                case "PF003C003":
                    strBarTool = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50822999", false))
                    {
                        strBarTool += ",Save,Add,Delete";
                    }
                    break;
                case "PF003C004":
                    strBarTool = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50823999", false))
                    {
                        strBarTool += ",Save,Add,Delete";
                    }
                    break;
                case "PF003C005":
                    strBarTool = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50824999", false))
                    {
                        strBarTool += ",Save,Add,Delete";
                    }
                    break;
                case "PF003C006":
                    strBarTool = "Search,Print,Help,Table,Exit";
                    if (PermissionManage.Permission("50825999", false))
                    {
                        strBarTool += ",Save,Add,Delete";
                    }
                    break;
                default :
                    break;
            }
            base.SetButton(strBarTool);
        }

        /// <summary>
        /// 选中页
        /// </summary>
        private void SelectPage()
        {
            // No selected page leaves mc and the toolbar unchanged.
            if (xtraTabControl.SelectedTabPage == null) return;
            switch (xtraTabControl.SelectedTabPage.Name)
            {
                case "PF003C001":
                    // The control is added to the selected page only on first creation; after
                    // that, only mc is repointed.
                    if (c1 == null)
                    {
                        c1 = new P005.M080.F003C001(da, ds);
                        xtraTabControl.SelectedTabPage.Controls.Add(c1);
                    }
                    mc = c1;
                    break;
                case "PF003C002":
                    if (c2 == null)
                    {
                        c2 = new P005.M080.F003C002(da, ds);
                        xtraTabControl.SelectedTabPage.Controls.Add(c2);
                    }
                    mc = c2;
                    break;
                case "PF003C003":
                    if (c3 == null)
                    {
                        c3 = new P005.M080.F003C003(da, ds);
                        xtraTabControl.SelectedTabPage.Controls.Add(c3);
                    }
                    mc = c3;
                    break;
                case "PF003C004":
                    if (c4 == null)
                    {
                        c4 = new P005.M080.F003C004(da, ds);
                        xtraTabControl.SelectedTabPage.Controls.Add(c4);
                    }
                    mc = c4;
                    break;
                case "PF003C005":
                    if (c5 == null)
                    {
                        c5 = new P005.M080.F003C005(da, ds);
                        xtraTabControl.SelectedTabPage.Controls.Add(c5);
                    }
                    mc = c5;
                    break;
                case "PF003C006":
                    if (c6 == null)
                    {
                        c6 = new P005.M080.F003C006(da, ds);
                        xtraTabControl.SelectedTabPage.Controls.Add(c6);
                    }
                    mc = c6;
                    break;
                default :
                    break;
            }

            // Removing before adding keeps exactly one subscription, since a page can be selected
            // many times and the same control is reused.
            mc.DeleteEvent -= new HX.PublicModule.ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent += new HX.PublicModule.ModuleControl.DeleteOperator(DeleteEvent);
            // Lets the page load its table on each show; F003C001, for example, queries only while
            // its table is empty.
            mc.ShowControl();
            SetBarTool();

        }

        /// <summary>
        /// Raised by the page control; runs the form-level Save, so a removal goes through the same
        /// validation and base save as the toolbar Save.
        /// </summary>
        private void DeleteEvent()
        {
            Save();
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            mc.Add();
        }

        /// <summary>
        /// 删除
        /// </summary> 
        public override void Delete()
        {
            mc.Delete();
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
            mc.Print();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override bool Save()
        {
            // Nothing has been shown yet, so a tab change or save is allowed.
            if (mc == null) return true;
            try
            {
                // On the size page any pending change anywhere in ds triggers the confirmation.
                // Cancelling returns true without saving, so a pending tab switch still goes ahead
                // with the edits left unsaved in ds.
                if (mc == c5)//尺码页
                {
                    if (ds.HasChanges())
                    {
                        DialogResult dr = MessageBox.Show("保存成功将不可修改，是否继续？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (dr != DialogResult.OK)
                        {
                            return true;
                        }
                    }
                }
                // Page validation runs first; the base Save(false) is reached only when it passes.
                if (mc.Save())
                {
                    // Any nonzero result from the base save is treated as failure.
                    if (Save(false) != 0)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // An exception counts as failure, so the user stays on the current tab.
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// 窗体关闭前事件
        /// </summary>
        public override int BaseFormClosing()
        {
            //按钮作出相应的反应
            int iResult = 0;
            // Validation failure returns 1 without calling the base save; otherwise the base
            // Save(true) result is returned unchanged.
            if (mc.Save())
            {
                iResult = Save(true);
            }
            else
            {
                iResult = 1;//保存出问题
            }
            return iResult;
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEditBindingSource()
        {
            // Forwarded so the current page commits its pending binding-source edits.
            mc.EndEditBindingSource();
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEditGridView()
        {
            // Forwarded so the current page closes its open grid editors.
            mc.EndEditGridView();
        }

        /// <summary>
        /// 检查使用情况
        /// </summary>
        /// <returns></returns>
        public bool CheckDeleteData(BindingSource bs, string TypeID)
        {
            // With no current row there is nothing to check, so deletion is allowed.
            if (bs.Current != null)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bs.Current;
                // TypeID names the referencing column in FGT_GoodsGroup. For a current row with ID
                // 12 and TypeID "BrandID" the query is select * from FGT_GoodsGroup where BrandID
                // ='12'. An ID that is not an integer makes Convert.ToInt32 throw.
                string sql = "select * from FGT_GoodsGroup where " + TypeID + "  ='" + Convert.ToInt32(drv["ID"].ToString()) + "'";
                // The usage rows are merged into this form's ds under FGT_GoodsGroup, and any row
                // found there blocks the deletion.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "FGT_GoodsGroup" }, new string[] { sql }));
                if (ds.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                {
                    MessageBox.Show("已经使用不可删除");
                    // Cleared so rows found for this record don't block a later check of another
                    // record on this form.
                    ds.Tables["FGT_GoodsGroup"].Clear();
                    return false;
                }
            }
            return true;
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null in this class, so this disposes only what the base form owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF003C001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF003C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF003C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF003C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF003C005 = new DevExpress.XtraTab.XtraTabPage();
            this.PF003C006 = new DevExpress.XtraTab.XtraTabPage();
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
            this.xtraTabControl.SelectedTabPage = this.PF003C001;
            this.xtraTabControl.Size = new System.Drawing.Size(531, 388);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF003C001,
            this.PF003C002,
            this.PF003C003,
            this.PF003C004,
            this.PF003C005,
            this.PF003C006});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // PF003C001
            // 
            this.PF003C001.Name = "PF003C001";
            this.PF003C001.Size = new System.Drawing.Size(522, 356);
            this.PF003C001.Text = "品牌";
            // 
            // PF003C002
            // 
            this.PF003C002.Name = "PF003C002";
            this.PF003C002.Size = new System.Drawing.Size(522, 356);
            this.PF003C002.Text = "大类";
            // 
            // PF003C003
            // 
            this.PF003C003.Name = "PF003C003";
            this.PF003C003.Size = new System.Drawing.Size(522, 356);
            this.PF003C003.Text = "中类";
            // 
            // PF003C004
            // 
            this.PF003C004.Name = "PF003C004";
            this.PF003C004.Size = new System.Drawing.Size(522, 356);
            this.PF003C004.Text = "小类";
            // 
            // PF003C005
            // 
            this.PF003C005.Name = "PF003C005";
            this.PF003C005.Size = new System.Drawing.Size(522, 356);
            this.PF003C005.Text = "尺码";
            // 
            // PF003C006
            // 
            this.PF003C006.Name = "PF003C006";
            this.PF003C006.Size = new System.Drawing.Size(522, 356);
            this.PF003C006.Text = "颜色";
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F003";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
