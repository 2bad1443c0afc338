/*
 * Lets a user edit which storages a location may access, through a two-pane PermissionSetting
 * control backed by tables in the shared DataSet. SetLoc must run before ShowControl or Save;
 * until then locid stays -1. ShowControl fills the DataSet from the server when rows are missing
 * and gives the control the storage table and the location–storage table. Save has the control
 * write its right pane back into the location–storage rows, then refreshes DRResult.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;
using P001.M020;
namespace P005.M010
{
    public partial class F001C006 : ModuleControl
    {
        /// <summary>
        /// -1 means no location has been set; Save writes nothing while it holds.
        /// </summary>
        private int locid = -1;
        private string locname = "";
        private IRDataAccess da = null;
        public F001C006()
        {
            InitializeComponent();
        }
        public F001C006(IRDataAccess da, DataSet ds)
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
                // The server is queried only when the DataSet holds no rows for this location, so
                // showing the control again reuses rows already merged.
                DataRow[] drs = ds.Tables["FOR_LocationStorage"].Select("LocID = '" + locid + "'");
                if (drs.Length == 0)
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOR_LocationStorage", "Select FOR_LocationStorage.*, FOT_Storage.StoCode,FOT_Storage.StoName From FOR_LocationStorage inner join FOT_Storage on FOT_Storage.StoID= FOR_LocationStorage.StoID where FOR_LocationStorage.LocID = '" + locid + "'"));

                if (ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Storage", "Select FOT_Storage.StoID,StoCode,StoName from FOT_Storage where FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0 "));
                }

                permissionSetting.StartLeftTable = ds.Tables["FOT_Storage"];
                permissionSetting.StartRightTable = ds.Tables["FOR_LocationStorage"];

                // Rows that the control adds to this table get the current location as their
                // LocID.
                ds.Tables["FOR_LocationStorage"].Columns["LocID"].DefaultValue = locid;

                // DRResult is limited to this location's rows because the table can also hold
                // other locations' rows.
                permissionSetting.DRResult = ds.Tables["FOR_LocationStorage"].Select("LocID = '" + locid + "'");
                permissionSetting.SetTable("StoID", new string[] { "StoID", "StoCode", "StoName" }, new string[] { "StoID", "StoCode", "StoName", "IsOperated" });
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void SetLoc(int locid, string locname, string loccode)
        {
            this.locid = locid;
            this.locname = locname;
            // Code "A1" and name "Main" give "A1－Main"; an empty code shows the name alone.
            txt_Loc.Text = (loccode == "" ? locname : loccode + "－" + locname);
        }

        public override bool Save()
        {
            try
            {
                if (locid != -1)
                {
                    permissionSetting.GetTable("StoID", new string[] { "StoID", "StoCode", "StoName", "IsOperated" }, new string[] { "IsOperated" });
                    permissionSetting.DRResult = ds.Tables["FOR_LocationStorage"].Select("LocID = '" + locid + "'");
                }
                return true;
            }
            catch
            {
                // Any exception from GetTable is swallowed and reported only as false.
                return false;
            }
        }
    }
}
