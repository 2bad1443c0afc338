/*
 * Starts the client: a handler for UI-thread exceptions, sign-in as the App.config UserCode, then
 * the main window, stored in User.ParentForm before the message loop runs. SignIn reads every
 * undeleted user with their location and organization through the remote data service, fills the
 * static User session from the matching row and then loads permissions, which need User.UserID
 * already set.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using ClientUtility;
using ClientSys;

namespace Client
{
    /// <summary>The start: signs in as the user App.config names and opens the main window.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Turns an unhandled exception on the UI thread into a message box instead of ending
            // the program; SignIn runs before Application.Run, so its exceptions are not caught
            // here.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            SignIn(ConfigurationManager.AppSettings["UserCode"]);
            MainForm main = new MainForm();
            User.ParentForm = main;
            Application.Run(main);
        }

        /// <summary>Fills ClientSys.User from FOT_User and loads the user's rights.</summary>
        public static void SignIn(string userCode)
        {
            RemotingUtility.IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
            DataTable users = da.DataSetLoad(User.HostName, "FOT_User",
                "select u.UserID, u.UserCode, u.UserName, u.IsSys, l.LocID, l.LocCode, l.LocName, o.OrgID, o.OrgCode, o.OrgName " +
                "from FOT_User u left join FOT_Location l on l.LocID = u.LocID left join FOT_Organization o on o.OrgID = l.OrgID " +
                "where u.IsDeleted = 0").Tables["FOT_User"];
            DataRow me = null;
            // Codes are compared case-insensitively against every row; if a code repeats, the last
            // matching row wins.
            foreach (DataRow r in users.Rows)
                if (string.Equals(r["UserCode"].ToString(), userCode, StringComparison.OrdinalIgnoreCase)) me = r;
            if (me == null) throw new ApplicationException("用户不存在: " + userCode);
            User.UserID = me["UserID"].ToString();
            User.UserName = me["UserName"].ToString();
            // A NULL IsSys counts as false.
            User.IsSys = me["IsSys"] != DBNull.Value && Convert.ToBoolean(me["IsSys"]);
            User.LocationID = me["LocID"].ToString();
            User.LocationCode = me["LocCode"].ToString();
            User.LocationName = me["LocName"].ToString();
            User.OrganizationID = me["OrgID"].ToString();
            User.OrganizationCode = me["OrgCode"].ToString();
            User.OrganizationName = me["OrgName"].ToString();
            User.HostName = Environment.MachineName;
            User.Date = DateTime.Now;
            User.DDate = DateTime.Today;
            PermissionManage.LoadPermission();
        }
    }
}
