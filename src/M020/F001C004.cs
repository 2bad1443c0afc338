/*
 * Lets the user choose which users may access one storage location, using a two-pane permission
 * editor. SetSto stores the storage id and shows its code and name. ShowControl then loads that
 * storage's user links and the user list into the shared dataset and hands both tables to the
 * editor. Save calls GetTable on the editor and re-selects the storage's rows. SetSto must run
 * first, since the id starts at -1.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;

namespace P005.M020
{
    public partial class F001C004 : HX.PublicModule.ModuleControl
    {
        /// <summary>
        /// -1 means no storage is chosen, and Save skips its work while the id holds this value.
        /// </summary>
        private int stoid = -1;
        private string stoname = "";

        private RemotingUtility.IRDataAccess da = null;

        public F001C004()
        {
            InitializeComponent();
        }

        public F001C004(RemotingUtility.IRDataAccess da, System.Data.DataSet ds)
            : base(ds)
        {
            InitializeComponent();

            this.da = da;
        }

        public override void LoadControl()
        {

        }

        public override void ShowControl()
        {
            try
            {
                System.Data.DataRow[] drs = ds.Tables["FOR_UserStorage"].Select("StoID = '" + stoid + "'");
                // Links come from the server only when the dataset has no rows for this storage
                // yet, so a repeat call reuses the cached rows.
                if (drs.Length == 0) ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_UserStorage",
                    "Select FOR_UserStorage.*, FOT_User.UserCode,FOT_User.UserName From FOR_UserStorage inner join FOT_User on FOT_User.UserID= FOR_UserStorage.UserID where FOR_UserStorage.StoID = '" + stoid + "'"));
                // The user list is loaded only when the table is empty, and only users with
                // IsDeleted = 0 are included.
                if (ds.Tables["FOT_User"].Rows.Count == 0) ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_User", "Select UserID,UserCode,UserName From FOT_User where IsDeleted = 0"));

                permissionSetting.StartLeftTable = ds.Tables["FOT_User"];
                permissionSetting.StartRightTable = ds.Tables["FOR_UserStorage"];
                // Rows added to this table later default to the current storage id.
                ds.Tables["FOR_UserStorage"].Columns["StoID"].DefaultValue = stoid;

                permissionSetting.DRResult = ds.Tables["FOR_UserStorage"].Select("StoID = '" + stoid + "'");

                permissionSetting.SetTable("UserID", new string[] { "UserID", "UserCode", "UserName" }, new string[] { "UserID", "UserCode", "UserName", "IsOperated" });
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void SetSto(int stoid, string stoname, string stocode)
        {
            this.stoid = stoid;
            this.stoname = stoname;
            // For example, code "A1" and name "Main" show as "A1－Main", while an empty code shows
            // just "Main".
            txt_Sto.Text = stocode == "" ? stoname : stocode + "－" + stoname;
        }

        public override bool Save()
        {
            try
            {
                if (this.stoid != -1)
                {
                    permissionSetting.GetTable("UserID", new string[] { "UserID", "UserCode", "UserName", "IsOperated" }, new string[] { "IsOperated" });
                    // DRResult is re-selected so that it reflects the table after GetTable has
                    // run.
                    permissionSetting.DRResult = ds.Tables["FOR_UserStorage"].Select("StoID = '" + stoid + "'");
                }

                return true;
            }
            catch
            {
                // Any exception becomes a false result, and no message is shown.
                return false;
            }
        }
    }
}
