using System.Windows.Forms;
using Client;
using Screen = Client.Screen;

namespace P005.Tests
{
    /// <summary>Signs in once per run, as the start does, against the in-process data server.</summary>
    public static class Session
    {
        static MainForm main;

        public static void SignIn()
        {
            if (main != null) return;
            ServerFixture.Start();
            Program.SignIn("admin");
            main = new MainForm();
            ClientSys.User.ParentForm = main;
            main.WindowState = FormWindowState.Normal;
            main.Show();
        }

        /// <summary>Opens a screen through its menu entry (named by its form's type or its title), as the user does.</summary>
        public static Form Open(string typeNameOrTitle)
        {
            SignIn();
            foreach (Screen s in Screen.All)
                if (s.TypeName == typeNameOrTitle || s.Title == typeNameOrTitle) { Form f = main.Open(s); Application.DoEvents(); return f; }
            throw new System.ArgumentException("no menu entry for " + typeNameOrTitle);
        }
    }
}
