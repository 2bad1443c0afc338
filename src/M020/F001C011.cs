/*
 * Shows, in a read-only grid, the change events recorded for one warehouse. A host creates the
 * control with a data-access object and then calls SetSto. That call queries sheet events of type
 * 5020 for the warehouse id, joins each to its operator's user name, orders them newest first and
 * binds them through bsEvent to the grid. The header text box then shows the warehouse code and
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using HX.PublicModule;
using RemotingUtility;
using Model;

namespace P005.M020
{
    /// <summary>
    /// 仓库修改事件记录
    /// </summary>
    public class F001C011 : ModuleControl
    {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit txt_Sto;
        private ContextMenuStrip contextMenuStrip2;
        private GridControl gcEvent;
        private GridView gvEvent;
        private GridColumn colEventName;
        private GridColumn colEventDate;
        private GridColumn colEventUser;
        private P001.M080.RepositoryItemTextEditDecimal repositoryItemTextEditDecimal1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.ComponentModel.IContainer components = null;

        public F001C011()
        {
            InitializeComponent();
        }
        IRDataAccess da = null;
       
        private BindingSource bsEvent = new BindingSource();
        /// <summary>
        /// Only this constructor sets da, which SetSto needs to run its query.
        /// </summary>
        public F001C011(IRDataAccess da, DataSet ds) : base(ds)
        {
         
            InitializeComponent();
            this.da = da;
        }
        /// <summary>
        /// Static, so one table is shared by every instance of this control; SetSto clears it and
        /// then replaces it.
        /// </summary>
        static DataTable dtEvent = new DataTable();
        /// <summary>
        /// Holds -1 until SetSto supplies a warehouse id.
        /// </summary>
        private int stoid = -1;
        public void SetSto(int stoid, string stoName, string stoCode)
        {
            this.stoid = stoid;
            dtEvent.Clear();
            // The table was just cleared, so its row count is zero and this test holds, which
            // makes the query run on every call.
            if (dtEvent.Rows.Count == 0 || dtEvent.Select("SheetID=" + this.stoid).Length == 0)
            {
                dtEvent = da.DataSetLoad(ClientSys.User.HostName, "Event", string.Format(@"SELECT a.Remark EventName,B.UserName EventUser,a.OperateDate EventDate,a.SheetID 
                FROM BP_SheetEvent a left join FOT_User b on a.OperatorID=b.UserID where a.SheetTypeID=5020 and a.SheetID={0} order by a.OperateDate desc", this.stoid)).Tables["Event"];
                // The binding is set again here because the line above puts a new table object in
                // dtEvent.
                bsEvent.DataSource = dtEvent;
                this.gcEvent.DataSource = bsEvent;
            }
            // An empty code leaves the box empty; otherwise code "A01" and name "Main" give
            // "A01－Main".
            this.txt_Sto.Text = stoCode == "" ? "" : stoCode + "－" + stoName;
        }
        public override void LoadControl()
        {
        }

        public override void ShowControl()
        {
            try
            {
            }
            catch
            {
            }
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
        /// Columns appear in the order user, date, event, all read-only, and dates use the full
        /// date-time pattern "F".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.txt_Sto = new TextEdit();
            this.gcEvent = new GridControl();
            this.gvEvent = new GridView();
            this.colEventName = new GridColumn();
            this.colEventDate = new GridColumn();
            this.colEventUser = new GridColumn();
            this.repositoryItemTextEditDecimal1 = new P001.M080.RepositoryItemTextEditDecimal();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(61, 4);
            // 
            // panelControl1
            // 
            this.panelControl1.AllowDrop = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Sto);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1522, 32);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(30, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择仓库：";
            // 
            // txt_Sto
            // 
            this.txt_Sto.Location = new Point(90, 8);
            this.txt_Sto.Name = "txt_Sto";
            this.txt_Sto.Size = new Size(500, 21);
            this.txt_Sto.TabIndex = 0;
            // 
            // gcEvent
            // 
            this.gcEvent.ContextMenuStrip = this.contextMenuStrip2;
            this.gcEvent.Dock = DockStyle.Fill;
            this.gcEvent.EmbeddedNavigator.Name = "";
            this.gcEvent.Location = new Point(0, 32);
            this.gcEvent.MainView = this.gvEvent;
            this.gcEvent.Name = "gcEvent";
            this.gcEvent.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEditDecimal1,
            this.repositoryItemButtonEdit1});
            this.gcEvent.Size = new Size(1522, 757);
            this.gcEvent.TabIndex = 36;
            this.gcEvent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEvent});
            // 
            // gvEvent
            // 
            this.gvEvent.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvEvent.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvEvent.Columns.AddRange(new GridColumn[] {
            this.colEventName,
            this.colEventDate,
            this.colEventUser});
            this.gvEvent.GridControl = this.gcEvent;
            this.gvEvent.Name = "gvEvent";
            this.gvEvent.OptionsView.ShowDetailButtons = false;
            this.gvEvent.OptionsView.ShowFooter = true;
            this.gvEvent.OptionsView.ShowGroupPanel = false;
            this.gvEvent.OptionsView.ShowIndicator = false;
            // 
            // colEventName
            // 
            this.colEventName.Caption = "事件";
            this.colEventName.FieldName = "EventName";
            this.colEventName.Name = "colEventName";
            this.colEventName.OptionsColumn.ReadOnly = true;
            this.colEventName.Visible = true;
            this.colEventName.VisibleIndex = 2;
            this.colEventName.Width = 731;
            // 
            // colEventDate
            // 
            this.colEventDate.Caption = "修改时间";
            this.colEventDate.DisplayFormat.FormatString = "F";
            this.colEventDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEventDate.FieldName = "EventDate";
            this.colEventDate.Name = "colEventDate";
            this.colEventDate.OptionsColumn.ReadOnly = true;
            this.colEventDate.Visible = true;
            this.colEventDate.VisibleIndex = 1;
            this.colEventDate.Width = 537;
            // 
            // colEventUser
            // 
            this.colEventUser.Caption = "修改人";
            this.colEventUser.FieldName = "EventUser";
            this.colEventUser.Name = "colEventUser";
            this.colEventUser.OptionsColumn.ReadOnly = true;
            this.colEventUser.Visible = true;
            this.colEventUser.VisibleIndex = 0;
            this.colEventUser.Width = 575;
            // 
            // repositoryItemTextEditDecimal1
            // 
            this.repositoryItemTextEditDecimal1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEditDecimal1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEditDecimal1.AutoHeight = false;
            this.repositoryItemTextEditDecimal1.DecimalType = "";
            this.repositoryItemTextEditDecimal1.Dot = -1;
            ((RepositoryItemTextEdit)this.repositoryItemTextEditDecimal1).Mask.EditMask = "f2";
            ((RepositoryItemTextEdit)this.repositoryItemTextEditDecimal1).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((RepositoryItemTextEdit)this.repositoryItemTextEditDecimal1).Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditDecimal1.MaskType = "f";
            this.repositoryItemTextEditDecimal1.Name = "repositoryItemTextEditDecimal1";
            this.repositoryItemTextEditDecimal1.Rounding = "A";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Up)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // F001C011
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcEvent);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C011";
            this.Size = new Size(1522, 789);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
