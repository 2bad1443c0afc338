/*
 * Runs the brand permission form as two tab pages, 品牌/用户权限 and 品牌/仓库权限, each hosting a module
 * control that is created the first time its page is shown. Both controls share one data access
 * object and one data set. The current control is held in mc, and Print, Save and the edit-ending
 * overrides forward to it. Switching tabs saves first and cancels the switch if saving fails. Only
 * the tables FOR_StorageBrand and FOR_UserBrand are checked out and watched for column changes.
 */
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using HX.PublicModule;
using ClientSys;
using ClientUtility;
using RemotingUtility;

namespace P005.M060
{
	/// <summary>
	/// 5063 品牌权限设置
	/// </summary>
	public class F004 : FormBase
	{
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each page's control is created by SelectPage on its first visit and then reused; both
        /// receive the same da and ds.
        /// </summary>
        private F004C001 c1 = null;
        private F004C002 c2 = null;
        /// <summary>
        /// The control of the current page, set by SelectPage before LoadForm returns; the
        /// overrides below call it without a null check.
        /// </summary>
        private ModuleControl mc = null;

		public F004()
		{
			InitializeComponent();

			InitData();
		}

		public override void InitData()
		{
			SheetName = "5063、品牌权限设置";

            Name = "F004";			// 窗体ID必须设置，权限部分需要用到；
			FormCheckOut = true;	// 窗体ID也是单据ID，一般情况下,窗体ID同时也是表名，这样使签出签入功能不用单独写代码

            // 下面这1行让签出功能知道需要处理哪些表，当签出表与显示表不同时才需要写这行，否则不写
            Tables = new string[] { "FOR_StorageBrand","FOR_UserBrand" }; 

			da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF002();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // If the page save or the base save fails, the switch is cancelled and the user stays
            // on the current page.
            if(!Save())
            {
                e.Cancel = true;
            }
        }

        public override void LoadForm()
        {
            // GridColumnChanged is attached only to the two tables listed in Tables.
            ds.Tables["FOR_StorageBrand"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOR_UserBrand"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            
            xtraTabControl.SelectedTabPage = PF001C001;
            // SelectPage is called directly so that c1 exists and mc is set before SetBarTool and
            // the forwarded commands use them.
            SelectPage();
            SetBarTool();
        }

        //设置添加、删除按钮是否可用
        public override void SetBarTool()
        {
            string buttonStr = "";
            // Both pages get only Save, Help, Table and Exit, so no Add, Delete or Search button
            // is requested; any other page name gives an empty list.
            if (xtraTabControl.SelectedTabPage.Name == "PF001C001" || xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                buttonStr = "Save,Help,Table,Exit";
            }
            SetButton(buttonStr);
        }

        private void SelectPage()
        {
            if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                if (c1 == null)
                {
                    c1 = new F004C001(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                if (c2 == null)
                {
                    c2 = new F004C002(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;
            }
            // Unlike the supplier form, this version attaches no DeleteEvent handler and does not
            // call SetBarTool, so the button list is set only by LoadForm.
            mc.ShowControl();
        }

        public override void Print()
        {
            mc.Print();
        }

        public override bool Save()
        {
            // The && short-circuits, so Save(false) runs only after mc.Save() succeeds. The result
            // is true only when the base save also returns 0.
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
            int rel = 0;
            // If the page's save fails, the method returns 1 and the close is cancelled; otherwise
            // the base Save(true) decides the result.
            if (mc.Save())
            {
                rel = Save(true);
            }
            else
            {
                rel = 1;    // 取消窗体关闭操作
            }
            return rel;
        }

        public override void EndEditBindingSource()
        {
            // CancelEdit()的时候需要这个操作，当空数据框数据发生变化操作通过隐藏光标
            mc.EndEditBindingSource();
        }

        public override void EndEditGridView()
        {
            // CancelEdit()的时候需要这个操作，当空数据框数据发生变化操作通过隐藏光标,给该函数中的控件也会把正在编辑的内容删除，没有具体保存
            mc.EndEditGridView();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();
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
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new System.Drawing.Size(607, 388);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF001C001,
            this.PF001C002});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(603, 363);
            this.PF001C001.Text = "品牌/用户权限";
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(603, 363);
            this.PF001C002.Text = "品牌/仓库权限";
            // 
            // F004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(607, 388);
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
	}
}
