/*
 * Shows the users kept in the shared DataSet's FOT_User table in a read-only grid, with the
 * current row's location name below, and lets one be reactivated. LoadControl binds the grid and
 * text box to one BindingSource; ShowControl fills the table if it is empty and filters it to
 * deleted rows. The Activate button then clears the flag on the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using HX.PublicModule;
using P001.M010;
using RemotingUtility;

namespace P005.M050
{
    public partial class F001C008 : ModuleControl
    {
        public F001C008()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DataSet goes to the base class, whose ds field the bindings read; da is kept for the
        /// load in ShowControl.
        /// </summary>
        public F001C008(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载数据绑定
        /// </summary>
        public override void LoadControl()
        {
            //绑定数据源
            bsUser.DataSource = ds;
            bsUser.DataMember = "FOT_User";
            gc_User.DataSource = bsUser;

            //绑定文本框
            txt_LocName.DataBindings.Add(new Binding("Text", bsUser, "LocName", true));

            gv_User.KeyDown += new KeyEventHandler(FormKeyDown);
            GridViewObjs = new object[] { gv_User };
            BindingSourceObjs = new object[] { bsUser };
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the Email cell of the last row calls the base Add and returns focus
                    // to UserCode on the last row; any exception here is ignored.
                    if (gv_User.FocusedColumn.FieldName == "Email" && gv_User.IsLastRow)
                    {
                        Add();
                        gv_User.MoveLast();
                        gv_User.FocusedColumn = gv_User.Columns["UserCode"];
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示时刷新数据源
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // The query runs only while the table is empty, so on later shows rows already
                // held, with any edits, are kept as they are.
                if (ds.Tables["FOT_User"].Rows.Count == 0)
                {
                    string strSql = "Select FOT_User.*, FOT_Location.LocName AS LocName "
                                    + " From FOT_User"
                                    + " Left Join FOT_Location On FOT_User.LocID = FOT_Location.LocID";
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_User", strSql));
                }
                // Set on every show, so the grid lists only rows whose IsDeleted is true.
                bsUser.Filter = "IsDeleted = true";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Active_Click(object sender, EventArgs e)
        {
            if (bsUser.Current != null)
            {
                // Under that filter, clearing the flag drops the row from the view and Current
                // moves on to another row.
                DataRowView DRV = (DataRowView)bsUser.Current;
                DRV["IsDeleted"] = false;
            }
        }
    }
}
