/*
 * Edits BMD_MoveType rows of the shared data set in a grid with code, name, in/out flag and
 * accounting-course columns. LoadControl binds a BindingSource over that table to both the grid
 * and the course popup editor, and subscribes to key and column-change events. ShowControl fills
 * the table from the server while it is empty, and Add and Delete change rows in memory. Course
 * names come from a join, so each row carries both CourseID and CourseName. Codes are forced to
 * upper case the same way as in F001C002.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

using HX.PublicModule;


using RemotingUtility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using P001.M010;

namespace P005.M020
{
    /// <summary>
    /// F001C006 的摘要说明。
    /// </summary>
    public class F001C006 : ModuleControl
    {

        private DevExpress.XtraGrid.GridControl gc_MoveType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_MoveType;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInOut;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseID;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Shows the boolean IsInOut as a drop-down with two captions: false is 出库 (outbound) and
        /// true is 入库 (inbound).
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_IsInOut;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private RemotingUtility.IRDataAccess da = null;						//数据处理对象。
        private System.Windows.Forms.BindingSource bsMoveType = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Re-entry guard for F001C004_ColumnChanged, set only while that handler writes the
        /// upper-cased code back.
        /// </summary>
        private bool flag = false;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造函数和析构函数
        public F001C006()
        {
            InitializeComponent();
        }

        public F001C006(RemotingUtility.IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #endregion

        #region private成员
        #endregion

        #region Protected成员
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }

            base.Dispose(disposing);
        }

        #endregion

        #region 页面事件（包括Init、Load）
        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C006));
            this.gc_MoveType = new DevExpress.XtraGrid.GridControl();
            this.gv_MoveType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_IsInOut = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCourseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gc_MoveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MoveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_MoveType
            // 
            this.gc_MoveType.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_MoveType.EmbeddedNavigator
            // 
            this.gc_MoveType.EmbeddedNavigator.Name = "";
            this.gc_MoveType.Location = new System.Drawing.Point(0, 0);
            this.gc_MoveType.MainView = this.gv_MoveType;
            this.gc_MoveType.Name = "gc_MoveType";
            this.gc_MoveType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_IsInOut,
            this.popupContainerEdit});
            this.gc_MoveType.Size = new System.Drawing.Size(950, 630);
            this.gc_MoveType.TabIndex = 2;
            this.gc_MoveType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_MoveType});
            // 
            // gv_MoveType
            // 
            this.gv_MoveType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_MoveType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_MoveType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colIsInOut,
            this.colCourseID,
            this.colIsDefault});
            this.gv_MoveType.GridControl = this.gc_MoveType;
            this.gv_MoveType.Images = this.imageList1;
            this.gv_MoveType.Name = "gv_MoveType";
            this.gv_MoveType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_MoveType.OptionsView.ShowDetailButtons = false;
            this.gv_MoveType.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "类型代码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 181;
            // 
            // colName
            // 
            this.colName.Caption = "类型名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 391;
            // 
            // colIsInOut
            // 
            this.colIsInOut.Caption = "出入库";
            this.colIsInOut.ColumnEdit = this.ricb_IsInOut;
            this.colIsInOut.FieldName = "IsInOut";
            this.colIsInOut.Name = "colIsInOut";
            this.colIsInOut.Visible = true;
            this.colIsInOut.VisibleIndex = 2;
            this.colIsInOut.Width = 185;
            // 
            // ricb_IsInOut
            // 
            this.ricb_IsInOut.AutoHeight = false;
            this.ricb_IsInOut.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_IsInOut.ImmediatePopup = true;
            this.ricb_IsInOut.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("出库", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("入库", true, -1)});
            this.ricb_IsInOut.Name = "ricb_IsInOut";
            // 
            // colCourseID
            // 
            this.colCourseID.Caption = "会计科目";
            this.colCourseID.ColumnEdit = this.popupContainerEdit;
            this.colCourseID.FieldName = "CourseName";
            this.colCourseID.Name = "colCourseID";
            this.colCourseID.Visible = true;
            this.colCourseID.VisibleIndex = 3;
            this.colCourseID.Width = 198;
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.AutoHeight = false;
            this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.popupContainerEdit.DataMember = "";
            this.popupContainerEdit.FieldsList = null;
            this.popupContainerEdit.FilterString = "";
            this.popupContainerEdit.IsQuery = false;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.PopupSizeable = false;
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.PopupContainerEdit;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colIsDefault
            // 
            this.colIsDefault.Caption = "默认";
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.ImageIndex = 0;
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.OptionsColumn.AllowSize = false;
            this.colIsDefault.OptionsColumn.FixedWidth = true;
            this.colIsDefault.Width = 30;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // F001C006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_MoveType);
            this.Name = "F001C006";
            this.Size = new System.Drawing.Size(950, 630);
            ((System.ComponentModel.ISupportInitialize)(this.gc_MoveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_MoveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 加载数据集相关函数
        public override void LoadControl()
        {
            bsMoveType.DataSource = ds;
            bsMoveType.DataMember = "BMD_MoveType";
            gc_MoveType.DataSource = bsMoveType;

            // The course popup shares the grid's binding source, with CourseName as its member.
            // FieldsList pairs CourseID with ID and CourseName with Name, the two
            // FAD_AccountingCourse columns that the load query joins on and selects.
            popupContainerEdit.DataSource = bsMoveType;
            popupContainerEdit.DataMember = "CourseName";
            popupContainerEdit.FieldsList = new Fields[]{
                 new Fields("CourseID","ID"),
                 new Fields("CourseName","Name")
             };
            // Replaces the PopupContainerEdit style that the designer set.
            popupContainerEdit.PopupTypeStyle = PopupType.CommonQueryGrid1PopupList;

            gv_MoveType.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);

            GridViewObjs = new object[] { gv_MoveType };
            BindingSourceObjs = new object[] { bsMoveType };

            ds.Tables["BMD_MoveType"].ColumnChanged += new DataColumnChangeEventHandler(F001C004_ColumnChanged);
        }

        /// <summary>
        /// Same guard as in F001C002: writing "ab" into Code sets flag and stores "AB". The nested
        /// event this raises only clears flag, and the outer call then closes the editor.
        /// </summary>
        private void F001C004_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "Code")
                {
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }

                this.gv_MoveType.CloseEditor();
            }
            flag = false;
        }

        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the course cell of the last row appends a row through Add, which
                    // already moves to the last row and the Code column; exceptions here are
                    // discarded.
                    if ((gv_MoveType.FocusedColumn.FieldName == "CourseName") && (this.gv_MoveType.IsLastRow == true))
                    {
                        Add();
                        this.gv_MoveType.MoveLast();
                        this.gv_MoveType.FocusedColumn = this.gv_MoveType.Columns["Code"];
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 显示数据
        public override void ShowControl()
        {
            try
            {
                if (ds.Tables["BMD_MoveType"].Rows.Count == 0)
                {
                    // Loads only while the table is empty. The left join keeps move types with no
                    // matching course, whose CourseName is then null; only BMD_MoveType rows with
                    // IsDeleted = 0 are read.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMD_MoveType", "select *,FAD_AccountingCourse.Name as CourseName from BMD_MoveType left join FAD_AccountingCourse on FAD_AccountingCourse.ID = BMD_MoveType.CourseID where BMD_MoveType.IsDeleted = 0"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region 业务操作

        public override void Add()
        {
            DataRow dr = ds.Tables["BMD_MoveType"].NewRow();
            dr["ID"] = da.GetTableID(ClientSys.User.HostName, "BMD_MoveType");
            dr["Code"] = "";
            dr["Name"] = "";
            // The ID comes from the server. CourseID -1 with an empty CourseName is the starting
            // course value, and IsInOut false shows as 出库 in the drop-down.
            dr["CourseID"] = -1;
            dr["CourseName"] = "";
            dr["IsInOut"] = false;
            dr["IsDefault"] = false;
            dr["IsDeleted"] = false;
            ds.Tables["BMD_MoveType"].Rows.Add(dr);
            this.gv_MoveType.MoveLast();
            this.gv_MoveType.FocusedColumn = this.gv_MoveType.Columns["Code"];
        }

        public override void Delete()
        {
            try
            {
                DialogResult dr;
                dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (bsMoveType.Current != null)
                    {
                        // Runs only after OK is clicked and a row is current.
                        bsMoveType.RemoveCurrent();
                    }
                }
            }
            catch
            {

            }
        }

        #endregion

    }
}
