/*
 * Runs the supplier maintenance form as five tab pages (供应商, 地址, 联系人, 供应商类型, and a hidden 单位类别
 * page), each hosting a module control that SelectPage creates the first time its page is shown.
 * All of these controls share one data access object and one data set, so every page edits the
 * same data. The field mc always points at the current page's control, and the toolbar overrides
 * (Add, Delete, Print, Save, Search, ending edits) forward to it. Switching tabs saves first and
 * stays on the page if saving fails. A selection made on the first page is stored in the currRel
 * fields and passed to the address and contact pages.
 */
using System;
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
	/// 5062 供应商维护
	/// </summary>
	public class F003 : FormBase
	{
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        /// <summary>
        /// The designer sets this page's PageVisible to false, so SelectPage builds its control
        /// only if the page is selected from code.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage PF001C005;
        private DevExpress.XtraTab.XtraTabPage PF001C004;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each page gets its own module control, created by SelectPage and then reused; all of
        /// them receive the same da and ds, so they edit one shared data set.
        /// </summary>
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C004 c4 = null;
        private F001C005 c5 = null;
        /// <summary>
        /// The current page's control, set by SelectPage. Every toolbar override calls it without a
        /// null check, so SelectPage must have run before any of them.
        /// </summary>
        private ModuleControl mc = null;
        /// <summary>
        /// These hold the record selected on the first page, copied in by c1_OnRelValueChanged.
        /// SetRel passes them to the second and third pages on each visit; they stay -1 and empty
        /// until c1 reports a selection.
        /// </summary>
        private int currRelID = -1;
        private string currRelName = "";
        private string currRelCode = "";

		public F003()
		{
			InitializeComponent();

			InitData();
		}

		public override void InitData()
		{
			SheetName = "5062、供应商";

            Name = "F003";			// 窗体ID必须设置，权限部分需要用到；
			FormCheckOut = true;	// 窗体ID也是单据ID，一般情况下,窗体ID同时也是表名，这样使签出签入功能不用单独写代码

            // 下面这1行让签出功能知道需要处理哪些表，当签出表与显示表不同时才需要写这行，否则不写
            Tables = new string[] { "FOD_UnitType", "FOD_UnitSubType", "FOT_RelatedUnit", "FOT_RelatedUnitAddress", "FOT_RelatedUnitContact" }; 

			// da and ds are set here, and SelectPage later hands them to every module control it
			// creates.
			da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Save runs both the page's own save and the base save; if either fails, cancelling
            // keeps the user on the current page with the edits still in place.
            if(!Save())
            {
                e.Cancel = true;
            }
        }

        public override void LoadForm()
        {
            // GridColumnChanged is attached to each of the five tables listed in Tables, so a
            // column change in any of them reaches that handler.
            ds.Tables["FOD_UnitType"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOD_UnitSubType"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnit"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnitAddress"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables["FOT_RelatedUnitContact"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            
            xtraTabControl.SelectedTabPage = PF001C001;
            // SelectPage is called directly so that c1 exists and mc is set before SetBarTool runs
            // and before any toolbar command is used.
            SelectPage();
            SetBarTool();
        }

        //设置添加、删除按钮是否可用
        public override void SetBarTool()
        {
            string buttonStr = "";
            // Every named page gets the same button list. A page with any other name leaves
            // buttonStr empty, and SetButton receives an empty string.
            if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                buttonStr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                buttonStr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                buttonStr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C004")
            {
                buttonStr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C005")
            {
                buttonStr = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            }
            SetButton(buttonStr);
        }

        private void SelectPage()
        {
            if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                if (c1 == null)
                {
                    // Only c1 subscribes to OnRelValueChanged, so the first page is the only place
                    // where currRel values come from.
                    c1 = new F001C001(da, ds, 1, 2);
                    xtraTabControl.SelectedTabPage.Controls.Add(c1);
                    c1.OnRelValueChanged += new EventHandler(c1_OnRelValueChanged);
                }
                mc = c1;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                if (c2 == null)
                {
                    c2 = new F001C002(da, ds, 1, 2);
                    xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                // SetRel runs on every visit, not only at creation, so this page always gets the
                // latest selection from the first page.
                c2.SetRel(currRelID, currRelName, currRelCode);
                mc = c2;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                if (c3 == null)
                {
                    c3 = new F001C003(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c3);
                }
                c3.SetRel(currRelID, currRelName, currRelCode);
                mc = c3;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C004")
            {
                if (c4 == null)
                {
                    c4 = new F001C004(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c4);
                }
                mc = c4;
            }
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C005")
            {
                if (c5 == null)
                {
                    c5 = new F001C005(da, ds);
                    xtraTabControl.SelectedTabPage.Controls.Add(c5);
                }
                mc = c5;
            }
            // Removing the handler before adding it keeps one DeleteEvent subscription per
            // control, because SelectPage runs on every page visit. Without the removal, each
            // revisit would add another handler and one delete would trigger several saves.
            mc.DeleteEvent -= new ModuleControl.DeleteOperator(DeleteEvent);
            mc.DeleteEvent += new ModuleControl.DeleteOperator(DeleteEvent);
            mc.ShowControl();

            SetBarTool();
        }

        private void DeleteEvent()
        {
            // When a module control raises DeleteEvent, the deletion is saved at once.
            Save();
        }

        private void c1_OnRelValueChanged(object sender, EventArgs e)
        {
            // An empty RelInfo leaves the previous selection unchanged; otherwise RelID goes
            // through Convert.ToInt32 and the name and code through ToString.
            if (c1.RelInfo.Count > 0)
            {
                currRelID = Convert.ToInt32(c1.RelInfo["RelID"]);
                currRelName = c1.RelInfo["RelName"].ToString();
                currRelCode = c1.RelInfo["RelCode"].ToString();
            }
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
            // The && short-circuits, so if mc.Save() fails, Save(false) is never called. The
            // result is true only when the page save succeeds and the base save returns 0.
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

        public override void Search()
        {
            try
            {
                // Any exception from mc.Search is caught and discarded, so a failing search leaves
                // the form as it was and shows no message.
                mc.Search();
            }
            catch
            {

            }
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
            this.PF001C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C005 = new DevExpress.XtraTab.XtraTabPage();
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
            this.PF001C002,
            this.PF001C003,
            this.PF001C004,
            this.PF001C005});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(598, 356);
            this.PF001C001.Text = "供应商";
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
            this.PF001C004.Size = new System.Drawing.Size(598, 356);
            this.PF001C004.Text = "供应商类型";
            // 
            // PF001C005
            // 
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.PageVisible = false;
            this.PF001C005.Size = new System.Drawing.Size(598, 356);
            this.PF001C005.Text = "单位类别";
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(607, 388);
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
