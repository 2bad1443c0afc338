/*
 * Edits FGD_BrandMidType rows in a grid, each tied to a row of FGD_BrandBigType. ShowControl loads
 * rows that are not deleted through da while the table is empty, joining in the parent's Name and
 * HelpCode as BBTypeName and BBTypeHelpCode. LoadControl binds the grid through bsBrandMidType,
 * hooks ColumnChanged and KeyDown, and registers a SelectDataInfo under "BBTypeName" that the
 * KeyDown handler opens through SelectModulesMgr. Enter moves from Name to the parent column, then
 * to the next row, and calls Add on the last row. The shared flag field suppresses ColumnChanged
 * handling while HelpCode is rewritten, and it is also set around the selection form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;
using HX.PublicModule;
using System.Collections.Generic;

namespace P005.M080
{
    public partial class F003C003 : HX.PublicModule.ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_BrandMidType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BrandMidType;
        private DevExpress.XtraGrid.Columns.GridColumn colHelpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueBBType;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeName;
        /// <summary>
        /// Select-popup settings keyed by name; only the "BBTypeName" entry is added, in
        /// LoadControl, and FormKeyDown reads it back.
        /// </summary>
        Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();
        private IRDataAccess da = null;
        private BindingSource bsBrandMidType = new BindingSource();
        /// <summary>
        /// Shared by the ColumnChanged handler and FormKeyDown; the handler clears it after every
        /// event, so a true value suppresses only the next single column change.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// The left join keeps mid types whose BBTypeID has no matching big type; their BBTypeName
        /// and BBTypeHelpCode come back null.
        /// </summary>
        string sql = "select FGD_BrandMidType.*, FGD_BrandBigType.Name BBTypeName, FGD_BrandBigType.HelpCode BBTypeHelpCode \n"
             + " from FGD_BrandMidType left join FGD_BrandBigType on FGD_BrandBigType.ID=FGD_BrandMidType.BBTypeID where FGD_BrandMidType.IsDeleted = 0";

        public F003C003()
        {
            InitializeComponent();
        }

        public F003C003(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #region 初始化

        public override void LoadControl()
        {
            bsBrandMidType.DataSource = ds;
            bsBrandMidType.DataMember = "FGD_BrandMidType";
            gc_BrandMidType.DataSource = bsBrandMidType;

            this.gv_BrandMidType.KeyDown += new KeyEventHandler(FormKeyDown);

            // The lookup editor lists FGD_BrandBigType rows from the same DataSet, showing Name
            // and keeping ID as its value.
            this.rilueBBType.DataSource = ds.Tables["FGD_BrandBigType"];

            this.GridViewObjs = new object[] { gv_BrandMidType };
            this.BindingSourceObjs = new object[] { bsBrandMidType };

            // Must run before Enter is handled in the parent column, because FormKeyDown indexes
            // the dictionary directly, and a missing key would throw into its empty catch.
            dictSMI["BBTypeName"] = new SelectDataInfo(SelectPopupType.SM_TYPEBRAND, bsBrandMidType, ""); //大类

            // 绑定数据改变触发事件
            ds.Tables["FGD_BrandMidType"].ColumnChanged += new DataColumnChangeEventHandler(F003C003_ColumnChanged);
        }
        /// <summary>
        /// 字段变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F003C003_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Besides the HelpCode rewrites below, FormKeyDown sets flag before opening the
            // selection form, so the first column change that follows is skipped here.
            if (!flag)
            {
                if (e.Column.ColumnName == "HelpCode") //助记码
                {
                    if (e.Row["HelpCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["HelpCode"] = e.Row["HelpCode"].ToString().ToUpper();
                    }
                }
                // A Name change replaces HelpCode with the code derived from Name; the nested
                // event is skipped, so that value is not uppercased here.
                if (e.Column.ColumnName == "Name") //助记码
                {
                    flag = true;
                    e.Row["HelpCode"] = ClientUtility.HelpCode.getHelpCode(e.Row["Name"].ToString());
                }
                gv_BrandMidType.CloseEditor();
            }
            flag = false;
        }
        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    //获得当前焦点行，列
                    if (gv_BrandMidType.FocusedColumn.FieldName == "Name")
                    {
                        gv_BrandMidType.FocusedColumn = gv_BrandMidType.Columns["BBTypeHelpCode"];
                    }
                    else if (gv_BrandMidType.FocusedColumn.FieldName == "BBTypeHelpCode") //大类
                    {
                        SelectDataInfo ps = (SelectDataInfo)dictSMI["BBTypeName"];
                        string value = "";
                        // EditingValue is the text in the open editor and becomes the search
                        // value; if it is null, ToString throws and the catch ends the handler.
                        if (gv_BrandMidType.EditingValue.ToString() != "")
                            value = gv_BrandMidType.EditingValue.ToString();
                        flag = true;
                        // A false return leads to the prompt; on OK the selection and the cell are
                        // cleared, but with either answer the code below still moves to the next
                        // row.
                        if (!SelectModulesMgr.ShowSelectForm(ps, value))
                        {
                            if (MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                            {
                                SelectModulesMgr.SetSelectNull(ps);
                                gv_BrandMidType.EditingValue = "";
                                flag = false;
                            }
                        }
                        // On the last row, Add appends a blank row and focus moves to it;
                        // otherwise the next existing row is focused. In both cases focus lands on
                        // Name.
                        if (gv_BrandMidType.IsLastRow)
                        {
                            Add();
                            gv_BrandMidType.MoveLast();
                        }
                        else
                        {
                            gv_BrandMidType.MoveNext();
                        }
                        gv_BrandMidType.FocusedColumn = gv_BrandMidType.Columns["Name"];
                        // Cleared here as well, in case no column changed while the form was open.
                        flag = false;
                    }
                    else
                    {
                        // From any other column, such as HelpCode, Enter goes to the Name cell of
                        // the next row and appends a row at the end.
                        if (gv_BrandMidType.IsLastRow)
                        {
                            Add();
                            gv_BrandMidType.MoveLast();
                        }
                        else
                        {
                            gv_BrandMidType.MoveNext();
                        }
                        gv_BrandMidType.FocusedColumn = gv_BrandMidType.Columns["Name"];
                    }
                }
            }
            catch
            { }
        }

        public override void ShowControl()
        {
            try
            {
                // Fetched only while the table is empty, so unsaved edits survive when the control
                // is shown again; Merge adds the rows, with their joined parent columns, into the
                // shared DataSet.
                if (ds.Tables["FGD_BrandMidType"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_BrandMidType", sql));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 菜单操作
        public override void Add()
        {
            try
            {
                DataRow dr = ds.Tables["FGD_BrandMidType"].NewRow();
                // If the ID request throws, the empty catch drops the new row without a message;
                // BBTypeID is not set here.
                dr["ID"] = da.GetTableID(ClientSys.User.HostName, "FGD_BrandMidType");
                dr["HelpCode"] = "";
                dr["Name"] = "";
                dr["IsDeleted"] = false;
                ds.Tables["FGD_BrandMidType"].Rows.Add(dr);
                gv_BrandMidType.MoveLast();
            }
            catch
            { }
        }

        public override void Delete()
        {
            try
            {
                DialogResult dg = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dg == DialogResult.OK)
                {
                    F003 CheckF003 = new F003();//判断是否数据已使用
                    // Removal needs a current row and a true result from CheckDeleteData for key
                    // field "BMTypeID"; otherwise nothing changes.
                    if (bsBrandMidType.Current != null && CheckF003.CheckDeleteData(bsBrandMidType, "BMTypeID"))
                    {
                        bsBrandMidType.RemoveCurrent();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 导出ExcelToolStripMenuItem
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports what the grid view shows, passing the fixed code "5080".
            ExportDetailToExcel(gv_BrandMidType, "5080");
        }
        #endregion
    }
}
