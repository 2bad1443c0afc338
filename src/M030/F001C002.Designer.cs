namespace P005.M030
{
    partial class F001C002
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.gc_Sto = new DevExpress.XtraGrid.GridControl();
            this.gv_Sto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerEdit = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Pos = new DevExpress.XtraEditors.TextEdit();
            this.gc_Team = new DevExpress.XtraGrid.GridControl();
            this.gv_Team = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTeamCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeamName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Para = new DevExpress.XtraGrid.GridControl();
            this.gv_Para = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colParaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsModify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.pc_Left = new DevExpress.XtraEditors.PanelControl();
            this.pc_Down = new DevExpress.XtraEditors.PanelControl();
            this.pceb_Sto = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gcStorage = new DevExpress.XtraGrid.GridControl();
            this.gvStorage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Full = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.pc_Right = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btn_CopyTeam = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.cbe_PosPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.me_PosBillHeader = new DevExpress.XtraEditors.MemoEdit();
            this.me_PosBillBottom = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Print = new DevExpress.XtraGrid.GridControl();
            this.gv_Print = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilueCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rimmeeTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceIsEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Team)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Team)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Para)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Para)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Left)).BeginInit();
            this.pc_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Down)).BeginInit();
            this.pc_Down.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Sto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Right)).BeginInit();
            this.pc_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PosPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_PosBillHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_PosBillBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimmeeTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceIsEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Sto
            // 
            this.gc_Sto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Sto.EmbeddedNavigator.Name = "";
            this.gc_Sto.Location = new System.Drawing.Point(2, 2);
            this.gc_Sto.MainView = this.gv_Sto;
            this.gc_Sto.Name = "gc_Sto";
            this.gc_Sto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit});
            this.gc_Sto.Size = new System.Drawing.Size(321, 436);
            this.gc_Sto.TabIndex = 8;
            this.gc_Sto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sto});
            // 
            // gv_Sto
            // 
            this.gv_Sto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoCode,
            this.colStoName});
            this.gv_Sto.GridControl = this.gc_Sto;
            this.gv_Sto.Name = "gv_Sto";
            this.gv_Sto.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Sto.OptionsView.ShowDetailButtons = false;
            this.gv_Sto.OptionsView.ShowGroupPanel = false;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "可查看仓库代码";
            this.colStoCode.ColumnEdit = this.popupContainerEdit;
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 0;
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
            this.popupContainerEdit.InitDataset = null;
            this.popupContainerEdit.IsQuery = false;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.PopupSizeable = false;
            this.popupContainerEdit.PopupTypeStyle = P001.M010.PopupType.SingleValue;
            this.popupContainerEdit.Rollback = true;
            this.popupContainerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEdit.ShowPopupCloseButton = false;
            this.popupContainerEdit.ShowPopupShadow = false;
            this.popupContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEdit.ValueList")));
            this.popupContainerEdit.WhereString = "";
            // 
            // colStoName
            // 
            this.colStoName.Caption = "可查看仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.AllowEdit = false;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Pos);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(748, 37);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择POS：";
            // 
            // txt_Pos
            // 
            this.txt_Pos.Location = new System.Drawing.Point(90, 9);
            this.txt_Pos.Name = "txt_Pos";
            this.txt_Pos.Size = new System.Drawing.Size(500, 21);
            this.txt_Pos.TabIndex = 0;
            // 
            // gc_Team
            // 
            this.gc_Team.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Team.EmbeddedNavigator.Name = "";
            this.gc_Team.Location = new System.Drawing.Point(1, 2);
            this.gc_Team.MainView = this.gv_Team;
            this.gc_Team.Name = "gc_Team";
            this.gc_Team.Size = new System.Drawing.Size(0, 436);
            this.gc_Team.TabIndex = 10;
            this.gc_Team.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Team});
            // 
            // gv_Team
            // 
            this.gv_Team.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Team.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Team.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTeamCode,
            this.colTeamName});
            this.gv_Team.GridControl = this.gc_Team;
            this.gv_Team.Name = "gv_Team";
            this.gv_Team.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Team.OptionsView.ShowDetailButtons = false;
            this.gv_Team.OptionsView.ShowGroupPanel = false;
            // 
            // colTeamCode
            // 
            this.colTeamCode.Caption = "班组代码";
            this.colTeamCode.FieldName = "TeamCode";
            this.colTeamCode.Name = "colTeamCode";
            this.colTeamCode.Visible = true;
            this.colTeamCode.VisibleIndex = 0;
            this.colTeamCode.Width = 192;
            // 
            // colTeamName
            // 
            this.colTeamName.Caption = "班组名称";
            this.colTeamName.FieldName = "TeamName";
            this.colTeamName.Name = "colTeamName";
            this.colTeamName.Visible = true;
            this.colTeamName.VisibleIndex = 1;
            this.colTeamName.Width = 223;
            // 
            // gc_Para
            // 
            this.gc_Para.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gc_Para.EmbeddedNavigator.Name = "";
            this.gc_Para.Location = new System.Drawing.Point(0, 511);
            this.gc_Para.MainView = this.gv_Para;
            this.gc_Para.Name = "gc_Para";
            this.gc_Para.Size = new System.Drawing.Size(281, 259);
            this.gc_Para.TabIndex = 11;
            this.gc_Para.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Para});
            // 
            // gv_Para
            // 
            this.gv_Para.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Para.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Para.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colParaCode,
            this.colParaName,
            this.colDefaultTag,
            this.colDefaultValue,
            this.colIsModify});
            this.gv_Para.GridControl = this.gc_Para;
            this.gv_Para.Images = this.imageList1;
            this.gv_Para.Name = "gv_Para";
            this.gv_Para.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Para.OptionsView.ShowDetailButtons = false;
            this.gv_Para.OptionsView.ShowGroupPanel = false;
            // 
            // colParaCode
            // 
            this.colParaCode.Caption = "参数代码";
            this.colParaCode.FieldName = "ParaCode";
            this.colParaCode.Name = "colParaCode";
            this.colParaCode.Visible = true;
            this.colParaCode.VisibleIndex = 0;
            this.colParaCode.Width = 99;
            // 
            // colParaName
            // 
            this.colParaName.Caption = "参数名称";
            this.colParaName.FieldName = "ParaName";
            this.colParaName.Name = "colParaName";
            this.colParaName.Visible = true;
            this.colParaName.VisibleIndex = 1;
            this.colParaName.Width = 611;
            // 
            // colDefaultTag
            // 
            this.colDefaultTag.Caption = "默认标记";
            this.colDefaultTag.FieldName = "DefaultTag";
            this.colDefaultTag.Name = "colDefaultTag";
            this.colDefaultTag.Visible = true;
            this.colDefaultTag.VisibleIndex = 2;
            this.colDefaultTag.Width = 117;
            // 
            // colDefaultValue
            // 
            this.colDefaultValue.Caption = "默认值";
            this.colDefaultValue.FieldName = "DefaultValue";
            this.colDefaultValue.Name = "colDefaultValue";
            this.colDefaultValue.Visible = true;
            this.colDefaultValue.VisibleIndex = 3;
            this.colDefaultValue.Width = 128;
            // 
            // colIsModify
            // 
            this.colIsModify.FieldName = "IsModify";
            this.colIsModify.ImageIndex = 0;
            this.colIsModify.Name = "colIsModify";
            this.colIsModify.OptionsColumn.AllowSize = false;
            this.colIsModify.OptionsColumn.FixedWidth = true;
            this.colIsModify.ToolTip = "店长可修改设置";
            this.colIsModify.Visible = true;
            this.colIsModify.VisibleIndex = 4;
            this.colIsModify.Width = 30;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // pc_Left
            // 
            this.pc_Left.Controls.Add(this.gc_Sto);
            this.pc_Left.Controls.Add(this.pc_Down);
            this.pc_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_Left.Location = new System.Drawing.Point(0, 37);
            this.pc_Left.Name = "pc_Left";
            this.pc_Left.Size = new System.Drawing.Size(325, 474);
            this.pc_Left.TabIndex = 12;
            this.pc_Left.Text = "panelControl2";
            // 
            // pc_Down
            // 
            this.pc_Down.Controls.Add(this.pceb_Sto);
            this.pc_Down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Down.Location = new System.Drawing.Point(2, 438);
            this.pc_Down.Name = "pc_Down";
            this.pc_Down.Size = new System.Drawing.Size(321, 34);
            this.pc_Down.TabIndex = 0;
            this.pc_Down.Text = "panelControl3";
            // 
            // pceb_Sto
            // 
            this.pceb_Sto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pceb_Sto.EditValue = "传送仓库";
            this.pceb_Sto.Location = new System.Drawing.Point(215, 4);
            this.pceb_Sto.Name = "pceb_Sto";
            this.pceb_Sto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pceb_Sto.Properties.Appearance.Options.UseFont = true;
            this.pceb_Sto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送仓库", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.pceb_Sto.Properties.PopupControl = this.popupContainerControl1;
            this.pceb_Sto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_Sto.Size = new System.Drawing.Size(96, 26);
            this.pceb_Sto.TabIndex = 66;
            this.pceb_Sto.TabStop = false;
            this.pceb_Sto.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.pceb_Sto_QueryPopUp);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gcStorage);
            this.popupContainerControl1.Controls.Add(this.panelControl2);
            this.popupContainerControl1.Location = new System.Drawing.Point(526, 289);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(410, 284);
            this.popupContainerControl1.TabIndex = 9;
            this.popupContainerControl1.Text = "popupContainerControl1";
            // 
            // gcStorage
            // 
            this.gcStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStorage.EmbeddedNavigator.Name = "";
            this.gcStorage.Location = new System.Drawing.Point(0, 0);
            this.gcStorage.MainView = this.gvStorage;
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.Size = new System.Drawing.Size(410, 258);
            this.gcStorage.TabIndex = 11;
            this.gcStorage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStorage});
            // 
            // gvStorage
            // 
            this.gvStorage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colLocCode,
            this.colLocName,
            this.colStoCode2,
            this.colStoName2});
            this.gvStorage.GridControl = this.gcStorage;
            this.gvStorage.Images = this.imageList1;
            this.gvStorage.Name = "gvStorage";
            this.gvStorage.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvStorage.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 30;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 1;
            this.colLocCode.Width = 85;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 2;
            this.colLocName.Width = 80;
            // 
            // colStoCode2
            // 
            this.colStoCode2.Caption = "仓库编码";
            this.colStoCode2.FieldName = "StoCode";
            this.colStoCode2.Name = "colStoCode2";
            this.colStoCode2.OptionsColumn.ReadOnly = true;
            this.colStoCode2.Visible = true;
            this.colStoCode2.VisibleIndex = 3;
            this.colStoCode2.Width = 90;
            // 
            // colStoName2
            // 
            this.colStoName2.Caption = "仓库名称";
            this.colStoName2.FieldName = "StoName";
            this.colStoName2.Name = "colStoName2";
            this.colStoName2.OptionsColumn.ReadOnly = true;
            this.colStoName2.Visible = true;
            this.colStoName2.VisibleIndex = 4;
            this.colStoName2.Width = 104;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Full);
            this.panelControl2.Controls.Add(this.btn_Close);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 258);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(410, 26);
            this.panelControl2.TabIndex = 10;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_Full
            // 
            this.btn_Full.Location = new System.Drawing.Point(51, 3);
            this.btn_Full.Name = "btn_Full";
            this.btn_Full.Size = new System.Drawing.Size(90, 23);
            this.btn_Full.TabIndex = 10;
            this.btn_Full.Text = "传送所有仓库";
            this.btn_Full.Click += new System.EventHandler(this.btn_Full_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(255, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(76, 23);
            this.btn_Close.TabIndex = 9;
            this.btn_Close.Text = "取消";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(153, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 23);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "传送选择仓库";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pc_Right
            // 
            this.pc_Right.Controls.Add(this.gc_Team);
            this.pc_Right.Controls.Add(this.panelControl3);
            this.pc_Right.Controls.Add(this.panelControl4);
            this.pc_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_Right.Location = new System.Drawing.Point(325, 37);
            this.pc_Right.Name = "pc_Right";
            this.pc_Right.Size = new System.Drawing.Size(0, 474);
            this.pc_Right.TabIndex = 13;
            this.pc_Right.Text = "panelControl4";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btn_CopyTeam);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(1, 438);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(0, 34);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.Text = "panelControl3";
            // 
            // btn_CopyTeam
            // 
            this.btn_CopyTeam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CopyTeam.Location = new System.Drawing.Point(-113, 2);
            this.btn_CopyTeam.Name = "btn_CopyTeam";
            this.btn_CopyTeam.Size = new System.Drawing.Size(96, 30);
            this.btn_CopyTeam.TabIndex = 0;
            this.btn_CopyTeam.Text = "复制班组";
            this.btn_CopyTeam.Click += new System.EventHandler(this.btn_CopyTeam_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(1, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(0, 470);
            this.panelControl4.TabIndex = 11;
            this.panelControl4.Text = "panelControl4";
            // 
            // cbe_PosPrinter
            // 
            this.cbe_PosPrinter.Location = new System.Drawing.Point(103, 7);
            this.cbe_PosPrinter.Name = "cbe_PosPrinter";
            this.cbe_PosPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_PosPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbe_PosPrinter.Size = new System.Drawing.Size(200, 21);
            this.cbe_PosPrinter.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "销售小票抬头：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "销售小票注脚：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 14);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "销售小票打印机：";
            // 
            // me_PosBillHeader
            // 
            this.me_PosBillHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.me_PosBillHeader.Location = new System.Drawing.Point(0, 55);
            this.me_PosBillHeader.Name = "me_PosBillHeader";
            this.me_PosBillHeader.Size = new System.Drawing.Size(463, 91);
            this.me_PosBillHeader.TabIndex = 16;
            // 
            // me_PosBillBottom
            // 
            this.me_PosBillBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.me_PosBillBottom.Location = new System.Drawing.Point(0, 172);
            this.me_PosBillBottom.Name = "me_PosBillBottom";
            this.me_PosBillBottom.Size = new System.Drawing.Size(463, 91);
            this.me_PosBillBottom.TabIndex = 16;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.gc_Print);
            this.panelControl5.Controls.Add(this.me_PosBillBottom);
            this.panelControl5.Controls.Add(this.me_PosBillHeader);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Controls.Add(this.cbe_PosPrinter);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl5.Location = new System.Drawing.Point(281, 37);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(467, 733);
            this.panelControl5.TabIndex = 17;
            this.panelControl5.Text = "panelControl5";
            // 
            // gc_Print
            // 
            this.gc_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Print.EmbeddedNavigator.Name = "";
            this.gc_Print.Location = new System.Drawing.Point(0, 294);
            this.gc_Print.MainView = this.gv_Print;
            this.gc_Print.Name = "gc_Print";
            this.gc_Print.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceIsEnable,
            this.rimmeeTemplate,
            this.rilueCode});
            this.gc_Print.Size = new System.Drawing.Size(463, 439);
            this.gc_Print.TabIndex = 19;
            this.gc_Print.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Print});
            // 
            // gv_Print
            // 
            this.gv_Print.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colTemplate,
            this.colRemark,
            this.colIsEnable});
            this.gv_Print.GridControl = this.gc_Print;
            this.gv_Print.Name = "gv_Print";
            // 
            // colCode
            // 
            this.colCode.Caption = "模版编号";
            this.colCode.ColumnEdit = this.rilueCode;
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 70;
            // 
            // rilueCode
            // 
            this.rilueCode.AutoHeight = false;
            this.rilueCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueCode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueCode.DisplayMember = "Code";
            this.rilueCode.Name = "rilueCode";
            this.rilueCode.ValueMember = "Code";
            // 
            // colName
            // 
            this.colName.Caption = "模版名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colTemplate
            // 
            this.colTemplate.Caption = "模版内容";
            this.colTemplate.ColumnEdit = this.rimmeeTemplate;
            this.colTemplate.FieldName = "Template";
            this.colTemplate.Name = "colTemplate";
            this.colTemplate.Visible = true;
            this.colTemplate.VisibleIndex = 2;
            this.colTemplate.Width = 99;
            // 
            // rimmeeTemplate
            // 
            this.rimmeeTemplate.AutoHeight = false;
            this.rimmeeTemplate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rimmeeTemplate.Name = "rimmeeTemplate";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            // 
            // colIsEnable
            // 
            this.colIsEnable.Caption = "是否启用";
            this.colIsEnable.ColumnEdit = this.riceIsEnable;
            this.colIsEnable.FieldName = "IsEnable";
            this.colIsEnable.Name = "colIsEnable";
            this.colIsEnable.Visible = true;
            this.colIsEnable.VisibleIndex = 4;
            this.colIsEnable.Width = 60;
            // 
            // riceIsEnable
            // 
            this.riceIsEnable.AutoHeight = false;
            this.riceIsEnable.Name = "riceIsEnable";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 274);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "销售小票模版：";
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.pc_Right);
            this.Controls.Add(this.pc_Left);
            this.Controls.Add(this.gc_Para);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(748, 770);
            this.Resize += new System.EventHandler(this.F001C002_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Team)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Team)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Para)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Para)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Left)).EndInit();
            this.pc_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Down)).EndInit();
            this.pc_Down.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Sto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Right)).EndInit();
            this.pc_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PosPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_PosBillHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_PosBillBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimmeeTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceIsEnable)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl gc_Sto;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Sto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Pos;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private P001.M010.RepositoryItemPopupContainerEditBase popupContainerEdit;
        private DevExpress.XtraGrid.GridControl gc_Team;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Team;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamName;
        private DevExpress.XtraGrid.GridControl gc_Para;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Para;
        private DevExpress.XtraGrid.Columns.GridColumn colParaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colParaName;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultTag;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIsModify;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl pc_Left;
        private DevExpress.XtraEditors.PanelControl pc_Down;
        private DevExpress.XtraEditors.PanelControl pc_Right;
        private DevExpress.XtraEditors.PopupContainerEdit pceb_Sto;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraGrid.GridControl gcStorage;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStorage;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName2;
        private DevExpress.XtraEditors.SimpleButton btn_Full;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btn_CopyTeam;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_PosPrinter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit me_PosBillHeader;
        private DevExpress.XtraEditors.MemoEdit me_PosBillBottom;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl gc_Print;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Print;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit rimmeeTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceIsEnable;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
    }
}
