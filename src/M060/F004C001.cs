/*
 * Lets a user edit which users may access a chosen brand by moving users between two grids.
 * Picking a brand sets brandID and calls ShowControl, which clears and reloads two tables in the
 * shared DataSet ds. The left table holds users not linked to that brand, and the right table
 * holds users linked to it. The arrow buttons copy the current or checked rows to the other table
 * and delete them from their source. Only the left table's changes are accepted here, so the right
 * table's additions and removals keep their row states. SetSize keeps both grids equal in width
 * and spreads the arrow buttons over the height.
 */
namespace P005.M060
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using DevExpress.Data;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	using HX.PublicModule;
	using P005.M060.Properties;
	using ClientSys;
	using ClientUtility;
	using RemotingUtility;

	public class F004C001 : ModuleControl
	{
        private DevExpress.XtraEditors.PanelControl pcLeftSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLeft;
        private DevExpress.XtraEditors.TextEdit textEditLeft;
        private DevExpress.XtraEditors.PanelControl cpButtons;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToLeft;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToRight;
        private DevExpress.XtraEditors.SimpleButton sbSingleToLeft;
        private DevExpress.XtraEditors.SimpleButton sbSingleToRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRight;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceRowSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraEditors.PanelControl pcRightSearch;
        private DevExpress.XtraEditors.TextEdit textEditRight;
        private DevExpress.XtraEditors.PanelControl panelControlRight;
        private DevExpress.XtraEditors.GroupControl groupControlRight;
        private DevExpress.XtraEditors.CheckEdit ceRightSelectAll;
        private DevExpress.XtraGrid.GridControl gcRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControlLeft;
        private DevExpress.XtraEditors.GroupControl groupControlLeft;
        private DevExpress.XtraEditors.CheckEdit ceLeftSelectAll;
        private DevExpress.XtraGrid.GridControl gcLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lue_Brand;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.BindingSource bsLeft = new BindingSource();
        private System.Windows.Forms.BindingSource bsRight = new BindingSource();
        /// <summary>
        /// Brand key kept as text. "-1" stands for no brand chosen. It is parsed into the queries
        /// and also written into BraID of rows moved right.
        /// </summary>
        private string brandID = "-1";
        private IRDataAccess da = null;

		/// <summary>
		/// 设计支持必须的变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public F004C001()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
		}

        public F004C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Assigned before InitDate because InitDate may load brands through da.
            this.da = da;
            InitDate();
            // Subscribed after initialisation. SetSize is not called here, so it runs only once
            // the size changes.
            this.SizeChanged += new EventHandler(F001C002_SizeChanged);

        }

        private void F001C002_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// Splits the width left minus 70 px of buttons between the two panels. Each arrow pair is
        /// centred on the quarter and three-quarter heights. Example: width 850 gives panels of
        /// (850-70)/2 = 390 each.
        /// </summary>
        private void SetSize()
        {
            int height = this.Height;
            int weight = this.Width;
            // The guard keeps the panel widths from going to zero or below.
            if (weight > 70)
            {
                cpButtons.Width = 70;
                panelControlLeft.Width = (weight - 70) / 2;
                panelControlRight.Width = (weight - 70) / 2;
            }
            // The guard keeps the button tops from going negative on very short controls.
            if (height > 100)
            {
                sbSingleToRight.Left = 10;
                //转到右侧第一个按钮到0.25位置
                sbSingleToRight.Top = (int)(height * 0.25 - ((height * 0.25 - 25) * 0.25 + 25));
                sbSingleToLeft.Left = 10;
                sbSingleToLeft.Top = (int)(height * 0.25 + (height * 0.25 - 25) * 0.25);
                sbMultipleToRight.Left = 10;
                //转到右侧第一个按钮到0.75位置
                sbMultipleToRight.Top = (int)(height * 0.75 - ((height * 0.25 - 25) * 0.25 + 25));
                sbMultipleToLeft.Left = 10;
                sbMultipleToLeft.Top = (int)(height * 0.75 + (height * 0.25 - 25) * 0.25);
            }
        }

        private void InitDate()
        {
            try
            {
                // Both binding sources share ds and differ only by table, so moving rows between
                // tables shows up in both grids.
                bsLeft.DataSource = ds;
                bsLeft.DataMember = "FOR_UserBrandLeft";
                bsRight.DataSource = ds;
                bsRight.DataMember = "FOR_UserBrand";
                gcLeft.DataSource = bsLeft;
                gcRight.DataSource = bsRight;
                // Grids and sources are listed in the same order, left then right.
                GridViewObjs = new object[] { gridViewLeft, gridViewRight };
                BindingSourceObjs = new object[] { bsLeft, bsRight };
                lue_Brand.Properties.DataSource = ds.Tables["FGD_Brand"];
                lue_Brand.Properties.DisplayMember = "Name";
                lue_Brand.Properties.ValueMember = "ID";
                // Brands are loaded only when the table is empty. Merge adds rows to the same
                // table the lookup is already bound to, so no rebinding is needed.
                if (ds.Tables["FGD_Brand"].Rows.Count==0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName, "FGD_Brand", "select ID,Code,Name from FGD_Brand where IsDeleted=0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void ShowControl()
        {
            try
            {
                // Cleared first so Merge does not mix rows from the previously shown brand into
                // the new result.
                ds.Tables["FOR_UserBrandLeft"].Clear();
                ds.Tables["FOR_UserBrand"].Clear();
                long braID;
                // Text that does not parse, such as "-1" set after clearing, falls back to -1. The
                // parsed value, not brandID, goes into both queries.
                if (!long.TryParse(brandID, out braID))
                {
                    braID = -1;
                }
                //显示可以使用用的用户
                string sql = @"select UserID,UserCode,UserName from FOT_User 
                where IsDeleted=0 and 
                UserID not in(select UserID from FOR_UserBrand where BraID=" + braID + ")";
                ds.Merge(da.DataSetLoad(User.HostName, "FOR_UserBrandLeft", sql));
                //显示可访问用户
                sql = @"select FOR_UserBrand.BraID,FOT_User.UserID,FOT_User.UserCode,
                FOT_User.UserName from FOR_UserBrand
                left join FOT_User on FOT_User.UserID=FOR_UserBrand.UserID
                where IsDeleted=0 and FOR_UserBrand.BraID=" + braID;
                ds.Merge(da.DataSetLoad(User.HostName, "FOR_UserBrand", sql));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lue_Brand_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared lookup, for example from its Delete button, leaves a null value or
                // empty text. Both cases count as no brand.
                if (lue_Brand.EditValue!=null&&lue_Brand.Text.ToString()!="")
                {
                    brandID = lue_Brand.EditValue.ToString();
                }
                else
                {
                    brandID = "-1";
                }
                // Every change reloads both lists for the new brand.
                ShowControl();
            }
            catch
            {
            }
        }

        #region 点击按钮
        //改变品牌可访问用户左移右移按钮
        private void sbSingleToRight_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, rv is null and indexing throws. The empty catch then
                // swallows it, so the click does nothing.
                DataRowView rv = bsLeft.Current as DataRowView;
                DataRow dr = ds.Tables["FOR_UserBrand"].NewRow();
                dr["UserID"] = rv["UserID"];
                dr["UserName"] = rv["UserName"];
                dr["UserCode"] = rv["UserCode"];
                // BraID is assigned the string brandID, and the DataRow converts it to the
                // column's type.
                dr["BraID"] = brandID;
                ds.Tables["FOR_UserBrand"].Rows.Add(dr);
                // Removing through the binding source deletes the row from FOR_UserBrandLeft.
                bsLeft.RemoveCurrent();
                // Unchecking fires EditValueChanged, which runs SelectAll to clear IsSelected on
                // every left row. This happens only if the box was checked.
                ceLeftSelectAll.Checked = false;
                // Accepting changes drops the deleted row, so the left table keeps no pending
                // states.
                ds.Tables["FOR_UserBrandLeft"].AcceptChanges();
            }
            catch
            {
            }
        }

        private void sbSingleToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView rv = bsRight.Current as DataRowView;
                DataRow dr = ds.Tables["FOR_UserBrandLeft"].NewRow();
                dr["UserID"] = rv["UserID"];
                dr["UserName"] = rv["UserName"];
                dr["UserCode"] = rv["UserCode"];
                ds.Tables["FOR_UserBrandLeft"].Rows.Add(dr);
                // Nothing here accepts changes on FOR_UserBrand, so this removal keeps its row
                // state.
                bsRight.RemoveCurrent();
                ceRightSelectAll.Checked = false;
            }
            catch
            {
            }
        }

        private void sbMultipleToRight_Click(object sender, EventArgs e)
        {
            try
            {
                // Posts a pending checkbox edit to the row so the Select below sees it.
                gridViewLeft.CloseEditor();
                // Select returns an array, so deleting rows inside the loop does not disturb the
                // iteration.
                DataRow[] drs = ds.Tables["FOR_UserBrandLeft"].Select("IsSelected=true");
                foreach (DataRow dr1 in drs)
                {
                    DataRow dr = ds.Tables["FOR_UserBrand"].NewRow();
                    dr["UserID"] = dr1["UserID"];
                    dr["UserName"] = dr1["UserName"];
                    dr["UserCode"] = dr1["UserCode"];
                    dr["BraID"] = brandID;
                    ds.Tables["FOR_UserBrand"].Rows.Add(dr);
                    // The source row is deleted only after its copy has been added to the right
                    // table.
                    dr1.Delete();
                }
                ceLeftSelectAll.Checked = false;
                ds.Tables["FOR_UserBrandLeft"].AcceptChanges();
            }
            catch
            {
            }
        }
        //左移
        private void sbMultipleToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                gridViewRight.CloseEditor();
                // Same flow as moving right, but the right table's deletions are not accepted
                // afterwards.
                DataRow[] drs = ds.Tables["FOR_UserBrand"].Select("IsSelected=true");
                foreach (DataRow dr1 in drs)
                {
                    DataRow dr = ds.Tables["FOR_UserBrandLeft"].NewRow();
                    dr["UserID"] = dr1["UserID"];
                    dr["UserName"] = dr1["UserName"];
                    dr["UserCode"] = dr1["UserCode"];
                    // Rows moved back get no BraID, since the left table has no such column in its
                    // query.
                    ds.Tables["FOR_UserBrandLeft"].Rows.Add(dr);
                    dr1.Delete();
                }
                ceRightSelectAll.Checked = false;
            }
            catch
            {
            }
        }

        private void ceLeftSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps every left row's checkbox in step with the select-all box.
            SelectAll(ceLeftSelectAll, "FOR_UserBrandLeft");
        }

        private void ceRightSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            SelectAll(ceRightSelectAll, "FOR_UserBrand");
        }

        private void SelectAll(CheckEdit ce, string tableName)
        {
            try
            {
                // Deleted rows are skipped because setting a field on a deleted row throws.
                foreach (DataRow dr in ds.Tables[tableName].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["IsSelected"] = ce.Checked;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region Designer Generated Code

		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Base cleanup runs whether or not disposing is true.
			base.Dispose( disposing );
		}

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F004C001));
            this.pcLeftSearch = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonLeft = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLeft = new DevExpress.XtraEditors.TextEdit();
            this.cpButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbMultipleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRight = new DevExpress.XtraEditors.SimpleButton();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceRowSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcRightSearch = new DevExpress.XtraEditors.PanelControl();
            this.textEditRight = new DevExpress.XtraEditors.TextEdit();
            this.panelControlRight = new DevExpress.XtraEditors.PanelControl();
            this.groupControlRight = new DevExpress.XtraEditors.GroupControl();
            this.ceRightSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gcRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.groupControlLeft = new DevExpress.XtraEditors.GroupControl();
            this.ceLeftSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gcLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lue_Brand = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).BeginInit();
            this.pcLeftSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).BeginInit();
            this.cpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).BeginInit();
            this.pcRightSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).BeginInit();
            this.panelControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).BeginInit();
            this.groupControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).BeginInit();
            this.groupControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcLeftSearch
            // 
            this.pcLeftSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcLeftSearch.Controls.Add(this.simpleButtonLeft);
            this.pcLeftSearch.Controls.Add(this.textEditLeft);
            this.pcLeftSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcLeftSearch.Location = new System.Drawing.Point(0, 0);
            this.pcLeftSearch.Name = "pcLeftSearch";
            this.pcLeftSearch.Size = new System.Drawing.Size(350, 37);
            this.pcLeftSearch.TabIndex = 9;
            this.pcLeftSearch.Text = "panelControl3";
            // 
            // simpleButtonLeft
            // 
            this.simpleButtonLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonLeft.Location = new System.Drawing.Point(272, 8);
            this.simpleButtonLeft.Name = "simpleButtonLeft";
            this.simpleButtonLeft.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonLeft.TabIndex = 1;
            this.simpleButtonLeft.Text = "查找";
            // 
            // textEditLeft
            // 
            this.textEditLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLeft.Location = new System.Drawing.Point(5, 8);
            this.textEditLeft.Name = "textEditLeft";
            this.textEditLeft.Size = new System.Drawing.Size(261, 21);
            this.textEditLeft.TabIndex = 0;
            // 
            // cpButtons
            // 
            this.cpButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtons.Controls.Add(this.sbMultipleToLeft);
            this.cpButtons.Controls.Add(this.sbMultipleToRight);
            this.cpButtons.Controls.Add(this.sbSingleToLeft);
            this.cpButtons.Controls.Add(this.sbSingleToRight);
            this.cpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtons.Location = new System.Drawing.Point(350, 39);
            this.cpButtons.Name = "cpButtons";
            this.cpButtons.Size = new System.Drawing.Size(275, 438);
            this.cpButtons.TabIndex = 19;
            this.cpButtons.Text = "panelControl1";
            // 
            // sbMultipleToLeft
            // 
            this.sbMultipleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeft.Appearance.Options.UseFont = true;
            this.sbMultipleToLeft.Location = new System.Drawing.Point(10, 246);
            this.sbMultipleToLeft.Name = "sbMultipleToLeft";
            this.sbMultipleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeft.TabIndex = 5;
            this.sbMultipleToLeft.Text = "<<";
            this.sbMultipleToLeft.Click += new System.EventHandler(this.sbMultipleToLeft_Click);
            // 
            // sbMultipleToRight
            // 
            this.sbMultipleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRight.Appearance.Options.UseFont = true;
            this.sbMultipleToRight.Location = new System.Drawing.Point(10, 198);
            this.sbMultipleToRight.Name = "sbMultipleToRight";
            this.sbMultipleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRight.TabIndex = 4;
            this.sbMultipleToRight.Text = ">>";
            this.sbMultipleToRight.Click += new System.EventHandler(this.sbMultipleToRight_Click);
            // 
            // sbSingleToLeft
            // 
            this.sbSingleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeft.Appearance.Options.UseFont = true;
            this.sbSingleToLeft.Location = new System.Drawing.Point(10, 119);
            this.sbSingleToLeft.Name = "sbSingleToLeft";
            this.sbSingleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeft.TabIndex = 3;
            this.sbSingleToLeft.Text = "<";
            this.sbSingleToLeft.Click += new System.EventHandler(this.sbSingleToLeft_Click);
            // 
            // sbSingleToRight
            // 
            this.sbSingleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRight.Appearance.Options.UseFont = true;
            this.sbSingleToRight.Location = new System.Drawing.Point(10, 70);
            this.sbSingleToRight.Name = "sbSingleToRight";
            this.sbSingleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRight.TabIndex = 2;
            this.sbSingleToRight.Text = ">";
            this.sbSingleToRight.Click += new System.EventHandler(this.sbSingleToRight_Click);
            // 
            // simpleButtonRight
            // 
            this.simpleButtonRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonRight.Location = new System.Drawing.Point(272, 6);
            this.simpleButtonRight.Name = "simpleButtonRight";
            this.simpleButtonRight.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRight.TabIndex = 3;
            this.simpleButtonRight.Text = "查找";
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "编码";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.FixedWidth = true;
            this.colUserCode.OptionsColumn.ReadOnly = true;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 1;
            this.colUserCode.Width = 156;
            // 
            // ceRowSelect
            // 
            this.ceRowSelect.AutoHeight = false;
            this.ceRowSelect.Name = "ceRowSelect";
            // 
            // colUserName
            // 
            this.colUserName.Caption = "名称";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.FixedWidth = true;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 156;
            // 
            // pcRightSearch
            // 
            this.pcRightSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRightSearch.Controls.Add(this.simpleButtonRight);
            this.pcRightSearch.Controls.Add(this.textEditRight);
            this.pcRightSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcRightSearch.Location = new System.Drawing.Point(0, 0);
            this.pcRightSearch.Name = "pcRightSearch";
            this.pcRightSearch.Size = new System.Drawing.Size(350, 37);
            this.pcRightSearch.TabIndex = 10;
            this.pcRightSearch.Text = "panelControl4";
            // 
            // textEditRight
            // 
            this.textEditRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditRight.Location = new System.Drawing.Point(6, 8);
            this.textEditRight.Name = "textEditRight";
            this.textEditRight.Size = new System.Drawing.Size(260, 21);
            this.textEditRight.TabIndex = 2;
            // 
            // panelControlRight
            // 
            this.panelControlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRight.Controls.Add(this.groupControlRight);
            this.panelControlRight.Controls.Add(this.pcRightSearch);
            this.panelControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlRight.Location = new System.Drawing.Point(625, 39);
            this.panelControlRight.Name = "panelControlRight";
            this.panelControlRight.Size = new System.Drawing.Size(350, 438);
            this.panelControlRight.TabIndex = 18;
            this.panelControlRight.Text = "panelControlRight";
            // 
            // groupControlRight
            // 
            this.groupControlRight.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRight.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRight.Controls.Add(this.ceRightSelectAll);
            this.groupControlRight.Controls.Add(this.gcRight);
            this.groupControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRight.Location = new System.Drawing.Point(0, 37);
            this.groupControlRight.Name = "groupControlRight";
            this.groupControlRight.Size = new System.Drawing.Size(350, 401);
            this.groupControlRight.TabIndex = 9;
            this.groupControlRight.Text = "可访问用户";
            // 
            // ceRightSelectAll
            // 
            this.ceRightSelectAll.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAll.Name = "ceRightSelectAll";
            this.ceRightSelectAll.Properties.Caption = "全选";
            this.ceRightSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAll.TabIndex = 1;
            this.ceRightSelectAll.EditValueChanged += new System.EventHandler(this.ceRightSelectAll_EditValueChanged);
            // 
            // gcRight
            // 
            this.gcRight.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gcRight.EmbeddedNavigator.Name = "";
            this.gcRight.Location = new System.Drawing.Point(2, 21);
            this.gcRight.MainView = this.gridViewRight;
            this.gcRight.Name = "gcRight";
            this.gcRight.Size = new System.Drawing.Size(346, 378);
            this.gcRight.TabIndex = 1;
            this.gcRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRight.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect2,
            this.colUserCode2,
            this.colUserName2});
            this.gridViewRight.GridControl = this.gcRight;
            this.gridViewRight.Images = this.imageList1;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRight.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRight.OptionsView.ShowDetailButtons = false;
            this.gridViewRight.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.FieldName = "IsSelected";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.AllowSize = false;
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 20;
            // 
            // colUserCode2
            // 
            this.colUserCode2.Caption = "编码";
            this.colUserCode2.FieldName = "UserCode";
            this.colUserCode2.Name = "colUserCode2";
            this.colUserCode2.OptionsColumn.FixedWidth = true;
            this.colUserCode2.OptionsColumn.ReadOnly = true;
            this.colUserCode2.Visible = true;
            this.colUserCode2.VisibleIndex = 1;
            this.colUserCode2.Width = 156;
            // 
            // colUserName2
            // 
            this.colUserName2.Caption = "名称";
            this.colUserName2.FieldName = "UserName";
            this.colUserName2.Name = "colUserName2";
            this.colUserName2.OptionsColumn.FixedWidth = true;
            this.colUserName2.OptionsColumn.ReadOnly = true;
            this.colUserName2.Visible = true;
            this.colUserName2.VisibleIndex = 2;
            this.colUserName2.Width = 156;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLeft.Controls.Add(this.groupControlLeft);
            this.panelControlLeft.Controls.Add(this.pcLeftSearch);
            this.panelControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlLeft.Location = new System.Drawing.Point(0, 39);
            this.panelControlLeft.Name = "panelControlLeft";
            this.panelControlLeft.Size = new System.Drawing.Size(350, 438);
            this.panelControlLeft.TabIndex = 17;
            this.panelControlLeft.Text = "panelControlLeft";
            // 
            // groupControlLeft
            // 
            this.groupControlLeft.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeft.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeft.Controls.Add(this.ceLeftSelectAll);
            this.groupControlLeft.Controls.Add(this.gcLeft);
            this.groupControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlLeft.Location = new System.Drawing.Point(0, 37);
            this.groupControlLeft.Name = "groupControlLeft";
            this.groupControlLeft.Size = new System.Drawing.Size(350, 401);
            this.groupControlLeft.TabIndex = 8;
            this.groupControlLeft.Text = "不可访问用户";
            // 
            // ceLeftSelectAll
            // 
            this.ceLeftSelectAll.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAll.Name = "ceLeftSelectAll";
            this.ceLeftSelectAll.Properties.Caption = "全选";
            this.ceLeftSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAll.TabIndex = 1;
            this.ceLeftSelectAll.EditValueChanged += new System.EventHandler(this.ceLeftSelectAll_EditValueChanged);
            // 
            // gcLeft
            // 
            this.gcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gcLeft.EmbeddedNavigator.Name = "";
            this.gcLeft.Location = new System.Drawing.Point(2, 21);
            this.gcLeft.MainView = this.gridViewLeft;
            this.gcLeft.Name = "gcLeft";
            this.gcLeft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceRowSelect});
            this.gcLeft.Size = new System.Drawing.Size(346, 378);
            this.gcLeft.TabIndex = 0;
            this.gcLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colUserCode,
            this.colUserName});
            this.gridViewLeft.GridControl = this.gcLeft;
            this.gridViewLeft.Images = this.imageList1;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeft.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeft.OptionsView.ShowDetailButtons = false;
            this.gridViewLeft.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelected";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.AllowSize = false;
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "品牌：";
            // 
            // lue_Brand
            // 
            this.lue_Brand.Location = new System.Drawing.Point(66, 9);
            this.lue_Brand.Name = "lue_Brand";
            this.lue_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lue_Brand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Brand.Properties.NullText = "";
            this.lue_Brand.Size = new System.Drawing.Size(407, 21);
            this.lue_Brand.TabIndex = 0;
            this.lue_Brand.EditValueChanged += new System.EventHandler(this.lue_Brand_EditValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lue_Brand);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(975, 39);
            this.panelControl1.TabIndex = 16;
            this.panelControl1.Text = "panelControl1";
            // 
            // F004C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.cpButtons);
            this.Controls.Add(this.panelControlRight);
            this.Controls.Add(this.panelControlLeft);
            this.Controls.Add(this.panelControl1);
            this.Name = "F004C001";
            this.Size = new System.Drawing.Size(975, 477);
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).EndInit();
            this.pcLeftSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).EndInit();
            this.cpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).EndInit();
            this.pcRightSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).EndInit();
            this.panelControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).EndInit();
            this.groupControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).EndInit();
            this.groupControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion		
	}
}
