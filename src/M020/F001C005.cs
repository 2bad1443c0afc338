/*
 * Maintains the list of stock-move reasons and, for each reason, the storage types goods may leave
 * from and arrive at. ShowControl reloads storage types and reasons, turns each reason's
 * comma-separated storage-type IDs into "Code-Name" display text, and rebuilds the StorageType
 * pick table. Both type columns share one popup checkbox grid. QueryPopUp resets the shared state
 * and ticks the types already chosen, the OK button builds IDList and NameList and sets ResultOK,
 * and QueryResultValue writes them back only when ResultOK is set. Closing with Cancel leaves the
 * cell unchanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using RemotingUtility;
namespace P005.M020
{
    public partial class F001C005 : ModuleControl
    {
        /// <summary>
        /// Data access object, used for loading tables, getting new row IDs and running deletes.
        /// </summary>
        IRDataAccess da = null;
        BindingSource bsMoveReason = new BindingSource();
        /// <summary>
        /// Re-entry guard for F001C005_ColumnChanged, because writing Code inside that handler
        /// raises ColumnChanged again.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// IDList and NameList are filled by OK, read by popupContainerEdit_QueryResultValue and
        /// emptied by popupContainerEdit_QueryPopUp.
        /// </summary>
        String IDList = "";
        String NameList = "";
        /// <summary>
        /// Set only by OK, so a popup closed any other way keeps the cell's old value.
        /// </summary>
        bool ResultOK = false;
        public F001C005() 
        {
            InitializeComponent();
        }
        public F001C005(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        public override void LoadControl()
        {
            bsMoveReason.DataSource = this.ds;
            bsMoveReason.DataMember = "BMD_MoveReason";
            this.gc_MoveReason.DataSource = bsMoveReason;


            // The popup grid binds to the StorageType working table, not to FOD_StorageType, so
            // ticking IsSelected never alters the loaded data.
            gc_Type.DataSource = ds.Tables["StorageType"];

            this.gv_MoveReason.KeyDown += new KeyEventHandler(FormKeyDown);

            this.GridViewObjs = new object[] { gv_MoveReason };
            this.BindingSourceObjs = new object[] { bsMoveReason };

            ds.Tables["BMD_MoveReason"].ColumnChanged += new DataColumnChangeEventHandler(F001C005_ColumnChanged);
        }

        /// <summary>
        /// Upper-cases a non-empty Code. Example: typing "ab" sets flag and writes "AB". That write
        /// fires this handler again, the nested call sees flag true and skips the body, then resets
        /// flag to false.
        /// </summary>
        void F001C005_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                //如果是"Code"列，把输入的字母转为大写
                if (e.Column.ColumnName == "Code")
                {
                    if (e.Row["Code"].ToString() != "")
                    {
                        flag = true;
                        e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
                    }
                }
                this.gv_MoveReason.CloseEditor();
            }
            flag = false;
        }
        /// <summary>
        /// Pressing Enter on the IsMoveRequestSheet column of the last row appends a row and moves
        /// focus to its Code column, so rows can be entered by keyboard alone. Any exception is
        /// swallowed.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv_MoveReason.FocusedColumn.FieldName == "IsMoveRequestSheet"&& this.gv_MoveReason.IsLastRow)
                    {
                        this.Add();
                        this.gv_MoveReason.MoveLast();
                        this.gv_MoveReason.FocusedColumn = this.gv_MoveReason.Columns["Code"]; 
                    }
                }
            }
            catch { }
        }
        public override void ShowControl()
        {
            try
            {
                // Both tables are cleared before Merge, so a reload replaces rows instead of
                // keeping stale ones.
                if (ds.Tables.Contains("FOD_StorageType")) ds.Tables["FOD_StorageType"].Clear();
                if (ds.Tables.Contains("BMD_MoveReason")) ds.Tables["BMD_MoveReason"].Clear();

                this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_StorageType", "select * from FOD_StorageType where IsDeleted = 0"));
                this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMD_MoveReason", "select * from BMD_MoveReason where IsDeleted = 0"));

                //填充选择列表
                for (int i = 0; i < ds.Tables["BMD_MoveReason"].Rows.Count; i++)
                {
                    string[] StoTypeList1 = ds.Tables["BMD_MoveReason"].Rows[i]["FromStoType"].ToString().Split(',');
                    string[] StoTypeList2 = ds.Tables["BMD_MoveReason"].Rows[i]["ToStoType"].ToString().Split(',');

                    string StoTypeList = "";
                    for (int j = 0; j < StoTypeList1.Length; j++)
                    {
                        // The filter is built by putting each ID text between quotes.
                        DataRow[] R = ds.Tables["FOD_StorageType"].Select("ID = '" + StoTypeList1[j] + "'");
                        if (R.Length > 0)
                        {
                            if (StoTypeList == "")
                            {
                                StoTypeList = R[0]["Code"].ToString() + '-' + R[0]["Name"];
                            }
                            else
                            {
                                StoTypeList = StoTypeList + ',' + R[0]["Code"].ToString() + '-' + R[0]["Name"];
                            }
                        }
                        // The column is rewritten after every ID, so it ends up holding the full
                        // joined list once the loop finishes.
                        ds.Tables["BMD_MoveReason"].Rows[i]["FromStoTypeList"] = StoTypeList;
                    }

                    string StoTypeList4 = "";
                    for (int j = 0; j < StoTypeList2.Length; j++)
                    {
                        DataRow[] R = ds.Tables["FOD_StorageType"].Select("ID = '" + StoTypeList2[j] + "'");
                        if (R.Length > 0)
                        {
                            if (StoTypeList4 == "")
                            {
                                StoTypeList4 = R[0]["Code"].ToString() + '-' + R[0]["Name"];
                            }
                            else
                            {
                                StoTypeList4 = StoTypeList4 + ',' + R[0]["Code"].ToString() + '-' + R[0]["Name"];
                            }
                        }
                        ds.Tables["BMD_MoveReason"].Rows[i]["ToStoTypeList"] = StoTypeList4;
                    }
                }

                //填充仓库类型表
                ds.Tables["StorageType"].Clear();
                for (int i = 0; i < ds.Tables["FOD_StorageType"].Rows.Count; i++)
                {
                    DataRow R = ds.Tables["StorageType"].NewRow();
                    R["ID"] = ds.Tables["FOD_StorageType"].Rows[i]["ID"];
                    R["Code"] = ds.Tables["FOD_StorageType"].Rows[i]["Code"];
                    R["Name"] = ds.Tables["FOD_StorageType"].Rows[i]["Name"];
                    R["IsSelected"] = false;
                    ds.Tables["StorageType"].Rows.Add(R);
                }
                // Marks all rows unchanged, so the derived FromStoTypeList and ToStoTypeList
                // values and the rebuilt StorageType rows do not count as pending edits.
                ds.AcceptChanges();
            }
            catch { }
        }

        /// <summary>
        /// Appends a reason row whose ID comes from the server. Code and Name start as empty
        /// strings, and FromStoType and ToStoType are not set here.
        /// </summary>
        public override void Add()
        {
            DataRow R = ds.Tables["BMD_MoveReason"].NewRow();
            R["ID"] = da.GetTableID(ClientSys.User.HostName, "BMD_MoveReason");
            R["Code"] = "";
            R["Name"] = "";
            R["IsMoveRequestSheet"] = false;
            R["IsDeleted"] = false;
            ds.Tables["BMD_MoveReason"].Rows.Add(R);
            gv_MoveReason.MoveLast();
        }

        /// <summary>
        /// After the user confirms, deletes the focused reason straight from the database, and only
        /// when its ID parses as a long. A non-numeric ID does nothing. ShowControl then reloads
        /// every table, which drops any unsaved edits in other rows.
        /// </summary>
        public override void Delete()
        {
            try 
            {
                DialogResult Result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (Result == DialogResult.OK)
                {
                    if (bsMoveReason.Current != null)
                    {
                        String ID = this.gv_MoveReason.GetDataRow(this.gv_MoveReason.FocusedRowHandle)["ID"].ToString();
                        long NumericID;
                        if (long.TryParse(ID, out NumericID))
                        {
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from BMD_MoveReason where id=" + NumericID);
                            ShowControl();
                        }
                    }
                }
            }
            catch { }
        }

        #region 选择类型弹出窗

        /// <summary>
        /// Runs before the popup opens. Because both type columns share this editor, the focused
        /// column decides which ID field is read, and any column other than FromStoTypeList maps to
        /// ToStoType. A type is ticked when its ID exactly matches one of the comma-separated
        /// entries.
        /// </summary>
        private void popupContainerEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            IDList = "";
            NameList = "";
            ResultOK = false;

            string FieldName = this.gv_MoveReason.FocusedColumn.FieldName;
            string FieldName2 = "";
            if (FieldName == "FromStoTypeList")
            {
                FieldName2 = "FromStoType";
            }
            else
            {
                FieldName2 = "ToStoType";
            }


            DataRowView R = (DataRowView)bsMoveReason.Current;
            string[] TypeList = R[FieldName2].ToString().Split(',');
            for (int i = 0; i < ds.Tables["StorageType"].Rows.Count; i++)
            {
                bool IsSelected = false;
                foreach (String m in TypeList)
                {
                    if (ds.Tables["StorageType"].Rows[i]["ID"].ToString() == m)
                    {
                        IsSelected = true;
                        break;
                    }
                }
                ds.Tables["StorageType"].Rows[i]["IsSelected"] = IsSelected;
            }
        }

        /// <summary>
        /// Runs when the popup closes. Only after OK does it store the ID list in the hidden ID
        /// field and the display text in the focused column. It also sets e.Value so the editor
        /// shows the new text, then clears ResultOK so a later close cannot reapply it.
        /// </summary>
        private void popupContainerEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (ResultOK)
            {
                string FieldName = this.gv_MoveReason.FocusedColumn.FieldName;
                string FieldName2 = "";
                if (FieldName == "FromStoTypeList")
                {
                    FieldName2 = "FromStoType";
                }
                else
                {
                    FieldName2 = "ToStoType";
                }

                DataRowView R = (DataRowView)bsMoveReason.Current;
                R[FieldName2] = IDList;
                R[FieldName] = NameList;
                e.Value = NameList;
                ResultOK = false;
            }

        }

        /// <summary>
        /// OwnerEdit is null when no popup is open, so this does nothing then.
        /// </summary>
        private void ClosePopup()
        {
            if (popupContainerControl.OwnerEdit != null) popupContainerControl.OwnerEdit.ClosePopup();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            OK();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Joins every ticked type in StorageType row order, not click order, for example IDs "3,7"
        /// and names "A1-Raw,B2-Fin". It appends to IDList and NameList, so it relies on QueryPopUp
        /// having emptied them. Ticking nothing gives empty strings, which clear the field.
        /// </summary>
        public virtual void OK()
        {
            for (int i = 0; i < ds.Tables["StorageType"].Rows.Count; i++)
            {
                if (Convert.ToBoolean(ds.Tables["StorageType"].Rows[i]["IsSelected"]))
                {
                    if (IDList == "")
                    {
                        IDList = ds.Tables["StorageType"].Rows[i]["ID"].ToString();
                    }
                    else
                    {
                        IDList = IDList + "," + ds.Tables["StorageType"].Rows[i]["ID"].ToString();
                    }

                    if (NameList == "")
                    {
                        NameList = ds.Tables["StorageType"].Rows[i]["Code"].ToString() + '-' + ds.Tables["StorageType"].Rows[i]["Name"];
                    }
                    else
                    {
                        NameList = NameList + "," + ds.Tables["StorageType"].Rows[i]["Code"] + '-' + ds.Tables["StorageType"].Rows[i]["Name"];
                    }
                }
            }
            ResultOK = true;
            ClosePopup();
        }
        
        #endregion
    }
}
