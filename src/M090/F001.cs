/*
 * Edits the FAD_AccountingCourse table as a tree. Rows where IsDeleted is 0 are merged into a
 * typed DataSet and shown through bsAC in tl_AC, which nests them by ParentId. InitData must run
 * first to build da, ds and the binding chain. LoadForm then fills the data and hands the tree and
 * binding source to the base form through GridViewObjs and BindingSourceObjs. AddTreeNode,
 * btn_AddLower_Click and AddFistNode each take an ID from da.GetTableID, add a blank row and call
 * SaveDataAfter to focus it. Enter in the Name column walks the tree and appends a sibling at its
 * end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;

namespace P005.M090
{
    public class F001 : FormBase
    {
        private DevExpress.XtraEditors.SimpleButton btn_AddLower;
        private DevExpress.XtraEditors.SimpleButton btn_AddSame;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.TreeList tl_AC;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// bsAC sits between ds and tl_AC; Delete and the add methods act on its Current row.
        /// </summary>
        private BindingSource bsAC = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public F001()
        {
            InitializeComponent();
            // InitData comes right after the designer code because it binds tl_AC, which
            // InitializeComponent has just created.
            InitData();
        }

        public override void InitData()
        {
            SheetName = "5090、会计科目";
            Name = "F001";
            FormCheckOut = true;
            this.Tables = new string[] { "FAD_AccountingCourse" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();//定义一个数据空间
            bsAC.DataSource = ds;
            bsAC.DataMember = "FAD_AccountingCourse";
            tl_AC.DataSource = bsAC;
        }

        public override void LoadForm()
        {
            ds.Tables["FAD_AccountingCourse"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);//实现数据修改为true
            // Merge adds the fetched rows into the typed table that bsAC already points at, so the
            // tree fills without being bound again.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FAD_AccountingCourse", "Select * from FAD_AccountingCourse where IsDeleted = 0"));

            // ExpandAll and the Enter-key navigation are set up only when at least one row was
            // loaded; on an empty table the handler is not attached during this load.
            if (bsAC.Count > 0)
            {
                tl_AC.FocusedNode.ExpandAll();
                tl_AC.EditorKeyDown += new KeyEventHandler(tl_AC_EditorKeyDown);
            }

            this.GridViewObjs = new object[] { tl_AC };
            this.BindingSourceObjs = new object[] { bsAC };
            SetBarTool();
        }

        public override void SetBarTool()
        {
            string strButton = "";
            strButton = "Save,Add,Delete,Search,Print,Help,Table,Exit";
            base.SetButton(strButton);
        }

        public override void EndEditGridView()
        {
            // CloseEditor posts a value still open in the cell editor to its row.
            tl_AC.CloseEditor();
        }

        /// <summary>
        /// 回车键切换节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tl_AC_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)//回车键
            {
                if (tl_AC.FocusedColumn.FieldName == "Name")//按下回车后到该行的comName列
                {
                    //判断FocusedNode 是否为顶级节点根节点
                    TreeListNode parentNode = GetParendNextNode(tl_AC.FocusedNode);
                    // The branches are tried in order: first child, then next sibling, then the
                    // next sibling of the nearest ancestor that has one. Only at the very end of
                    // the tree is a new sibling appended. Example: on a leaf that is the last
                    // child of the last top-level node, all three lookups fail and AddTreeNode
                    // runs.
                    if (tl_AC.FocusedNode.Nodes.Count > 0)//如果当前的节点含有子节点
                    {
                        tl_AC.SetFocusedNode(tl_AC.FocusedNode.Nodes.FirstNode);
                    }
                    else if (tl_AC.FocusedNode.NextNode != null)//如果当前节点后有下一个节点
                    {
                        tl_AC.MoveNext();
                    }
                    else if (parentNode != null)//如果当前节点的父节点后还有相关联的节点父节点后不为空
                    {
                        tl_AC.SetFocusedNode(parentNode);
                    }
                    else//如果都不是在当前（根节点）下面添加一个节点
                    {
                        AddTreeNode();
                    }
                    tl_AC.FocusedColumn = tl_AC.Columns["Code"];//回到Code栏位
                }
            }
        }

        /// <summary>
        /// 获取TreeListNode的父节点的下一个节点
        /// </summary>
        /// <param name="tln"></param>
        /// <returns></returns>
        private TreeListNode GetParendNextNode(TreeListNode tln)
        {
            // Walks up one level at a time and returns the next sibling of the first ancestor that
            // has one. Example: for C under B under A, where B is A's last child and A has a
            // sibling D, node C checks B.NextNode (null), then node B checks A.NextNode and
            // returns D. For a top-level tln the loop body never runs and null is returned.
            for (TreeListNode node = tln; node.ParentNode != null; node = node.ParentNode)
            {
                if (node.ParentNode.NextNode != null)//如果父节点的下一个相邻节点不是null
                {
                    return node.ParentNode.NextNode;
                }
            }

            return null;
        }

        public override void Add()
        {

        }

        public override void Delete()
        {
            if (bsAC.Current!=null)
            {
                System.Data.DataRowView datarow = (System.Data.DataRowView)tl_AC.GetDataRecordByNode(tl_AC.FocusedNode);
                // Codes 101, 102 and 103 are refused with a message, whatever their children.
                if ((string)datarow.Row["Code"] == "101" || (string)datarow.Row["Code"] == "102" || (string)datarow.Row["Code"] == "103")
                {
                    System.Windows.Forms.MessageBox.Show("会计科目101、102和103不允许删除！");
                   
                }
                else
                {
                    // Only a leaf can be removed; a node with children is refused, so a subtree is
                    // never deleted in one step.
                    if (!this.tl_AC.FocusedNode.HasChildren)
                    {
                        bsAC.RemoveCurrent();
                       
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("存在下级科目，不能删除！");
                    }
                }
            }
        }

        public override void Print()
        {

        }

        public override bool Save()
        {
            // Save(false) is the base-form save, and only its result 0 is reported as success.
            return Save(false) == 0;
        }

        public override int BaseFormClosing()
        {
            // On closing, the base save is called with true and its result is passed straight
            // back.
            return Save(true);
        }

        private void btn_AddSame_Click(object sender, EventArgs e)
        {
            AddTreeNode();
        }

        /// <summary>
        /// 在节点上添加一个新结点
        /// </summary>
        private void AddTreeNode()
        {
            // A sibling needs a current row to copy ParentId from; without one the row is added as
            // a first node instead.
            if (bsAC.Current != null)//如果存在节点
            {
                System.Data.DataRowView drSelect = (System.Data.DataRowView)bsAC.Current;

                System.Data.DataRow dr = ds.Tables["FAD_AccountingCourse"].NewRow();
                // The ID is fetched before the row is added, so SaveDataAfter can find the new
                // node by this value.
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FAD_AccountingCourse");
                dr["Code"] = "";
                dr["Name"] = "";
                // Copying ParentId puts the new row under the same parent as the current row, so a
                // top-level row gets a top-level sibling.
                dr["ParentId"] = drSelect["ParentId"];//同级节点
                dr["IsDeleted"] = false;
                ds.Tables["FAD_AccountingCourse"].Rows.Add(dr);

                SaveDataAfter();
            }
            else//如果不存在节点，或所有节点都被删除了，只剩最后一个节点
            {
                AddFistNode();
            }
        }

        /// <summary>
        /// 添加节点之后的操作
        /// </summary>
        private void SaveDataAfter()
        {
            // The newly added row is the last row of the table. Focus moves to its node and
            // switches to Code for immediate entry.
            DataTable dtAC = ds.Tables["FAD_AccountingCourse"];
            TreeListNode newNode = tl_AC.FindNodeByKeyID(dtAC.Rows[dtAC.Rows.Count - 1]["ID"]);
            if (newNode != null)
            {
                tl_AC.SetFocusedNode(newNode);
            }
            else
            {
                // If no node carries the new ID, focus falls back to the last node of the tree.
                tl_AC.MoveLast();
            }
            tl_AC.FocusedNode.ExpandAll();
            tl_AC.FocusedColumn = tl_AC.Columns["Code"];
        }

        private void btn_AddLower_Click(object sender, EventArgs e)
        {
            // Setting ParentId to the current row's ID makes the new row its child; with no rows
            // or no current row a first node is added instead.
            if (bsAC.Count > 0 && bsAC.Current != null)
            {
                System.Data.DataRowView drSelect = (System.Data.DataRowView)bsAC.Current;
                System.Data.DataRow dr = ds.Tables["FAD_AccountingCourse"].NewRow();
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FAD_AccountingCourse");
                dr["Code"] = "";
                dr["Name"] = "";
                dr["ParentId"] = drSelect["ID"];//父节点
                dr["IsDeleted"] = false;
                ds.Tables["FAD_AccountingCourse"].Rows.Add(dr);

                SaveDataAfter();
            }
            else//如果tl_AC控件的节点个数为0
            {
                AddFistNode();
            }


        }

        //添加第一个结点的操作
        private void AddFistNode()
        {
            System.Data.DataRow dr = ds.Tables["FAD_AccountingCourse"].NewRow();
            dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FAD_AccountingCourse");
            dr["Code"] = "";
            dr["Name"] = "";
            // ParentId is never assigned here, so the row keeps the column's default and its place
            // in the tree depends on that default.
            dr["IsDeleted"] = false;
            ds.Tables["FAD_AccountingCourse"].Rows.Add(dr);

            SaveDataAfter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ParentFieldName ParentId builds the hierarchy from the bound rows. DragNodes lets nodes
        /// be dragged, and Enter moves to the next column. The two buttons on the bottom panel call
        /// btn_AddSame_Click and btn_AddLower_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_AddLower = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddSame = new DevExpress.XtraEditors.SimpleButton();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tl_AC = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_AC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_AddLower
            // 
            this.btn_AddLower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddLower.Location = new System.Drawing.Point(412, 6);
            this.btn_AddLower.Name = "btn_AddLower";
            this.btn_AddLower.Size = new System.Drawing.Size(114, 23);
            this.btn_AddLower.TabIndex = 0;
            this.btn_AddLower.Text = "添加下级科目";
            this.btn_AddLower.Click += new System.EventHandler(this.btn_AddLower_Click);
            // 
            // btn_AddSame
            // 
            this.btn_AddSame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddSame.Location = new System.Drawing.Point(276, 6);
            this.btn_AddSame.Name = "btn_AddSame";
            this.btn_AddSame.Size = new System.Drawing.Size(114, 23);
            this.btn_AddSame.TabIndex = 0;
            this.btn_AddSame.Text = "添加同级科目";
            this.btn_AddSame.Click += new System.EventHandler(this.btn_AddSame_Click);
            // 
            // colCode
            // 
            this.colCode.Caption = "科目代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // tl_AC
            // 
            this.tl_AC.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_AC.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_AC.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName});
            this.tl_AC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tl_AC.Location = new System.Drawing.Point(0, 0);
            this.tl_AC.Name = "tl_AC";
            this.tl_AC.OptionsBehavior.DragNodes = true;
            this.tl_AC.OptionsBehavior.EnterMovesNextColumn = true;
            this.tl_AC.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.tl_AC.ParentFieldName = "ParentId";
            this.tl_AC.Size = new System.Drawing.Size(531, 354);
            this.tl_AC.TabIndex = 2;
            // 
            // colName
            // 
            this.colName.Caption = "科目名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_AddLower);
            this.panelControl1.Controls.Add(this.btn_AddSame);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 354);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(531, 34);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Text = "panelControl1";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.tl_AC);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_AC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
