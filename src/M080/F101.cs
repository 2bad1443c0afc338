/*
 * Hosts six tab pages of goods-archive controls, creating each page's ModuleControl the first time
 * its tab is selected and sending the toolbar commands (Add, Delete, Print, Search, Save) to
 * whichever control is current in mc. Selection passes between pages through fields: the first
 * page's control fills the group fields, the second fills the goods fields, and SelectPage hands
 * them to the next pages. Leaving a tab runs Save, and a failed save cancels the switch. Save
 * writes one BP_SheetEvent row per changed row of three tables before the base Save(false)
 * commits. LoadForm relies on the dataset that InitData creates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using HX.PublicModule;
using ClientSys.Report;
using ClientUtility;
using ClientSys.Parameter;

namespace P005.M080
{
	/// <summary>
	/// F101 ('5180') 的摘要说明。
	/// </summary>
	public class F101 : FormBase
	{
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage PF001C001;
		private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        private DevExpress.XtraTab.XtraTabPage PF001C000;
        private DevExpress.XtraTab.XtraTabPage PF001C004;
        private DevExpress.XtraTab.XtraTabPage PF001C005;
        /// <summary>
        /// "5280" switches SheetName to the self-operated variant in InitData. The value is also
        /// passed to the first three page controls.
        /// </summary>
        public string SheetTypeCode="5180";//设置单据类型编号 使用该编号控制是否 显示自营商品档案菜单

		/// <summary>
		/// Each control stays null until its tab is first selected. SelectPage then creates it once
		/// and reuses it.
		/// </summary>
		private F001C101 c0=null;
        private F001C001 c1 = null;
		private F001C002 c2 = null;
		private F001C003 c3 = null;
        private F001C004 c4 = null;
        private F001C005 c5 = null; 
		/// <summary>
		/// The control on the current page. Every toolbar override forwards to it, so SelectPage
		/// must have set it first.
		/// </summary>
		private ModuleControl mc=null;

		/// <summary>
		/// Filled by c0_OnGoodsValueChanged; -1 means no group has been chosen yet.
		/// </summary>
		private int currGoodsGroupID = -1;
		private string currGoodsGroupName = "";
		private string currGoodsGroupCode = "";
		private string groupGroupSizeID = "";
		private int currcolorGroupID = -1;

		/// <summary>
		/// Holds the group that the goods fields below belong to. When it differs from
		/// currGoodsGroupID, SelectPage reloads the goods for page PF001C002.
		/// </summary>
		private int currGoodsGroupID2 = -1;
		private int currGoodsID= -1;
		private string currGoodsName = "";
		private string currGoodsCode = "";
		private string groupSizeID = "";
		private string currGoodsColor = "";

		private System.ComponentModel.IContainer components = null;
		public F101()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			InitData();
		}
        public F101(string code)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Assigned before InitData so that the sheet name follows the given code.
            SheetTypeCode = code;
            InitData();
        }
		public override void InitData()
		{
            if (SheetTypeCode == "5280")   //5280商品档案
                SheetName = "5280、自营商品档案";
            else                           //5180商品档案
			    SheetName = "5180、商品档案";
			this.Name = "F101";
			FormCheckOut=true;

			this.Tables=new string[]{"FGD_GoodsColorGroup",
										"FGD_GoodsColorGroupMap",
										"FGT_GoodsGroup",
										"FGT_Goods",
										"FGT_GoodsCode",
										"FGD_GoodsColor",
                                        "GoodsGroupJF",
                                        "BP_SheetEvent"};
			da=ClientSys.User.RemotingFactory.CreatePDataAccess();
			ds=new DSF001();
			// Only FGD_GoodsColor is loaded here.
			ds.Merge(da.DataSetLoad(ClientSys.User.HostName,"FGD_GoodsColor"," select * from FGD_GoodsColor"));
		
		}

		private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			SelectPage();
		}

		private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			// Changing fires before Changed, so cancelling keeps the user on a page whose edits
			// could not be saved.
			if(!Save())
			{
				e.Cancel=true;
			}
		}

		public override void LoadForm()
		{
			ds.Tables["FGT_GoodsGroup"].ColumnChanged+=new DataColumnChangeEventHandler(GridColumnChanged);
			ds.Tables["FGT_Goods"].ColumnChanged+=new DataColumnChangeEventHandler(GridColumnChanged);
			ds.Tables["FGT_GoodsCode"].ColumnChanged+=new DataColumnChangeEventHandler(GridColumnChanged);
            
            // The points page is shown only with permission "5180005".
            this.PF001C005.PageVisible = ClientUtility.PermissionManage.Permission("5180005", false);
			xtraTabControl.SelectedTabPage=PF001C000;
			// Called directly so that mc and the toolbar match the first page.
			SelectPage();
			SetBarTool();
		}

		public override void SetBarTool()
		{
			// A page name that no branch matches leaves str empty.
			string str="";
			if(xtraTabControl.SelectedTabPage.Name=="PF001C000")
			{
				str="Save,Add,Delete,Search,Print,Help,Table,Exit";
			}
			else if(xtraTabControl.SelectedTabPage.Name=="PF001C001")
			{
				str="Print,Help,Table,Exit";
			}
			else if(xtraTabControl.SelectedTabPage.Name=="PF001C002")
			{
				str="Save,Print,Help,Table,Exit";
			}
			else if(xtraTabControl.SelectedTabPage.Name=="PF001C003")
			{
				str="Delete,Search,Help,Table,Exit";
			}
			else if(xtraTabControl.SelectedTabPage.Name=="PF001C004")
			{
				str="Help,Search,Table,Exit";
				// On this page, Delete is offered only with permission "5180021".
				if(ClientUtility.PermissionManage.Permission("5180021",false))
					str+=",Delete";
			}
			else if(xtraTabControl.SelectedTabPage.Name=="PF001C005")
			{
                str = "Help,Table,Exit";
			}

			SetButton(str);
		}

		private void SelectPage()
		{
			if(xtraTabControl.SelectedTabPage.Name=="PF001C000")
			{
				if(c0==null)
				{
                    c0 = new F001C101(da, ds, SheetTypeCode);
					xtraTabControl.SelectedTabPage.Controls.Add(c0);
					c0.OnGoodsValueChanged+= new EventHandler(c0_OnGoodsValueChanged);
				}
				mc=c0;
			}
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C001")
			{
				if(c1==null)
				{
                    c1 = new F001C001(da, ds, SheetTypeCode);
					xtraTabControl.SelectedTabPage.Controls.Add(c1);
					c1.OnGoodsValueChanged+= new EventHandler(c1_OnGoodsValueChanged);
				}				
				// c1 receives the current group on every visit. Syncing currGoodsGroupID2 makes
				// page PF001C002 trust the goods fields that c1's event fills.
				c1.SetGoodsGroup(currGoodsGroupID,currGoodsGroupName,currGoodsGroupCode,groupGroupSizeID,currcolorGroupID);
                mc = c1;
                currGoodsGroupID2 = currGoodsGroupID;
			}
            else if (xtraTabControl.SelectedTabPage.Name == "PF001C002")
			{
				// Example: pick group 12 on page 0 and go straight to page 2. Here
				// currGoodsGroupID is 12 and currGoodsGroupID2 is still -1, so the first goods of
				// group 12 is loaded. If the group has no goods, the old goods fields stay,
				// currGoodsGroupID2 is not updated, and the query runs again on the next visit.
				if(currGoodsGroupID!=currGoodsGroupID2)
				{
					string strsql=string.Format("select top 1 GoodsID, GoodsName, GoodsCode, GSizeGID, Color from FGT_Goods where GoodsGroupID={0}",currGoodsGroupID);
					// This local ds hides the field. The query result is only read for goods
					// fields, and the form's dataset is not touched.
					DataSet ds=da.DataSetLoad(ClientSys.User.HostName,"FGT_Goods",strsql);
					if(ds.Tables[0].Rows.Count>0)
					{
						currGoodsGroupID2=currGoodsGroupID;
                        currGoodsID = (int)ds.Tables[0].Rows[0]["GoodsID"];
						currGoodsName = ds.Tables[0].Rows[0]["GoodsName"].ToString();
						currGoodsCode = ds.Tables[0].Rows[0]["GoodsCode"].ToString();
						groupSizeID=ds.Tables[0].Rows[0]["GSizeGID"].ToString();
						currGoodsColor = ds.Tables[0].Rows[0]["Color"].ToString();
					}
				}
				
				if (c2 == null)
				{
                    c2 = new F001C002(da, ds, SheetTypeCode);
					xtraTabControl.SelectedTabPage.Controls.Add(c2);
				}
				Console.WriteLine(string.Format("in selectpage ID:{0}, Name:{1}, Color:{2}",currGoodsID, currGoodsName, currGoodsColor));
				// Called on every visit so the control shows the latest goods selection.
				c2.SetGoods(currGoodsID,currGoodsName,currGoodsCode,groupSizeID,currGoodsColor);
				mc=c2;
			}
			else if(xtraTabControl.SelectedTabPage.Name=="PF001C003")
			{
				if(c3==null)
				{
					c3 = new F001C003(da,ds);
					xtraTabControl.SelectedTabPage.Controls.Add(c3);
				}
				mc=c3;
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
			else if(xtraTabControl.SelectedTabPage.Name=="PF001C005")
			{
				if (c5 == null)
				{
                    c5 = new F001C005(da,ds);
                    // c5 searches on every visit with the current group id as text, which is "-1"
                    // when no group is chosen.
                    c5.strGoodsGroupId = currGoodsGroupID.ToString();
					xtraTabControl.SelectedTabPage.Controls.Add(c5);
                    c5.Search();
				}
                else
                {
                    c5.strGoodsGroupId = currGoodsGroupID.ToString();
                    c5.Search();
                }
                mc = c5;

            }
			
			// Handlers are removed before they are added, so a control that is shown again raises
			// its events once.
			mc.DeleteEvent-=new ModuleControl.DeleteOperator(DeleteEvent);
			mc.DeleteEvent+=new ModuleControl.DeleteOperator(DeleteEvent);
			mc.DataSetChangeEvent-=new ModuleControl.DataSetChange(DataSetChangeEvent);
			mc.DataSetChangeEvent+=new ModuleControl.DataSetChange(DataSetChangeEvent);
			mc.ShowControl();
			SetBarTool();
		}

		private int DataSetChangeEvent()
		{
			// Forwards to the base DataSetChange and returns its result.
			return DataSetChange();
		}

		private void DeleteEvent()
		{
			// A delete inside a page control triggers a full Save straight away.
			Save();
		}

		private void c0_OnGoodsValueChanged(object sender, EventArgs e)
		{
			// An event with empty GoodsInfo leaves the stored group unchanged.
			if(c0.GoodsInfo.Count>0)
			{
				currGoodsGroupID = Convert.ToInt32(c0.GoodsInfo["GoodsGroupID"]);
				currGoodsGroupName = c0.GoodsInfo["GoodsGroupName"].ToString();
				currGoodsGroupCode = c0.GoodsInfo["GoodsGroupCode"].ToString();
				groupGroupSizeID = c0.GoodsInfo["GSizeGID"].ToString();
				currcolorGroupID = Convert.ToInt32(c0.GoodsInfo["ColorGroupID"]);
			}
		}

		private void c1_OnGoodsValueChanged(object sender, EventArgs e)
		{
			// An event with empty GoodsInfo leaves the stored goods unchanged.
			if(c1.GoodsInfo.Count>0)
			{
				currGoodsID = Convert.ToInt32(c1.GoodsInfo["GoodsID"]);
				currGoodsName = c1.GoodsInfo["GoodsName"].ToString();
				currGoodsCode = c1.GoodsInfo["GoodsCode"].ToString();
				groupSizeID = c1.GoodsInfo["GSizeGID"].ToString();
				currGoodsColor = c1.GoodsInfo["Color"].ToString();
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

		public override void Search()
		{
			mc.Search();			
		}


		public override bool Save()
		{
			try
			{
				// The page control validates or saves its own part first. If it returns false,
				// nothing is logged or committed.
				if(!mc.Save()) return false;
				DataSet dsc=ds.GetChanges();
				// With no pending changes, the result is true and the base save is skipped.
				if (dsc == null) return true;
				string key="";
				int evt=-1;
				string colname = "";

				foreach(DataTable dt in dsc.Tables) 
				{
					colname = "";
					// Only these three tables are logged. Any other changed table is skipped by
					// the continue below.
					switch (dt.TableName.ToLower())
					{
						case "fgt_goodsgroup":
							colname = "GoodsGroupCode";
							break;
						case "fgt_goods":
							colname = "GoodsCode";
							break;
						case "fgt_goodscode":
							colname = "GCodeCode";
							break;
					}
					if (colname == "") continue;
				foreach (DataRow dr in dt.Rows) 
					{
						// ActionID is 0 for added rows and 1 for modified or deleted rows.
						if (dr.RowState == DataRowState.Added) evt=0;
						else evt =1;
						// A deleted row exposes only its Original version. Example: a new goods
						// with code A001 gives the remark "A001:Added,".
						key=string.Format("{0}:{1},",dr.RowState == DataRowState.Deleted ? dr[colname, DataRowVersion.Original] : dr[colname],dr.RowState);
				DataRow newrow=dsEvent.Tables["BP_SheetEvent"].NewRow();
				newrow["LocID"]=ClientSys.User.LocationID;
				newrow["SheetTypeID"]="5180";
				newrow["SheetTypeName"]="商品档案";
				newrow["SheetID"]=0;
				newrow["SheetCode"]="";
				newrow["OperateDate"]=System.DateTime.Now;
				newrow["OperatorID"]=ClientSys.User.UserID;
				newrow["ActionID"]=evt;
				newrow["Remark"]=key;

				dsEvent.Tables["BP_SheetEvent"].Rows.Add(newrow);
				}
				}
				// The code treats 0 from the base Save(false) as success.
				if(Save(false)==0) 
				{
					return true;
				}
				return false;
			}
			catch
			{
				// Any exception counts as a failed save, so a tab change is cancelled.
				return false;
			}
		}

		public override int BaseFormClosing()
		{
			int ret=0;
			// Returns 1 when the page control refuses to save, otherwise the result of the base
			// Save(true). This path adds no BP_SheetEvent rows.
			if (mc.Save()) 
			{
				ret = Save(true);
			}
			else
			{
				ret=1;
			}
			return ret;
		}

		public override void EndEditBindingSource()
		{
			// Lets the current page finish pending binding edits before a save.
			mc.EndEditBindingSource();
		}

		public override void EndEditGridView()
		{
			// Lets the current page finish pending grid edits.
			mc.EndEditGridView();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C000 = new DevExpress.XtraTab.XtraTabPage();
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
            this.PF001C000,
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
            this.PF001C001.Text = "商品颜色";
            // 
            // PF001C000
            // 
            this.PF001C000.Name = "PF001C000";
            this.PF001C000.Size = new System.Drawing.Size(598, 356);
            this.PF001C000.Text = "商品档案";
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(598, 356);
            this.PF001C002.Text = "商品颜色尺码";
            // 
            // PF001C003
            // 
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new System.Drawing.Size(598, 356);
            this.PF001C003.Text = "已删除商品";
            // 
            // PF001C004
            // 
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new System.Drawing.Size(598, 356);
            this.PF001C004.Text = "已有图片商品";
            // 
            // PF001C005
            // 
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new System.Drawing.Size(598, 356);
            this.PF001C005.Text = "是否积分";
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(607, 388);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F101";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
