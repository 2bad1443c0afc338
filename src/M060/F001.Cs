using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientUtility;
using HX.PublicModule;

namespace P005.M060 {
    public class F001 : FormBase {

        public enum CustomerType {
            客户 = 1,
            供应商 = 2
        }

        public enum UnitType {
            分销=1,
            团购=2
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        private DevExpress.XtraTab.XtraTabPage PF001C004;
        private System.ComponentModel.IContainer components = null;

        F001C001 c1 = null;
        F001C002 c2 = null;
        F001C003 c3 = null;
        F001C005 c4 = null;

        #region 模块相关

        public F001() {
            InitializeComponent();
            InitData();
        }

        public override void InitData() {
            this.SheetName = "5060、分销客户";
            this.Name = "F001";
            FormCheckOut = true;
            Tables = new string[] {
                "FOD_UnitType",
                "FOT_RelatedUnit",
                "FOT_RelatedUnitAddress",
                "FOT_RelatedUnitContact"
            };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            SelectPage();
        }

        ModuleControl mc = null;
        int currRelID = -1;
        string currRelName = "";
        string currRelCode = "";

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e) {
            if (!Save()) {
                e.Cancel = true;
            }
        }

        public override void LoadForm() {
            ds.Tables["FOD_UnitType"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FOT_RelatedUnit"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnitAddress"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnitContact"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

            this.xtraTabControl.SelectedTabPage = PF001C001;
            SelectPage();
            this.SetBarTool();
        }

        public override void SetBarTool() {
            string s = "";
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001") {
                s = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002") {
                s = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003") {
                s = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004") {
                s = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            SetButton(s);
        }

        private void SelectPage() 
        {
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001") {
                if (c1 == null) {
                    c1 = new F001C001(da, ds,(int)RelType.分销商,(int)CustomerType.客户);
                    xtraTabControl.SelectedTabPage.Controls.Add(c1);
                    c1.OnRelValueChanged += new EventHandler(c1_OnRelValueChanged);
                }
                mc = c1;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002") {
                if (c2 == null) {
                    c2 = new F001C002(da, ds,(int)RelType.分销商,(int)CustomerType.客户);
                    xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                c2.SetRel(currRelID, currRelName, currRelCode);
                mc = c2;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003") {
                if (c3 == null) {
                    c3 = new F001C003(da,ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c3);
                }
                c3.SetRel(currRelID, currRelName, currRelCode);
                mc = c3;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004") {
                if (c4 == null) {
                    c4 = new F001C005(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c4);
                }
                mc = c4;
            }
            mc.DeleteEvent -= new ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent +=new ModuleControl.DeleteOperator(DeleteEvent);
            mc.ShowControl();
            SetBarTool();
        }

        private void DeleteEvent() {
            Save();
        }

        private void c1_OnRelValueChanged(object sender, EventArgs e) {
            if (c1.RelInfo.Count > 0) {
                currRelID = Convert.ToInt32(c1.RelInfo["RelID"]);
                currRelName = c1.RelInfo["RelName"].ToString();
                currRelCode = c1.RelInfo["RelCode"].ToString();
            }
        }

        #endregion
        #region 继承窗体方法
        // 增加
        public override void Add() {
            mc.Add();
        }

        // 删除
        public override void Delete() {
            mc.Delete();
        }

        // 打印
        public override void Print() {
            mc.Print();
        }

        // 存储
        public override bool Save() {
            if(mc.Save()){
                if (Save(false) == 0) {
                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
        }

        public override int BaseFormClosing() {
            int isClose = 0;
            if (mc.Save()) {
                isClose = Save(true);
            }
            else {
                isClose = 1;
            }
            return isClose;
        }

        public override void EndEditBindingSource() {
            mc.EndEditBindingSource();
        }

        public override void EndEditGridView() {
            mc.EndEditGridView();
        }

        // 查询
        public override void Search() {
            try {
                mc.Search();
            }
            catch {
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C004 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new System.Drawing.Size(607, 388);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.PF001C001,
                this.PF001C002,
                this.PF001C003,
                this.PF001C004});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(598, 356);
            this.PF001C001.Text = "分销客户";
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(598, 356);
            this.PF001C002.Text = "地址";
            // 
            // PF001C003
            // 
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new System.Drawing.Size(598, 356);
            this.PF001C003.Text = "联系人";
            // 
            // PF001C004
            // 
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.PageVisible = false;
            this.PF001C004.Size = new System.Drawing.Size(598, 356);
            this.PF001C004.Text = "单位类别";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(607, 388);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
