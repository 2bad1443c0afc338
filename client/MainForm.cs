/*
 * Builds the MDI main window after sign-in, since the caption reads the user and location from
 * ClientSys.User. The first menu gets one item for each Screen.All entry whose TypeName resolves
 * in the P005 assembly, and clicking an item opens that screen's form as a maximized child.
 */
using System;
using System.Windows.Forms;

namespace Client
{
    /// <summary>The main MDI window: one menu entry for each P005 screen in the build.</summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            Text = "P005 - " + ClientSys.User.UserName + " @ " + ClientSys.User.LocationName;
            IsMdiContainer = true;
            Bounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem screens = new ToolStripMenuItem("基础资料");
            foreach (Screen s in Screen.All)
            {
                if (FormType(s) == null) continue;
                // A fresh local for each iteration, so each click delegate captures its own entry.
                Screen screen = s;
                screens.DropDownItems.Add(s.Title, null, delegate { Open(screen); });
            }
            menu.Items.Add(screens);
            menu.Items.Add(new ToolStripMenuItem("窗口") { Name = "Windows" });
            MainMenuStrip = menu;
            // Items[1] is the 窗口 entry added just above; as MdiWindowListItem it lists the open
            // child windows.
            menu.MdiWindowListItem = (ToolStripMenuItem)menu.Items[1];
            Controls.Add(menu);
        }

        public static Type FormType(Screen s)
        {
            // The assembly is loaded by name on each call; GetType returns null for an absent
            // type, which makes the constructor skip that entry.
            return System.Reflection.Assembly.Load("P005").GetType(s.TypeName);
        }

        /// <summary>Creates the screen's form, makes it an MDI child and shows it.</summary>
        public Form Open(Screen s)
        {
            Form f = (Form)Activator.CreateInstance(FormType(s), s.Args);
            f.MdiParent = this;
            f.WindowState = FormWindowState.Maximized;
            f.Show();
            return f;
        }
    }
}
