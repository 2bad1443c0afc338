/*
 * Edits the organization hierarchy held in the FOT_Organization table of the shared data set and
 * shows it as a tree whose nodes link through OrgID and ParentId. Search loads rows from the
 * server into that table, optionally filtered by code and name. LoadControl binds the table to
 * bsOrg, which feeds both the tree and the type picker. New rows get a server-issued OrgID and an
 * OrgTypeID of -1, and CheckData refuses to pass until a type is picked. Each change of the
 * current row publishes its OrgID and OrgName through OrgInfo and OnOrgValueChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using P001.M010;
using ClientSys;

namespace P005.M010
{
    public class F001C001 : HX.PublicModule.ModuleControl
    {
        private DevExpress.XtraTreeList.TreeList tl_Org;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_AddLower;
        private DevExpress.XtraEditors.SimpleButton btn_AddSame;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrgCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrgName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrgTypeName;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtordcode;
        private DevExpress.XtraEditors.TextEdit txtorgname;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Server access used to load rows, issue new IDs and count location references. Only the
        /// two-argument constructor sets it.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Single binding over FOT_Organization shared by the tree and the type editor. The add,
        /// delete and key handlers read bsOrg.Current as the row the user is on.
        /// </summary>
        private BindingSource bsOrg = new BindingSource();
        /// <summary>
        /// Set while ColumnChanged writes the upper-cased code back, so the nested ColumnChanged
        /// that this write raises skips its work.
        /// </summary>
        private bool flag = false;
        private System.ComponentModel.IContainer components = null;


        public F001C001()
        {
     
            InitializeComponent();
        }


        /// <summary>
        /// The data set goes to the base class, which exposes it as ds; LoadControl and Search work
        /// on it.
        /// </summary>
        public F001C001(RemotingUtility.IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            // The binding source is set up before the tree and popup are bound to it. The
            // PositionChanged hook makes OrgInfo follow the current row from here on.
            bsOrg.DataSource = ds;
            bsOrg.DataMember = "FOT_Organization";
            bsOrg.PositionChanged += new EventHandler(bsOrg_PositionChanged);

            tl_Org.DataSource = bsOrg;
            popupContainerEdit.DataSource = bsOrg;
            popupContainerEdit.DataMember = "OrgTypeName";
            // Pairs this table's OrgTypeID and OrgTypeName with the ID and Name columns, which are
            // the columns FOD_OrganizationType has in F001C002.
            popupContainerEdit.FieldsList = new Fields[]{
                                                                   new Fields("OrgTypeID","ID"),
                                                                   new Fields("OrgTypeName","Name")				
                                                               };
            popupContainerEdit.PopupTypeStyle = PopupType.NodeMove;

            tl_Org.EditorKeyDown += new KeyEventHandler(tl_Org_EditorKeyDown);
            // Expands only when rows exist, since an empty list may have no focused node to
            // expand.
            if (bsOrg.Count > 0)
            {
                tl_Org.FocusedNode.ExpandAll();
            }
            this.GridViewObjs = new object[] { tl_Org };
         
            this.BindingSourceObjs =new Object[]{bsOrg}; 
            // Both search boxes share one handler, so Enter in either one runs Search with both
            // filters applied.
            txtordcode.KeyPress += new KeyPressEventHandler(txtordcode_KeyPress);
            txtorgname.KeyPress += new KeyPressEventHandler(txtordcode_KeyPress);
            // Every column change in the table, whether made from the tree or from code, passes
            // through the upper-casing handler.
            ds.Tables["FOT_Organization"].ColumnChanged += new DataColumnChangeEventHandler(F001C001_ColumnChanged);

        }

        /// <summary>
        /// Upper-cases a non-empty OrgCode in place, so typing ab12 stores AB12. That write raises
        /// ColumnChanged again, but flag is true then, so the nested call only clears flag. The
        /// outer call then closes the tree editor. Changes to other columns just close the editor.
        /// </summary>
        private void F001C001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "OrgCode")
                {
                    if (e.Row["OrgCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["OrgCode"] = e.Row["OrgCode"].ToString().ToUpper();
                    }
                }
                tl_Org.CloseEditor();
            }
            flag = false;
        }


        /// <summary>
        /// Enter in a search box triggers Search; other keys pass through unchanged.
        /// </summary>
        private void txtordcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char pressedKey = e.KeyChar;
            if (pressedKey == '\r')
            {
                this.Search();
            }
        }
        /// <summary>
        /// Enter in the type column walks the tree in display order. It goes to the first child,
        /// else the next sibling, else the next sibling of the nearest ancestor that has one, else
        /// it adds a new sibling row. Focus then returns to the OrgCode column.
        /// </summary>
        private void tl_Org_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tl_Org.FocusedColumn.FieldName == "OrgTypeName")//当是组织类型时(popupContainerEdit)
                {
                    // Computed before any move, while FocusedNode is still the node the user is
                    // leaving.
                    DevExpress.XtraTreeList.Nodes.TreeListNode tln = GetParendNextNode(tl_Org.FocusedNode);
                    if (tl_Org.FocusedNode.Nodes.Count > 0)////有下级节点，则跳到第一个下级节点
                    {
                        tl_Org.SetFocusedNode(tl_Org.FocusedNode.Nodes.FirstNode);
                    }
                    else if (tl_Org.FocusedNode.NextNode != null)//没有下级节点，则有下一个节点，跳到下一个节点
                    {
                        tl_Org.MoveNext();
                    }
                    else if (tln != null)        //没有下级节点，也没有下一个节点，则跳到再上一级节点的下一个节点 
                    {
                        tl_Org.SetFocusedNode(tln);
                    }
                    else            //上面条件都不满足时，新增一个节点
                    {
                        this.AddTreeNode();
                    }
                    tl_Org.FocusedColumn = tl_Org.Columns["OrgCode"];
                }
            }
        }

        /// <summary>
        /// 窗体初始化数据
        /// </summary>
        public override void ShowControl()
        {
            Search();
        }
        /// <summary>
        /// After the user confirms, refuses to remove an organization that FOT_Location still
        /// references on the server or that is parent to any row in the local table. Otherwise it
        /// removes the current row through the binding source.
        /// </summary>
        public override void Delete()
        {
            try
            {
                System.Windows.Forms.DialogResult DR = MessageBox.Show("您确定删除吗？"
                    , "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (DR == System.Windows.Forms.DialogResult.OK)
                {
                    DataRowView drv = bsOrg.Current as DataRowView;
                    if (bsOrg.Current != null)
                    {
                        // A count other than 0 means at least one location row points at this
                        // OrgID.
                        object obj = da.GetFieldValue(User.HostName, "select count(*) from FOT_Location where OrgID='" + drv["OrgID"].ToString().Replace("'", "''") + "'");
                        if (obj.ToString() != "0")
                        {
                            MessageBox.Show("该组织被地点主数据引用，请先删除地点主数据！", "系统提示");
                            return;
                        }
                        //查询是否有下级组织
                        DataRow[] rows = ds.Tables["FOT_Organization"].Select("ParentID='" + drv["OrgID"] + "'");
                        // Any local row whose ParentID equals this OrgID counts as a child.
                        if (rows.Length != 0)
                        {
                            MessageBox.Show("该组织下存在下级组织,请先删除下级组织！", "系统提示");
                            return;
                        }
                        bsOrg.RemoveCurrent();
                    }
                }
            }
            catch { }
        }


        public override void Add()
        {
            AddTreeNode();
        }

        private void btn_AddSame_Click(object sender, EventArgs e)
        {
            AddTreeNode();
        }

        /// <summary>
        /// Adds a sibling of the current row by copying its ParentId, or uses -1 when nothing is
        /// current. The OrgID comes from the server, code and name start empty, and OrgTypeID stays
        /// -1 until a type is picked. MoveLast then selects the row just appended to the table.
        /// </summary>
        private void AddTreeNode()
        {
            try
            {
                DataRowView drv = (DataRowView)bsOrg.Current;
                DataRow dr = ds.Tables["FOT_Organization"].NewRow();
                dr["OrgID"] = da.GetTableID(User.HostName, "FOT_Organization");
                dr["OrgCode"] = "";
                dr["OrgName"] = "";
                dr["OrgTypeID"] = -1;
                dr["ParentId"] = drv == null ? "-1" : drv["ParentId"].ToString();
                dr["IsDeleted"] = false;
                ds.Tables["FOT_Organization"].Rows.Add(dr);
                tl_Org.FocusedNode.ExpandAll();
                bsOrg.MoveLast();
                tl_Org.FocusedColumn = tl_Org.Columns["OrgCode"];
            }
            catch { }

        }

        /// <summary>
        /// Adds a child of the current row by using its OrgID as ParentId. Does nothing when no row
        /// is current.
        /// </summary>
        private void btn_AddLower_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsOrg.Current;
            if (drv != null)
            {
                DataRow dr = ds.Tables["FOT_Organization"].NewRow();
                dr["OrgID"] = da.GetTableID(User.HostName, "FOT_Organization");
                dr["OrgCode"] = "";
                dr["OrgName"] = "";
                dr["OrgTypeID"] = -1;
                dr["ParentId"] = drv["OrgID"];
                dr["IsDeleted"] = false;
                ds.Tables["FOT_Organization"].Rows.Add(dr);
                tl_Org.FocusedNode.ExpandAll();
                bsOrg.MoveLast();
                tl_Org.FocusedColumn = tl_Org.Columns["OrgCode"];
            }

        }

        public event EventHandler OnOrgValueChanged;
        private Hashtable orgInfo;

        /// <summary>
        /// Each set raises OnOrgValueChanged when a handler is attached, even if the same table is
        /// assigned again.
        /// </summary>
        public Hashtable OrgInfo
        {
            get { return orgInfo; }
            set
            {
                orgInfo = value;
                if (OnOrgValueChanged != null)
                    OnOrgValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Publishes a fresh table holding the new current row's OrgID and OrgName. When no row is
        /// current, nothing is published and OrgInfo keeps its previous values.
        /// </summary>
        private void bsOrg_PositionChanged(object sender, EventArgs e)
        {
            if (bsOrg.Current != null)
            {
                Hashtable ht = new Hashtable();
                DataRowView drv = (DataRowView)bsOrg.Current;

                ht.Add("OrgID", drv["OrgID"]);
                ht.Add("OrgName", drv["OrgName"]);
                this.OrgInfo = ht;
            }
        }

        /// <summary>
        /// Reloads the organizations, joining FOD_OrganizationType to fill OrgTypeName. Each
        /// non-empty search box adds a contains-match on code or name, with quotes doubled, so a'b
        /// becomes '%a''b%'. ds.Clear empties every table of the shared data set before the merge,
        /// and Position 0 makes the first row current.
        /// </summary>
        public override void Search()
        {
            try
            {
                String sql = "Select FOT_Organization.*,FOD_OrganizationType.Name AS OrgTypeName from FOT_Organization Left Join FOD_OrganizationType ON FOT_Organization.OrgTypeID = FOD_OrganizationType.ID where 1=1";
                if (txtordcode.Text.Trim() != "")
                {
                    sql = sql + "and FOT_Organization.OrgCode like '%" + txtordcode.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (txtorgname.Text.Trim() != "")
                {
                    sql = sql + "and FOT_Organization.OrgName like '%" + txtorgname.Text.Trim().Replace("'", "''") + "%' ";
                }
                ds.Clear();
                ds.Merge(da.DataSetLoad(User.HostName, "FOT_Organization", sql));
                bsOrg.Position = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //跳到父节点的下一个节点
        private DevExpress.XtraTreeList.Nodes.TreeListNode GetParendNextNode(DevExpress.XtraTreeList.Nodes.TreeListNode tln)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode tlnTemp = null;
            tlnTemp = tln;
            // Climbs the ancestors one level at a time and returns the first ancestor's next
            // sibling. For C under B under A, where B is last among its siblings and A is followed
            // by D, the result is D. A top-level node, or a chain with no such sibling, gives
            // null.
            while (tlnTemp.ParentNode != null)
            {
                if (tlnTemp.ParentNode.NextNode != null)
                {
                    return tlnTemp.ParentNode.NextNode;
                }
                else
                {
                    tlnTemp = tlnTemp.ParentNode;
                }
            }
            return null;
        }

        public override void EndEditGridView()
        {
            tl_Org.CloseEditor();
        }

        /// <summary>
        /// Fails while any row still has the placeholder OrgTypeID of -1 set by the add paths. It
        /// shows one message however many rows are affected.
        /// </summary>
        public override bool CheckData()
        {
            int count = ds.Tables["FOT_Organization"].Select("OrgTypeID=-1").Length;
            if (count == 0)
            {
                return true;
            }
            else
            {
                MessageBox.Show("组织类型不能为空");
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region InitializeComponent

        /// <summary>
        /// KeyFieldName OrgID and ParentFieldName ParentId let the tree build its hierarchy from
        /// the flat rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.tl_Org = new DevExpress.XtraTreeList.TreeList();
            this.colOrgCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrgName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrgTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_AddLower = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddSame = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtorgname = new DevExpress.XtraEditors.TextEdit();
            this.txtordcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Org)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtorgname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtordcode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_Org
            // 
            this.tl_Org.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_Org.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_Org.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colOrgTypeName});
            this.tl_Org.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tl_Org.KeyFieldName = "OrgID";
            this.tl_Org.Location = new System.Drawing.Point(0, 37);
            this.tl_Org.Name = "tl_Org";
            this.tl_Org.OptionsBehavior.DragNodes = true;
            this.tl_Org.OptionsBehavior.EnterMovesNextColumn = true;
            this.tl_Org.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.tl_Org.OptionsBehavior.UseTabKey = true;
            this.tl_Org.ParentFieldName = "ParentId";
            this.tl_Org.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit});
            this.tl_Org.Size = new System.Drawing.Size(1856, 800);
            this.tl_Org.TabIndex = 0;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "组织代码";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            // 
            // colOrgName
            // 
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            // 
            // colOrgTypeName
            // 
            this.colOrgTypeName.Caption = "组织类型";
            this.colOrgTypeName.ColumnEdit = this.popupContainerEdit;
            this.colOrgTypeName.FieldName = "OrgTypeName";
            this.colOrgTypeName.Name = "colOrgTypeName";
            this.colOrgTypeName.Visible = true;
            this.colOrgTypeName.VisibleIndex = 2;
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.AutoHeight = false;
            this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.popupContainerEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.popupContainerEdit.DataMember = "";
            this.popupContainerEdit.DataSource = null;
            this.popupContainerEdit.FieldsList = new P001.M010.Fields[0];
            this.popupContainerEdit.FilterString = "";
            this.popupContainerEdit.InitDataset = null;
            this.popupContainerEdit.IsQuery = false;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.PopupSizeable = false;
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.NodeMove;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_AddLower);
            this.panelControl1.Controls.Add(this.btn_AddSame);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 837);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1856, 35);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_AddLower
            // 
            this.btn_AddLower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddLower.Location = new System.Drawing.Point(1737, 6);
            this.btn_AddLower.Name = "btn_AddLower";
            this.btn_AddLower.Size = new System.Drawing.Size(114, 23);
            this.btn_AddLower.TabIndex = 0;
            this.btn_AddLower.Text = "添加下级组织";
            this.btn_AddLower.Click += new System.EventHandler(this.btn_AddLower_Click);
            // 
            // btn_AddSame
            // 
            this.btn_AddSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddSame.Location = new System.Drawing.Point(1601, 6);
            this.btn_AddSame.Name = "btn_AddSame";
            this.btn_AddSame.Size = new System.Drawing.Size(114, 23);
            this.btn_AddSame.TabIndex = 0;
            this.btn_AddSame.Text = "添加同级组织";
            this.btn_AddSame.Click += new System.EventHandler(this.btn_AddSame_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtorgname);
            this.panelControl2.Controls.Add(this.txtordcode);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1856, 37);
            this.panelControl2.TabIndex = 2;
            this.panelControl2.Text = "panelControl2";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(398, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "组织名称：";
            // 
            // txtorgname
            // 
            this.txtorgname.Location = new System.Drawing.Point(463, 10);
            this.txtorgname.Name = "txtorgname";
            this.txtorgname.Size = new System.Drawing.Size(305, 21);
            this.txtorgname.TabIndex = 2;
            // 
            // txtordcode
            // 
            this.txtordcode.Location = new System.Drawing.Point(76, 10);
            this.txtordcode.Name = "txtordcode";
            this.txtordcode.Size = new System.Drawing.Size(305, 21);
            this.txtordcode.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "组织代码：";
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tl_Org);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1856, 872);
            ((System.ComponentModel.ISupportInitialize)(this.tl_Org)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtorgname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtordcode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
