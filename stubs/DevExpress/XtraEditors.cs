// Stand-in for DevExpress (DevExpress.XtraEditors): the data editors, built on System.Windows.Forms. Each editor keeps
// EditValue (raising EditValueChanged, so DataBindings.Add("EditValue", ...) works) and shows it through its Properties
// (a RepositoryItem), which also carries the editor's events.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties; object editValue; int lockDisplay, writing;
        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += (s, e) => { if (e.Action == CollectionChangeAction.Add && e.Element is Binding b) HookBinding(b); };
        }
        /// <summary>Mono's CurrencyManager does not pass on a BindingSource's ItemChanged, so a bound editor would keep showing the old
        /// value when code changes the current row (a picked lookup, a derived name): the editor reads the value again then.</summary>
        void HookBinding(Binding b)
        {
            if (!(b.DataSource is BindingSource bs)) return;
            bs.ListChanged += (s, e) =>
            {
                if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex != bs.Position || writing > 0 || !b.IsBinding || b.Control != this) return;
                try { b.ReadValue(); } catch (Exception) { }
            };
        }
        /// <summary>Makes this editor's Properties; an editor class with its own repository item class overrides it.</summary>
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        /// <summary>The name the editor class is registered under (see Registrator.EditorRegistrationInfo).</summary>
        public virtual string EditorTypeName => GetType().Name;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;
        internal void UseProperties(RepositoryItem item) { properties = item; OnPropertiesChanged(); }
        /// <summary>
        /// Both do nothing in this stub, so property changes made between them take effect at once;
        /// DevExpress holds back the editor's updates from BeginInit until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        [Bindable(true)]
        public virtual object EditValue { get => editValue; set => SetEditValue(value, false); }
        /// <summary>True after the user changed the value (typing, picking, clicking).</summary>
        public bool IsModified { get; set; }
        public virtual bool EditorContainsFocus => ContainsFocus;
        /// <summary>
        /// This stub only stores the tip and nothing shows it, while DevExpress shows it as a hint
        /// when the pointer rests on the editor.
        /// </summary>
        public string ToolTip { get; set; }
        /// <summary>Enter moves the focus to the next control in tab order.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>Stores a new value, shows it unless the user is typing it (<paramref name="show"/>: a value the user picked
        /// is shown before EditValueChanged), and writes it to the bound data where it differs from there (.NET pulls such
        /// values at EndCurrentEdit; Mono's binding does not).</summary>
        protected bool SetEditValue(object value, bool fromUser, bool show = false)
        {
            if (writing > 0 && !fromUser) return true;
            if (SameObject(value, editValue)) { if (!fromUser || show) UpdateDisplay(); return true; }
            editValue = value;
            if (fromUser) IsModified = true;
            if (!fromUser || show) UpdateDisplay();
            OnEditValueChanged();
            WriteBindings();
            return true;
        }
        static bool SameObject(object a, object b) => ValueHelper.IsNull(a) ? ValueHelper.IsNull(b) && (a == null) == (b == null) : a.Equals(b) && a.GetType() == b?.GetType();
        protected virtual void OnEditValueChanged() => properties.RaiseEditValueChanged(this);
        /// <summary>Writes each bound property whose value differs from the data source's current item.</summary>
        void WriteBindings()
        {
            writing++;
            try
            {
                foreach (Binding b in DataBindings)
                {
                    if (!b.IsBinding || b.DataSourceUpdateMode == DataSourceUpdateMode.Never || b.BindingManagerBase == null || b.BindingManagerBase.Count == 0) continue;
                    var cur = b.BindingManagerBase.Current;
                    var src = TypeDescriptor.GetProperties(cur).Find(b.BindingMemberInfo.BindingField, true);
                    var mine = TypeDescriptor.GetProperties(this).Find(b.PropertyName, true);
                    if (src == null || mine == null || ValueHelper.SameValue(src.GetValue(cur), mine.GetValue(this))) continue;
                    try { b.WriteValue(); } catch (Exception) { }
                }
            }
            finally { writing--; }
        }
        /// <summary>Shows the current EditValue in the inner controls.</summary>
        protected void UpdateDisplay() { if (lockDisplay > 0) return; lockDisplay++; try { ShowValue(); } finally { lockDisplay--; } }
        protected bool IsUpdatingDisplay => lockDisplay > 0;
        protected virtual void ShowValue() { }
        internal void OnPropertiesChanged() { ApplyAppearance(); UpdateDisplay(); }
        protected virtual void ApplyAppearance() { }
        /// <summary>A colour of the appearance for the editor's state (disabled, read-only, normal), else <paramref name="fallback"/>.</summary>
        protected Color StateColor(bool back, Color fallback)
        {
            Color get(AppearanceObject a) => back ? (a.Options.UseBackColor ? a.BackColor : Color.Empty) : (a.Options.UseForeColor ? a.ForeColor : Color.Empty);
            var c = get(!Enabled ? properties.AppearanceDisabled : properties.ReadOnly ? properties.AppearanceReadOnly : properties.Appearance);
            return c != Color.Empty ? c : get(properties.Appearance) != Color.Empty ? get(properties.Appearance) : fallback;
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }
        public virtual void SelectAll() { }
        /// <summary>Hooks an inner control so its keys and clicks are raised by this editor (and its Properties).</summary>
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) =>
            {
                OnKeyDown(e); properties.RaiseKeyDown(this, e);
                if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !(inner is TextBox t && t.Multiline)) { e.Handled = true; Parent?.SelectNextControl(this, true, true, true, true); }
            };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => { OnKeyPress(e); properties.RaiseKeyPress(this, e); };
            inner.Click += (s, e) => { OnClick(e); properties.RaiseClick(this, false); };
            inner.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseClick(this, true); };
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.Enter += (s, e) => properties.RaiseEnterLeave(this, true);
            inner.Leave += (s, e) => properties.RaiseEnterLeave(this, false);
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox TextBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public TextEdit()
        {
            Controls.Add(TextBox);
            Forward(TextBox);
            TextBox.TextChanged += (s, e) => { if (!IsUpdatingDisplay) OnUserText(TextBox.Text); OnTextChanged(EventArgs.Empty); };
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public override string Text { get => TextBox.Text; set => TextBox.Text = value ?? ""; }
        public override void SelectAll() => TextBox.SelectAll();
        /// <summary>The value for typed text: empty text gives DBNull unless the value was a string; a numeric mask gives a decimal.</summary>
        protected virtual object ParseText(string text)
        {
            if (text.Length == 0) return EditValue is string || EditValue == null && Properties.Mask.MaskType != MaskType.Numeric ? (object)"" : DBNull.Value;
            if (Properties.Mask.MaskType == MaskType.Numeric && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return d;
            return text;
        }
        /// <summary>Takes the text the user typed as the new value.</summary>
        protected virtual void OnUserText(string text) => SetEditValue(Properties.RaiseParse(this, ParseText(text)), true);
        protected virtual bool TextEditable => true;
        protected override void ShowValue() => TextBox.Text = Properties.GetDisplayText(EditValue);
        protected override void ApplyAppearance()
        {
            var p = Properties;
            TextBox.ReadOnly = p.ReadOnly || !TextEditable;
            // A MaxLength of 0 means no limit in DevExpress, but here it falls back to 32767
            // characters, the TextBox default.
            TextBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            TextBox.BackColor = StateColor(true, p.ReadOnly || !Enabled ? SystemColors.Control : SystemColors.Window);
            TextBox.ForeColor = StateColor(false, SystemColors.WindowText);
            if (p.Appearance.Options.UseFont && p.Appearance.Font != null) TextBox.Font = p.Appearance.Font;
            var h = p.Appearance.TextOptions.HAlignment;
            TextBox.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            TextBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            LayoutEditor();
        }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutEditor(); }
        protected virtual void LayoutEditor() => TextBox.SetBounds(0, BoxTop, Width, TextBox.Multiline ? Height : BoxHeight);
        /// <summary>A single-line box keeps its own height; it is centred in a taller editor.</summary>
        protected int BoxHeight => TextBox.Multiline ? Height : Math.Min(Height, TextBox.PreferredHeight);
        protected int BoxTop => Math.Max(0, (Height - BoxHeight) / 2);
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (TextBox.Visible) TextBox.Focus(); }
        public new bool Focus() => TextBox.Visible ? TextBox.Focus() : base.Focus();
        public override bool Focused => TextBox.Focused || base.Focused;
    }

    /// <summary>A text editor with buttons: a click on a button raises ButtonClick and then Click.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly System.Collections.Generic.List<Button> buttons = new System.Collections.Generic.List<Button>();
        public ButtonEdit() { Properties.Buttons.CollectionChanged += (s, e) => RebuildButtons(); RebuildButtons(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        protected override bool TextEditable => Properties.TextEditStyle == TextEditStyles.Standard;
        /// <summary>The buttons shown (a popup editor without any shows one drop-down button).</summary>
        protected virtual EditorButton[] ShownButtons()
        {
            var list = new System.Collections.Generic.List<EditorButton>();
            foreach (EditorButton b in Properties.Buttons) if (b.Visible) list.Add(b);
            return list.ToArray();
        }
        void RebuildButtons()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (var eb in ShownButtons())
            {
                var b = new Button { Text = eb.DisplayText, Image = eb.Image, Tag = eb, TabStop = false, Enabled = eb.Enabled, FlatStyle = FlatStyle.Flat, Font = new Font(Font.FontFamily, 7f) };
                b.Click += (s, e) => { OnEditorButtonClick((EditorButton)((Button)s).Tag); OnClick(e); Properties.RaiseClick(this, false); };
                buttons.Add(b); Controls.Add(b);
            }
            LayoutEditor();
        }
        /// <summary>Clicks <paramref name="button"/> as the user would.</summary>
        public void PerformClick(EditorButton button) => OnEditorButtonClick(button);
        protected virtual void OnEditorButtonClick(EditorButton button) => Properties.RaiseButtonClick(this, button);
        protected override void ApplyAppearance() { base.ApplyAppearance(); if (buttons != null && buttons.Count != ShownButtons().Length) RebuildButtons(); }
        protected override void LayoutEditor()
        {
            if (buttons == null) { base.LayoutEditor(); return; }
            int left = 0, right = Width;
            foreach (var b in buttons)
            {
                var eb = (EditorButton)b.Tag; int w = eb.Width > 0 ? eb.Width : Math.Max(16, Math.Min(Height, 20) - 2 + (eb.DisplayText.Length > 1 ? TextRenderer.MeasureText(eb.DisplayText, b.Font).Width : 0));
                if (eb.IsLeft) { b.SetBounds(left, BoxTop, w, BoxHeight); left += w; } else { right -= w; b.SetBounds(right, BoxTop, w, BoxHeight); }
            }
            TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            TextBox.SetBounds(left, BoxTop, Math.Max(0, right - left), BoxHeight);
        }
    }

    /// <summary>A button editor with a drop-down window: ShowPopup raises QueryPopUp (Cancel keeps it shut) and Popup;
    /// ClosePopup/CancelPopup raise CloseUp, whose Value becomes EditValue when AcceptValue.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        Form popupForm; Control popupContent; OuterClickFilter outerClick;
        public PopupBaseEdit()
        {
            TextBox.Click += (s, e) => { if (Properties.ShowDropDown == ShowDropDown.SingleClick && !TextEditable && !IsPopupOpen) ShowPopup(); };
            TextBox.DoubleClick += (s, e) => { if (Properties.ShowDropDown == ShowDropDown.DoubleClick && !IsPopupOpen) ShowPopup(); };
            TextBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); e.Handled = true; }
            };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public bool IsPopupOpen => popupForm != null;
        /// <summary>The window of the open drop-down (null when shut).</summary>
        public Form PopupForm => popupForm;
        protected override EditorButton[] ShownButtons()
        {
            var b = base.ShownButtons();
            return b.Length == 0 && Properties.Buttons.Count == 0 ? new[] { new EditorButton(ButtonPredefines.Combo) } : b;
        }
        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Index <= 0 && button.Kind == ButtonPredefines.Down) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            else base.OnEditorButtonClick(button);
        }
        /// <summary>The control shown in the drop-down, or null for none.</summary>
        protected virtual Control CreatePopupContent() => null;
        /// <summary>Gives back the content when the drop-down closes (the default disposes it).</summary>
        protected virtual void ReleasePopupContent(Control content) => content.Dispose();
        /// <summary>The value the drop-down offers when it closes with acceptance.</summary>
        protected virtual object GetPopupResultValue() => EditValue;
        /// <summary>Whether a click outside accepts the drop-down's value (else it cancels).</summary>
        protected virtual bool AcceptOnOuterClick => false;
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            var q = new CancelEventArgs(); Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            var content = CreatePopupContent();
            if (content == null) return;
            popupContent = content;
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ControlBox = false, Text = "", Padding = new Padding(1), BackColor = SystemColors.ControlDark,
                ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true
            };
            f.ClientSize = new Size(Math.Max(content.Width, Width), Math.Max(content.Height, 20) + 2);
            var scr = Screen.FromControl(this).WorkingArea; var pt = PointToScreen(new Point(0, Height));
            if (pt.Y + f.Height > scr.Bottom) pt.Y = Math.Max(scr.Top, PointToScreen(Point.Empty).Y - f.Height);
            if (pt.X + f.Width > scr.Right) pt.X = Math.Max(scr.Left, scr.Right - f.Width);
            f.Location = pt;
            content.Dock = DockStyle.Fill; content.Visible = true;
            f.Controls.Add(content);
            f.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
                else if (e.KeyCode == Properties.CloseUpKey.Key && e.KeyCode != Keys.None) { ClosePopup(); e.Handled = true; }
            };
            popupForm = f;
            outerClick = new OuterClickFilter(this, f);
            Application.AddMessageFilter(outerClick);
            f.Show(FindForm());
            Properties.RaisePopup(this);
        }
        public void ClosePopup() => DoClosePopup(true);
        public void CancelPopup() => DoClosePopup(false);
        void DoClosePopup(bool accept)
        {
            if (popupForm == null) return;
            object value = accept ? GetPopupResultValue() : EditValue;
            var f = popupForm; var content = popupContent; popupForm = null; popupContent = null;
            Application.RemoveMessageFilter(outerClick); outerClick = null;
            f.Controls.Remove(content);
            ReleasePopupContent(content);
            f.Close(); f.Dispose();
            var e = new CloseUpEventArgs(value, accept);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) SetEditValue(e.Value, true, true);
            if (TextBox.Visible && !IsDisposed) TextBox.Focus();
        }
        protected override void Dispose(bool disposing) { if (disposing && popupForm != null) CancelPopup(); base.Dispose(disposing); }
        /// <summary>Closes the drop-down when a mouse button goes down outside it and outside the editor.</summary>
        sealed class OuterClickFilter : IMessageFilter
        {
            readonly PopupBaseEdit edit; readonly Form popup;
            public OuterClickFilter(PopupBaseEdit edit, Form popup) { this.edit = edit; this.popup = popup; }
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x201 && m.Msg != 0x204 && m.Msg != 0xA1 && m.Msg != 0xA4) return false;
                var p = Cursor.Position;
                if (popup.Bounds.Contains(p) || edit.RectangleToScreen(edit.ClientRectangle).Contains(p) || !edit.Properties.CloseOnOuterMouseClick) return false;
                edit.BeginInvoke((Action)(() => { if (edit.popupForm == popup) edit.DoClosePopup(edit.AcceptOnOuterClick); }));
                return false;
            }
        }
    }

    /// <summary>The panel a PopupContainerEdit shows as its drop-down; hidden where the designer placed it.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        /// <summary>The editor whose drop-down shows this panel (set when it opens).</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>Shows Properties.PopupControl as its drop-down; on close QueryResultValue gives the value.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        Control homeParent;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue { add => Properties.QueryResultValue += value; remove => Properties.QueryResultValue -= value; }
        protected override bool AcceptOnOuterClick => true;
        protected override Control CreatePopupContent()
        {
            var pc = Properties.PopupControl;
            if (pc == null) return null;
            pc.OwnerEdit = this; homeParent = pc.Parent;
            homeParent?.Controls.Remove(pc);
            return pc;
        }
        protected override void ReleasePopupContent(Control content)
        {
            content.Visible = false; content.Dock = DockStyle.None;
            if (homeParent != null && !homeParent.IsDisposed) homeParent.Controls.Add(content);
        }
        protected override object GetPopupResultValue() => Properties.RaiseQueryResultValue(this, EditValue);
    }

    /// <summary>Picks one of Properties.Items from a drop-down list.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        protected virtual IList ItemList => Properties.Items;
        protected virtual object ItemValue(object item) => item;
        int IndexOfValue() { var l = ItemList; for (int i = 0; i < l.Count; i++) if (ValueHelper.SameValue(ItemValue(l[i]), EditValue)) return i; return -1; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }
        protected override Control CreatePopupContent()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (var i in ItemList) list.Items.Add(i);
            list.SelectedIndex = IndexOfValue();
            list.Height = Math.Max(1, Math.Min(list.Items.Count, 7)) * list.ItemHeight + 4;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            return list;
        }
        protected override object GetPopupResultValue() => list != null && list.SelectedIndex >= 0 ? ItemValue(ItemList[list.SelectedIndex]) : EditValue;
        protected override void OnUserText(string text)
        {
            foreach (var i in ItemList) if (Properties.GetDisplayText(ItemValue(i)) == text) { SetEditValue(ItemValue(i), true); return; }
            if (!(this is ImageComboBoxEdit)) base.OnUserText(text);
        }
    }

    /// <summary>Shows the Description of the Properties.Items entry whose Value is EditValue.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        /// <summary>
        /// This stub draws no item images; each entry shows only as text. DevExpress shows each
        /// item's image next to its Description.
        /// </summary>
        protected override IList ItemList => Properties.Items;
        protected override object ItemValue(object item) => ((ImageComboBoxItem)item).Value;
    }

    /// <summary>Picks a row of Properties.DataSource: EditValue is its ValueMember, the text its DisplayMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        ListView list; IList rows;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override void OnUserText(string text)
        {
            if (text.Length == 0) { SetEditValue(null, true); return; }
            var key = Properties.KeyOfText(text);
            if (key != null) SetEditValue(key, true);
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); UpdateDisplay(); }
        protected override Control CreatePopupContent()
        {
            var p = Properties; rows = p.GetRows();
            list = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, GridLines = true,
                HeaderStyle = ColumnHeaderStyle.Nonclickable, BorderStyle = System.Windows.Forms.BorderStyle.None };
            var cols = new System.Collections.Generic.List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo c in p.Columns) if (c.Visible) cols.Add(c);
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(p.DisplayMember.Length > 0 ? p.DisplayMember : p.ValueMember, "", Width / 2, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None));
            int total = 0;
            foreach (var c in cols) { int w = Math.Max(40, c.Width * 2); list.Columns.Add(c.Caption, w); total += w; }
            var sel = p.RowOfKey(EditValue);
            foreach (var r in rows)
            {
                var item = new ListViewItem();
                for (int i = 0; i < cols.Count; i++)
                {
                    var s = new FormatInfo { FormatType = cols[i].FormatType, FormatString = cols[i].FormatString }.GetDisplayText(RepositoryItemLookUpEdit.GetRowValue(r, cols[i].FieldName));
                    if (i == 0) item.Text = s; else item.SubItems.Add(s);
                }
                list.Items.Add(item);
                if (r == sel) item.Selected = true;
            }
            list.Size = new Size(total + 24, Math.Min(Math.Max(1, rows.Count), 7) * 18 + 30);
            list.ItemActivate += (s, e) => ClosePopup();
            list.Click += (s, e) => ClosePopup();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            return list;
        }
        protected override object GetPopupResultValue() =>
            list != null && list.SelectedIndices.Count > 0 ? RepositoryItemLookUpEdit.GetRowValue(rows[list.SelectedIndices[0]], Properties.ValueMember) : EditValue;
    }

    /// <summary>EditValue is a DateTime (or null); the drop-down is a month with 今天/清除 buttons.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthGrid calendar; bool cleared;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override void OnUserText(string text)
        {
            if (text.Trim().Length == 0) SetEditValue(null, true);
            else if (DateTime.TryParseExact(text.Trim(), Properties.EditFormat.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) SetEditValue(d, true);
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); UpdateDisplay(); }
        protected override Control CreatePopupContent()
        {
            cleared = false;
            calendar = new MonthGrid(EditValue is DateTime d ? d : DateTime.Today);
            calendar.Picked += (s, e) => ClosePopup();
            var size = calendar.Size;
            // Mono draws no Chinese caption on a button lower than 23 pixels.
            var today = new Button { Text = "今天", FlatStyle = FlatStyle.Flat, Bounds = new Rectangle(4, size.Height + 2, 60, 25) };
            var clear = new Button { Text = "清除", FlatStyle = FlatStyle.Flat, Bounds = new Rectangle(size.Width - 64, size.Height + 2, 60, 25) };
            today.Click += (s, e) => { calendar.Selected = DateTime.Today; ClosePopup(); };
            clear.Click += (s, e) => { cleared = true; ClosePopup(); };
            var panel = new Panel { Size = new Size(size.Width, size.Height + 29), BackColor = SystemColors.Window };
            panel.Controls.AddRange(new Control[] { calendar, today, clear });
            return panel;
        }
        protected override object GetPopupResultValue()
        {
            if (cleared) return null;
            if (calendar == null) return EditValue;
            var d = calendar.Selected.Date;
            return EditValue is DateTime old ? d + old.TimeOfDay : d;
        }

        /// <summary>A painted month (Mono's MonthCalendar draws no days): the header's arrows change the month, a click on a day picks it.</summary>
        sealed class MonthGrid : Control
        {
            const int Cell = 26, Head = 24;
            DateTime month;
            public DateTime Selected { get; set; }
            public event EventHandler Picked;
            public MonthGrid(DateTime selected)
            {
                Selected = selected.Date; month = new DateTime(selected.Year, selected.Month, 1);
                Size = new Size(Cell * 7, Head * 2 + Cell * 6); BackColor = SystemColors.Window;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            }
            DateTime FirstShown => month.AddDays(-(int)month.DayOfWeek);
            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics; var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, "<", Font, new Rectangle(0, 0, Cell, Head), ForeColor, flags);
                TextRenderer.DrawText(g, ">", Font, new Rectangle(Width - Cell, 0, Cell, Head), ForeColor, flags);
                TextRenderer.DrawText(g, month.Year + "年" + month.Month + "月", Font, new Rectangle(Cell, 0, Width - 2 * Cell, Head), ForeColor, flags);
                for (int i = 0; i < 7; i++) TextRenderer.DrawText(g, "日一二三四五六".Substring(i, 1), Font, new Rectangle(i * Cell, Head, Cell, Head), SystemColors.GrayText, flags);
                for (int i = 0; i < 42; i++)
                {
                    var day = FirstShown.AddDays(i); var r = new Rectangle(i % 7 * Cell, Head * 2 + i / 7 * Cell, Cell, Cell);
                    if (day == Selected) g.FillRectangle(SystemBrushes.Highlight, r);
                    else if (day == DateTime.Today) g.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(g, day.Day.ToString(), Font, r, day == Selected ? SystemColors.HighlightText : day.Month == month.Month ? ForeColor : SystemColors.GrayText, flags);
                }
            }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Y < Head) { if (e.X < Cell) month = month.AddMonths(-1); else if (e.X >= Width - Cell) month = month.AddMonths(1); Invalidate(); return; }
                if (e.Y < Head * 2) return;
                Selected = FirstShown.AddDays((e.Y - Head * 2) / Cell * 7 + Math.Min(6, e.X / Cell));
                Invalidate(); Picked?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A multi-line text edited in a drop-down (grid cells with RepositoryItemMemoExEdit).</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        TextBox memo;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
        protected override Control CreatePopupContent() =>
            memo = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Text = Convert.ToString(EditValue), Size = new Size(Math.Max(Width, 200), 120) };
        protected override object GetPopupResultValue() => memo?.Text ?? EditValue;
    }

    /// <summary>A number with up/down buttons: EditValue is a decimal kept within MinValue..MaxValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => ValueHelper.IsNull(EditValue) ? 0m : Convert.ToDecimal(EditValue); set => EditValue = Properties.Clamp(value); }
        /// <summary>
        /// The two spin buttons are fixed here and any buttons in Properties.Buttons are never
        /// shown, unlike DevExpress, which also shows the buttons added to that collection.
        /// </summary>
        protected override EditorButton[] ShownButtons() => new[] { new EditorButton(ButtonPredefines.SpinDown), new EditorButton(ButtonPredefines.SpinUp) };
        protected override void OnEditorButtonClick(EditorButton button)
        {
            // Each click steps by exactly 1 in this stub, whereas DevExpress steps by the
            // repository item's Increment.
            if (!Properties.ReadOnly && SetEditValue(Properties.Clamp(Value + (button.Kind == ButtonPredefines.SpinUp ? 1 : -1)), true)) UpdateDisplay();
        }
        protected override object ParseText(string text) =>
            text.Trim().Length == 0 ? 0m : decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? Properties.Clamp(d) : EditValue;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { TextBox.Multiline = true; TextBox.AcceptsReturn = true; TextBox.ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
    }

    /// <summary>A check box: Checked maps to Properties.ValueChecked/ValueUnchecked in EditValue.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        public CheckEdit()
        {
            Controls.Add(box); Forward(box);
            box.CheckStateChanged += (s, e) => { if (!IsUpdatingDisplay) SetEditValue(Properties.ValueForUser(this, box.CheckState), true); };
            EditValue = false;
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        [Bindable(true)]
        public bool Checked { get => Properties.GetCheckState(EditValue) == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        /// <summary>A value the editor holds already (1 or "1" for true, as the binding gives an int column back) changes nothing.</summary>
        [Bindable(true)]
        public override object EditValue { get => base.EditValue; set { if (ValueHelper.IsNull(value) || !ValueHelper.SameValue(value, base.EditValue)) base.EditValue = value; } }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseCheckedChanged(this); }
        /// <summary>A value that is neither ValueChecked nor ValueUnchecked (NULL) shows unticked: Mono draws the indeterminate state as a tick.</summary>
        protected override void ShowValue() { var s = Properties.GetCheckState(EditValue); box.CheckState = s == CheckState.Indeterminate ? CheckState.Unchecked : s; }
        protected override void ApplyAppearance()
        {
            box.Text = Properties.Caption; box.AutoCheck = !Properties.ReadOnly;
            box.ForeColor = StateColor(false, SystemColors.ControlText);
            if (Properties.Appearance.Options.UseFont && Properties.Appearance.Font != null) box.Font = Properties.Appearance.Font;
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        public RadioGroup() { Controls.Add(panel); Properties.Items.CollectionChanged += (s, e) => Rebuild(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }
        void Rebuild()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var rb = new RadioButton { Text = Properties.Items[i].Description, Tag = Properties.Items[i], AutoSize = true };
                Forward(rb);
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (r.Checked && !IsUpdatingDisplay) SetEditValue(((RadioGroupItem)r.Tag).Value, true); };
                panel.Controls.Add(rb);
            }
            UpdateDisplay();
        }
        protected override void ShowValue() { int sel = Properties.Items.IndexOfValue(EditValue); for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel; }
    }
}
