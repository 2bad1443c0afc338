using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HX.PublicModule;
using Xunit;

namespace P005.Tests
{
    /// <summary>Helpers the module tests share (imported with using static; a test class's own member of the same name takes precedence).</summary>
    static class TestUtil
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static string Code() => Guid.NewGuid().ToString("N").Substring(0, 8);
        internal static RemotingUtility.IRDataAccess Da() => ClientSys.User.RemotingFactory.CreatePDataAccess();
        internal static DataTable Read(string table, string sql) => Da().DataSetLoad("test", table, sql).Tables[table];
        internal static DataTable Read(string sql) => Da().DataSetLoad("test", "T", sql).Tables["T"];
        internal static DataRow Last(DataTable t) => t.Rows.Cast<DataRow>().Last(r => r.RowState != DataRowState.Deleted);

        /// <summary>The field name of o, declared on its type or a base type.</summary>
        internal static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);

        internal static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Runs act, answering each message box it shows with answer; returns the messages' texts.</summary>
        internal static List<string> Answer(DialogResult answer, Action act)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal && f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(f, "msgbox_text"));
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            try { act(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Runs act; each message box is answered with answer and, when the modal form of type T opens, drive runs on it once. Returns the messages' texts.</summary>
        internal static List<string> Run<T>(DialogResult answer, Action<T> drive, Action act) where T : Form
        {
            var texts = new List<string>();
            bool driven = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.Modal && f.GetType().Name == "MessageBoxForm") { texts.Add(Get<string>(f, "msgbox_text")); f.DialogResult = answer; }
                    else if (drive != null && f is T && f.Visible && !driven) { driven = true; f.BeginInvoke((Action)(() => drive((T)f))); }
                }
            };
            timer.Start();
            try { act(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (drive != null) Assert.True(driven, typeof(T).Name + " was not shown");
            return texts;
        }

        /// <summary>Run with message boxes answered OK.</summary>
        internal static List<string> WithDialog<T>(Action<T> drive, Action act) where T : Form => Run(DialogResult.OK, drive, act);

        /// <summary>Runs a; each form of type T that opens meanwhile is handed to handle once, message boxes get answer. Returns the messages.</summary>
        internal static List<string> Modal<T>(Action a, Action<T> handle, DialogResult answer = DialogResult.OK) where T : Form
        {
            var said = new List<string>();
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        said.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (f is T && done.Add(f))
                    {
                        timer.Stop();
                        try { handle((T)f); } finally { timer.Start(); }
                    }
                }
            };
            timer.Start();
            try { a(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return said;
        }

        /// <summary>Closes f, answering its question with No, and disposes it.</summary>
        internal static void Close(Form f)
        {
            Modal<Form>(f.Close, x => { }, DialogResult.No);
            f.Dispose();
        }

        /// <summary>Clicks the toolbar button name (Add, Delete, Search...), which must be on the toolbar of the current tab.</summary>
        internal static void Tool(FormBase f, string name)
        {
            var b = ((Dictionary<string, ToolStripButton>)typeof(FormBase).GetField("buttons", Any).GetValue(f))[name];
            Assert.True(b.Available, name + " is not on the toolbar");
            b.PerformClick();
        }

        internal static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        /// <summary>The grid inside a GridControl, as the user's mouse and keys reach it.</summary>
        internal static DataGridView Grid(DevExpress.XtraGrid.GridControl gc) => gc.Controls.OfType<DataGridView>().Single();

        /// <summary>The index of the grid's column showing field.</summary>
        internal static int Col(DataGridView g, string field) => g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index;

        /// <summary>The index of the grid's row whose field holds value.</summary>
        internal static int RowOf(DevExpress.XtraGrid.GridControl gc, string field, object value) =>
            Grid(gc).Rows.Cast<DataGridViewRow>().Single(r => Equals(((DataRowView)r.DataBoundItem)[field], value)).Index;

        /// <summary>A left click on the cell of row and field (focusing the grid first), as the mouse gives it.</summary>
        internal static void ClickCell(DevExpress.XtraGrid.GridControl gc, int row, string field)
        {
            DataGridView g = Grid(gc);
            var r = g.GetCellDisplayRectangle(Col(g, field), row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            g.Focus();
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) typeof(Control).GetMethod(m, Any).Invoke(g, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Clicks the cell and types text into its editor (left open, as before Return or another click).</summary>
        internal static void TypeIn(DevExpress.XtraGrid.GridControl gc, int row, string field, string text)
        {
            DataGridView g = Grid(gc);
            ClickCell(gc, row, field);
            if (!g.IsCurrentCellInEditMode && !AllControls(g).OfType<DevExpress.XtraEditors.BaseEdit>().Any(c => c.Visible)) g.BeginEdit(true);
            if (g.EditingControl != null) { g.EditingControl.Text = text; g.NotifyCurrentCellDirty(true); }
            else AllControls(g).OfType<DevExpress.XtraEditors.BaseEdit>().First(c => c.Visible).Text = text;
            Application.DoEvents();
        }

        /// <summary>A key pressed in the grid (or its open editor), e.g. Return.</summary>
        internal static void Press(DevExpress.XtraGrid.GridControl gc, Keys key)
        {
            typeof(DataGridView).GetMethod("ProcessDialogKey", Any).Invoke(Grid(gc), new object[] { key });
            Application.DoEvents();
        }

        /// <summary>Inserts a row of values into table through the data server, keyed by the table's next id; returns the id.</summary>
        internal static int Insert(string table, string key, params object[] colValues)
        {
            int id = Convert.ToInt32(Da().GetTableID("test", table));
            var d = new DataSet();
            DataTable t = d.Tables.Add(table);
            t.Columns.Add(key, typeof(int));
            for (int i = 0; i < colValues.Length; i += 2) t.Columns.Add((string)colValues[i], colValues[i + 1].GetType());
            DataRow r = t.NewRow();
            r[key] = id;
            for (int i = 0; i < colValues.Length; i += 2) r[(string)colValues[i]] = colValues[i + 1];
            t.Rows.Add(r);
            Da().SaveDataSet("test", d);
            return id;
        }
    }
}
