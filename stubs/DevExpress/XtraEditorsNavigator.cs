// Stand-in for DevExpress (DevExpress.XtraEditors: DataNavigator and its buttons): a row of buttons and a record text.
// A click raises ButtonClick; the files' navigators act on their custom buttons there (the standard ones are hidden).
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End, Left, Right }

    public abstract class NavigatorButtonBase
    {
        bool visible = true; int imageIndex = -1;
        internal DataNavigator Owner;
        public abstract NavigatorButtonType ButtonType { get; }
        public bool Visible { get => visible; set { visible = value; Owner?.RebuildButtons(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Owner?.RebuildButtons(); } }
        /// <summary>The place among the standard buttons: a custom button takes the place of the standard image it shows.</summary>
        internal int Order => ButtonType == NavigatorButtonType.Custom ? ImageIndex : (int)ButtonType - 1;
        internal string Caption => Order >= 0 && Order < 11 ? new[] { "|<", "<<", "<", ">", ">>", ">|", "+", "-", "e", "√", "x" }[Order] : "?";
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        readonly NavigatorButtonType type;
        internal NavigatorButton(NavigatorButtonType type) { this.type = type; }
        public override NavigatorButtonType ButtonType => type;
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton(int imageIndex) { ImageIndex = imageIndex; }
        public override NavigatorButtonType ButtonType => NavigatorButtonType.Custom;
    }

    public class NavigatorCustomButtons : CollectionBase
    {
        internal DataNavigator Owner;
        public NavigatorCustomButton this[int index] => (NavigatorCustomButton)List[index];
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((NavigatorButtonBase)value).Owner = Owner; Owner?.RebuildButtons(); }
        protected override void OnRemoveComplete(int index, object value) => Owner?.RebuildButtons();
    }

    public class NavigatorButtons
    {
        readonly NavigatorButton[] all = new NavigatorButton[11];
        readonly DataNavigator owner;
        internal NavigatorButtons(DataNavigator owner)
        {
            this.owner = owner;
            for (int i = 0; i < 11; i++) all[i] = new NavigatorButton((NavigatorButtonType)(i + 1)) { Owner = owner };
            all[8].Visible = false;   // Edit is hidden unless asked for
        }
        internal NavigatorButton[] All => all;
        public NavigatorButton First => all[0];
        public NavigatorButton PrevPage => all[1];
        public NavigatorButton Prev => all[2];
        public NavigatorButton Next => all[3];
        public NavigatorButton NextPage => all[4];
        public NavigatorButton Last => all[5];
        public NavigatorButton Append => all[6];
        public NavigatorButton Remove => all[7];
        public NavigatorButton Edit => all[8];
        public NavigatorButton EndEdit => all[9];
        public NavigatorButton CancelEdit => all[10];
        /// <summary>Clicks <paramref name="button"/> as the user would.</summary>
        public void DoClick(NavigatorButtonBase button) => owner.DoClick(button);
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }

    public class DataNavigator : Control
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };
        readonly Label label = new Label { AutoSize = true, Margin = new Padding(4, 5, 4, 0) };
        NavigatorButtonsTextLocation textLocation = NavigatorButtonsTextLocation.None;
        public DataNavigator()
        {
            CustomButtons = new NavigatorCustomButtons { Owner = this };
            Buttons = new NavigatorButtons(this);
            Controls.Add(strip);
            Size = new Size(240, 24);
            RebuildButtons();
        }
        public NavigatorButtons Buttons { get; }
        public NavigatorCustomButtons CustomButtons { get; }
        public NavigatorButtonsTextLocation TextLocation { get => textLocation; set { textLocation = value; RebuildButtons(); } }
        public event NavigatorButtonClickEventHandler ButtonClick;
        /// <summary>
        /// Only ButtonClick is raised here and Handled is never read, while DevExpress runs the
        /// button's own action, such as moving to another record, when the event is not handled.
        /// </summary>
        internal void DoClick(NavigatorButtonBase b)
        {
            ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(b));
            UpdateText();
        }
        /// <summary>The record text shown at TextLocation.</summary>
        public virtual string DisplayRecordText => "";
        protected void UpdateText() { label.Text = DisplayRecordText; }
        internal void RebuildButtons()
        {
            if (Buttons == null) return;
            strip.SuspendLayout();
            strip.Controls.Clear();
            var list = new System.Collections.Generic.List<NavigatorButtonBase>();
            foreach (var b in Buttons.All) if (b.Visible) list.Add(b);
            foreach (NavigatorCustomButton b in CustomButtons) if (b.Visible) list.Add(b);
            list.Sort((a, b) => a.Order.CompareTo(b.Order));
            var loc = textLocation;
            bool textAdded = loc == NavigatorButtonsTextLocation.None;
            if (loc == NavigatorButtonsTextLocation.Begin || loc == NavigatorButtonsTextLocation.Left) { strip.Controls.Add(label); textAdded = true; }
            foreach (var nb in list)
            {
                if (!textAdded && loc == NavigatorButtonsTextLocation.Center && nb.Order >= 3) { strip.Controls.Add(label); textAdded = true; }
                var btn = new Button { Text = nb.Caption, Size = new Size(20, 22), Margin = new Padding(1), TabStop = false, FlatStyle = FlatStyle.Flat, Tag = nb };
                btn.Click += (s, e) => DoClick((NavigatorButtonBase)((Control)s).Tag);
                strip.Controls.Add(btn);
            }
            if (!textAdded) strip.Controls.Add(label);
            strip.ResumeLayout();
            UpdateText();
        }
    }
}
