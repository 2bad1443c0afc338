// Stand-in for DevExpress (DevExpress.Utils, and the DevExpress.LookAndFeel namespace the files import): appearance
// holders, format info and enums.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Holds the look of an element; controls show BackColor/ForeColor/Font (and HAlignment where they can).</summary>
    public class AppearanceObject
    {
        Color back, fore; Font font;
        public event EventHandler Changed;
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; OnChanged(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Format of a displayed value: FormatString applied through string.Format or IFormattable.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return val.ToString();
            try { return FormatString.Contains("{") ? string.Format(FormatString, val) : val is IFormattable f ? f.ToString(FormatString, null) : val.ToString(); }
            catch (FormatException) { return val.ToString(); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() => Key.ToString();
    }

    /// <summary>A small window that shows a wait message until closed.</summary>
    public class WaitDialogForm : Form
    {
        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false; TopMost = true; Size = new Size(260, 90); Text = title;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption });
            Show(); Application.DoEvents();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skins; the files only import the namespace.</summary>
    public class UserLookAndFeel { }
}
