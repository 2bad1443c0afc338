/*
 * Lets one user's brand access be edited on a shared DataSet. SetUser picks the user, and
 * ShowControl loads that user's FOR_UserBrand rows plus the brand list, then hands both tables to
 * permissionSetting. Save reads the component's choices back and refreshes DRResult. SetUser must
 * run before ShowControl; otherwise the query runs with userid -1.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;
using ClientUtility;

namespace P005.M050
{
    /// <summary>
    /// 品牌权限设置
    /// </summary>
    public partial class F001C006 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// -1 means no user has been chosen; Save skips collecting changes while it holds.
        /// </summary>
        int userid = -1;
        string username = "";

        /// <summary>
        /// 远程数据访问处理组件
        /// </summary>
        IRDataAccess da = null;

        public F001C006()
        {
            InitializeComponent();
        }
        public F001C006(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            // 保存传递的远程数据访问组件对象引用值
            this.da = da;
        }

        //加载控件
        public override void LoadControl()
        {

        }

        //显示控件
        public override void ShowControl()
        {
            try
            {
                // Cleared before merging so rows from a previously shown user do not stay mixed
                // with this user's rows.
                ds.Tables["FOR_UserBrand"].Clear();
                ds.Merge(da.DataSetLoad(User.HostName,
               "FOR_UserBrand",
               "Select FOR_UserBrand.*, FGD_Brand.HelpCode AS BraHelpCode,FGD_Brand.Name AS BraName From FOR_UserBrand inner join FGD_Brand on FGD_Brand.ID= FOR_UserBrand.BraID where FOR_UserBrand.UserID = '" + userid + "'"));

                // The brand list is fetched only while the table is empty, so later calls reuse
                // the rows already loaded.
                if (ds.Tables["FGD_Brand"].Rows.Count == 0)
                {
                    ds.Merge(da.DataSetLoad(User.HostName,
                   "FGD_Brand",
                   "Select ID as BraID,HelpCode as BraHelpCode,Name as BraName From FGD_Brand where IsDeleted = 0"));
                }

                permissionSetting.StartLeftTable = ds.Tables["FGD_Brand"];
                permissionSetting.StartRightTable = ds.Tables["FOR_UserBrand"];

                // New rows added for granted brands then carry the current user's ID without
                // setting it row by row.
                ds.Tables["FOR_UserBrand"].Columns["UserID"].DefaultValue = userid;

                permissionSetting.DRResult = ds.Tables["FOR_UserBrand"].Select("UserID = '" + userid + "'");

                permissionSetting.SetTable("BraID", new string[] { "BraID", "BraHelpCode", "BraName" }, new string[] { "BraID", "BraHelpCode", "BraName" });
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 设置要进行权限设置的用户
        /// </summary>
        /// <param name="userid">用户ID</param>
        /// <param name="username">用户名称</param>
        /// <param name="usercode">用户代码</param>
        public void SetUser(int userid, string username, string usercode)
        {
            this.userid = userid;
            this.username = username;
            // With usercode "A01" and username "N", this shows "A01－N"; an empty code shows just
            // "N".
            txt_User.Text = usercode == "" ? username : usercode + "－" + username;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>保存成功返回true,失败返回false</returns>
        public override bool Save()
        {
            try
            {
                if (userid != -1)
                {
                    // Pulls the component's edited selection, matched on BraID, into the tables
                    // before the result rows are taken again.
                    permissionSetting.GetTable("BraID", new string[] { "BraID", "BraHelpCode", "BraName" }, null);

                    // 获得所有修改
                    permissionSetting.DRResult = ds.Tables["FOR_UserBrand"].Select("UserID = '" + userid + "'");
                }
                return true;
            }
            catch
            {
                // Any failure is reported only as false, with no message.
                return false;
            }
        }

    }
}
