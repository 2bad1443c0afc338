// Stand-in for DevExpress (DevExpress.XtraEditors): labels, panels, buttons and the form base, on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Plain WinForms controls standing in for the DevExpress editors, each copying its colours and
    /// font from its AppearanceObject when that appearance raises Changed.
    /// </summary>
    static class Look
    {
        /// <summary>Shows an AppearanceObject's colours and font on a control whenever they change.</summary>
        public static void Bind(Control c, AppearanceObject a) => a.Changed += (s, e) =>
        {
            if (a.Options.UseForeColor && a.ForeColor != Color.Empty) c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && a.BackColor != Color.Empty) c.BackColor = a.BackColor;
            if (a.Options.UseFont && a.Font != null) c.Font = a.Font;
        };
    }

    public class LabelControl : Label, ISupportInitialize
    {
        public LabelControl() { AutoSize = true; Look.Bind(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Look.Bind(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar at the top (children dock below it).</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); AppearanceCaption.Changed += (s, e) => Invalidate(); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var b = new SolidBrush(AppearanceCaption.BackColor == Color.Empty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, 0, 0, Width, 19);
            var h = AppearanceCaption.TextOptions.HAlignment;
            var flags = TextFormatFlags.VerticalCenter | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(4, 0, Width - 8, 19),
                AppearanceCaption.ForeColor == Color.Empty ? ForeColor : AppearanceCaption.ForeColor, flags);
        }
    }

    public class SimpleButton : Button, ISupportInitialize
    {
        public SimpleButton() { Look.Bind(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This text is only stored here, while DevExpress shows it as a hint over the button.
        /// </summary>
        public string ToolTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// This adds nothing to Form, so no skin is painted, unlike the DevExpress XtraForm, which
    /// draws its title bar and background with the current skin.
    /// </summary>
    public class XtraForm : Form { }
}
