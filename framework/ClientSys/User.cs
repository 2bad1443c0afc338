/*
 * Keeps the signed-in session in static fields that the start fills and other code reads. It also
 * holds a factory that returns a proxy for the remote data service at the URL set in App.config.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;
using RemotingUtility;

namespace ClientSys
{
    /// <summary>The signed-in user's session, filled by the start.</summary>
    public static class User
    {
        /// <summary>
        /// Set to the machine name here and set again by SignIn.
        /// </summary>
        public static string HostName = Environment.MachineName;
        public static string UserID;
        public static string UserName;
        public static string LocationID;
        public static string LocationCode;
        public static string LocationName;
        public static string OrganizationID;
        public static string OrganizationCode;
        public static string OrganizationName;
        public static int PageSize = 100;
        public static int InitPageSize = 100;
        public static DateTime Date = DateTime.Now;
        public static DateTime DDate = DateTime.Today;
        public static Form ParentForm;
        public static bool IsSys;

        public static class RemotingFactory
        {
            /// <summary>The data server's URL; the start sets it from App.config (setting DataServerUrl).</summary>
            public static string Url = ConfigurationManager.AppSettings["DataServerUrl"];

            public static IRDataAccess CreatePDataAccess()
            {
                // The lock stops two threads from both registering a channel, and the check skips
                // registration once any TCP channel exists; registering a second channel under the
                // same name would throw.
                lock (typeof(RemotingFactory))
                    if (!ChannelServices.RegisteredChannels.Any(c => c is TcpChannel || c is TcpClientChannel))
                        ChannelServices.RegisterChannel(new TcpClientChannel(), false);
                // GetObject only builds a proxy, and nothing is sent until a method is called on
                // it.
                return (IRDataAccess)Activator.GetObject(typeof(IRDataAccess), Url);
            }
        }
    }
}
